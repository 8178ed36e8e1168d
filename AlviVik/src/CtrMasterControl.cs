/*
 * Reads and writes two groups of master parameters through the shared clsMainControl: a power
 * display correction table of 11 voltage and 11 power points, and a power linear correction table
 * whose size depends on the selected mode. A read installs a parameter list and calls ReadPara. It
 * then polls CheckReadParaResult on the UI thread, with DoEvents and 100 ms sleeps, before
 * ShowReadPowerDisplayResult copies the values into the text boxes. Each write handler first sets
 * bSetParaCondition to true and clears setParaList, then queues every relevant box with
 * SetTextBoxPara, and only after that checks the flag. If the flag held, InitSetParaDetailList
 * builds the detail list, and either a no-change message or FormSetParaDetail follows; otherwise a
 * parameter error message is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using System.Security.Cryptography;
namespace AlviVik
{
    public partial class CtrMasterControl : UserControl
    {
        /// <summary>
        /// Performs one blocking read of the power display parameters and refreshes the 22 text
        /// boxes. With bShowMsg false the boxes are still filled, but neither the success message
        /// nor the result form appears. The method returns nothing, so a caller cannot tell
        /// success, failure or timeout apart by its result.
        /// </summary>
        public void ReadPowerDisplayPara(bool bShowMsg)
        {
            // Set before the read starts, so the success branch below is taken unless the flag is
            // cleared during this read. A false left behind by an earlier read cannot reach the
            // check.
            clsMainControl.bReadParaResultSuccess = true;

            // ReadPara takes no arguments, so the parameters to read are supplied only through
            // this preceding InitReadParaList call. Swapping the two lines would start the read
            // before this list is in place.
            clsMainControl.InitReadParaList(InitReadPowerDisplayParaList());
            // The outcome is learned only through the polling loop below; nothing here looks at a
            // return value from ReadPara.
            clsMainControl.ReadPara();

            // The number of passes is timeout / 100 + 2, using integer division, which matches the
            // 100 ms sleep per pass. With 3000 that gives 30 + 2 = 32 passes, about 3.2 s of
            // sleeping; 250 gives 2 + 2 = 4, and 0 still gives 2. If no pass sees a result, the
            // loop ends and the method returns without touching the boxes or showing any message,
            // even with bShowMsg true.
            for (int i = 0; i < clsMainControl.iManualReadParaTimeOut / 100 + 2; i++)
            {
                // Pumps the window message queue so the control repaints and keeps responding
                // while it waits. Any events queued meanwhile, button clicks included, run here on
                // this same thread before the result is checked.
                Application.DoEvents();

                // Only a true return ends the wait. Whether the read worked is then taken from
                // bReadParaResultSuccess, not from this return value.
                if (clsMainControl.CheckReadParaResult())
                {
                    // This is the flag set to true at the top of the method; if it is still true
                    // once the result is in, the read counts as a success.
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // Success path: the boxes are filled from the values now held for
                        // MASTER_PARA.
                        ShowReadPowerDisplayResult();

                        // The success text is looked up through GetLang with the
                        // Main_Msg_ReadSuccess key rather than written here, and is shown only
                        // when the caller asked for messages.
                        if (bShowMsg)
                            MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ReadSuccess));
                    }
                    else
                    {
                        // The boxes are refreshed on failure as well, so they show whatever
                        // GetParaValue returns after the failed read instead of keeping their old
                        // text.
                        ShowReadPowerDisplayResult();

                        if (bShowMsg)
                        {
                            // On failure a modal FormReadParaResult takes the place of the plain
                            // message box; ShowDialog blocks this method until the user closes it.
                            FormReadParaResult form = new FormReadParaResult();
                            form.ShowDialog();
                        }
                    }
                    // Returning here stops the polling as soon as a result is seen. The sleep
                    // below is skipped, and no later pass can repeat the display or the message.
                    return;
                }

                // Blocks the UI thread for 100 ms between checks; the DoEvents call at the top of
                // the next pass then handles whatever queued up during the sleep.
                Thread.Sleep(100);

            }
        }

        /// <summary>
        /// Button entry point; it always passes true, so a manual read always reports its outcome
        /// to the user.
        /// </summary>
        private void btnReadPowerDisplayPara_Click(object sender, EventArgs e)
        {
            ReadPowerDisplayPara(true);
        }
        /// <summary>
        /// Eleven boxes for the power column of the display correction table, one per step of 10
        /// from 0 to 100. Each is paired with the POWER_DISPLAY id of the same suffix in both the
        /// show and the set methods.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection100;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection70;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection30;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection80;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection50;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection10;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection90;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection60;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection20;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection40;
        private System.Windows.Forms.TextBox tbPowerDisplayPowerCorrection0;
        /// <summary>
        /// Eleven boxes for the voltage column, paired with the VOLTAGE_DISPLAY ids of the same
        /// suffix. Declaration order has no effect, since the methods below name each box directly.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection0;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection100;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection40;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection70;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection20;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection30;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection60;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection80;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection90;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection50;
        private System.Windows.Forms.TextBox tbPowerDisplayVoltageCorrection10;
        /// <summary>
        /// Copies the 22 display correction values held under MASTER_PARA into their boxes,
        /// overwriting anything the user had typed there. ReadPowerDisplayPara calls it after every
        /// read that reports a result, whether that read succeeded or failed.
        /// </summary>
        public void ShowReadPowerDisplayResult()
        {
            // Voltage points come first, 0 through 100 in steps of 10. Each line uses the id whose
            // suffix matches the box name; a mismatched pair would put one point's value into
            // another point's box.
            this.tbPowerDisplayVoltageCorrection0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_0);
            this.tbPowerDisplayVoltageCorrection10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_10);
            this.tbPowerDisplayVoltageCorrection20.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_20);
            this.tbPowerDisplayVoltageCorrection30.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_30);
            this.tbPowerDisplayVoltageCorrection40.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_40);
            this.tbPowerDisplayVoltageCorrection50.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_50);
            this.tbPowerDisplayVoltageCorrection60.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_60);
            this.tbPowerDisplayVoltageCorrection70.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_70);
            this.tbPowerDisplayVoltageCorrection80.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_80);
            this.tbPowerDisplayVoltageCorrection90.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_90);
            this.tbPowerDisplayVoltageCorrection100.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_100);

            // Power points, following the same pattern with 11 assignments from POWER_DISPLAY_0 to
            // POWER_DISPLAY_100.
            this.tbPowerDisplayPowerCorrection0.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_0);
            this.tbPowerDisplayPowerCorrection10.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_10);
            this.tbPowerDisplayPowerCorrection20.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_20);
            this.tbPowerDisplayPowerCorrection30.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_30);
            this.tbPowerDisplayPowerCorrection40.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_40);
            this.tbPowerDisplayPowerCorrection50.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_50);
            this.tbPowerDisplayPowerCorrection60.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_60);
            this.tbPowerDisplayPowerCorrection70.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_70);
            this.tbPowerDisplayPowerCorrection80.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_80);
            this.tbPowerDisplayPowerCorrection90.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_90);
            this.tbPowerDisplayPowerCorrection100.Text = clsMainControl.GetParaValue((int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_100);
        }

        /// <summary>
        /// Queues all 22 display correction boxes as one batch. FormSetParaDetail opens only when
        /// every box leaves bSetParaCondition true and InitSetParaDetailList yields at least one
        /// entry.
        /// </summary>
        private void btnSetPowerDisplayPara_Click(object sender, EventArgs e)
        {
            // Reset at the start of every press. If any SetTextBoxPara call below clears it, the
            // check after them sees false, and the whole batch ends in the parameter error
            // message, including the boxes that did pass.
            clsMainControl.bSetParaCondition = true;
            // Clearing first keeps entries queued by an earlier press, or by the linear correction
            // handler that uses the same setParaList, out of this batch.
            clsMainControl.setParaList.Clear();

            // Each call pairs a box with its VOLTAGE_DISPLAY id. All 22 calls run even after a bad
            // value, because nothing between them tests the flag.
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection0, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_0);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection10, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_10);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection20, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_20);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection30, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_30);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection40, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_40);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection50, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_50);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection60, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_60);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection70, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_70);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection80, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_80);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection90, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_90);
            clsMainControl.SetTextBoxPara(tbPowerDisplayVoltageCorrection100, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.VOLTAGE_DISPLAY_100);

            // Power column, using the same suffix pairing as ShowReadPowerDisplayResult, so a
            // value read into a box goes back under the same id.
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection0, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_0);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection10, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_10);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection20, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_20);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection30, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_30);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection40, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_40);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection50, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_50);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection60, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_60);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection70, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_70);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection80, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_80);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection90, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_90);
            clsMainControl.SetTextBoxPara(tbPowerDisplayPowerCorrection100, (int)PARA_TYPE.MASTER_PARA, CHANNEL_CORRECTION.POWER_DISPLAY_100);

            // Read once, only after every box has been queued, so the result covers the whole
            // batch.
            if (clsMainControl.bSetParaCondition)
            {
                // Builds setParaDetailList from the setParaList just queued. It has to run after
                // the queueing calls and before the count check below.
                clsMainControl.InitSetParaDetailList();

                // Zero entries leads to the MasterModule_Msg_NoChange text, so FormSetParaDetail
                // never opens with an empty detail list.
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetLang(LANG_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    // Modal; the handler waits here until the form closes and then ends.
                    FormSetParaDetail form = new FormSetParaDetail();
                    form.ShowDialog();
                }
            }
            else
            {
                // Reached when any SetTextBoxPara call left bSetParaCondition false. In that case
                // setParaDetailList is not rebuilt for this press.
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.MasterModule_Msg_ParaError));
            }
        }

        /// <summary>
        /// The handler has an empty body, so clicking this button has no effect.
        /// </summary>
        private void btnShowPowerLinearCruve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Queues the power linear correction points in one of three layouts chosen by
        /// cbxPowerLinearMode. It then runs the same flag check, detail-list build and dialog as
        /// btnSetPowerDisplayPara_Click. The same set power box goes to a different parameter id
        /// depending on the mode.
        /// </summary>
        private void btnSetPowerLinearPara_Click(object sender, EventArgs e)
        {
            // Same reset as the display handler: the flag goes to true and the shared list is
            // emptied, both before any box is queued.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();

            // SelectedIndex is -1 when nothing is selected. That value, and any index above 2,
            // matches no case, so nothing is queued, the flag stays true, and control goes on to
            // InitSetParaDetailList with an empty setParaList.
            switch (cbxPowerLinearMode.SelectedIndex)
            {
                // Mode 0 queues only the 11 continuous and 11 QCW set-power boxes. It queues no
                // target powers and no point count. The continuous ids run 7, 263, 519 and so on, each 256 above the
                // last, so point k is 7 + 256 * k; point 10 is 7 + 2560 = 2567.
                case 0:
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection0);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection10);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection20);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection30);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection40);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection50);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection60);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection70);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection80);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection90);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.PowerLinearCorrection100);

                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection0);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection10);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection20);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection30);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection40);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection50);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection60);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection70);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection80);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection90);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, (int)MASTER_ID.QCWPowerLinearCorrection100);
                    break;
                // Mode 1 handles 11 points. Unlike mode 0, it writes through
                // POWER_LINEAR_CORRECTION ids, and it also queues the target powers and both point
                // counts.
                case 1:
                    // The point counts are fixed strings, not read from a box, and are queued
                    // whatever the boxes hold. "11" matches the eleven boxes, indices 0 to 10,
                    // queued in each group below; changing that range means changing this string
                    // with it. The continuous and QCW counts get the same value.
                    clsMainControl.SetParaValue("11", (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER);
                    clsMainControl.SetParaValue("11", (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER_QCW);

                    // Target powers 0 to 10. Mode 0 does not queue these boxes at all, so edits to
                    // them take part only in modes 1 and 2.
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10);

                    // Set powers 0 to 10: the boxes that mode 0 queues under
                    // MASTER_ID.PowerLinearCorrection ids go here under POWER_LINEAR_SET_POWER ids
                    // instead.
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10);

                    // QCW set powers 0 to 10. There are no QCW target power boxes, so the QCW side
                    // gets only a point count and set powers.
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10);
                    break;

                // Mode 2 handles 32 points, indices 0 to 31, in the same three groups as mode 1.
                case 2:
                    // "32" equals the number of boxes queued per group below, 0 through 31. Adding
                    // or removing a box in this case needs this string, and the QCW one, changed
                    // to match.
                    clsMainControl.SetParaValue("32", (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER);
                    clsMainControl.SetParaValue("32", (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POINT_NUMBER_QCW);

                    // Boxes 0 to 10 of each group are shared with mode 1 and queued there under
                    // the same ids. Boxes 11 to 31 are read only in this mode.
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_10);
                    // Target powers 11 to 31 have no counterpart in modes 0 and 1.
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower11, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_11);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower12, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_12);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower13, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_13);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower14, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_14);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower15, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_15);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower16, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_16);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower17, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_17);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower18, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_18);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower19, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_19);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower20, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_20);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower21, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_21);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower22, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_22);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower23, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_23);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower24, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_24);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower25, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_25);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower26, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_26);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower27, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_27);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower28, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_28);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower29, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_29);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower30, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_30);
                    clsMainControl.SetTextBoxPara(tbPowerLinearTargetPower31, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_TARGET_POWER_31);

                    // Continuous set powers 0 to 31, 32 calls in all, matching the count queued
                    // for POINT_NUMBER.
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_10);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower11, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_11);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower12, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_12);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower13, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_13);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower14, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_14);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower15, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_15);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower16, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_16);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower17, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_17);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower18, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_18);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower19, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_19);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower20, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_20);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower21, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_21);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower22, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_22);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower23, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_23);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower24, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_24);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower25, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_25);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower26, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_26);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower27, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_27);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower28, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_28);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower29, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_29);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower30, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_30);
                    clsMainControl.SetTextBoxPara(tbPowerLinearSetPower31, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.POWER_LINEAR_SET_POWER_31);

                    // QCW set powers 0 to 10 here and 11 to 31 after the blank line make 32 calls,
                    // matching the "32" queued for POINT_NUMBER_QCW.
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower0, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_0);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower1, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_1);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower2, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_2);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower3, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_3);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower4, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_4);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower5, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_5);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower6, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_6);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower7, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_7);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower8, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_8);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower9, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_9);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower10, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_10);

                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower11, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_11);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower12, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_12);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower13, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_13);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower14, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_14);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower15, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_15);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower16, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_16);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower17, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_17);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower18, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_18);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower19, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_19);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower20, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_20);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower21, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_21);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower22, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_22);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower23, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_23);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower24, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_24);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower25, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_25);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower26, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_26);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower27, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_27);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower28, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_28);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower29, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_29);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower30, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_30);
                    clsMainControl.SetTextBoxPara(tbQCWPowerLinearSetPower31, (int)PARA_TYPE.MASTER_PARA, POWER_LINEAR_CORRECTION.QCW_POWER_LINEAR_SET_POWER_31);
                    break;
            }

            // Same outcome check as the display handler. The flag is read once, after every box
            // for the chosen mode has been queued.
            if (clsMainControl.bSetParaCondition)
            {
                // Rebuilds setParaDetailList from this press's setParaList; for an unmatched mode
                // that list is empty.
                clsMainControl.InitSetParaDetailList();

                // Zero entries gives the no-change message. An unmatched mode ends here if
                // InitSetParaDetailList yields nothing from an empty setParaList.
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetLang(LANG_NAME.MasterModule_Msg_NoChange));
                }
                else
                {
                    // Modal; the handler ends once the form closes.
                    FormSetParaDetail form = new FormSetParaDetail();
                    form.ShowDialog();
                }
            }
            else
            {
                // Only boxes of the chosen mode can clear bSetParaCondition. A bad value in box
                // 20, for example, does not block a mode 1 write, because mode 1 never passes that
                // box to SetTextBoxPara.
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.MasterModule_Msg_ParaError));
            }
        }

        /// <summary>
        /// Boxes for indices 22 to 31 of the QCW set, continuous set and target groups. Only mode 2
        /// of btnSetPowerLinearPara_Click reads them.
        /// </summary>
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower29;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower25;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower30;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower27;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower23;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower31;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower28;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower24;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower26;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower22;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower29;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower25;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower30;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower27;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower23;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower31;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower28;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower24;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower26;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower22;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower29;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower25;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower31;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower28;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower24;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower30;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower27;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower26;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower23;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower22;
        /// <summary>
        /// Indices 11 to 21 of the same three groups, also read only by mode 2.
        /// </summary>
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower21;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower18;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower14;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower19;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower16;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower12;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower20;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower17;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower13;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower15;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower11;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower21;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower18;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower14;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower19;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower16;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower12;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower20;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower17;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower13;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower15;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower11;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower21;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower18;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower14;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower20;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower17;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower13;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower19;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower16;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower15;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower12;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower11;
        /// <summary>
        /// Indices 0 to 10. The continuous and QCW set boxes are read by all three modes, and the
        /// target boxes by modes 1 and 2 only.
        /// </summary>
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower10;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower7;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower3;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower8;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower5;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower1;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower9;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower6;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower2;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower4;
        private System.Windows.Forms.TextBox tbQCWPowerLinearSetPower0;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower10;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower7;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower3;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower8;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower5;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower1;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower9;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower6;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower2;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower4;
        private System.Windows.Forms.TextBox tbPowerLinearSetPower0;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower10;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower7;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower3;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower9;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower6;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower2;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower8;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower5;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower4;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower1;
        private System.Windows.Forms.TextBox tbPowerLinearTargetPower0;
        /// <summary>
        /// Its SelectedIndex picks the case in btnSetPowerLinearPara_Click: 0, 1 or 2, with any
        /// other value queuing nothing.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxPowerLinearMode;
    }
}
