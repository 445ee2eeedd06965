// Stand-in for DevExpress (DevExpress.XtraBars, .Ribbon, .Docking): bars as ToolStrips whose items raise
// ItemClick, the ribbon as a tool strip of its quick-access and header items, dock panels as group boxes.
// NuGet serves no DevExpress package; this is written from the project's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command; every tool strip item made for it shows its caption and raises its ItemClick.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }

        public string Caption
        {
            get => _caption;
            set { _caption = value; foreach (var view in _views) view.Text = value; }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; foreach (var view in _views) view.Enabled = value; }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (_enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            var view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => PerformClick();
            return Register(view);
        }

        protected ToolStripItem Register(ToolStripItem view)
        {
            view.Text = _caption;
            view.Image = Glyph;
            view.Enabled = _enabled;
            view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            _views.Add(view);
            return view;
        }

        internal static void AddLinks(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            foreach (var link in links.Where(l => l.Visible))
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(inMenu));
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem
    {
        public Size Size { get; set; }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = base.CreateView(inMenu);
            if (!inMenu) view.TextImageRelation = TextImageRelation.ImageAboveText;
            return view;
        }
    }

    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            AddLinks(view.DropDownItems, LinksPersistInfo, true);
            return Register(view);
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        /// <summary>
        /// TextAlignment is not applied to the status label in this stub, unlike DevExpress, which
        /// aligns the static item's text by it.
        /// </summary>
        internal override ToolStripItem CreateView(bool inMenu) => Register(new ToolStripStatusLabel());
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// userDefine and paintStyle are dropped in this stub, so the link keeps the item's default
        /// look; DevExpress applies the given paint style to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }

        /// <summary>
        /// Only item, beginGroup and visible are kept here; key tip, width and paint style are
        /// ignored, whereas DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup,
            bool mostRecentlyUsed, bool visible, int width, object extra, BarItemPaintStyle paintStyle) : this(item, beginGroup)
        {
            Visible = visible;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar : Component
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();

        /// <summary>
        /// DockCol, DockRow and the OptionsBar flags are not read here, so bars that share a side
        /// are stacked in the order of Bars; DevExpress places them by their row and column.
        /// </summary>
        internal ToolStrip CreateStrip(bool statusBar)
        {
            var strip = statusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            BarItem.AddLinks(strip.Items, LinksPersistInfo, false);
            return strip;
        }
    }

    /// <summary>The place on the form where the bars docked at one side are shown.</summary>
    public class BarDockControl : Panel { }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; }
    }

    /// <summary>On EndInit puts each bar, as a tool strip, into the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container?.Add(this); }

        public ItemCollection<Bar> Bars { get; } = new ItemCollection<Bar>();
        public ItemCollection<BarDockControl> DockControls { get; } = new ItemCollection<BarDockControl>();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public Control Form { get; set; }
        public object DockManager { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var bar in Bars)
            {
                // Any style other than Bottom, Left or Right, Standalone included, goes to the top
                // dock control in this stub, whereas DevExpress does not dock a standalone bar at
                // the form's top edge.
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                    : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var dock = DockControls.FirstOrDefault(d => d.Dock == side);
                if (dock == null) continue;
                var strip = bar.CreateStrip(bar == StatusBar);
                dock.Controls.Add(strip);
                dock.Height = dock.Controls.Cast<Control>().Sum(c => c.PreferredSize.Height);
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonVisibility { Auto, Visible, Hidden }

    public class RibbonToolbarOptions
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>A tool strip across the top with the quick-access items, and the page-header items at the right.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = _strip.PreferredSize.Height;
            Controls.Add(_strip);
        }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<BarItem> PageHeaderItemLinks { get; } = new ItemCollection<BarItem>();
        public ItemCollection<BarItem> QuickToolbarItemLinks { get; } = new ItemCollection<BarItem>();
        public RibbonToolbarOptions Toolbar { get; } = new RibbonToolbarOptions();
        public Bitmap ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool AllowMinimizeRibbon { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Only quick-access and page-header items are shown; the ribbon has no pages or groups
        /// here, and ShowApplicationButton and ApplicationIcon draw nothing, unlike DevExpress's
        /// RibbonControl.
        /// </summary>
        public void EndInit()
        {
            _strip.Items.Clear();
            foreach (var item in QuickToolbarItemLinks) _strip.Items.Add(item.CreateView(false));
            foreach (var item in PageHeaderItemLinks)
            {
                var view = item.CreateView(false);
                view.Alignment = ToolStripItemAlignment.Right;
                _strip.Items.Add(view);
            }
            Height = _strip.PreferredSize.Height;
        }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container) { container?.Add(this); }

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public ItemCollection<DockPanel> RootPanels { get; } = new ItemCollection<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A fixed panel at one side of the form, its Text as caption.</summary>
    public class DockPanel : GroupBox
    {
        private DockingStyle _dock;

        public new DockingStyle Dock
        {
            get => _dock;
            set
            {
                _dock = value;
                // Float leaves the panel undocked inside the form here, while DevExpress shows a
                // floating dock panel in its own window.
                base.Dock = value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Top ? DockStyle.Top
                    : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        /// <summary>
        /// These options are only kept; the panel has no close button and cannot be floated or
        /// dragged to another side here, unlike a DevExpress dock panel.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }
}
