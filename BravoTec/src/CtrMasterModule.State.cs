/*
 * Refreshes the master-module page from values held in clsMainControl, and reads a fixed set of
 * basic parameters when the user asks. A timer tick uses clsMainControl.autoReadType to choose
 * which group of controls to update. Text fields are filled through GetParaValue or
 * GetVersionParaValue, and indicator picture boxes are coloured through SetPicBoxState; every call
 * passes 62 as its first argument. The same tick also shows or hides the QCW tab from the laser
 * model string, and unlocks or hides the setting controls from the run mode. The Read button hands
 * a list of request buffers to clsMainControl, starts the read, polls until it completes and then
 * copies the results into the basic-settings controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GalmeBex;
using CymeBex;

namespace BravoTec
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Builds the designer controls first, so that LoadLanguage runs only after every control
        /// on the page exists.
        /// </summary>
        public CtrMasterModule()
        {
            InitializeComponent();
            LoadLanguage();
        }

        /// <summary>
        /// Runs on each tick of tmr_ShowState and copies state out of clsMainControl into the page.
        /// Every Enabled and Visible flag below is rewritten on every tick, so a change made to
        /// those controls elsewhere lasts only until the next tick.
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            // ToUpper makes the match case-insensitive, so "qcw" and "QCW" both show the tab, and
            // the text may appear anywhere in the model string.
            if (clsMainControl.sLaserModel.ToUpper().Contains("QCW"))
            {
                tabItemQCW.Visible = true;
            }
            else
            {
                tabItemQCW.Visible = false;
            }

            // Debug and Demo modes unlock the Set buttons and reveal the factory-level groups. Any
            // other mode takes the else branch, which reverses each setting, so both branches must
            // name the same controls.
            if ((clsMainControl.mode == MODE.Debug_Mode) || (clsMainControl.mode == MODE.Demo_Mode))
            {
                btnSetCorrectionPara.Enabled = true; 
                btnSetQCWPara.Enabled = true; 
                btnSetOpticalPara.Enabled = true; 
                btnSetTempPara.Enabled = true; 
                btnSetPowerPara.Enabled = true; 
                btnSet.Enabled = true;

                btnSetAllPara.Visible = true;
                gbChangePass.Visible = true;
                gbExfactoryMode.Visible = true;
                gbLaserModel.Visible = true;
                gbLaserUseTime.Visible = true;
                gbLaserUseTimeUnchange.Visible = true;
                gbSetLaserTime.Visible = true;
                btnClearFiberBrokeAlarm.Visible = true;
            }
            else
            {
                btnSetCorrectionPara.Enabled = false;
                btnSetQCWPara.Enabled = false;
                btnSetOpticalPara.Enabled = false;
                btnSetTempPara.Enabled = false;
                btnSetPowerPara.Enabled = false;
                btnSet.Enabled = false;

                // The Set buttons above stay visible but greyed out, while these groups and
                // buttons disappear entirely outside Debug and Demo modes.
                btnSetAllPara.Visible = false;
                gbChangePass.Visible = false;
                gbExfactoryMode.Visible = false;
                gbLaserModel.Visible = false;
                gbLaserUseTime.Visible = false;
                gbLaserUseTimeUnchange.Visible = false;
                gbSetLaserTime.Visible = false;
                btnClearFiberBrokeAlarm.Visible = false;
            }

            // Only the group for the current auto-read type is refreshed. Controls in the other
            // groups keep their last values, and a type with no case here updates nothing.
            switch (clsMainControl.autoReadType)
            {
                case AUTO_READ_TYPE.TYPE_BASIC:
                    // The three version fields (MCU, PCB and CPLD) go through GetVersionParaValue,
                    // while the PCB code, power health and fiber interlock fields use
                    // GetParaValue.
                    tbMcuVersion.Text = clsMainControl.GetVersionParaValue(62, 262279);
                    tbPcbCode.Text = clsMainControl.GetParaValue(62, 262791);
                    tbPcbVersion.Text = clsMainControl.GetVersionParaValue(62, 263047); 
                    tbPowerHealthValue.Text = clsMainControl.GetParaValue(62, 393352); 
                    tbCpldVersion.Text = clsMainControl.GetVersionParaValue(62, 262535); 
                    tbFiberInterlockV.Text = clsMainControl.GetParaValue(62, 395694);

                    // Each indicator call passes the picture box, 62, a key, a small number and
                    // two colours. Gray always comes first; the second colour is green for state
                    // indicators, red for alarms and yellow for alerts. Many indicators share one
                    // key and differ only in the small number; key 459137, for example, appears
                    // here with 1 and with 11 through 23.
                    clsMainControl.SetPicBoxState(pbRemotePinMOD, 62, 459137, 15, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbADG704OutputEnable, 62, 459137, 16, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFPGARecMCUGuideLaserOn, 62, 459137, 21, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFPGAReceivesEmon, 62, 459137, 23, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbMCUReady, 62, 459137, 22, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbMOON, 62, 459137, 17, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbPAONA0, 62, 459137, 18, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbPAONA1, 62, 459137, 19, Color.Gray, Color.Green);

                    clsMainControl.SetPicBoxState(pbStateACDCON, 62, 459393, 16, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateDCDCON, 62, 459393, 17, Color.Gray, Color.Green);

                    clsMainControl.SetPicBoxState(pbRemotePinMainPowerOn, 62, 459137, 11, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbRemotePinReset, 62, 459137, 12, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbRemotePinLaserEN, 62, 459137, 13, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbRemotePinGuideLaser, 62, 459137, 14, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFPGAGuideLaserExternalControl, 62, 459137, 20, Color.Gray, Color.Green);

                    clsMainControl.SetPicBoxState(pbFrontBoardStartButton, 62, 459393, 25, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFrontBoardPowerButton, 62, 459393, 26, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFrontBoardReadyButton, 62, 459393, 27, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFrontBoardAlarmButton, 62, 459393, 28, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFrontBoardEmissionButton, 62, 459393, 29, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbMCUMainPowerOn, 62, 459393, 30, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbFactoryMode, 62, 459137, 1, Color.Gray, Color.Green);

                    // The alarm indicators use the same call shape with red as the second colour,
                    // spread over keys 458881, 458882 and 459138.
                    clsMainControl.SetPicBoxState(pbLaserRegistrationCodeExpired, 62, 458882, 1, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbRTCFailure, 62, 458882, 2, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbRegistrationCodeExpired, 62, 458881, 0, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAveragePowerHigh, 62, 458881, 31, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbCPLDAlarm, 62, 459138, 23, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbSlaveCommError, 62, 458881, 6, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbPowerSupplyException, 62, 458881, 17, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbLaserException, 62, 458881, 19, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTempHigh, 62, 458881, 1, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTempLow, 62, 458881, 24, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbHighReflection, 62, 458881, 3, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbOpticalException, 62, 458881, 29, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbOpticalInterLock, 62, 458881, 30, Color.Gray, Color.Red);
                    break;
                case AUTO_READ_TYPE.TYPE_POWER:
                    // For AC/DC unit n, the input indicator uses 8+2(n-1) and the output uses the
                    // next number, both on key 459393. For unit 3 that gives 12 and 13.
                    clsMainControl.SetPicBoxState(pbStateACDC1Input, 62, 459393, 8, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC2Input, 62, 459393, 10, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC3Input, 62, 459393, 12, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC4Input, 62, 459393, 14, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC1Output, 62, 459393, 9, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC2Output, 62, 459393, 11, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC3Output, 62, 459393, 13, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateACDC4Output, 62, 459393, 15, Color.Gray, Color.Green);
                    // Alarms use key 459394 with 3(n-1) for input and 3(n-1)+1 for output. Unit 3
                    // therefore gets 6 and 7, and unit 4 gets 9 and 10.
                    clsMainControl.SetPicBoxState(pbAlarmACDC1Input, 62, 459394, 0, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC2Input, 62, 459394, 3, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC3Input, 62, 459394, 6, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC4Input, 62, 459394, 9, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC1Output, 62, 459394, 1, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC2Output, 62, 459394, 4, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC3Output, 62, 459394, 7, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmACDC4Output, 62, 459394, 10, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateDCDCPinStatus, 62, 459393, 18, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateDCDC5VStatus, 62, 459393, 19, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStateDCDCPinBreakDetectStatus, 62, 459393, 20, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmDCDC, 62, 459394, 12, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmDCDCStatusLineBreak, 62, 459394, 13, Color.Gray, Color.Red);
                    // These two alerts share key 459145 with pbTempAlert in the temperature case,
                    // and all three use yellow.
                    clsMainControl.SetPicBoxState(pbACDCAlert, 62, 459145, 29, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbDCDCAlert, 62, 459145, 30, Color.Gray, Color.Yellow);
                    break;
                case AUTO_READ_TYPE.TYPE_TEMP:
                    // The eight channel keys and the fiber key rise in steps of 256, from 393389
                    // through 395437.
                    lblTemp1.Text = clsMainControl.GetParaValue(62, 393389);
                    lblTemp2.Text = clsMainControl.GetParaValue(62, 393645);
                    lblTemp3.Text = clsMainControl.GetParaValue(62, 393901);
                    lblTemp4.Text = clsMainControl.GetParaValue(62, 394157);
                    lblTemp5.Text = clsMainControl.GetParaValue(62, 394413);
                    lblTemp6.Text = clsMainControl.GetParaValue(62, 394669);
                    lblTemp7.Text = clsMainControl.GetParaValue(62, 394925);
                    lblTemp8.Text = clsMainControl.GetParaValue(62, 395181);
                    lblFiberTemp.Text = clsMainControl.GetParaValue(62, 395437);

                    // Each voltage key is its channel key plus one, so channel 1 uses 393389 for
                    // its value and 393390 for its voltage.
                    lblTempV1.Text = clsMainControl.GetParaValue(62, 393390);
                    lblTempV2.Text = clsMainControl.GetParaValue(62, 393646);
                    lblTempV3.Text = clsMainControl.GetParaValue(62, 393902);
                    lblTempV4.Text = clsMainControl.GetParaValue(62, 394158);
                    lblTempV5.Text = clsMainControl.GetParaValue(62, 394414);
                    lblTempV6.Text = clsMainControl.GetParaValue(62, 394670);
                    lblTempV7.Text = clsMainControl.GetParaValue(62, 394926);
                    lblTempV8.Text = clsMainControl.GetParaValue(62, 395182);
                    lblFiberTempV.Text = clsMainControl.GetParaValue(62, 395438);

                    // For channel n from 1 to 7 on key 458882, High is 4n-1, Low is 4n, Open is
                    // 4n+1 and Short is 4n+2. Channel 3 therefore gets High 11, Low 12, Open 13
                    // and Short 14.
                    clsMainControl.SetPicBoxState(pbTemp1Low, 62, 458882, 4, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp1High, 62, 458882, 3, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp1OpenCircuit, 62, 458882, 5, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp1ShortCircuit, 62, 458882, 6, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp2Low, 62, 458882, 8, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp2High, 62, 458882, 7, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp2OpenCircuit, 62, 458882, 9, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp2ShortCircuit, 62, 458882, 10, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp3Low, 62, 458882, 12, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp3High, 62, 458882, 11, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp3OpenCircuit, 62, 458882, 13, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp3ShortCircuit, 62, 458882, 14, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp4Low, 62, 458882, 16, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp4High, 62, 458882, 15, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp4OpenCircuit, 62, 458882, 17, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp4ShortCircuit, 62, 458882, 18, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp5Low, 62, 458882, 20, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp5High, 62, 458882, 19, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp5OpenCircuit, 62, 458882, 21, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp5ShortCircuit, 62, 458882, 22, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp6Low, 62, 458882, 24, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp6High, 62, 458882, 23, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp6OpenCircuit, 62, 458882, 25, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp6ShortCircuit, 62, 458882, 26, Color.Gray, Color.Red);

                    clsMainControl.SetPicBoxState(pbTemp7Low, 62, 458882, 28, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp7High, 62, 458882, 27, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp7OpenCircuit, 62, 458882, 29, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp7ShortCircuit, 62, 458882, 30, Color.Gray, Color.Red);

                    // Channel 8 breaks the pattern: High stays on key 458882 at 31, while Low,
                    // Open and Short move to key 459138 at 0, 1 and 2.
                    clsMainControl.SetPicBoxState(pbTemp8Low, 62, 459138, 0, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp8High, 62, 458882, 31, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp8OpenCircuit, 62, 459138, 1, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTemp8ShortCircuit, 62, 459138, 2, Color.Gray, Color.Red);

                    // The fiber sensor continues on key 459138 in the order High 3, Low 4, Open 5,
                    // Short 6.
                    clsMainControl.SetPicBoxState(pbTempFiberLow, 62, 459138, 4, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTempFiberHigh, 62, 459138, 3, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTempFiberOpenCircuit, 62, 459138, 5, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbTempFiberShortCircuit, 62, 459138, 6, Color.Gray, Color.Red);

                    // Per-channel alerts on key 458889 use 4n-1, giving 3, 7, 11 and so on up to
                    // 31 for channel 8.
                    clsMainControl.SetPicBoxState(pbTempAlert1, 62, 458889, 3, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert2, 62, 458889, 7, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert3, 62, 458889, 11, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert4, 62, 458889, 15, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert5, 62, 458889, 19, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert6, 62, 458889, 23, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert7, 62, 458889, 27, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert8, 62, 458889, 31, Color.Gray, Color.Yellow);
                    clsMainControl.SetPicBoxState(pbTempAlert, 62, 459145, 3, Color.Gray, Color.Yellow);
                    break;
                case AUTO_READ_TYPE.TYPE_CORRECTION:
                    // This label shows the stored string sPowerMeterValue rather than a parameter
                    // key, so it displays whatever was last written to that field.
                    lblPowerW.Text = clsMainControl.sPowerMeterValue;
                    lblSetVoltage.Text = clsMainControl.GetParaValue(62, 393385);
                    // Key 393637 is also shown by lblPowerDetect2 in the optical monitor case, so
                    // both labels display the same value.
                    lblPowerMonitorVoltagePA.Text = clsMainControl.GetParaValue(62, 393637); 
                    break;
                case AUTO_READ_TYPE.TYPE_OPTMONITOR:
                    lblPowerDetect2.Text = clsMainControl.GetParaValue(62, 393637);
                    lblHighReflexDetect1.Text = clsMainControl.GetParaValue(62, 393392);
                    lblHighReflexDetect2.Text = clsMainControl.GetParaValue(62, 393648);
                    lblEmissionAlarmCountPA.Text = clsMainControl.GetParaValue(62, 262577);
                    // The eight scattered-light keys rise in steps of 256 from 393391, one above
                    // the matching temperature key.
                    lblScatteredLight1.Text = clsMainControl.GetParaValue(62, 393391);
                    lblScatteredLight2.Text = clsMainControl.GetParaValue(62, 393647);
                    lblScatteredLight3.Text = clsMainControl.GetParaValue(62, 393903);
                    lblScatteredLight4.Text = clsMainControl.GetParaValue(62, 394159);
                    lblScatteredLight5.Text = clsMainControl.GetParaValue(62, 394415);
                    lblScatteredLight6.Text = clsMainControl.GetParaValue(62, 394671);
                    lblScatteredLight7.Text = clsMainControl.GetParaValue(62, 394927);
                    lblScatteredLight8.Text = clsMainControl.GetParaValue(62, 395183);

                    // Each state indicator (green) is paired with its alarm (red), with state
                    // numbers taken from key 459137 and alarm numbers from key 459138.
                    clsMainControl.SetPicBoxState(pbStatusPowerMonitor2, 62, 459137, 29, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmPowerMonitor2, 62, 459138, 12, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateEmissionMonitor2, 62, 459137, 27, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(lblStateEmissionProtectEnable2, 62, 459137, 25, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmEmissionMonitor2, 62, 459138, 10, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmLeakLight2, 62, 459138, 25, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStatusHighReflexMonitor1, 62, 459137, 30, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbStatusHighReflexMonitor2, 62, 459137, 31, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmHighReflexMonitor1, 62, 459138, 13, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbAlarmHighReflexMonitor2, 62, 459138, 14, Color.Gray, Color.Red);

                    // For scattered-light channel n, the state uses n-1 on key 459393 and the
                    // alarm uses n+14 on key 459138. Channel 5 gets 4 and 19.
                    clsMainControl.SetPicBoxState(pbStateScatteredLight1, 62, 459393, 0, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight1, 62, 459138, 15, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight2, 62, 459393, 1, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight2, 62, 459138, 16, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight3, 62, 459393, 2, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight3, 62, 459138, 17, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight4, 62, 459393, 3, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight4, 62, 459138, 18, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight5, 62, 459393, 4, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight5, 62, 459138, 19, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight6, 62, 459393, 5, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight6, 62, 459138, 20, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight7, 62, 459393, 6, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight7, 62, 459138, 21, Color.Gray, Color.Red);
                    clsMainControl.SetPicBoxState(pbStateScatteredLight8, 62, 459393, 7, Color.Gray, Color.Green);
                    clsMainControl.SetPicBoxState(pbAlarmScatteredLight8, 62, 459138, 22, Color.Gray, Color.Red);
                    break;
                case AUTO_READ_TYPE.TYPE_SYSTEM:
                    // Both values come back as integers and are treated below as counts of
                    // seconds.
                    int iPowerOnTime = clsMainControl.GetNumParaValue(62, 262819);
                    int iLaserOnTime = clsMainControl.GetNumParaValue(62, 262820);

                    // Splits seconds into hours, minutes and seconds, each padded to two digits.
                    // For 3725: 3725/3600 = 1, (3725/60)%60 = 62%60 = 2, and 3725%60 = 5, giving
                    // "01:02:05". Hours do not wrap at 24, and PadLeft never truncates, so 360000
                    // seconds shows "100:00:00".
                    tbPowerOnTime.Text = (iPowerOnTime / 3600).ToString().PadLeft(2, '0') + ":" + ((iPowerOnTime / 60) % 60).ToString().PadLeft(2, '0') + ":" + (iPowerOnTime % 60).ToString().PadLeft(2, '0');
                    // Uses the same formula as the power-on time, so a change to the format must
                    // be made in both lines.
                    tbLaserOnTime.Text = (iLaserOnTime / 3600).ToString().PadLeft(2, '0') + ":" + ((iLaserOnTime / 60) % 60).ToString().PadLeft(2, '0') + ":" + (iLaserOnTime % 60).ToString().PadLeft(2, '0');
                    break;
            }

        }

        /// <summary>
        /// Builds one read request buffer per key, all with 62, and returns them in the order
        /// added. ShowReadBasicResult reads values back for keys in this list, so a field added
        /// there needs its key added here as well.
        /// </summary>
        private List<byte[]> InitReadBasicParaList()
        {
            List<byte[]> lst = new List<byte[]>();
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 262147));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 262403));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 262148));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 393231));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 393242));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 27));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 393244));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 458757));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 459013));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 41));
            lst.Add(clsMainControl.GetSingleReadBuffer(62, 42));
            return lst;
        }

        /// <summary>
        /// Starts a read of the basic parameter list, waits briefly for it to finish, then fills
        /// the basic fields and reports the outcome with a message box or a result dialog.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Set to true before each read, because only this value decides between the success
            // message and the result dialog once the read completes.
            clsMainControl.bReadParaResultSuccess = true;

            // The request list has to be handed over before ReadPara is called, so that the read
            // uses this page's keys.
            clsMainControl.InitReadParaList(InitReadBasicParaList());
            clsMainControl.ReadPara();

            // Checks for completion up to 12 times with 100 ms sleeps, about 1.2 s in all. The
            // sleeps run on the UI thread, so the page does not respond during the wait. If the
            // read never completes in that time, the loop ends with no message and the fields
            // unchanged.
            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // On success the fields are filled before the modal message box appears,
                        // so the user sees the new values behind it.
                        ShowReadBasicResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        // When the flag is false, the fields are still filled with what came back,
                        // then FormReadParaResult opens modally and this handler waits until it is
                        // closed.
                        ShowReadBasicResult();
                        FormReadParaResult fromReadParaResult = new FormReadParaResult();
                        fromReadParaResult.ShowDialog();
                    }
                    // Leaving after the first completed check means at most one message or dialog
                    // appears per click.
                    break;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Copies the results of the basic read into the settings controls, using the same keys
        /// that InitReadBasicParaList requested.
        /// </summary>
        private void ShowReadBasicResult()
        {
            tbExternalAnalogCoefficient.Text = clsMainControl.GetParaValue(62, 393231);
            tbGuideLaserRatio.Text = clsMainControl.GetParaValue(62, 27);
            tbLaserSN.Text = clsMainControl.GetParaValue(62, 262147);
            tbLaserType.Text = clsMainControl.GetParaValue(62, 262403);
            tbLaserPower.Text = clsMainControl.GetParaValue(62, 262148);

            tbMODFilterTime.Text = clsMainControl.GetParaValue(62, 41);
            // The numeric value is used directly as the combo box index, so it must be -1 or a
            // valid item position; the WinForms ComboBox throws ArgumentOutOfRangeException for
            // anything else.
            cbxPowerType.SelectedIndex = clsMainControl.GetNumParaValue(62, 42);

            // These toggle buttons take their state from keys 459013 and 458757, both in the read
            // list, using the small numbers 12, 17 and 26.
            clsMainControl.SetMyBtnState(myBtnFiberInterlockDetect, 62, 459013, 12);
            clsMainControl.SetMyBtnState(myBtnRecordLanguage, 62, 459013, 17);
            clsMainControl.SetMyBtnState(myBtnEnableEmissionAndGuideLight, 62, 458757, 26);
        }
    }
}
