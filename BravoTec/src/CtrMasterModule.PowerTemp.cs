/*
 * Turns the master-board fields into parameter writes and parameter reads through shared
 * clsMainControl members. Each parameter is keyed by the pair (62, id). Each Set handler resets
 * bSetParaCondition and setParaList and queues one entry per field. It then builds the detail list
 * and shows a conflict message, a no-change notice, or the modal FormSetParaDetail. Each Read
 * handler builds a list of read buffers, calls ReadPara, and polls CheckReadParaResult up to 12
 * times, 100 ms apart, on the UI thread; it then fills the page from GetParaValue and
 * SetMyBtnState. A read list and its Show method must name the same ids, so a field added to one
 * also needs its id in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeBex;
using CymeBex;

namespace BravoTec
{
    /// <summary>
    /// /主控板功能
    /// </summary>
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Writes the laser identity, guide-laser, analog, filter-time and power-type fields plus
        /// three switch bits, using the same flag-and-list sequence as the other Set handlers. Bits
        /// 12 and 17 of 459013 share a word with bits queued by btnSetTempPara, and bit 26 of
        /// 458757 shares a word with btnSetPowerPara. Each handler queues only its own bits.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Trim runs first, so surrounding spaces do not count: " 12345678 " trims to 8
            // characters and brings up the prompt, while any 9-character value skips it. Answering
            // Yes carries on with the odd length, so the length is a warning, not a hard limit.
            if (tbLaserSN.Text.Trim().Length != 9)
            {
                if (MessageBox.Show("激光器序列号长度不是9位，是否确定设置该参数？", "提示", MessageBoxButtons.YesNo)
                    == DialogResult.No)
                {
                    // Returning here leaves setParaList and bSetParaCondition as they were,
                    // because both are reset only below this check.
                    return;
                }
                
            }

            //如果参数项之间没有冲突，则统计更改内容
            clsMainControl.bSetParaCondition = true;
            // Both the flag and the list are reset on every click, and nothing else in this method
            // sets the flag to true. Without the reset, a false left by an earlier click would
            // bring up the conflict message even for valid input, and stale entries from that
            // click would stay in setParaList.
            clsMainControl.setParaList.Clear();

            // Each call queues a text box under the pair (62, id). The id has to match the one
            // used when that value is read back, or the written and displayed fields stop lining
            // up.
            clsMainControl.SetTextBoxPara(tbExternalAnalogCoefficient, 62, 393231);

            clsMainControl.SetTextBoxPara(tbGuideLaserRatio, 62, 27);
            clsMainControl.SetTextBoxPara(tbLaserSN, 62, 262147);
            clsMainControl.SetTextBoxPara(tbLaserType, 62, 262403);
            clsMainControl.SetTextBoxPara(tbLaserPower, 62, 262148);
            clsMainControl.SetTextBoxPara(tbMODFilterTime, 62, 41);
            // SelectedIndex is -1 when nothing is selected, and that case is sent as 0, so an
            // empty combo box writes the same value as its first item.
            clsMainControl.SetValuePara(cbxPowerType.SelectedIndex == -1 ? 0 : cbxPowerType.SelectedIndex, 62, 42);

            // SetBitPara takes a word id and a bit position. For example, (459013, 12) targets bit
            // 12 of the same word whose bits 0–7 and 11 are queued by btnSetTempPara.
            clsMainControl.SetBitPara(myBtnFiberInterlockDetect.Checked, 62, 459013, 12);
            clsMainControl.SetBitPara(myBtnRecordLanguage.Checked, 62, 459013, 17);
            clsMainControl.SetBitPara(myBtnEnableEmissionAndGuideLight.Checked, 62, 458757, 26);

            // The flag is checked only after every field is queued, so one field that clears it
            // blocks the whole batch and no detail list is built.
            if (clsMainControl.bSetParaCondition)
            {
                // The detail list is built from the queued entries. When it comes back empty, the
                // handler stops with a notice instead of opening the dialog.
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                    return;
                }
                else
                {

                    // ShowDialog is modal, so the handler waits here until the detail form closes;
                    // the form is given no arguments by this call.
                    FormSetParaDetail f = new FormSetParaDetail();
                    f.ShowDialog();
                }
            }
            else
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
        }

        /// <summary>
        /// Builds the read requests for the three words that ShowReadPowerResult decodes bit by
        /// bit: 458757, 459777 and 459521. Any bit shown on the power page needs its word in this
        /// list.
        /// </summary>
        private List<byte[]> InitReadPowerParaList()
        {
            //加载需要读取的参数命令
            List<byte[]> lstBuffer = new List<byte[]>();
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 458757));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 459777));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 459521));
            return lstBuffer;
        }

        /// <summary>
        /// Reads the power words and displays them. CheckReadParaResult gets at most 12 polls, with
        /// a 100 ms sleep after each miss, so roughly 1.2 s plus call time. If it never returns
        /// true, the loop ends and the method returns with no message and the fields unchanged.
        /// </summary>
        private void btnReadPowerPara_Click(object sender, EventArgs e)
        {

            // Set to true before reading so that only this read can leave it false. When
            // CheckReadParaResult reports completion, a false value at that point picks the
            // partial-result branch.
            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.InitReadParaList(InitReadPowerParaList());
            clsMainControl.ReadPara();

            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadPowerResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));

                    }
                    else
                    {
                        // The fields are refreshed in both branches, so on a partial failure the
                        // page still shows what the shared store holds before FormReadParaResult
                        // opens modally.
                        ShowReadPowerResult();
                        FormReadParaResult f = new FormReadParaResult();
                        f.ShowDialog();
                    }
                    // Returning as soon as a result is seen skips the remaining sleeps.
                    return;
                }
                // Thread.Sleep runs on the UI thread, so the window neither repaints nor takes
                // input while it waits.
                System.Threading.Thread.Sleep(100);


            }
        }

        /// <summary>
        /// Maps read bits to toggle buttons. Bits 0–11 of 459521 drive the twelve DCDC enables, and
        /// bits 0–3 of 459777 drive the four ACDC enables. Bit 6 and bits 16–23 of 458757 drive the
        /// detect buttons. The input detect for ACDC n is bit 15+n and its output detect is bit
        /// 19+n; for ACDC3 these are 18 and 22.
        /// </summary>
        private void ShowReadPowerResult()
        {
            clsMainControl.SetMyBtnState(myBtnDCDC1Enable, 62, 459521, 0);
            clsMainControl.SetMyBtnState(myBtnDCDC2Enable, 62, 459521, 1);
            clsMainControl.SetMyBtnState(myBtnDCDC3Enable, 62, 459521, 2);
            clsMainControl.SetMyBtnState(myBtnDCDC4Enable, 62, 459521, 3);
            clsMainControl.SetMyBtnState(myBtnDCDC5Enable, 62, 459521, 4);
            clsMainControl.SetMyBtnState(myBtnDCDC6Enable, 62, 459521, 5);
            clsMainControl.SetMyBtnState(myBtnDCDC7Enable, 62, 459521, 6);
            clsMainControl.SetMyBtnState(myBtnDCDC8Enable, 62, 459521, 7);
            clsMainControl.SetMyBtnState(myBtnDCDC9Enable, 62, 459521, 8);
            clsMainControl.SetMyBtnState(myBtnDCDC10Enable, 62, 459521, 9);
            clsMainControl.SetMyBtnState(myBtnDCDC11Enable, 62, 459521, 10);
            clsMainControl.SetMyBtnState(myBtnDCDC12Enable, 62, 459521, 11);
            clsMainControl.SetMyBtnState(myBtnACDC1Enable, 62, 459777, 0);
            clsMainControl.SetMyBtnState(myBtnACDC2Enable, 62, 459777, 1);
            clsMainControl.SetMyBtnState(myBtnACDC3Enable, 62, 459777, 2);
            clsMainControl.SetMyBtnState(myBtnACDC4Enable, 62, 459777, 3);
            clsMainControl.SetMyBtnState(myBtnDCDCDetect, 62, 458757, 6);
            clsMainControl.SetMyBtnState(myBtnDetectACDC1Input, 62, 458757, 16);
            clsMainControl.SetMyBtnState(myBtnDetectACDC1Output, 62, 458757, 20);
            clsMainControl.SetMyBtnState(myBtnDetectACDC2Input, 62, 458757, 17);
            clsMainControl.SetMyBtnState(myBtnDetectACDC2Output, 62, 458757, 21);
            clsMainControl.SetMyBtnState(myBtnDetectACDC3Input, 62, 458757, 18);
            clsMainControl.SetMyBtnState(myBtnDetectACDC3Output, 62, 458757, 22);
            clsMainControl.SetMyBtnState(myBtnDetectACDC4Input, 62, 458757, 19);
            clsMainControl.SetMyBtnState(myBtnDetectACDC4Output, 62, 458757, 23);
        }
       
        /// <summary>
        /// 点击设置按钮
        /// </summary>
        private void btnSetPowerPara_Click(object sender, EventArgs e)
        {

            //如果参数项之间没有冲突，则统计更改内容
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            // Queues 25 bits, the same word and bit pairs that ShowReadPowerResult displays: 12
            // DCDC, 4 ACDC, 1 DCDC detect and 8 ACDC detects. Bit 26 of word 458757 is queued only
            // by btnSet_Click.
            clsMainControl.SetBitPara(myBtnDCDC1Enable.Checked, 62, 459521, 0);
            clsMainControl.SetBitPara(myBtnDCDC2Enable.Checked, 62, 459521, 1);
            clsMainControl.SetBitPara(myBtnDCDC3Enable.Checked, 62, 459521, 2);
            clsMainControl.SetBitPara(myBtnDCDC4Enable.Checked, 62, 459521, 3);
            clsMainControl.SetBitPara(myBtnDCDC5Enable.Checked, 62, 459521, 4);
            clsMainControl.SetBitPara(myBtnDCDC6Enable.Checked, 62, 459521, 5);
            clsMainControl.SetBitPara(myBtnDCDC7Enable.Checked, 62, 459521, 6);
            clsMainControl.SetBitPara(myBtnDCDC8Enable.Checked, 62, 459521, 7);
            clsMainControl.SetBitPara(myBtnDCDC9Enable.Checked, 62, 459521, 8);
            clsMainControl.SetBitPara(myBtnDCDC10Enable.Checked, 62, 459521, 9);
            clsMainControl.SetBitPara(myBtnDCDC11Enable.Checked, 62, 459521, 10);
            clsMainControl.SetBitPara(myBtnDCDC12Enable.Checked, 62, 459521, 11);
            clsMainControl.SetBitPara(myBtnACDC1Enable.Checked, 62, 459777, 0);
            clsMainControl.SetBitPara(myBtnACDC2Enable.Checked, 62, 459777, 1);
            clsMainControl.SetBitPara(myBtnACDC3Enable.Checked, 62, 459777, 2);
            clsMainControl.SetBitPara(myBtnACDC4Enable.Checked, 62, 459777, 3);
            clsMainControl.SetBitPara(myBtnDCDCDetect.Checked, 62, 458757, 6);
            clsMainControl.SetBitPara(myBtnDetectACDC1Input.Checked, 62, 458757, 16);
            clsMainControl.SetBitPara(myBtnDetectACDC1Output.Checked, 62, 458757, 20);
            clsMainControl.SetBitPara(myBtnDetectACDC2Input.Checked, 62, 458757, 17);
            clsMainControl.SetBitPara(myBtnDetectACDC2Output.Checked, 62, 458757, 21);
            clsMainControl.SetBitPara(myBtnDetectACDC3Input.Checked, 62, 458757, 18);
            clsMainControl.SetBitPara(myBtnDetectACDC3Output.Checked, 62, 458757, 22);
            clsMainControl.SetBitPara(myBtnDetectACDC4Input.Checked, 62, 458757, 19);
            clsMainControl.SetBitPara(myBtnDetectACDC4Output.Checked, 62, 458757, 23);

            // The outcome handling matches btnSet_Click: a conflict message, a no-change notice,
            // or the modal detail form.
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                    return;
                }
                else
                {

                    FormSetParaDetail f = new FormSetParaDetail();
                    f.ShowDialog();
                }
            }
            else
                //参数冲突
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
        }

        /// <summary>
        /// Builds 37 reads for the temperature page: nine high/low limit pairs, the 459013 detect
        /// word, then nine reading and filter-time pairs. From one channel to the next, the ids
        /// grow by 256: channel 1's low limit is 393233 and channel 2's is 393489. The fiber
        /// entries sit one step past channel 8 (393233 + 8 × 256 = 395281). Within each pair, the
        /// low-limit id is one above the high-limit id.
        /// </summary>
        private List<byte[]> InitReadTempParaList()
        {
            //加载需要读取的参数命令
            List<byte[]> lstBuffer = new List<byte[]>();
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393233));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393232));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393489));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393488));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393745));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393744));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394001));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394000));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394257));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394256));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394513));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394512));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394769));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394768));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395025));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395024));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395281));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395280));
            // This word supplies the nine detect toggles that ShowReadTempResult sets from bits
            // 0–7 and 11.
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 459013));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393253));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393254));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393509));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393510));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393765));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393766));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394021));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394022));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394277));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394278));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394533));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394534));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394789));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394790));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395045));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395046));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395301));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395302));
            return lstBuffer;
        }

        /// <summary>
        /// Runs the same read-and-poll sequence as btnReadPowerPara_Click, but with the 37-entry
        /// temperature list under the same 12 × 100 ms limit. A reply that is not ready in time
        /// ends the loop with no message.
        /// </summary>
        private void btnReadTempPara_Click(object sender, EventArgs e)
        {

            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.InitReadParaList(InitReadTempParaList());
            clsMainControl.ReadPara();

            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadTempResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));

                    }
                    else
                    {
                        // Called in both branches, so the boxes are refreshed even when
                        // FormReadParaResult then reports failed items.
                        ShowReadTempResult();
                        FormReadParaResult f = new FormReadParaResult();
                        f.ShowDialog();
                    }
                    return;
                }
                System.Threading.Thread.Sleep(100);


            }
        }

        /// <summary>
        /// Copies each id requested by InitReadTempParaList into its box as the text GetParaValue
        /// returns, then sets the detect toggles from 459013. btnSetTempPara writes every one of
        /// these ids back, so a box missing here would send whatever text it held before.
        /// </summary>
        private void ShowReadTempResult()
        {
            //温度保护上下限
            tbTempLowLimitFiber.Text = clsMainControl.GetParaValue(62, 395281);
            tbTempHighLimitFiber.Text = clsMainControl.GetParaValue(62, 395280);

            tbTempLowLimit1.Text = clsMainControl.GetParaValue(62, 393233);
            tbTempHighLimit1.Text = clsMainControl.GetParaValue(62, 393232);

            tbTempLowLimit2.Text = clsMainControl.GetParaValue(62, 393489);
            tbTempHighLimit2.Text = clsMainControl.GetParaValue(62, 393488);

            tbTempLowLimit3.Text = clsMainControl.GetParaValue(62, 393745);
            tbTempHighLimit3.Text = clsMainControl.GetParaValue(62, 393744);

            tbTempLowLimit4.Text = clsMainControl.GetParaValue(62, 394001);
            tbTempHighLimit4.Text = clsMainControl.GetParaValue(62, 394000);

            tbTempLowLimit5.Text = clsMainControl.GetParaValue(62, 394257);
            tbTempHighLimit5.Text = clsMainControl.GetParaValue(62, 394256);

            tbTempLowLimit6.Text = clsMainControl.GetParaValue(62, 394513);
            tbTempHighLimit6.Text = clsMainControl.GetParaValue(62, 394512);

            tbTempLowLimit7.Text = clsMainControl.GetParaValue(62, 394769);
            tbTempHighLimit7.Text = clsMainControl.GetParaValue(62, 394768);

            tbTempLowLimit8.Text = clsMainControl.GetParaValue(62, 395025);
            tbTempHighLimit8.Text = clsMainControl.GetParaValue(62, 395024);

            //温度值

            txtTempFiber.Text = clsMainControl.GetParaValue(62, 395301);

            // The reading ids run 393253 + 256 × (n − 1) for channel n; each filter-time id is one
            // above the reading id for its channel.
            txtTemp1.Text = clsMainControl.GetParaValue(62, 393253);
            txtTemp2.Text = clsMainControl.GetParaValue(62, 393509);
            txtTemp3.Text = clsMainControl.GetParaValue(62, 393765);
            txtTemp4.Text = clsMainControl.GetParaValue(62, 394021);
            txtTemp5.Text = clsMainControl.GetParaValue(62, 394277);
            txtTemp6.Text = clsMainControl.GetParaValue(62, 394533);
            txtTemp7.Text = clsMainControl.GetParaValue(62, 394789);
            txtTemp8.Text = clsMainControl.GetParaValue(62, 395045);

            //滤波时间
            txtFiberTime.Text = clsMainControl.GetParaValue(62, 395302);

            txtTempTime1.Text = clsMainControl.GetParaValue(62, 393254);
            txtTempTime2.Text = clsMainControl.GetParaValue(62, 393510);
            txtTempTime3.Text = clsMainControl.GetParaValue(62, 393766);
            txtTempTime4.Text = clsMainControl.GetParaValue(62, 394022);
            txtTempTime5.Text = clsMainControl.GetParaValue(62, 394278);
            txtTempTime6.Text = clsMainControl.GetParaValue(62, 394534);
            txtTempTime7.Text = clsMainControl.GetParaValue(62, 394790);
            txtTempTime8.Text = clsMainControl.GetParaValue(62, 395046);


            // Bits 0–7 follow channels 1–8, and the fiber detect is bit 11. Bits 12 and 17 of the
            // same word belong to btnSet_Click.
            clsMainControl.SetMyBtnState(myBtnTemp1Detect, 62, 459013, 0);
            clsMainControl.SetMyBtnState(myBtnTemp2Detect, 62, 459013, 1);
            clsMainControl.SetMyBtnState(myBtnTemp3Detect, 62, 459013, 2);
            clsMainControl.SetMyBtnState(myBtnTemp4Detect, 62, 459013, 3);
            clsMainControl.SetMyBtnState(myBtnTemp5Detect, 62, 459013, 4);
            clsMainControl.SetMyBtnState(myBtnTemp6Detect, 62, 459013, 5);
            clsMainControl.SetMyBtnState(myBtnTemp7Detect, 62, 459013, 6);
            clsMainControl.SetMyBtnState(myBtnTemp8Detect, 62, 459013, 7);
            clsMainControl.SetMyBtnState(myBtnTempFiberDetect, 62, 459013, 11);

        }

        /// <summary>
        /// 点击设置按钮
        /// </summary>
        private void btnSetTempPara_Click(object sender, EventArgs e)
        {
            //如果参数项之间没有冲突，则统计更改内容
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            //温度上下限
            clsMainControl.SetTextBoxPara(tbTempLowLimitFiber, 62, 395281);
            // The queuing order follows the page layout rather than the read order. Each field is
            // paired only by its id, as with tbTempHighLimitFiber and 395280.
            clsMainControl.SetTextBoxPara(tbTempHighLimitFiber, 62, 395280);
            clsMainControl.SetTextBoxPara(tbTempLowLimit1, 62, 393233);
            clsMainControl.SetTextBoxPara(tbTempHighLimit1, 62, 393232);
            clsMainControl.SetTextBoxPara(tbTempLowLimit2, 62, 393489);
            clsMainControl.SetTextBoxPara(tbTempHighLimit2, 62, 393488);
            clsMainControl.SetTextBoxPara(tbTempLowLimit3, 62, 393745);
            clsMainControl.SetTextBoxPara(tbTempHighLimit3, 62, 393744);
            clsMainControl.SetTextBoxPara(tbTempLowLimit4, 62, 394001);
            clsMainControl.SetTextBoxPara(tbTempHighLimit4, 62, 394000);
            clsMainControl.SetTextBoxPara(tbTempLowLimit5, 62, 394257);
            clsMainControl.SetTextBoxPara(tbTempHighLimit5, 62, 394256);
            clsMainControl.SetTextBoxPara(tbTempLowLimit6, 62, 394513);
            clsMainControl.SetTextBoxPara(tbTempHighLimit6, 62, 394512);
            clsMainControl.SetTextBoxPara(tbTempLowLimit7, 62, 394769);
            clsMainControl.SetTextBoxPara(tbTempHighLimit7, 62, 394768);
            clsMainControl.SetTextBoxPara(tbTempLowLimit8, 62, 395025);
            clsMainControl.SetTextBoxPara(tbTempHighLimit8, 62, 395024);

            //温度值
            clsMainControl.SetTextBoxPara(txtTempFiber, 62, 395301);
            // The reading and filter-time boxes filled by ShowReadTempResult are queued too, so
            // they go through the same change listing as the limits, and an edited reading box
            // queues a write to its id like any other field.
            clsMainControl.SetTextBoxPara(txtTemp1, 62, 393253);
            clsMainControl.SetTextBoxPara(txtTemp2, 62, 393509);
            clsMainControl.SetTextBoxPara(txtTemp3, 62, 393765);
            clsMainControl.SetTextBoxPara(txtTemp4, 62, 394021);
            clsMainControl.SetTextBoxPara(txtTemp5, 62, 394277);
            clsMainControl.SetTextBoxPara(txtTemp6, 62, 394533);
            clsMainControl.SetTextBoxPara(txtTemp7, 62, 394789);
            clsMainControl.SetTextBoxPara(txtTemp8, 62, 395045);


            clsMainControl.SetTextBoxPara(txtFiberTime, 62, 395302);
            clsMainControl.SetTextBoxPara(txtTempTime1, 62, 393254);
            clsMainControl.SetTextBoxPara(txtTempTime2, 62, 393510);
            clsMainControl.SetTextBoxPara(txtTempTime3, 62, 393766);
            clsMainControl.SetTextBoxPara(txtTempTime4, 62, 394022);
            clsMainControl.SetTextBoxPara(txtTempTime5, 62, 394278);
            clsMainControl.SetTextBoxPara(txtTempTime6, 62, 394534);
            clsMainControl.SetTextBoxPara(txtTempTime7, 62, 394790);
            clsMainControl.SetTextBoxPara(txtTempTime8, 62, 395046);

            // The nine detect bits mirror the ones ShowReadTempResult reads from 459013.
            clsMainControl.SetBitPara(myBtnTemp1Detect.Checked, 62, 459013, 0);
            clsMainControl.SetBitPara(myBtnTemp2Detect.Checked, 62, 459013, 1);
            clsMainControl.SetBitPara(myBtnTemp3Detect.Checked, 62, 459013, 2);
            clsMainControl.SetBitPara(myBtnTemp4Detect.Checked, 62, 459013, 3);
            clsMainControl.SetBitPara(myBtnTemp5Detect.Checked, 62, 459013, 4);
            clsMainControl.SetBitPara(myBtnTemp6Detect.Checked, 62, 459013, 5);
            clsMainControl.SetBitPara(myBtnTemp7Detect.Checked, 62, 459013, 6);
            clsMainControl.SetBitPara(myBtnTemp8Detect.Checked, 62, 459013, 7);
            clsMainControl.SetBitPara(myBtnTempFiberDetect.Checked, 62, 459013, 11);

            // Because the flag is checked after all 45 entries are queued, one field that clears
            // it stops the whole temperature batch.
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                    return;
                }
                else
                {

                    FormSetParaDetail f = new FormSetParaDetail();
                    f.ShowDialog();
                }
            }
            else
                //参数冲突
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
        }

        /// <summary>
        /// Builds the correction-page read list: five single ids and seven groups of 11, 82
        /// requests in all. Within a group the ids grow by 256, as in 393225, 393481 … 395785. The
        /// whole list goes to InitReadParaList, so its length sets how many requests one click
        /// sends.
        /// </summary>
        private List<byte[]> InitReadCorrectionParaList()
        {
            //加载需要读取的参数命令
            List<byte[]> lstBuffer = new List<byte[]>();
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262165));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262421));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393245));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393501));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393225));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393481));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393737));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393993));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394249));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394505));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394761));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395017));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395273));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395529));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395785));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395784));

            // Each id in this group is one below the matching id in the group above, for example
            // 393224 against 393225.
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393224));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393480));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393736));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393992));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394248));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394504));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394760));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395016));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395272));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395528));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395784));

            // This group runs from 262180 to 264740 (262180 + 10 × 256), with the same 256 step as
            // the groups starting near 393000.
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262180));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262436));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262692));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262948));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263204));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263460));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263716));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263972));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264228));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264484));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264740));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393239));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393495));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393751));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394007));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394263));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394519));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394775));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395031));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395287));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395543));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395799));

            // Three groups starting at 262166, 393241 and 262168 complete the list and use the
            // same 11-entry, 256-step layout.
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262166));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262422));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262678));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262934));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263190));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263446));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263702));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263958));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264214));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264470));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264726));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393241));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393497));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 393753));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394009));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394265));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394521));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 394777));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395033));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395289));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395545));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 395801));

            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262168));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262424));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262680));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 262936));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263192));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263448));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263704));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 263960));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264216));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264472));
            lstBuffer.Add(clsMainControl.GetSingleReadBuffer(62, 264728));
            return lstBuffer;
        }

        /// <summary>
        /// Runs the same read-and-poll sequence as the other Read handlers, but with 82 requests
        /// under the same 12 × 100 ms limit. If the reply is not ready in time, the page stays
        /// unchanged and no message appears.
        /// </summary>
        private void btnReadCorrectionPara_Click(object sender, EventArgs e)
        {

            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.InitReadParaList(InitReadCorrectionParaList());
            clsMainControl.ReadPara();

            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadCorrectionResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));

                    }
                    else
                    {
                        // ShowReadCorrectionResult runs in both branches, so values are displayed
                        // even when FormReadParaResult then lists failures.
                        ShowReadCorrectionResult();
                        FormReadParaResult f = new FormReadParaResult();
                        f.ShowDialog();
                    }
                    return;
                }
                // This sleep also blocks the UI thread, so the window freezes for up to about 1.2
                // s while it waits for the read to finish.
                System.Threading.Thread.Sleep(100);


            }
        }
    }
}
