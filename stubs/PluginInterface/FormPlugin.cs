// Stand-in for the host's PluginInterface.FormPlugin: the base form of every plug-in form and the host's helpers
// (database, loading form, modules, printing, export, web API). The host program sets the static members.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace PluginInterface
{
    /// <summary>The host's company settings, read by the plug-in.</summary>
    public class Settings
    {
        public bool is_OF_DB { get; set; }
        public int active_warehouse_id { get; set; }
        public decimal vat_percent { get; set; }
        public bool IsCalcCost { get; set; }
        public bool IsRequirePartnerOnZeeleer { get; set; }
        public bool IsSamePriceChecked { get; set; }
        public int PrinterPaperWidth { get; set; }
        public bool is_only_import_price_from_0 { get; set; }
    }

    /// <summary>The permissions SetPermissionVars gives the current user.</summary>
    public class Permissions
    {
        public bool isEditable { get; set; }
        public bool isBatlah { get; set; }
        public bool isDeletable { get; set; }
        public bool is_can_see_cost { get; set; }
        public bool is_can_repair_others { get; set; }
    }

    /// <summary>A parameter of a web-API query.</summary>
    public class WebApiSqlParam
    {
        public string name { get; set; }
        public string type { get; set; }
        public int size { get; set; }
        public object value { get; set; }
    }

    public class FormPlugin : XtraForm
    {
        /// <summary>Result of a host web-API or upload call.</summary>
        public class Common_Output
        {
            public bool is_succeeded { get; set; }
            public string msg { get; set; }
            public object data { get; set; }
        }

        public static class MiniFunc
        {
            public static bool isFloat(string text)
            {
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _)
                    || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out _);
            }
        }

        private static string errorInProcess;
        [ThreadStatic] private static bool inProcess;
        private readonly List<WebApiSqlParam> webApiParams = new List<WebApiSqlParam>();

        public static int UserID { get; set; }
        public static string UserLoginName { get; set; } = string.Empty;
        public static Settings DefaultSettings { get; set; } = new Settings();
        public static Permissions UserPermissions { get; set; } = new Permissions();
        public static DBResource DBRes { get; set; } = new DBResource();
        public static List<object> NULL { get; } = new List<object> { null, DBNull.Value };
        public static string local_macAddress { get; set; } = string.Empty;
        public static bool is_db_online { get; set; }

        /// <summary>Where ToExcel writes its files.</summary>
        public static string ExportFolder { get; set; } = Path.GetTempPath();

        /// <summary>How the host shows a message to the user.</summary>
        public static Action<string> ShowMessage { get; set; } = message => MessageBox.Show(message);

        /// <summary>The modules ShowModule was asked for, with their parameters.</summary>
        public static List<KeyValuePair<string, object[]>> ShownModules { get; } = new List<KeyValuePair<string, object[]>>();

        /// <summary>The progress text the loading form shows.</summary>
        public static string ProcessMsg { get; private set; }

        public SqlConnection Conn { get; set; }
        public object[] paramList { get; set; }
        public object[] resultList { get; set; }
        public bool isEditable { get; set; }
        public bool isBatlah { get; set; }
        public bool isDeletable { get; set; }
        public bool is_can_see_cost { get; set; }
        public bool is_can_repair_others { get; set; }
        public bool IsDBChanged { get; set; }
        public bool isLoading { get; set; }
        public string orion_token { get; set; } = string.Empty;
        public string orion_webapi_url { get; set; } = string.Empty;
        public string com_regno { get; set; } = string.Empty;
        public string com_server { get; set; } = string.Empty;

        public static void SetProcessMsg(string msg)
        {
            ProcessMsg = msg;
        }

        /// <summary>Shows an error; inside a ShowLoading process it is kept, so the success action is skipped.</summary>
        public static void SetOrShowErrMsg(string msg)
        {
            if (inProcess) errorInProcess = msg;
            else ShowMessage(msg);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process)
        {
            ShowLoading(process, null, null, string.Empty);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, string msg)
        {
            ShowLoading(process, null, null, msg);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed)
        {
            ShowLoading(process, succeed, null, string.Empty);
        }

        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed, string msg)
        {
            ShowLoading(process, succeed, null, msg);
        }

        /// <summary>
        /// Runs the process on a worker thread while the loading form shows; then, on this thread, the success action if
        /// the process set no error, else the error and the failure action.
        /// </summary>
        public static void ShowLoading(FLoadingForm.TheProcess process, FLoadingForm.TheActionIfSucceed succeed, FLoadingForm.TheActionIfFailed failed, string msg)
        {
            ProcessMsg = msg;
            errorInProcess = null;
            Exception crash = null;
            var worker = new Thread(() =>
            {
                inProcess = true;
                try
                {
                    process();
                }
                catch (Exception e)
                {
                    crash = e;
                }
                inProcess = false;
            });
            // The loading form is modal: the other forms take no input until the process ends.
            var blocked = Application.OpenForms.Cast<Form>().Where(f => f.Enabled).ToList();
            blocked.ForEach(f => f.Enabled = false);
            using (var loading = new FLoadingForm())
            {
                loading.Show();
                worker.Start();
                while (worker.IsAlive)
                {
                    loading.Message = ProcessMsg;
                    Application.DoEvents();
                    worker.Join(15);
                }
                loading.Close();
            }
            blocked.ForEach(f => f.Enabled = true);
            string error = crash != null ? crash.Message : errorInProcess;
            if (error == null)
            {
                succeed?.Invoke();
                return;
            }
            ShowMessage(error);
            failed?.Invoke();
        }

        /// <summary>Another plug-in is not part of this program: it is noted, and answers with no result.</summary>
        public static FormPlugin ShowModule(string moduleName, object[] parameters)
        {
            ShownModules.Add(new KeyValuePair<string, object[]>(moduleName, parameters));
            return new FormPlugin { paramList = parameters, resultList = null };
        }

        /// <summary>Shows the report's preview: its title and the rows it gives.</summary>
        public static void ShowPrint(XtraReport report)
        {
            var table = report.CreateDocument();
            var preview = new Form { Text = report.DisplayName, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            var header = new Label { Dock = DockStyle.Top, Height = 40, Text = report.DisplayName, Font = new Font(preview.Font.FontFamily, 12, FontStyle.Bold) };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table, Name = "preview" };
            preview.Controls.Add(grid);
            preview.Controls.Add(header);
            preview.Show();
        }

        public static void ShowPrint(GridControl grid, string title)
        {
            var preview = new Form { Text = title, Width = 900, Height = 600 };
            preview.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = grid.DataSource, Name = "preview" });
            preview.Show();
        }

        public static SqlTransaction StartTransactionWithConnCheck(SqlConnection conn, bool checkConnection, bool reopen)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            return conn.BeginTransaction();
        }

        /// <summary>The value as a quoted literal for a DataTable filter "column = value".</summary>
        public static string EscapeEqualOperator(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>The value for a DataTable LIKE filter: wildcards and brackets stand for themselves.</summary>
        public static string EscapeLikeValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>The host recalculates product costs after a document changes; there is no cost engine here.</summary>
        public static void UpdateProductCost(string full_id, bool recalculate)
        {
        }

        public void SetPermissionVars()
        {
            isEditable = UserPermissions.isEditable;
            isBatlah = UserPermissions.isBatlah;
            isDeletable = UserPermissions.isDeletable;
            is_can_see_cost = UserPermissions.is_can_see_cost;
            is_can_repair_others = UserPermissions.is_can_repair_others;
        }

        public void SetPermissionVars(string moduleName)
        {
            SetPermissionVars();
        }

        /// <summary>The host converts legacy-font text of Excel cells; text that is already Unicode stays as it is.</summary>
        public string ConvertAsciiToUnicode(string text)
        {
            return text;
        }

        /// <summary>The entered day with the system's time of day.</summary>
        public DateTime ReviseDateTime(DateTime entered, DateTime systemDate, bool keepEnteredTime)
        {
            return keepEnteredTime ? entered : entered.Date + systemDate.TimeOfDay;
        }

        public void _ActionBridge(object[] results)
        {
            resultList = results;
        }

        /// <summary>Focuses the row whose key column holds the key.</summary>
        public void SetFocusNewRow_OnGrid(GridView view, DataTable table, object key, string keyColumn, bool select = false)
        {
            for (int handle = 0; handle < view.RowCount; handle++)
            {
                var value = view.GetRowCellValue(handle, keyColumn);
                if (value != null && string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(key, CultureInfo.InvariantCulture), StringComparison.Ordinal))
                {
                    view.FocusedRowHandle = handle;
                    return;
                }
            }
        }

        /// <summary>Writes the rows the grid shows, under the captions of the columns it shows, to a CSV file in ExportFolder.</summary>
        public void ToExcel(string fileName, GridControl grid)
        {
            var view = (GridView)grid.MainView;
            var columns = view.DisplayedColumns().ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.Select(c => Csv(c.GetCaption()))));
            for (int handle = 0; handle < view.RowCount; handle++)
                sb.AppendLine(string.Join(",", columns.Select(c => Csv(view.GetRowCellDisplayText(handle, c)))));
            string path = Path.Combine(ExportFolder, fileName + ".csv");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Csv(string text)
        {
            text = text ?? string.Empty;
            return text.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        /// <summary>There is no sign-in service here: no token is valid.</summary>
        public bool IsTokenValid(string token)
        {
            return false;
        }

        /// <summary>There is no sign-in service here: a new token is refused.</summary>
        public Common_Output GetOrionSuulgatsToken()
        {
            return new Common_Output { is_succeeded = false, msg = "No sign-in service." };
        }

        public WebApiSqlParam webapi_add_sql_param(string name, string sqlType, int size, object value = null)
        {
            var p = new WebApiSqlParam { name = name, type = sqlType, size = size, value = value };
            webApiParams.Add(p);
            return p;
        }

        /// <summary>
        /// Runs the host's named query (or the SQL given with it) on the database with the parameters added before, into
        /// the table of the data set.
        /// </summary>
        public Common_Output webapi_dbres_fill_full(DataSet ds, string queryName, bool useTransaction, string sqlOrMode, string tableName, string extra)
        {
            bool isSql = sqlOrMode != null && sqlOrMode.Trim().Contains(" ");
            foreach (var p in webApiParams)
            {
                var parameter = new SqlParameter("@" + p.name, p.value ?? DBNull.Value);
                if (Enum.TryParse(p.type, true, out SqlDbType type) && Enum.IsDefined(typeof(SqlDbType), type)) parameter.SqlDbType = type;
                if (p.size > 0) parameter.Size = p.size;
                DBRes.AddParam(parameter);
            }
            webApiParams.Clear();
            try
            {
                DBRes.Run(ds, isSql ? sqlOrMode : queryName, tableName, isSql ? CommandType.Text : CommandType.StoredProcedure, Conn ?? DBRes.conn, null);
                return new Common_Output { is_succeeded = true, msg = string.Empty, data = ds.Tables[tableName] };
            }
            catch (SqlException e)
            {
                return new Common_Output { is_succeeded = false, msg = e.Message };
            }
        }
    }
}
