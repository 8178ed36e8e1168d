namespace AlviVik
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class clsConst
    {
        public const int CMD_READ_PARA = 0x31;          //读参数指令
        public const int CMD_READ_PROGRAM_LIST = 117;   //读程序列表指令
        public const int CMD_SET_PARA = 0x32;           //设定参数指令
    }

    /// <summary>
    /// 通讯
    /// </summary>
    public static class clsCom
    {
    }

    /// <summary>
    /// 全局
    /// </summary>
    public static class clsGlobal
    {
    }
}
