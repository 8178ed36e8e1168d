namespace GalmeBex
{
    /// <summary>One bit parameter: its bit index and names, from the parameter XML.</summary>
    public struct BitDataMsg
    {
        public string index;
        public string BitChName;
        public string BitEnName;
    }

    /// <summary>One &lt;Variable&gt; of the parameter XML.</summary>
    public struct Variable_Param
    {
        public string ChName;
        public string EnName;
        public string Type;
        public string MasterID;
        public string ID;
        public string isAuto;
        public string ParaType;
    }

    /// <summary>One &lt;BitVariable&gt; of the parameter XML.</summary>
    public struct Variable_BitParam
    {
        public string ChName;
        public string EnName;
        public string ID;
        public string MasterID;
        public string BitIndex;
    }

    public struct SET_PARA_RESULT
    {
        public int controlID;
        public string result;
    }

    public struct SET_PARA_DETAIL
    {
        public int controlID;
        public string oldValue;
        public string newValue;
    }

    public struct READ_PARA_RESULT
    {
        public int controlID;
        public string result;
        public string value;
    }

    public struct ShortMsgPara
    {
        public string sIP;
        public string sMask;
    }

    public struct SendMsg
    {
    }

    public struct PROGRAM_INFO
    {
    }

    public enum SHORT_MSG_TYPE
    {
        SMT_NULL = 0
    }

    public enum SHORT_MSG_REC_RESULT
    {
        UNKNOWN = 0
    }

    /// <summary>The reply code of a set or read, high nibble 0x00..0x50; ToString() is the shown text.</summary>
    public enum RESULT_TYPE
    {
        SUCCESS = 0,
        WRITENOACCESS,
        READNOACCESS,
        ADDRINVALID,
        DATAINVALID,
        PROCESSBUZY
    }

    /// <summary>
    /// Power module values, read under master id 32. The ACDC and DCDC read groups take the
    /// members by the start of their names; the DCDC ids are DorveBex's DCDC_ID.
    /// </summary>
    public enum POWER_ID
    {
        ACDC_State = 0x070090,
        ACDC_InputVoltage = 0x060091,
        ACDC_OutputVoltage = 0x060092,
        ACDC_OutputCurrent = 0x060093,
        ACDC_Temperature = 0x060094,
        DCDC_State = 0x0700A3,
        DCDC_InputVoltage = 0x0600A4,
        DCDC_OutputVoltage = 0x0600A5,
        DCDC_OutputCurrent = 0x0600A6,
        DCDC_GivenVoltage = 0x0600A7,
        DCDC_Temperature = 0x0600A8
    }

    /// <summary>The Config.dat file beside the program.</summary>
    public class clsIniFile
    {
        public string path;

        public clsIniFile(string path)
        {
            this.path = path;
        }
    }
}
