using System.Windows.Forms;

namespace VelvoRia
{
    partial class FormManualSelect
    {
        private void InitializeComponent()
        {
            this.lblType = new Label();
            this.cbxSoftware = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblType.SetBounds(20, 20, 130, 24);
            this.cbxSoftware.SetBounds(160, 20, 220, 24);
            this.cbxSoftware.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnOK.SetBounds(180, 64, 90, 28);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(290, 64, 90, 28);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.lblType, this.cbxSoftware, this.btnOK, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(410, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private Label lblType;
        private ComboBox cbxSoftware;
        private Button btnOK;
        private Button btnCancel;
    }
}
