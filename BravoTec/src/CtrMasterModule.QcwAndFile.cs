/*
 * Moves the module's parameters between the cache in clsMainControl and either the screen or a
 * text file. The QCW pair mirror each other: ShowReadQCWCorrectionResult copies cached values at
 * fixed addresses into eleven power and eleven current boxes, and btnSetQCWPara_Click queues the
 * same addresses for writing. Files hold one "0xAAAAAAAA=VVVVVVVV" hex line per parameter. Loading
 * patches clsMainControl.DataBuffer and redraws six result views, and saving first starts a full
 * read and then writes what the buffer holds. Each write batch fills setParaList, then runs
 * InitSetParaDetailList, then opens FormSetParaDetail if setParaDetailList is not empty.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalmeBex;
using CymeBex;
using MyStruct;

namespace BravoTec
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Fills the QCW correction controls from values already cached in clsMainControl and sends
        /// nothing to the device. btnLoadFromFile_Click calls it after patching the buffer. The
        /// address list must stay in step with btnSetQCWPara_Click so that a value shown here is
        /// written back to the same place.
        /// </summary>
        private void ShowReadQCWCorrectionResult()
        {
            clsMainControl.SetMyBtnState(myBtnAvgPowerHighDetect, 62, 0x70005, 7);
            // Within each column the addresses differ only in the byte above the lowest one, which
            // runs 0x00 to 0x0A for indexes 0 to 10. For example, box 10 reads 0x40A22.
            tbPowerCorrectionPowerQCW0.Text = clsMainControl.GetParaValue(62, 0x40022);
            tbPowerCorrectionPowerQCW1.Text = clsMainControl.GetParaValue(62, 0x40122);
            tbPowerCorrectionPowerQCW2.Text = clsMainControl.GetParaValue(62, 0x40222);
            tbPowerCorrectionPowerQCW3.Text = clsMainControl.GetParaValue(62, 0x40322);
            tbPowerCorrectionPowerQCW4.Text = clsMainControl.GetParaValue(62, 0x40422);
            tbPowerCorrectionPowerQCW5.Text = clsMainControl.GetParaValue(62, 0x40522);
            tbPowerCorrectionPowerQCW6.Text = clsMainControl.GetParaValue(62, 0x40622);
            tbPowerCorrectionPowerQCW7.Text = clsMainControl.GetParaValue(62, 0x40722);
            tbPowerCorrectionPowerQCW8.Text = clsMainControl.GetParaValue(62, 0x40822);
            tbPowerCorrectionPowerQCW9.Text = clsMainControl.GetParaValue(62, 0x40922);
            tbPowerCorrectionPowerQCW10.Text = clsMainControl.GetParaValue(62, 0x40A22);

            tbPowerCorrectionCurrentQCW0.Text = clsMainControl.GetParaValue(62, 0x60023);
            tbPowerCorrectionCurrentQCW1.Text = clsMainControl.GetParaValue(62, 0x60123);
            tbPowerCorrectionCurrentQCW2.Text = clsMainControl.GetParaValue(62, 0x60223);
            tbPowerCorrectionCurrentQCW3.Text = clsMainControl.GetParaValue(62, 0x60323);
            tbPowerCorrectionCurrentQCW4.Text = clsMainControl.GetParaValue(62, 0x60423);
            tbPowerCorrectionCurrentQCW5.Text = clsMainControl.GetParaValue(62, 0x60523);
            tbPowerCorrectionCurrentQCW6.Text = clsMainControl.GetParaValue(62, 0x60623);
            tbPowerCorrectionCurrentQCW7.Text = clsMainControl.GetParaValue(62, 0x60723);
            tbPowerCorrectionCurrentQCW8.Text = clsMainControl.GetParaValue(62, 0x60823);
            tbPowerCorrectionCurrentQCW9.Text = clsMainControl.GetParaValue(62, 0x60923);
            tbPowerCorrectionCurrentQCW10.Text = clsMainControl.GetParaValue(62, 0x60A23);
        }

        /// <summary>
        /// Collects the checkbox bit, the 22 QCW boxes and two fixed values into one write batch.
        /// It then shows the detail dialog, or a no-change message, or a parameter-error message.
        /// </summary>
        private void btnSetQCWPara_Click(object sender, EventArgs e)
        {
            // The flag is set true and the list is cleared first, so that only the calls below
            // decide the result and only their entries are queued. Any of those calls can turn the
            // flag false, and the error branch below then runs.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();
            clsMainControl.SetBitPara(myBtnAvgPowerHighDetect.Checked, 62, 0x70005, 7);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW0, 62, 0x40022);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW1, 62, 0x40122);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW2, 62, 0x40222);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW3, 62, 0x40322);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW4, 62, 0x40422);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW5, 62, 0x40522);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW6, 62, 0x40622);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW7, 62, 0x40722);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW8, 62, 0x40822);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW9, 62, 0x40922);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionPowerQCW10, 62, 0x40A22);

            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW0, 62, 0x60023);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW1, 62, 0x60123);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW2, 62, 0x60223);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW3, 62, 0x60323);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW4, 62, 0x60423);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW5, 62, 0x60523);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW6, 62, 0x60623);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW7, 62, 0x60723);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW8, 62, 0x60823);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW9, 62, 0x60923);
            clsMainControl.SetTextBoxPara(tbPowerCorrectionCurrentQCW10, 62, 0x60A23);

            // These two constant values are queued on every press, whatever the boxes hold.
            clsMainControl.SetValuePara(11d, 62, 0x40215);
            clsMainControl.SetValuePara(11d, 62, 0x40315);

            if (clsMainControl.bSetParaCondition)
            {
                // InitSetParaDetailList works from the setParaList filled above. If it produces no
                // entries, the user gets the no-change message and no dialog.
                clsMainControl.InitSetParaDetailList();
                if ( clsMainControl.setParaDetailList.Count() == 0 )
                {
                    MessageBox.Show( clsMainControl.GetTitleName( TITLE_NAME.MasterModule_Msg_NoChange ) );
                }
                else
                {
                    FormSetParaDetail frm = new FormSetParaDetail();
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }
        }

        /// <summary>
        /// On Enter (character 13) this rewrites a scanned serial number into a shorter form. Text
        /// of any other shape is left as it is.
        /// </summary>
        private void tbLaserSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string showStr = "";
                // For 14 characters, the first 6 are dropped and the third remaining character is
                // replaced by its two-digit month. For example, "XXXXXX23A12345" becomes "23" +
                // "10" + "12345" = "231012345".
                if (tbLaserSN.Text.Length == 14)
                {
                    showStr = tbLaserSN.Text.Substring(6);
                    showStr = showStr.Substring(0, 2) + GetMonthStr(showStr.Substring(2, 1)) + showStr.Substring(3);
                    tbLaserSN.Text = showStr;
                }
                else if (tbLaserSN.Text.Length == 23 && tbLaserSN.Text.Split(' ').Count() == 2 && tbLaserSN.Text.Split(' ')[1].Length == 14)
                {
                    showStr = tbLaserSN.Text.Split(' ')[1].Substring(6);
                    showStr = showStr.Substring(0, 2) + GetMonthStr(showStr.Substring(2, 1)) + showStr.Substring(3);
                    tbLaserSN.Text = showStr;
                }
            }
        }

        /// <summary>
        /// Maps a single month code to two digits: "A", "B" and "C" become "10", "11" and "12", and
        /// a single digit is zero-padded, so "5" becomes "05". Any other input is padded only if it
        /// is shorter than 2 characters.
        /// </summary>
        public string GetMonthStr(string str)
        {
            str = str.Replace("A", "10");
            str = str.Replace("B", "11");
            str = str.Replace("C", "12");
            str = str.PadLeft(2, '0');
            return str;
        }

        /// <summary>
        /// Overwrites cached values from a chosen file. Only lines whose addresses already exist in
        /// DataBuffer take effect, and all views are redrawn afterwards.
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDig = new OpenFileDialog();
                fileDig.Multiselect = false;
                fileDig.Title = "请选择文件";
                fileDig.Filter = "rlp4200文件(.rlp4200)|*.rlp4200";
                fileDig.InitialDirectory = Application.StartupPath + "\\Parameter_LCM4200";

                if (fileDig.ShowDialog() == DialogResult.OK)
                {
                    // readLines is a field, so the lines of the last file loaded stay on the
                    // control after this returns.
                    readLines = File.ReadAllLines(fileDig.FileName, Encoding.Default);

                    for (int j = 0; j < readLines.Count(); j++)
                    {
                        string[] tempStrList = readLines[j].Split('=');
                        // A line is used only if it has exactly one "=" and a key 10 characters
                        // long, the "0x" plus 8 hex digits that btnSaveToFile_Click writes.
                        // Convert.ToInt32 with base 16 accepts the "0x" prefix.
                        if (tempStrList.Count() == 2)
                        {
                            if (tempStrList[0].Length == 10)
                            {
                                int temp = Convert.ToInt32(tempStrList[0], 16);
                                if (clsMainControl.DataBuffer.ContainsKey(temp))
                                {
                                    // The entry is marked as freshly read and as coming from a
                                    // file. Storing it back under the same key makes the change
                                    // take effect whether PARA_INFO is a struct or a class.
                                    PARA_INFO temppara_info = clsMainControl.DataBuffer[temp];
                                    temppara_info.readTime = DateTime.Now;
                                    temppara_info.recReadTime = DateTime.Now;
                                    temppara_info.bReadFromFile = true;
                                    byte[] bytes = new byte[4];
                                    // The hex value is split into four bytes, most significant
                                    // first. For example, "0000012C" gives 00, 00, 01, 2C.
                                    bytes[0] = (byte)((Convert.ToInt32(tempStrList[1], 16) >> 24) & 0xff);
                                    bytes[1] = (byte)((Convert.ToInt32(tempStrList[1], 16) >> 16) & 0xff);
                                    bytes[2] = (byte)((Convert.ToInt32(tempStrList[1], 16) >> 8) & 0xff);
                                    bytes[3] = (byte)(Convert.ToInt32(tempStrList[1], 16) & 0xff);
                                    temppara_info.readByts = bytes;
                                    // The top byte of the address is stored as the entry's data
                                    // type.
                                    temppara_info.recReadDataType = (byte)(temp >> 24);

                                    clsMainControl.DataBuffer[temp] = temppara_info;
                                }
                            }
                        }
                    }

                    // The views are refreshed through the instance held in
                    // clsMainControl.ctrMasterModule rather than through this.
                    clsMainControl.ctrMasterModule.ShowReadBasicResult();
                    clsMainControl.ctrMasterModule.ShowReadCorrectionResult();
                    clsMainControl.ctrMasterModule.ShowReadOpticalResult();
                    clsMainControl.ctrMasterModule.ShowReadPowerResult();
                    clsMainControl.ctrMasterModule.ShowReadQCWCorrectionResult();
                    clsMainControl.ctrMasterModule.ShowReadTempResult();
                }
            }
            catch (Exception ex)
            {
                // A malformed hex number stops the loop here. Entries patched on earlier lines
                // keep their new values.
                MessageBox.Show("解析数据失败" + ex.ToString());
            }
        }

        /// <summary>
        /// Requests a read of all parameters and waits for it to finish before asking where to
        /// save. It checks up to 12 times at 100 ms intervals on the calling thread, about 1.2 s in
        /// all. If no check succeeds, the method ends without a dialog or a message.
        /// </summary>
        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.InitReadAllPara();
            clsMainControl.ReadPara();
            for (int i = 0; i < 12; i++)
            {
                if ( clsMainControl.CheckReadParaResult( ) )
                {
                    SaveFileDialog saveFileDlg = new SaveFileDialog();
                    saveFileDlg.Title = "Save";
                    saveFileDlg.Filter = "rlp4200文件(.rlp4200)|*.rlp4200";
                    saveFileDlg.InitialDirectory = Application.StartupPath + "\\Parameter_LCM4200";
                    if ( saveFileDlg.ShowDialog() == DialogResult.OK )
                    {
                        try
                        {
                            writer = new StreamWriter(saveFileDlg.FileName, false);
                            for ( int k = 0 ; k < clsMainControl.readParaList.Count() ; k++ )
                            {
                                byte[] tempBytes = clsMainControl.readParaList[k];
                                // The four address bytes are rebuilt most significant first. For
                                // example, 00 04 00 22 gives 0x40022, which is written as
                                // "0x00040022", the 10-character key that loading expects.
                                int temp = tempBytes[0] * 16777216 + tempBytes[1] * 65536 + tempBytes[2] * 256 + tempBytes[3];
                                if ( clsMainControl.DataBuffer.ContainsKey( temp ) )
                                {
                                    string str1 = "0x" + Convert.ToString( temp , 16 ).PadLeft( 8 , '0' ).ToUpper();
                                    // Each of the four cached bytes becomes two upper-case hex
                                    // digits, so every value has exactly 8 characters after the
                                    // "=".
                                    string str2 = (
                                                  clsMainControl.DataBuffer[temp].readByts[0].ToString( "X2" ).PadLeft( 2 , '0' ).ToUpper()
                                                + clsMainControl.DataBuffer[temp].readByts[1].ToString( "X2" ).PadLeft( 2 , '0' ).ToUpper()
                                                + clsMainControl.DataBuffer[temp].readByts[2].ToString( "X2" ).PadLeft( 2 , '0' ).ToUpper()
                                                + clsMainControl.DataBuffer[temp].readByts[3].ToString( "X2" ).PadLeft( 2 , '0' ).ToUpper()
                                                );
                                    writer.WriteLine( str1 + "=" + str2 );
                                }
                            }
                            writer.Close();
                        }
                        catch
                        {
                            MessageBox.Show( clsMainControl.GetTitleName( TITLE_NAME.About_Title_SaveFail ) );
                            // A failed write returns at once, so the read-result form below is not
                            // shown.
                            return;
                        }
                        MessageBox.Show( clsMainControl.GetTitleName( TITLE_NAME.About_Title_SaveSuccess ) );
                    }

                    // This form opens whenever the read reported a failure, even if the save
                    // dialog was cancelled.
                    if ( !clsMainControl.bReadParaResultSuccess )
                    {
                        FormReadParaResult frm = new FormReadParaResult();
                        frm.ShowDialog();
                    }

                    // The loop stops after the first successful check, so the dialog appears at
                    // most once.
                    break;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Queues every parameter in the full read list with its cached value, unlike
        /// btnSetQCWPara_Click, which queues only the QCW addresses.
        /// </summary>
        private void btnSetAllPara_Click(object sender, EventArgs e)
        {
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            clsMainControl.InitReadAllPara();

            for ( int i = 0 ; i < clsMainControl.readParaList.Count() ; i++ )
            {
                byte[] tempBytes = clsMainControl.readParaList[i];
                // Each entry is 8 bytes: the 4 address bytes as they are in readParaList, followed
                // by the 4 cached value bytes. Addresses missing from DataBuffer are skipped.
                int temp = tempBytes[0] * 16777216 + tempBytes[1] * 65536 + tempBytes[2] * 256 + tempBytes[3];
                if ( clsMainControl.DataBuffer.ContainsKey( temp ) )
                {
                    PARA_INFO temppara_info = clsMainControl.DataBuffer[temp];

                    byte[] tempbytes = new byte[8];
                    tempbytes[0] = tempBytes[0];
                    tempbytes[1] = tempBytes[1];
                    tempbytes[2] = tempBytes[2];
                    tempbytes[3] = tempBytes[3];
                    tempbytes[4] = temppara_info.readByts[0];
                    tempbytes[5] = temppara_info.readByts[1];
                    tempbytes[6] = temppara_info.readByts[2];
                    tempbytes[7] = temppara_info.readByts[3];
                    clsMainControl.setParaList.Add( tempbytes );
                }
            }
            // bSetParaCondition is not checked here. Whether anything is shown depends only on the
            // detail list being empty or not.
            clsMainControl.InitSetParaDetailList();
            if ( clsMainControl.setParaDetailList.Count() == 0 )
            {
                MessageBox.Show( clsMainControl.GetTitleName( TITLE_NAME.MasterModule_Msg_NoChange ) );
            }
            else
            {
                FormSetParaDetail frm = new FormSetParaDetail();
                frm.ShowDialog();
            }
        }
        private void CtrMasterModule_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer-created components container along with the control when disposing
        /// is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
