using System;
using System.Drawing;
using System.Windows.Forms;

namespace myComponent
{
    /// <summary>A toggle button: a click raises Click, the page flips Checked; the look follows CheckStyleX.</summary>
    public class myButtonCheck : Button
    {
        private bool isChecked;
        private CheckStyle checkStyle = CheckStyle.style1;

        public myButtonCheck()
        {
            FlatStyle = FlatStyle.Flat;
            Size = new Size(50, 22);
            // Runs once so that a new button already shows the unchecked look (Gainsboro, "OFF")
            // rather than the default Button look.
            UpdateLook();
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; UpdateLook(); }
        }

        public CheckStyle CheckStyleX
        {
            get { return checkStyle; }
            set { checkStyle = value; UpdateLook(); }
        }

        /// <summary>
        /// When isChecked is true the button is LimeGreen with "ON"; when it is false the button is
        /// Gainsboro with "OFF".
        /// </summary>
        private void UpdateLook()
        {
            BackColor = isChecked ? Color.LimeGreen : Color.Gainsboro;
            Text = isChecked ? "ON" : "OFF";
        }

        public enum CheckStyle
        {
            style1 = DorveBex.CheckStyle.style1,
            style2 = DorveBex.CheckStyle.style2,
            style3 = DorveBex.CheckStyle.style3,
            style4 = DorveBex.CheckStyle.style4,
            style5 = DorveBex.CheckStyle.style5,
            style6 = DorveBex.CheckStyle.style6,
            style7 = DorveBex.CheckStyle.style7
        }
    }
}
