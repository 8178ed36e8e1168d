using System.Windows.Forms;

namespace VelvoRia
{
    partial class FormLaserInfo
    {
        private void InitializeComponent()
        {
            this.lblSN = new Label();
            this.lblModel = new Label();
            this.lblMac = new Label();
            this.lblVersion = new Label();
            this.tbSN = new TextBox();
            this.tbModel = new TextBox();
            this.tbMac = new TextBox();
            this.tbVersion = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            Label[] labels = { this.lblSN, this.lblModel, this.lblMac, this.lblVersion };
            TextBox[] boxes = { this.tbSN, this.tbModel, this.tbMac, this.tbVersion };
            for (int i = 0; i < 4; i++)
            {
                labels[i].SetBounds(20, 20 + i * 34, 130, 24);
                boxes[i].SetBounds(160, 20 + i * 34, 200, 24);
                boxes[i].ReadOnly = true;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.btnClose.SetBounds(270, 160, 90, 28);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(390, 205);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private Label lblSN;
        private Label lblModel;
        private Label lblMac;
        private Label lblVersion;
        private TextBox tbSN;
        private TextBox tbModel;
        private TextBox tbMac;
        private TextBox tbVersion;
        private Button btnClose;
    }
}
