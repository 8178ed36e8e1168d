/*
 * Builds the parameter table DataBuffer from scratch. InitParaDictionary replaces DataBuffer with
 * a new empty Dictionary<int, PARA_INFO>, then calls AddParaInDictionary once per parameter with
 * the same argument layout each time: the enum member's name, a Chinese label, an English label, a
 * group number, a hex code, four zeros and a final small integer. The calls are grouped by board:
 * 0x3D, 0x3E, then a loop that repeats one block for group numbers 1 to 20, then fixed blocks for
 * 0x30, 0x00, 0x37, 0x39, 0x3B, 0x32 to 0x35, 0x36 and 0x38. That comes to 3,586 calls: 666 in the
 * fixed blocks and 146 × 20 in the loop. Many name strings and hex codes recur under several group
 * numbers, so neither a name nor a code alone singles out one call; each new run drops everything
 * the table held before.
 */
using System;
using System.Collections.Generic;
using log4net;

namespace AlviVik
{
    /// <summary>
    /// 主控
    /// </summary>
    public partial class clsMainControl
    {
        #region 处理参数并存储到字典类
        /// <summary>
        /// 将在线修改参数项添加到DataBuffer中
        /// </summary>
        public static void InitParaDictionary()
        {
            //***** IP和存储间隔时间 *****
            DataBuffer = new Dictionary<int, PARA_INFO>();
            // DataBuffer is given a new empty dictionary on the line above, before the first
            // AddParaInDictionary call, so anything it held from an earlier run of this method is
            // dropped. Every call in this 0x3D block passes 0 as its last argument. LanIP, LanMask
            // and LanGate share low byte 0x01 and step the middle byte 0x00, 0x01, 0x02, giving
            // 0x40001, 0x40101 and 0x40201.
            AddParaInDictionary(IPC_ID.LanIP.ToString(), "IP地址", "IP Address", 0x3D, 0x40001, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.LanMask.ToString(), "子网掩码", "Mask", 0x3D, 0x40101, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.LanGate.ToString(), "默认网关", "Gateway", 0x3D, 0x40201, 0, 0, 0, 0, 0);
            // SaveLogTimeInterval uses code 0x40003, and the 0x3E block below uses the same code
            // for LaserSN. The only argument that separates the two calls is the group number,
            // 0x3D here and 0x3E there.
            AddParaInDictionary(IPC_ID.SaveLogTimeInterval.ToString(), "运行日志存储间隔时间[s]", "Save Log Time Interval", 0x3D, 0x40003, 0, 0, 0, 0, 0);
            // Send4GTimeInterval and SendWifiTimeInterval form a pair on low byte 0x04. The Wifi
            // code is exactly 0x100 above the 4G code: 0x40004 and 0x40104.
            AddParaInDictionary(IPC_ID.Send4GTimeInterval.ToString(), "4G发送间隔时间[s]", "4G Comm Interval", 0x3D, 0x40004, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.SendWifiTimeInterval.ToString(), "Wifi发送间隔时间[s]", "Wifi Comm Interval", 0x3D, 0x40104, 0, 0, 0, 0, 0);
            // MainServerEnable and BackupServerEnable do not pair on one low byte the way the
            // entries above do. Each has its own low byte, 0x05 and 0x06, and both use middle byte
            // 0x02, giving 0x40205 and 0x40206.
            AddParaInDictionary(IPC_ID.MainServerEnable.ToString(), "主服务器启用", "Main Server Enable", 0x3D, 0x40205, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.BackupServerEnable.ToString(), "备用服务器启用", "Backup Server Enable", 0x3D, 0x40206, 0, 0, 0, 0, 0);
            // ConnectTime and PasswordVersion continue the low-byte sequence of this block with
            // 0x07 and 0x08, both under middle byte 0x00.
            AddParaInDictionary(IPC_ID.ConnectTime.ToString(), "服务器重连时间", "Reconnect Time", 0x3D, 0x40007, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.PasswordVersion.ToString(), "密钥版本", "Password Version", 0x3D, 0x40008, 0, 0, 0, 0, 0);
            // From here the 0x3D block moves to low bytes 0x80 and up. The two server states are
            // 0x40080 and 0x40081, SoftwareVersion is 0x40082, ControlState is 0x40083, and the
            // two signal readings are 0x40084 and 0x40184.
            AddParaInDictionary(IPC_ID.MainServerState.ToString(), "主服务器状态", "Main Server State", 0x3D, 0x40080, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.BackupServerState.ToString(), "备用服务器状态", "Backup Server State", 0x3D, 0x40081, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.SoftwareVersion.ToString(), "软件版本号", "Software Version", 0x3D, 0x40082, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.ControlState.ToString(), "10001端口连接状态", "Control State", 0x3D, 0x40083, 0, 0, 0, 0, 0);
            // SignalIntensity4G and SignalIntensityWifi reuse the 0x000/0x100 middle-byte split of
            // the interval pair at 0x40004/0x40104, this time on low byte 0x84. These two are the
            // last of the 16 calls in the 0x3D block.
            AddParaInDictionary(IPC_ID.SignalIntensity4G.ToString(), "4G信号强度", "4G Signal Intensity", 0x3D, 0x40084, 0, 0, 0, 0, 0);
            AddParaInDictionary(IPC_ID.SignalIntensityWifi.ToString(), "Wifi信号强度", "Wifi Signal Intensity", 0x3D, 0x40184, 0, 0, 0, 0, 0);
            //***** 主控 *****
            AddParaInDictionary(MASTER_ID.SlaveControlOnline32L.ToString(), "模块在线列表低32位", "SlaveControlOnline32L", 0x3E, 0x70001, 0, 0, 0, 0, 0);
            // The 0x3E block begins on the line above and holds 229 calls. Per their labels,
            // SlaveControlOnline32L and SlaveControlOnline32H are the low and high 32-bit halves
            // of one online list. They are stored under 0x70001 and 0x70101, with the high half
            // 0x100 above the low half.
            AddParaInDictionary(MASTER_ID.SlaveControlOnline32H.ToString(), "模块在线列表高32位", "SlaveControlOnline32H", 0x3E, 0x70101, 0, 0, 0, 0, 0);
            // LaserAddress takes low byte 0x02. LaserSN and LaserType share low byte 0x03 and
            // differ only in the middle byte: 0x40003 and 0x40103.
            AddParaInDictionary(MASTER_ID.LaserAddress.ToString(), "激光器地址", "LaserAddress", 0x3E, 0x40002, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserSN.ToString(), "激光器序列号", "LaserSN", 0x3E, 0x40003, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserType.ToString(), "激光器类型", "LaserType", 0x3E, 0x40103, 0, 0, 0, 0, 0);
            // The four power ratings share low byte 0x04 and count the middle byte from 0x00 to
            // 0x03. That gives LaserPower 0x40004, LaserPeakPower 0x40104, LaserCenterPower
            // 0x40204 and LaserRingPower 0x40304.
            AddParaInDictionary(MASTER_ID.LaserPower.ToString(), "激光器功率", "LaserPower", 0x3E, 0x40004, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserPeakPower.ToString(), "QCW激光器峰值功率", "LaserPeakPower", 0x3E, 0x40104, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserCenterPower.ToString(), "环形光斑中心光功率", "LaserCenterPower", 0x3E, 0x40204, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserRingPower.ToString(), "环形光斑环形光功率", "LaserRingPower", 0x3E, 0x40304, 0, 0, 0, 0, 0);
            // DetectEnable carries the same leading 0x7 digit as the online lists above and the
            // state words further down, with code 0x70005.
            AddParaInDictionary(MASTER_ID.DetectEnable.ToString(), "检测使能", "DetectEnable", 0x3E, 0x70005, 0, 0, 0, 0, 0);
            // The eleven PowerLinearCorrection rows use codes with no leading digit, only a middle
            // byte and low byte 0x07. The middle byte is the percentage divided by ten: 0% is
            // 0x007, 50% is 5 × 0x100 + 0x07 = 0x507, and 100% is 0xA07. All eleven pass 0 as the
            // last argument.
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection0.ToString(), "功率线性修正表0%", "PowerLinearCorrection0", 0x3E, 0x7, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection10.ToString(), "功率线性修正表10%", "PowerLinearCorrection10", 0x3E, 0x107, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection20.ToString(), "功率线性修正表20%", "PowerLinearCorrection20", 0x3E, 0x207, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection30.ToString(), "功率线性修正表30%", "PowerLinearCorrection30", 0x3E, 0x307, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection40.ToString(), "功率线性修正表40%", "PowerLinearCorrection40", 0x3E, 0x407, 0, 0, 0, 0, 0);
            // The 50% row sits in the middle of the eleven-row table, with middle byte 0x05 and
            // code 0x507.
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection50.ToString(), "功率线性修正表50%", "PowerLinearCorrection50", 0x3E, 0x507, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection60.ToString(), "功率线性修正表60%", "PowerLinearCorrection60", 0x3E, 0x607, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection70.ToString(), "功率线性修正表70%", "PowerLinearCorrection70", 0x3E, 0x707, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection80.ToString(), "功率线性修正表80%", "PowerLinearCorrection80", 0x3E, 0x807, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection90.ToString(), "功率线性修正表90%", "PowerLinearCorrection90", 0x3E, 0x907, 0, 0, 0, 0, 0);
            // The 100% row is the last of the eleven. Its middle byte 0x0A is the only value above
            // 9 in this table, so its code is 0xA07.
            AddParaInDictionary(MASTER_ID.PowerLinearCorrection100.ToString(), "功率线性修正表100%", "PowerLinearCorrection100", 0x3E, 0xA07, 0, 0, 0, 0, 0);
            // The QCW correction table copies the plain table row for row, with the same
            // percentages and the same middle bytes. Only the low byte changes, from 0x07 to 0x0E,
            // so QCW 30% is 0x30E where plain 30% is 0x307.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection0.ToString(), "QCW功率线性修正表0%", "QCWPowerLinearCorrection0", 0x3E, 0xE, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection10.ToString(), "QCW功率线性修正表10%", "QCWPowerLinearCorrection10", 0x3E, 0x10E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection20.ToString(), "QCW功率线性修正表20%", "QCWPowerLinearCorrection20", 0x3E, 0x20E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection30.ToString(), "QCW功率线性修正表30%", "QCWPowerLinearCorrection30", 0x3E, 0x30E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection40.ToString(), "QCW功率线性修正表40%", "QCWPowerLinearCorrection40", 0x3E, 0x40E, 0, 0, 0, 0, 0);
            // QCW 50% follows the same rule: middle byte 0x05 on low byte 0x0E, giving 0x50E.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection50.ToString(), "QCW功率线性修正表50%", "QCWPowerLinearCorrection50", 0x3E, 0x50E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection60.ToString(), "QCW功率线性修正表60%", "QCWPowerLinearCorrection60", 0x3E, 0x60E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection70.ToString(), "QCW功率线性修正表70%", "QCWPowerLinearCorrection70", 0x3E, 0x70E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection80.ToString(), "QCW功率线性修正表80%", "QCWPowerLinearCorrection80", 0x3E, 0x80E, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection90.ToString(), "QCW功率线性修正表90%", "QCWPowerLinearCorrection90", 0x3E, 0x90E, 0, 0, 0, 0, 0);
            // QCW 100% closes the second table at 0xA0E, mirroring 0xA07 in the plain table.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearCorrection100.ToString(), "QCW功率线性修正表100%", "QCWPowerLinearCorrection100", 0x3E, 0xA0E, 0, 0, 0, 0, 0);
            // PowerLinearTargetPowerCount and its QCW twin share low byte 0x15, with middle bytes
            // 0x01 and 0x02: 0x40115 and 0x40215. The 0x37 block reuses both codes for its Center
            // and Ring counts.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPowerCount.ToString(), "目标功率值数量", "PowerLinearTargetPowerCount", 0x3E, 0x40115, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPowerCount.ToString(), "QCW目标功率值数量", "QCWPowerLinearTargetPowerCount", 0x3E, 0x40215, 0, 0, 0, 0, 0);
            // The 32 PowerLinearTargetPower rows, indices 0 to 31, all use low byte 0x18 with the
            // index in the middle byte and 0 as the last argument. Index 0 is 0x40018, index 16 is
            // 0x40000 + 0x10 × 0x100 + 0x18 = 0x41018, and index 31 is 0x41F18.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower0.ToString(), "线性修正表-目标值0", "PowerLinearTargetPower0", 0x3E, 0x40018, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower1.ToString(), "线性修正表-目标值1", "PowerLinearTargetPower1", 0x3E, 0x40118, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower2.ToString(), "线性修正表-目标值2", "PowerLinearTargetPower2", 0x3E, 0x40218, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower3.ToString(), "线性修正表-目标值3", "PowerLinearTargetPower3", 0x3E, 0x40318, 0, 0, 0, 0, 0);
            // Index 4 gives middle byte 0x04 and code 0x40418. Each row is exactly 0x100 above the
            // one before it.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower4.ToString(), "线性修正表-目标值4", "PowerLinearTargetPower4", 0x3E, 0x40418, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower5.ToString(), "线性修正表-目标值5", "PowerLinearTargetPower5", 0x3E, 0x40518, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower6.ToString(), "线性修正表-目标值6", "PowerLinearTargetPower6", 0x3E, 0x40618, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower7.ToString(), "线性修正表-目标值7", "PowerLinearTargetPower7", 0x3E, 0x40718, 0, 0, 0, 0, 0);
            // Index 8 gives 0x40818, halfway through the single-digit part of the index range.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower8.ToString(), "线性修正表-目标值8", "PowerLinearTargetPower8", 0x3E, 0x40818, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower9.ToString(), "线性修正表-目标值9", "PowerLinearTargetPower9", 0x3E, 0x40918, 0, 0, 0, 0, 0);
            // From index 10 the middle byte needs hex letters. 10 is 0x0A, giving 0x40A18, and 15
            // is 0x0F, giving 0x40F18.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower10.ToString(), "线性修正表-目标值10", "PowerLinearTargetPower10", 0x3E, 0x40A18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower11.ToString(), "线性修正表-目标值11", "PowerLinearTargetPower11", 0x3E, 0x40B18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower12.ToString(), "线性修正表-目标值12", "PowerLinearTargetPower12", 0x3E, 0x40C18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower13.ToString(), "线性修正表-目标值13", "PowerLinearTargetPower13", 0x3E, 0x40D18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower14.ToString(), "线性修正表-目标值14", "PowerLinearTargetPower14", 0x3E, 0x40E18, 0, 0, 0, 0, 0);
            // Index 15 uses middle byte 0x0F, the last value before the middle byte's upper digit
            // goes from 0 to 1.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower15.ToString(), "线性修正表-目标值15", "PowerLinearTargetPower15", 0x3E, 0x40F18, 0, 0, 0, 0, 0);
            // Index 16 carries into middle byte 0x10, so the code steps from 0x40F18 to 0x41018.
            // That is still exactly 0x100 above the previous row.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower16.ToString(), "线性修正表-目标值16", "PowerLinearTargetPower16", 0x3E, 0x41018, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower17.ToString(), "线性修正表-目标值17", "PowerLinearTargetPower17", 0x3E, 0x41118, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower18.ToString(), "线性修正表-目标值18", "PowerLinearTargetPower18", 0x3E, 0x41218, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower19.ToString(), "线性修正表-目标值19", "PowerLinearTargetPower19", 0x3E, 0x41318, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower20.ToString(), "线性修正表-目标值20", "PowerLinearTargetPower20", 0x3E, 0x41418, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower21.ToString(), "线性修正表-目标值21", "PowerLinearTargetPower21", 0x3E, 0x41518, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower22.ToString(), "线性修正表-目标值22", "PowerLinearTargetPower22", 0x3E, 0x41618, 0, 0, 0, 0, 0);
            // Index 23 is 0x17 in hex, so its code is 0x41718.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower23.ToString(), "线性修正表-目标值23", "PowerLinearTargetPower23", 0x3E, 0x41718, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower24.ToString(), "线性修正表-目标值24", "PowerLinearTargetPower24", 0x3E, 0x41818, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower25.ToString(), "线性修正表-目标值25", "PowerLinearTargetPower25", 0x3E, 0x41918, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower26.ToString(), "线性修正表-目标值26", "PowerLinearTargetPower26", 0x3E, 0x41A18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower27.ToString(), "线性修正表-目标值27", "PowerLinearTargetPower27", 0x3E, 0x41B18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower28.ToString(), "线性修正表-目标值28", "PowerLinearTargetPower28", 0x3E, 0x41C18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower29.ToString(), "线性修正表-目标值29", "PowerLinearTargetPower29", 0x3E, 0x41D18, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower30.ToString(), "线性修正表-目标值30", "PowerLinearTargetPower30", 0x3E, 0x41E18, 0, 0, 0, 0, 0);
            // Index 31, middle byte 0x1F, is the last target row and gives the highest code in
            // this table, 0x41F18.
            AddParaInDictionary(MASTER_ID.PowerLinearTargetPower31.ToString(), "线性修正表-目标值31", "PowerLinearTargetPower31", 0x3E, 0x41F18, 0, 0, 0, 0, 0);
            // The 32 PowerLinearSetPower rows pair one to one with the target rows by index. They
            // differ in three ways: leading digit 0x6 instead of 0x4, low byte 0x19 instead of
            // 0x18, and last argument 1 instead of 0. So target index 5 is 0x40518 and set index 5
            // is 0x60519.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower0.ToString(), "线性修正表-设定值0", "PowerLinearSetPower0", 0x3E, 0x60019, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower1.ToString(), "线性修正表-设定值1", "PowerLinearSetPower1", 0x3E, 0x60119, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower2.ToString(), "线性修正表-设定值2", "PowerLinearSetPower2", 0x3E, 0x60219, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower3.ToString(), "线性修正表-设定值3", "PowerLinearSetPower3", 0x3E, 0x60319, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower4.ToString(), "线性修正表-设定值4", "PowerLinearSetPower4", 0x3E, 0x60419, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower5.ToString(), "线性修正表-设定值5", "PowerLinearSetPower5", 0x3E, 0x60519, 0, 0, 0, 0, 1);
            // Set index 6 is 0x60619, sitting one low byte above its target partner 0x40618 once
            // the leading digit is ignored.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower6.ToString(), "线性修正表-设定值6", "PowerLinearSetPower6", 0x3E, 0x60619, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower7.ToString(), "线性修正表-设定值7", "PowerLinearSetPower7", 0x3E, 0x60719, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower8.ToString(), "线性修正表-设定值8", "PowerLinearSetPower8", 0x3E, 0x60819, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower9.ToString(), "线性修正表-设定值9", "PowerLinearSetPower9", 0x3E, 0x60919, 0, 0, 0, 0, 1);
            // Set index 10 is the first to use a hex letter: 0x0A in the middle byte gives
            // 0x60A19.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower10.ToString(), "线性修正表-设定值10", "PowerLinearSetPower10", 0x3E, 0x60A19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower11.ToString(), "线性修正表-设定值11", "PowerLinearSetPower11", 0x3E, 0x60B19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower12.ToString(), "线性修正表-设定值12", "PowerLinearSetPower12", 0x3E, 0x60C19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower13.ToString(), "线性修正表-设定值13", "PowerLinearSetPower13", 0x3E, 0x60D19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower14.ToString(), "线性修正表-设定值14", "PowerLinearSetPower14", 0x3E, 0x60E19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower15.ToString(), "线性修正表-设定值15", "PowerLinearSetPower15", 0x3E, 0x60F19, 0, 0, 0, 0, 1);
            // Like the target rows, set index 16 moves to middle byte 0x10, so 0x60F19 is followed
            // by 0x61019.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower16.ToString(), "线性修正表-设定值16", "PowerLinearSetPower16", 0x3E, 0x61019, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower17.ToString(), "线性修正表-设定值17", "PowerLinearSetPower17", 0x3E, 0x61119, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower18.ToString(), "线性修正表-设定值18", "PowerLinearSetPower18", 0x3E, 0x61219, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower19.ToString(), "线性修正表-设定值19", "PowerLinearSetPower19", 0x3E, 0x61319, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower20.ToString(), "线性修正表-设定值20", "PowerLinearSetPower20", 0x3E, 0x61419, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower21.ToString(), "线性修正表-设定值21", "PowerLinearSetPower21", 0x3E, 0x61519, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower22.ToString(), "线性修正表-设定值22", "PowerLinearSetPower22", 0x3E, 0x61619, 0, 0, 0, 0, 1);
            // Set index 23 gives 0x61719, the 0x6 counterpart of target code 0x41718.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower23.ToString(), "线性修正表-设定值23", "PowerLinearSetPower23", 0x3E, 0x61719, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower24.ToString(), "线性修正表-设定值24", "PowerLinearSetPower24", 0x3E, 0x61819, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower25.ToString(), "线性修正表-设定值25", "PowerLinearSetPower25", 0x3E, 0x61919, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower26.ToString(), "线性修正表-设定值26", "PowerLinearSetPower26", 0x3E, 0x61A19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower27.ToString(), "线性修正表-设定值27", "PowerLinearSetPower27", 0x3E, 0x61B19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower28.ToString(), "线性修正表-设定值28", "PowerLinearSetPower28", 0x3E, 0x61C19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower29.ToString(), "线性修正表-设定值29", "PowerLinearSetPower29", 0x3E, 0x61D19, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower30.ToString(), "线性修正表-设定值30", "PowerLinearSetPower30", 0x3E, 0x61E19, 0, 0, 0, 0, 1);
            // Set index 31 closes the plain table at 0x61F19, for 32 target rows and 32 set rows
            // in all.
            AddParaInDictionary(MASTER_ID.PowerLinearSetPower31.ToString(), "线性修正表-设定值31", "PowerLinearSetPower31", 0x3E, 0x61F19, 0, 0, 0, 0, 1);
            // The QCW target table copies the plain one with low byte 0x1A in place of 0x18. It
            // again has 32 rows indexed 0 to 31 through the middle byte, each with last argument
            // 0, so QCW index 12 is 0x40C1A.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower0.ToString(), "QCW线性修正表-目标值0", "QCWPowerLinearTargetPower0", 0x3E, 0x4001A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower1.ToString(), "QCW线性修正表-目标值1", "QCWPowerLinearTargetPower1", 0x3E, 0x4011A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower2.ToString(), "QCW线性修正表-目标值2", "QCWPowerLinearTargetPower2", 0x3E, 0x4021A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower3.ToString(), "QCW线性修正表-目标值3", "QCWPowerLinearTargetPower3", 0x3E, 0x4031A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower4.ToString(), "QCW线性修正表-目标值4", "QCWPowerLinearTargetPower4", 0x3E, 0x4041A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower5.ToString(), "QCW线性修正表-目标值5", "QCWPowerLinearTargetPower5", 0x3E, 0x4051A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower6.ToString(), "QCW线性修正表-目标值6", "QCWPowerLinearTargetPower6", 0x3E, 0x4061A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower7.ToString(), "QCW线性修正表-目标值7", "QCWPowerLinearTargetPower7", 0x3E, 0x4071A, 0, 0, 0, 0, 0);
            // QCW target index 8 is 0x4081A, matching plain target 0x40818 except for the low
            // byte.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower8.ToString(), "QCW线性修正表-目标值8", "QCWPowerLinearTargetPower8", 0x3E, 0x4081A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower9.ToString(), "QCW线性修正表-目标值9", "QCWPowerLinearTargetPower9", 0x3E, 0x4091A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower10.ToString(), "QCW线性修正表-目标值10", "QCWPowerLinearTargetPower10", 0x3E, 0x40A1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower11.ToString(), "QCW线性修正表-目标值11", "QCWPowerLinearTargetPower11", 0x3E, 0x40B1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower12.ToString(), "QCW线性修正表-目标值12", "QCWPowerLinearTargetPower12", 0x3E, 0x40C1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower13.ToString(), "QCW线性修正表-目标值13", "QCWPowerLinearTargetPower13", 0x3E, 0x40D1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower14.ToString(), "QCW线性修正表-目标值14", "QCWPowerLinearTargetPower14", 0x3E, 0x40E1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower15.ToString(), "QCW线性修正表-目标值15", "QCWPowerLinearTargetPower15", 0x3E, 0x40F1A, 0, 0, 0, 0, 0);
            // At index 16 the QCW target code carries over to middle byte 0x10 as well: 0x40F1A is
            // followed by 0x4101A.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower16.ToString(), "QCW线性修正表-目标值16", "QCWPowerLinearTargetPower16", 0x3E, 0x4101A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower17.ToString(), "QCW线性修正表-目标值17", "QCWPowerLinearTargetPower17", 0x3E, 0x4111A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower18.ToString(), "QCW线性修正表-目标值18", "QCWPowerLinearTargetPower18", 0x3E, 0x4121A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower19.ToString(), "QCW线性修正表-目标值19", "QCWPowerLinearTargetPower19", 0x3E, 0x4131A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower20.ToString(), "QCW线性修正表-目标值20", "QCWPowerLinearTargetPower20", 0x3E, 0x4141A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower21.ToString(), "QCW线性修正表-目标值21", "QCWPowerLinearTargetPower21", 0x3E, 0x4151A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower22.ToString(), "QCW线性修正表-目标值22", "QCWPowerLinearTargetPower22", 0x3E, 0x4161A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower23.ToString(), "QCW线性修正表-目标值23", "QCWPowerLinearTargetPower23", 0x3E, 0x4171A, 0, 0, 0, 0, 0);
            // QCW target index 24 is 0x18 in hex, so its code is 0x4181A.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower24.ToString(), "QCW线性修正表-目标值24", "QCWPowerLinearTargetPower24", 0x3E, 0x4181A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower25.ToString(), "QCW线性修正表-目标值25", "QCWPowerLinearTargetPower25", 0x3E, 0x4191A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower26.ToString(), "QCW线性修正表-目标值26", "QCWPowerLinearTargetPower26", 0x3E, 0x41A1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower27.ToString(), "QCW线性修正表-目标值27", "QCWPowerLinearTargetPower27", 0x3E, 0x41B1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower28.ToString(), "QCW线性修正表-目标值28", "QCWPowerLinearTargetPower28", 0x3E, 0x41C1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower29.ToString(), "QCW线性修正表-目标值29", "QCWPowerLinearTargetPower29", 0x3E, 0x41D1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower30.ToString(), "QCW线性修正表-目标值30", "QCWPowerLinearTargetPower30", 0x3E, 0x41E1A, 0, 0, 0, 0, 0);
            // QCW target index 31 ends the table at 0x41F1A.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearTargetPower31.ToString(), "QCW线性修正表-目标值31", "QCWPowerLinearTargetPower31", 0x3E, 0x41F1A, 0, 0, 0, 0, 0);
            // QCW set rows use low byte 0x1B and last argument 1, the same pairing the plain set
            // rows use. QCW set index 20 is 0x60000 + 0x14 × 0x100 + 0x1B = 0x6141B.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower0.ToString(), "QCW线性修正表-设定值0", "QCWPowerLinearSetPower0", 0x3E, 0x6001B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower1.ToString(), "QCW线性修正表-设定值1", "QCWPowerLinearSetPower1", 0x3E, 0x6011B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower2.ToString(), "QCW线性修正表-设定值2", "QCWPowerLinearSetPower2", 0x3E, 0x6021B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower3.ToString(), "QCW线性修正表-设定值3", "QCWPowerLinearSetPower3", 0x3E, 0x6031B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower4.ToString(), "QCW线性修正表-设定值4", "QCWPowerLinearSetPower4", 0x3E, 0x6041B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower5.ToString(), "QCW线性修正表-设定值5", "QCWPowerLinearSetPower5", 0x3E, 0x6051B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower6.ToString(), "QCW线性修正表-设定值6", "QCWPowerLinearSetPower6", 0x3E, 0x6061B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower7.ToString(), "QCW线性修正表-设定值7", "QCWPowerLinearSetPower7", 0x3E, 0x6071B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower8.ToString(), "QCW线性修正表-设定值8", "QCWPowerLinearSetPower8", 0x3E, 0x6081B, 0, 0, 0, 0, 1);
            // QCW set index 9 is 0x6091B, the last single-digit middle byte before the hex letters
            // start.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower9.ToString(), "QCW线性修正表-设定值9", "QCWPowerLinearSetPower9", 0x3E, 0x6091B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower10.ToString(), "QCW线性修正表-设定值10", "QCWPowerLinearSetPower10", 0x3E, 0x60A1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower11.ToString(), "QCW线性修正表-设定值11", "QCWPowerLinearSetPower11", 0x3E, 0x60B1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower12.ToString(), "QCW线性修正表-设定值12", "QCWPowerLinearSetPower12", 0x3E, 0x60C1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower13.ToString(), "QCW线性修正表-设定值13", "QCWPowerLinearSetPower13", 0x3E, 0x60D1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower14.ToString(), "QCW线性修正表-设定值14", "QCWPowerLinearSetPower14", 0x3E, 0x60E1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower15.ToString(), "QCW线性修正表-设定值15", "QCWPowerLinearSetPower15", 0x3E, 0x60F1B, 0, 0, 0, 0, 1);
            // QCW set index 16 steps from 0x60F1B to 0x6101B, with the same carry as the other
            // three 32-row tables.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower16.ToString(), "QCW线性修正表-设定值16", "QCWPowerLinearSetPower16", 0x3E, 0x6101B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower17.ToString(), "QCW线性修正表-设定值17", "QCWPowerLinearSetPower17", 0x3E, 0x6111B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower18.ToString(), "QCW线性修正表-设定值18", "QCWPowerLinearSetPower18", 0x3E, 0x6121B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower19.ToString(), "QCW线性修正表-设定值19", "QCWPowerLinearSetPower19", 0x3E, 0x6131B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower20.ToString(), "QCW线性修正表-设定值20", "QCWPowerLinearSetPower20", 0x3E, 0x6141B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower21.ToString(), "QCW线性修正表-设定值21", "QCWPowerLinearSetPower21", 0x3E, 0x6151B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower22.ToString(), "QCW线性修正表-设定值22", "QCWPowerLinearSetPower22", 0x3E, 0x6161B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower23.ToString(), "QCW线性修正表-设定值23", "QCWPowerLinearSetPower23", 0x3E, 0x6171B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower24.ToString(), "QCW线性修正表-设定值24", "QCWPowerLinearSetPower24", 0x3E, 0x6181B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower25.ToString(), "QCW线性修正表-设定值25", "QCWPowerLinearSetPower25", 0x3E, 0x6191B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower26.ToString(), "QCW线性修正表-设定值26", "QCWPowerLinearSetPower26", 0x3E, 0x61A1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower27.ToString(), "QCW线性修正表-设定值27", "QCWPowerLinearSetPower27", 0x3E, 0x61B1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower28.ToString(), "QCW线性修正表-设定值28", "QCWPowerLinearSetPower28", 0x3E, 0x61C1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower29.ToString(), "QCW线性修正表-设定值29", "QCWPowerLinearSetPower29", 0x3E, 0x61D1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower30.ToString(), "QCW线性修正表-设定值30", "QCWPowerLinearSetPower30", 0x3E, 0x61E1B, 0, 0, 0, 0, 1);
            // QCW set index 31 closes the four 32-row tables of this block at 0x61F1B.
            AddParaInDictionary(MASTER_ID.QCWPowerLinearSetPower31.ToString(), "QCW线性修正表-设定值31", "QCWPowerLinearSetPower31", 0x3E, 0x61F1B, 0, 0, 0, 0, 1);
            // VoltageCorrect at 0x6000F and DewLimit at 0x60010 sit on consecutive low bytes. Both
            // pass 3 as the last argument, a value none of the correction tables above use.
            AddParaInDictionary(MASTER_ID.VoltageCorrect.ToString(), "外部0-10V修正系数", "VoltageCorrect", 0x3E, 0x6000F, 0, 0, 0, 0, 3);
            AddParaInDictionary(MASTER_ID.DewLimit.ToString(), "露点限值", "DewLimit", 0x3E, 0x60010, 0, 0, 0, 0, 3);
            // The power display table has eleven voltage rows for 0% to 100% on low byte 0x08,
            // each passing 2 as the last argument. These eleven rows are the only calls in the
            // method that pass 2.
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection0.ToString(), "功率显示校正表电压值0%", "PowerDisplayVoltageCorrection0", 0x3E, 0x60008, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection10.ToString(), "功率显示校正表电压值10%", "PowerDisplayVoltageCorrection10", 0x3E, 0x60108, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection20.ToString(), "功率显示校正表电压值20%", "PowerDisplayVoltageCorrection20", 0x3E, 0x60208, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection30.ToString(), "功率显示校正表电压值30%", "PowerDisplayVoltageCorrection30", 0x3E, 0x60308, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection40.ToString(), "功率显示校正表电压值40%", "PowerDisplayVoltageCorrection40", 0x3E, 0x60408, 0, 0, 0, 0, 2);
            // The 50% voltage row has middle byte 0x05 and code 0x60508, using the same
            // percentage-over-ten rule as the correction tables.
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection50.ToString(), "功率显示校正表电压值50%", "PowerDisplayVoltageCorrection50", 0x3E, 0x60508, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection60.ToString(), "功率显示校正表电压值60%", "PowerDisplayVoltageCorrection60", 0x3E, 0x60608, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection70.ToString(), "功率显示校正表电压值70%", "PowerDisplayVoltageCorrection70", 0x3E, 0x60708, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection80.ToString(), "功率显示校正表电压值80%", "PowerDisplayVoltageCorrection80", 0x3E, 0x60808, 0, 0, 0, 0, 2);
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection90.ToString(), "功率显示校正表电压值90%", "PowerDisplayVoltageCorrection90", 0x3E, 0x60908, 0, 0, 0, 0, 2);
            // The 100% voltage row takes middle byte 0x0A, giving 0x60A08.
            AddParaInDictionary(MASTER_ID.PowerDisplayVoltageCorrection100.ToString(), "功率显示校正表电压值100%", "PowerDisplayVoltageCorrection100", 0x3E, 0x60A08, 0, 0, 0, 0, 2);
            // Each voltage row pairs with a power row of the same percentage on low byte 0x09, and
            // the power rows pass 0 as the last argument. So 60% is 0x60608 for voltage and
            // 0x60609 for power.
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection0.ToString(), "功率显示校正表功率值0%", "PowerDisplayPowerCorrection0", 0x3E, 0x60009, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection10.ToString(), "功率显示校正表功率值10%", "PowerDisplayPowerCorrection10", 0x3E, 0x60109, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection20.ToString(), "功率显示校正表功率值20%", "PowerDisplayPowerCorrection20", 0x3E, 0x60209, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection30.ToString(), "功率显示校正表功率值30%", "PowerDisplayPowerCorrection30", 0x3E, 0x60309, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection40.ToString(), "功率显示校正表功率值40%", "PowerDisplayPowerCorrection40", 0x3E, 0x60409, 0, 0, 0, 0, 0);
            // The 50% power row is 0x60509, one low byte above its voltage partner 0x60508.
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection50.ToString(), "功率显示校正表功率值50%", "PowerDisplayPowerCorrection50", 0x3E, 0x60509, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection60.ToString(), "功率显示校正表功率值60%", "PowerDisplayPowerCorrection60", 0x3E, 0x60609, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection70.ToString(), "功率显示校正表功率值70%", "PowerDisplayPowerCorrection70", 0x3E, 0x60709, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection80.ToString(), "功率显示校正表功率值80%", "PowerDisplayPowerCorrection80", 0x3E, 0x60809, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection90.ToString(), "功率显示校正表功率值90%", "PowerDisplayPowerCorrection90", 0x3E, 0x60909, 0, 0, 0, 0, 0);
            // The 100% power row, 0xA09 under leading digit 0x6, closes the display table.
            AddParaInDictionary(MASTER_ID.PowerDisplayPowerCorrection100.ToString(), "功率显示校正表功率值100%", "PowerDisplayPowerCorrection100", 0x3E, 0x60A09, 0, 0, 0, 0, 0);
            // The water flow entries come in triples whose middle byte picks the channel: 0x00 for
            // laser 1, 0x01 for the output fiber and 0x02 for laser 2. The low byte picks the
            // quantity: 0x0A for the correction factor, 0x0B for the zero voltage and 0x0C for the
            // alarm lower limit. All nine pass 1 as the last argument.
            AddParaInDictionary(MASTER_ID.LaserWaterFlowCorrection1.ToString(), "激光器水流量修正系数1", "LaserWaterFlowCorrection1", 0x3E, 0x6000A, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.FiberWaterFlowCorrection.ToString(), "输出光缆水流量修正系数", "FiberWaterFlowCorrection", 0x3E, 0x6010A, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.LaserWaterFlowCorrection2.ToString(), "激光器水流量修正系数2", "LaserWaterFlowCorrection2", 0x3E, 0x6020A, 0, 0, 0, 0, 1);
            // The zero-voltage triple uses low byte 0x0B in the same laser 1, fiber, laser 2
            // order: 0x6000B, 0x6010B and 0x6020B.
            AddParaInDictionary(MASTER_ID.LaserWaterFlowCorrectionZeroVoltage1.ToString(), "激光器水流量修正系数零点电压1", "LaserWaterFlowCorrectionZeroVoltage1", 0x3E, 0x6000B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.FiberWaterFlowCorrectionZeroVoltage.ToString(), "输出光缆水流量修正系数零点电压", "FiberWaterFlowCorrectionZeroVoltage", 0x3E, 0x6010B, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.LaserWaterFlowCorrectionZeroVoltage2.ToString(), "激光器水流量修正系数零点电压2", "LaserWaterFlowCorrectionZeroVoltage2", 0x3E, 0x6020B, 0, 0, 0, 0, 1);
            // The alarm-limit triple finishes the pattern on low byte 0x0C, with the same channel
            // order in the middle byte.
            AddParaInDictionary(MASTER_ID.LaserWaterFolwAlarm1.ToString(), "激光器水流量报警下限1", "LaserWaterFolwAlarm1", 0x3E, 0x6000C, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.FiberWaterFolwAlarm.ToString(), "输出光缆水流量报警下限", "FiberWaterFolwAlarm", 0x3E, 0x6010C, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.LaserWaterFolwAlarm2.ToString(), "激光器水流量报警下限2", "LaserWaterFolwAlarm2", 0x3E, 0x6020C, 0, 0, 0, 0, 1);
            // The three warning times keep their channel in the low byte rather than the middle
            // byte: 0x40051 for laser 1, 0x40052 for the fiber and 0x40053 for laser 2. They are
            // called in the order laser 1, laser 2, fiber, so the calls do not follow code order
            // here.
            AddParaInDictionary(MASTER_ID.LaserWaterFlowWarningTime1.ToString(), "激光器水流量预警时间1", "LaserWaterFlowWarningTime1", 0x3E, 0x40051, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserWaterFlowWarningTime2.ToString(), "激光器水流量预警时间2", "LaserWaterFlowWarningTime1", 0x3E, 0x40053, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.FiberWaterFlowWarningTime.ToString(), "输出光缆水流量预警时间", "FiberWaterFlowWarningTime", 0x3E, 0x40052, 0, 0, 0, 0, 0);
            // CurrentState1 to CurrentState5 step the middle byte from 0x00 to 0x04 on 0x70081,
            // ending at 0x70481. The code 0x70081 itself also serves as the state code in the
            // OPTICAL_ID, WATER_FLOW_MONITOR_ID, BEAM_COMBIN_ID, DEHUMIDITY_ID, BEAM_SWITCH_ID,
            // QD_MONITOR_ID and SINGLE_OPTOCOUPLER_ID blocks.
            AddParaInDictionary(MASTER_ID.CurrentState1.ToString(), "当前状态1", "CurrentState1", 0x3E, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentState2.ToString(), "当前状态2", "CurrentState2", 0x3E, 0x70181, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentState3.ToString(), "当前状态3", "CurrentState3", 0x3E, 0x70281, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentState4.ToString(), "当前状态4", "CurrentState4", 0x3E, 0x70381, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentState5.ToString(), "当前状态5", "CurrentState5", 0x3E, 0x70481, 0, 0, 0, 0, 0);
            // SensorAlarm at 0x70282 and CurrentWarning at 0x70092 appear with exactly these codes
            // again under OPTICAL_ID and BEAM_COMBIN_ID. Only the group number tells the copies
            // apart.
            AddParaInDictionary(MASTER_ID.SensorAlarm.ToString(), "传感器异常", "SensorAlarm", 0x3E, 0x70282, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentWarning.ToString(), "预警", "CurrentWarning", 0x3E, 0x70092, 0, 0, 0, 0, 0);
            // SystemPowerSupplyVoltage is the only call in the method whose last argument is 30.
            // Every other call passes 0, 1, 2 or 3.
            AddParaInDictionary(MASTER_ID.SystemPowerSupplyVoltage.ToString(), "系统供电电压", "SystemPowerSupplyVoltage", 0x3E, 0x60083, 0, 0, 0, 0, 30);
            // ChipTemperature passes 1 and AnalogVoltageValue passes 3. AnalogVoltageValue's code
            // 0x60085 matches OPTICAL_ID.PowerVoltageValue and BEAM_COMBIN_ID.AnalogValue.
            AddParaInDictionary(MASTER_ID.ChipTemperature.ToString(), "单片机芯片温度", "ChipTemperature", 0x3E, 0x60084, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.AnalogVoltageValue.ToString(), "外部模拟量电压值", "AnalogVoltageValue", 0x3E, 0x60085, 0, 0, 0, 0, 3);
            // SetPowerPercent's code 0x86 has no leading digit, like the correction-table codes
            // earlier in this block.
            AddParaInDictionary(MASTER_ID.SetPowerPercent.ToString(), "设置功率百分比", "SetPowerPercent", 0x3E, 0x86, 0, 0, 0, 0, 0);
            // MCUVersion at 0x40087 and CPLDVersion at 0x40187 reuse version codes that several
            // other blocks share. The fourth argument, 0x3E here, is what distinguishes this
            // board's entries.
            AddParaInDictionary(MASTER_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x3E, 0x40087, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CPLDVersion.ToString(), "CPLD版本号", "CPLDVersion", 0x3E, 0x40187, 0, 0, 0, 0, 0);
            // The live readings from here on sit on low bytes 0xA0 and up. Internal temperature,
            // humidity and dew point take 0xA0, 0xA1 and 0xA2 under middle byte 0x00, each passing
            // 1 as the last argument.
            AddParaInDictionary(MASTER_ID.MachineInternalTemperature.ToString(), "机内环境温度", "MachineInternalTemperature", 0x3E, 0x600A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.MachineInternalHumidity.ToString(), "机内环境湿度", "MachineInternalHumidity", 0x3E, 0x600A1, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.CurrentDewPoint.ToString(), "当前露点", "CurrentDewPoint", 0x3E, 0x600A2, 0, 0, 0, 0, 1);
            // The six running-time entries form a 3 × 2 grid. Low byte 0xA3 holds power-on time
            // and 0xA4 holds emission time. Going by their labels, middle byte 0x00 is the
            // accumulated value, 0x01 is today's value and 0x02 is the Unmodity or Unmodify total.
            // All six pass 0 as the last argument.
            AddParaInDictionary(MASTER_ID.LaserTotalPowerOnTime.ToString(), "激光器累计上电时间", "LaserTotalPowerOnTime", 0x3E, 0x400A3, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserTodayPowerOnTime.ToString(), "今日激光器累计上电时间", "LaserTodayPowerOnTime", 0x3E, 0x401A3, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserTotalPowerOnTimeUnmodity.ToString(), "激光器总上电时间", "LaserTotalPowerOnTimeUnmodity", 0x3E, 0x402A3, 0, 0, 0, 0, 0);
            // The emission-time row of the grid mirrors the power-on row, on 0x400A4, 0x401A4 and
            // 0x402A4.
            AddParaInDictionary(MASTER_ID.LaserTotalLaserOnTime.ToString(), "激光器累计出光时间", "LaserTotalLaserOnTime", 0x3E, 0x400A4, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserTodayLaserOnTime.ToString(), "今日激光器累计出光时间", "LaserTodayLaserOnTime", 0x3E, 0x401A4, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.LaserTotalLaserOnTimeUnmodify.ToString(), "激光器总出光时间", "LaserTotalLaserOnTimeUnmodify", 0x3E, 0x402A4, 0, 0, 0, 0, 0);
            // CurrentLaserPowerVoltage at 0x600A5 and CurrentLaserPowerPower at 0x600A6 pass 0 as
            // the last argument even though their codes start with 0x6. The leading digit and the
            // last argument are set independently in these calls.
            AddParaInDictionary(MASTER_ID.CurrentLaserPowerVoltage.ToString(), "当前激光器功率V", "CurrentLaserPowerVoltage", 0x3E, 0x600A5, 0, 0, 0, 0, 0);
            AddParaInDictionary(MASTER_ID.CurrentLaserPowerPower.ToString(), "当前激光器功率W", "CurrentLaserPowerPower", 0x3E, 0x600A6, 0, 0, 0, 0, 0);
            // The current flow readings use low byte 0xA7 with the same channel order as the flow
            // settings above: 0x00 for laser 1, 0x01 for the fiber and 0x02 for laser 2.
            AddParaInDictionary(MASTER_ID.LaserCurrentWaterFlow1.ToString(), "激光器当前水流量1", "LaserCurrentWaterFlow1", 0x3E, 0x600A7, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.FiberCurrentWaterFlow.ToString(), "输出光缆当前水流量", "FiberCurrentWaterFlow", 0x3E, 0x601A7, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.LaserCurrentWaterFlow2.ToString(), "激光器当前水流量2", "LaserCurrentWaterFlow2", 0x3E, 0x602A7, 0, 0, 0, 0, 1);
            // Frequency, duty and pulse width sit on 0xAA, 0xAB and 0xAC. Pulse width passes 3 as
            // the last argument, while frequency and duty pass 1.
            AddParaInDictionary(MASTER_ID.CurrentInternalControlFrequency.ToString(), "当前内控频率", "CurrentInternalControlFrequency", 0x3E, 0x600AA, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.CurrentInternalControlDuty.ToString(), "当前内控占空比", "CurrentInternalControlDuty", 0x3E, 0x600AB, 0, 0, 0, 0, 1);
            AddParaInDictionary(MASTER_ID.CurrentInternalControlPulseWidth.ToString(), "当前内控脉宽", "CurrentInternalControlPulseWidth", 0x3E, 0x600AC, 0, 0, 0, 0, 3);
            // CutHeaderTemp at 0x600AD is the last 0x3E entry and uses the highest low byte in
            // this block.
            AddParaInDictionary(MASTER_ID.CutHeaderTemp.ToString(), "切割头温度", "CutHeaderTemp", 0x3E, 0x600AD, 0, 0, 0, 0, 1);
            //*** 腔组 ***
            for (var i = 1; i <= 20; i++)
            {
                // Each call in the loop passes the loop variable i as the fourth argument, where
                // the fixed blocks pass a hex group constant. i runs from 1 to 20 inclusive, so
                // each of the 146 calls in the body runs 20 times, 2,920 calls in all. Each
                // OPTICAL_ID name therefore goes in twenty times with the same labels and code,
                // and only i differs between the copies.
                AddParaInDictionary(OPTICAL_ID.CorrectPA.ToString(), "二级功率修正系数", "CorrectPA", i, 0x60000, 0, 0, 0, 0, 3);
                // CorrectMO follows CorrectPA on low byte 0x00 with middle byte 0x01, and
                // MaxCorrectPA takes 0x02. All three pass 3 as the last argument.
                AddParaInDictionary(OPTICAL_ID.CorrectMO.ToString(), "一级功率修正系数", "CorrectMO", i, 0x60100, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.MaxCorrectPA.ToString(), "二级功率修正最大系数", "MaxCorrectPA", i, 0x60200, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.PowerMonitorMCP1.ToString(), "功率监控1MCP值", "PowerMonitorMCP1", i, 0x60001, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.PowerMonitorMCP2.ToString(), "功率监控2MCP值", "PowerMonitorMCP2", i, 0x40002, 0, 0, 0, 0, 3);
                // EmissionDetectVoltage uses code 0x60103, which
                // BEAM_COMBIN_ID.EmissionDetectPower also uses, with last argument 3 in both.
                AddParaInDictionary(OPTICAL_ID.EmissionDetectVoltage.ToString(), "出光检测开启电压[V]", "EmissionDetectVoltage", i, 0x60103, 0, 0, 0, 0, 3);
                // PowerProtectLowValue's code 0x4 has no leading digit. The same bare 0x4 is used
                // for BEAM_COMBIN_ID.PowerDetectPercent, and both pass 0 as the last argument.
                AddParaInDictionary(OPTICAL_ID.PowerProtectLowValue.ToString(), "功率保护报警下限[%]", "PowerProtectLowValue", i, 0x4, 0, 0, 0, 0, 0);
                // The high and low temperature protection values sit on consecutive low bytes 0x05
                // and 0x06, passing 1 as the last argument. BEAM_COMBIN_ID uses these two codes
                // for its first temperature pair but passes 0 there.
                AddParaInDictionary(OPTICAL_ID.TempProtectHighValue.ToString(), "高温保护值[℃]", "TempProtectHighValue", i, 0x60005, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.TempProtectLowValue.ToString(), "低温保护值[℃]", "TempProtectLowValue", i, 0x60006, 0, 0, 0, 0, 1);
                // Three entries with a leading 0x7 follow on consecutive low bytes 0x07, 0x08 and
                // 0x09: the driver-board online list, the fault enable and the driver-board fault
                // enable.
                AddParaInDictionary(OPTICAL_ID.PowerOnlineState.ToString(), "电流驱动板在线列表", "DCDCOnlineState", i, 0x70007, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.SlaveControlEnable.ToString(), "故障使能", "SlaveControlEnable", i, 0x70008, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.PowerAlarmEnable.ToString(), "电流驱动板故障使能", "DCDCAlarmEnable", i, 0x70009, 0, 0, 0, 0, 0);
                // ThresholdCurrentGivenVoltage at 0x6000A and EmissionCurrentMO at 0x6010A share
                // low byte 0x0A and differ in the middle byte. Their last arguments are 3 and 1.
                AddParaInDictionary(OPTICAL_ID.ThresholdCurrentGivenVoltage.ToString(), "阈值电流给定电压[V]", "ThresholdCurrentGivenVoltage", i, 0x6000A, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.EmissionCurrentMO.ToString(), "一级出光电流", "EmissionCurrentMO", i, 0x6010A, 0, 0, 0, 0, 1);
                // HighReflectProtectTime uses the bare code 0xB. The BEAM_COMBIN_ID member with
                // the same name is registered under 0x4000D, so these two same-named entries have
                // different codes.
                AddParaInDictionary(OPTICAL_ID.HighReflectProtectTime.ToString(), "高反监控保护时间[ms]", "HighReflectProtectTime", i, 0xB, 0, 0, 0, 0, 0);
                // Code 0x40060 serves as the CAN interval in five blocks: OPTICAL_ID,
                // WATER_FLOW_MONITOR_ID, BEAM_COMBIN_ID, BEAM_SWITCH_ID and SINGLE_OPTOCOUPLER_ID.
                AddParaInDictionary(OPTICAL_ID.CanSendInterval.ToString(), "CAN通信时间间隔[ms]", "CanSendInterval", i, 0x40060, 0, 0, 0, 0, 0);
                // ACDCSetOutputVoltage1 is the only entry in the first part of the loop body with
                // middle byte 0x3E, giving 0x63E01. That middle byte is shared with the ACDC
                // readings at the end of the loop body.
                AddParaInDictionary(OPTICAL_ID.ACDCSetOutputVoltage1.ToString(), "ACDC1输出电压[V]", "ACDC_SetOutputVoltage1", i, 0x63E01, 0, 0, 0, 0, 0);
                // The four temperature warning times run on low bytes 0x50 to 0x53, and the four
                // high-temperature warning values on 0x54 to 0x57. Sensor n therefore uses 0x4004F
                // + n for its time and 0x60053 + n for its value; for sensor 3 that is 0x40052 and
                // 0x60056.
                AddParaInDictionary(OPTICAL_ID.WarningTimeTemp1.ToString(), "温度1预警时间[ms]", "WarningTimeTemp1", i, 0x40050, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningTimeTemp2.ToString(), "温度2预警时间[ms]", "WarningTimeTemp2", i, 0x40051, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningTimeTemp3.ToString(), "温度3预警时间[ms]", "WarningTimeTemp3", i, 0x40052, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningTimeTemp4.ToString(), "温度4预警时间[ms]", "WarningTimeTemp4", i, 0x40053, 0, 0, 0, 0, 0);
                // The warning values pass 0 as the last argument, while the protection values at
                // 0x60005 and 0x60006 above pass 1.
                AddParaInDictionary(OPTICAL_ID.WarningHighTempValue1.ToString(), "高温预警值1[℃]", "WarningHighTempValue1", i, 0x60054, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningHighTempValue2.ToString(), "高温预警值2[℃]", "WarningHighTempValue2", i, 0x60055, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningHighTempValue3.ToString(), "高温预警值3[℃]", "WarningHighTempValue3", i, 0x60056, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.WarningHighTempValue4.ToString(), "高温预警值4[℃]", "WarningHighTempValue4", i, 0x60057, 0, 0, 0, 0, 0);
                // The status words share low bytes with other blocks: 0x70081 is the state, and
                // 0x70082, 0x70182 and 0x70282 are the current alarm, driver-board alarm and
                // sensor alarm at middle bytes 0x00, 0x01 and 0x02. The warning word is 0x70092.
                AddParaInDictionary(OPTICAL_ID.CurrentState.ToString(), "当前状态", "CurrentState", i, 0x70081, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.CurrentAlarm.ToString(), "当前异常位", "CurrentAlarm", i, 0x70082, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCAlarm.ToString(), "电流驱动板报警状态", "DCDCAlarm", i, 0x70182, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.SensorAlarm.ToString(), "传感器异常", "SensorAlarm", i, 0x70282, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.CurrentWarning.ToString(), "预警", "CurrentWarning", i, 0x70092, 0, 0, 0, 0, 0);
                // PowerVoltageValue at 0x60085 passes 3 as the last argument. The same code and
                // last argument appear for MASTER_ID.AnalogVoltageValue and
                // BEAM_COMBIN_ID.AnalogValue.
                AddParaInDictionary(OPTICAL_ID.PowerVoltageValue.ToString(), "功率DA值[V]", "PowerVoltageValue", i, 0x60085, 0, 0, 0, 0, 3);
                // The version pair uses 0x40087 and 0x40187, the same as MASTER_ID,
                // BEAM_COMBIN_ID, BEAM_SWITCH_ID and SINGLE_OPTOCOUPLER_ID.
                AddParaInDictionary(OPTICAL_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", i, 0x40087, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.CPLDVersion.ToString(), "CPLD版本号", "CPLDVersion", i, 0x40187, 0, 0, 0, 0, 0);
                // Low byte 0xA0 covers the two power monitors at middle bytes 0x00 and 0x01 and
                // the six scatter-light monitors at 0x02 to 0x07. ScatterLightMonitorValue n is
                // therefore 0x601A0 + n × 0x100, so value 4 gives 0x605A0. All eight pass 3 as the
                // last argument.
                AddParaInDictionary(OPTICAL_ID.PowerMonitorValue1.ToString(), "功率监控1", "PowerMonitorValue1", i, 0x600A0, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.PowerMonitorValue2.ToString(), "功率监控2", "PowerMonitorValue2", i, 0x601A0, 0, 0, 0, 0, 3);
                // The first scatter-light monitor takes middle byte 0x02, one past the two power
                // monitors, so the channel number is offset by one from the middle byte.
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue1.ToString(), "光监控1", "ScatterLightMonitorValue1", i, 0x602A0, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue2.ToString(), "光监控2", "ScatterLightMonitorValue2", i, 0x603A0, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue3.ToString(), "光监控3", "ScatterLightMonitorValue3", i, 0x604A0, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue4.ToString(), "光监控4", "ScatterLightMonitorValue4", i, 0x605A0, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue5.ToString(), "光监控5", "ScatterLightMonitorValue5", i, 0x606A0, 0, 0, 0, 0, 3);
                // ScatterLightMonitorValue6 takes middle byte 0x07, the highest one used on low
                // byte 0xA0 in this loop.
                AddParaInDictionary(OPTICAL_ID.ScatterLightMonitorValue6.ToString(), "光监控6", "ScatterLightMonitorValue6", i, 0x607A0, 0, 0, 0, 0, 3);
                // The two emission monitors sit on low byte 0xA1 at middle bytes 0x00 and 0x01,
                // with last argument 3.
                AddParaInDictionary(OPTICAL_ID.EmissionMonitorValue1.ToString(), "出光监控1", "EmissionMonitorValue1", i, 0x600A1, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.EmissionMonitorValue2.ToString(), "出光监控2", "EmissionMonitorValue2", i, 0x601A1, 0, 0, 0, 0, 3);
                // The four temperatures use low byte 0xA2, with sensor n at middle byte n − 1 and
                // last argument 1; Temp4 is 0x603A2.
                AddParaInDictionary(OPTICAL_ID.Temp1.ToString(), "温度1", "Temp1", i, 0x600A2, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.Temp2.ToString(), "温度2", "Temp2", i, 0x601A2, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.Temp3.ToString(), "温度3", "Temp3", i, 0x602A2, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.Temp4.ToString(), "温度4", "Temp4", i, 0x603A2, 0, 0, 0, 0, 1);
                // EmissionAlarmCount at 0x400AB is also BEAM_COMBIN_ID's emission alarm count
                // code.
                AddParaInDictionary(OPTICAL_ID.EmissionAlarmCount.ToString(), "出光故障次数", "EmissionAlarmCount", i, 0x400AB, 0, 0, 0, 0, 0);
                // The ACDC outputs use low byte 0xAA for voltage and 0xA9 for current, with middle
                // byte 0x00 for unit 1 and 0x01 for unit 2, all passing 3. The calls list both
                // voltages before both currents.
                AddParaInDictionary(OPTICAL_ID.ACDC1OutputVoltage.ToString(), "ACDC1输出电压", "ACDC1OutputVoltage", i, 0x600AA, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ACDC2OutputVoltage.ToString(), "ACDC2输出电压", "ACDC2OutputVoltage", i, 0x601AA, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ACDC1OutputCurrent.ToString(), "ACDC1输出电流", "ACDC1OutputCurrent", i, 0x600A9, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.ACDC2OutputCurrent.ToString(), "ACDC2输出电流", "ACDC2OutputCurrent", i, 0x601A9, 0, 0, 0, 0, 3);
                //***** 腔组 DCDC *****
                AddParaInDictionary(OPTICAL_ID.DCDCState1.ToString(), "电流驱动板状态1", "DCDCState1", i, 0x701A3, 0, 0, 0, 0, 0);
                // The DCDC families, which begin on the line above, each have twelve rows. Driver
                // board n takes middle byte n from 1 to 12, not 0 to 11. The low byte selects the
                // family: 0xA3 state, 0xA4 input voltage, 0xA5 output voltage, 0xA6 output
                // current, 0xA7 given voltage, 0xA8 temperature and 0xAC supplier.
                AddParaInDictionary(OPTICAL_ID.DCDCState2.ToString(), "电流驱动板状态2", "DCDCState2", i, 0x702A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState3.ToString(), "电流驱动板状态3", "DCDCState3", i, 0x703A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState4.ToString(), "电流驱动板状态4", "DCDCState4", i, 0x704A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState5.ToString(), "电流驱动板状态5", "DCDCState5", i, 0x705A3, 0, 0, 0, 0, 0);
                // DCDC state 6 is 0x706A3: leading 0x7, middle byte 0x06, low byte 0xA3.
                AddParaInDictionary(OPTICAL_ID.DCDCState6.ToString(), "电流驱动板状态6", "DCDCState6", i, 0x706A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState7.ToString(), "电流驱动板状态7", "DCDCState7", i, 0x707A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState8.ToString(), "电流驱动板状态8", "DCDCState8", i, 0x708A3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState9.ToString(), "电流驱动板状态9", "DCDCState9", i, 0x709A3, 0, 0, 0, 0, 0);
                // Board 10 is the first that needs a hex letter: 10 is 0x0A, giving 0x70AA3. Board
                // 12 is 0x0C, giving 0x70CA3.
                AddParaInDictionary(OPTICAL_ID.DCDCState10.ToString(), "电流驱动板状态10", "DCDCState10", i, 0x70AA3, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCState11.ToString(), "电流驱动板状态11", "DCDCState11", i, 0x70BA3, 0, 0, 0, 0, 0);
                // DCDCState12 is the last state row. Every DCDC family below also stops at middle
                // byte 0x0C.
                AddParaInDictionary(OPTICAL_ID.DCDCState12.ToString(), "电流驱动板状态12", "DCDCState12", i, 0x70CA3, 0, 0, 0, 0, 0);
                // Input voltages keep the board numbering on low byte 0xA4, with leading 0x6 and
                // last argument 1. Input voltage 7 is 0x60000 + 7 × 0x100 + 0xA4 = 0x607A4.
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage1.ToString(), "电流驱动板输入电压1", "DCDCInputVoltage1", i, 0x601A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage2.ToString(), "电流驱动板输入电压2", "DCDCInputVoltage2", i, 0x602A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage3.ToString(), "电流驱动板输入电压3", "DCDCInputVoltage3", i, 0x603A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage4.ToString(), "电流驱动板输入电压4", "DCDCInputVoltage4", i, 0x604A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage5.ToString(), "电流驱动板输入电压5", "DCDCInputVoltage5", i, 0x605A4, 0, 0, 0, 0, 1);
                // Input voltage 6 gives 0x606A4, under the same rule as the other eleven rows.
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage6.ToString(), "电流驱动板输入电压6", "DCDCInputVoltage6", i, 0x606A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage7.ToString(), "电流驱动板输入电压7", "DCDCInputVoltage7", i, 0x607A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage8.ToString(), "电流驱动板输入电压8", "DCDCInputVoltage8", i, 0x608A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage9.ToString(), "电流驱动板输入电压9", "DCDCInputVoltage9", i, 0x609A4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage10.ToString(), "电流驱动板输入电压10", "DCDCInputVoltage10", i, 0x60AA4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage11.ToString(), "电流驱动板输入电压11", "DCDCInputVoltage11", i, 0x60BA4, 0, 0, 0, 0, 1);
                // Input voltage 12 is 0x60CA4, the last row of this family.
                AddParaInDictionary(OPTICAL_ID.DCDCInputVoltage12.ToString(), "电流驱动板输入电压12", "DCDCInputVoltage12", i, 0x60CA4, 0, 0, 0, 0, 1);
                // The DCDCOutputVlotage members take low byte 0xA5 with board n at middle byte n
                // and last argument 1. Output voltage 3 is 0x603A5.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage1.ToString(), "电流驱动板输出电压1", "DCDCOutputVlotage1", i, 0x601A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage2.ToString(), "电流驱动板输出电压2", "DCDCOutputVlotage2", i, 0x602A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage3.ToString(), "电流驱动板输出电压3", "DCDCOutputVlotage3", i, 0x603A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage4.ToString(), "电流驱动板输出电压4", "DCDCOutputVlotage4", i, 0x604A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage5.ToString(), "电流驱动板输出电压5", "DCDCOutputVlotage5", i, 0x605A5, 0, 0, 0, 0, 1);
                // Output voltage 6 is 0x606A5, one low byte above input voltage 6 at 0x606A4.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage6.ToString(), "电流驱动板输出电压6", "DCDCOutputVlotage6", i, 0x606A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage7.ToString(), "电流驱动板输出电压7", "DCDCOutputVlotage7", i, 0x607A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage8.ToString(), "电流驱动板输出电压8", "DCDCOutputVlotage8", i, 0x608A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage9.ToString(), "电流驱动板输出电压9", "DCDCOutputVlotage9", i, 0x609A5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage10.ToString(), "电流驱动板输出电压10", "DCDCOutputVlotage10", i, 0x60AA5, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage11.ToString(), "电流驱动板输出电压11", "DCDCOutputVlotage11", i, 0x60BA5, 0, 0, 0, 0, 1);
                // Output voltage 12 is 0x60CA5.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputVlotage12.ToString(), "电流驱动板输出电压12", "DCDCOutputVlotage12", i, 0x60CA5, 0, 0, 0, 0, 1);
                // Output currents take low byte 0xA6 under the same 1-to-12 board numbering and
                // last argument 1; current 9 is 0x609A6.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent1.ToString(), "电流驱动板输出电流1", "DCDCOutputCurrent1", i, 0x601A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent2.ToString(), "电流驱动板输出电流2", "DCDCOutputCurrent2", i, 0x602A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent3.ToString(), "电流驱动板输出电流3", "DCDCOutputCurrent3", i, 0x603A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent4.ToString(), "电流驱动板输出电流4", "DCDCOutputCurrent4", i, 0x604A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent5.ToString(), "电流驱动板输出电流5", "DCDCOutputCurrent5", i, 0x605A6, 0, 0, 0, 0, 1);
                // Output current 6 is 0x606A6, continuing the per-board column 0xA4, 0xA5, 0xA6
                // for board 6.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent6.ToString(), "电流驱动板输出电流6", "DCDCOutputCurrent6", i, 0x606A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent7.ToString(), "电流驱动板输出电流7", "DCDCOutputCurrent7", i, 0x607A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent8.ToString(), "电流驱动板输出电流8", "DCDCOutputCurrent8", i, 0x608A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent9.ToString(), "电流驱动板输出电流9", "DCDCOutputCurrent9", i, 0x609A6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent10.ToString(), "电流驱动板输出电流10", "DCDCOutputCurrent10", i, 0x60AA6, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent11.ToString(), "电流驱动板输出电流11", "DCDCOutputCurrent11", i, 0x60BA6, 0, 0, 0, 0, 1);
                // Output current 12 is 0x60CA6.
                AddParaInDictionary(OPTICAL_ID.DCDCOutputCurrent12.ToString(), "电流驱动板输出电流12", "DCDCOutputCurrent12", i, 0x60CA6, 0, 0, 0, 0, 1);
                // Given voltages take low byte 0xA7 and pass 3 as the last argument. This is the
                // only DCDC family with 3; the others pass 1 or 0.
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage1.ToString(), "电流驱动板给定电压1", "DCDCGivenVoltage1", i, 0x601A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage2.ToString(), "电流驱动板给定电压2", "DCDCGivenVoltage2", i, 0x602A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage3.ToString(), "电流驱动板给定电压3", "DCDCGivenVoltage3", i, 0x603A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage4.ToString(), "电流驱动板给定电压4", "DCDCGivenVoltage4", i, 0x604A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage5.ToString(), "电流驱动板给定电压5", "DCDCGivenVoltage5", i, 0x605A7, 0, 0, 0, 0, 3);
                // Given voltage 6 is 0x606A7.
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage6.ToString(), "电流驱动板给定电压6", "DCDCGivenVoltage6", i, 0x606A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage7.ToString(), "电流驱动板给定电压7", "DCDCGivenVoltage7", i, 0x607A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage8.ToString(), "电流驱动板给定电压8", "DCDCGivenVoltage8", i, 0x608A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage9.ToString(), "电流驱动板给定电压9", "DCDCGivenVoltage9", i, 0x609A7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage10.ToString(), "电流驱动板给定电压10", "DCDCGivenVoltage10", i, 0x60AA7, 0, 0, 0, 0, 3);
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage11.ToString(), "电流驱动板给定电压11", "DCDCGivenVoltage11", i, 0x60BA7, 0, 0, 0, 0, 3);
                // Given voltage 12 is 0x60CA7.
                AddParaInDictionary(OPTICAL_ID.DCDCGivenVoltage12.ToString(), "电流驱动板给定电压12", "DCDCGivenVoltage12", i, 0x60CA7, 0, 0, 0, 0, 3);
                // Temperatures take low byte 0xA8 with last argument 1; temperature 11 is 0x60BA8.
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature1.ToString(), "电流驱动板温度1", "DCDCTemperature1", i, 0x601A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature2.ToString(), "电流驱动板温度2", "DCDCTemperature2", i, 0x602A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature3.ToString(), "电流驱动板温度3", "DCDCTemperature3", i, 0x603A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature4.ToString(), "电流驱动板温度4", "DCDCTemperature4", i, 0x604A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature5.ToString(), "电流驱动板温度5", "DCDCTemperature5", i, 0x605A8, 0, 0, 0, 0, 1);
                // Temperature 6 is 0x606A8.
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature6.ToString(), "电流驱动板温度6", "DCDCTemperature6", i, 0x606A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature7.ToString(), "电流驱动板温度7", "DCDCTemperature7", i, 0x607A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature8.ToString(), "电流驱动板温度8", "DCDCTemperature8", i, 0x608A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature9.ToString(), "电流驱动板温度9", "DCDCTemperature9", i, 0x609A8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature10.ToString(), "电流驱动板温度10", "DCDCTemperature10", i, 0x60AA8, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature11.ToString(), "电流驱动板温度11", "DCDCTemperature11", i, 0x60BA8, 0, 0, 0, 0, 1);
                // Temperature 12 is 0x60CA8.
                AddParaInDictionary(OPTICAL_ID.DCDCTemperature12.ToString(), "电流驱动板温度12", "DCDCTemperature12", i, 0x60CA8, 0, 0, 0, 0, 1);
                // Supplier numbers take low byte 0xAC. Their codes start with 0x6, yet they pass 0
                // as the last argument, like the state rows.
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier1.ToString(), "供应商识别号1", "DCDCSupplier1", i, 0x601AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier2.ToString(), "供应商识别号2", "DCDCSupplier2", i, 0x602AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier3.ToString(), "供应商识别号3", "DCDCSupplier3", i, 0x603AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier4.ToString(), "供应商识别号4", "DCDCSupplier4", i, 0x604AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier5.ToString(), "供应商识别号5", "DCDCSupplier5", i, 0x605AC, 0, 0, 0, 0, 0);
                // Supplier 6 is 0x606AC.
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier6.ToString(), "供应商识别号6", "DCDCSupplier6", i, 0x606AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier7.ToString(), "供应商识别号7", "DCDCSupplier7", i, 0x607AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier8.ToString(), "供应商识别号8", "DCDCSupplier8", i, 0x608AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier9.ToString(), "供应商识别号9", "DCDCSupplier9", i, 0x609AC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier10.ToString(), "供应商识别号10", "DCDCSupplier10", i, 0x60AAC, 0, 0, 0, 0, 0);
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier11.ToString(), "供应商识别号11", "DCDCSupplier11", i, 0x60BAC, 0, 0, 0, 0, 0);
                // DCDCSupplier12 at 0x60CAC is the 84th DCDC call in each pass of the loop: 7
                // families × 12 boards.
                AddParaInDictionary(OPTICAL_ID.DCDCSupplier12.ToString(), "供应商识别号12", "DCDCSupplier12", i, 0x60CAC, 0, 0, 0, 0, 0);
                //*** 腔组 ACDC ***
                AddParaInDictionary(OPTICAL_ID.ACDCState.ToString(), "ACDC当前状态", "ACDCState", i, 0x73E81, 0, 0, 0, 0, 0);
                // The ACDC rows, beginning with ACDCState on the line above, use middle byte 0x3E
                // throughout. State is 0x73E81, version 0x43E87, the readings run from 0x63EA0 to
                // 0x63EA5, the alarm count is 0x43EA6 and the supplier is 0x43EAC. These low bytes
                // are the same as the single-board state 0x81, version 0x87 and readings 0xA0
                // onward used in other blocks.
                AddParaInDictionary(OPTICAL_ID.ACDCVersion.ToString(), "程序版本号", "ACDCVersion", i, 0x43E87, 0, 0, 0, 0, 0);
                // The three line voltages AB, BC and AC take consecutive low bytes 0xA0, 0xA1 and
                // 0xA2, each with last argument 1.
                AddParaInDictionary(OPTICAL_ID.ACDCABvoltage.ToString(), "AB线电压", "ACDCABvoltage", i, 0x63EA0, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.ACDCBCvoltage.ToString(), "BC线电压", "ACDCBCvoltage", i, 0x63EA1, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.ACDCACvoltage.ToString(), "AC线电压", "ACDCACvoltage", i, 0x63EA2, 0, 0, 0, 0, 1);
                // Actual output voltage, output current and heat-sink temperature continue at
                // 0xA3, 0xA4 and 0xA5, still with last argument 1.
                AddParaInDictionary(OPTICAL_ID.ACDCOutputVoltage.ToString(), "实际输出电压", "ACDCOutputVoltage", i, 0x63EA3, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.ACDCOutputCurrent.ToString(), "实际输出电流", "ACDCOutputCurrent", i, 0x63EA4, 0, 0, 0, 0, 1);
                AddParaInDictionary(OPTICAL_ID.ACDCTemp.ToString(), "散热器温度", "ACDCTemp", i, 0x63EA5, 0, 0, 0, 0, 1);
                // ACDCAlarmCount at 0x43EA6 uses leading 0x4 and last argument 0, like the version
                // and supplier rows.
                AddParaInDictionary(OPTICAL_ID.ACDCAlarmCount.ToString(), "当前故障总条数", "ACDCAlarmCount", i, 0x43EA6, 0, 0, 0, 0, 0);
                // ACDCSupplier is the last of the 146 calls in the loop body. After the pass with
                // i = 20, control falls through to the fixed WATER_FLOW_MONITOR_ID block.
                AddParaInDictionary(OPTICAL_ID.ACDCSupplier.ToString(), "供应商识别号", "ACDCSupplier", i, 0x43EAC, 0, 0, 0, 0, 0);
            }
            //***** 水流量监控板 6路 *****
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit1.ToString(), "水流量下限1", "WaterFlowLowLimit1", 0x30, 0x60001, 0, 0, 0, 0, 1);
            // The WATER_FLOW_MONITOR_ID block, which starts on the line above, passes 0x30 and
            // holds 60 calls. Its flow families have six channels on middle bytes 0x00 to 0x05.
            // The low byte sets the family: 0x01 lower limit with last argument 1, 0x02 zero
            // voltage and 0x03 factor with last argument 3.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit2.ToString(), "水流量下限2", "WaterFlowLowLimit2", 0x30, 0x60101, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit3.ToString(), "水流量下限3", "WaterFlowLowLimit3", 0x30, 0x60201, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit4.ToString(), "水流量下限4", "WaterFlowLowLimit4", 0x30, 0x60301, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit5.ToString(), "水流量下限5", "WaterFlowLowLimit5", 0x30, 0x60401, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowLowLimit6.ToString(), "水流量下限6", "WaterFlowLowLimit6", 0x30, 0x60501, 0, 0, 0, 0, 1);
            // The zero voltages follow the six-channel rule on low byte 0x02, and each passes 3 as
            // the last argument.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage1.ToString(), "水流量零点电压1", "WaterFlowZeroVoltage1", 0x30, 0x60002, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage2.ToString(), "水流量零点电压2", "WaterFlowZeroVoltage2", 0x30, 0x60102, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage3.ToString(), "水流量零点电压3", "WaterFlowZeroVoltage3", 0x30, 0x60202, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage4.ToString(), "水流量零点电压4", "WaterFlowZeroVoltage4", 0x30, 0x60302, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage5.ToString(), "水流量零点电压5", "WaterFlowZeroVoltage5", 0x30, 0x60402, 0, 0, 0, 0, 3);
            // Zero voltage 6 is 0x60502, channel 6 at middle byte 0x05.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowZeroVoltage6.ToString(), "水流量零点电压6", "WaterFlowZeroVoltage6", 0x30, 0x60502, 0, 0, 0, 0, 3);
            // The flow factors take low byte 0x03; channel 4 is 0x60303.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor1.ToString(), "水流量修正系数1", "WaterFlowFactor1", 0x30, 0x60003, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor2.ToString(), "水流量修正系数2", "WaterFlowFactor2", 0x30, 0x60103, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor3.ToString(), "水流量修正系数3", "WaterFlowFactor3", 0x30, 0x60203, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor4.ToString(), "水流量修正系数4", "WaterFlowFactor4", 0x30, 0x60303, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor5.ToString(), "水流量修正系数5", "WaterFlowFactor5", 0x30, 0x60403, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowFactor6.ToString(), "水流量修正系数6", "WaterFlowFactor6", 0x30, 0x60503, 0, 0, 0, 0, 3);
            // The temperature limits have four channels: low limits on low byte 0x04 and high
            // limits on 0x05, with channel n at middle byte n − 1 and last argument 1. So
            // TempHighLimit3 is 0x60205.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempLowLimit1.ToString(), "温度保护下限1", "TempLowLimit1", 0x30, 0x60004, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempLowLimit2.ToString(), "温度保护下限2", "TempLowLimit2", 0x30, 0x60104, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempLowLimit3.ToString(), "温度保护下限3", "TempLowLimit3", 0x30, 0x60204, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempLowLimit4.ToString(), "温度保护下限4", "TempLowLimit4", 0x30, 0x60304, 0, 0, 0, 0, 1);
            // High limit 1 is 0x60005, one low byte above low limit 1 at 0x60004.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempHighLimit1.ToString(), "温度保护上限1", "TempHighLimit1", 0x30, 0x60005, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempHighLimit2.ToString(), "温度保护上限2", "TempHighLimit2", 0x30, 0x60105, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempHighLimit3.ToString(), "温度保护上限3", "TempHighLimit3", 0x30, 0x60205, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.TempHighLimit4.ToString(), "温度保护上限4", "TempHighLimit4", 0x30, 0x60305, 0, 0, 0, 0, 1);
            // ProtectEnable at 0x70008 uses the same code as BEAM_COMBIN_ID.ProtectEnable.
            // BEAM_SWITCH_ID and SINGLE_OPTOCOUPLER_ID use 0x70020 instead.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.ProtectEnable.ToString(), "保护使能", "ProtectEnable", 0x30, 0x70008, 0, 0, 0, 0, 0);
            // The two aiming-beam currents share low byte 0x09 at middle bytes 0x00 and 0x01, each
            // with last argument 3.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.AimingBeamCurrent1.ToString(), "红光电流值1", "AimingBeamCurrent1", 0x30, 0x60009, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.AimingBeamCurrent2.ToString(), "红光电流值2", "AimingBeamCurrent2", 0x30, 0x60109, 0, 0, 0, 0, 3);
            // The six flow alarm detect times take low byte 0x0A with leading 0x4 and last
            // argument 0; channel 5 is 0x4040A.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime1.ToString(), "水流量报警检测时间1", "WaterAlarmDetectTime1", 0x30, 0x4000A, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime2.ToString(), "水流量报警检测时间2", "WaterAlarmDetectTime2", 0x30, 0x4010A, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime3.ToString(), "水流量报警检测时间3", "WaterAlarmDetectTime3", 0x30, 0x4020A, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime4.ToString(), "水流量报警检测时间4", "WaterAlarmDetectTime4", 0x30, 0x4030A, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime5.ToString(), "水流量报警检测时间5", "WaterAlarmDetectTime5", 0x30, 0x4040A, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterAlarmDetectTime6.ToString(), "水流量报警检测时间6", "WaterAlarmDetectTime6", 0x30, 0x4050A, 0, 0, 0, 0, 0);
            // The water temperature alarm detect times use four channels on low byte 0x0B,
            // matching the four temperature channels above.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTempAlarmDetectTime1.ToString(), "冷却水温度报警检测时间1", "WaterTempAlarmDetectTime1", 0x30, 0x4000B, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTempAlarmDetectTime2.ToString(), "冷却水温度报警检测时间2", "WaterTempAlarmDetectTime2", 0x30, 0x4010B, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTempAlarmDetectTime3.ToString(), "冷却水温度报警检测时间3", "WaterTempAlarmDetectTime3", 0x30, 0x4020B, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTempAlarmDetectTime4.ToString(), "冷却水温度报警检测时间4", "WaterTempAlarmDetectTime4", 0x30, 0x4030B, 0, 0, 0, 0, 0);
            // CanSendDataInterval uses the shared CAN interval code 0x40060.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.CanSendDataInterval.ToString(), "CAN通信自动发送时间间隔[ms]", "CanSendDataInterval", 0x30, 0x40060, 0, 0, 0, 0, 0);
            // State 0x70081, Alarm1 0x70082 and Alarm2 0x70182 follow the status layout used by
            // the other boards.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.State.ToString(), "当前状态位", "State", 0x30, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.Alarm1.ToString(), "报警1", "Alarm1", 0x30, 0x70082, 0, 0, 0, 0, 0);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.Alarm2.ToString(), "报警2", "Alarm2", 0x30, 0x70182, 0, 0, 0, 0, 0);
            // MCUVersion is registered without a matching 0x40187 CPLD entry in this block.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x30, 0x40087, 0, 0, 0, 0, 0);
            // The readings use low byte 0xA0 for six flows with last argument 1, 0xA1 for six flow
            // voltages with last argument 3, and 0xA2 for four temperatures with last argument 1.
            // Channel n is at middle byte n − 1, so WaterFlow6 is 0x605A0.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow1.ToString(), "当前水流量1[L/min]", "WaterFlow1", 0x30, 0x600A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow2.ToString(), "当前水流量2[L/min]", "WaterFlow2", 0x30, 0x601A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow3.ToString(), "当前水流量3[L/min]", "WaterFlow3", 0x30, 0x602A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow4.ToString(), "当前水流量4[L/min]", "WaterFlow4", 0x30, 0x603A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow5.ToString(), "当前水流量5[L/min]", "WaterFlow5", 0x30, 0x604A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlow6.ToString(), "当前水流量6[L/min]", "WaterFlow6", 0x30, 0x605A0, 0, 0, 0, 0, 1);
            // Flow voltage n sits one low byte above flow n: WaterFlowVoltage2 is 0x601A1, next to
            // WaterFlow2 at 0x601A0.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage1.ToString(), "当前水流量1[V]", "WaterFlowVoltage1", 0x30, 0x600A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage2.ToString(), "当前水流量2[V]", "WaterFlowVoltage2", 0x30, 0x601A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage3.ToString(), "当前水流量3[V]", "WaterFlowVoltage3", 0x30, 0x602A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage4.ToString(), "当前水流量4[V]", "WaterFlowVoltage4", 0x30, 0x603A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage5.ToString(), "当前水流量5[V]", "WaterFlowVoltage5", 0x30, 0x604A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterFlowVoltage6.ToString(), "当前水流量6[V]", "WaterFlowVoltage6", 0x30, 0x605A1, 0, 0, 0, 0, 3);
            // WaterTemp1 to WaterTemp4 take 0x600A2 to 0x603A2 and close this block.
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTemp1.ToString(), "当前温度1[℃]", "WaterTemp1", 0x30, 0x600A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTemp2.ToString(), "当前温度2[℃]", "WaterTemp2", 0x30, 0x601A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTemp3.ToString(), "当前温度3[℃]", "WaterTemp3", 0x30, 0x602A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(WATER_FLOW_MONITOR_ID.WaterTemp4.ToString(), "当前温度4[℃]", "WaterTemp4", 0x30, 0x603A2, 0, 0, 0, 0, 1);
            //***** 合光镜板 *****
            AddParaInDictionary(BEAM_COMBIN_ID.PowerMonitorMCP.ToString(), "功率监控MCP", "PowerMonitorMCP", 0x0, 0x1, 0, 0, 0, 0, 3);
            // The BEAM_COMBIN_ID block, starting on the line above, passes 0x0 as the group number
            // and holds 52 calls. Its two MCP entries use bare codes 0x1 and 0x2 with no leading
            // digit, each with last argument 3.
            AddParaInDictionary(BEAM_COMBIN_ID.HighReflectMonitorMCP.ToString(), "高反监控MCP", "HighReflectMonitorMCP", 0x0, 0x2, 0, 0, 0, 0, 3);
            // EmissionDetectPower at 0x60103 uses the same code and last argument as
            // OPTICAL_ID.EmissionDetectVoltage.
            AddParaInDictionary(BEAM_COMBIN_ID.EmissionDetectPower.ToString(), "出光监控保护开启电压[V]", "EmissionDetectPower", 0x0, 0x60103, 0, 0, 0, 0, 3);
            // PowerDetectPercent uses the bare code 0x4, which OPTICAL_ID.PowerProtectLowValue
            // also uses.
            AddParaInDictionary(BEAM_COMBIN_ID.PowerDetectPercent.ToString(), "功率监控报警下限[%]", "PowerDetectPercent", 0x0, 0x4, 0, 0, 0, 0, 0);
            // The eight temperature protection values form a grid. Low byte 0x05 is the high value
            // and 0x06 the low value. Middle bytes 0x00 and 0x01 are sensors 1 and 2, and 0x02 and
            // 0x03 are the two water temperature monitors. All eight pass 0 as the last argument.
            AddParaInDictionary(BEAM_COMBIN_ID.TempProtectHighValue1.ToString(), "温度1高温保护值", "TempProtectHighValue1", 0x0, 0x60005, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.TempProtectLowValue1.ToString(), "温度1低温保护值", "TempProtectLowValue1", 0x0, 0x60006, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.TempProtectHighValue2.ToString(), "温度2高温保护值", "TempProtectHighValue2", 0x0, 0x60105, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.TempProtectLowValue2.ToString(), "温度2低温保护值", "TempProtectLowValue2", 0x0, 0x60106, 0, 0, 0, 0, 0);
            // The water temperature limits continue the grid at middle bytes 0x02 and 0x03; water
            // monitor 2's low limit is 0x60306.
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempProtectHighValue1.ToString(), "冷却水温度监控1高温限值[℃]", "WaterTempProtectHighValue1", 0x0, 0x60205, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempProtectLowValue1.ToString(), "冷却水温度监控1低温限值[℃]", "WaterTempProtectLowValue1", 0x0, 0x60206, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempProtectHighValue2.ToString(), "冷却水温度监控2高温限值[℃]", "WaterTempProtectHighValue2", 0x0, 0x60305, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempProtectLowValue2.ToString(), "冷却水温度监控2低温限值[℃]", "WaterTempProtectLowValue2", 0x0, 0x60306, 0, 0, 0, 0, 0);
            // HighReflectProtectBaseline at 0x60007 passes 3.
            AddParaInDictionary(BEAM_COMBIN_ID.HighReflectProtectBaseline.ToString(), "高反监控保护基准[V]", "HighReflectProtectBaseline", 0x0, 0x60007, 0, 0, 0, 0, 3);
            // ProtectEnable at 0x70008 matches WATER_FLOW_MONITOR_ID.ProtectEnable.
            AddParaInDictionary(BEAM_COMBIN_ID.ProtectEnable.ToString(), "保护使能", "ProtectEnable", 0x0, 0x70008, 0, 0, 0, 0, 0);
            // GuideLaserCurrent uses the bare code 0xA with last argument 1.
            AddParaInDictionary(BEAM_COMBIN_ID.GuideLaserCurrent.ToString(), "红光电流值[mA]", "GuideLaserCurrent", 0x0, 0xA, 0, 0, 0, 0, 1);
            // The fiber temperature limits at 0x6000B and 0x6000C, HighReflectProtectTime at
            // 0x4000D and CutHeadResistance at 0x6000E continue the low-byte sequence of this
            // block from 0x0B to 0x0E.
            AddParaInDictionary(BEAM_COMBIN_ID.FiberTempHighValue.ToString(), "输出光缆温度监控高温限值[℃]", "FiberTempHighValue", 0x0, 0x6000B, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.FiberTempLowValue.ToString(), "输出光缆温度监控低温限值[℃]", "FiberTempLowValue", 0x0, 0x6000C, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.HighReflectProtectTime.ToString(), "高反监控保护时间[ms]", "HighReflectProtectTime", 0x0, 0x4000D, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.CutHeadResistance.ToString(), "切割头触点阻值[Ω]", "CutHeadResistance", 0x0, 0x6000E, 0, 0, 0, 0, 0);
            // CanSendInterval is the shared 0x40060 code.
            AddParaInDictionary(BEAM_COMBIN_ID.CanSendInterval.ToString(), "CAN通信时间间隔[ms]", "CanSendInterval", 0x0, 0x40060, 0, 0, 0, 0, 0);
            // Five warning times on low bytes 0x50 to 0x54 and five high-temperature warning
            // values on 0x55 to 0x59 are listed in the same order: temp 1, temp 2, water 1, water
            // 2, fiber. The fiber pair is therefore 0x40054 and 0x60059.
            AddParaInDictionary(BEAM_COMBIN_ID.TempWarningTime1.ToString(), "温度预警时间1[ms]", "TempWarningTime1", 0x0, 0x40050, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.TempWarningTime2.ToString(), "温度预警时间2[ms]", "TempWarningTime2", 0x0, 0x40051, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempWarningTime1.ToString(), "冷却水温度预警时间1[ms]", "WaterTempWarningTime1", 0x0, 0x40052, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempWarningTime2.ToString(), "冷却水温度预警时间2[ms]", "WaterTempWarningTime2", 0x0, 0x40053, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.FiberTempWarningTime.ToString(), "输出光缆温度预警时间[ms]", "FiberTempWarningTime", 0x0, 0x40054, 0, 0, 0, 0, 0);
            // The warning values pass 0 as the last argument, like the warning times.
            AddParaInDictionary(BEAM_COMBIN_ID.TempWarningHighValue1.ToString(), "高温预警值1[℃]", "TempWarningHighValue1", 0x0, 0x60055, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.TempWarningHighValue2.ToString(), "高温预警值2[℃]", "TempWarningHighValue2", 0x0, 0x60056, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempWarningHighValue1.ToString(), "冷却水高温预警值1[℃]", "WaterTempWarningHighValue1", 0x0, 0x60057, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempWarningHighValue2.ToString(), "冷却水高温预警值2[℃]", "WaterTempWarningHighValue2", 0x0, 0x60058, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.FiberTempWarningHighValue.ToString(), "输出光缆高温预警值[℃]", "FiberTempWarningHighValue", 0x0, 0x60059, 0, 0, 0, 0, 0);
            // The status words reuse 0x70081, 0x70082, 0x70282 and 0x70092, the same codes as the
            // OPTICAL_ID state, current alarm, sensor alarm and warning.
            AddParaInDictionary(BEAM_COMBIN_ID.CurrentState.ToString(), "当前状态位", "CurrentState", 0x0, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.CurrentAlarm.ToString(), "当前异常位", "CurrentAlarm", 0x0, 0x70082, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.SensorAlarm.ToString(), "传感器异常", "SensorAlarm", 0x0, 0x70282, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.CurrentWarning.ToString(), "预警", "CurrentWarning", 0x0, 0x70092, 0, 0, 0, 0, 0);
            // AnalogValue at 0x60085 shares its code with MASTER_ID.AnalogVoltageValue and
            // OPTICAL_ID.PowerVoltageValue.
            AddParaInDictionary(BEAM_COMBIN_ID.AnalogValue.ToString(), "功率DA值[V]", "AnalogValue", 0x0, 0x60085, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x0, 0x40087, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_COMBIN_ID.CPLDVersion.ToString(), "CPLD版本号", "CPLDVersion", 0x0, 0x40187, 0, 0, 0, 0, 0);
            // PowerMonitor takes low byte 0xA0. EmissionMonitor and HighReflexMonitor share low
            // byte 0xA1 at middle bytes 0x00 and 0x01. All three pass 3 as the last argument.
            AddParaInDictionary(BEAM_COMBIN_ID.PowerMonitor.ToString(), "功率监控[V]", "PowerMonitor", 0x0, 0x600A0, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.EmissionMonitor.ToString(), "出光监控[V]", "EmissionMonitor", 0x0, 0x600A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.HighReflexMonitor.ToString(), "高反监控[V]", "HighReflexMonitor", 0x0, 0x601A1, 0, 0, 0, 0, 3);
            // The five temperature readings take low byte 0xA2 at middle bytes 0x00 to 0x04, in
            // the same order as the warning values: temp 1, temp 2, water 1, water 2, fiber.
            // FiberMonitor is therefore 0x604A2.
            AddParaInDictionary(BEAM_COMBIN_ID.TempMonitor1.ToString(), "温度监控1温度值[℃]", "TempMonitor1", 0x0, 0x600A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.TempMonitor2.ToString(), "温度监控2温度值[℃]", "TempMonitor2", 0x0, 0x601A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempMonitor1.ToString(), "冷却水温度监控1温度值[℃]", "WaterTempMonitor1", 0x0, 0x602A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.WaterTempMonitor2.ToString(), "冷却水温度监控2温度值[℃]", "WaterTempMonitor2", 0x0, 0x603A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_COMBIN_ID.FiberMonitor.ToString(), "输出光缆温度监控温度值[℃]", "FiberMonitor", 0x0, 0x604A2, 0, 0, 0, 0, 1);
            // The Chinese label here ends with the bytes 04 00 AB, the same digits as the code
            // 0x400AB passed two arguments later. No other label in the method repeats its code
            // this way.
            AddParaInDictionary(BEAM_COMBIN_ID.EmissionAlarmCount.ToString(), "出光故障次数 04 00 AB", "EmissionAlarmCount", 0x0, 0x400AB, 0, 0, 0, 0, 0);
            // The six scattered-light readings take low byte 0xAC at middle bytes 0x00 to 0x05,
            // each passing 3. ScatteredLight6 is 0x605AC.
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight1.ToString(), "散射光1", "ScatteredLight1", 0x0, 0x600AC, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight2.ToString(), "散射光2", "ScatteredLight2", 0x0, 0x601AC, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight3.ToString(), "散射光3", "ScatteredLight3", 0x0, 0x602AC, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight4.ToString(), "散射光4", "ScatteredLight4", 0x0, 0x603AC, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight5.ToString(), "散射光5", "ScatteredLight5", 0x0, 0x604AC, 0, 0, 0, 0, 3);
            // ScatteredLight6 closes the BEAM_COMBIN_ID block.
            AddParaInDictionary(BEAM_COMBIN_ID.ScatteredLight6.ToString(), "散射光6", "ScatteredLight6", 0x0, 0x605AC, 0, 0, 0, 0, 3);
            //***** 环形光斑 *****
            AddParaInDictionary(RINGSPOT_ID.CenterPowerPercent.ToString(), "中心光功率百分比", "CenterPowerPercent", 0x37, 0x1, 0, 0, 0, 0, 0);
            // The RINGSPOT_ID block, starting on the line above, passes 0x37 and holds 136 calls.
            // Its three power percentages use bare codes 0x1, 0x101 and 0x201, with middle byte
            // 0x00 for center, 0x01 for ring and 0x02 for machine.
            AddParaInDictionary(RINGSPOT_ID.RingPowerPercent.ToString(), "环形光功率百分比", "RingPowerPercent", 0x37, 0x101, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.MachinePowerPercent.ToString(), "整机功率百分比", "MachinePowerPercent", 0x37, 0x201, 0, 0, 0, 0, 0);
            // MCUVersion uses the shared 0x40087 code, and this block has no CPLD entry.
            AddParaInDictionary(RINGSPOT_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x37, 0x40087, 0, 0, 0, 0, 0);
            // VoltageCorrectK at 0x60014 passes 3 as the last argument.
            AddParaInDictionary(RINGSPOT_ID.VoltageCorrectK.ToString(), "主控下发模拟量修正系数", "VoltageCorrectK", 0x37, 0x60014, 0, 0, 0, 0, 3);
            // The two count entries reuse 0x40115 and 0x40215, the codes of MASTER_ID's plain and
            // QCW target counts.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPowerCount.ToString(), "目标功率值数量", "CenterPowerLinearTargetPowerCount", 0x37, 0x40115, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPowerCount.ToString(), "Ring目标功率值数量", "RingPowerLinearTargetPowerCount", 0x37, 0x40215, 0, 0, 0, 0, 0);
            // The Center target and set tables use exactly the codes of the 0x3E block's plain
            // tables: 0x40018 to 0x41F18 and 0x60019 to 0x61F19, with last arguments 0 and 1. The
            // Ring tables use the QCW low bytes 0x1A and 0x1B. Only the group 0x37 and the names
            // differ.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower0.ToString(), "线性修正表-目标值0", "CenterPowerLinearTargetPower0", 0x37, 0x40018, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower1.ToString(), "线性修正表-目标值1", "CenterPowerLinearTargetPower1", 0x37, 0x40118, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower2.ToString(), "线性修正表-目标值2", "CenterPowerLinearTargetPower2", 0x37, 0x40218, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower3.ToString(), "线性修正表-目标值3", "CenterPowerLinearTargetPower3", 0x37, 0x40318, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower4.ToString(), "线性修正表-目标值4", "CenterPowerLinearTargetPower4", 0x37, 0x40418, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower5.ToString(), "线性修正表-目标值5", "CenterPowerLinearTargetPower5", 0x37, 0x40518, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower6.ToString(), "线性修正表-目标值6", "CenterPowerLinearTargetPower6", 0x37, 0x40618, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower7.ToString(), "线性修正表-目标值7", "CenterPowerLinearTargetPower7", 0x37, 0x40718, 0, 0, 0, 0, 0);
            // Center target index 8 is 0x40818, the same code as
            // MASTER_ID.PowerLinearTargetPower8.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower8.ToString(), "线性修正表-目标值8", "CenterPowerLinearTargetPower8", 0x37, 0x40818, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower9.ToString(), "线性修正表-目标值9", "CenterPowerLinearTargetPower9", 0x37, 0x40918, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower10.ToString(), "线性修正表-目标值10", "CenterPowerLinearTargetPower10", 0x37, 0x40A18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower11.ToString(), "线性修正表-目标值11", "CenterPowerLinearTargetPower11", 0x37, 0x40B18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower12.ToString(), "线性修正表-目标值12", "CenterPowerLinearTargetPower12", 0x37, 0x40C18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower13.ToString(), "线性修正表-目标值13", "CenterPowerLinearTargetPower13", 0x37, 0x40D18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower14.ToString(), "线性修正表-目标值14", "CenterPowerLinearTargetPower14", 0x37, 0x40E18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower15.ToString(), "线性修正表-目标值15", "CenterPowerLinearTargetPower15", 0x37, 0x40F18, 0, 0, 0, 0, 0);
            // Center target index 16 carries into middle byte 0x10 and gives 0x41018.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower16.ToString(), "线性修正表-目标值16", "CenterPowerLinearTargetPower16", 0x37, 0x41018, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower17.ToString(), "线性修正表-目标值17", "CenterPowerLinearTargetPower17", 0x37, 0x41118, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower18.ToString(), "线性修正表-目标值18", "CenterPowerLinearTargetPower18", 0x37, 0x41218, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower19.ToString(), "线性修正表-目标值19", "CenterPowerLinearTargetPower19", 0x37, 0x41318, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower20.ToString(), "线性修正表-目标值20", "CenterPowerLinearTargetPower20", 0x37, 0x41418, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower21.ToString(), "线性修正表-目标值21", "CenterPowerLinearTargetPower21", 0x37, 0x41518, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower22.ToString(), "线性修正表-目标值22", "CenterPowerLinearTargetPower22", 0x37, 0x41618, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower23.ToString(), "线性修正表-目标值23", "CenterPowerLinearTargetPower23", 0x37, 0x41718, 0, 0, 0, 0, 0);
            // Center target index 24 is 0x41818.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower24.ToString(), "线性修正表-目标值24", "CenterPowerLinearTargetPower24", 0x37, 0x41818, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower25.ToString(), "线性修正表-目标值25", "CenterPowerLinearTargetPower25", 0x37, 0x41918, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower26.ToString(), "线性修正表-目标值26", "CenterPowerLinearTargetPower26", 0x37, 0x41A18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower27.ToString(), "线性修正表-目标值27", "CenterPowerLinearTargetPower27", 0x37, 0x41B18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower28.ToString(), "线性修正表-目标值28", "CenterPowerLinearTargetPower28", 0x37, 0x41C18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower29.ToString(), "线性修正表-目标值29", "CenterPowerLinearTargetPower29", 0x37, 0x41D18, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower30.ToString(), "线性修正表-目标值30", "CenterPowerLinearTargetPower30", 0x37, 0x41E18, 0, 0, 0, 0, 0);
            // Center target index 31 ends this table at 0x41F18.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearTargetPower31.ToString(), "线性修正表-目标值31", "CenterPowerLinearTargetPower31", 0x37, 0x41F18, 0, 0, 0, 0, 0);
            // The Center set rows take leading 0x6, low byte 0x19 and last argument 1; Center set
            // index 0 is 0x60019.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower0.ToString(), "线性修正表-设定值0", "CenterPowerLinearSetPower0", 0x37, 0x60019, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower1.ToString(), "线性修正表-设定值1", "CenterPowerLinearSetPower1", 0x37, 0x60119, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower2.ToString(), "线性修正表-设定值2", "CenterPowerLinearSetPower2", 0x37, 0x60219, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower3.ToString(), "线性修正表-设定值3", "CenterPowerLinearSetPower3", 0x37, 0x60319, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower4.ToString(), "线性修正表-设定值4", "CenterPowerLinearSetPower4", 0x37, 0x60419, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower5.ToString(), "线性修正表-设定值5", "CenterPowerLinearSetPower5", 0x37, 0x60519, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower6.ToString(), "线性修正表-设定值6", "CenterPowerLinearSetPower6", 0x37, 0x60619, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower7.ToString(), "线性修正表-设定值7", "CenterPowerLinearSetPower7", 0x37, 0x60719, 0, 0, 0, 0, 1);
            // Center set index 8 is 0x60819.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower8.ToString(), "线性修正表-设定值8", "CenterPowerLinearSetPower8", 0x37, 0x60819, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower9.ToString(), "线性修正表-设定值9", "CenterPowerLinearSetPower9", 0x37, 0x60919, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower10.ToString(), "线性修正表-设定值10", "CenterPowerLinearSetPower10", 0x37, 0x60A19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower11.ToString(), "线性修正表-设定值11", "CenterPowerLinearSetPower11", 0x37, 0x60B19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower12.ToString(), "线性修正表-设定值12", "CenterPowerLinearSetPower12", 0x37, 0x60C19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower13.ToString(), "线性修正表-设定值13", "CenterPowerLinearSetPower13", 0x37, 0x60D19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower14.ToString(), "线性修正表-设定值14", "CenterPowerLinearSetPower14", 0x37, 0x60E19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower15.ToString(), "线性修正表-设定值15", "CenterPowerLinearSetPower15", 0x37, 0x60F19, 0, 0, 0, 0, 1);
            // Center set index 16 is 0x61019.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower16.ToString(), "线性修正表-设定值16", "CenterPowerLinearSetPower16", 0x37, 0x61019, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower17.ToString(), "线性修正表-设定值17", "CenterPowerLinearSetPower17", 0x37, 0x61119, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower18.ToString(), "线性修正表-设定值18", "CenterPowerLinearSetPower18", 0x37, 0x61219, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower19.ToString(), "线性修正表-设定值19", "CenterPowerLinearSetPower19", 0x37, 0x61319, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower20.ToString(), "线性修正表-设定值20", "CenterPowerLinearSetPower20", 0x37, 0x61419, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower21.ToString(), "线性修正表-设定值21", "CenterPowerLinearSetPower21", 0x37, 0x61519, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower22.ToString(), "线性修正表-设定值22", "CenterPowerLinearSetPower22", 0x37, 0x61619, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower23.ToString(), "线性修正表-设定值23", "CenterPowerLinearSetPower23", 0x37, 0x61719, 0, 0, 0, 0, 1);
            // Center set index 24 is 0x61819.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower24.ToString(), "线性修正表-设定值24", "CenterPowerLinearSetPower24", 0x37, 0x61819, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower25.ToString(), "线性修正表-设定值25", "CenterPowerLinearSetPower25", 0x37, 0x61919, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower26.ToString(), "线性修正表-设定值26", "CenterPowerLinearSetPower26", 0x37, 0x61A19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower27.ToString(), "线性修正表-设定值27", "CenterPowerLinearSetPower27", 0x37, 0x61B19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower28.ToString(), "线性修正表-设定值28", "CenterPowerLinearSetPower28", 0x37, 0x61C19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower29.ToString(), "线性修正表-设定值29", "CenterPowerLinearSetPower29", 0x37, 0x61D19, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower30.ToString(), "线性修正表-设定值30", "CenterPowerLinearSetPower30", 0x37, 0x61E19, 0, 0, 0, 0, 1);
            // Center set index 31 ends the table at 0x61F19.
            AddParaInDictionary(RINGSPOT_ID.CenterPowerLinearSetPower31.ToString(), "线性修正表-设定值31", "CenterPowerLinearSetPower31", 0x37, 0x61F19, 0, 0, 0, 0, 1);
            // The Ring target rows take low byte 0x1A and last argument 0, and their Chinese
            // labels carry a Ring prefix. Ring target index 0 is 0x4001A.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower0.ToString(), "Ring线性修正表-目标值0", "RingPowerLinearTargetPower0", 0x37, 0x4001A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower1.ToString(), "Ring线性修正表-目标值1", "RingPowerLinearTargetPower1", 0x37, 0x4011A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower2.ToString(), "Ring线性修正表-目标值2", "RingPowerLinearTargetPower2", 0x37, 0x4021A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower3.ToString(), "Ring线性修正表-目标值3", "RingPowerLinearTargetPower3", 0x37, 0x4031A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower4.ToString(), "Ring线性修正表-目标值4", "RingPowerLinearTargetPower4", 0x37, 0x4041A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower5.ToString(), "Ring线性修正表-目标值5", "RingPowerLinearTargetPower5", 0x37, 0x4051A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower6.ToString(), "Ring线性修正表-目标值6", "RingPowerLinearTargetPower6", 0x37, 0x4061A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower7.ToString(), "Ring线性修正表-目标值7", "RingPowerLinearTargetPower7", 0x37, 0x4071A, 0, 0, 0, 0, 0);
            // Ring target index 8 is 0x4081A.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower8.ToString(), "Ring线性修正表-目标值8", "RingPowerLinearTargetPower8", 0x37, 0x4081A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower9.ToString(), "Ring线性修正表-目标值9", "RingPowerLinearTargetPower9", 0x37, 0x4091A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower10.ToString(), "Ring线性修正表-目标值10", "RingPowerLinearTargetPower10", 0x37, 0x40A1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower11.ToString(), "Ring线性修正表-目标值11", "RingPowerLinearTargetPower11", 0x37, 0x40B1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower12.ToString(), "Ring线性修正表-目标值12", "RingPowerLinearTargetPower12", 0x37, 0x40C1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower13.ToString(), "Ring线性修正表-目标值13", "RingPowerLinearTargetPower13", 0x37, 0x40D1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower14.ToString(), "Ring线性修正表-目标值14", "RingPowerLinearTargetPower14", 0x37, 0x40E1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower15.ToString(), "Ring线性修正表-目标值15", "RingPowerLinearTargetPower15", 0x37, 0x40F1A, 0, 0, 0, 0, 0);
            // Ring target index 16 carries over to 0x4101A.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower16.ToString(), "Ring线性修正表-目标值16", "RingPowerLinearTargetPower16", 0x37, 0x4101A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower17.ToString(), "Ring线性修正表-目标值17", "RingPowerLinearTargetPower17", 0x37, 0x4111A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower18.ToString(), "Ring线性修正表-目标值18", "RingPowerLinearTargetPower18", 0x37, 0x4121A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower19.ToString(), "Ring线性修正表-目标值19", "RingPowerLinearTargetPower19", 0x37, 0x4131A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower20.ToString(), "Ring线性修正表-目标值20", "RingPowerLinearTargetPower20", 0x37, 0x4141A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower21.ToString(), "Ring线性修正表-目标值21", "RingPowerLinearTargetPower21", 0x37, 0x4151A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower22.ToString(), "Ring线性修正表-目标值22", "RingPowerLinearTargetPower22", 0x37, 0x4161A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower23.ToString(), "Ring线性修正表-目标值23", "RingPowerLinearTargetPower23", 0x37, 0x4171A, 0, 0, 0, 0, 0);
            // Ring target index 24 is 0x4181A.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower24.ToString(), "Ring线性修正表-目标值24", "RingPowerLinearTargetPower24", 0x37, 0x4181A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower25.ToString(), "Ring线性修正表-目标值25", "RingPowerLinearTargetPower25", 0x37, 0x4191A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower26.ToString(), "Ring线性修正表-目标值26", "RingPowerLinearTargetPower26", 0x37, 0x41A1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower27.ToString(), "Ring线性修正表-目标值27", "RingPowerLinearTargetPower27", 0x37, 0x41B1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower28.ToString(), "Ring线性修正表-目标值28", "RingPowerLinearTargetPower28", 0x37, 0x41C1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower29.ToString(), "Ring线性修正表-目标值29", "RingPowerLinearTargetPower29", 0x37, 0x41D1A, 0, 0, 0, 0, 0);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower30.ToString(), "Ring线性修正表-目标值30", "RingPowerLinearTargetPower30", 0x37, 0x41E1A, 0, 0, 0, 0, 0);
            // Ring target index 31 is 0x41F1A.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearTargetPower31.ToString(), "Ring线性修正表-目标值31", "RingPowerLinearTargetPower31", 0x37, 0x41F1A, 0, 0, 0, 0, 0);
            // The Ring set rows take low byte 0x1B and last argument 1; Ring set index 0 is
            // 0x6001B.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower0.ToString(), "Ring线性修正表-设定值0", "RingPowerLinearSetPower0", 0x37, 0x6001B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower1.ToString(), "Ring线性修正表-设定值1", "RingPowerLinearSetPower1", 0x37, 0x6011B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower2.ToString(), "Ring线性修正表-设定值2", "RingPowerLinearSetPower2", 0x37, 0x6021B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower3.ToString(), "Ring线性修正表-设定值3", "RingPowerLinearSetPower3", 0x37, 0x6031B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower4.ToString(), "Ring线性修正表-设定值4", "RingPowerLinearSetPower4", 0x37, 0x6041B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower5.ToString(), "Ring线性修正表-设定值5", "RingPowerLinearSetPower5", 0x37, 0x6051B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower6.ToString(), "Ring线性修正表-设定值6", "RingPowerLinearSetPower6", 0x37, 0x6061B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower7.ToString(), "Ring线性修正表-设定值7", "RingPowerLinearSetPower7", 0x37, 0x6071B, 0, 0, 0, 0, 1);
            // Ring set index 8 is 0x6081B.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower8.ToString(), "Ring线性修正表-设定值8", "RingPowerLinearSetPower8", 0x37, 0x6081B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower9.ToString(), "Ring线性修正表-设定值9", "RingPowerLinearSetPower9", 0x37, 0x6091B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower10.ToString(), "Ring线性修正表-设定值10", "RingPowerLinearSetPower10", 0x37, 0x60A1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower11.ToString(), "Ring线性修正表-设定值11", "RingPowerLinearSetPower11", 0x37, 0x60B1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower12.ToString(), "Ring线性修正表-设定值12", "RingPowerLinearSetPower12", 0x37, 0x60C1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower13.ToString(), "Ring线性修正表-设定值13", "RingPowerLinearSetPower13", 0x37, 0x60D1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower14.ToString(), "Ring线性修正表-设定值14", "RingPowerLinearSetPower14", 0x37, 0x60E1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower15.ToString(), "Ring线性修正表-设定值15", "RingPowerLinearSetPower15", 0x37, 0x60F1B, 0, 0, 0, 0, 1);
            // Ring set index 16 is 0x6101B.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower16.ToString(), "Ring线性修正表-设定值16", "RingPowerLinearSetPower16", 0x37, 0x6101B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower17.ToString(), "Ring线性修正表-设定值17", "RingPowerLinearSetPower17", 0x37, 0x6111B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower18.ToString(), "Ring线性修正表-设定值18", "RingPowerLinearSetPower18", 0x37, 0x6121B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower19.ToString(), "Ring线性修正表-设定值19", "RingPowerLinearSetPower19", 0x37, 0x6131B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower20.ToString(), "Ring线性修正表-设定值20", "RingPowerLinearSetPower20", 0x37, 0x6141B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower21.ToString(), "Ring线性修正表-设定值21", "RingPowerLinearSetPower21", 0x37, 0x6151B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower22.ToString(), "Ring线性修正表-设定值22", "RingPowerLinearSetPower22", 0x37, 0x6161B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower23.ToString(), "Ring线性修正表-设定值23", "RingPowerLinearSetPower23", 0x37, 0x6171B, 0, 0, 0, 0, 1);
            // Ring set index 24 is 0x6181B.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower24.ToString(), "Ring线性修正表-设定值24", "RingPowerLinearSetPower24", 0x37, 0x6181B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower25.ToString(), "Ring线性修正表-设定值25", "RingPowerLinearSetPower25", 0x37, 0x6191B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower26.ToString(), "Ring线性修正表-设定值26", "RingPowerLinearSetPower26", 0x37, 0x61A1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower27.ToString(), "Ring线性修正表-设定值27", "RingPowerLinearSetPower27", 0x37, 0x61B1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower28.ToString(), "Ring线性修正表-设定值28", "RingPowerLinearSetPower28", 0x37, 0x61C1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower29.ToString(), "Ring线性修正表-设定值29", "RingPowerLinearSetPower29", 0x37, 0x61D1B, 0, 0, 0, 0, 1);
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower30.ToString(), "Ring线性修正表-设定值30", "RingPowerLinearSetPower30", 0x37, 0x61E1B, 0, 0, 0, 0, 1);
            // Ring set index 31 is 0x61F1B, the last of the four 32-row tables in this block.
            AddParaInDictionary(RINGSPOT_ID.RingPowerLinearSetPower31.ToString(), "Ring线性修正表-设定值31", "RingPowerLinearSetPower31", 0x37, 0x61F1B, 0, 0, 0, 0, 1);
            // MainControlVoltage at 0x600A0 with last argument 3 is the only reading in the
            // RINGSPOT_ID block.
            AddParaInDictionary(RINGSPOT_ID.MainControlVoltage.ToString(), "主控下发模拟量", "MainControlVoltage", 0x37, 0x600A0, 0, 0, 0, 0, 3);
            //***** 除湿机板 *****
            AddParaInDictionary(DEHUMIDITY_ID.ChillerValue.ToString(), "制冷点", "ChillerValue", 0x39, 0x60001, 0, 0, 0, 0, 1);
            // The DEHUMIDITY_ID block, starting on the line above, passes 0x39 and holds 22 calls.
            // Its ten settings occupy consecutive low bytes 0x01 to 0x0A under middle byte 0x00,
            // all with last argument 1, so the tenth, InnerBlowerStopValue, is 0x6000A.
            AddParaInDictionary(DEHUMIDITY_ID.ChillerBacklash.ToString(), "制冷回差", "ChillerBacklash", 0x39, 0x60002, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.HeatValue.ToString(), "加热点", "HeatValue", 0x39, 0x60003, 0, 0, 0, 0, 1);
            // Each set point is followed by its backlash entry on the next low byte: chiller
            // 0x01/0x02, heat 0x03/0x04, dehumidity 0x05/0x06.
            AddParaInDictionary(DEHUMIDITY_ID.HeatBacklash.ToString(), "加热回差", "HeatBacklash", 0x39, 0x60004, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.DehumidityValue.ToString(), "除湿点", "DehumidityValue", 0x39, 0x60005, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.Dehumiditylash.ToString(), "除湿回差", "Dehumiditylash", 0x39, 0x60006, 0, 0, 0, 0, 1);
            // The high-temperature, low-temperature and high-humidity points take low bytes 0x07,
            // 0x08 and 0x09 and have no backlash entries.
            AddParaInDictionary(DEHUMIDITY_ID.HighTempValue.ToString(), "高温点", "HighTempValue", 0x39, 0x60007, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.LowTempValue.ToString(), "低温点", "LowTempValue", 0x39, 0x60008, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.HighHumidityValue.ToString(), "高湿点", "HighHumidityValue", 0x39, 0x60009, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.InnerBlowerStopValue.ToString(), "内风机停止点", "InnerBlowerStopValue", 0x39, 0x6000A, 0, 0, 0, 0, 1);
            // CurrentState 0x70081, CurrentAlarm1 0x70082 and CurrentAlarm2 0x70182 follow the
            // status layout of the other boards.
            AddParaInDictionary(DEHUMIDITY_ID.CurrentState.ToString(), "当前状态位", "CurrentState", 0x39, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(DEHUMIDITY_ID.CurrentAlarm1.ToString(), "当前异常位1", "CurrentAlarm1", 0x39, 0x70082, 0, 0, 0, 0, 0);
            AddParaInDictionary(DEHUMIDITY_ID.CurrentAlarm2.ToString(), "当前异常位2", "CurrentAlarm2", 0x39, 0x70182, 0, 0, 0, 0, 0);
            // The nine readings use low bytes 0xA0 to 0xA8, one per quantity, each with last
            // argument 1.
            AddParaInDictionary(DEHUMIDITY_ID.IndoorTemp.ToString(), "室内温度", "IndoorTemp", 0x39, 0x600A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.Humidity.ToString(), "湿度", "Humidity", 0x39, 0x600A1, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.CondenseTemp.ToString(), "冷凝温度", "CondenseTemp", 0x39, 0x601A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.TubeTemp.ToString(), "盘管温度", "TubeTemp", 0x39, 0x600A3, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.OutdoorTemp.ToString(), "室外温度", "OutdoorTemp", 0x39, 0x600A4, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.OutairTemp.ToString(), "排气温度", "OutairTemp", 0x39, 0x600A5, 0, 0, 0, 0, 1);
            // Current, AC voltage and DC voltage end the block on 0xA6, 0xA7 and 0xA8.
            AddParaInDictionary(DEHUMIDITY_ID.Current.ToString(), "电流", "Current", 0x39, 0x600A6, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.ACVoltage.ToString(), "交流电压", "ACVoltage", 0x39, 0x600A7, 0, 0, 0, 0, 1);
            AddParaInDictionary(DEHUMIDITY_ID.DCVoltage.ToString(), "直流电压", "DCVoltage", 0x39, 0x600A8, 0, 0, 0, 0, 1);
            //***** 光闸板 *****
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage1.ToString(), "流量计1零点电压", "WaterFolwZeroVoltage1", 0x3B, 0x60001, 0, 0, 0, 0, 3);
            // The BEAM_SWITCH_ID block, starting on the line above, passes 0x3B and holds 87
            // calls. Each setting family has six channels, with channel n at middle byte n − 1.
            // The low byte selects the family: 0x01 zero voltage, 0x02 coefficient, 0x03 alarm low
            // value, 0x04 red-light coefficient, 0x05 fiber break, 0x06 scatter alarm, 0x07
            // shutter-end temperature, 0x08 output-end temperature.
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage2.ToString(), "流量计2零点电压", "WaterFolwZeroVoltage2", 0x3B, 0x60101, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage3.ToString(), "流量计3零点电压", "WaterFolwZeroVoltage3", 0x3B, 0x60201, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage4.ToString(), "流量计4零点电压", "WaterFolwZeroVoltage4", 0x3B, 0x60301, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage5.ToString(), "流量计5零点电压", "WaterFolwZeroVoltage5", 0x3B, 0x60401, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwZeroVoltage6.ToString(), "流量计6零点电压", "WaterFolwZeroVoltage6", 0x3B, 0x60501, 0, 0, 0, 0, 3);
            // The coefficients take low byte 0x02 with last argument 3; channel 3 is 0x60202.
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient1.ToString(), "流量计1系数", "WaterFolwCoefficient1", 0x3B, 0x60002, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient2.ToString(), "流量计2系数", "WaterFolwCoefficient2", 0x3B, 0x60102, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient3.ToString(), "流量计3系数", "WaterFolwCoefficient3", 0x3B, 0x60202, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient4.ToString(), "流量计4系数", "WaterFolwCoefficient4", 0x3B, 0x60302, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient5.ToString(), "流量计5系数", "WaterFolwCoefficient5", 0x3B, 0x60402, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwCoefficient6.ToString(), "流量计6系数", "WaterFolwCoefficient6", 0x3B, 0x60502, 0, 0, 0, 0, 3);
            // The alarm low values take low byte 0x03, again passing 3.
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue1.ToString(), "流量计1报警下限值", "WaterFolwAlarmLowValue1", 0x3B, 0x60003, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue2.ToString(), "流量计2报警下限值", "WaterFolwAlarmLowValue2", 0x3B, 0x60103, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue3.ToString(), "流量计3报警下限值", "WaterFolwAlarmLowValue3", 0x3B, 0x60203, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue4.ToString(), "流量计4报警下限值", "WaterFolwAlarmLowValue4", 0x3B, 0x60303, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue5.ToString(), "流量计5报警下限值", "WaterFolwAlarmLowValue5", 0x3B, 0x60403, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFolwAlarmLowValue6.ToString(), "流量计6报警下限值", "WaterFolwAlarmLowValue6", 0x3B, 0x60503, 0, 0, 0, 0, 3);
            // The red-light brightness coefficients take low byte 0x04; channel 6 is 0x60504.
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient1.ToString(), "红光亮度系数1", "GuideLaserLuminCoefficient1", 0x3B, 0x60004, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient2.ToString(), "红光亮度系数2", "GuideLaserLuminCoefficient2", 0x3B, 0x60104, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient3.ToString(), "红光亮度系数3", "GuideLaserLuminCoefficient3", 0x3B, 0x60204, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient4.ToString(), "红光亮度系数4", "GuideLaserLuminCoefficient4", 0x3B, 0x60304, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient5.ToString(), "红光亮度系数5", "GuideLaserLuminCoefficient5", 0x3B, 0x60404, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.GuideLaserLuminCoefficient6.ToString(), "红光亮度系数6", "GuideLaserLuminCoefficient6", 0x3B, 0x60504, 0, 0, 0, 0, 3);
            // The fiber break thresholds take low byte 0x05; channel 2 is 0x60105.
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue1.ToString(), "光纤熔断阈值1", "FiberBreakValue1", 0x3B, 0x60005, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue2.ToString(), "光纤熔断阈值2", "FiberBreakValue2", 0x3B, 0x60105, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue3.ToString(), "光纤熔断阈值3", "FiberBreakValue3", 0x3B, 0x60205, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue4.ToString(), "光纤熔断阈值4", "FiberBreakValue4", 0x3B, 0x60305, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue5.ToString(), "光纤熔断阈值5", "FiberBreakValue5", 0x3B, 0x60405, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakValue6.ToString(), "光纤熔断阈值6", "FiberBreakValue6", 0x3B, 0x60505, 0, 0, 0, 0, 3);
            // The scatter alarm thresholds take low byte 0x06, and ScatterLightAlarmValue6 is
            // 0x60506. All six families so far pass 3 as the last argument.
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue1.ToString(), "散射光监控报警阈值1", "ScatterLightAlarmValue1", 0x3B, 0x60006, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue2.ToString(), "散射光监控报警阈值2", "ScatterLightAlarmValue2", 0x3B, 0x60106, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue3.ToString(), "散射光监控报警阈值3", "ScatterLightAlarmValue3", 0x3B, 0x60206, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue4.ToString(), "散射光监控报警阈值4", "ScatterLightAlarmValue4", 0x3B, 0x60306, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue5.ToString(), "散射光监控报警阈值5", "ScatterLightAlarmValue5", 0x3B, 0x60406, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.ScatterLightAlarmValue6.ToString(), "散射光监控报警阈值6", "ScatterLightAlarmValue6", 0x3B, 0x60506, 0, 0, 0, 0, 3);
            // The two cable-temperature alarm families pass 1 as the last argument, while the six
            // families above pass 3. SINGLE_OPTOCOUPLER_ID's matching entries at 0x60007 and
            // 0x60008 pass 3.
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue1.ToString(), "光闸端光缆温度报警阈值1", "ShutterTerminalTempAlarmValue1", 0x3B, 0x60007, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue2.ToString(), "光闸端光缆温度报警阈值2", "ShutterTerminalTempAlarmValue2", 0x3B, 0x60107, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue3.ToString(), "光闸端光缆温度报警阈值3", "ShutterTerminalTempAlarmValue3", 0x3B, 0x60207, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue4.ToString(), "光闸端光缆温度报警阈值4", "ShutterTerminalTempAlarmValue4", 0x3B, 0x60307, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue5.ToString(), "光闸端光缆温度报警阈值5", "ShutterTerminalTempAlarmValue5", 0x3B, 0x60407, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTempAlarmValue6.ToString(), "光闸端光缆温度报警阈值6", "ShutterTerminalTempAlarmValue6", 0x3B, 0x60507, 0, 0, 0, 0, 1);
            // The output-end temperature alarms take low byte 0x08; channel 5 is 0x60408.
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue1.ToString(), "输出端光缆温度报警阈值1", "OutputTerminalTempAlarmValue1", 0x3B, 0x60008, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue2.ToString(), "输出端光缆温度报警阈值2", "OutputTerminalTempAlarmValue2", 0x3B, 0x60108, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue3.ToString(), "输出端光缆温度报警阈值3", "OutputTerminalTempAlarmValue3", 0x3B, 0x60208, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue4.ToString(), "输出端光缆温度报警阈值4", "OutputTerminalTempAlarmValue4", 0x3B, 0x60308, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue5.ToString(), "输出端光缆温度报警阈值5", "OutputTerminalTempAlarmValue5", 0x3B, 0x60408, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTempAlarmValue6.ToString(), "输出端光缆温度报警阈值6", "OutputTerminalTempAlarmValue6", 0x3B, 0x60508, 0, 0, 0, 0, 1);
            // ProtectEnable here is 0x70020, a code SINGLE_OPTOCOUPLER_ID also uses.
            AddParaInDictionary(BEAM_SWITCH_ID.ProtectEnable.ToString(), "保护使能", "ProtectEnable", 0x3B, 0x70020, 0, 0, 0, 0, 0);
            // CanCommInterval uses the shared CAN interval code 0x40060.
            AddParaInDictionary(BEAM_SWITCH_ID.CanCommInterval.ToString(), "CAN通信自动发送时间间隔", "CanCommInterval", 0x3B, 0x40060, 0, 0, 0, 0, 0);
            // CurrentState takes middle byte 0x00 on 0x70081, and the six BeamSwitchState rows
            // take middle bytes 0x01 to 0x06. Switch n is therefore 0x70081 + n × 0x100, so switch
            // 6 is 0x70681. Channel numbering here starts at middle byte 1, unlike the zero-based
            // settings above.
            AddParaInDictionary(BEAM_SWITCH_ID.CurrentState.ToString(), "当前状态位", "CurrentState", 0x3B, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState1.ToString(), "光闸状态1", "BeamSwitchState1", 0x3B, 0x70181, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState2.ToString(), "光闸状态2", "BeamSwitchState2", 0x3B, 0x70281, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState3.ToString(), "光闸状态3", "BeamSwitchState3", 0x3B, 0x70381, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState4.ToString(), "光闸状态4", "BeamSwitchState4", 0x3B, 0x70481, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState5.ToString(), "光闸状态5", "BeamSwitchState5", 0x3B, 0x70581, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.BeamSwitchState6.ToString(), "光闸状态6", "BeamSwitchState6", 0x3B, 0x70681, 0, 0, 0, 0, 0);
            // CurrentAlarm1 0x70082 and CurrentAlarm2 0x70182 use the two-word alarm layout.
            AddParaInDictionary(BEAM_SWITCH_ID.CurrentAlarm1.ToString(), "当前异常位1", "CurrentAlarm1", 0x3B, 0x70082, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.CurrentAlarm2.ToString(), "当前异常位2", "CurrentAlarm2", 0x3B, 0x70182, 0, 0, 0, 0, 0);
            // The fiber break voltages take low byte 0x84 with channel n at middle byte n − 1 and
            // last argument 3; channel 6 is 0x60584.
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage1.ToString(), "光纤熔断监控1电压", "FiberBreakVoltage1", 0x3B, 0x60084, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage2.ToString(), "光纤熔断监控2电压", "FiberBreakVoltage2", 0x3B, 0x60184, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage3.ToString(), "光纤熔断监控3电压", "FiberBreakVoltage3", 0x3B, 0x60284, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage4.ToString(), "光纤熔断监控4电压", "FiberBreakVoltage4", 0x3B, 0x60384, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage5.ToString(), "光纤熔断监控5电压", "FiberBreakVoltage5", 0x3B, 0x60484, 0, 0, 0, 0, 3);
            AddParaInDictionary(BEAM_SWITCH_ID.FiberBreakVoltage6.ToString(), "光纤熔断监控6电压", "FiberBreakVoltage6", 0x3B, 0x60584, 0, 0, 0, 0, 3);
            // Four identity entries share low byte 0x87 with middle bytes 0x00 to 0x03: MCU, CPLD,
            // PCBCode and PCBVersion. SINGLE_OPTOCOUPLER_ID repeats all four codes.
            AddParaInDictionary(BEAM_SWITCH_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x3B, 0x40087, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.CPLDVersion.ToString(), "CPLD版本号", "CPLDVersion", 0x3B, 0x40187, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.PCBCode.ToString(), "PCB半成品编码", "PCBCode", 0x3B, 0x40287, 0, 0, 0, 0, 0);
            AddParaInDictionary(BEAM_SWITCH_ID.PCBVersion.ToString(), "PCB版本号", "PCBVersion", 0x3B, 0x40387, 0, 0, 0, 0, 0);
            // The six flow readings take low byte 0xA0 with last argument 1; WaterFlowValue4 is
            // 0x603A0.
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue1.ToString(), "流量监控1", "WaterFlowValue1", 0x3B, 0x600A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue2.ToString(), "流量监控2", "WaterFlowValue2", 0x3B, 0x601A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue3.ToString(), "流量监控3", "WaterFlowValue3", 0x3B, 0x602A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue4.ToString(), "流量监控4", "WaterFlowValue4", 0x3B, 0x603A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue5.ToString(), "流量监控5", "WaterFlowValue5", 0x3B, 0x604A0, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.WaterFlowValue6.ToString(), "流量监控6", "WaterFlowValue6", 0x3B, 0x605A0, 0, 0, 0, 0, 1);
            // The shutter-end temperatures take low byte 0xA2, and the output-end temperatures
            // below take 0xA3. Both have six channels with last argument 1.
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp1.ToString(), "光闸端光缆温度1", "ShutterTerminalTemp1", 0x3B, 0x600A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp2.ToString(), "光闸端光缆温度2", "ShutterTerminalTemp2", 0x3B, 0x601A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp3.ToString(), "光闸端光缆温度3", "ShutterTerminalTemp3", 0x3B, 0x602A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp4.ToString(), "光闸端光缆温度4", "ShutterTerminalTemp4", 0x3B, 0x603A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp5.ToString(), "光闸端光缆温度5", "ShutterTerminalTemp5", 0x3B, 0x604A2, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.ShutterTerminalTemp6.ToString(), "光闸端光缆温度6", "ShutterTerminalTemp6", 0x3B, 0x605A2, 0, 0, 0, 0, 1);
            // OutputTerminalTemp1 at 0x600A3 starts the last family of this block.
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp1.ToString(), "输出端光缆温度1", "OutputTerminalTemp1", 0x3B, 0x600A3, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp2.ToString(), "输出端光缆温度2", "OutputTerminalTemp2", 0x3B, 0x601A3, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp3.ToString(), "输出端光缆温度3", "OutputTerminalTemp3", 0x3B, 0x602A3, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp4.ToString(), "输出端光缆温度4", "OutputTerminalTemp4", 0x3B, 0x603A3, 0, 0, 0, 0, 1);
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp5.ToString(), "输出端光缆温度5", "OutputTerminalTemp5", 0x3B, 0x604A3, 0, 0, 0, 0, 1);
            // OutputTerminalTemp6 at 0x605A3 closes the BEAM_SWITCH_ID block.
            AddParaInDictionary(BEAM_SWITCH_ID.OutputTerminalTemp6.ToString(), "输出端光缆温度6", "OutputTerminalTemp6", 0x3B, 0x605A3, 0, 0, 0, 0, 1);
            //***** 现场总线板*4 *****
            AddParaInDictionary(FIELDBUS_ID.RecData1.ToString(), "接收数据1", "RecData1", 0x32, 0x400A0, 0, 0, 0, 0, 0);
            // The FIELDBUS_ID section registers the same eight calls four times, once each for
            // group numbers 0x32, 0x33, 0x34 and 0x35, for 32 calls in all. Names, labels, codes
            // and last arguments are identical across the four copies. Receive data n uses 0x400A0
            // and send data n uses 0x400A1, each with middle byte n − 1.
            AddParaInDictionary(FIELDBUS_ID.RecData2.ToString(), "接收数据2", "RecData2", 0x32, 0x401A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData3.ToString(), "接收数据3", "RecData3", 0x32, 0x402A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData4.ToString(), "接收数据4", "RecData4", 0x32, 0x403A0, 0, 0, 0, 0, 0);
            // The send rows of the 0x32 copy take low byte 0xA1; SendData3 is 0x402A1.
            AddParaInDictionary(FIELDBUS_ID.SendData1.ToString(), "发送数据1", "SendData1", 0x32, 0x400A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData2.ToString(), "发送数据2", "SendData2", 0x32, 0x401A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData3.ToString(), "发送数据3", "SendData3", 0x32, 0x402A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData4.ToString(), "发送数据4", "SendData4", 0x32, 0x403A1, 0, 0, 0, 0, 0);
            // The second copy, group 0x33, repeats the 0x32 rows exactly except for the fourth
            // argument.
            AddParaInDictionary(FIELDBUS_ID.RecData1.ToString(), "接收数据1", "RecData1", 0x33, 0x400A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData2.ToString(), "接收数据2", "RecData2", 0x33, 0x401A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData3.ToString(), "接收数据3", "RecData3", 0x33, 0x402A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData4.ToString(), "接收数据4", "RecData4", 0x33, 0x403A0, 0, 0, 0, 0, 0);
            // The send rows of the 0x33 copy keep the same 0x400A1 to 0x403A1 codes.
            AddParaInDictionary(FIELDBUS_ID.SendData1.ToString(), "发送数据1", "SendData1", 0x33, 0x400A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData2.ToString(), "发送数据2", "SendData2", 0x33, 0x401A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData3.ToString(), "发送数据3", "SendData3", 0x33, 0x402A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData4.ToString(), "发送数据4", "SendData4", 0x33, 0x403A1, 0, 0, 0, 0, 0);
            // The third copy uses group 0x34.
            AddParaInDictionary(FIELDBUS_ID.RecData1.ToString(), "接收数据1", "RecData1", 0x34, 0x400A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData2.ToString(), "接收数据2", "RecData2", 0x34, 0x401A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData3.ToString(), "接收数据3", "RecData3", 0x34, 0x402A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData4.ToString(), "接收数据4", "RecData4", 0x34, 0x403A0, 0, 0, 0, 0, 0);
            // The send rows for 0x34 follow, with the same codes as before.
            AddParaInDictionary(FIELDBUS_ID.SendData1.ToString(), "发送数据1", "SendData1", 0x34, 0x400A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData2.ToString(), "发送数据2", "SendData2", 0x34, 0x401A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData3.ToString(), "发送数据3", "SendData3", 0x34, 0x402A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData4.ToString(), "发送数据4", "SendData4", 0x34, 0x403A1, 0, 0, 0, 0, 0);
            // The fourth and last copy uses group 0x35.
            AddParaInDictionary(FIELDBUS_ID.RecData1.ToString(), "接收数据1", "RecData1", 0x35, 0x400A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData2.ToString(), "接收数据2", "RecData2", 0x35, 0x401A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData3.ToString(), "接收数据3", "RecData3", 0x35, 0x402A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.RecData4.ToString(), "接收数据4", "RecData4", 0x35, 0x403A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData1.ToString(), "发送数据1", "SendData1", 0x35, 0x400A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData2.ToString(), "发送数据2", "SendData2", 0x35, 0x401A1, 0, 0, 0, 0, 0);
            AddParaInDictionary(FIELDBUS_ID.SendData3.ToString(), "发送数据3", "SendData3", 0x35, 0x402A1, 0, 0, 0, 0, 0);
            // SendData4 under 0x35 ends the fieldbus section; its code 0x403A1 appears four times,
            // once per group.
            AddParaInDictionary(FIELDBUS_ID.SendData4.ToString(), "发送数据4", "SendData4", 0x35, 0x403A1, 0, 0, 0, 0, 0);
            //***** 强度监控板 *****
            AddParaInDictionary(QD_MONITOR_ID.InfraredLightAlarmVoltage.ToString(), "红外光报警阈值电压", "InfraredLightAlarmVoltage", 0x36, 0x60002, 0, 0, 0, 0, 3);
            // The QD_MONITOR_ID block, starting on the line above, passes 0x36 and holds 10 calls.
            // The two light-alarm voltages sit on low bytes 0x02 and 0x03 with last argument 3.
            // The thermistor limits share low byte 0x04, with high at middle byte 0x00 and low at
            // 0x01, each passing 1.
            AddParaInDictionary(QD_MONITOR_ID.VisibleLightAlarmVoltage.ToString(), "可见光报警阈值电压", "VisibleLightAlarmVoltage", 0x36, 0x60003, 0, 0, 0, 0, 3);
            AddParaInDictionary(QD_MONITOR_ID.ThermistorHighTemp.ToString(), "热敏电阻高温阈值温度", "ThermistorHighTemp", 0x36, 0x60004, 0, 0, 0, 0, 1);
            AddParaInDictionary(QD_MONITOR_ID.ThermistorLowTemp.ToString(), "热敏电阻低温阈值温度", "ThermistorLowTemp", 0x36, 0x60104, 0, 0, 0, 0, 1);
            // ProtectEnable here is 0x70005, the same code as MASTER_ID.DetectEnable under a
            // different group.
            AddParaInDictionary(QD_MONITOR_ID.ProtectEnable.ToString(), "保护使能", "ProtectEnable", 0x36, 0x70005, 0, 0, 0, 0, 0);
            // CurrentState 0x70081 and CurrentAlarm 0x70082 use the shared status codes.
            AddParaInDictionary(QD_MONITOR_ID.CurrentState.ToString(), "当前状态位", "CurrentState", 0x36, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(QD_MONITOR_ID.CurrentAlarm.ToString(), "当前异常位", "CurrentAlarm", 0x36, 0x70082, 0, 0, 0, 0, 0);
            // ThermistorTemp at 0x600A0 passes 0, while the two light voltages at 0x600A1 and
            // 0x600A2 pass 3.
            AddParaInDictionary(QD_MONITOR_ID.ThermistorTemp.ToString(), "热敏电阻温度", "ThermistorTemp", 0x36, 0x600A0, 0, 0, 0, 0, 0);
            AddParaInDictionary(QD_MONITOR_ID.InfraredLightVoltage.ToString(), "红外光采集电压", "InfraredLightVoltage", 0x36, 0x600A1, 0, 0, 0, 0, 3);
            AddParaInDictionary(QD_MONITOR_ID.VisibleLightVoltage.ToString(), "可见光采集电压", "VisibleLightVoltage", 0x36, 0x600A2, 0, 0, 0, 0, 3);
            //***** 单路光耦模块 *****
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.WaterFlowCorrection.ToString(), "水流量修正系数", "WaterFlowCorrection", 0x38, 0x60002, 0, 0, 0, 0, 3);
            // The SINGLE_OPTOCOUPLER_ID block, starting on the line above, passes 0x38 and holds
            // 22 calls. It reuses the channel-1 codes of BEAM_SWITCH_ID: 0x60001 to 0x60008,
            // 0x70020, 0x40060, 0x60084, the four 0x87 identity codes and the 0xA0, 0xA2 and 0xA3
            // readings. The first two calls list correction at 0x60002 before zero voltage at
            // 0x60001.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.WaterFlowCorrectionZeroVoltage.ToString(), "水流量修正系数零点电压", "WaterFlowCorrectionZeroVoltage", 0x38, 0x60001, 0, 0, 0, 0, 3);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.WaterFolwAlarm.ToString(), "水流量报警下限", "WaterFolwAlarm", 0x38, 0x60003, 0, 0, 0, 0, 3);
            // AimingBeamFactor at 0x60004 and FiberBreakThreshold at 0x60005 follow in code order,
            // both with last argument 3.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.AimingBeamFactor.ToString(), "红光亮度系数", "AimingBeamFactor", 0x38, 0x60004, 0, 0, 0, 0, 3);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.FiberBreakThreshold.ToString(), "光纤熔断阈值", "FiberBreakThreshold", 0x38, 0x60005, 0, 0, 0, 0, 3);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.ScatteredBeamAlarmValue.ToString(), "散射光监控报警阈值", "ScatteredBeamAlarmValue1", 0x38, 0x60006, 0, 0, 0, 0, 3);
            // Both terminal temperature alarms pass 3 here, while BEAM_SWITCH_ID's entries at the
            // same codes pass 1.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.ShutterTerminalTempAlarmValue.ToString(), "光闸端温度报警阈值", "ShutterTerminalTempAlarmValue", 0x38, 0x60007, 0, 0, 0, 0, 3);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.OutputTerminalTempAlarmValue.ToString(), "输出端温度报警阈值", "OutputTerminalTempAlarmValue", 0x38, 0x60008, 0, 0, 0, 0, 3);
            // ProtectEnable 0x70020 and CanSendDataInterval 0x40060 carry the same codes as their
            // BEAM_SWITCH_ID counterparts.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.ProtectEnable.ToString(), "保护使能", "ProtectEnable", 0x38, 0x70020, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.CanSendDataInterval.ToString(), "CAN通信自动发送时间间隔", "CanSendDataInterval", 0x38, 0x40060, 0, 0, 0, 0, 0);
            // State1 and State2 are 0x70081 and 0x70181, and Alarm1 and Alarm2 are 0x70082 and
            // 0x70182, with middle byte 0x00 for the first of each pair and 0x01 for the second.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.State1.ToString(), "当前状态位1", "State1", 0x38, 0x70081, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.State2.ToString(), "当前状态位2", "State2", 0x38, 0x70181, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.Alarm1.ToString(), "报警1", "Alarm1", 0x38, 0x70082, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.Alarm2.ToString(), "报警2", "Alarm2", 0x38, 0x70182, 0, 0, 0, 0, 0);
            // FiberBreakMonitorValue at 0x60084 matches BEAM_SWITCH_ID.FiberBreakVoltage1, with
            // last argument 3 in both.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.FiberBreakMonitorValue.ToString(), "光纤熔断监控电压", "FiberBreakMonitorValue", 0x38, 0x60084, 0, 0, 0, 0, 3);
            // The four identity entries use 0x40087, 0x40187, 0x40287 and 0x40387, the same codes
            // as in BEAM_SWITCH_ID.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.MCUVersion.ToString(), "单片机版本号", "MCUVersion", 0x38, 0x40087, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.CPLDVersion.ToString(), "CPLD程序版本号", "CPLDVersion", 0x38, 0x40187, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.PCBCode.ToString(), "PCB半成品编码", "PCBSN", 0x38, 0x40287, 0, 0, 0, 0, 0);
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.PCBVersion.ToString(), "PCB版本号", "PCBVersion", 0x38, 0x40387, 0, 0, 0, 0, 0);
            // WaterFlow at 0x600A0 passes 3, while BEAM_SWITCH_ID's flow readings at the same low
            // byte pass 1.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.WaterFlow.ToString(), "当前水流量", "WaterFlow", 0x38, 0x600A0, 0, 0, 0, 0, 3);
            // The input-fiber and output-fiber temperatures take 0x600A2 and 0x600A3 with last
            // argument 1, the channel-1 codes of BEAM_SWITCH_ID's shutter-end and output-end
            // readings.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.InputFiberTemp.ToString(), "光耦端光缆温度", "InputFiberTemp", 0x38, 0x600A2, 0, 0, 0, 0, 1);
            // OutputFiberTemp is the final registration, and nothing else runs in
            // InitParaDictionary after it before the method returns.
            AddParaInDictionary(SINGLE_OPTOCOUPLER_ID.OutputFiberTemp.ToString(), "输出端光缆温度", "OutputFiberTemp", 0x38, 0x600A3, 0, 0, 0, 0, 1);
        }
        #endregion
    }
}
