// Stand-in for the maker's Obvevia_DLL library, which is not in the repo. It is not that library:
// it is written from its callers in GalmeBex (clsMainControl, FrmLicense) and carries only
// the members they use. Frame layout (text, one frame per datagram):
//   '@' AAAA CC LLLL DD.. SS CR LF   (hex digits, upper case)
//   AAAA address, CC command, LLLL data length, DD data bytes, SS low byte of the sum of the
//   address, command, length and data bytes.
// A parameter key is 4 bytes, big-endian: data type, master (board) id, id high, id low.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace Obvevia_DLL
{
    public static class DataHelper
    {
        public static string GetSendComm(ushort addr, byte cmd, byte[] data, int len)
        {
            var sb = new StringBuilder("@");
            int sum = (addr >> 8) + (addr & 0xFF) + cmd + (len >> 8) + (len & 0xFF);
            sb.Append(addr.ToString("X4")).Append(cmd.ToString("X2")).Append(len.ToString("X4"));
            for (int i = 0; i < len; i++)
            {
                sb.Append(data[i].ToString("X2"));
                sum += data[i];
            }
            return sb.Append((sum & 0xFF).ToString("X2")).Append("\r\n").ToString();
        }

        /// <summary>Type byte of the id (bits 16..23) on top, then the master id, then the id's low 16 bits.</summary>
        public static int GetCompleteID(int para, int master)
        {
            return (((para >> 16) & 0xFF) << 24) | ((master & 0xFF) << 16) | (para & 0xFFFF);
        }

        public static long GetBitCompleteID(int para, int master, int bit)
        {
            return ((long)(uint)GetCompleteID(para, master) << 8) | (uint)(bit & 0xFF);
        }

        public static byte[] GetSingleReadBuffer(int master, int para)
        {
            int id = GetCompleteID(para, master);
            return new byte[] { (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id };
        }

        public static byte[] GetMultiReadBuffer(List<byte[]> list)
        {
            var all = new List<byte>();
            foreach (byte[] b in list) all.AddRange(b);
            return all.ToArray();
        }
    }

    /// <summary>The UDP link to the laser: its address and port are given by the program at start.</summary>
    public static class UDPHelper
    {
        private static UdpClient client;
        private static IPEndPoint remote;

        public static void Open(string ip, int port)
        {
            remote = new IPEndPoint(IPAddress.Parse(ip), port);
            client = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            client.Client.ReceiveTimeout = 500;
        }

        public static void Send(byte[] data)
        {
            if (client == null) return;
            try { client.Send(data, data.Length, remote); }
            catch (SocketException) { }
        }

        /// <summary>One datagram from the laser, or null when none came within the timeout.</summary>
        public static byte[] Receive()
        {
            if (client == null) return null;
            try
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data = client.Receive(ref from);
                return from.Address.Equals(remote.Address) ? data : null;
            }
            catch (SocketException) { return null; }
        }
    }

    public static class CommHelper
    {
        public static bool ValidateIPAddress(string ip)
        {
            IPAddress address;
            return ip != null && ip.Split('.').Length == 4 && IPAddress.TryParse(ip, out address);
        }

        /// <summary>Up to 16 hex digits into 8 bytes, left-padded with '0'.</summary>
        public static bool StrToHexByte2(string hex, ref byte[] buf)
        {
            if (hex == null || hex.Length > 16) return false;
            hex = hex.PadLeft(16, '0');
            byte[] result = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                if (!byte.TryParse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out result[i])) return false;
            }
            buf = result;
            return true;
        }
    }

    public static class EncryptUtils
    {
        /// <summary>One 8-byte block, DES (ECB, no padding), as 16 upper-case hex digits.</summary>
        public static string myDesEncrypt(byte[] msg, byte[] key)
        {
            using (DES des = DES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.None;
                des.Key = key;
                byte[] outBlock = des.CreateEncryptor().TransformFinalBlock(msg, 0, 8);
                return BitConverter.ToString(outBlock).Replace("-", "");
            }
        }
    }

    public static class CommonThread
    {
        public static bool isConnect = false;
    }
}
