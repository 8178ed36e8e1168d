/*
 * Sends raw byte frames to the laser device and starts background polling. For CS800/CS900 the
 * frames go over TCP, and for CS801/CS901 they go over UDP. StartReadState first fills the
 * read-request lists: fixed constant-parameter frames, parameter IDs from DataAnalysisList with
 * duplicates removed, and the list built by InitReadStateList. Only after those lists exist does
 * it start the read-state thread and the save-data thread.
 */
using AlviVik.FormFile;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Newtonsoft.Json.Linq;
using log4net.Util;
using System.Net.Sockets;

namespace AlviVik {
    public partial class clsMainControl {
        /// <summary>
        /// The TCP path runs only when the connected flag is set and the socket reports Connected.
        /// The UDP path runs only when the client and its socket exist. Any other laser type sends
        /// nothing. Exceptions from logging or sending are caught and ignored, so a failed send
        /// returns normally.
        /// </summary>
        public static void SendDataByClient(byte[] byts) {
            if (laserType == LASER_TYPE.CS800 || laserType == LASER_TYPE.CS900) {
                if (bTcpClientConnected && tcpClient != null && tcpClient.Connected) {
                    try {
                        if (bSaveCommData) {
                            // The ASCII rendering is for the data log only. Non-text bytes may
                            // show up as replacement characters.
                            LogHelper.WriteDataLog("TcpSend:" + Encoding.ASCII.GetString(byts));
                        }
                        tcpClient.Client.Send(byts);
                    } catch  {
                        
                    }
                }
            }

            if (laserType == LASER_TYPE.CS801 || laserType == LASER_TYPE.CS901) {
                if (udpClient != null && udpClient.Client != null) {
                    try {
                        if (bSaveCommData) {
                            LogHelper.WriteDataLog("UdpSend:" + Encoding.ASCII.GetString(byts));
                        }
                        udpClient.Client.Send(byts);
                    } catch  {

                    }
                    
                }
            }
            
        }

        #region 总查询线程
        /// <summary>
        /// The lists are built before either thread starts. Both threads are background threads, so
        /// they do not keep the process alive after the main window closes.
        /// </summary>
        public static void StartReadState ()//初始化列表、开启线程
        {
            InitReadConstStateList();
            InitReadAnalysisStateList();
            InitReadStateList();

            readStateThread = new Thread(ReadStateWorkThread);
            readStateThread.IsBackground = true;
            readStateThread.Start();

            saveDataThread = new Thread(SaveDataWorkThread);
            saveDataThread.IsBackground = true;
            saveDataThread.Start();
        }

        /// <summary>
        /// Each call replaces the list with sixteen request frames. Each frame is built by
        /// GetSingleReadBuffer from a leading byte and a 24-bit parameter ID.
        /// </summary>
        public static void InitReadConstStateList ()//初始读取常量列表
        {
            autoReadConstParaList = new List<byte[]>();

            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070081));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070181));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070281));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070381));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070481));

            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x000086));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x0600A6));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x00, 0x0600A2));

            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x040087));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070001));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070101));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x040003));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3B, 0x070081));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x070005));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3E, 0x0600A0));
            autoReadConstParaList.Add(GetSingleReadBuffer(0x3D, 0x040082));
        }

        /// <summary>
        /// 初始读取分析量列表
        /// 1.去重后的数据列表（时域、封包、图像、频谱）
        /// </summary>
        public static void InitReadAnalysisStateList ()
        {
            autoReadAnalysisParaList = new List<byte[]>();
            //分析列表 去重（[DataAnalysisList]：时域、封包、图像、频谱）
            for (int i = 0; i < DataAnalysisList.Count(); i++) {
                // Splits iParaID into four bytes, most significant first. For example, 0x00070081
                // becomes {0x00, 0x07, 0x00, 0x81}.
                byte[] temPara = new byte[4];
                temPara[0] = (byte)(DataAnalysisList[i].iParaID >> 24);
                temPara[1] = (byte)(DataAnalysisList[i].iParaID >> 16);
                temPara[2] = (byte)(DataAnalysisList[i].iParaID >> 8);
                temPara[3] = (byte)(DataAnalysisList[i].iParaID);

                // The first ID seeds the empty list. The scan below then matches that ID against
                // itself and breaks, so it is not added twice.
                if (autoReadAnalysisParaList.Count() == 0) {
                    autoReadAnalysisParaList.Add(temPara);
                }

                // This is a linear scan that adds the ID only after reaching the last entry
                // without a match. The list keeps the order in which IDs first appear. After an
                // add, the next pass matches the new entry and breaks, which ends the loop.
                for (int j = 0; j < autoReadAnalysisParaList.Count(); j++) {
                    byte[] temQueAdd = autoReadAnalysisParaList[j];
                    if (temQueAdd[0] == temPara[0] && temQueAdd[1] == temPara[1] && temQueAdd[2] == temPara[2] && temQueAdd[3] == temPara[3]) {
                        break;
                    }

                    if (j == autoReadAnalysisParaList.Count() - 1) {
                        autoReadAnalysisParaList.Add(temPara);
                    }
                }
            }

            autoReadAnalysisParaList.ToString();
        }
        #endregion

        
    }
}
