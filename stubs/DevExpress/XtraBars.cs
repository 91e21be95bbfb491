// Stand-in for DevExpress.XtraBars: the bar manager, its bars and items, and docking. Each bar
// shows as a Windows Forms ToolStrip in its dock control when the form loads; items appear by
// their Visibility and raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemLinkAlignment { Default, Left, Right }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    /// <summary>
    /// One place where an item shows: the ToolStrip item made for it.
    /// </summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, ToolStripItem toolStripItem)
        {
            Item = item;
            ToolStripItem = toolStripItem;
        }

        public BarItem Item { get; private set; }

        internal ToolStripItem ToolStripItem { get; private set; }
    }

    /// <summary>
    /// An item's place on a bar or in a sub-menu, as the designer wrote it.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// The width and userDefine arguments are dropped in this stub. In DevExpress, userDefine
        /// marks which of the passed values override the item's own values for this link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, int width)
            : this(item, false)
        {
        }

        /// <summary>
        /// Caption, glyph, width, visibility and key tip arguments are also dropped here, so a link
        /// always shows its item's own caption and image. In DevExpress, the values flagged in
        /// userDefine take effect.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool keyTip, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle, bool beginGroup, Image glyph, string caption, bool keyTip, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; private set; }

        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class BarItemImageOptions
    {
        public BarItemImageOptions()
        {
            ImageIndex = -1;
            LargeImageIndex = -1;
        }

        public Image Image { get; set; }

        public Image LargeImage { get; set; }

        public int ImageIndex { get; set; }

        public int LargeImageIndex { get; set; }
    }

    public abstract class BarItem : Component
    {
        private readonly List<BarItemLink> _Links = new List<BarItemLink>();
        private readonly BarItemImageOptions _ImageOptions = new BarItemImageOptions();
        private string _Caption = "";
        private bool _Enabled = true;
        private BarItemVisibility _Visibility;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return _Visibility; }
            set { _Visibility = value; UpdateLinks(); }
        }

        public BarItemImageOptions ImageOptions
        {
            get { return _ImageOptions; }
        }

        public Image Glyph
        {
            get { return _ImageOptions.Image; }
            set { _ImageOptions.Image = value; UpdateLinks(); }
        }

        public int ImageIndex
        {
            get { return _ImageOptions.ImageIndex; }
            set { _ImageOptions.ImageIndex = value; UpdateLinks(); }
        }

        public int LargeImageIndex
        {
            get { return _ImageOptions.LargeImageIndex; }
            set { _ImageOptions.LargeImageIndex = value; }
        }

        public BarItemLinkAlignment Alignment { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public string Description { get; set; }

        public StringAlignment TextAlignment { get; set; }

        public BarManager Manager { get; internal set; }

        public List<BarItemLink> Links
        {
            get { return _Links; }
        }

        /// <summary>
        /// Makes the ToolStrip item that shows this item on a bar, or in a menu.
        /// </summary>
        internal ToolStripItem CreateLink(BarManager manager, bool inMenu)
        {
            Manager = manager;
            ToolStripItem toolStripItem = CreateToolStripItem(inMenu);
            toolStripItem.AutoToolTip = false;
            BarItemLink link = new BarItemLink(this, toolStripItem);
            toolStripItem.Click += delegate { OnClick(link); };
            _Links.Add(link);
            UpdateLink(toolStripItem);
            return toolStripItem;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        protected virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, link));
        }

        protected void UpdateLinks()
        {
            foreach (BarItemLink link in _Links)
                UpdateLink(link.ToolStripItem);
        }

        protected virtual void UpdateLink(ToolStripItem toolStripItem)
        {
            toolStripItem.Text = _Caption;
            toolStripItem.Enabled = _Enabled;
            toolStripItem.Visible = _Visibility != BarItemVisibility.Never && _Visibility != BarItemVisibility.OnlyInCustomizing;
            toolStripItem.Image = _ImageOptions.Image ?? (Manager == null ? null : Manager.GetImage(_ImageOptions.ImageIndex));
            toolStripItem.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager.Items.Add(this);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _Checked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value)
                    return;
                _Checked = value;
                UpdateLinks();
                if (CheckedChanged != null)
                    CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateLink(ToolStripItem toolStripItem)
        {
            base.UpdateLink(toolStripItem);
            ToolStripButton button = toolStripItem as ToolStripButton;
            if (button != null)
                button.Checked = _Checked;
            ToolStripMenuItem menuItem = toolStripItem as ToolStripMenuItem;
            if (menuItem != null)
                menuItem.Checked = _Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
        }
    }

    /// <summary>
    /// An item that opens a menu of its links.
    /// </summary>
    public class BarSubItem : BarItem
    {
        private readonly LinksInfo _LinksPersistInfo = new LinksInfo();

        public LinksInfo LinksPersistInfo
        {
            get { return _LinksPersistInfo; }
        }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            dropDown.DropDownOpening += delegate
            {
                dropDown.DropDownItems.Clear();
                BarManager.AddLinks(Manager, _LinksPersistInfo, dropDown.DropDownItems, true);
            };
            // A placeholder lets the arrow show before the menu is first opened.
            dropDown.DropDownItems.Add(new ToolStripMenuItem());
            return dropDown;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        private readonly LinksInfo _LinksPersistInfo = new LinksInfo();
        private readonly BarOptions _OptionsBar = new BarOptions();

        public Bar()
        {
            Visible = true;
        }

        public Bar(BarManager manager, string name)
            : this()
        {
            BarName = name;
            manager.Bars.Add(this);
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public Point FloatLocation { get; set; }

        public bool Visible { get; set; }

        public BarOptions OptionsBar
        {
            get { return _OptionsBar; }
        }

        public LinksInfo LinksPersistInfo
        {
            get { return _LinksPersistInfo; }
        }
    }

    public class BarsCollection : List<Bar>
    {
    }

    public class BarItems : List<BarItem>
    {
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Shows its bars on the form when the form loads: each bar as a ToolStrip in the dock
    /// control of its side, one row per DockRow.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly BarsCollection _Bars = new BarsCollection();
        private readonly BarItems _Items = new BarItems();
        private readonly List<BarDockControl> _DockControls = new List<BarDockControl>();
        private Control _Form;

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public BarsCollection Bars
        {
            get { return _Bars; }
        }

        public BarItems Items
        {
            get { return _Items; }
        }

        public List<BarDockControl> DockControls
        {
            get { return _DockControls; }
        }

        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();

        public Control Form
        {
            get { return _Form; }
            set
            {
                _Form = value;
                Form form = value as Form;
                if (form != null)
                    form.Load += delegate { ShowBars(); };
                else if (value != null)
                    value.HandleCreated += delegate { ShowBars(); };
            }
        }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public bool ShowFullMenus { get; set; }

        public BarAndDockingController Controller { get; set; }

        public object DockManager { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal Image GetImage(int index)
        {
            ImageList imageList = Images as ImageList;
            if (imageList != null)
                return index >= 0 && index < imageList.Images.Count ? imageList.Images[index] : null;
            ImageCollection imageCollection = Images as ImageCollection;
            if (imageCollection != null)
                return index >= 0 && index < imageCollection.Images.Count ? imageCollection.Images[index] : null;
            return null;
        }

        internal static void AddLinks(BarManager manager, IEnumerable<LinkPersistInfo> links, ToolStripItemCollection target, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null)
                    continue;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                ToolStripItem toolStripItem = link.Item.CreateLink(manager, inMenu);
                if (!inMenu && link.PaintStyle == BarItemPaintStyle.CaptionGlyph)
                    toolStripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                target.Add(toolStripItem);
            }
        }

        private void ShowBars()
        {
            foreach (BarDockControl dockControl in _DockControls)
                dockControl.Controls.Clear();

            List<Bar> bars = new List<Bar>(_Bars);
            bars.Sort((a, b) => b.DockRow.CompareTo(a.DockRow));
            foreach (Bar bar in bars)
            {
                // Every bar not docked at the bottom goes to the top dock control in this stub, so
                // Left, Right, Standalone and floating bars appear as top rows. DevExpress docks
                // bars on their own side and floats undocked ones at FloatLocation.
                BarDockControl dockControl = _DockControls.Find(d => d.Dock == (bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top));
                if (dockControl == null || !bar.Visible)
                    continue;
                // OptionsBar settings such as UseWholeRow and MultiLine have no effect here, and
                // each bar is a plain ToolStrip with a hidden grip. DevExpress stretches a
                // UseWholeRow bar across its row and wraps the items of a MultiLine bar.
                ToolStrip strip = bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                strip.Name = bar.BarName;
                AddLinks(this, bar.LinksPersistInfo, strip.Items, false);
                dockControl.Controls.Add(strip);
            }

            foreach (BarDockControl dockControl in _DockControls)
            {
                int height = 0;
                foreach (Control strip in dockControl.Controls)
                    height += strip.Height;
                if (dockControl.Dock == DockStyle.Top || dockControl.Dock == DockStyle.Bottom)
                    dockControl.Height = height;
            }
        }
    }

    /// <summary>
    /// A context menu of its links.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly LinksInfo _LinksPersistInfo = new LinksInfo();

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public LinksInfo LinksPersistInfo
        {
            get { return _LinksPersistInfo; }
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            BarManager.AddLinks(Manager, _LinksPersistInfo, menu.Items, true);
            menu.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<string> _TopZIndexControls = new List<string>();

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }

        /// <summary>
        /// Setting Form does nothing in this stub, which hosts no dock panels. The DevExpress
        /// DockManager lays out its panels on that form.
        /// </summary>
        public Control Form { get; set; }

        public object MenuManager { get; set; }

        public List<string> TopZIndexControls
        {
            get { return _TopZIndexControls; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
