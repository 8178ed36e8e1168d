/*
 * Declares the state of a Windows Forms user control that presents a tabbed page of laser
 * settings, calibration tables and status indicators. Two public fields carry data: a string
 * array, and a static stream writer shared by every instance. All other fields are private
 * references to the controls on the page. They are text boxes for editable values, labels for
 * read-outs, picture boxes named for alarms and states, custom toggle buttons of type
 * myButtonCheck, and tab pages from the DevComponents DotNetBar library. No field has an
 * initializer, so each one stays null until it is assigned.
 */
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Management;

using myComponent;
using MyStruct;
using BinarySerialization;

namespace BravoTec
{
    public partial class CtrMasterModule : System.Windows.Forms.UserControl
    {
        #region 字段
        /// <summary>
        /// Public string array with no initializer, so it is null until some code assigns it.
        /// Because it is a public field and not a property, any holder of the control can replace
        /// or clear it, and readers should check for null before indexing.
        /// </summary>
        public string[] readLines;
        /// <summary>
        /// Static, so a single StreamWriter is shared by every CtrMasterModule instance and by any
        /// other code that reaches it through the type. It stays null until assigned. StreamWriter
        /// instance members are not synchronized, so writes from more than one thread need outside
        /// locking.
        /// </summary>
        public static StreamWriter writer;

