using System.Windows.Forms;

namespace VelvoRia
{
    partial class FormLanguage
    {
        private void InitializeComponent()
        {
            this.rbCH = new RadioButton();
            this.rbEN = new RadioButton();
            this.btnSet = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.rbCH.Location = new System.Drawing.Point(40, 20);
            this.rbCH.Size = new System.Drawing.Size(200, 24);
            this.rbCH.Text = "中文";
            this.rbEN.Location = new System.Drawing.Point(40, 50);
            this.rbEN.Size = new System.Drawing.Size(200, 24);
            this.rbEN.Text = "English";
            this.btnSet.Location = new System.Drawing.Point(40, 90);
            this.btnSet.Size = new System.Drawing.Size(90, 28);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnCancel.Location = new System.Drawing.Point(150, 90);
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(280, 135);
            this.Controls.AddRange(new Control[] { this.rbCH, this.rbEN, this.btnSet, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private RadioButton rbCH;
        private RadioButton rbEN;
        private Button btnSet;
        private Button btnCancel;
    }
}
