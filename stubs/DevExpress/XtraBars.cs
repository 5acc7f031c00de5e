// Stand-in for DevExpress.XtraBars: bar managers, bars, bar items and popup menus, built on WinForms tool strips.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    /// <summary>A bar command; each link of it on a bar or menu is a tool-strip item that follows its state.</summary>
    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private Image glyph;
        private BarItemVisibility visibility;
        private readonly System.Collections.Generic.List<ToolStripItem> links = new System.Collections.Generic.List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        /// <summary>Runs the command as a click on one of its links does.</summary>
        public void PerformClick()
        {
            if (enabled) OnClick();
        }

        protected virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateLink(bool inMenu)
        {
            var link = CreateToolStripItem(inMenu);
            if (Alignment == BarItemLinkAlignment.Right) link.Alignment = ToolStripItemAlignment.Right;
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Click += (s, e) => PerformClick();
            // Only menu links get the key, as a WinForms menu shortcut, so a command shown only as
            // a toolbar button has no shortcut in this stub. DevExpress's bar manager handles an
            // item's shortcut whatever links the item has.
            if (inMenu && ItemShortcut != null) ((ToolStripMenuItem)item).ShortcutKeys = ItemShortcut.Key;
            return item;
        }

        protected virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Image = glyph;
            link.Enabled = enabled;
            // Only Never hides a link here, so OnlyInCustomizing items show at run time, which
            // DevExpress does not do.
            link.Visible = visibility != BarItemVisibility.Never;
            // With both a glyph and a caption, this stub shows both under the Standard style.
            // DevExpress shows only the glyph for a Standard link on a toolbar.
            link.DisplayStyle = glyph != null && PaintStyle != BarItemPaintStyle.Caption
                ? (string.IsNullOrEmpty(caption) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText)
                : ToolStripItemDisplayStyle.Text;
        }

        protected void Update()
        {
            foreach (var link in links) UpdateLink(link);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update();
            }
        }

        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton b) b.Checked = isChecked;
            if (link is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>A bar item that hosts an editor made from its repository item.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private Control editor;
        private bool showing;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            editor = CreateEditor();
            editor.Width = EditWidth;
            var host = new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth + 4 };
            ShowValue();
            return host;
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            link.Enabled = Enabled;
            link.Visible = Visibility != BarItemVisibility.Never;
            link.ToolTipText = Caption;
        }

        private Control CreateEditor()
        {
            switch (Edit)
            {
                case RepositoryItemDateEdit date:
                    var picker = new DateTimePicker
                    {
                        Format = DateTimePickerFormat.Custom,
                        CustomFormat = string.IsNullOrEmpty(date.DisplayFormat.FormatString) ? "yyyy/MM/dd" : date.DisplayFormat.FormatString,
                    };
                    picker.ValueChanged += (s, e) => { if (!showing) EditValue = picker.Value; };
                    return picker;
                case RepositoryItemCheckEdit check:
                    var box = new CheckBox { Text = check.Caption, BackColor = Color.Transparent };
                    box.CheckedChanged += (s, e) => { if (!showing) EditValue = box.Checked; };
                    return box;
                case RepositoryItemLookUpEditBase lookUp:
                    var lookUpBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    lookUpBox.DropDown += (s, e) => FillLookUp(lookUpBox, lookUp);
                    lookUpBox.SelectionChangeCommitted += (s, e) =>
                    {
                        var row = lookUpBox.SelectedItem as LookUpChoice;
                        if (row != null) EditValue = row.Value;
                    };
                    return lookUpBox;
                case RepositoryItemComboBox combo:
                    // Only a pick from the list sets EditValue here, so text typed in the Standard
                    // style never reaches it. In the DevExpress combo box, typed text becomes the
                    // value.
                    var comboBox = new ComboBox { DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                    foreach (var item in combo.Items) comboBox.Items.Add(item);
                    comboBox.SelectionChangeCommitted += (s, e) => EditValue = comboBox.SelectedItem;
                    return comboBox;
                default:
                    var text = new TextBox();
                    text.TextChanged += (s, e) => { if (!showing) EditValue = text.Text; };
                    return text;
            }
        }

        private sealed class LookUpChoice
        {
            public object Value;
            public string Text;

            public override string ToString() => Text;
        }

        private void FillLookUp(ComboBox box, RepositoryItemLookUpEditBase lookUp)
        {
            box.Items.Clear();
            foreach (var row in lookUp.Rows())
                box.Items.Add(new LookUpChoice { Value = row[lookUp.ValueMember], Text = Convert.ToString(row[lookUp.DisplayMember]) });
            box.SelectedItem = box.Items.Cast<LookUpChoice>().FirstOrDefault(c => Equals(c.Value, editValue));
        }

        private void ShowValue()
        {
            if (editor == null) return;
            showing = true;
            switch (editor)
            {
                case DateTimePicker picker:
                    if (editValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
                    break;
                case CheckBox box:
                    box.Checked = editValue is bool b && b;
                    break;
                case ComboBox combo when Edit is RepositoryItemLookUpEditBase lookUp:
                    combo.Items.Clear();
                    combo.Items.Add(new LookUpChoice { Value = editValue, Text = lookUp.GetDisplayText(editValue) });
                    combo.SelectedIndex = 0;
                    break;
                case ComboBox combo:
                    if (combo.Items.Contains(editValue ?? string.Empty)) combo.SelectedItem = editValue;
                    else combo.Text = Convert.ToString(editValue);
                    break;
                default:
                    editor.Text = Convert.ToString(editValue);
                    break;
            }
            showing = false;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : CollectionBase
    {
        public LinkPersistInfo this[int index] => (LinkPersistInfo)List[index];

        public void Add(LinkPersistInfo link)
        {
            List.Add(link);
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var l in links) List.Add(l);
        }

        internal void AddTo(ToolStripItemCollection items, bool inMenu)
        {
            foreach (LinkPersistInfo link in List)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Item.CreateLink(inMenu));
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Size FloatSize { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class Bars : CollectionBase
    {
        public Bar this[int index] => (Bar)List[index];

        public void Add(Bar bar)
        {
            List.Add(bar);
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var b in bars) List.Add(b);
        }
    }

    public class BarItems : CollectionBase
    {
        public BarItem this[int index] => (BarItem)List[index];

        public void AddRange(BarItem[] items)
        {
            foreach (var i in items) List.Add(i);
        }
    }

    /// <summary>The strip of the form where bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Height = 0;
            TabStop = false;
        }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] => (BarDockControl)List[index];

        public void Add(BarDockControl control)
        {
            List.Add(control);
        }
    }

    /// <summary>Places each bar as a tool strip in the form's top dock control once the designer has set everything up.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public bool AllowCustomization { get; set; }
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowFullMenus { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            var top = DockControls.Cast<BarDockControl>().FirstOrDefault(d => d.Dock == DockStyle.Top);
            int height = 0;
            // Each bar becomes a tool strip, stacked in order in the top dock control or on the
            // form, whatever its DockStyle, DockRow and DockCol say. DevExpress places bars by
            // those settings.
            foreach (Bar bar in Bars)
            {
                var strip = bar == MainMenu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                strip.Text = bar.Text;
                bar.LinksPersistInfo.AddTo(strip.Items, bar == MainMenu);
                if (top != null) top.Controls.Add(strip);
                else Form?.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            if (top != null) top.Height = height;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            LinksPersistInfo.AddTo(menu.Items, true);
            menu.Show(screenPoint);
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component
    {
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public class FlyoutDialog
    {
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
    }
}
