using System;
using System.Globalization;
using Obvevia_DLL;
using DorveBex;
using MyStruct;

namespace GalmeBex
{
    /// <summary>
    /// Shows the stored values of clsMainControl.CurrentValue as text. The top byte of a complete
    /// id is the value's DATA_TYPE; the four value bytes are big-endian.
    /// </summary>
    public static class UIHelper
    {
        public static string GetParaValue(int id, int master)
        {
            return GetParaValue(DataHelper.GetCompleteID(id, master));
        }

        /// <summary>"-" while the parameter is unknown or has not been read (or loaded from a file).</summary>
        public static string GetParaValue(int completeID)
        {
            PARA_INFO info;
            if (!clsMainControl.CurrentValue.TryGetValue(completeID, out info)) return "-";
            if (info.recReadTime == new DateTime() && !info.bReadFromFile) return "-";
            return GetParaValue(info.readByts, completeID);
        }

        public static string GetParaValue(byte[] b, int completeID)
        {
            uint raw = (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
            switch ((DATA_TYPE)((completeID >> 24) & 0xFF))
            {
                case DATA_TYPE.Type_Byte: return b[3].ToString();
                case DATA_TYPE.Type_Sbyte: return ((sbyte)b[3]).ToString();
                case DATA_TYPE.Type_Uint16: return ((ushort)raw).ToString();
                case DATA_TYPE.Type_Int16: return ((short)raw).ToString();
                case DATA_TYPE.Type_Int32: return ((int)raw).ToString();
                case DATA_TYPE.Type_Float:
                    return BitConverter.ToSingle(BitConverter.GetBytes(raw), 0).ToString("0.###", CultureInfo.InvariantCulture);
                case DATA_TYPE.Type_Bit32: return "0x" + raw.ToString("X8");
                default: return raw.ToString();
            }
        }
    }
}
