using System.Collections.Generic;
using System.Linq;

namespace AlviVik
{
    //XP1状态：主控（0x3E）的参数
    public class CtrXP1Status : CtrParaPage
    {
        public CtrXP1Status() : base(0x3E) { }
    }

    //报警：主控的状态与报警字（类型 07）
    public class CtrAlarm : CtrParaPage
    {
        public CtrAlarm() : base(0x3E) { }

        protected override IEnumerable<string[]> GetRows()
        {
            lock (clsMainControl.DataBuffer)    //接收线程写入时加同一把锁
                return clsMainControl.DataBuffer.Values.Where(p => p.iAddress == 0x3E && (p.iParaCode >> 16) == 7).ToList().Select(Row);
        }
    }

    //光开关模块（MODULE_ID.BeamSwitchControl = 59）
    public class CtrBeamSwitchControl : CtrParaPage
    {
        public CtrBeamSwitchControl() : base((int)MODULE_ID.BeamSwitchControl) { }
    }

    //环光斑形状控制模块（MODULE_ID.RingSpotControl = 55）
    public class CtrRingSpot : CtrParaPage
    {
        public CtrRingSpot() : base((int)MODULE_ID.RingSpotControl) { }
    }

    //总线模块1..4（MODULE_ID.FieldBus1..4 = 50..53）
    public class CtrFieldBus : CtrParaPage
    {
        public CtrFieldBus() : base((int)MODULE_ID.FieldBus1, (int)MODULE_ID.FieldBus2, (int)MODULE_ID.FieldBus3, (int)MODULE_ID.FieldBus4) { }
    }

    //程序管理：读到的程序列表
    public class CtrProgram : CtrParaPage
    {
        public CtrProgram() : base() { }

        protected override IEnumerable<string[]> GetRows()
        {
            return clsMainControl.programList.ToList().Select(p => new string[] { p.iProgramID.ToString(), p.iOrderCount.ToString() });
        }
    }

    //诊断与分析：分析列表中的参数
    public class CtrDataAnalysis : CtrParaPage
    {
        public CtrDataAnalysis() : base() { }

        protected override IEnumerable<string[]> GetRows()
        {
            foreach (DATA_ANALYSIS_INFO item in clsMainControl.DataAnalysisList.ToList())
            {
                PARA_INFO info;
                if (clsMainControl.DataBuffer.TryGetValue(item.iParaID, out info))
                    yield return Row(info);
            }
        }
    }
}
