/*
 * A dialog that lists clsMainControl.readParaResultList once, when it is constructed. Each row
 * shows its number, the name in the current language, the hex ID, the result and the value.
 * Headers and the close button take their text from GetTitleName. Rows are never refreshed
 * afterwards, so the list must be complete before the form is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CymeBex;
using DorveBex;

namespace GalmeBex
{
    /// <summary>The result of the last read, one row per requested parameter (readParaResultList).</summary>
    public class FormReadParaResult : Form
    {
        private ListView lvResult;
        private Button btnClose;

        public FormReadParaResult()
        {
            InitializeComponent();
            LoadLanguage();
            ShowResult();
        }

        private void InitializeComponent()
        {
            this.lvResult = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lvResult.View = View.Details;
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new Point(8, 8);
            this.lvResult.Size = new Size(620, 380);
            this.lvResult.Columns.Add("", 50);
            this.lvResult.Columns.Add("", 230);
            this.lvResult.Columns.Add("", 100);
            this.lvResult.Columns.Add("", 110);
            this.lvResult.Columns.Add("", 100);
            this.btnClose.Location = new Point(528, 396);
            this.btnClose.Size = new Size(100, 28);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(636, 432);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_ReadParaResult);
            lvResult.Columns[0].Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadNo);
            lvResult.Columns[1].Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadName);
            lvResult.Columns[2].Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadID);
            lvResult.Columns[3].Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadResult);
            lvResult.Columns[4].Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadValue);
            btnClose.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_Close);
        }

        private void ShowResult()
        {
            // Every controlID must have an entry in CurrentValue, because the dictionary indexer
            // throws otherwise. Numbering starts at 1. The ID prints as 0x followed by eight
            // upper-case hex digits, so 26 becomes 0x0000001A.
            for (int i = 0; i < clsMainControl.readParaResultList.Count; i++)
            {
                READ_PARA_RESULT r = clsMainControl.readParaResultList[i];
                var info = clsMainControl.CurrentValue[r.controlID];
                lvResult.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(),
                    clsMainControl.language == LANGUAGE.EN ? info.EnName : info.ChName,
                    "0x" + r.controlID.ToString("X8"), r.result, r.value }));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
