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
            if (clsMainControl.GetNumParaValue(62, 262421) == 11 || (cbxPowerLinearMode.SelectedIndex == 1 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                //原功率校准点
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262168));
                // Neighbouring calibration points are 256 apart. For example, 262168 + 256 =
                // 262424 for point 1, and point 10 is 262168 + 10 × 256 = 264728.
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262424));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262680));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262936));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263192));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263448));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263704));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263960));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264216));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264472));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264728));
                //现场功率
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393241));
                // Set power points also step by 256 from 393241. For example, point 10 is 393241 +
                // 2560 = 395801.
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393497));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393753));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394009));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394265));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394521));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394777));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395033));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395289));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395545));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395801));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393243));
                // Each pulsed set power point sits 2 above the set power point with the same
                // index. For example, 393241 becomes 393243 and 393497 becomes 393499, so both
                // blocks share the same 256 stride.
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393499));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393755));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394011));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394267));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394523));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394779));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395035));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395291));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395547));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395803));
            }
            else if (clsMainControl.GetNumParaValue(62, 262421) == 32 || (cbxPowerLinearMode.SelectedIndex == 2 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                //原功率校准点
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262168));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262424));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262680));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 262936));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263192));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263448));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263704));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263960));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264216));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264472));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264728));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 264984));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 265240));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 265496));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 265752));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 266008));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 266264));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 266520));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 266776));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 267032));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 267288));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 267544));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 267800));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 268056));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 268312));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 268568));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 268824));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 269080));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 269336));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 269592));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 269848));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 270104));
                //现场功率
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393241));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393497));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393753));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394009));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394265));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394521));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394777));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395033));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395289));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395545));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395801));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396057));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396313));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396569));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396825));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397081));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397337));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397593));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397849));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398105));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398361));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398617));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398873));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399129));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399385));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399641));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399897));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400153));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400409));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400665));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400921));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 401177));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393243));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393499));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 393755));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394011));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394267));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394523));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 394779));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395035));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395291));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395547));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 395803));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396059));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396315));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396571));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 396827));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397083));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397339));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397595));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 397851));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398107));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398363));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398619));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 398875));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399131));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399387));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399643));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 399899));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400155));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400411));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400667));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 400923));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 401179));
            }
            else
            {
                // The legacy layout has no target power block, only 11 set power points followed
                // by 11 pulsed points. The stride is 256 starting from 7, so point 10 is 7 + 2560
                // = 2567.
                list.Add(clsMainControl.GetSingleReadBuffer(62, 7));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 263));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 519));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 775));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1031));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1287));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1543));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1799));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2055));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2311));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2567));
                //现场QCW功率
                list.Add(clsMainControl.GetSingleReadBuffer(62, 14));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 270));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 526));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 782));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1038));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1294));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1550));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 1806));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2062));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2318));
                list.Add(clsMainControl.GetSingleReadBuffer(62, 2574));
            }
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
            List<byte[]> ReadParaList = new List<byte[]>();
            ReadParaList = InitReadPowerLinearParaList();
            // The request list has to be handed over before ReadPara starts, because ReadPara
            // works from that list.
            clsMainControl.InitReadParaList(ReadParaList);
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
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // The boxes are filled on both success and failure. On failure, the values
                        // come from whatever GetParaValue returns for the parameters that were not
                        // read.
                        ShowReadPowerLinearResult();
                        if (bShowMsg)
                        {
                            MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ReadSuccess));
                        }
                    }
                    else
                    {
                        // The result dialog is shown only when bShowMsg is true. Silent callers
                        // get only the refreshed boxes, with no indication that the read failed.
                        ShowReadPowerLinearResult();
                        if (bShowMsg)
                        {
                            FormReadParaResult FormReadParaResult = new FormReadParaResult();
                            FormReadParaResult.ShowDialog();
                        }
                    }
                    // The method leaves as soon as the read finishes, so any remaining polling
                    // rounds are skipped.
                    return;
                }
                System.Threading.Thread.Sleep(100);
            }
        }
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
            if (clsMainControl.GetNumParaValue(62, 262421) == 11 || (cbxPowerLinearMode.SelectedIndex == 1 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                // Setting the combo box here means the CS500/CS900 fallback test in the next read
                // will choose this same layout. This holds unless the device count at 262421 says
                // otherwise.
                cbxPowerLinearMode.SelectedIndex = 1;

                // The target boxes 0 to 10 map to the same 256-stride addresses used in the read
                // list.
                tbPowerLinearTargetPower0.Text = clsMainControl.GetParaValue(62, 262168);
                tbPowerLinearTargetPower1.Text = clsMainControl.GetParaValue(62, 262424);
                tbPowerLinearTargetPower2.Text = clsMainControl.GetParaValue(62, 262680);
                tbPowerLinearTargetPower3.Text = clsMainControl.GetParaValue(62, 262936);
                tbPowerLinearTargetPower4.Text = clsMainControl.GetParaValue(62, 263192);
                tbPowerLinearTargetPower5.Text = clsMainControl.GetParaValue(62, 263448);
                tbPowerLinearTargetPower6.Text = clsMainControl.GetParaValue(62, 263704);
                tbPowerLinearTargetPower7.Text = clsMainControl.GetParaValue(62, 263960);
                tbPowerLinearTargetPower8.Text = clsMainControl.GetParaValue(62, 264216);
                tbPowerLinearTargetPower9.Text = clsMainControl.GetParaValue(62, 264472);
                tbPowerLinearTargetPower10.Text = clsMainControl.GetParaValue(62, 264728);

                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 393241);
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 393497);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 393753);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 394009);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 394265);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 394521);
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 394777);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 395033);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 395289);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 395545);
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 395801);

                // The pulsed boxes read from addresses 2 above the matching set power box, the
                // same pairing used in the read list.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 393243);
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 393499);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 393755);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 394011);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 394267);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 394523);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 394779);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 395035);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 395291);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 395547);
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 395803);
            }
            else if (clsMainControl.GetNumParaValue(62, 262421) == 32 || (cbxPowerLinearMode.SelectedIndex == 2 && (clsMainControl.laserType == LASER_TYPE.CS500 || clsMainControl.laserType == LASER_TYPE.CS900)))
            {
                // This selects the 32-point layout, which fills boxes 0 to 31 in all three rows.
                cbxPowerLinearMode.SelectedIndex = 2;

                tbPowerLinearTargetPower0.Text = clsMainControl.GetParaValue(62, 262168);
                tbPowerLinearTargetPower1.Text = clsMainControl.GetParaValue(62, 262424);
                tbPowerLinearTargetPower2.Text = clsMainControl.GetParaValue(62, 262680);
                tbPowerLinearTargetPower3.Text = clsMainControl.GetParaValue(62, 262936);
                tbPowerLinearTargetPower4.Text = clsMainControl.GetParaValue(62, 263192);
                tbPowerLinearTargetPower5.Text = clsMainControl.GetParaValue(62, 263448);
                tbPowerLinearTargetPower6.Text = clsMainControl.GetParaValue(62, 263704);
                tbPowerLinearTargetPower7.Text = clsMainControl.GetParaValue(62, 263960);
                tbPowerLinearTargetPower8.Text = clsMainControl.GetParaValue(62, 264216);
                tbPowerLinearTargetPower9.Text = clsMainControl.GetParaValue(62, 264472);
                tbPowerLinearTargetPower10.Text = clsMainControl.GetParaValue(62, 264728);
                // Boxes 11 to 31 are written only in this 32-point layout. The 11-point and legacy
                // layouts leave whatever text these boxes already held.
                tbPowerLinearTargetPower11.Text = clsMainControl.GetParaValue(62, 264984);
                tbPowerLinearTargetPower12.Text = clsMainControl.GetParaValue(62, 265240);
                tbPowerLinearTargetPower13.Text = clsMainControl.GetParaValue(62, 265496);
                tbPowerLinearTargetPower14.Text = clsMainControl.GetParaValue(62, 265752);
                tbPowerLinearTargetPower15.Text = clsMainControl.GetParaValue(62, 266008);
                tbPowerLinearTargetPower16.Text = clsMainControl.GetParaValue(62, 266264);
                tbPowerLinearTargetPower17.Text = clsMainControl.GetParaValue(62, 266520);
                tbPowerLinearTargetPower18.Text = clsMainControl.GetParaValue(62, 266776);
                tbPowerLinearTargetPower19.Text = clsMainControl.GetParaValue(62, 267032);
                tbPowerLinearTargetPower20.Text = clsMainControl.GetParaValue(62, 267288);
                tbPowerLinearTargetPower21.Text = clsMainControl.GetParaValue(62, 267544);
                tbPowerLinearTargetPower22.Text = clsMainControl.GetParaValue(62, 267800);
                tbPowerLinearTargetPower23.Text = clsMainControl.GetParaValue(62, 268056);
                tbPowerLinearTargetPower24.Text = clsMainControl.GetParaValue(62, 268312);
                tbPowerLinearTargetPower25.Text = clsMainControl.GetParaValue(62, 268568);
                tbPowerLinearTargetPower26.Text = clsMainControl.GetParaValue(62, 268824);
                tbPowerLinearTargetPower27.Text = clsMainControl.GetParaValue(62, 269080);
                tbPowerLinearTargetPower28.Text = clsMainControl.GetParaValue(62, 269336);
                tbPowerLinearTargetPower29.Text = clsMainControl.GetParaValue(62, 269592);
                tbPowerLinearTargetPower30.Text = clsMainControl.GetParaValue(62, 269848);
                tbPowerLinearTargetPower31.Text = clsMainControl.GetParaValue(62, 270104);

                // This is the 32-point set power row, at 393241 + index × 256 up to 401177.
                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 393241);
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 393497);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 393753);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 394009);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 394265);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 394521);
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 394777);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 395033);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 395289);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 395545);
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 395801);
                tbPowerLinearSetPower11.Text = clsMainControl.GetParaValue(62, 396057);
                tbPowerLinearSetPower12.Text = clsMainControl.GetParaValue(62, 396313);
                tbPowerLinearSetPower13.Text = clsMainControl.GetParaValue(62, 396569);
                tbPowerLinearSetPower14.Text = clsMainControl.GetParaValue(62, 396825);
                tbPowerLinearSetPower15.Text = clsMainControl.GetParaValue(62, 397081);
                tbPowerLinearSetPower16.Text = clsMainControl.GetParaValue(62, 397337);
                tbPowerLinearSetPower17.Text = clsMainControl.GetParaValue(62, 397593);
                tbPowerLinearSetPower18.Text = clsMainControl.GetParaValue(62, 397849);
                tbPowerLinearSetPower19.Text = clsMainControl.GetParaValue(62, 398105);
                tbPowerLinearSetPower20.Text = clsMainControl.GetParaValue(62, 398361);
                tbPowerLinearSetPower21.Text = clsMainControl.GetParaValue(62, 398617);
                tbPowerLinearSetPower22.Text = clsMainControl.GetParaValue(62, 398873);
                tbPowerLinearSetPower23.Text = clsMainControl.GetParaValue(62, 399129);
                tbPowerLinearSetPower24.Text = clsMainControl.GetParaValue(62, 399385);
                tbPowerLinearSetPower25.Text = clsMainControl.GetParaValue(62, 399641);
                tbPowerLinearSetPower26.Text = clsMainControl.GetParaValue(62, 399897);
                tbPowerLinearSetPower27.Text = clsMainControl.GetParaValue(62, 400153);
                tbPowerLinearSetPower28.Text = clsMainControl.GetParaValue(62, 400409);
                tbPowerLinearSetPower29.Text = clsMainControl.GetParaValue(62, 400665);
                tbPowerLinearSetPower30.Text = clsMainControl.GetParaValue(62, 400921);
                tbPowerLinearSetPower31.Text = clsMainControl.GetParaValue(62, 401177);

                // This is the 32-point pulsed row, at set power address + 2 for each index up to
                // 31.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 393243);
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 393499);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 393755);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 394011);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 394267);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 394523);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 394779);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 395035);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 395291);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 395547);
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 395803);
                tbQCWPowerLinearSetPower11.Text = clsMainControl.GetParaValue(62, 396059);
                tbQCWPowerLinearSetPower12.Text = clsMainControl.GetParaValue(62, 396315);
                tbQCWPowerLinearSetPower13.Text = clsMainControl.GetParaValue(62, 396571);
                tbQCWPowerLinearSetPower14.Text = clsMainControl.GetParaValue(62, 396827);
                tbQCWPowerLinearSetPower15.Text = clsMainControl.GetParaValue(62, 397083);
                tbQCWPowerLinearSetPower16.Text = clsMainControl.GetParaValue(62, 397339);
                tbQCWPowerLinearSetPower17.Text = clsMainControl.GetParaValue(62, 397595);
                tbQCWPowerLinearSetPower18.Text = clsMainControl.GetParaValue(62, 397851);
                tbQCWPowerLinearSetPower19.Text = clsMainControl.GetParaValue(62, 398107);
                tbQCWPowerLinearSetPower20.Text = clsMainControl.GetParaValue(62, 398363);
                tbQCWPowerLinearSetPower21.Text = clsMainControl.GetParaValue(62, 398619);
                tbQCWPowerLinearSetPower22.Text = clsMainControl.GetParaValue(62, 398875);
                tbQCWPowerLinearSetPower23.Text = clsMainControl.GetParaValue(62, 399131);
                tbQCWPowerLinearSetPower24.Text = clsMainControl.GetParaValue(62, 399387);
                tbQCWPowerLinearSetPower25.Text = clsMainControl.GetParaValue(62, 399643);
                tbQCWPowerLinearSetPower26.Text = clsMainControl.GetParaValue(62, 399899);
                tbQCWPowerLinearSetPower27.Text = clsMainControl.GetParaValue(62, 400155);
                tbQCWPowerLinearSetPower28.Text = clsMainControl.GetParaValue(62, 400411);
                tbQCWPowerLinearSetPower29.Text = clsMainControl.GetParaValue(62, 400667);
                tbQCWPowerLinearSetPower30.Text = clsMainControl.GetParaValue(62, 400923);
                tbQCWPowerLinearSetPower31.Text = clsMainControl.GetParaValue(62, 401179);
            }
            else
            {
                // Legacy mode writes only the set power and pulsed rows. The target power boxes
                // keep whatever text they held before.
                cbxPowerLinearMode.SelectedIndex = 0;

                // The address for each set power box is 7 + index × 256, matching the legacy read
                // list.
                tbPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 7);
                tbPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 263);
                tbPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 519);
                tbPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 775);
                tbPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 1031);
                tbPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 1287);
                tbPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 1543);
                tbPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 1799);
                tbPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 2055);
                tbPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 2311);
                tbPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 2567);

                // The address for each pulsed box is 14 + index × 256, matching the legacy read
                // list.
                tbQCWPowerLinearSetPower0.Text = clsMainControl.GetParaValue(62, 14);
                tbQCWPowerLinearSetPower1.Text = clsMainControl.GetParaValue(62, 270);
                tbQCWPowerLinearSetPower2.Text = clsMainControl.GetParaValue(62, 526);
                tbQCWPowerLinearSetPower3.Text = clsMainControl.GetParaValue(62, 782);
                tbQCWPowerLinearSetPower4.Text = clsMainControl.GetParaValue(62, 1038);
                tbQCWPowerLinearSetPower5.Text = clsMainControl.GetParaValue(62, 1294);
                tbQCWPowerLinearSetPower6.Text = clsMainControl.GetParaValue(62, 1550);
                tbQCWPowerLinearSetPower7.Text = clsMainControl.GetParaValue(62, 1806);
                tbQCWPowerLinearSetPower8.Text = clsMainControl.GetParaValue(62, 2062);
                tbQCWPowerLinearSetPower9.Text = clsMainControl.GetParaValue(62, 2318);
                tbQCWPowerLinearSetPower10.Text = clsMainControl.GetParaValue(62, 2574);
            }
        }
    }
}
