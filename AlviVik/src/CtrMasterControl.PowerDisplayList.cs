/*
 * Builds the request list for reading the power display correction table: eleven voltage points,
 * then eleven power points, from 0% to 100% in steps of 10%. Each point becomes one
 * single-parameter read buffer from GetSingleReadBuffer.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class CtrMasterControl : UserControl
    {
        /// <summary>
        /// 读功率显示校正参数：电压 0%..100%，功率 0%..100%
        /// </summary>
        public List<byte[]> InitReadPowerDisplayParaList()
        {
            List<byte[]> list = new List<byte[]>();
            // Both arrays hold eleven constants in 0% to 100% order, so the returned list always
            // has 22 entries. Voltage point k is at index k and power point k is at index 11 + k;
            // for example, the 50% power request is at index 16.
            int[] voltage = { CHANNEL_CORRECTION.VOLTAGE_DISPLAY_0, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_10, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_20, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_30, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_40, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_50, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_60, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_70, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_80, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_90, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_100 };
            int[] power = { CHANNEL_CORRECTION.POWER_DISPLAY_0, CHANNEL_CORRECTION.POWER_DISPLAY_10, CHANNEL_CORRECTION.POWER_DISPLAY_20, CHANNEL_CORRECTION.POWER_DISPLAY_30, CHANNEL_CORRECTION.POWER_DISPLAY_40, CHANNEL_CORRECTION.POWER_DISPLAY_50, CHANNEL_CORRECTION.POWER_DISPLAY_60, CHANNEL_CORRECTION.POWER_DISPLAY_70, CHANNEL_CORRECTION.POWER_DISPLAY_80, CHANNEL_CORRECTION.POWER_DISPLAY_90, CHANNEL_CORRECTION.POWER_DISPLAY_100 };
            foreach (int para in voltage)
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, para));
            foreach (int para in power)
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, para));
            return list;
        }
    }
}
