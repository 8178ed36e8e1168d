using System;

namespace MyStruct
{
    /// <summary>
    /// The last set and read of one parameter, keyed by its complete id. GalmeBex's clsMainControl
    /// keeps the same record under the name DataMsg.
    /// </summary>
    public struct PARA_INFO
    {
        public DateTime setTime;
        public DateTime readTime;
        public DateTime recSetTime;
        public DateTime recReadTime;
        public byte[] setByts;
        public byte[] readByts;
        public byte recReadDataType;
        public byte recSetDataType;
        public bool bReadFromFile;
        public string ChName;
        public string EnName;
    }
}
