/*
 * Lays out one name/value label row for each POWER_ID member whose name starts with the prefix. A
 * 500 ms timer then refreshes every value through GetParaValue under board 32. The names come from
 * LoadLanguage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>A power module page: one row (name, value) a POWER_ID member whose name starts with the module's prefix, read under master 32.</summary>
    public class CtrPowerModule : UserControl
    {
        protected List<POWER_ID> ids = new List<POWER_ID>();
        protected List<Label> lblNames = new List<Label>();
        protected List<Label> lblValues = new List<Label>();
        private Timer tmrShowValue;

        public CtrPowerModule(string prefix)
        {
            InitializeComponent(prefix);
            LoadLanguage();
        }

        /// <summary>
        /// Row n sits at y = 20 + 32n, so three rows end at 84 and the control is 40 + 96 = 136
        /// high. A prefix that no member matches leaves an empty control 40 high.
        /// </summary>
        private void InitializeComponent(string prefix)
        {
            this.tmrShowValue = new Timer();
            this.SuspendLayout();
            foreach (POWER_ID id in Enum.GetValues(typeof(POWER_ID)))
            {
                if (!id.ToString().StartsWith(prefix)) continue;
                Label name = new Label { Location = new Point(20, 20 + 32 * ids.Count), Size = new Size(220, 26), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft };
                Label value = new Label { Location = new Point(244, 20 + 32 * ids.Count), Size = new Size(140, 26), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White };
                ids.Add(id);
                lblNames.Add(name);
                lblValues.Add(value);
                this.Controls.Add(name);
                this.Controls.Add(value);
            }
            this.tmrShowValue.Interval = 500;
            this.tmrShowValue.Enabled = true;
            this.tmrShowValue.Tick += new EventHandler(this.tmrShowValue_Tick);
            this.Size = new Size(420, 40 + 32 * ids.Count);
            this.ResumeLayout(false);
        }

        protected void tmrShowValue_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < ids.Count; i++)
                lblValues[i].Text = clsMainControl.GetParaValue(32, (int)ids[i]);
        }

        public void LoadLanguage()
        {
            for (int i = 0; i < ids.Count; i++)
                lblNames[i].Text = clsMainControl.GetParaName((int)ids[i], 32);
        }
    }
}
