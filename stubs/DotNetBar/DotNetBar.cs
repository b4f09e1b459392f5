// Stand-in for the DevComponents DotNetBar control library: the toolbar, its items, buttons,
// tab control, title panel and numeric grid columns this program uses, as plain WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // BlueOrb = 6: the highlight the code sets on the chosen button and compares with (eButtonColor)6.
    public enum eButtonColor { Flat, Orange, OrangeWithBackground, MagentaWithBackground, BlueWithBackground, BlueOrb = 6, Mango }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, Metro }
    public enum eStyle { Office2010Blue }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemText, BarDockedBorder }
    public enum eCornerType { Square }
    public enum eBorderType { None, SingleLine, RaisedInner }
    public enum eTabStripAlignment { Top, Left, Bottom }
    public enum eSuperTabLayoutType { SingleLine, MultiLine }
    public enum eButtonStyle { Default, ImageAndText }

    public class RoundRectangleShapeDescriptor
    {
        /// <summary>
        /// The corner size is ignored in this stub, so the button keeps plain corners, unlike
        /// DotNetBar, where the descriptor sets how rounded the button's corners are drawn.
        /// </summary>
        public RoundRectangleShapeDescriptor(int iCornerSize = 2) { }
    }

    public class StyleColor { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ElementStyle
    {
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public StyleColor BorderColor { get; } = new StyleColor();
        public StyleColor ForeColor { get; } = new StyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class ColorScheme { public Color ItemSeparator { get; set; } }

    public class SubItemsCollection : Collection<BaseItem>
    {
        internal Action FChanged;
        public void AddRange(BaseItem[] aItems) { foreach (BaseItem o in aItems) Add(o); }
        protected override void InsertItem(int i, BaseItem o) { base.InsertItem(i, o); FChanged?.Invoke(); }
    }

    // An item shown by a Bar or SuperTabControl through its own small control (FView).
    public class BaseItem
    {
        internal readonly Control FView;
        bool FEnabled = true, FVisible = true;
        static ToolTip FTips;
        public BaseItem() { }
        internal BaseItem(Control ctlView) { FView = ctlView; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return FView?.Text; } set { if (FView != null) FView.Text = value; } }
        public bool Enabled { get { return FEnabled; } set { FEnabled = value; if (FView != null) FView.Enabled = value; } }
        public bool Visible { get { return FVisible; } set { FVisible = value; if (FView != null) FView.Visible = value; Changed(); } }
        internal virtual void Changed() { }
        internal static void SetTip(Control ctl, string s) { (FTips ?? (FTips = new ToolTip())).SetToolTip(ctl, s); }
    }

    public class ButtonItem : BaseItem
    {
        string FTooltip;
        public ButtonItem() : base(new Button { AutoSize = true, TabStop = false, FlatStyle = FlatStyle.Flat, FlatAppearance = { BorderSize = 0 }, TextImageRelation = TextImageRelation.ImageBeforeText })
        {
            FView.Click += (s, e) => Click?.Invoke(this, e);
        }
        public event EventHandler Click;
        public eButtonStyle ButtonStyle { get; set; }
        public Image Image { get { return ((Button)FView).Image; } set { ((Button)FView).Image = value; } }
        public int ImageIndex { get { return ((Button)FView).ImageIndex; } set { ((Button)FView).ImageIndex = value; } }
        public string Tooltip { get { return FTooltip; } set { FTooltip = value; SetTip(FView, value); } }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 3) }) { }
    }

    // A two-state button showing OnText or OffText; ValueChanged follows every change of Value.
    public class SwitchButtonItem : BaseItem
    {
        string FOnText = "ON", FOffText = "OFF";
        public SwitchButtonItem() : base(new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter, TabStop = false })
        {
            ((CheckBox)FView).CheckedChanged += (s, e) => { ShowText(); ValueChanged?.Invoke(this, e); };
            ShowText();
        }
        public event EventHandler ValueChanged;
        public bool Value { get { return ((CheckBox)FView).Checked; } set { ((CheckBox)FView).Checked = value; } }
        public string OnText { get { return FOnText; } set { FOnText = value; ShowText(); } }
        public string OffText { get { return FOffText; } set { FOffText = value; ShowText(); } }
        public int ButtonWidth { get { return FView.Width; } set { FView.Width = value; } }
        void ShowText() { FView.Text = Value ? FOnText : FOffText; }
    }

    // A toolbar: its items' controls in one row.
    public class Bar : FlowLayoutPanel, ISupportInitialize
    {
        ImageList FImages;
        public Bar() { WrapContents = false; Padding = new Padding(2, 4, 2, 2); Items.FChanged = ShowItems; }
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public ImageList Images { get { return FImages; } set { FImages = value; ShowItems(); } }
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color SingleLineColor { get; set; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        void ShowItems()
        {
            Controls.Clear();
            foreach (BaseItem o in Items)
            {
                if (o.FView is Button btn) btn.ImageList = FImages;
                if (o.FView != null) Controls.Add(o.FView);
            }
        }
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    public class ButtonX : Button
    {
        string FTooltip;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        public string Tooltip { get { return FTooltip; } set { FTooltip = value; BaseItem.SetTip(this, value); } }
    }

    // A panel with a title bar of TitleHeight pixels showing TitleText.
    public class ExpandablePanel : Panel
    {
        int FTitleHeight;
        string FTitleText = "";
        public ExpandablePanel() { ResizeRedraw = true; TitleHeight = 26; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
        /// <summary>
        /// No expand or collapse button is drawn in this stub, and the panel never collapses,
        /// whatever this holds. DotNetBar's ExpandablePanel shows that button in its title bar when
        /// it is true.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public int TitleHeight { get { return FTitleHeight; } set { FTitleHeight = value; Padding = new Padding(0, value, 0, 0); Invalidate(); } }
        public string TitleText { get { return FTitleText; } set { FTitleText = value ?? ""; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width, FTitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            using (StringFormat f = new StringFormat { Alignment = TitleStyle.Alignment, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(FTitleText, Font, SystemBrushes.ActiveCaptionText, r, f);
        }
    }

    public class SuperTabControlPanel : Panel { public SuperTabItem TabItem { get; set; } }

    // A tab: its header button selects it; its AttachedControl is shown while it is selected.
    public class SuperTabItem : BaseItem
    {
        internal SuperTabControl FOwner;
        Control FAttached;
        public SuperTabItem() : base(new Button { AutoSize = true, TabStop = false, FlatStyle = FlatStyle.Flat })
        {
            FView.Click += (s, e) => { if (FOwner != null) FOwner.SelectedTabIndex = FOwner.Tabs.IndexOf(this); };
        }
        public bool GlobalItem { get; set; }
        public Control AttachedControl { get { return FAttached; } set { FAttached = value; Changed(); } }
        internal override void Changed() { FOwner?.ShowTab(); }
    }

    public class TabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }

    // Tab headers in a strip along the top or bottom; the selected tab is SelectedTabIndex when that tab is
    // visible, otherwise the first visible one.
    public class SuperTabControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel FStrip = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Top };
        int FIndex;
        SuperTabItem FSelected;
        eTabStripAlignment FAlignment;
        public SuperTabControl() { Controls.Add(FStrip); Tabs.FChanged = ShowTabs; }
        public SubItemsCollection Tabs { get; } = new SubItemsCollection();
        public TabControlBox ControlBox { get; } = new TabControlBox();
        /// <summary>
        /// In this stub tabs cannot be dragged into a new order, whatever this holds. DotNetBar
        /// lets the user reorder tab headers by dragging when it is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public eSuperTabLayoutType TabLayoutType { get; set; }
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripAlignment TabAlignment
        {
            get { return FAlignment; }
            set
            {
                // The designer gives the pages of a left strip the control's full width (and the
                // height less a strip), so here that strip runs along the top too.
                FAlignment = value;
                FStrip.Dock = value == eTabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top;
            }
        }
        public int SelectedTabIndex { get { return Tabs.IndexOf(FSelected); } set { FIndex = value; ShowTab(); } }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); FStrip.SendToBack(); }
        void ShowTabs()
        {
            FStrip.Controls.Clear();
            foreach (SuperTabItem o in Tabs) { o.FOwner = this; FStrip.Controls.Add(o.FView); }
            ShowTab();
        }
        internal void ShowTab()
        {
            SuperTabItem oSelected = null;
            foreach (SuperTabItem o in Tabs)
                if (o.Visible && (oSelected == null || Tabs.IndexOf(o) == FIndex)) oSelected = o;
            foreach (SuperTabItem o in Tabs)
            {
                if (o.AttachedControl != null) o.AttachedControl.Visible = o == oSelected;
                o.FView.Font = (o == oSelected ? SelectedTabFont : TabFont) ?? Font;
                o.FView.BackColor = o == oSelected ? SystemColors.Window : SystemColors.Control;
            }
            FSelected = oSelected;
        }
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Setting ManagerStyle restyles nothing in this stub. In DotNetBar the style manager
        /// applies the chosen style to the application's DotNetBar controls.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colors are ignored in this stub. In DotNetBar they are the canvas and base colors
        /// from which the Metro color table is generated.
        /// </summary>
        public MetroColorGeneratorParameters(Color cCanvas, Color cBase) { }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // A text column whose typed-in values are parsed as ValueType and kept within MinValue..MaxValue.
    public abstract class DataGridViewNumericInputColumn : DataGridViewTextBoxColumn
    {
        internal double FMin, FMax;
        protected DataGridViewNumericInputColumn(Type tValue, double fMin, double fMax)
        {
            CellTemplate = new InputCell();
            ValueType = tValue;
            FMin = fMin;
            FMax = fMax;
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class DataGridViewDoubleInputColumn : DataGridViewNumericInputColumn
    {
        public DataGridViewDoubleInputColumn() : base(typeof(double), double.MinValue, double.MaxValue) { }
        public double MinValue { get { return FMin; } set { FMin = value; } }
        public double MaxValue { get { return FMax; } set { FMax = value; } }
        public double Increment { get; set; }
        public string DisplayFormat { get { return DefaultCellStyle.Format; } set { DefaultCellStyle.Format = value; } }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewNumericInputColumn
    {
        public DataGridViewIntegerInputColumn() : base(typeof(int), int.MinValue, int.MaxValue) { }
        public int MinValue { get { return (int)FMin; } set { FMin = value; } }
        public int MaxValue { get { return (int)FMax; } set { FMax = value; } }
    }

    class InputCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object oShown, DataGridViewCellStyle style, TypeConverter cFormatted, TypeConverter cValue)
        {
            object o = base.ParseFormattedValue(oShown, style, cFormatted, cValue);
            DataGridViewNumericInputColumn col = OwningColumn as DataGridViewNumericInputColumn;
            if (col == null || o == null || o is DBNull) return o;
            return Convert.ChangeType(Math.Min(Math.Max(Convert.ToDouble(o), col.FMin), col.FMax), col.ValueType);
        }
    }
}
