// Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind the editors, in forms, grids and bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        /// <summary>The editor these settings belong to; null for an in-place (grid or bar) editor.</summary>
        public Control OwnerEdit { get; internal set; }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (OwnerEdit is TextEdit t) t.MaskBox.ReadOnly = value || OwnerEdit is LookUpEdit;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.Format(editValue);
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void Add(RepositoryItem item)
        {
            List.Add(item);
        }

        public void AddRange(RepositoryItem[] items)
        {
            foreach (var i in items) List.Add(i);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; } = string.Empty;

        public override string GetDisplayText(object editValue)
        {
            return editValue == null || editValue is DBNull ? NullText ?? string.Empty : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        private bool wordWrap = true;

        private TextBox Box => (OwnerEdit as TextEdit)?.MaskBox;

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set
            {
                scrollBars = value;
                if (Box != null) Box.ScrollBars = value;
            }
        }

        public bool WordWrap
        {
            get { return wordWrap; }
            set
            {
                wordWrap = value;
                if (Box != null) Box.WordWrap = value;
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
    }

    /// <summary>
    /// This stub adds no calculator settings of its own, whereas the DevExpress
    /// RepositoryItemCalcEdit has some, such as Precision.
    /// </summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>A lookup's settings: rows from DataSource, the value in ValueMember, the text in DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object dataSource;

        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public bool ImmediatePopup { get; set; }
        public int PopupWidth { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (OwnerEdit as LookUpEdit)?.Refresh();
                if (OwnerEdit is TextEdit t) t.Text = GetDisplayText(t.EditValue);
            }
        }

        /// <summary>The rows of the data source: a DataTable, a DataView or a DataSet's first table.</summary>
        public IEnumerable<DataRow> Rows()
        {
            if (dataSource is DataView view) return view.Cast<DataRowView>().Select(v => v.Row);
            DataTable table = DataSources.TableOf(dataSource);
            return table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        public DataRow FindRow(object value)
        {
            if (value == null || value is DBNull || string.IsNullOrEmpty(ValueMember)) return null;
            return Rows().FirstOrDefault(r => r.Table.Columns.Contains(ValueMember) && SameValue(r[ValueMember], value));
        }

        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is DBNull || b is DBNull) return false;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }

        public override string GetDisplayText(object editValue)
        {
            var row = FindRow(editValue);
            return row != null && row.Table.Columns.Contains(DisplayMember) ? Convert.ToString(row[DisplayMember]) : NullText ?? string.Empty;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public PopupFilterMode PopupFilterMode { get; set; }
        public XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                CaptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
