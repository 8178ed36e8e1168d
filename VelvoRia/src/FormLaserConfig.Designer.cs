using System.Windows.Forms;

namespace VelvoRia
{
    partial class FormLaserConfig
    {
        private void InitializeComponent()
        {
            this.lblIP = new Label();
            this.lblMask = new Label();
            this.lblGate = new Label();
            this.tbIP = new TextBox();
            this.tbMask = new TextBox();
            this.tbGate = new TextBox();
            this.btnSet = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.lblIP, this.lblMask, this.lblGate };
            TextBox[] boxes = { this.tbIP, this.tbMask, this.tbGate };
            for (int i = 0; i < 3; i++)
            {
                labels[i].SetBounds(20, 20 + i * 34, 130, 24);
                boxes[i].SetBounds(160, 20 + i * 34, 200, 24);
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.btnSet.SetBounds(160, 126, 90, 28);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnCancel.SetBounds(270, 126, 90, 28);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(390, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private Label lblIP;
        private Label lblMask;
        private Label lblGate;
        private TextBox tbIP;
        private TextBox tbMask;
        private TextBox tbGate;
        private Button btnSet;
        private Button btnCancel;
    }
}