        #region 声明控件
        /// <summary>
        /// Root tab control for the page. Each TabItem field below is declared next to a
        /// TabControlPanel field named for the same page: SystemPara, Basic, Correction, Temp,
        /// OptMonitor, Power, and a QCW item whose panel is tabControlPanel1.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControlMaster;
        /// <summary>
        /// Panel and tab item for the system-parameter page; the item is declared on the next line.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr_SystemPara;
        private DevComponents.DotNetBar.TabItem tabItem_SystemPara;
        /// <summary>
        /// Panel and tab item for the basic page, which the fields that follow, up to the
        /// correction panel, appear to be laid out on by their names.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr_Basic;
        private DevComponents.DotNetBar.TabItem tabItem_Basic;
        /// <summary>
        /// Editable text boxes named for the guide-laser ratio, laser power and serial number. A
        /// TextBox holds a string, so any numeric use has to parse Text and handle input that is
        /// not a number.
        /// </summary>
        private System.Windows.Forms.TextBox tbGuideLaserRatio;
        private System.Windows.Forms.TextBox tbLaserPower;
        private System.Windows.Forms.TextBox tbLaserSN;
        private System.Windows.Forms.Label lblTitleGuideLaserRatio;
        private System.Windows.Forms.Label lblTitleLaserSN;
        private System.Windows.Forms.Label lblTitleLaserPower;
        /// <summary>
        /// Set/read button pair for the text boxes above; the page repeats this pairing for the
        /// correction, temperature, optical, power and QCW groups.
        /// </summary>
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnRead;
        /// <summary>
        /// Group box for a password change: two entry boxes, tbPassword and tbPasswordAgain, and a
        /// set button.
        /// </summary>
        private System.Windows.Forms.GroupBox gbChangePass;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.TextBox tbPasswordAgain;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblTitlePassAgain;
        private System.Windows.Forms.Label lblTitlePass;
        /// <summary>
        /// Use-time group. Emission-on time and power-on time are each split across three text
        /// boxes (hours, minutes and seconds), with one button to reset and one to set.
        /// </summary>
        private System.Windows.Forms.GroupBox gbLaserUseTime;
        private System.Windows.Forms.TextBox tbEmissionOnSeconds;
        private System.Windows.Forms.TextBox tbEmissionOnMinutes;
        private System.Windows.Forms.TextBox tbEmissionOnHours;
        private System.Windows.Forms.TextBox tbPowerOnSeconds;
        private System.Windows.Forms.TextBox tbPowerOnMinutes;
        private System.Windows.Forms.TextBox tbPowerOnHours;
        private System.Windows.Forms.Label lblTitleLaserOnTime2;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label lblTitlePowerOnTime2;
        private System.Windows.Forms.Button btnResetLaserUseTime;
        /// <summary>
        /// Group whose name marks it as unchanging. It holds a single text box each for laser-on
        /// time and power-on time, not the three-part split used above.
        /// </summary>
        private System.Windows.Forms.GroupBox gbLaserUseTimeUnchange;
        private System.Windows.Forms.TextBox tbLaserOnTime;
        private System.Windows.Forms.TextBox tbPowerOnTime;
        private System.Windows.Forms.Label lblTitleLaserOnTime1;
        private System.Windows.Forms.Label lblTitlePowerOnTime1;
        /// <summary>
        /// Group for setting the laser clock. dtpSetLaserTime (declared further down) is its
        /// DateTimePicker, and btnReadComputerTime sits beside btnSetLaserTime.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSetLaserTime;
        private System.Windows.Forms.Button btnSetLaserTime;
        private System.Windows.Forms.Button btnReadComputerTime;
        private System.Windows.Forms.Label lblTitleLaserDate;
        /// <summary>
        /// Laser-model group with a text box and a set button; btnReadLaserModel, its read
        /// counterpart, is declared apart from it further down.
        /// </summary>
        private System.Windows.Forms.GroupBox gbLaserModel;
        private System.Windows.Forms.Button btnSetLaserModel;
        private System.Windows.Forms.TextBox tbLaserModel;
        private System.Windows.Forms.Label lblTitleLaserModel;
        /// <summary>
        /// Button named for clearing a fiber-break alarm.
        /// </summary>
        private System.Windows.Forms.Button btnClearFiberBrokeAlarm;
        /// <summary>
        /// DateTimePicker whose Value is a DateTime; it is distinct from dtpLockDate in the
        /// factory-mode group.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpSetLaserTime;
        private System.Windows.Forms.Button btnSetLaserUseTime;
        /// <summary>
        /// Text box named for an external analog coefficient.
        /// </summary>
        private System.Windows.Forms.TextBox tbExternalAnalogCoefficient;
        private System.Windows.Forms.Label lblTitleExternalAnalogCoefficient;
        /// <summary>
        /// Windows Forms timer. Its Tick event runs on the UI thread, so a handler can update the
        /// controls declared here directly. It raises nothing until Enabled is set or Start is
        /// called, at the rate given by Interval in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer tmr_ShowState;
        /// <summary>
        /// Button named for setting user mode; it is declared next to the read button for the laser
        /// model.
        /// </summary>
        private System.Windows.Forms.Button btnSetUserMode;
        private System.Windows.Forms.Button btnReadLaserModel;
        /// <summary>
        /// Factory-mode group holding the dtpLockDate DateTimePicker and its lblTitleDate caption.
        /// </summary>
        private System.Windows.Forms.GroupBox gbExfactoryMode;
        private System.Windows.Forms.DateTimePicker dtpLockDate;
        private System.Windows.Forms.Label lblTitleDate;
        /// <summary>
        /// Toggle of the custom myButtonCheck type named for saving communication data;
        /// lblTitleSaveCommData is its caption.
        /// </summary>
        private myButtonCheck myBtnSaveCommData;
        private System.Windows.Forms.Label lblTitleSaveCommData;
        /// <summary>
        /// Panel for the correction page; the name has a double underscore and its
        /// tabItem_Correction is declared much further down. The panel4, panel56 and panel3 groups
        /// that follow hold read-out labels for power in watts, monitor voltage and set voltage.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr__Correction;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label lblPowerW;
        private System.Windows.Forms.Label lblTitlePowerMeterValue;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblPowerMonitorVoltagePA;
        private System.Windows.Forms.Label lblTitlePowerV2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label lblSetVoltage;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label202;
        /// <summary>
        /// Power column of the power-display correction table: eleven text boxes suffixed Per0
        /// through Per100 in steps of 10. They are declared in the order 100, 70, 30, 80, 50, 10,
        /// 90, 60, 20, 40, 0, so this order cannot serve as an index sequence.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer100;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer70;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer30;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer80;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer50;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer10;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer90;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer60;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer20;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer40;
        private System.Windows.Forms.TextBox tbPowerCorrectPowerPer0;
        /// <summary>
        /// Voltage column of the same table, again eleven boxes from Per0 to Per100. Each
        /// VoltagePerN box pairs with the PowerPerN box of the same suffix.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer100;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer70;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer30;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer80;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer50;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer10;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer90;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer60;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer20;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer40;
        private System.Windows.Forms.TextBox tbPowerCorrectVoltagePer0;
        /// <summary>
        /// Captions for the two correction columns and unnamed numbered labels for the table rows.
        /// </summary>
        private System.Windows.Forms.Label lblTitlePowerDisplayPowerCorrection;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lblTitlePowerDisplayVoltageCorrection;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        /// <summary>
        /// Set/read pair for the correction tables on this page.
        /// </summary>
        private System.Windows.Forms.Button btnSetCorrectionPara;
        private System.Windows.Forms.Button btnReadCorrectionPara;
        /// <summary>
        /// Current column of a second correction table: eleven boxes suffixed 0 through 10,
        /// declared in the shuffled order 10, 7, 3, 8, 5, 1, 9, 6, 2, 4, 0.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent10;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent7;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent3;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent8;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent5;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent1;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent9;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent6;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent2;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent4;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrent0;
        /// <summary>
        /// Power column of that table, eleven boxes suffixed 0 through 10. Each pairs with the
        /// Current box of the same suffix.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectionPower10;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower7;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower3;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower8;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower5;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower1;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower9;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower6;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower2;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower4;
        private System.Windows.Forms.TextBox tbPowerCorrectionPower0;
        private System.Windows.Forms.Label lblTitlePowerCorrectionCurrentPA;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label lblTitlePowerCorrectionPowerPA;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Tab item for the correction page, declared apart from its panel tabCtr__Correction.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tabItem_Correction;
        /// <summary>
        /// Panel and item for the temperature page. It has eight numbered channels and one fiber
        /// channel, each with a detect toggle, a voltage read-out, low and high limit boxes, four
        /// fault pictures and a temperature label.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr_Temp;
        private DevComponents.DotNetBar.TabItem tabItem_Temp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Detect toggle for the fiber temperature channel; lblFiberTempV, tbTempHighLimitFiber and
        /// tbTempLowLimitFiber below complete that channel's row.
        /// </summary>
        private myButtonCheck myBtnTempFiberDetect;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Label lblFiberTempV;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.TextBox tbTempHighLimitFiber;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.TextBox tbTempLowLimitFiber;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel57;
        /// <summary>
        /// Temperature read-out for the fiber channel, followed by its four fault pictures.
        /// </summary>
        private System.Windows.Forms.Label lblFiberTemp;
        /// <summary>
        /// Fiber-channel pictures named for open circuit, short circuit, high and low. Numbered
        /// channels 1 to 8 each get the same four.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTempFiberOpenCircuit;
        private System.Windows.Forms.PictureBox pbTempFiberShortCircuit;
        private System.Windows.Forms.PictureBox pbTempFiberHigh;
        private System.Windows.Forms.PictureBox pbTempFiberLow;
        private System.Windows.Forms.Panel panel159;
        /// <summary>
        /// Detect toggles for channels 1 to 7, each inside its own panel and declared in the order
        /// 7, 3, 5, 1, 6, 2, 4; channel 8's toggle is declared later as myBtnTemp8Detect.
        /// </summary>
        private myButtonCheck myBtnTemp7Detect;
        private System.Windows.Forms.Panel panel111;
        private myButtonCheck myBtnTemp3Detect;
        private System.Windows.Forms.Panel panel158;
        private myButtonCheck myBtnTemp5Detect;
        private System.Windows.Forms.Panel panel87;
        private myButtonCheck myBtnTemp1Detect;
        private System.Windows.Forms.Panel panel157;
        private myButtonCheck myBtnTemp6Detect;
        private System.Windows.Forms.Panel panel110;
        private myButtonCheck myBtnTemp2Detect;
        private System.Windows.Forms.Panel panel156;
        private myButtonCheck myBtnTemp4Detect;
        private System.Windows.Forms.Panel panel155;
        /// <summary>
        /// Per-channel voltage read-outs. Labels for 7, 3, 5 and 1 appear here, 6, 2 and 4 further
        /// on, and lblTempV8 with the channel-8 block.
        /// </summary>
        private System.Windows.Forms.Label lblTempV7;
        private System.Windows.Forms.Panel panel109;
        private System.Windows.Forms.Label lblTempV3;
        private System.Windows.Forms.Panel panel154;
        private System.Windows.Forms.Label lblTempV5;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Label lblTempV1;
        private System.Windows.Forms.Panel panel153;
        /// <summary>
        /// High-limit text boxes for channels 7, 3, 5 and 1; those for 6, 2 and 4 come after the
        /// low limits, and channel 8's with its own block.
        /// </summary>
        private System.Windows.Forms.TextBox tbTempHighLimit7;
        private System.Windows.Forms.Panel panel108;
        private System.Windows.Forms.TextBox tbTempHighLimit3;
        private System.Windows.Forms.Panel panel152;
        private System.Windows.Forms.TextBox tbTempHighLimit5;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.TextBox tbTempHighLimit1;
        private System.Windows.Forms.Panel panel151;
        private System.Windows.Forms.Label lblTempV6;
        private System.Windows.Forms.Panel panel107;
        private System.Windows.Forms.Label lblTempV2;
        private System.Windows.Forms.Panel panel150;
        private System.Windows.Forms.Label lblTempV4;
        private System.Windows.Forms.Panel panel149;
        /// <summary>
        /// Low-limit text boxes for channels 7, 3, 5 and 1; 6, 2 and 4 follow after the next high
        /// limits.
        /// </summary>
        private System.Windows.Forms.TextBox tbTempLowLimit7;
        private System.Windows.Forms.Panel panel106;
        private System.Windows.Forms.TextBox tbTempLowLimit3;
        private System.Windows.Forms.Panel panel148;
        private System.Windows.Forms.TextBox tbTempLowLimit5;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.TextBox tbTempLowLimit1;
        private System.Windows.Forms.Panel panel147;
        private System.Windows.Forms.TextBox tbTempHighLimit6;
        private System.Windows.Forms.Panel panel105;
        private System.Windows.Forms.TextBox tbTempHighLimit2;
        private System.Windows.Forms.Panel panel146;
        private System.Windows.Forms.TextBox tbTempHighLimit4;
        private System.Windows.Forms.Panel panel145;
        /// <summary>
        /// Open-circuit pictures for channels 7, 3, 5 and 1; channels 6, 2 and 4 appear a few lines
        /// below, interleaved with other fields.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTemp7OpenCircuit;
        private System.Windows.Forms.Panel panel104;
        private System.Windows.Forms.PictureBox pbTemp3OpenCircuit;
        private System.Windows.Forms.Panel panel144;
        private System.Windows.Forms.PictureBox pbTemp5OpenCircuit;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.PictureBox pbTemp1OpenCircuit;
        private System.Windows.Forms.Panel panel143;
        private System.Windows.Forms.TextBox tbTempLowLimit6;
        private System.Windows.Forms.Panel panel103;
        private System.Windows.Forms.TextBox tbTempLowLimit2;
        private System.Windows.Forms.Panel panel142;
        private System.Windows.Forms.TextBox tbTempLowLimit4;
        private System.Windows.Forms.Panel panel141;
        /// <summary>
        /// Short-circuit pictures, one per numbered channel, scattered through the next lines
        /// alongside open-circuit and high pictures.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTemp7ShortCircuit;
        private System.Windows.Forms.Panel panel102;
        private System.Windows.Forms.PictureBox pbTemp3ShortCircuit;
        private System.Windows.Forms.Panel panel140;
        private System.Windows.Forms.PictureBox pbTemp5ShortCircuit;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.PictureBox pbTemp1ShortCircuit;
        private System.Windows.Forms.Panel panel139;
        private System.Windows.Forms.PictureBox pbTemp6OpenCircuit;
        private System.Windows.Forms.Panel panel101;
        private System.Windows.Forms.PictureBox pbTemp2OpenCircuit;
        private System.Windows.Forms.Panel panel138;
        private System.Windows.Forms.PictureBox pbTemp4OpenCircuit;
        private System.Windows.Forms.Panel panel137;
        /// <summary>
        /// High-temperature pictures for channels 7, 5, 3, then 1, 6, 4 and 2 further on, each in
        /// its own panel.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTemp7High;
        private System.Windows.Forms.Panel panel136;
        private System.Windows.Forms.PictureBox pbTemp5High;
        private System.Windows.Forms.Panel panel100;
        private System.Windows.Forms.PictureBox pbTemp3High;
        private System.Windows.Forms.Panel panel135;
        private System.Windows.Forms.PictureBox pbTemp6ShortCircuit;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.PictureBox pbTemp1High;
        private System.Windows.Forms.Panel panel134;
        private System.Windows.Forms.PictureBox pbTemp4ShortCircuit;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.PictureBox pbTemp2ShortCircuit;
        private System.Windows.Forms.Panel panel133;
        private System.Windows.Forms.Panel panel132;
        private System.Windows.Forms.Panel panel98;
        private System.Windows.Forms.Panel panel131;
        private System.Windows.Forms.PictureBox pbTemp6High;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Panel panel130;
        private System.Windows.Forms.PictureBox pbTemp4High;
        private System.Windows.Forms.Panel panel97;
        private System.Windows.Forms.PictureBox pbTemp2High;
        private System.Windows.Forms.Panel panel129;
        private System.Windows.Forms.Panel panel128;
        private System.Windows.Forms.Panel panel96;
        private System.Windows.Forms.Panel panel127;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.Panel panel126;
        private System.Windows.Forms.Panel panel95;
        private System.Windows.Forms.Panel panel125;
        /// <summary>
        /// Low-temperature pictures for channels 7, 5, 3 and 1, with 6, 4 and 2 below.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTemp7Low;
        private System.Windows.Forms.Panel panel124;
        private System.Windows.Forms.PictureBox pbTemp5Low;
        private System.Windows.Forms.Panel panel94;
        private System.Windows.Forms.PictureBox pbTemp3Low;
        private System.Windows.Forms.Panel panel123;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.PictureBox pbTemp1Low;
        private System.Windows.Forms.Panel panel122;
        private System.Windows.Forms.Panel panel93;
        private System.Windows.Forms.Panel panel121;
        private System.Windows.Forms.PictureBox pbTemp6Low;
        private System.Windows.Forms.Panel panel120;
        private System.Windows.Forms.PictureBox pbTemp4Low;
        private System.Windows.Forms.Panel panel92;
        private System.Windows.Forms.PictureBox pbTemp2Low;
        private System.Windows.Forms.Panel panel119;
        /// <summary>
        /// Temperature read-out labels for channels 7, 3, 5, 1, 6, 2 and 4, interleaved with
        /// numbered caption labels.
        /// </summary>
        private System.Windows.Forms.Label lblTemp7;
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.Label lblTemp3;
        private System.Windows.Forms.Panel panel118;
        private System.Windows.Forms.Label lblTemp5;
        private System.Windows.Forms.Panel panel117;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel77;
        private System.Windows.Forms.Label lblTemp1;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel116;
        private System.Windows.Forms.Label lblTemp6;
        private System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel89;
        private System.Windows.Forms.Label lblTemp2;
        private System.Windows.Forms.Panel panel114;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel113;
        private System.Windows.Forms.Label lblTemp4;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel112;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel171;
        /// <summary>
        /// Complete row for channel 8: detect toggle, voltage label, high and low limits, open,
        /// short, high and low pictures, and temperature label.
        /// </summary>
        private myButtonCheck myBtnTemp8Detect;
        private System.Windows.Forms.Panel panel170;
        private System.Windows.Forms.Label lblTempV8;
        private System.Windows.Forms.Panel panel169;
        private System.Windows.Forms.TextBox tbTempHighLimit8;
        private System.Windows.Forms.Panel panel168;
        private System.Windows.Forms.TextBox tbTempLowLimit8;
        private System.Windows.Forms.Panel panel167;
        private System.Windows.Forms.PictureBox pbTemp8OpenCircuit;
        private System.Windows.Forms.Panel panel166;
        private System.Windows.Forms.PictureBox pbTemp8ShortCircuit;
        private System.Windows.Forms.Panel panel165;
        private System.Windows.Forms.PictureBox pbTemp8High;
        private System.Windows.Forms.Panel panel164;
        private System.Windows.Forms.Panel panel163;
        private System.Windows.Forms.Panel panel162;
        private System.Windows.Forms.PictureBox pbTemp8Low;
        private System.Windows.Forms.Panel panel161;
        private System.Windows.Forms.Label lblTemp8;
        private System.Windows.Forms.Panel panel160;
        private System.Windows.Forms.Label label71;
        /// <summary>
        /// Set/read pair for the temperature page.
        /// </summary>
        private System.Windows.Forms.Button btnSetTempPara;
        private System.Windows.Forms.Button btnReadTempPara;
        /// <summary>
        /// Panel and item for the optical-monitor page: eight scattered-light channels plus named
        /// power, emission and high-reflection monitors.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr_OptMonitor;
        private DevComponents.DotNetBar.TabItem tabItem_OptMonitor;
        private System.Windows.Forms.Panel panel182;
        /// <summary>
        /// Detect toggle for scattered-light channel 1; channels 2 to 8 are declared together
        /// further down.
        /// </summary>
        private myButtonCheck myBtnScatteredLightDetect1;
        private System.Windows.Forms.Panel panel180;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel183;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel181;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panel172;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel173;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel174;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel175;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel176;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel177;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel178;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel179;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel198;
        /// <summary>
        /// Scattered-light read-out labels for channels 1 to 8, declared in the order 8, 4, 6, 2,
        /// 7, 3, 5, 1.
        /// </summary>
        private System.Windows.Forms.Label lblScatteredLight8;
        private System.Windows.Forms.Panel panel209;
        private System.Windows.Forms.Label lblScatteredLight4;
        private System.Windows.Forms.Panel panel210;
        private System.Windows.Forms.Label lblScatteredLight6;
        private System.Windows.Forms.Panel panel211;
        private System.Windows.Forms.Label lblScatteredLight2;
        private System.Windows.Forms.Panel panel212;
        private System.Windows.Forms.Label lblScatteredLight7;
        private System.Windows.Forms.Panel panel213;
        private System.Windows.Forms.Label lblScatteredLight3;
        private System.Windows.Forms.Panel panel214;
        private System.Windows.Forms.Label lblScatteredLight5;
        private System.Windows.Forms.Panel panel215;
        private System.Windows.Forms.Label lblScatteredLight1;
        private System.Windows.Forms.Panel panel192;
        /// <summary>
        /// Alarm pictures for scattered-light channels 1 to 8, declared in the order 8, 4, 6, 2, 7,
        /// 5, 3, 1, which differs from the labels' order.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight8;
        private System.Windows.Forms.Panel panel193;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight4;
        private System.Windows.Forms.Panel panel194;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight6;
        private System.Windows.Forms.Panel panel195;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight2;
        private System.Windows.Forms.Panel panel196;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight7;
        private System.Windows.Forms.Panel panel197;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight5;
        private System.Windows.Forms.Panel panel199;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight3;
        private System.Windows.Forms.Panel panel200;
        private System.Windows.Forms.Panel panel201;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight1;
        private System.Windows.Forms.Panel panel202;
        private System.Windows.Forms.Panel panel203;
        private System.Windows.Forms.Panel panel204;
        private System.Windows.Forms.Panel panel205;
        private System.Windows.Forms.Panel panel206;
        private System.Windows.Forms.Panel panel207;
        private System.Windows.Forms.Panel panel208;
        private System.Windows.Forms.Panel panel190;
        /// <summary>
        /// Detect toggles for scattered-light channels 2 to 8; with channel 1 above, the page has
        /// one toggle per channel.
        /// </summary>
        private myButtonCheck myBtnScatteredLightDetect8;
        private System.Windows.Forms.Panel panel186;
        private myButtonCheck myBtnScatteredLightDetect4;
        private System.Windows.Forms.Panel panel189;
        private myButtonCheck myBtnScatteredLightDetect6;
        private System.Windows.Forms.Panel panel184;
        private myButtonCheck myBtnScatteredLightDetect2;
        private System.Windows.Forms.Panel panel188;
        private myButtonCheck myBtnScatteredLightDetect7;
        private System.Windows.Forms.Panel panel185;
        private myButtonCheck myBtnScatteredLightDetect3;
        private System.Windows.Forms.Panel panel187;
        private myButtonCheck myBtnScatteredLightDetect5;
        private System.Windows.Forms.Panel panel231;
        /// <summary>
        /// State pictures for scattered-light channels 1 to 8, separate from the alarm pictures
        /// above.
        /// </summary>
        private System.Windows.Forms.PictureBox pbStateScatteredLight8;
        private System.Windows.Forms.Panel panel230;
        private System.Windows.Forms.PictureBox pbStateScatteredLight4;
        private System.Windows.Forms.Panel panel229;
        private System.Windows.Forms.PictureBox pbStateScatteredLight6;
        private System.Windows.Forms.Panel panel228;
        private System.Windows.Forms.PictureBox pbStateScatteredLight2;
        private System.Windows.Forms.Panel panel227;
        private System.Windows.Forms.PictureBox pbStateScatteredLight7;
        private System.Windows.Forms.Panel panel226;
        private System.Windows.Forms.PictureBox pbStateScatteredLight5;
        private System.Windows.Forms.Panel panel225;
        private System.Windows.Forms.PictureBox pbStateScatteredLight3;
        private System.Windows.Forms.Panel panel224;
        private System.Windows.Forms.Panel panel223;
        private System.Windows.Forms.PictureBox pbStateScatteredLight1;
        private System.Windows.Forms.Panel panel222;
        private System.Windows.Forms.Panel panel221;
        private System.Windows.Forms.Panel panel220;
        private System.Windows.Forms.Panel panel219;
        private System.Windows.Forms.Panel panel218;
        private System.Windows.Forms.Panel panel217;
        private System.Windows.Forms.Panel panel216;
        private System.Windows.Forms.Panel panel191;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// Set/read pair for the optical page.
        /// </summary>
        private System.Windows.Forms.Button btnSetOpticalPara;
        private System.Windows.Forms.Button btnReadOpticalPara;
        private System.Windows.Forms.Panel panel246;
        /// <summary>
        /// Read-out named for power detection on channel 2.
        /// </summary>
        private System.Windows.Forms.Label lblPowerDetect2;
        private System.Windows.Forms.Panel panel236;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel panel232;
        private System.Windows.Forms.Label label69;
        /// <summary>
        /// Text box named for a DCDC voltage coefficient with the PA suffix.
        /// </summary>
        private System.Windows.Forms.TextBox tbDCDCVoltageCoefficientPA;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Panel panel321;
        /// <summary>
        /// Protect-time and baseline text boxes for high-reflection channels 1 and 2.
        /// </summary>
        private System.Windows.Forms.TextBox tbHighReflexProtectTime2;
        private System.Windows.Forms.Panel panel316;
        private System.Windows.Forms.TextBox tbHighReflectProtectBaseline2;
        private System.Windows.Forms.Panel panel320;
        private System.Windows.Forms.TextBox tbHighReflexProtectTime1;
        private System.Windows.Forms.Panel panel317;
        private System.Windows.Forms.TextBox tbHighReflectProtectBaseline1;
        private System.Windows.Forms.Panel panel319;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Panel panel318;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Panel panel285;
        /// <summary>
        /// High-reflection detection read-outs for channels 1 and 2.
        /// </summary>
        private System.Windows.Forms.Label lblHighReflexDetect2;
        private System.Windows.Forms.Panel panel284;
        private System.Windows.Forms.Label lblHighReflexDetect1;
        private System.Windows.Forms.Panel panel283;
        /// <summary>
        /// Status and alarm pictures for the channel-2 high-reflection, emission and power
        /// monitors; channel 1 has only the high-reflection pair, just below.
        /// </summary>
        private System.Windows.Forms.PictureBox pbStatusHighReflexMonitor2;
        private System.Windows.Forms.Panel panel265;
        private System.Windows.Forms.PictureBox pbStateEmissionMonitor2;
        private System.Windows.Forms.Panel panel249;
        private System.Windows.Forms.PictureBox pbStatusPowerMonitor2;
        private System.Windows.Forms.Panel panel282;
        private System.Windows.Forms.PictureBox pbAlarmHighReflexMonitor2;
        private System.Windows.Forms.Panel panel264;
        private System.Windows.Forms.PictureBox pbAlarmEmissionMonitor2;
        private System.Windows.Forms.Panel panel248;
        private System.Windows.Forms.PictureBox pbAlarmPowerMonitor2;
        private System.Windows.Forms.Panel panel281;
        private System.Windows.Forms.PictureBox pbStatusHighReflexMonitor1;
        private System.Windows.Forms.Panel panel280;
        private System.Windows.Forms.PictureBox pbAlarmHighReflexMonitor1;
        private System.Windows.Forms.Panel panel279;
        private System.Windows.Forms.Panel panel261;
        private System.Windows.Forms.Panel panel243;
        private System.Windows.Forms.Panel panel278;
        private System.Windows.Forms.Panel panel260;
        private System.Windows.Forms.Panel panel242;
        private System.Windows.Forms.Panel panel277;
        private System.Windows.Forms.Panel panel276;
        private System.Windows.Forms.Panel panel275;
        /// <summary>
        /// Detect toggles: high reflection, emission and power for channel 2, and high reflection
        /// for channel 1.
        /// </summary>
        private myButtonCheck myBtnHighReflexDetect2;
        private System.Windows.Forms.Panel panel257;
        private myButtonCheck myBtnEmissionDetect2;
        private System.Windows.Forms.Panel panel239;
        private myButtonCheck myBtnPowerDetect2;
        private System.Windows.Forms.Panel panel274;
        private myButtonCheck myBtnHighReflexDetect1;
        private System.Windows.Forms.Panel panel273;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Panel panel255;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Panel panel237;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel panel272;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Panel panel271;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Panel panel253;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel panel270;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Panel panel235;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel panel252;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Panel panel234;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Panel panel269;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel panel268;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Panel panel250;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel panel326;
        /// <summary>
        /// Text boxes named for a power low limit, a channel-2 amplifier MCP value and a channel-2
        /// emission-protect voltage.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerLowLimit;
        private System.Windows.Forms.Panel panel267;
        private System.Windows.Forms.TextBox tbPowerAmplifierMCP2;
        private System.Windows.Forms.Panel panel324;
        private System.Windows.Forms.TextBox tbEmissionProtectVoltage2;
        private System.Windows.Forms.Panel panel254;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Panel panel322;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Panel panel325;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Panel panel331;
        /// <summary>
        /// Despite the lbl prefix this field is a PictureBox, so code that uses it must treat it as
        /// an image, not as text.
        /// </summary>
        private System.Windows.Forms.PictureBox lblStateEmissionProtectEnable2;
        private System.Windows.Forms.Panel panel329;
        private System.Windows.Forms.Panel panel327;
        private System.Windows.Forms.Label label97;
        /// <summary>
        /// Panel for the power page; its tabItem_Power is declared further down. The page covers
        /// four ACDC supplies and twelve DCDC enables.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabCtr_Power;
        private System.Windows.Forms.Panel panel353;
        /// <summary>
        /// State pictures for the input and output of ACDC supplies 1 to 4, declared out of numeric
        /// order.
        /// </summary>
        private System.Windows.Forms.PictureBox pbStateACDC4Output;
        private System.Windows.Forms.Panel panel349;
        private System.Windows.Forms.PictureBox pbStateACDC2Output;
        private System.Windows.Forms.Panel panel352;
        private System.Windows.Forms.PictureBox pbStateACDC3Output;
        private System.Windows.Forms.Panel panel351;
        private System.Windows.Forms.PictureBox pbStateACDC4Input;
        private System.Windows.Forms.Panel panel347;
        private System.Windows.Forms.PictureBox pbStateACDC1Output;
        private System.Windows.Forms.Panel panel350;
        private System.Windows.Forms.PictureBox pbStateACDC3Input;
        private System.Windows.Forms.Panel panel348;
        private System.Windows.Forms.PictureBox pbStateACDC2Input;
        private System.Windows.Forms.Panel panel346;
        private System.Windows.Forms.PictureBox pbStateACDC1Input;
        private System.Windows.Forms.Panel panel343;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel342;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Panel panel345;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Panel panel344;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Panel panel341;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Panel panel340;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblTitleGuideLaser;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// Output-detect, input-detect and enable toggles for ACDC 1; those for ACDC 2 to 4 follow
        /// after the tab item.
        /// </summary>
        private myButtonCheck myBtnDetectACDC1Output;
        private System.Windows.Forms.Panel panel5;
        private myButtonCheck myBtnDetectACDC1Input;
        private System.Windows.Forms.Panel panel16;
        private myButtonCheck myBtnACDC1Enable;
        private DevComponents.DotNetBar.TabItem tabItem_Power;
        private System.Windows.Forms.Panel panel362;
        /// <summary>
        /// Output-detect, input-detect and enable toggles for ACDC 2 to 4, interleaved.
        /// </summary>
        private myButtonCheck myBtnDetectACDC4Output;
        private System.Windows.Forms.Panel panel361;
        private myButtonCheck myBtnDetectACDC4Input;
        private System.Windows.Forms.Panel panel359;
        private myButtonCheck myBtnDetectACDC3Output;
        private System.Windows.Forms.Panel panel358;
        private myButtonCheck myBtnDetectACDC3Input;
        private System.Windows.Forms.Panel panel356;
        private myButtonCheck myBtnDetectACDC2Output;
        private System.Windows.Forms.Panel panel360;
        private myButtonCheck myBtnACDC4Enable;
        private System.Windows.Forms.Panel panel355;
        private myButtonCheck myBtnDetectACDC2Input;
        private System.Windows.Forms.Panel panel357;
        private myButtonCheck myBtnACDC3Enable;
        private System.Windows.Forms.Panel panel354;
        private myButtonCheck myBtnACDC2Enable;
        private System.Windows.Forms.Panel panel24;
        /// <summary>
        /// Alarm pictures for the input and output of ACDC 1 to 4, matching the state pictures
        /// above.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAlarmACDC4Output;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.PictureBox pbAlarmACDC2Output;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.PictureBox pbAlarmACDC3Output;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.PictureBox pbAlarmACDC4Input;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pbAlarmACDC1Output;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pbAlarmACDC3Input;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pbAlarmACDC2Input;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pbAlarmACDC1Input;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel369;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel368;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel367;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel366;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel365;
        /// <summary>
        /// Enable toggles for DCDC 1 to 12, declared in the order 12, 8, 4, 11, 7, 3, 10, 6, 2, 9,
        /// 5, 1.
        /// </summary>
        private myButtonCheck myBtnDCDC12Enable;
        private System.Windows.Forms.Panel panel34;
        private myButtonCheck myBtnDCDC8Enable;
        private System.Windows.Forms.Panel panel27;
        private myButtonCheck myBtnDCDC4Enable;
        private System.Windows.Forms.Panel panel364;
        private myButtonCheck myBtnDCDC11Enable;
        private System.Windows.Forms.Panel panel33;
        private myButtonCheck myBtnDCDC7Enable;
        private System.Windows.Forms.Panel panel41;
        private myButtonCheck myBtnDCDC3Enable;
        private System.Windows.Forms.Panel panel363;
        private myButtonCheck myBtnDCDC10Enable;
        private System.Windows.Forms.Panel panel32;
        private myButtonCheck myBtnDCDC6Enable;
        private System.Windows.Forms.Panel panel39;
        private myButtonCheck myBtnDCDC2Enable;
        private System.Windows.Forms.Panel panel48;
        private myButtonCheck myBtnDCDC9Enable;
        private System.Windows.Forms.Panel panel31;
        private myButtonCheck myBtnDCDC5Enable;
        private System.Windows.Forms.Panel panel37;
        private myButtonCheck myBtnDCDC1Enable;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel53;
        /// <summary>
        /// Single DCDC detect toggle, with one DCDC alarm picture below it.
        /// </summary>
        private myButtonCheck myBtnDCDCDetect;
        private System.Windows.Forms.Panel panel377;
        private System.Windows.Forms.PictureBox pbAlarmDCDC;
        private System.Windows.Forms.Panel panel376;
        private System.Windows.Forms.Panel panel375;
        private System.Windows.Forms.Panel panel374;
        private System.Windows.Forms.Panel panel373;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Panel panel372;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Panel panel371;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Panel panel370;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Set/read pair for the power page.
        /// </summary>
        private System.Windows.Forms.Button btnSetPowerPara;
        private System.Windows.Forms.Button btnReadPowerPara;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// DCDC pictures named for line-break alarm, pin-break detect status, 5 V status and pin
        /// status.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAlarmDCDCStatusLineBreak;
        private System.Windows.Forms.PictureBox pbStateDCDCPinBreakDetectStatus;
        private System.Windows.Forms.PictureBox pbStateDCDC5VStatus;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbStateDCDCPinStatus;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Panel panel50;
        /// <summary>
        /// Detect toggle named for the fiber interlock.
        /// </summary>
        private myButtonCheck myBtnFiberInterlockDetect;
        private System.Windows.Forms.Label label145;
        /// <summary>
        /// System alarm indicators, each a caption label with a picture beside it: optical
        /// exception, RTC failure, expired laser registration code, slave communication error, high
        /// reflection, optical interlock, laser and power-supply exceptions, average power high and
        /// expired registration code.
        /// </summary>
        private System.Windows.Forms.Label lblAlarmOpticalException;
        private System.Windows.Forms.PictureBox pbTempHigh;
        private System.Windows.Forms.PictureBox pbOpticalException;
        private System.Windows.Forms.Label lblAlarmRTCFailure;
        private System.Windows.Forms.Label lblAlarmLaserRegistrationCodeExpired;
        private System.Windows.Forms.PictureBox pbRTCFailure;
        private System.Windows.Forms.PictureBox pbLaserRegistrationCodeExpired;
        private System.Windows.Forms.Label lblAlarmSlaveCommError;
        private System.Windows.Forms.PictureBox pbSlaveCommError;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.PictureBox pbHighReflection;
        /// <summary>
        /// Text boxes for PCB version, CPLD version, PCB code and MCU version.
        /// </summary>
        private System.Windows.Forms.TextBox tbPcbVersion;
        private System.Windows.Forms.TextBox tbCpldVersion;
        private System.Windows.Forms.TextBox tbPcbCode;
        private System.Windows.Forms.TextBox tbMcuVersion;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label lblTitleCPLDVersion;
        private System.Windows.Forms.Label lblTitleMCUVersion;
        private System.Windows.Forms.Label lblAlarmOpticalInterLock;
        private System.Windows.Forms.PictureBox pbOpticalInterLock;
        private System.Windows.Forms.Label lblAlarmLaserException;
        private System.Windows.Forms.Label lblAlarmPowerSupplyException;
        private System.Windows.Forms.PictureBox pbLaserException;
        private System.Windows.Forms.PictureBox pbPowerSupplyException;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.PictureBox pbAveragePowerHigh;
        private System.Windows.Forms.Label lblAlarmRegistrationCodeExpired;
        private System.Windows.Forms.PictureBox pbRegistrationCodeExpired;
        /// <summary>
        /// State pictures named for MO on and PA on, where PA has two pictures suffixed A0 and A1.
        /// </summary>
        private System.Windows.Forms.Label lblStateMOON;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label lblStatePAON;
        private System.Windows.Forms.PictureBox pbMOON;
        private System.Windows.Forms.PictureBox pbPAONA1;
        private System.Windows.Forms.PictureBox pbPAONA0;
        /// <summary>
        /// State pictures for FPGA and MCU signals: external guide-laser control, MCU ready,
        /// guide-laser-on received by the FPGA, and emission-on received by the FPGA.
        /// </summary>
        private System.Windows.Forms.Label lblStateFPGAGuideLaserExternalControl;
        private System.Windows.Forms.Label lblStateMCUReady;
        private System.Windows.Forms.Label lblStateFPGARecMCUGuideLaserOn;
        private System.Windows.Forms.Label lblStateFPGAReceivesEmon;
        private System.Windows.Forms.PictureBox pbMCUReady;
        private System.Windows.Forms.PictureBox pbFPGARecMCUGuideLaserOn;
        private System.Windows.Forms.PictureBox pbFPGAReceivesEmon;
        private System.Windows.Forms.PictureBox pbFPGAGuideLaserExternalControl;
        /// <summary>
        /// Pictures for ACDC on and DCDC on.
        /// </summary>
        private System.Windows.Forms.Label lblStateACDCON;
        private System.Windows.Forms.Label lblStateDCDCON;
        private System.Windows.Forms.PictureBox pbStateDCDCON;
        private System.Windows.Forms.PictureBox pbStateACDCON;
        /// <summary>
        /// Pictures for the remote-interface pins: guide laser, reset, laser enable, main power on
        /// and MOD.
        /// </summary>
        private System.Windows.Forms.Label lblStateRemotePinGuideLaser;
        private System.Windows.Forms.Label lblStateRemotePinReset;
        private System.Windows.Forms.Label lblStateRemotePinLaserEN;
        private System.Windows.Forms.Label lblStateRemotePinMainPowerOn;
        private System.Windows.Forms.PictureBox pbRemotePinMainPowerOn;
        private System.Windows.Forms.PictureBox pbRemotePinGuideLaser;
        private System.Windows.Forms.PictureBox pbRemotePinLaserEN;
        private System.Windows.Forms.PictureBox pbRemotePinReset;
        private System.Windows.Forms.Label lblStateRemotePinMOD;
        private System.Windows.Forms.PictureBox pbRemotePinMOD;
        /// <summary>
        /// Caption for an analog-switch output enable; its picture is named pbADG704OutputEnable.
        /// </summary>
        private System.Windows.Forms.Label lblStateAnalogSwitchOutputEnable;
        private System.Windows.Forms.PictureBox pbADG704OutputEnable;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label153;
        /// <summary>
        /// Pictures named for the front-board buttons: start, alarm, ready, power and emission.
        /// </summary>
        private System.Windows.Forms.PictureBox pbFrontBoardStartButton;
        private System.Windows.Forms.PictureBox pbFrontBoardAlarmButton;
        private System.Windows.Forms.PictureBox pbFrontBoardReadyButton;
        private System.Windows.Forms.PictureBox pbFrontBoardPowerButton;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.PictureBox pbFrontBoardEmissionButton;
        private System.Windows.Forms.Label label158;
        /// <summary>
        /// Pictures named for factory mode, temperature low and a CPLD alarm.
        /// </summary>
        private System.Windows.Forms.PictureBox pbFactoryMode;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbTempLow;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.PictureBox pbCPLDAlarm;
        /// <summary>
        /// Text box named for the fiber interlock voltage.
        /// </summary>
        private System.Windows.Forms.TextBox tbFiberInterlockV;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel52;
        /// <summary>
        /// Reflection amplifier MCP text boxes for channels 1 and 2.
        /// </summary>
        private System.Windows.Forms.TextBox tbReflexAmplifierMCP2;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.TextBox tbReflexAmplifierMCP1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Panel panel292;
        /// <summary>
        /// Read-out named for the emission alarm count on PA.
        /// </summary>
        private System.Windows.Forms.Label lblEmissionAlarmCountPA;
        private System.Windows.Forms.Panel panel288;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel380;
        /// <summary>
        /// Alarm picture for leak light on channel 2; myBtnLaserLeakDetect2 further down is its
        /// detect toggle.
        /// </summary>
        private System.Windows.Forms.PictureBox pbAlarmLeakLight2;
        private System.Windows.Forms.Panel panel378;
        private System.Windows.Forms.Panel panel294;
        private System.Windows.Forms.Label label109;
        /// <summary>
        /// Text box named for the laser type.
        /// </summary>
        private System.Windows.Forms.TextBox tbLaserType;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label129;
        /// <summary>
        /// Toggle named for automatically reading power.
        /// </summary>
        private myButtonCheck myBtnAutoReadPower;
        private System.Windows.Forms.Label label160;
        /// <summary>
        /// Pictures and text box named for an optical interlock alarm and a power health value.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOpticalInterLockAlarm;
        private System.Windows.Forms.TextBox tbPowerHealthValue;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Panel panel387;
        private myButtonCheck myBtnLaserLeakDetect2;
        private System.Windows.Forms.Panel panel385;
        private System.Windows.Forms.Label label162;
        /// <summary>
        /// QCW page. Its panel keeps the generic name tabControlPanel1, while its item is
        /// tabItemQCW.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItemQCW;
        private System.Windows.Forms.Panel panel388;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Panel panel389;
        /// <summary>
        /// Toggle named for detecting high average power.
        /// </summary>
        private myButtonCheck myBtnAvgPowerHighDetect;
        /// <summary>
        /// Set/read pair for the QCW page.
        /// </summary>
        private System.Windows.Forms.Button btnSetQCWPara;
        private System.Windows.Forms.Button btnReadQCWPara;
        /// <summary>
        /// QCW current column: eleven boxes suffixed 0 through 10, declared in the same shuffled
        /// order as the continuous-mode current column.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW10;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW7;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW3;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW8;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW5;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW1;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW9;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW6;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW2;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW4;
        private System.Windows.Forms.TextBox tbPowerCorrectionCurrentQCW0;
        /// <summary>
        /// QCW power column, eleven boxes suffixed 0 through 10, each pairing with the QCW current
        /// box of the same suffix.
        /// </summary>
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW10;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW7;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW3;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW8;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW5;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW1;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW9;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW6;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW2;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW4;
        private System.Windows.Forms.TextBox tbPowerCorrectionPowerQCW0;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Panel panel390;
        /// <summary>
        /// Toggle named for the record language.
        /// </summary>
        private myButtonCheck myBtnRecordLanguage;
        private System.Windows.Forms.Panel panel391;
        private System.Windows.Forms.Label label179;
        /// <summary>
        /// Eleven boxes suffixed 0 through 100 in steps of 10, named for current versus electric
        /// power. They use the same suffixes as the PowerCorrect columns.
        /// </summary>
        private System.Windows.Forms.TextBox tbCurrentElectricPower100;
        private System.Windows.Forms.TextBox tbCurrentElectricPower70;
        private System.Windows.Forms.TextBox tbCurrentElectricPower30;
        private System.Windows.Forms.TextBox tbCurrentElectricPower80;
        private System.Windows.Forms.TextBox tbCurrentElectricPower50;
        private System.Windows.Forms.TextBox tbCurrentElectricPower10;
        private System.Windows.Forms.TextBox tbCurrentElectricPower90;
        private System.Windows.Forms.TextBox tbCurrentElectricPower60;
        private System.Windows.Forms.TextBox tbCurrentElectricPower20;
        private System.Windows.Forms.TextBox tbCurrentElectricPower40;
        private System.Windows.Forms.TextBox tbCurrentElectricPower0;
        private System.Windows.Forms.Label label180;
        /// <summary>
        /// Group for saving parameters: write all parameters, save to a file and load from a file.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSavePara;
        private System.Windows.Forms.Button btnSetAllPara;
        private System.Windows.Forms.Button btnSaveToFile;
        private System.Windows.Forms.Button btnLoadFromFile;
        private System.Windows.Forms.Label label181;
        /// <summary>
        /// Picture named for MCU main power on.
        /// </summary>
        private System.Windows.Forms.PictureBox pbMCUMainPowerOn;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Panel panel402;
        /// <summary>
        /// Per-channel time text boxes for temperature channels 1 to 8 and the fiber channel.
        /// </summary>
        private System.Windows.Forms.TextBox txtTempTime8;
        private System.Windows.Forms.Panel panel403;
        private System.Windows.Forms.TextBox txtTempTime7;
        private System.Windows.Forms.Panel panel404;
        private System.Windows.Forms.TextBox txtTempTime3;
        private System.Windows.Forms.Panel panel405;
        private System.Windows.Forms.TextBox txtTempTime5;
        private System.Windows.Forms.Panel panel406;
        private System.Windows.Forms.TextBox txtTempTime1;
        private System.Windows.Forms.Panel panel407;
        private System.Windows.Forms.TextBox txtTempTime6;
        private System.Windows.Forms.Panel panel408;
        private System.Windows.Forms.TextBox txtTempTime2;
        private System.Windows.Forms.Panel panel409;
        private System.Windows.Forms.TextBox txtTempTime4;
        private System.Windows.Forms.Panel panel410;
        private System.Windows.Forms.TextBox txtFiberTime;
        private System.Windows.Forms.Panel panel411;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Panel panel392;
        /// <summary>
        /// Per-channel temperature text boxes for channels 1 to 8 and the fiber channel, apart from
        /// the lblTemp read-outs on the temperature page.
        /// </summary>
        private System.Windows.Forms.TextBox txtTemp8;
        private System.Windows.Forms.Panel panel393;
        private System.Windows.Forms.TextBox txtTemp7;
        private System.Windows.Forms.Panel panel394;
        private System.Windows.Forms.TextBox txtTemp3;
        private System.Windows.Forms.Panel panel395;
        private System.Windows.Forms.TextBox txtTemp5;
        private System.Windows.Forms.Panel panel396;
        private System.Windows.Forms.TextBox txtTemp1;
        private System.Windows.Forms.Panel panel397;
        private System.Windows.Forms.TextBox txtTemp6;
        private System.Windows.Forms.Panel panel398;
        private System.Windows.Forms.TextBox txtTemp2;
        private System.Windows.Forms.Panel panel399;
        private System.Windows.Forms.TextBox txtTemp4;
        private System.Windows.Forms.Panel panel400;
        private System.Windows.Forms.TextBox txtTempFiber;
        private System.Windows.Forms.Panel panel401;
        private System.Windows.Forms.Label label183;
        /// <summary>
        /// Text box named for the MOD filter time, with its caption label.
        /// </summary>
        private System.Windows.Forms.TextBox tbMODFilterTime;
        private System.Windows.Forms.Label lblMODFilterTime;
        private System.Windows.Forms.Panel panel432;
        private System.Windows.Forms.Panel panel431;
        private System.Windows.Forms.Panel panel430;
        private System.Windows.Forms.Panel panel429;
        private System.Windows.Forms.Panel panel428;
        /// <summary>
        /// Temperature alert pictures for channels 1 to 8, declared in the order 8, 7, 5, 3, 1, 6,
        /// 4, 2, plus a general pbTempAlert.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTempAlert8;
        private System.Windows.Forms.Panel panel427;
        private System.Windows.Forms.PictureBox pbTempAlert7;
        private System.Windows.Forms.Panel panel426;
        private System.Windows.Forms.PictureBox pbTempAlert5;
        private System.Windows.Forms.Panel panel425;
        private System.Windows.Forms.PictureBox pbTempAlert3;
        private System.Windows.Forms.Panel panel424;
        private System.Windows.Forms.PictureBox pbTempAlert1;
        private System.Windows.Forms.Panel panel423;
        private System.Windows.Forms.PictureBox pbTempAlert6;
        private System.Windows.Forms.Panel panel422;
        private System.Windows.Forms.PictureBox pbTempAlert4;
        private System.Windows.Forms.Panel panel421;
        private System.Windows.Forms.PictureBox pbTempAlert2;
        private System.Windows.Forms.Panel panel420;
        private System.Windows.Forms.PictureBox pbTempAlert;
        private System.Windows.Forms.Panel panel419;
        private System.Windows.Forms.Label label188;
        /// <summary>
        /// Alert pictures for DCDC and ACDC, separate from the per-supply alarm pictures on the
        /// power page.
        /// </summary>
        private System.Windows.Forms.PictureBox pbDCDCAlert;
        private System.Windows.Forms.PictureBox pbACDCAlert;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Label lblTitleEnableEmissionAndGuideLight;
        private System.Windows.Forms.Panel panel36;
        /// <summary>
        /// Toggle named for enabling emission together with the guide light.
        /// </summary>
        private myButtonCheck myBtnEnableEmissionAndGuideLight;
        /// <summary>
        /// ComboBox named for the power type. SelectedIndex is -1 while nothing is selected, so
        /// code reading it should handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxPowerType;
        #endregion
        #endregion
    }
}
