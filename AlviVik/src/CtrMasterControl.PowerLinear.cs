/*
 * Reads the power linearisation table from the device and shows it in the text boxes of the linear
 * correction group. InitReadPowerLinearParaList builds one single-parameter read buffer per point
 * for one of three layouts: 11 points or 32 points, each with target, set and pulsed rows, or a
 * legacy layout with only set and pulsed rows at MASTER_ID addresses. ReadPowerLinearPara hands
 * that list to clsMainControl, starts ReadPara, polls for completion and then calls
 * ShowReadPowerLinearResult. That method picks the layout again with the same test, copies each
 * value into its box and sets the combo box, which feeds the next layout choice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class CtrMasterControl : UserControl
    {
        /// <summary>
        /// 读功率线性化参数
        /// </summary>
        List<byte[]> InitReadPowerLinearParaList()
        {
            // The order of entries matters: target points first, then set power, then pulsed set
            // power. Each block runs from point 0 upward, and each entry is one single-parameter
            // read request.
            List<byte[]> list = new List<byte[]>();
            // The count reported by the device at parameter 262421 decides the layout first. The
            // mode combo box is used only for CS500 and CS900 lasers, and only when that count
            // matches neither 11 nor 32. ShowReadPowerLinearResult tests the same condition, so
            // the two methods must be changed together or the values will be shown from the wrong
            // addresses.
            if (clsMainControl.GetNumParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER) == 11 || (cbxPowerLinearMode.SelectedIndex == 1 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                //原功率校准点
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0));
                // Neighbouring calibration points are 256 apart. For example, 262168 + 256 =
                // 262424 for point 1, and point 10 is 262168 + 10 × 256 = 264728.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1));
                // This branch builds 33 requests, 11 per row: target point k at list index k, set
                // point k at 11 + k and pulsed point k at 22 + k. A count of 11 always selects it,
                // whatever the combo box shows. Because this test runs before the 32-point test, a
                // CS500 or CS900 with combo index 1 also lands here even when the device count is
                // 32.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4));
                // Points are added strictly in ascending order with no gaps, so the position of a
                // request in this row is its point number.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9));
                // Target point 10 is the last target request in this layout. Boxes 11 to 31 exist
                // on the form, but their addresses are not read here.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10));
                //现场功率
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0));
                // Set power points also step by 256 from 393241. For example, point 10 is 393241 +
                // 2560 = 395801.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1));
                // The set row follows the target row with no gap and in the same point order, so
                // the k-th set request pairs with the k-th target request for the same point.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5));
                // Set point 6 is at list index 17 here, which is 11 places after target point 6.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9));
                // After this line the list holds 22 entries, and the pulsed row that follows fills
                // indices 22 to 32.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0));
                // Each pulsed set power point sits 2 above the set power point with the same
                // index. For example, 393241 becomes 393243 and 393497 becomes 393499, so both
                // blocks share the same 256 stride.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1));
                // The pulsed row repeats the point order of the two rows above, so every point in
                // this layout gets three requests, one per row.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5));
                // Pulsed point 6 is at list index 28, which is 22 + 6.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9));
                // Pulsed point 10 completes the 11-point list, and control skips the other two
                // branches and goes straight to the return.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10));
            }
            else if (clsMainControl.GetNumParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER) == 32 || (cbxPowerLinearMode.SelectedIndex == 2 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                //原功率校准点
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0));
                // This 32-point branch runs when the count is 32, or when the count is not 11 and
                // a CS500 or CS900 has combo index 2. For example, a count of 0 with a CS900 at
                // index 2 lands here, but the same laser at index 1 takes the 11-point branch, and
                // another laser type at index 2 falls to legacy. The first eleven requests of each
                // row use the same constants as the 11-point layout.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10));
                // Target points 11 to 31 are requested only in this branch. With 32 targets, the
                // set row starts at list index 32 and the pulsed row at index 64.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_11));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_12));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_13));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_14));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_15));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_16));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_17));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_18));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_19));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_20));
                // Target point 21 is at list index 21. In every row the position within the row is
                // the point number, as in the 11-point layout.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_21));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_22));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_23));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_24));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_25));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_26));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_27));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_28));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_29));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_30));
                // Target point 31 is the 32nd and last target request, at list index 31.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_31));
                //现场功率
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0));
                // Set point k lands at list index 32 + k. For example, set point 20 is at index 52
                // and is shown in tbPowerLinearSetPower20 by ShowReadPowerLinearResult.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2));
                // List positions differ between layouts for the same constant: set point 3 is
                // index 35 here but index 14 in the 11-point list.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10));
                // Set points 11 to 15 fill the lower part of the left column of boxes on the form.
                // Points 16 to 31 fill the right-hand column, which the designer starts at row 16.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_11));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_12));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_13));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_14));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_15));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_16));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_17));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_18));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_19));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_20));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_21));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_22));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_23));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_24));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_25));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_26));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_27));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_28));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_29));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_30));
                // Set point 31 closes the set row at list index 63.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_31));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0));
                // Pulsed point k lands at list index 64 + k. For example, pulsed point 3 is at
                // index 67 here, compared with 25 in the 11-point list.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10));
                // Pulsed points 11 to 31, like points 11 to 31 of the other two rows, have no
                // request in either of the other branches.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_11));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_12));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_13));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_14));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_15));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_16));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_17));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_18));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_19));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_20));
                // Pulsed point 21 is at list index 85, which is 64 + 21.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_21));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_22));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_23));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_24));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_25));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_26));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_27));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_28));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_29));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_30));
                // The 32-point list ends here with 96 entries, against 33 for the 11-point list
                // and 22 for the legacy list. The polling limit in ReadPowerLinearPara does not
                // depend on the list size, so all three sizes get the same number of rounds.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_31));
            }
            else
            {
                // The legacy layout has no target power block, only 11 set power points followed
                // by 11 pulsed points. The stride is 256 starting from 7, so point 10 is 7 + 2560
                // = 2567.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection0));
                // This legacy branch runs when the count is neither 11 nor 32 and either the laser
                // is not a CS500 or CS900 or the combo index is 0. For example, a CS500 at index 0
                // with a count of 0 lands here. Its requests come from MASTER_ID rather than
                // POWER_LINEAR_CORRECTION.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection10));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection20));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection30));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection40));
                // Requests are added in suffix order 0, 10, ..., 100. PowerLinearCorrection50 is
                // therefore the sixth request, at list index 5, and ShowReadPowerLinearResult puts
                // its value in tbPowerLinearSetPower5.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection50));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection60));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection70));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection80));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection90));
                // PowerLinearCorrection100 is the eleventh and last set request, at list index 10.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection100));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection0));
                // Pulsed point k is at list index 11 + k, so QCWPowerLinearCorrection10 is at
                // index 12.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection10));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection20));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection30));
                // The pulsed row follows the same suffix order as the set row, so
                // QCWPowerLinearCorrection50, the sixth pulsed request, is at index 16.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection40));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection50));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection60));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection70));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection80));
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection90));
                // QCWPowerLinearCorrection100 closes the legacy list at index 21, its 22nd entry.
                list.Add(clsMainControl.GetSingleReadBuffer((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection100));
            }
            // The list is only built here, not sent, and ReadPowerLinearPara passes it to
            // InitReadParaList. Every branch returns a non-empty list. None of them requests
            // POINT_NUMBER, so this read does not itself ask for the count that chose the layout.
            return list;
        }
        /// <summary>
        /// 读功率线性化参数
        /// </summary>
        public void ReadPowerLinearPara(bool bShowMsg)
        {
            // The flag starts true for this read. Its value is checked only after
            // CheckReadParaResult reports that the read has finished.
            clsMainControl.bReadParaResultSuccess = true;
            // The request list has to be handed over before ReadPara starts, because ReadPara
            // works from that list.
            clsMainControl.InitReadParaList(InitReadPowerLinearParaList());
            // ReadPara is called once per call of this method. The loop below only waits and never
            // calls it again, so a read that has not finished within the polling rounds is not
            // repeated here.
            clsMainControl.ReadPara();

            // The poll runs iManualReadParaTimeOut / 100 + 2 rounds of about 100 ms each, two more
            // than the timeout alone. For example, a timeout of 3000 gives 32 rounds, or about 3.2
            // s. If no round sees a finished result, the method returns without updating the text
            // boxes or showing any message.
            for (int i = 0; i < clsMainControl.iManualReadParaTimeOut / 100 + 2; i++)
            {
                // DoEvents keeps the form responsive while this loop blocks the UI thread between
                // 100 ms sleeps. This also means other UI handlers can run during the wait.
                Application.DoEvents();
                // CheckReadParaResult is asked at the start of every round before any sleep, so a
                // result that is already available just after ReadPara is picked up without a 100
                // ms wait. The loop bound is evaluated again each round, so a change to
                // iManualReadParaTimeOut during DoEvents changes how many rounds remain. With a
                // timeout of 250, integer division gives 2, so 4 rounds run; a timeout of 0 still
                // gives 2 rounds.
                if (clsMainControl.CheckReadParaResult())
                {
                    // The flag is shared state on clsMainControl. If a second click reaches this
                    // method during DoEvents, it sets the flag back to true and hands over a new
                    // request list before this check reads the flag.
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // The boxes are filled on both success and failure. On failure, the values
                        // come from whatever GetParaValue returns for the parameters that were not
                        // read.
                        ShowReadPowerLinearResult();
                        // With bShowMsg false, a successful read only refreshes the boxes and the
                        // combo box. The method returns void, so the caller receives no other sign
                        // of completion.
                        if (bShowMsg)
                        {
                            // MessageBox.Show blocks until the user closes the box, so the return
                            // below runs only after the message is dismissed. The text is looked
                            // up through GetLang.
                            MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ReadSuccess));
                        }
                    }
                    else
                    {
                        // The result dialog is shown only when bShowMsg is true. Silent callers
                        // get only the refreshed boxes, with no indication that the read failed.
                        ShowReadPowerLinearResult();
                        // Calling ShowReadPowerLinearResult on failure also resets the combo box
                        // from the layout test. The mode shown after a failed read therefore
                        // follows the same count and combo rule as after a successful one.
                        if (bShowMsg)
                        {
                            // A new FormReadParaResult is created for each failed read and shown
                            // modally. ShowDialog keeps this call here until the dialog is closed,
                            // and only then does the method return.
                            FormReadParaResult FormReadParaResult = new FormReadParaResult();
                            FormReadParaResult.ShowDialog();
                        }
                    }
                    // The method leaves as soon as the read finishes, so any remaining polling
                    // rounds are skipped.
                    return;
                }
                // The sleep comes after the check, so each round checks first and then waits. The
                // final round still sleeps 100 ms before the loop ends.
                System.Threading.Thread.Sleep(100);
            }
        }
        /// <summary>
        /// InitializeComponent subscribes this handler to btnReadPowerLinearPara.Click. The read
        /// then blocks the UI thread for up to the polling time, while DoEvents keeps window
        /// messages flowing.
        /// </summary>
        private void btnReadPowerLinearPara_Click(object sender, EventArgs e)
        {
            // A button press always reports the outcome to the user. Code that calls
            // ReadPowerLinearPara(false) gets only the refreshed boxes.
            ReadPowerLinearPara(true);
        }
        /// <summary>
        /// 显示读功率线性化参数的值
        /// </summary>
        public void ShowReadPowerLinearResult()
        {
            // This must stay identical to the branch test in InitReadPowerLinearParaList.
            // Otherwise the boxes are filled from addresses that were not part of the read just
            // made.
            if (clsMainControl.GetNumParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER) == 11 || (cbxPowerLinearMode.SelectedIndex == 1 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                // Setting the combo box here means the CS500/CS900 fallback test in the next read
                // will choose this same layout. This holds unless the device count at 262421 says
                // otherwise.
                cbxPowerLinearMode.SelectedIndex = 1;

                // The target boxes 0 to 10 map to the same 256-stride addresses used in the read
                // list.
                tbPowerLinearTargetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0);
                // Box k in each row takes the string that GetParaValue returns for point k. The
                // text is assigned as it is, with no parsing or formatting here, so the box shows
                // exactly that string.
                tbPowerLinearTargetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1);
                tbPowerLinearTargetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2);
                tbPowerLinearTargetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3);
                // The designer places row k of the left column at y = 82 + 25 × k, so target box 4
                // is at y 182 and box 15 at the bottom, at y 457.
                tbPowerLinearTargetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4);
                tbPowerLinearTargetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5);
                tbPowerLinearTargetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6);
                tbPowerLinearTargetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7);
                tbPowerLinearTargetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8);
                tbPowerLinearTargetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9);
                // Target box 10 is the last target box written in this layout. Boxes 11 to 15
                // below it in the left column and the whole right column are left as they were.
                tbPowerLinearTargetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10);

                // The set row uses the same POWER_LINEAR_CORRECTION constants that
                // InitReadPowerLinearParaList requested at list indices 11 to 21.
                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0);
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5);
                // Each GetParaValue call is made at display time, after the read, so the box shows
                // whatever clsMainControl holds for that address at that moment.
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9);
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10);

                // The pulsed boxes read from addresses 2 above the matching set power box, the
                // same pairing used in the read list.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0);
                // Pulsed box k takes QCW_POWER_LINEAR_SET_POWER_k, the value requested at list
                // index 22 + k in the 11-point read.
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9);
                // After this last pulsed box, control skips the other branches. The combo box now
                // shows index 1, so for a CS500 or CS900 the next read takes the 11-point layout
                // again even if the device count has become 32, unless the combo box is changed
                // first.
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10);
            }
            else if (clsMainControl.GetNumParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER) == 32 || (cbxPowerLinearMode.SelectedIndex == 2 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                // This selects the 32-point layout, which fills boxes 0 to 31 in all three rows.
                cbxPowerLinearMode.SelectedIndex = 2;

                // Index 2 is set before the boxes are filled. For a CS500 or CS900 this makes the
                // next read repeat the 32-point layout, unless the count becomes 11 or the combo
                // box is changed.
                tbPowerLinearTargetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0);
                tbPowerLinearTargetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1);
                tbPowerLinearTargetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2);
                tbPowerLinearTargetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3);
                tbPowerLinearTargetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4);
                tbPowerLinearTargetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5);
                tbPowerLinearTargetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6);
                tbPowerLinearTargetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7);
                tbPowerLinearTargetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8);
                tbPowerLinearTargetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9);
                tbPowerLinearTargetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10);
                // Boxes 11 to 31 are written only in this 32-point layout. The 11-point and legacy
                // layouts leave whatever text these boxes already held.
                tbPowerLinearTargetPower11.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_11);
                tbPowerLinearTargetPower12.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_12);
                tbPowerLinearTargetPower13.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_13);
                tbPowerLinearTargetPower14.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_14);
                tbPowerLinearTargetPower15.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_15);
                tbPowerLinearTargetPower16.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_16);
                // Target boxes 16 to 31 sit in the right-hand column of the group, so this layout
                // is the only one that writes anything into that column.
                tbPowerLinearTargetPower17.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_17);
                tbPowerLinearTargetPower18.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_18);
                tbPowerLinearTargetPower19.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_19);
                tbPowerLinearTargetPower20.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_20);
                tbPowerLinearTargetPower21.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_21);
                tbPowerLinearTargetPower22.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_22);
                tbPowerLinearTargetPower23.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_23);
                tbPowerLinearTargetPower24.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_24);
                tbPowerLinearTargetPower25.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_25);
                // Right-column rows use y = 82 + 25 × (k − 16), so target box 26 is at y 332,
                // level with box 10 in the left column.
                tbPowerLinearTargetPower26.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_26);
                tbPowerLinearTargetPower27.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_27);
                tbPowerLinearTargetPower28.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_28);
                tbPowerLinearTargetPower29.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_29);
                tbPowerLinearTargetPower30.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_30);
                // Target box 31 is the last target box and takes the value of the 32nd target
                // request, at list index 31.
                tbPowerLinearTargetPower31.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_31);

                // This is the 32-point set power row, at 393241 + index × 256 up to 401177.
                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0);
                // Set box k in this layout shows the value requested at list index 32 + k. Box 1
                // reads the same constant here as in the 11-point branch, only from a different
                // list position.
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5);
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9);
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10);
                tbPowerLinearSetPower11.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_11);
                tbPowerLinearSetPower12.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_12);
                tbPowerLinearSetPower13.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_13);
                tbPowerLinearSetPower14.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_14);
                tbPowerLinearSetPower15.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_15);
                // Set boxes 16 to 31 are in the right-hand column at x 574, next to the target
                // boxes at x 484 and the pulsed boxes at x 664, with one row per point.
                tbPowerLinearSetPower16.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_16);
                tbPowerLinearSetPower17.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_17);
                tbPowerLinearSetPower18.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_18);
                tbPowerLinearSetPower19.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_19);
                tbPowerLinearSetPower20.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_20);
                tbPowerLinearSetPower21.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_21);
                tbPowerLinearSetPower22.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_22);
                tbPowerLinearSetPower23.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_23);
                tbPowerLinearSetPower24.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_24);
                tbPowerLinearSetPower25.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_25);
                tbPowerLinearSetPower26.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_26);
                tbPowerLinearSetPower27.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_27);
                tbPowerLinearSetPower28.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_28);
                tbPowerLinearSetPower29.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_29);
                tbPowerLinearSetPower30.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_30);
                // Set box 31 closes the set row and shows the value requested at list index 63 of
                // the 32-point read.
                tbPowerLinearSetPower31.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_31);

                // This is the 32-point pulsed row, at set power address + 2 for each index up to
                // 31.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0);
                // Pulsed box k takes the value requested at list index 64 + k.
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9);
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10);
                tbQCWPowerLinearSetPower11.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_11);
                tbQCWPowerLinearSetPower12.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_12);
                tbQCWPowerLinearSetPower13.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_13);
                tbQCWPowerLinearSetPower14.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_14);
                tbQCWPowerLinearSetPower15.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_15);
                tbQCWPowerLinearSetPower16.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_16);
                tbQCWPowerLinearSetPower17.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_17);
                // Pulsed boxes 16 to 31 share the right-hand rows with target and set boxes of the
                // same point, so each row on screen shows all three values for that point.
                tbQCWPowerLinearSetPower18.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_18);
                tbQCWPowerLinearSetPower19.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_19);
                tbQCWPowerLinearSetPower20.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_20);
                tbQCWPowerLinearSetPower21.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_21);
                tbQCWPowerLinearSetPower22.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_22);
                tbQCWPowerLinearSetPower23.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_23);
                tbQCWPowerLinearSetPower24.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_24);
                tbQCWPowerLinearSetPower25.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_25);
                tbQCWPowerLinearSetPower26.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_26);
                tbQCWPowerLinearSetPower27.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_27);
                tbQCWPowerLinearSetPower28.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_28);
                tbQCWPowerLinearSetPower29.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_29);
                tbQCWPowerLinearSetPower30.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_30);
                // Pulsed box 31 is the last write of the 32-point branch. In total this branch
                // assigns 96 boxes, one for each request in the 32-point list.
                tbQCWPowerLinearSetPower31.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_31);
            }
            else
            {
                // Legacy mode writes only the set power and pulsed rows. The target power boxes
                // keep whatever text they held before.
                cbxPowerLinearMode.SelectedIndex = 0;

                // The address for each set power box is 7 + index × 256, matching the legacy read
                // list.
                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection0);
                // Legacy set box k reads the MASTER_ID constant whose suffix is 10 × k. For
                // example, box 1 takes PowerLinearCorrection10 and box 7 takes
                // PowerLinearCorrection70, in the same order as the legacy read list.
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection10);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection20);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection30);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection40);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection50);
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection60);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection70);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection80);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection90);
                // Set box 10 takes PowerLinearCorrection100, the last of the eleven legacy set
                // requests, at list index 10.
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection100);

                // The address for each pulsed box is 14 + index × 256, matching the legacy read
                // list.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection0);
                // Pulsed box k reads the QCWPowerLinearCorrection constant with suffix 10 × k,
                // which is the request at legacy list index 11 + k. Box 1 therefore matches index
                // 12.
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection10);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection20);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection30);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection40);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection50);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection60);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection70);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection80);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection90);
                // This last write brings the legacy branch to 22 assigned boxes, one per legacy
                // request. The method ends with combo index 0 set, so for a CS500 or CS900 the
                // next read stays legacy unless the count becomes 11 or 32 or the combo box is
                // changed.
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection100);
            }
        }
    }
}
