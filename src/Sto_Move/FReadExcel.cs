/*
 * Reads one worksheet of a spreadsheet file into a DataTable over OLE DB, shows it in a grid, and
 * imports its rows into the database on a BackgroundWorker. Browse stores the path. Read fills the
 * sheet table and appends a status column. Import unbinds the grid and starts the worker, which
 * runs ImportRows, and RunWorkerCompleted then rebinds the grid, reports failures and may close
 * the form. Read has to run before Import, since Import does nothing without the sheet table. The
 * UI thread and the worker share the data set, the cancel, closing and error flags, and the
 * current row transaction; each row is saved in its own transaction, and a failed row gets a
 * message in the status column.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PluginInterface;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Sto_Move
{
    /// <summary>
    /// A plugin form that relies on FormPlugin members for the database connection (base.Conn), the
    /// current user, error messages and IsDBChanged. IsDBChanged tells RunWorkerCompleted whether
    /// any row was committed during the run.
    /// </summary>
    public class FReadExcel : FormPlugin
    {
        /// <summary>
        /// Set by any close attempt. RunWorkerCompleted uses it to carry out a close that
        /// FormClosing held off while an import was running.
        /// </summary>
        private bool isClosing;

        /// <summary>
        /// Raised by FormClosing on the UI thread and read by ImportRows on the worker between
        /// database steps. It is reset when the worker finishes.
        /// </summary>
        private bool cancelRequested;

        /// <summary>
        /// True once any row of the current run fails a check or a database step. btnImport_Click
        /// resets it, and it decides whether RunWorkerCompleted closes with OK or keeps the form
        /// open on the failures.
        /// </summary>
        private bool hasErrors;

        /// <summary>
        /// The transaction of the row being imported. It is a field, not a local, so
        /// RunWorkerCompleted can roll it back when the worker ends with an exception.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction transaction;

        private IContainer components;

        private ProgressBar progressBar;

        private SimpleButton btnImport;

        private SimpleButton btnRead;

        private DevExpress.XtraGrid.GridControl gridControl;

        private GridView gridView;

        private LabelControl lblSheetName;

        public TextEdit tbSheetName;

        private SimpleButton btnBrowse;

        private LabelControl lblFileName;

        private TextEdit tbFileName;

        private System.Windows.Forms.Panel panelBottom;

        private SimpleButton btnClose;

        private SimpleButton btnPrint;

        private LabelControl lblNote;

        private SimpleButton btnTemplate;

        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Read by ImportRows on the worker thread to decide whether an item that already exists
        /// gets the item command run against it again.
        /// </summary>
        private CheckEdit chkUpdateExisting;

        /// <summary>
        /// Path chosen in btnBrowse_Click. It stays empty until then, and btnRead_Click refuses to
        /// read while it is empty.
        /// </summary>
        private string fileName = string.Empty;

        /// <summary>
        /// Trimmed text of tbSheetName, taken each time Read is pressed.
        /// </summary>
        private string sheetName = string.Empty;

        /// <summary>
        /// Holds the sheet table bound to the grid, plus a scratch table. Every lookup in
        /// ImportRows refills the scratch table and reads its first row.
        /// </summary>
        private System.Data.DataSet dataSet = new System.Data.DataSet();

        /// <summary>
        /// Sent with the preparation command and with each row's final command. Left empty, it is
        /// sent as database null, not as an empty string.
        /// </summary>
        public string full_id = string.Empty;

        /// <summary>
        /// Defaults to the moment the form was created. It is sent as the date parameter of the
        /// preparation command and of each row's final command.
        /// </summary>
        public System.DateTime systemdate = System.DateTime.Now;

        /// <summary>
        /// Warehouse id used for location lookups and inserts, the cost command and the cost
        /// lookup. It stays -1 unless set from outside the form.
        /// </summary>
        public int warehouse_id = -1;

        public FReadExcel()
        {
            this.InitializeComponent();
            // Button images come from the shared resource manager; btnRead and btnImport are given
            // the same entry.
            this.btnBrowse.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject(r.bz(-382227835));
            this.btnRead.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject(r.bz(-382227823));
            this.btnImport.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject(r.bz(-382227823));
            this.btnPrint.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject(r.bz(-382227742));
        }

        private void FReadExcel_Load(object sender, System.EventArgs e)
        {
            // Import is offered only when the base form reports the data as editable.
            this.btnImport.Enabled = base.isEditable;
        }

        private void FReadExcel_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Set before the check below, so a close attempt during an import is remembered even
            // though that close is cancelled here.
            this.isClosing = true;
            // Closing while an import is running is held off and only raises cancelRequested. The
            // worker checks that flag between database steps, rolls back the row in progress and
            // stops. Rows committed before that stay committed.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK && this.backgroundWorker.IsBusy)
            {
                this.cancelRequested = true;
                // Cancelling the close keeps the form open while the worker reaches its next
                // cancel check.
                e.Cancel = true;
                // Clearing DialogResult keeps the Cancel result that btnClose carries from
                // standing while the form stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            // Only the chosen path is stored; the file is not opened until Read is pressed.
            // Cancelling the dialog keeps the previous path.
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = r.bz(-382227730);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.fileName = dialog.FileName;
                this.tbFileName.Text = this.fileName;
            }
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            // Reading needs a path from Browse. Without one, only an error message is shown.
            if (this.fileName == string.Empty)
            {
                FormPlugin.SetOrShowErrMsg(r.bz(-382227765));
                return;
            }
            this.sheetName = this.tbSheetName.Text.Trim();
            // The connection string wraps the chosen path between two fixed pieces, and the select
            // command wraps the trimmed sheet name the same way. A name that matches no sheet
            // makes Fill throw, and its message is shown.
            System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(r.bz(-382227954) + this.fileName + r.bz(-382227901));
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(r.bz(-382229062) + this.sheetName + r.bz(-382229108), connection);
            System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter(command);
            // A sheet read again replaces the one read before.
            if (this.dataSet.Tables.IndexOf(r.bz(-382229094)) >= 0) this.dataSet.Tables.Remove(r.bz(-382229094));
            try
            {
                connection.Open();
                // Fill creates the sheet table with the sheet's columns in file order. ImportRows
                // later reads those columns by position, not by name.
                adapter.Fill(this.dataSet, r.bz(-382229094));
            }
            catch (System.Exception ex)
            {
                // On failure the error text is shown and the method ends before the status column
                // is added or the grid is rebound.
                connection.Dispose();
                FormPlugin.SetOrShowErrMsg(ex.Message);
                return;
            }
            command.Dispose();
            adapter.Dispose();
            connection.Dispose();
            // A text status column is appended after the sheet's own columns. ImportRows always
            // writes its messages into the last column, so this one must stay last; with a
            // 14-column sheet, for example, it sits at index 14.
            this.dataSet.Tables[r.bz(-382229094)].Columns.Add(r.bz(-382229018), typeof(string));
            this.dataSet.Tables[r.bz(-382229094)].Columns[r.bz(-382229018)].Caption = r.bz(-382229006);
            // The grid now shows the sheet rows with an empty status column until an import fills
            // it.
            this.gridControl.DataSource = this.dataSet.Tables[r.bz(-382229094)];
        }

        private void btnImport_Click(object sender, System.EventArgs e)
        {
            // Nothing is imported before a sheet has been read.
            if (this.dataSet.Tables.IndexOf(r.bz(-382229094)) < 0) return;
            // The worker thread writes each row's status into the table, so the grid is unbound
            // from it until RunWorkerCompleted binds it again.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            this.gridControl.DataSource = null;
            // Errors are tracked per run, so failures from an earlier run do not carry over.
            this.hasErrors = false;
            this.progressBar.Value = 0;
            // progressBar.Step is 1 and ImportRows steps once per row, so a 40-row sheet ends at
            // 40 of 40.
            this.progressBar.Maximum = this.dataSet.Tables[r.bz(-382229094)].Rows.Count;
            // Browse, Read, Import and the grid stay disabled until RunWorkerCompleted. This keeps
            // the sheet table from being replaced or rebound while the worker walks its rows.
            this.btnBrowse.Enabled = false;
            this.btnRead.Enabled = false;
            this.btnImport.Enabled = false;
            this.gridControl.Enabled = false;
            // DoWork runs ImportRows on a thread-pool thread; RunWorkerCompleted later runs back
            // on the UI thread.
            this.backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. After one preparation command, it walks the sheet rows in
        /// order and checks each row's cells. Then, in one transaction per row, it resolves or
        /// inserts unit, category, location and group, finds or inserts the item, links the column
        /// 2 value, writes cost data and runs the row's final command, committing only when every
        /// step succeeds. A failed row is rolled back and marked, and the loop goes on; a cancel
        /// request rolls back the current row and returns.
        /// </summary>
        private void ImportRows()
        {
            System.Data.SqlClient.SqlCommand command;
            string itemCode;
            int itemId = -1;
            int groupId = -1;
            int unitId = -1;
            int categoryId = -1;
            int locationId = -1;
            itemCode = string.Empty;
            decimal cost;
            cost = default(decimal);
            // One command object is reused for every write in the run. Each use clears and re-adds
            // its parameters, and its Transaction is set again for each row.
            command = new System.Data.SqlClient.SqlCommand(string.Empty, base.Conn);
            // The preparation command runs once per import, outside any row transaction. If it
            // fails, the message is shown and no row is touched.
            command.CommandText = r.bz(-382229053);
            if (this.full_id != string.Empty)
            {
                command.Parameters.Add(r.bz(-382229367), System.Data.SqlDbType.NVarChar, 50).Value = this.full_id;
            }
            else
            {
                command.Parameters.Add(r.bz(-382229367), System.Data.SqlDbType.NVarChar, 50).Value = System.DBNull.Value;
            }
            command.Parameters.Add(r.bz(-382229352), System.Data.SqlDbType.DateTime).Value = this.systemdate;
            command.Parameters.Add(r.bz(-382229266), System.Data.SqlDbType.Int).Value = FormPlugin.UserID;
            bool isNewItem;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                FormPlugin.SetOrShowErrMsg(r.bz(-382229255) + ex.Message);
                return;
            }
            // A close attempt made during the preparation command stops the run here, before any
            // row.
            if (this.cancelRequested)
            {
                return;
            }
            foreach (System.Data.DataRow row in this.dataSet.Tables[r.bz(-382229094)].Rows)
            {
                // Every id starts at -1, meaning not found, and cost starts at 0, so nothing
                // carries over from the previous row.
                groupId = -1;
                itemId = -1;
                unitId = -1;
                categoryId = -1;
                locationId = -1;
                itemCode = string.Empty;
                cost = default(decimal);
                // The progress bar belongs to the UI thread, so the step goes through Invoke. It
                // is taken before any check, so rows that fail still advance the bar.
                this.Invoke(new System.Windows.Forms.MethodInvoker(this.progressBar.PerformStep));
                if (this.cancelRequested)
                {
                    return;
                }
                // The checks that need no database come first. Each failure writes a message into
                // the status column and moves to the next row without opening a transaction. A row
                // needs at least one of columns 1 and 2.
                if (row[1].ToString().Trim().Length == 0 && row[2].ToString().Trim().Length == 0)
                {
                    this.hasErrors = true;
                    row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382229484);
                }
                else
                {
                    // Column 4 must be present and pass MiniFunc.isFloat; it is later sent to the
                    // final command as a decimal.
                    if (row[4].ToString().Trim().Length == 0 || !FormPlugin.MiniFunc.isFloat(row[4].ToString().Trim()))
                    {
                        this.hasErrors = true;
                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382228599);
                    }
                    else
                    {
                        // Column 5 is required and numeric too; both the cost command and the
                        // final command send it.
                        if (row[5].ToString().Trim().Length == 0 || !FormPlugin.MiniFunc.isFloat(row[5].ToString().Trim()))
                        {
                            this.hasErrors = true;
                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382228684);
                        }
                        else
                        {
                            // Column 6 may be blank, but a value given there must be numeric,
                            // because it is converted to the cost.
                            if (row[6].ToString().Trim().Length > 0 && !FormPlugin.MiniFunc.isFloat(row[6].ToString().Trim()))
                            {
                                this.hasErrors = true;
                                row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382228829);
                            }
                            else
                            {
                                // A non-blank column 9 must convert to a date. The converted value
                                // is thrown away here, and the raw cell is sent later.
                                if (row[9].ToString().Trim().Length > 0)
                                {
                                    try
                                    {
                                        System.Convert.ToDateTime(row[9]);
                                    }
                                    catch
                                    {
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382228760);
                                        // continue is needed here because this failure is caught
                                        // inside the catch, deep in the else chain, where no other
                                        // path skips the rest of the row.
                                        continue;
                                    }
                                }
                                // From here on, all work for the row runs in one transaction. It
                                // is committed at the end or rolled back at the first failure.
                                transaction = FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
                                // The shared command must be attached to each new row transaction.
                                // The DBRes lookups receive the transaction as an argument
                                // instead.
                                command.Transaction = transaction;
                                // For the unit, a blank column 7 takes the first id returned by a
                                // fixed lookup, or leaves -1 if that lookup returns nothing. A
                                // named unit is looked up, and when missing it is inserted, with
                                // ExecuteScalar returning the new id.
                                if (row[7].ToString().Trim() == string.Empty)
                                {
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382228991), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        unitId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                }
                                else
                                {
                                    // The name passes through ConvertAsciiToUnicode for both the
                                    // lookup and the insert, so both compare the same text.
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[7].ToString().Trim());
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382230084), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        unitId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                    else
                                    {
                                        command.Parameters.Clear();
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[7].ToString().Trim());
                                        command.CommandText = r.bz(-382230024);
                                        try
                                        {
                                            unitId = System.Convert.ToInt32(command.ExecuteScalar());
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            // A failed insert undoes whatever this row has already
                                            // written. The status message is a fixed prefix
                                            // followed by the server's error text.
                                            transaction.Rollback();
                                            this.hasErrors = true;
                                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382230255) + ex.Message);
                                            continue;
                                        }
                                    }
                                }
                                // Cancel checks sit between database steps. Each one rolls back
                                // the open row transaction, so a cancelled row leaves nothing
                                // behind.
                                if (this.cancelRequested)
                                {
                                    transaction.Rollback();
                                    return;
                                }
                                // Category from column 12 is optional. A blank cell leaves
                                // categoryId at -1, which the item command sends as null;
                                // otherwise the category is found or inserted like the unit.
                                if (row[12].ToString().Trim().Length > 0)
                                {
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[12].ToString().Trim());
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382230368), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        categoryId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                    else
                                    {
                                        command.Parameters.Clear();
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[12].ToString().Trim());
                                        command.CommandText = r.bz(-382230299);
                                        try
                                        {
                                            categoryId = System.Convert.ToInt32(command.ExecuteScalar());
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            transaction.Rollback();
                                            this.hasErrors = true;
                                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382230469) + ex.Message);
                                            continue;
                                        }
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                }
                                // The location from column 13 is looked up and inserted within
                                // warehouse_id, so the same name in another warehouse yields a
                                // different id. The insert also records the current user.
                                if (row[13].ToString().Trim().Length > 0)
                                {
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[13].ToString().Trim());
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230454), System.Data.SqlDbType.Int)).Value = this.warehouse_id;
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382230434), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        locationId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                    else
                                    {
                                        command.Parameters.Clear();
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[13].ToString().Trim());
                                        command.Parameters.Add(r.bz(-382230454), System.Data.SqlDbType.Int).Value = this.warehouse_id;
                                        command.Parameters.Add(r.bz(-382229266), System.Data.SqlDbType.Int).Value = FormPlugin.UserID;
                                        command.CommandText = r.bz(-382229568);
                                        try
                                        {
                                            locationId = System.Convert.ToInt32(command.ExecuteScalar());
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            transaction.Rollback();
                                            this.hasErrors = true;
                                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382229867) + ex.Message);
                                            continue;
                                        }
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                }
                                // The group from column 0 is resolved the same way. A blank group
                                // leaves groupId at -1, and that stops a new item below.
                                if (row[0].ToString().Trim().Length > 0)
                                {
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[0].ToString().Trim());
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382229794), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        groupId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                    else
                                    {
                                        command.Parameters.Clear();
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[0].ToString().Trim());
                                        command.CommandText = r.bz(-382229913);
                                        try
                                        {
                                            groupId = System.Convert.ToInt32(command.ExecuteScalar());
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            transaction.Rollback();
                                            this.hasErrors = true;
                                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382231085) + ex.Message);
                                            continue;
                                        }
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                }
                                // The item lookup prefers column 1 as the code, and itemCode is
                                // set from column 1 even when that code does not exist yet. Column
                                // 2 is used only when column 1 is blank; that lookup returns both
                                // the id and the stored code.
                                if (row[1].ToString().Trim().Length > 0)
                                {
                                    itemCode = base.ConvertAsciiToUnicode(row[1].ToString().Trim());
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200)).Value = itemCode;
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382231179), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        itemId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                }
                                else
                                {
                                    if (row[2].ToString().Trim().Length > 0)
                                    {
                                        FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382231325), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[2].ToString().Trim());
                                        FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382231309), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                        if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                        {
                                            itemId = System.Convert.ToInt32(this.dataSet.Tables[r.bz(-382226880)].Rows[0][r.bz(-382222887)]);
                                            itemCode = this.dataSet.Tables[r.bz(-382226880)].Rows[0][r.bz(-382230613)].ToString();
                                        }
                                    }
                                }
                                if (this.cancelRequested)
                                {
                                    transaction.Rollback();
                                    return;
                                }
                                // isNewItem starts false for each row and turns true only when the
                                // item insert below succeeds.
                                isNewItem = false;
                                // A new item needs a group, a code in column 1, a value in column
                                // 2 and text in column 3. Example: with a group given, column 1
                                // blank and column 2 unknown, itemId stays -1 and the column 1
                                // check fails, which rolls back any unit or category this row just
                                // inserted.
                                if (itemId == -1)
                                {
                                    if (groupId == -1)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382230597);
                                        continue;
                                    }
                                    if (row[1].ToString().Trim().Length == 0)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382230776);
                                        continue;
                                    }
                                    if (row[2].ToString().Trim().Length == 0)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382230813);
                                        continue;
                                    }
                                    if (row[3].ToString().Trim().Length == 0)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)r.bz(-382230926);
                                        continue;
                                    }
                                }
                                command.Parameters.Clear();
                                // The item command runs for a new item, or for an existing one
                                // only when chkUpdateExisting is checked. Otherwise the existing
                                // item is left alone, and the row continues with the later steps.
                                if (itemId == -1 || (itemId > -1 && this.chkUpdateExisting.Checked))
                                {
                                    if (itemId == -1)
                                    {
                                        command.CommandText = r.bz(-382232119);
                                    }
                                    else
                                    {
                                        // The update targets the found item by putting its integer
                                        // id into the command text.
                                        command.CommandText = r.bz(-382232378) + itemId.ToString() + r.bz(-382231557);
                                    }
                                    // Insert and update take the same parameters. Ids still at -1
                                    // and blank text columns are sent as database null.
                                    command.Parameters.Add(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[1].ToString().Trim());
                                    if (groupId > -1)
                                    {
                                        command.Parameters.Add(r.bz(-382231751), System.Data.SqlDbType.Int).Value = groupId;
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382231751), System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                                    }
                                    if (row[3].ToString().Trim().Length > 0)
                                    {
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[3].ToString().Trim());
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382230096), System.Data.SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                                    }
                                    if (unitId == -1)
                                    {
                                        command.Parameters.Add(r.bz(-382231799), System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382231799), System.Data.SqlDbType.Int).Value = unitId;
                                    }
                                    // Column 10 is sent as at least 1. For example, "0.5" and text
                                    // that is not a number both become 1, while "3" is passed as
                                    // the cell value itself.
                                    if (FormPlugin.MiniFunc.isFloat(row[10].ToString()))
                                    {
                                        if (System.Convert.ToDecimal(row[10].ToString()) < System.Convert.ToDecimal(1))
                                        {
                                            command.Parameters.Add(r.bz(-382231781), System.Data.SqlDbType.Decimal).Value = (object)1;
                                        }
                                        else
                                        {
                                            command.Parameters.Add(r.bz(-382231781), System.Data.SqlDbType.Decimal).Value = row[10];
                                        }
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382231781), System.Data.SqlDbType.Decimal).Value = (object)1;
                                    }
                                    if (row[11].ToString().Trim().Length > 0)
                                    {
                                        command.Parameters.Add(r.bz(-382231707), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[11].ToString().Trim());
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382231707), System.Data.SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                                    }
                                    if (categoryId == -1)
                                    {
                                        command.Parameters.Add(r.bz(-382231695), System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382231695), System.Data.SqlDbType.Int).Value = categoryId;
                                    }
                                    command.Parameters.Add(r.bz(-382229266), System.Data.SqlDbType.Int).Value = FormPlugin.UserID;
                                    // A text naming this computer and its MAC address, set between
                                    // fixed pieces, goes with the write. The cost command below
                                    // sends the same text.
                                    command.Parameters.Add(r.bz(-382231744), System.Data.SqlDbType.NVarChar, 500).Value = r.bz(-382231717) + System.Windows.Forms.SystemInformation.ComputerName + r.bz(-382231891) + FormPlugin.local_macAddress + r.bz(-382231932);
                                    try
                                    {
                                        // Only the insert reads a result. The new id replaces -1
                                        // and marks the item as new for the cost steps.
                                        if (itemId == -1)
                                        {
                                            itemId = System.Convert.ToInt32(command.ExecuteScalar());
                                            isNewItem = true;
                                        }
                                        else
                                        {
                                            command.ExecuteNonQuery();
                                        }
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382231924) + ex.Message);
                                        continue;
                                    }
                                }
                                if (this.cancelRequested)
                                {
                                    transaction.Rollback();
                                    return;
                                }
                                // When column 2 has a value, it is linked to itemCode unless the
                                // lookup already finds that pair. Running the same sheet twice
                                // therefore does not insert the link again.
                                if (row[2].ToString().Trim().Length > 0)
                                {
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200)).Value = itemCode;
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382231325), System.Data.SqlDbType.NVarChar, 200)).Value = base.ConvertAsciiToUnicode(row[2].ToString().Trim());
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382232019), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count == 0)
                                    {
                                        command.Parameters.Clear();
                                        command.CommandText = r.bz(-382231988);
                                        command.Parameters.Add(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200).Value = itemCode;
                                        command.Parameters.Add(r.bz(-382231325), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[2].ToString().Trim());
                                        try
                                        {
                                            command.ExecuteNonQuery();
                                        }
                                        catch (System.Data.SqlClient.SqlException ex)
                                        {
                                            transaction.Rollback();
                                            this.hasErrors = true;
                                            row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382233304) + ex.Message);
                                            continue;
                                        }
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                }
                                // The cost command runs when column 6 holds a cost or the item was
                                // just inserted. A new item with a blank column 6 is written with
                                // cost 0, the value reset at the top of the row.
                                if (row[6].ToString().Trim().Length > 0 | isNewItem)
                                {
                                    if (row[6].ToString().Trim().Length > 0)
                                    {
                                        cost = System.Convert.ToDecimal(row[6]);
                                    }
                                    command.Parameters.Clear();
                                    // It sends the item code, the cost, column 5, the warehouse,
                                    // the location or null, and the IsSamePriceChecked setting.
                                    // Unlike the other writes, it catches any exception, not only
                                    // SQL ones.
                                    command.CommandText = r.bz(-382233277);
                                    command.Parameters.Add(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200).Value = itemCode;
                                    command.Parameters.Add(r.bz(-382234186), System.Data.SqlDbType.Decimal).Value = cost;
                                    command.Parameters.Add(r.bz(-382234236), System.Data.SqlDbType.Decimal).Value = row[5];
                                    command.Parameters.Add(r.bz(-382230454), System.Data.SqlDbType.Int).Value = this.warehouse_id;
                                    if (locationId > -1)
                                    {
                                        command.Parameters.Add(r.bz(-382234214), System.Data.SqlDbType.Int).Value = locationId;
                                    }
                                    else
                                    {
                                        command.Parameters.Add(r.bz(-382234214), System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                                    }
                                    command.Parameters.Add(r.bz(-382234133), System.Data.SqlDbType.Bit).Value = FormPlugin.DefaultSettings.IsSamePriceChecked;
                                    command.Parameters.Add(r.bz(-382229266), System.Data.SqlDbType.Int).Value = FormPlugin.UserID;
                                    command.Parameters.Add(r.bz(-382231744), System.Data.SqlDbType.NVarChar, 500).Value = r.bz(-382231717) + System.Windows.Forms.SystemInformation.ComputerName + r.bz(-382231891) + FormPlugin.local_macAddress + r.bz(-382231932);
                                    try
                                    {
                                        command.ExecuteNonQuery();
                                    }
                                    catch (System.Exception ex)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382234172) + ex.Message);
                                        continue;
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                    command.Parameters.Clear();
                                    // A second command that takes only the item code follows at
                                    // once, in the same transaction.
                                    command.CommandText = r.bz(-382234339);
                                    command.Parameters.Add(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200).Value = itemCode;
                                    try
                                    {
                                        command.ExecuteNonQuery();
                                    }
                                    catch (System.Data.SqlClient.SqlException ex)
                                    {
                                        transaction.Rollback();
                                        this.hasErrors = true;
                                        row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382233789) + ex.Message);
                                        continue;
                                    }
                                    if (this.cancelRequested)
                                    {
                                        transaction.Rollback();
                                        return;
                                    }
                                }
                                // Cost is read back from the database unless this is a new item
                                // with its own column 6 cost. Example: an existing item with
                                // column 6 = 12.5 first writes 12.5 above, and cost then becomes
                                // the first value this lookup returns. A new item with 12.5 keeps
                                // 12.5, and a lookup that returns no row leaves cost unchanged.
                                if (row[6].ToString().Trim().Length == 0 || !isNewItem)
                                {
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200)).Value = itemCode;
                                    FormPlugin.DBRes.AddParam(new System.Data.SqlClient.SqlParameter(r.bz(-382230454), System.Data.SqlDbType.Int)).Value = this.warehouse_id;
                                    FormPlugin.DBRes.Fill(this.dataSet, r.bz(-382233968), r.bz(-382226880), System.Data.CommandType.Text, false, base.Conn, transaction);
                                    if (this.dataSet.Tables[r.bz(-382226880)].Rows.Count > 0)
                                    {
                                        cost = System.Convert.ToDecimal(this.dataSet.Tables[r.bz(-382226880)].Rows[0][0]);
                                    }
                                }
                                command.Parameters.Clear();
                                // The row's final command takes the item code, column 2 or null,
                                // columns 4 and 5, the cost worked out above, full_id, systemdate,
                                // the user, and columns 8, 9 and 11.
                                command.CommandText = r.bz(-382233998);
                                command.Parameters.Add(r.bz(-382231196), System.Data.SqlDbType.NVarChar, 200).Value = itemCode;
                                if (row[2].ToString().Trim().Length > 0)
                                {
                                    command.Parameters.Add(r.bz(-382231325), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[2].ToString().Trim());
                                }
                                else
                                {
                                    command.Parameters.Add(r.bz(-382231325), System.Data.SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                                }
                                command.Parameters.Add(r.bz(-382235315), System.Data.SqlDbType.Decimal).Value = row[4];
                                command.Parameters.Add(r.bz(-382235304), System.Data.SqlDbType.Decimal).Value = row[5];
                                command.Parameters.Add(r.bz(-382234186), System.Data.SqlDbType.Decimal).Value = cost;
                                if (this.full_id != string.Empty)
                                {
                                    command.Parameters.Add(r.bz(-382229367), System.Data.SqlDbType.NVarChar, 200).Value = this.full_id;
                                }
                                else
                                {
                                    command.Parameters.Add(r.bz(-382229367), System.Data.SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                                }
                                command.Parameters.Add(r.bz(-382229352), System.Data.SqlDbType.DateTime).Value = this.systemdate;
                                command.Parameters.Add(r.bz(-382229266), System.Data.SqlDbType.Int).Value = FormPlugin.UserID;
                                // Column 8 is sent as null when it is blank or equal to an entry
                                // of FormPlugin.NULL.
                                if (!((System.Collections.Generic.List<object>)FormPlugin.NULL).Contains(row[8]) && row[8].ToString().Trim().Length > 0)
                                {
                                    command.Parameters.Add(r.bz(-382235474), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[8].ToString().Trim());
                                }
                                else
                                {
                                    command.Parameters.Add(r.bz(-382235474), System.Data.SqlDbType.NVarChar, 200).Value = System.DBNull.Value;
                                }
                                if (!((System.Collections.Generic.List<object>)FormPlugin.NULL).Contains(row[9]) && row[9].ToString().Trim().Length > 0)
                                {
                                    // The raw cell is sent; it was already shown to convert to a
                                    // date before the transaction began.
                                    command.Parameters.Add(r.bz(-382226307), System.Data.SqlDbType.DateTime).Value = row[9];
                                }
                                else
                                {
                                    command.Parameters.Add(r.bz(-382226307), System.Data.SqlDbType.DateTime).Value = System.DBNull.Value;
                                }
                                // Here column 11 is sent as trimmed text even when blank, whereas
                                // the item command sends null for a blank column 11.
                                command.Parameters.Add(r.bz(-382231707), System.Data.SqlDbType.NVarChar, 200).Value = base.ConvertAsciiToUnicode(row[11].ToString().Trim());
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch (System.Data.SqlClient.SqlException ex)
                                {
                                    transaction.Rollback();
                                    this.hasErrors = true;
                                    // The message includes the item code and the column 2 text, so
                                    // the failing pair can be found in the grid.
                                    row[this.dataSet.Tables[r.bz(-382229094)].Columns.Count - 1] = (object)(r.bz(-382235517) + itemCode + r.bz(-382235412) + row[2].ToString().Trim() + r.bz(-382235447) + ex.Message);
                                    continue;
                                }
                                // The commit happens only after every step of the row has
                                // succeeded. IsDBChanged then tells RunWorkerCompleted that at
                                // least one row was saved.
                                transaction.Commit();
                                this.IsDBChanged = true;
                                // A cancel seen after the commit keeps this row and stops before
                                // the next one.
                                if (this.cancelRequested)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // After the last row, the shared command is released.
            command.Parameters.Clear();
            command.Dispose();
        }

        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Exceptions thrown here are not caught. BackgroundWorker passes them to
            // RunWorkerCompleted in e.Error.
            this.ImportRows();
        }

        /// <summary>
        /// Runs on the UI thread. When rows were saved and some failed, the window stays open with
        /// the grid filtered to the failures, unless a close was requested during the run. When
        /// everything succeeded, it closes with OK. When nothing was saved, it only closes if a
        /// close was requested during the run.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Reset so the next import starts without a pending cancel.
            this.cancelRequested = false;
            this.btnBrowse.Enabled = true;
            this.btnRead.Enabled = true;
            this.btnImport.Enabled = true;
            this.gridControl.Enabled = true;
            // Rebinding shows the status messages the worker wrote while the grid was unbound.
            this.gridControl.DataSource = this.dataSet.Tables[r.bz(-382229094)];
            // A failure outside the database steps ends the run: the row in progress is rolled
            // back and the import counts as having errors.
            if (e.Error != null)
            {
                // A finished SqlTransaction has a null Connection, so only a transaction still
                // open when the exception hit is rolled back.
                if (this.transaction != null && this.transaction.Connection != null) this.transaction.Rollback();
                this.hasErrors = true;
                FormPlugin.SetOrShowErrMsg(e.Error.Message);
            }
            if (this.IsDBChanged)
            {
                if (this.hasErrors)
                {
                    FormPlugin.SetOrShowErrMsg(r.bz(-382235433));
                    this.gridView.ActiveFilterString = r.bz(-382234654);
                    // Focus moves to the status column so each failure's message is in view.
                    this.gridView.FocusedColumn = this.gridView.Columns[this.gridView.Columns.Count - 1];
                    this.progressBar.Value = 0;
                    // A close held off during the run goes ahead now.
                    if (this.isClosing) this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return;
                }
                // With every row saved, setting DialogResult to OK closes a modal form, and
                // FormClosing lets an OK result through.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            else
            {
                // If nothing was saved and no close is pending, the form stays open so the sheet
                // can be corrected and read again.
                if (this.isClosing)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
        }

        private void btnTemplate_Click(object sender, System.EventArgs e)
        {
            // The template is expected next to the application's executable. When present, its
            // path is passed to Process.Start; otherwise an error message is shown.
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + r.bz(-382234632)))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo{
                    FileName = System.Windows.Forms.Application.StartupPath + r.bz(-382234632)
                });
                return;
            }
            FormPlugin.SetOrShowErrMsg(r.bz(-382234664));
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // The grid control is handed to FormPlugin.ShowPrint together with a fixed text.
            FormPlugin.ShowPrint(this.gridControl, r.bz(-382234859));
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, then lets the base form dispose the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, wires the click handlers, the worker events,
        /// FormClosing and Load, and sets btnClose as the CancelButton, so Esc acts like Close and
        /// goes through FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FReadExcel));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblSheetName = new DevExpress.XtraEditors.LabelControl();
            this.tbSheetName = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.tbFileName = new DevExpress.XtraEditors.TextEdit();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.btnTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.chkUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbSheetName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tbFileName.Properties).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkUpdateExisting.Properties).BeginInit();
            base.SuspendLayout();
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.progressBar.Location = new System.Drawing.Point(309, 374);
            this.progressBar.Name = r.bz(-382234762);
            this.progressBar.Size = new System.Drawing.Size(270, 10);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 27;
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btnImport.Location = new System.Drawing.Point(12, 368);
            this.btnImport.Name = r.bz(-382234811);
            this.btnImport.Size = new System.Drawing.Size(186, 23);
            this.btnImport.TabIndex = 26;
            this.btnImport.Text = r.bz(-382234793);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnRead.Location = new System.Drawing.Point(412, 33);
            this.btnRead.Name = r.bz(-382234948);
            this.btnRead.Size = new System.Drawing.Size(118, 23);
            this.btnRead.TabIndex = 25;
            this.btnRead.Text = r.bz(-382234999);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.gridControl.Location = new System.Drawing.Point(12, 92);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = r.bz(-382222352);
            this.gridControl.Size = new System.Drawing.Size(567, 270);
            this.gridControl.TabIndex = 24;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gridView});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = r.bz(-382222339);
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.lblSheetName.Location = new System.Drawing.Point(38, 37);
            this.lblSheetName.Name = r.bz(-382222425);
            this.lblSheetName.Size = new System.Drawing.Size(104, 13);
            this.lblSheetName.TabIndex = 23;
            this.lblSheetName.Text = r.bz(-382234978);
            this.tbSheetName.EditValue = r.bz(-382234935);
            this.tbSheetName.Location = new System.Drawing.Point(148, 34);
            this.tbSheetName.Name = r.bz(-382234918);
            this.tbSheetName.Size = new System.Drawing.Size(258, 20);
            this.tbSheetName.TabIndex = 22;
            this.btnBrowse.Location = new System.Drawing.Point(412, 6);
            this.btnBrowse.Name = r.bz(-382235096);
            this.btnBrowse.Size = new System.Drawing.Size(118, 23);
            this.btnBrowse.TabIndex = 21;
            this.btnBrowse.Text = r.bz(-382235073);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.lblFileName.Location = new System.Drawing.Point(81, 11);
            this.lblFileName.Name = r.bz(-382223219);
            this.lblFileName.Size = new System.Drawing.Size(61, 13);
            this.lblFileName.TabIndex = 20;
            this.lblFileName.Text = r.bz(-382235118);
            this.tbFileName.Location = new System.Drawing.Point(148, 8);
            this.tbFileName.Name = r.bz(-382235027);
            this.tbFileName.Properties.ReadOnly = true;
            this.tbFileName.Size = new System.Drawing.Size(258, 20);
            this.tbFileName.TabIndex = 19;
            this.panelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 397);
            this.panelBottom.Name = r.bz(-382223038);
            this.panelBottom.Size = new System.Drawing.Size(591, 35);
            this.panelBottom.TabIndex = 18;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(503, 5);
            this.btnClose.Name = r.bz(-382223025);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = r.bz(-382235070);
            this.btnPrint.Location = new System.Drawing.Point(504, 460);
            this.btnPrint.Name = r.bz(-382235059);
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = r.bz(-382235041);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNote.Location = new System.Drawing.Point(12, 60);
            this.lblNote.Name = r.bz(-382223285);
            this.lblNote.Size = new System.Drawing.Size(394, 26);
            this.lblNote.TabIndex = 29;
            this.lblNote.Text = r.bz(-382236238);
            this.btnTemplate.Location = new System.Drawing.Point(412, 62);
            this.btnTemplate.Name = r.bz(-382236391);
            this.btnTemplate.Size = new System.Drawing.Size(118, 23);
            this.btnTemplate.TabIndex = 30;
            this.btnTemplate.Text = r.bz(-382236305);
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.chkUpdateExisting.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.chkUpdateExisting.Enabled = false;
            this.chkUpdateExisting.Location = new System.Drawing.Point(204, 370);
            this.chkUpdateExisting.Name = r.bz(-382236332);
            this.chkUpdateExisting.Properties.Caption = r.bz(-382236504);
            this.chkUpdateExisting.Size = new System.Drawing.Size(99, 19);
            this.chkUpdateExisting.TabIndex = 31;
            this.chkUpdateExisting.ToolTip = r.bz(-382236539);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            base.ClientSize = new System.Drawing.Size(591, 432);
            base.Controls.Add(this.chkUpdateExisting);
            base.Controls.Add(this.btnTemplate);
            base.Controls.Add(this.lblNote);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.progressBar);
            base.Controls.Add(this.btnImport);
            base.Controls.Add(this.btnRead);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.lblSheetName);
            base.Controls.Add(this.tbSheetName);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.lblFileName);
            base.Controls.Add(this.tbFileName);
            base.Controls.Add(this.panelBottom);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(r.bz(-382236574));
            base.Name = r.bz(-382236557);
            this.Text = r.bz(-382236608);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FReadExcel_FormClosing);
            base.Load += new System.EventHandler(this.FReadExcel_Load);
            ((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tbSheetName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tbFileName.Properties).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chkUpdateExisting.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
