// Stand-in for the ribbon control library: a small working replacement built on standard
// Windows Forms controls, with only the types and members that the program uses.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode { None, DropDown, Overflow, Compact, Medium, Large }

    public enum RibbonArrowDirection { Up, Down, Right, Left }

    public enum RibbonPanelFlowDirection { Left, Right, Bottom }

    /// <summary>A list that hands each added element on to the control that shows it.</summary>
    public class RibbonCollection<T> : List<T>
    {
        readonly Action<T> added;

        public RibbonCollection(Action<T> added)
        {
            this.added = added;
        }

        public new void Add(T item)
        {
            base.Add(item);
            added(item);
        }
    }

    /// <summary>A tab strip whose tabs show their panels and items.</summary>
    public class Ribbon : Control
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab>(t => tabs.TabPages.Add(t.Page));
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = 150;
        }

        public RibbonCollection<RibbonTab> Tabs { get; private set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        /// <summary>
        /// CaptionBarVisible, Minimized, OrbImage, OrbVisible and TabsMargin are only stored in
        /// this stub and change nothing on screen; in the ribbon library they show or hide the
        /// caption bar and orb, collapse the panels and set the tab margin.
        /// </summary>
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public Image OrbImage { get; set; }
        public bool OrbVisible { get; set; }
        public Padding TabsMargin { get; set; }
    }

    /// <summary>The orb's menu; the program keeps the orb hidden.</summary>
    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
        public List<RibbonItem> MenuItems { get; } = new List<RibbonItem>();
    }

    public class RibbonTab
    {
        internal readonly TabPage Page = new TabPage();
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonTab()
        {
            Page.Controls.Add(flow);
            Panels = new RibbonCollection<RibbonPanel>(p => flow.Controls.Add(p.Box));
        }

        public RibbonCollection<RibbonPanel> Panels { get; private set; }

        public string Text
        {
            get { return Page.Text; }
            set { Page.Text = value; }
        }
    }

    public class RibbonPanel
    {
        internal readonly GroupBox Box = new GroupBox();
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new Point(3, 16), WrapContents = false };

        public RibbonPanel()
        {
            Box.Controls.Add(flow);
            flow.SizeChanged += (s, e) => Box.Size = new Size(Math.Max(flow.Width + 6, 80), flow.Height + 22);
            Items = new RibbonCollection<RibbonItem>(i => flow.Controls.Add(i.Control));
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }
        /// <summary>
        /// ButtonMoreEnabled and ButtonMoreVisible are only stored; this stub adds no extra button
        /// to the group box, while the ribbon library draws one in the panel's caption.
        /// </summary>
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }

        public RibbonPanelFlowDirection FlowsTo
        {
            get { return flow.FlowDirection == FlowDirection.TopDown ? RibbonPanelFlowDirection.Bottom : RibbonPanelFlowDirection.Right; }
            set { flow.FlowDirection = value == RibbonPanelFlowDirection.Bottom ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        public string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }
    }

    /// <summary>An element of a panel, shown by one standard control.</summary>
    public class RibbonItem
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }

        internal readonly Control Control;

        protected RibbonItem(Control control)
        {
            Control = control;
            control.AutoSize = true;
            var panel = control as Panel;
            if (panel != null) panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            control.Margin = new Padding(3, 6, 3, 3);
            Forward(control);
        }

        /// <summary>Raises this item's Click when the given control is clicked.</summary>
        protected void Forward(Control control)
        {
            control.Click += (s, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;

        public virtual string Text
        {
            get { return Control.Text; }
            set { Control.Text = value; }
        }

        public bool Enabled
        {
            get { return Control.Enabled; }
            set { Control.Enabled = value; }
        }

        public string Value { get; set; }
        /// <summary>
        /// MaxSizeMode, TextAlignment, SmallImage and Image are kept but ignored here, since every
        /// item is an autosized standard control; the ribbon library sizes, aligns and draws its
        /// items by them.
        /// </summary>
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
        public Image SmallImage { get; set; }
        public Image Image { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() : base(new Button()) { }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
    }

    public class RibbonLabel : RibbonItem
    {
        public RibbonLabel() : base(new Label()) { }

        public int LabelWidth
        {
            get { return Control.Width; }
            set
            {
                Control.AutoSize = false;
                Control.Size = new Size(value, Control.Font.Height + 6);
            }
        }
    }

    /// <summary>A caption with a text box; TextBoxTextChanged follows every change, also from code.</summary>
    public class RibbonTextBox : RibbonItem
    {
        readonly Label caption = new Label { AutoSize = true, Margin = new Padding(0, 3, 0, 0) };
        readonly TextBox box = new TextBox();

        public RibbonTextBox() : base(new FlowLayoutPanel { WrapContents = false })
        {
            Control.Controls.Add(caption);
            Control.Controls.Add(box);
            box.TextChanged += (s, e) => TextBoxTextChanged?.Invoke(this, e);
        }

        public event EventHandler TextBoxTextChanged;

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public string TextBoxText
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public int TextBoxWidth
        {
            get { return box.Width; }
            set { box.Width = value; }
        }
    }

    /// <summary>A check box or, in RadioButton style, a radio button; CheckBoxCheckChanged follows
    /// every change of Checked, also from code.</summary>
    public class RibbonCheckBox : RibbonItem
    {
        public enum CheckBoxStyle { CheckBox, RadioButton }

        readonly CheckBox check = new CheckBox { AutoSize = true };
        readonly RadioButton radio = new RadioButton { AutoSize = true };
        bool isChecked;

        public RibbonCheckBox() : base(new FlowLayoutPanel())
        {
            Control.Controls.Add(check);
            check.CheckedChanged += (s, e) => Checked = check.Checked;
            radio.CheckedChanged += (s, e) => Checked = radio.Checked;
            Forward(check);
            Forward(radio);
        }

        public event EventHandler CheckBoxCheckChanged;

        public override string Text
        {
            get { return check.Text; }
            set { check.Text = radio.Text = value; }
        }

        public CheckBoxStyle Style
        {
            get { return Control.Controls.Contains(radio) ? CheckBoxStyle.RadioButton : CheckBoxStyle.CheckBox; }
            set
            {
                Control.Controls.Clear();
                Control.Controls.Add(value == CheckBoxStyle.RadioButton ? (Control)radio : check);
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                check.Checked = radio.Checked = value;
                CheckBoxCheckChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A row of items inside a panel.</summary>
    public class RibbonItemGroup : RibbonItem
    {
        public RibbonItemGroup() : base(new FlowLayoutPanel { WrapContents = false })
        {
            Items = new RibbonCollection<RibbonItem>(i => Control.Controls.Add(i.Control));
        }

        public RibbonCollection<RibbonItem> Items { get; private set; }
        public bool DrawBackground { get; set; }
    }
}
