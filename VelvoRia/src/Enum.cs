using System;
using System.Collections.Generic;

namespace VelvoRia
{
    /// <summary>
    /// 枚举语言
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// The values are implicit, so CH is 0 and EN is 1. Reordering the members swaps them
        /// wherever the numeric value is stored or compared.
        /// </summary>
        CH,
        EN
    }
    /// <summary>
    /// Each member is a key that struct_Msg pairs with a simplified Chinese text and an English
    /// text. Members take implicit values from 0 in declaration order, so inserting one shifts
    /// every later value. Add new keys at the end.
    /// </summary>
    public enum MsgInfo
    {
        选择语言,
        设置,
        取消,
        手动选择,
        控制系统型号,
        确定,
        激光器配置,
        IP地址,
        子网掩码,
        默认网关,
        激光器信息,
        序列号,
        硬件型号,
        MAC地址,
        软件版本号,
        关闭,
        激光器管理平台,
        序号,
        控制,
        显示信息,
        打开软件,
        上一页,
        下一页,
        搜索设备,
        参数配置,
        /// <summary>
        /// These validation messages follow the field order of the entries above: IP address,
        /// subnet mask, then default gateway.
        /// </summary>
        IP地址不符合要求,
        子网掩码不符合要求,
        默认网关不符合要求,
        设置成功请重启激光器,
        设置失败,
        通信错误,
        未找到激光器,
        未找到匹配的控制软件,
        加载配置失败,
        未找到配置文件,
        配置文件已损坏
    }

    /// <summary>
    /// 激光器数据
    /// </summary>
    public struct LASER_INFO
    {
        /// <summary>
        /// 主控pcb版本号
        /// </summary>
        public String MaincontrolPCBVersion;

        /// <summary>
        /// 控制系统型号
        /// </summary>
        public String SYSType;

        /// <summary>
        /// 主控pcb类型
        /// </summary>
        public String MaincontrolPCBType;

        /// <summary>
        /// 主控软件版本 
        /// </summary>
        public String MaincontrolSoftVersion;

        /// <summary>
        /// 激光器类型
        /// </summary>
        public String LaserType;

        /// <summary>
        /// 序列号
        /// </summary>
        public String SN;

        /// <summary>
        /// MAC地址
        /// </summary>
        public String Mac;

        /// <summary>
        /// IP地址
        /// </summary>
        public String IP;

        /// <summary>
        /// 子网掩码
        /// </summary>
        public String MASK;

        /// <summary>
        /// 网关
        /// </summary>
        public String GATE;
    }

    /// <summary>
    /// 后台的类室和软件的配置文件结构对应
    /// </summary>
    public struct Struct_BackSoftwarePara
    {
        /// <summary>
        /// 软件名称
        /// </summary>
        public String softwareName;

        /// <summary>
        /// 主控板类型
        /// </summary>
        public String mcPCBType;

        /// <summary>
        /// 主控软件版本号
        /// </summary>
        public List<string> maincontrolSoftVersion;

        /// <summary>
        /// 软件路径
        /// </summary>
        public String pathStr;
    }

    /// <summary>
    /// 前台的类室和软件的配置文件结构对应
    /// </summary>
    public struct Struct_SoftwarePara
    {
        /// <summary>
        /// 软件名称
        /// </summary>
        public String softwareName;

        /// <summary>
        /// 激光器类型
        /// </summary>
        public String laserType;

        /// <summary>
        /// 主控软件版本号
        /// </summary>
        public List<string> maincontrolSoftVersion;

        /// <summary>
        ///  软件路径
        /// </summary>
        public String pathStr;
    }

    /// <summary>
    /// 信息结构体
    /// </summary>
    public struct struct_Msg
    {
        /// <summary>
        /// 枚举信息
        /// </summary>
        public MsgInfo msgInfo;

        /// <summary>
        /// 简体中文
        /// </summary>
        public string msg_SimpleCH;

        /// <summary>
        /// 英文
        /// </summary>
        public string msg_EN;

    }
}
