/*
 * A dialog that lists the pending parameter changes with their current and new values. OK splits
 * the queued setParaList into 0x32 frames and sends them over the laser link. It then polls
 * clsMainControl.CheckSetParaResult for up to about 1.2 s and copies each SET_PARA_RESULT into the
 * row with the same ID. A message confirms success only when every result came back and none
 * cleared bSetParaResultSuccess.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obvevia_DLL;
using CymeBex;
using DorveBex;

namespace GalmeBex
{
    /// <summary>
    /// The changed parameters (setParaDetailList) with their current and new values. OK sends the
    /// queued setParaList (command 0x32, iMaxSetDataSize entries a frame) and shows each result.
    /// </summary>
    public class FormSetParaDetail : Form
    {
        private ListView lvDetail;
        private Button btnOK;
        private Button btnCancel;

        public FormSetParaDetail()
        {
            InitializeComponent();
            LoadLanguage();
            // The ID column holds 0x followed by eight upper-case hex digits. btnOK_Click finds
            // rows by that exact text, so both places must format IDs the same way. The last
            // column starts empty and later holds the result.
            for (int i = 0; i < clsMainControl.setParaDetailList.Count; i++)
            {
                SET_PARA_DETAIL d = clsMainControl.setParaDetailList[i];
                var info = clsMainControl.CurrentValue[d.controlID];
                lvDetail.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(),
                    clsMainControl.language == LANGUAGE.EN ? info.EnName : info.ChName,
                    "0x" + d.controlID.ToString("X8"), d.oldValue, d.newValue, "" }));
            }
        }

        private void InitializeComponent()
        {
            this.lvDetail = new ListView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lvDetail.View = View.Details;
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new Point(8, 8);
            this.lvDetail.Size = new Size(700, 380);
            this.lvDetail.Columns.Add("", 50);
            this.lvDetail.Columns.Add("", 220);
            this.lvDetail.Columns.Add("", 100);
            this.lvDetail.Columns.Add("", 100);
            this.lvDetail.Columns.Add("", 100);
            this.lvDetail.Columns.Add("", 110);
            this.btnOK.Location = new Point(500, 396);
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(608, 396);
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(716, 432);
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_SetParaDetail);
            lvDetail.Columns[0].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadNo);
            lvDetail.Columns[1].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadName);
            lvDetail.Columns[2].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadID);
            lvDetail.Columns[3].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadCurrentValue);
            lvDetail.Columns[4].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadSetValue);
            lvDetail.Columns[5].Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaResult_Title_HeadResult);
            btnOK.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_OK);
            btnCancel.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_Cancel);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing in this form enables OK again, so the batch is sent once per opening of the
            // dialog.
            btnOK.Enabled = false;
            // The flag starts true for this batch, and the final message requires it to still be
            // true.
            clsMainControl.bSetParaResultSuccess = true;
            clsMainControl.setParaResultList.Clear();
            clsMainControl.InitSetParaResultList();
            clsMainControl.InitSetParaList();
            List<byte[]> list = clsMainControl.setParaList;
            // Frame j carries entries j*iMaxSetDataSize up to, but not including,
            // (j+1)*iMaxSetDataSize. With 25 entries and a size of 10, j runs from 0 to 2 and the
            // frames hold entries 0–9, 10–19 and 20–24.
            for (int j = 0; j * clsMainControl.iMaxSetDataSize < list.Count; j++)
            {
                // Every reply must come within iReadParaTimeOut of the one setTime stamp: 100 ms apart.
                if (j > 0) Thread.Sleep(100);
                List<byte> data = new List<byte>();
                for (int i = j * clsMainControl.iMaxSetDataSize; i < Math.Min(list.Count, (j + 1) * clsMainControl.iMaxSetDataSize); i++)
                    data.AddRange(list[i]);
                // data.Count is the byte count, so a frame of 10 eight-byte entries carries 80
                // bytes.
                string frame = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x32, data.ToArray(), data.Count);
                clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(frame));
            }
            // Polls up to 12 times, 100 ms apart, and stops early once CheckSetParaResult returns
            // true. This wait and the gaps between frames all run on the UI thread.
            for (int i = 0; i < 12 && !clsMainControl.CheckSetParaResult(); i++)
                Thread.Sleep(100);
            // Results are matched to rows by ID text. A result whose ID no row shows is dropped,
            // and a row with no result keeps an empty cell.
            foreach (SET_PARA_RESULT r in clsMainControl.setParaResultList)
            {
                foreach (ListViewItem item in lvDetail.Items)
                {
                    if (item.SubItems[2].Text == "0x" + r.controlID.ToString("X8")) item.SubItems[5].Text = r.result;
                }
            }
            // The check is asked again because the polling may have ended with it still false. The
            // message appears only when it is now true.
            if (clsMainControl.bSetParaResultSuccess && clsMainControl.CheckSetParaResult())
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Msg_Success));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
