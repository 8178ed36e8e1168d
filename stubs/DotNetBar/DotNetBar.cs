// Stand-in for the DevComponents DotNetBar control library, a commercial library that no
// registry here serves. It is not that library: each class derives from the Windows Forms
// control it resembles and carries only the members that this suite's files use. Members that
// only style (colours, schemes, corner types) store their value; the tab control shows a row of
// tab buttons above the panel of the selected tab.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled }
    public enum eBorderType { None, SingleLine }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eCornerType { Square, Rounded }
    public enum eColorSchemePart { None, PanelText, PanelBackground, PanelBackground2, PanelBorder }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabStripStyle { Office2007Document }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eStyle { Office2007VistaGlass, Office2010Silver }
    public enum eButtonColor { BlueWithBackground, OrangeWithBackground }

    /// <summary>A colour that is either given or taken from a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The style of a panel: colours, border and text alignment.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>The style class name that a label or text box is drawn with.</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Style.BackColor1.Color, c2 = Style.BackColor2.Color;
            if (c1.IsEmpty || ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle, c1, c2.IsEmpty ? c1 : c2, Style.GradientAngle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (Style.Border == eBorderType.SingleLine && !Style.BorderColor.Color.IsEmpty)
            {
                using (var pen = new Pen(Style.BorderColor.Color))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var format = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color))
            {
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get
            {
                switch (TextAlign)
                {
                    case ContentAlignment.MiddleCenter: return StringAlignment.Center;
                    case ContentAlignment.MiddleRight: return StringAlignment.Far;
                    default: return StringAlignment.Near;
                }
            }
            set
            {
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public LabelX()
        {
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class StyleManager : Component
    {
        public eStyle ManagerStyle { get; set; }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
    }

    public class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    /// <summary>A tab: its header text and the panel it shows.</summary>
    public class TabItem : Component
    {
        private string text = "";
        private bool visible = true;
        internal TabControl Owner;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public Control AttachedControl { get; set; }
        public string Name { get; set; }

        [Localizable(true)]
        public string Text
        {
            get { return text; }
            set
            {
                if (text == (value ?? "")) return;
                text = value ?? "";
                Owner?.RefreshHeader();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                Owner?.RefreshHeader();
            }
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabsCollection : CollectionBase
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public TabItem this[int index] => (TabItem)List[index];

        public int Add(TabItem tab)
        {
            tab.Owner = owner;
            int index = List.Add(tab);
            owner.RefreshHeader();
            return index;
        }
    }

    /// <summary>A row of tab buttons above the panel of the selected tab.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 30;
        private readonly FlowLayoutPanel header = new FlowLayoutPanel { WrapContents = false, AutoScroll = true };
        private int selectedIndex = -1;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            Controls.Add(header);
        }

        public TabsCollection Tabs { get; }
        /// <summary>
        /// These two are only stored: the stub's tab buttons can't be dragged into a new order or
        /// closed. DotNetBar's TabControl lets the user drag tabs when CanReorderTabs is set and
        /// shows close buttons when CloseButtonVisible is set.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool CloseButtonVisible { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Font SelectedTabFont { get; set; }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                RefreshHeader();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
            }
        }

        public TabItem SelectedTab
        {
            get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null; }
            set { SelectedTabIndex = ((IList)Tabs).IndexOf(value); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            RefreshHeader();
        }

        internal void RefreshHeader()
        {
            header.SuspendLayout();
            while (header.Controls.Count > 0) header.Controls[0].Dispose();
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabItem tab = Tabs[i];
                if (!tab.Visible) continue;
                int index = i;
                var button = new Button
                {
                    Text = tab.Text,
                    AutoSize = true,
                    Height = HeaderHeight - 4,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = i == selectedIndex ? Color.White : SystemColors.Control,
                    Font = i == selectedIndex && SelectedTabFont != null ? SelectedTabFont : Font
                };
                button.Click += (s, e) => SelectedTabIndex = index;
                header.Controls.Add(button);
            }
            header.ResumeLayout();
            TabItem selected = SelectedTab;
            foreach (Control c in Controls)
            {
                if (c == header) continue;
                bool shown = c is TabControlPanel panel && selected != null
                    && (panel.TabItem == selected || selected.AttachedControl == panel);
                c.Visible = shown;
                if (shown) c.BringToFront();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != header) RefreshHeader();
        }

        // A control sized while its layout was suspended gets no layout pass of its own (Mono
        // does not run one when the handle is made), so the tab row is laid out here once.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            header.SetBounds(0, 0, Width, HeaderHeight);
            foreach (Control c in Controls)
            {
                if (c != header) c.SetBounds(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
            }
            base.OnLayout(levent);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class Slider : TrackBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        public Slider()
        {
            TickStyle = TickStyle.None;
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}

// Imported by the suite's files with no type used from them.
namespace DevComponents.DotNetBar.Metro
{
    internal static class NamespaceMarker { }
}

namespace DevComponents.AdvTree
{
    internal static class NamespaceMarker { }
}
