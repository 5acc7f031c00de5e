// Stand-in for the host's controls and statics: the lookup button-edit, the grid lookup, the loading form, images.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace PluginInterface
{
    /// <summary>The host's loading form: a small window with the progress text.</summary>
    public class FLoadingForm : Form
    {
        public delegate void TheProcess();
        public delegate void TheActionIfSucceed();
        public delegate void TheActionIfFailed();

        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public FLoadingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(320, 90);
            Text = string.Empty;
            Controls.Add(label);
        }

        public string Message
        {
            get { return label.Text; }
            set { if (label.Text != value) label.Text = value; }
        }
    }

    /// <summary>
    /// The host's lookup button-edit: setting _sSQL loads its rows from the database at once; the first column is the id,
    /// the last column of _sViewValue the text.
    /// </summary>
    public class _btnEdit : LookUpEdit
    {
        public delegate void topmost();

        private string sql;
        private string viewValue = string.Empty;

        public _btnEdit()
        {
            base.EditValue = -1;
        }

        public event topmost _topmost;

        public DataSet ds { get; } = new DataSet();
        public string _moduleName { get; set; }
        public int _user_id { get; set; }
        public bool IsForBarcode { get; set; }

        public string _sViewValue
        {
            get { return viewValue; }
            set
            {
                viewValue = value ?? string.Empty;
                SetMembers();
            }
        }

        public string _sSQL
        {
            get { return sql; }
            set
            {
                sql = value;
                ds.Tables.Clear();
                var table = ds.Tables.Add("lookup");
                if (string.IsNullOrWhiteSpace(value)) return;
                try
                {
                    FormPlugin.DBRes.Query(table, value);
                }
                catch (SqlException e)
                {
                    FormPlugin.SetOrShowErrMsg(e.Message);
                }
                SetMembers();
                Properties.DataSource = table;
            }
        }

        public int _choosed_id
        {
            get { return EditValue == null || EditValue is DBNull ? -1 : Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); }
            set { EditValue = value; }
        }

        public object _GetColumnValue(string column)
        {
            return GetColumnValue(column);
        }

        private void SetMembers()
        {
            if (ds.Tables.Count == 0 || ds.Tables[0].Columns.Count == 0) return;
            var columns = ds.Tables[0].Columns;
            Properties.ValueMember = columns[0].ColumnName;
            var shown = viewValue.Split(',').Select(c => c.Trim()).LastOrDefault(c => columns.Contains(c));
            Properties.DisplayMember = shown ?? columns[Math.Min(1, columns.Count - 1)].ColumnName;
        }

        protected override void OnButtonClick(EditorButton button)
        {
            _topmost?.Invoke();
            base.OnButtonClick(button);
        }
    }

    /// <summary>
    /// The host's grid lookup: a text box with a drop-down of rows (from DB_Query or given from outside); ChosenValue is the
    /// chosen row's value column.
    /// </summary>
    public class OrionGridLookUpEdit : Control
    {
        public delegate void OnValueChanged(object value);
        public delegate void OnError(string message);
        public delegate void OnTextKeyDown(KeyEventArgs e);
        public delegate void OnTextEnter();
        public delegate void OnCloseButton_Click();

        private object chosenValue;

        public OrionGridLookUpEdit()
        {
            TheTextEditor = new TextEdit { Dock = DockStyle.Fill };
            Controls.Add(TheTextEditor);
            Height = 20;
            TheTextEditor.KeyDown += (s, e) => onTextKeyDown?.Invoke(e);
            TheTextEditor.Enter += (s, e) => onTextEnter?.Invoke();
        }

        public event OnValueChanged onValueChanged;
        public event OnError onError;
        public event OnTextKeyDown onTextKeyDown;
        public event OnTextEnter onTextEnter;
        public event OnCloseButton_Click onCloseButton_Click;

        public TextEdit TheTextEditor { get; }
        public DataSet ds { get; } = new DataSet();
        public string DB_Query { get; set; }
        public string DropDown_Columns { get; set; }
        public string BrowseModuleName { get; set; }
        public string AdditionalFilterColumns { get; set; }
        public string DisplayColumn { get; set; }
        public string ValueColumn { get; set; }
        public string NullValuePrompt { get; set; }
        public Color BorderColor { get; set; }
        public int DropDown_Rows { get; set; }
        public Font EditorFont { get; set; }
        public bool IsChooseValueOnEnterKey { get; set; }
        public bool IsFilterByContains { get; set; }
        public bool IsShowBrowseButton { get; set; }
        public bool IsShowCloseButton { get; set; }
        public bool IsShowDropDownButton { get; set; }
        public bool IsShowDropDownOnMouseClick { get; set; }
        public bool PopupShowHeader { get; set; }
        public Size PopupCurrentSize { get; set; }
        public Size PopupMinSize { get; set; }
        public Type ValueColumnType { get; set; }

        public bool IsReadOnly
        {
            get { return TheTextEditor.Properties.ReadOnly; }
            set { TheTextEditor.Properties.ReadOnly = value; }
        }

        public string DisplayText
        {
            get { return TheTextEditor.Text; }
            set { TheTextEditor.Text = value; }
        }

        public object ChosenValue
        {
            get { return chosenValue; }
            set
            {
                chosenValue = value;
                var row = ChosenRow();
                if (row != null && !string.IsNullOrEmpty(DisplayColumn) && row.Table.Columns.Contains(DisplayColumn)) DisplayText = Convert.ToString(row[DisplayColumn]);
                else if (value == null || value is DBNull) DisplayText = string.Empty;
                onValueChanged?.Invoke(value);
            }
        }

        /// <summary>Runs DB_Query into ds.</summary>
        public void LoadDropDownList()
        {
            ds.Tables.Clear();
            var table = ds.Tables.Add("list");
            try
            {
                FormPlugin.DBRes.Query(table, DB_Query);
            }
            catch (SqlException e)
            {
                onError?.Invoke(e.Message);
            }
        }

        public void SetDatasourceFromOutside(DataTable table)
        {
            ds.Tables.Clear();
            ds.Tables.Add(table);
        }

        public object GetColumnValue(string column)
        {
            var row = ChosenRow();
            return row == null || !row.Table.Columns.Contains(column) ? null : row[column];
        }

        private DataRow ChosenRow()
        {
            if (ds.Tables.Count == 0 || chosenValue == null || chosenValue is DBNull || string.IsNullOrEmpty(ValueColumn) || !ds.Tables[0].Columns.Contains(ValueColumn)) return null;
            return ds.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(Convert.ToString(r[ValueColumn]), Convert.ToString(chosenValue)));
        }
    }

    public static class _static
    {
        /// <summary>The host's images: art that is not here comes as a blank image.</summary>
        public static ResourceManager rm { get; } = new BlankImages();

        /// <summary>True when the mouse event hits a data row of the view.</summary>
        public static bool _MouseCheck(MouseEventArgs e, GridView view)
        {
            var hit = view.CalcHitInfo(e.Location);
            return hit.InRowCell && hit.RowHandle >= 0;
        }

        private sealed class BlankImages : ResourceManager
        {
            public override object GetObject(string name)
            {
                // Any name gives a new blank 16 by 16 bitmap, whereas the base ResourceManager
                // returns null for a name it has no resource for.
                return new Bitmap(16, 16);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // The culture is ignored here, unlike the base ResourceManager, which looks the
                // name up for that culture and then its parent cultures.
                return GetObject(name);
            }
        }
    }
}

namespace PluginInterface.Properties
{
    public class Resources
    {
    }
}
