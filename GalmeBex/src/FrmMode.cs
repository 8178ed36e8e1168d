/*
 * A dialog that switches clsMainControl.mode. The combo box index maps through the modes array.
 * Any mode except Monitor is accepted only when the typed password matches. On success the mode is
 * stored, a message is shown and the dialog closes. On failure a message is shown and nothing
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CymeBex;

namespace GalmeBex
{
    /// <summary>
    /// Chooses the program's mode. Monitor needs no password; any other mode is taken only when the
    /// password typed equals clsMainControl.password (the Password setting).
    /// </summary>
    public class FrmMode : Form
    {
        /// <summary>
        /// The order must match the items LoadLanguage adds (Monitor, Control, Diagnosis, Debug),
        /// because btnSet_Click reads this array by SelectedIndex.
        /// </summary>
        private static readonly MODE[] modes = { MODE.Monitor, MODE.Control_Mode, MODE.Diagnostics_Mode, MODE.Debug_Mode };
        private Label lblMode;
        private ComboBox cbMode;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnSet;
        private Button btnCancel;

        public FrmMode()
        {
            InitializeComponent();
            LoadLanguage();
            // Must follow LoadLanguage, which fills the items this index selects. A current mode
            // not in modes gives IndexOf −1, which is clamped to 0, so Monitor is preselected.
            cbMode.SelectedIndex = Math.Max(0, Array.IndexOf(modes, clsMainControl.mode));
        }

        private void InitializeComponent()
        {
            this.lblMode = new Label();
            this.cbMode = new ComboBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnSet = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblMode.Location = new Point(10, 20);
            this.lblMode.Size = new Size(90, 22);
            this.lblMode.TextAlign = ContentAlignment.MiddleRight;
            this.cbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMode.Location = new Point(106, 20);
            this.cbMode.Size = new Size(160, 22);
            this.lblPassword.Location = new Point(10, 56);
            this.lblPassword.Size = new Size(90, 22);
            this.lblPassword.TextAlign = ContentAlignment.MiddleRight;
            this.txtPassword.Location = new Point(106, 56);
            this.txtPassword.Size = new Size(160, 22);
            this.txtPassword.PasswordChar = '*';
            this.btnSet.Location = new Point(60, 96);
            this.btnSet.Size = new Size(90, 28);
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.btnCancel.Location = new Point(166, 96);
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(290, 140);
            this.Controls.AddRange(new Control[] { lblMode, cbMode, lblPassword, txtPassword, btnSet, btnCancel });
            this.AcceptButton = this.btnSet;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_SelectMode);
            lblMode.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Mode);
            lblPassword.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Password);
            btnSet.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Set);
            btnCancel.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Cancel);
            // Clearing first keeps a second call from adding the four items twice.
            cbMode.Items.Clear();
            cbMode.Items.AddRange(new object[] { clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Monitor),
                clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Control),
                clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Diagnosis),
                clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Debug) });
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            MODE selected = modes[cbMode.SelectedIndex];
            // This is a plain, case-sensitive string comparison. Choosing Monitor ignores whatever
            // is in the password box.
            if (selected != MODE.Monitor && txtPassword.Text != clsMainControl.password)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Mode_Msg_Failure));
                return;
            }
            clsMainControl.mode = selected;
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Mode_Msg_Success));
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
