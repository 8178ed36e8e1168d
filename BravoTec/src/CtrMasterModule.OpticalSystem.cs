/*
 * Reads and writes a device's correction tables and optical settings through the shared parameter
 * store in clsMainControl, and sends one-shot commands: clear an alarm, set a lock date, set a
 * password, set the clock, and reset or set the run-time counters. The set handlers follow one
 * sequence: raise bSetParaCondition, empty setParaList, queue each field by device 0x3e and a key,
 * then build setParaDetailList and open FormSetParaDetail. The optical read handler queues request
 * buffers, calls ReadPara and polls for completion. Each command handler builds a frame with
 * GetSendComm, clears its acknowledgement flag, sends the frame, then polls that flag for about
 * one second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using GalmeBex;
using CymeBex;

namespace BravoTec
{
    /// <summary>
    /// Obvevia LCM模块功能控制类
    /// </summary>
    public partial class CtrMasterModule : UserControl
    {
        //显示读取的修正参数
        private void ShowReadCorrectionResult()
        {
            // Fills the correction tab from values clsMainControl already holds and sends no
            // request itself, so it shows whatever the last read stored. Each box takes
            // GetParaValue for device 0x3e and one key. The box-to-key pairs must match the ones
            // in btnSetCorrectionPara_Click, or a value read into one box would be written back to
            // a different parameter.
            this.tbDCDCVoltageCoefficientPA.Text = clsMainControl.GetParaValue(0x3e, 0x6011d);

            //电压修正及功率修正
            this.tbPowerCorrectVoltagePer0.ForeColor = System.Drawing.Color.Black;
            // The black reset covers the 33 boxes of the first three tables, Per0 above included,
            // so any color change made to them does not outlast the fresh values. The DCDC box and
            // the PowerCorrectionPower and PowerCorrectionCurrent boxes further down are not
            // reset.
            this.tbPowerCorrectVoltagePer10.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer20.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer30.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer40.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer50.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer60.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer70.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer80.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer90.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectVoltagePer100.ForeColor = System.Drawing.Color.Black;

            this.tbPowerCorrectPowerPer0.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer10.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer20.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer30.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer40.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer50.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer60.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer70.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer80.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer90.ForeColor = System.Drawing.Color.Black;
            this.tbPowerCorrectPowerPer100.ForeColor = System.Drawing.Color.Black;

            //电功率与输出功率对应表
            this.tbCurrentElectricPower0.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower10.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower20.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower30.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower40.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower50.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower60.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower70.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower80.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower90.ForeColor = System.Drawing.Color.Black;
            this.tbCurrentElectricPower100.ForeColor = System.Drawing.Color.Black;

            // Within each table the keys differ only in the middle byte, which counts 0x00 to 0x0a
            // as the row goes 0, 10, … 100. For example, the Per30 row uses 0x60308 for voltage
            // and 0x60309 for power. Each voltage and power pair shares every byte but the last.
            this.tbPowerCorrectVoltagePer0.Text = clsMainControl.GetParaValue(0x3e, 0x60008);
            this.tbPowerCorrectPowerPer0.Text = clsMainControl.GetParaValue(0x3e, 0x60009);

            this.tbPowerCorrectVoltagePer10.Text = clsMainControl.GetParaValue(0x3e, 0x60108);
            this.tbPowerCorrectPowerPer10.Text = clsMainControl.GetParaValue(0x3e, 0x60109);

            this.tbPowerCorrectVoltagePer20.Text = clsMainControl.GetParaValue(0x3e, 0x60208);
            this.tbPowerCorrectPowerPer20.Text = clsMainControl.GetParaValue(0x3e, 0x60209);

            this.tbPowerCorrectVoltagePer30.Text = clsMainControl.GetParaValue(0x3e, 0x60308);
            this.tbPowerCorrectPowerPer30.Text = clsMainControl.GetParaValue(0x3e, 0x60309);

            this.tbPowerCorrectVoltagePer40.Text = clsMainControl.GetParaValue(0x3e, 0x60408);
            this.tbPowerCorrectPowerPer40.Text = clsMainControl.GetParaValue(0x3e, 0x60409);

            this.tbPowerCorrectVoltagePer50.Text = clsMainControl.GetParaValue(0x3e, 0x60508);
            this.tbPowerCorrectPowerPer50.Text = clsMainControl.GetParaValue(0x3e, 0x60509);

            this.tbPowerCorrectVoltagePer60.Text = clsMainControl.GetParaValue(0x3e, 0x60608);
            this.tbPowerCorrectPowerPer60.Text = clsMainControl.GetParaValue(0x3e, 0x60609);

            this.tbPowerCorrectVoltagePer70.Text = clsMainControl.GetParaValue(0x3e, 0x60708);
            this.tbPowerCorrectPowerPer70.Text = clsMainControl.GetParaValue(0x3e, 0x60709);

            this.tbPowerCorrectVoltagePer80.Text = clsMainControl.GetParaValue(0x3e, 0x60808);
            this.tbPowerCorrectPowerPer80.Text = clsMainControl.GetParaValue(0x3e, 0x60809);

            this.tbPowerCorrectVoltagePer90.Text = clsMainControl.GetParaValue(0x3e, 0x60908);
            this.tbPowerCorrectPowerPer90.Text = clsMainControl.GetParaValue(0x3e, 0x60909);

            this.tbPowerCorrectVoltagePer100.Text = clsMainControl.GetParaValue(0x3e, 0x60a08);
            this.tbPowerCorrectPowerPer100.Text = clsMainControl.GetParaValue(0x3e, 0x60a09);

            // This table uses the same middle-byte row index with 0x4 in front and 0x24 at the
            // end, so row 70 is 0x40724.
            this.tbCurrentElectricPower0.Text = clsMainControl.GetParaValue(0x3e, 0x40024);
            this.tbCurrentElectricPower10.Text = clsMainControl.GetParaValue(0x3e, 0x40124);
            this.tbCurrentElectricPower20.Text = clsMainControl.GetParaValue(0x3e, 0x40224);
            this.tbCurrentElectricPower30.Text = clsMainControl.GetParaValue(0x3e, 0x40324);
            this.tbCurrentElectricPower40.Text = clsMainControl.GetParaValue(0x3e, 0x40424);
            this.tbCurrentElectricPower50.Text = clsMainControl.GetParaValue(0x3e, 0x40524);
            this.tbCurrentElectricPower60.Text = clsMainControl.GetParaValue(0x3e, 0x40624);
            this.tbCurrentElectricPower70.Text = clsMainControl.GetParaValue(0x3e, 0x40724);
            this.tbCurrentElectricPower80.Text = clsMainControl.GetParaValue(0x3e, 0x40824);
            this.tbCurrentElectricPower90.Text = clsMainControl.GetParaValue(0x3e, 0x40924);
            this.tbCurrentElectricPower100.Text = clsMainControl.GetParaValue(0x3e, 0x40a24);



           
            // These 22 boxes are numbered 0 to 10 instead of by percentage, but they keep the same
            // middle-byte row index. For example, Power3 reads 0x40318 and Current3 reads 0x60319.
            this.tbPowerCorrectionPower0.Text = clsMainControl.GetParaValue(0x3e, 0x40018);
            this.tbPowerCorrectionPower1.Text = clsMainControl.GetParaValue(0x3e, 0x40118);
            this.tbPowerCorrectionPower2.Text = clsMainControl.GetParaValue(0x3e, 0x40218);
            this.tbPowerCorrectionPower3.Text = clsMainControl.GetParaValue(0x3e, 0x40318);
            this.tbPowerCorrectionPower4.Text = clsMainControl.GetParaValue(0x3e, 0x40418);
            this.tbPowerCorrectionPower5.Text = clsMainControl.GetParaValue(0x3e, 0x40518);
            this.tbPowerCorrectionPower6.Text = clsMainControl.GetParaValue(0x3e, 0x40618);
            this.tbPowerCorrectionPower7.Text = clsMainControl.GetParaValue(0x3e, 0x40718);
            this.tbPowerCorrectionPower8.Text = clsMainControl.GetParaValue(0x3e, 0x40818);
            this.tbPowerCorrectionPower9.Text = clsMainControl.GetParaValue(0x3e, 0x40918);
            this.tbPowerCorrectionPower10.Text = clsMainControl.GetParaValue(0x3e, 0x40a18);
            this.tbPowerCorrectionCurrent0.Text = clsMainControl.GetParaValue(0x3e, 0x60019);
            this.tbPowerCorrectionCurrent1.Text = clsMainControl.GetParaValue(0x3e, 0x60119);
            this.tbPowerCorrectionCurrent2.Text = clsMainControl.GetParaValue(0x3e, 0x60219);
            this.tbPowerCorrectionCurrent3.Text = clsMainControl.GetParaValue(0x3e, 0x60319);
            this.tbPowerCorrectionCurrent4.Text = clsMainControl.GetParaValue(0x3e, 0x60419);
            this.tbPowerCorrectionCurrent5.Text = clsMainControl.GetParaValue(0x3e, 0x60519);
            this.tbPowerCorrectionCurrent6.Text = clsMainControl.GetParaValue(0x3e, 0x60619);
            this.tbPowerCorrectionCurrent7.Text = clsMainControl.GetParaValue(0x3e, 0x60719);
            this.tbPowerCorrectionCurrent8.Text = clsMainControl.GetParaValue(0x3e, 0x60819);
            this.tbPowerCorrectionCurrent9.Text = clsMainControl.GetParaValue(0x3e, 0x60919);
            this.tbPowerCorrectionCurrent10.Text = clsMainControl.GetParaValue(0x3e, 0x60a19);
        }

        /// <summary>
        /// bSetParaCondition is raised and setParaList emptied before anything is queued, so the
        /// check at the end reflects only this click. Only the SetTextBoxPara and SetValuePara
        /// calls run between this line and that check, so they are what can lower the flag.
        /// </summary>
        private void btnSetCorrectionPara_Click(object sender, EventArgs e)
        {
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            // Every box is queued under the same device and key that ShowReadCorrectionResult
            // reads it from, so a read followed by a set sends each value back to the parameter it
            // came from.
            clsMainControl.SetTextBoxPara(this.tbDCDCVoltageCoefficientPA, 0x3e, 0x6011d);

            //电压修正及功率修正
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer0, 0x3e, 0x60008);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer10, 0x3e, 0x60108);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer20, 0x3e, 0x60208);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer30, 0x3e, 0x60308);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer40, 0x3e, 0x60408);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer50, 0x3e, 0x60508);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer60, 0x3e, 0x60608);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer70, 0x3e, 0x60708);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer80, 0x3e, 0x60808);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer90, 0x3e, 0x60908);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectVoltagePer100, 0x3e, 0x60a08);

            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer0, 0x3e, 0x60009);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer10, 0x3e, 0x60109);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer20, 0x3e, 0x60209);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer30, 0x3e, 0x60309);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer40, 0x3e, 0x60409);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer50, 0x3e, 0x60509);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer60, 0x3e, 0x60609);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer70, 0x3e, 0x60709);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer80, 0x3e, 0x60809);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer90, 0x3e, 0x60909);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectPowerPer100, 0x3e, 0x60a09);

            //电功率与输出功率对应表
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower0, 0x3e, 0x40024);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower10, 0x3e, 0x40124);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower20, 0x3e, 0x40224);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower30, 0x3e, 0x40324);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower40, 0x3e,0x40424);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower50, 0x3e,0x40524);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower60, 0x3e,0x40624);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower70, 0x3e,0x40724);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower80, 0x3e,0x40824);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower90, 0x3e,0x40924);
            clsMainControl.SetTextBoxPara(this.tbCurrentElectricPower100, 0x3e,0x40a24);

           

            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower0, 0x3e, 0x40018);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower1, 0x3e, 0x40118);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower2, 0x3e, 0x40218);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower3, 0x3e, 0x40318);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower4, 0x3e, 0x40418);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower5, 0x3e, 0x40518);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower6, 0x3e, 0x40618);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower7, 0x3e, 0x40718);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower8, 0x3e,0x40818); 
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower9, 0x3e,0x40918);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionPower10, 0x3e, 0x40a18);

            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent0, 0x3e, 0x60019);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent1, 0x3e, 0x60119);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent2, 0x3e, 0x60219);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent3, 0x3e, 0x60319);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent4, 0x3e, 0x60419);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent5, 0x3e, 0x60519);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent6, 0x3e, 0x60619);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent7, 0x3e, 0x60719);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent8, 0x3e, 0x60819);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent9, 0x3e, 0x60919);
            clsMainControl.SetTextBoxPara(this.tbPowerCorrectionCurrent10, 0x3e, 0x60a19);

            // These two entries queue a fixed value of 11 under keys 0x40015 and 0x40115, which
            // have no box on the form. They go into setParaList on every click, alongside the box
            // values.
            clsMainControl.SetValuePara(11, 0x3e, 0x40015);
            clsMainControl.SetValuePara(11, 0x3e, 0x40115);

            if (clsMainControl.bSetParaCondition == true)
            {
                // InitSetParaDetailList builds setParaDetailList from the queued entries. A count
                // of zero is reported as "no change" and nothing is shown. Otherwise
                // FormSetParaDetail opens modally, and this handler does not return until that
                // form is closed.
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FormSetParaDetail formSetParaDetail = new FormSetParaDetail();
                    formSetParaDetail.ShowDialog();
                }
            }
            else
            {
                // Reached when a queuing call lowered the flag. Only the error message is shown
                // and the detail form never opens.
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }

        }


        //读取光路参数
        private List<byte[]> InitReadOpticalParaList()
        {
            // Builds one read request per key, 12 in all, in the order they are added. This list
            // is handed to InitReadParaList before ReadPara runs. It includes 0x70005, the single
            // word whose bits drive every detect button on the optical tab.
            List<byte[]> paraList = new List<byte[]>();


            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x12));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x112));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x212));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x312));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x13));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x60014));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x60114));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x6001e));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x6011e));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x1f));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x11f));
            paraList.Add(clsMainControl.GetSingleReadBuffer(0x3e, 0x70005));

            return paraList;
        }

        private void btnReadOpticalPara_Click(object sender, EventArgs e)
        {
            // The success flag is raised before the read starts, so after completion a true value
            // means nothing during this read lowered it. A false value sends the user to the
            // per-parameter result form.
            clsMainControl.bReadParaResultSuccess = true;

            clsMainControl.InitReadParaList(InitReadOpticalParaList());

            clsMainControl.ReadPara();
            // Polls up to 12 times with 100 ms sleeps, about 1.2 seconds, blocking the UI thread.
            // Once CheckReadParaResult reports done, the values are shown either way. If any
            // parameter failed, FormReadParaResult also opens. If the check never passes, the loop
            // ends with no message and the boxes keep their old text.
            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        ShowReadOpticalResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        ShowReadOpticalResult();
                        FormReadParaResult form_read = new FormReadParaResult();                        
                        form_read.ShowDialog();
                    }
                    return;
                }
                System.Threading.Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Copies stored optical values into the boxes and buttons without contacting the device.
        /// The box-to-key pairs mirror the SetTextBoxPara calls in btnSetOpticalPara_Click.
        /// </summary>
        private void ShowReadOpticalResult()
        {
            //功率放大器
            this.tbPowerAmplifierMCP2.Text = clsMainControl.GetParaValue(0x3e, 0x112);
            //反射光放大器
            this.tbReflexAmplifierMCP1.Text = clsMainControl.GetParaValue(0x3e, 0x212);
            this.tbReflexAmplifierMCP2.Text = clsMainControl.GetParaValue(0x3e, 0x312);
            //给定电功率下限
            this.tbPowerLowLimit.Text = clsMainControl.GetParaValue(0x3e, 0x13);
            this.tbEmissionProtectVoltage2.Text = clsMainControl.GetParaValue(0x3e, 0x60114);
            //高反射保护报警基准
            this.tbHighReflectProtectBaseline1.Text = clsMainControl.GetParaValue(0x3e, 0x6001e);
            this.tbHighReflectProtectBaseline2.Text = clsMainControl.GetParaValue(0x3e, 0x6011e);
            //高反电功率探测时间
            this.tbHighReflexProtectTime1.Text = clsMainControl.GetParaValue(0x3e, 0x1f);
            this.tbHighReflexProtectTime2.Text = clsMainControl.GetParaValue(0x3e, 0x11f);

            // Each SetMyBtnState call sets one button from the bit numbered by its last argument
            // in parameter 0x70005. The bits used are 1, 3, 4, 5, 8 to 15 and 25. They must stay
            // identical to the bit numbers in the matching SetBitPara calls, or a button would
            // display one bit and write another.
            clsMainControl.SetMyBtnState(this.myBtnPowerDetect2, 0x3e,0x70005, 3);           //第2功率放大器位置识别
            clsMainControl.SetMyBtnState(this.myBtnEmissionDetect2, 0x3e, 0x70005, 1);       //第2发射保护电压识别                

            clsMainControl.SetMyBtnState(this.myBtnHighReflexDetect1, 0x3e, 0x70005, 4);    //第1高反射保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnHighReflexDetect2, 0x3e, 0x70005, 5);   //第2高反射保护报警识别

            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect1, 0x3e, 0x70005, 8);      //第1散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect2, 0x3e, 0x70005, 9);      //第2散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect3, 0x3e, 0x70005, 10);      //第3散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect4, 0x3e, 0x70005, 11);      //第4散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect5, 0x3e, 0x70005, 12);      //第5散射光保护报警识别 
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect6, 0x3e, 0x70005, 13);      //第6散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect7, 0x3e, 0x70005, 14);      //第7散射光保护报警识别
            clsMainControl.SetMyBtnState(this.myBtnScatteredLightDetect8, 0x3e, 0x70005, 15);      //第8散射光保护报警识别

            clsMainControl.SetMyBtnState(this.myBtnLaserLeakDetect2, 0x3e, 0x70005, 25);      //主控制板急停识别


        }

        private void btnSetOpticalPara_Click(object sender, EventArgs e)
        {
            // Follows the same queue-then-confirm sequence as btnSetCorrectionPara_Click, starting
            // from a raised flag and an empty list.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            clsMainControl.SetTextBoxPara(this.tbPowerAmplifierMCP2, 0x3e, 0x112);
            clsMainControl.SetTextBoxPara(this.tbReflexAmplifierMCP1, 0x3e, 0x212);
            clsMainControl.SetTextBoxPara(this.tbReflexAmplifierMCP2, 0x3e, 0x312);
            clsMainControl.SetTextBoxPara(this.tbPowerLowLimit, 0x3e, 0x13);
            clsMainControl.SetTextBoxPara(this.tbEmissionProtectVoltage2, 0x3e, 0x60114);
            clsMainControl.SetTextBoxPara(this.tbHighReflectProtectBaseline1, 0x3e, 0x6001e);
            clsMainControl.SetTextBoxPara(this.tbHighReflectProtectBaseline2, 0x3e, 0x6011e);
            clsMainControl.SetTextBoxPara(this.tbHighReflexProtectTime1, 0x3e, 0x1f);
            clsMainControl.SetTextBoxPara(this.tbHighReflexProtectTime2, 0x3e, 0x11f);
        

            // All thirteen buttons write into bits of the same parameter 0x70005. Each call passes
            // the button's Checked state and its bit number, matching the bits read in
            // ShowReadOpticalResult.
            clsMainControl.SetBitPara(this.myBtnPowerDetect2.Checked, 0x3e, 0x70005, 3);     //第2功率放大器位置识别
            clsMainControl.SetBitPara(this.myBtnEmissionDetect2.Checked, 0x3e, 0x70005, 1);   //第2发射保护电压识别           
            
            clsMainControl.SetBitPara(this.myBtnHighReflexDetect1.Checked, 0x3e,0x70005,4);    //第1高反射保护报警识别
            clsMainControl.SetBitPara(this.myBtnHighReflexDetect2.Checked, 0x3e,0x70005,5);   //第2高反射保护报警识别
            
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect1.Checked,0x3e,0x70005,8);      //第1散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect2.Checked,0x3e,0x70005,9);      //第2散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect3.Checked,0x3e,0x70005,10);      //第3散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect4.Checked,0x3e,0x70005,11);      //第4散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect5.Checked,0x3e,0x70005,12);      //第5散射光保护报警识别 
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect6.Checked,0x3e,0x70005,13);      //第6散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect7.Checked,0x3e,0x70005,14);      //第7散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnScatteredLightDetect8.Checked,0x3e,0x70005,15);      //第8散射光保护报警识别
            clsMainControl.SetBitPara(this.myBtnLaserLeakDetect2.Checked, 0x3e, 0x70005, 25);      //主控制板急停识别


            // This tail is identical to the correction setter: an error message if the flag was
            // lowered, "no change" if the detail list is empty, and otherwise the modal
            // confirmation form.
            if (clsMainControl.bSetParaCondition == true)
            {
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    FormSetParaDetail formSetParaDetail = new FormSetParaDetail();
                    formSetParaDetail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ParaError));
            }

         }

        //清除报警
        private void btnClearFiberBrokeAlarm_Click(object sender, EventArgs e)
        {
            // Command 0x74 is built with no payload, addressed to iCommAddress. The
            // acknowledgement flag is lowered before sending, so only a reply that arrives after
            // this send can raise it.
            string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x74, null, 0);
            clsMainControl.bMasterRecClearFiberAlarm = false;
            // Each command in this file is turned into bytes with UTF-7 before sending.
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
            // Waits up to 100 times 10 ms, about one second, on the UI thread. Nothing in the loop
            // raises the flag, so it can only change from elsewhere while this thread sleeps.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bMasterRecClearFiberAlarm == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearSuccess));
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearFailure));

        }

        //设置工厂模式
        private void btnSetExfactoryMode_Click(object sender, EventArgs e)
        {
            // The year is sent as a single byte offset from 2000. Years before 2000 are rejected
            // here, while an offset above 255 is truncated to its low byte by the unchecked cast.
            if (dtpLockDate.Value.Year < 2000)
            {
                 MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_InvalidTime));
            }
            else
            {
                byte[] data = new byte[3];
                // The payload is three bytes: year offset, month and day. DateTime keeps month
                // within 1 to 12 and day within 1 to 31, so Convert.ToByte cannot throw on them.
                data[0] = (byte)(dtpLockDate.Value.Year - 2000);
                data[1] = Convert.ToByte(dtpLockDate.Value.Month);
                data[2] = Convert.ToByte(dtpLockDate.Value.Day);
                string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x42,data, data.Count());
                // Lowered before sending, so a stale acknowledgement from an earlier request
                // cannot be taken as success.
                clsMainControl.bRecSetUserMode = false;
                clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
                for (int i = 0; i < 100; i++)
                {
                    if (clsMainControl.bRecSetUserMode == true)
                    {
                         MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                         return;
                    }
                    System.Threading.Thread.Sleep(10);
                }
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
            }
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // Checks run in this order on trimmed text: mismatch, empty, longer than 16, then
            // conversion. If both boxes hold only spaces, they pass the match test and are caught
            // as empty.
            if (tbPassword.Text.Trim() != tbPasswordAgain.Text.Trim())
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassError));
                return;
            }
            if (tbPassword.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassNull));
                return;
            }
            if (tbPassword.Text.Trim().Length > 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassLengthError));
                return;
            }

            // StrToHexByte2 fills this 8-byte buffer through ref. The 16-character limit above is
            // twice the buffer size. If the conversion returns false, a format error is shown and
            // nothing is sent.
            byte[] btArray = new byte[8];
            if (clsMainControl.StrToHexByte2(tbPassword.Text.Trim(), ref btArray) == false)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_PassFormatError));
                return;
            }
            else
            {
                // All 8 bytes of the buffer are sent whatever the password length. The boxes are
                // cleared only on acknowledgement, so after a failure the user can retry without
                // retyping.
                string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x37, btArray, btArray.Count());
                clsMainControl.bRecSetPassword = false;
                clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
                for (int i = 0; i < 100; i++)
                {
                    if (clsMainControl.bRecSetPassword == true)
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                        tbPassword.Clear();
                        tbPasswordAgain.Clear();
                        return;
                    }
                    System.Threading.Thread.Sleep(10);
                }
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));

            }
        }

        private void btnReadComputerTime_Click(object sender, EventArgs e)
        {
            // Loads the computer's local clock into the picker only. The device is not touched
            // until the set button is pressed.
            dtpSetLaserTime.Value = System.DateTime.Now;
        }

        private void btnSetLaserTime_Click(object sender, EventArgs e)
        {
            // Uses the same year-offset rule as the lock date, since the year again travels as one
            // byte offset from 2000.
            if (dtpSetLaserTime.Value.Year < 2000)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_InvalidTime));
                return;
            }
            //操作需要时间权限
            clsMainControl.bSetParaPermission = true;  
            // bSetParaPermission is raised before sending, and the loop below treats a drop to
            // false as a permission refusal. The payload is six bytes: year offset, month, day,
            // hour, minute and second.
            byte[] data = new byte[6];
            data[0] = (byte)(dtpSetLaserTime.Value.Year - 2000);
            data[1] = Convert.ToByte(dtpSetLaserTime.Value.Month);
            data[2] = Convert.ToByte(dtpSetLaserTime.Value.Day);
            data[3] = Convert.ToByte(dtpSetLaserTime.Value.Hour);
            data[4] = Convert.ToByte(dtpSetLaserTime.Value.Minute);
            data[5] = Convert.ToByte(dtpSetLaserTime.Value.Second);

            string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x39, data, data.Count());
            clsMainControl.bRecSetLaserTime = false;
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
            // The permission flag is checked before the acknowledgement flag on each pass. A
            // refusal is therefore reported as a limit error even if an acknowledgement also
            // arrived.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bSetParaPermission == false)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_LimitError));
                    return;
                }
                if (clsMainControl.bRecSetLaserTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
        }

        //清零时间
        private void btnResetLaserUseTime_Click(object sender, EventArgs e)
        {
            // Command 0x70 carries no payload. Its success is signalled only by
            // bRecClearLaserWorkTime rising within about one second.
            string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x70, null, 0);
            clsMainControl.bRecClearLaserWorkTime = false;
           
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecClearLaserWorkTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearSuccess));
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ClearFailure));
        }

        //设置时间
        private void btnSetLaserUseTime_Click(object sender, EventArgs e)
        {
            int iPowerOnHours ;
            int iPowerOnMinutes ;
            int iPowerOnSeconds ;
            int iEmissionOnHours ;
            int iEmissionOnMinutes ;
            int iEmissionOnSeconds ;

            // All six fields must parse as int, or InvalidTime is shown. TryParse accepts a
            // leading sign, so negative field values get past this check.
            if (int.TryParse(tbPowerOnHours.Text, out iPowerOnHours) == false ||
               int.TryParse(tbPowerOnMinutes.Text, out iPowerOnMinutes) == false ||
               int.TryParse(tbPowerOnSeconds.Text,out iPowerOnSeconds) == false ||
               int.TryParse(tbEmissionOnHours.Text, out iEmissionOnHours) == false||
               int.TryParse(tbEmissionOnMinutes.Text, out iEmissionOnMinutes) == false||
               int.TryParse(tbEmissionOnSeconds.Text, out iEmissionOnSeconds) == false)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_InvalidTime));
                return;
            }

            // The 3600L and 60L constants force long arithmetic, so large hour values cannot
            // overflow int. For example, 1 h 2 min 3 s gives 3723 seconds.
            long iPowerOnSecond = iPowerOnHours * 3600L + iPowerOnMinutes * 60L + iPowerOnSeconds;
            long iEmissionOnSecond = iEmissionOnHours * 3600L + iEmissionOnMinutes * 60L + iEmissionOnSeconds;
            // Only the totals are range-checked, each against 0 to uint.MaxValue. Fields are not
            // limited on their own, so 0 h 90 min 0 s is accepted as 5400 seconds.
            if (iPowerOnSecond < 0 || iPowerOnSecond > uint.MaxValue ||
                iEmissionOnSecond < 0 || iEmissionOnSecond > uint.MaxValue)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_InvalidTime));
                return;
            }

            
            byte[] data = new byte[8];
            byte[] btPowerOnArray = new byte[4];
            byte[] btEmissionOnArray= new byte[4];
            // BitConverter returns bytes in host order. Copying indices 3 down to 0 puts the most
            // significant byte first on a little-endian host. For example, 3723 is 0x00000E8B and
            // becomes 00 00 0E 8B in data[0..3]. The emission total fills data[4..7] the same way.
            btPowerOnArray = BitConverter.GetBytes(Convert.ToUInt32(iPowerOnSecond));
            btEmissionOnArray = BitConverter.GetBytes(Convert.ToUInt32(iEmissionOnSecond));
            data[0] = btPowerOnArray[3];
            data[1] = btPowerOnArray[2];
            data[2] = btPowerOnArray[1];
            data[3] = btPowerOnArray[0];
            data[4] = btEmissionOnArray[3];
            data[5] = btEmissionOnArray[2];
            data[6] = btEmissionOnArray[1];
            data[7] = btEmissionOnArray[0];
            // Command 0x69 carries the 8-byte payload: power-on seconds, then emission seconds.
            // The flag is lowered just before sending so only a fresh reply counts.
            string strComm = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x69, data, data.Count());
            clsMainControl.bRecSetLaserWorkTime = false;
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(strComm));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetLaserWorkTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                    return;
                }
                System.Threading.Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
        }

        
       
    }
}
