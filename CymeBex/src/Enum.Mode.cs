namespace CymeBex
{
    /// <summary>
    /// Which group of values the timer reads and shows: the master page's tabs (BravoTec) and the
    /// main window's groups (GalmeBex).
    /// </summary>
    public enum AUTO_READ_TYPE
    {
        TYPE_BASIC = 0,
        TYPE_POWER,
        TYPE_TEMP,
        TYPE_CORRECTION,
        TYPE_OPTMONITOR,
        TYPE_SYSTEM,
        PROGRAM,
        FPGA,
        ACDC,
        DCDC
    }

    public enum MODE
    {
        Monitor = 0,
        MODE_USER,
        Debug_Mode,
        Demo_Mode,
        Control_Mode,
        Diagnostics_Mode
    }
}
