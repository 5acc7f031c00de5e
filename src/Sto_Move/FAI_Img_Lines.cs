/*
 * Shows the result lines held in ai_result in a banded grid and lets the user match each line to
 * an in-stock warehouse product, adjust quantity and unit price, and then save and confirm them.
 * On Shown the form builds the lines table, and LinesTableContext fills it from ai_result, then
 * binds the grid and loads the product lookups through load_customer_finish. Edits flow through
 * gridView1_CellValueChanged, which recomputes dependent cells while the isChanging guard stops
 * its own writes from re-entering it. LoadContext rounds quantities and prices in bulk.
 * btnConfirm_Click checks the lines and runs create, which writes every line in one transaction
 * and then posts a confirmation built from the matched lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace Sto_Move
{
    public partial class FAI_Img_Lines : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Must be set by the caller before the form is shown: its msg goes to tbErr, its lines
        /// become grid rows and its invoice_id goes into the confirmation.
        /// </summary>
        public IIIOutput ai_result;

        /// <summary>
        /// Holds the lines table and the two product lookup tables, plus the warehouse_code table
        /// once butErrOff_Click has run; the grid and the lookup editors bind to tables in it.
        /// </summary>
        DataSet dsLookup = new DataSet();
        public string full_id = string.Empty;
        /// <summary>
        /// Warehouse whose in-stock products feed the lookups; it is also handed to the
        /// product-creation dialog.
        /// </summary>
        public int to_warehouse_id = -1;
        /// <summary>
        /// Names of the tables kept in dsLookup; every lookup by name in this class depends on
        /// these values.
        /// </summary>
        string tblInvoiceLine = "FAI_inv_line" ;
        string tblRiceGroup = "inv_rice_group";
        string tblRiceGroupFull = "inv_rice_group_full";

        /// <summary>
        /// Re-entry guard for gridView1_CellValueChanged. Code that writes cells turns it off so
        /// its own writes, which raise the event again, start no second round of recomputation, and
        /// turns it back on afterwards. It starts true so that user edits are handled.
        /// </summary>
        bool isChanging = true;
        /// <summary>
        /// Builds the designer layout, sets the button images from the shared resource manager and
        /// hooks cell styling on the banded view, which is the grid's main view.
        /// </summary>
        public FAI_Img_Lines()
        {
            InitializeComponent();
            butErrOff.Image = (Image)PluginInterface._static.rm.GetObject("Column");
            btnConfirm.Image = (Image)PluginInterface._static.rm.GetObject("Point2_24x24");
            MemoEditAutoScroll.Enable(tbErr);

            bandedGridView1.RowCellStyle += gridView1_RowCellStyle;
        }

        /// <summary>
        /// Paints a cell red with white text while the line still needs input: a quantity that is
        /// missing or not above zero, or a missing product code or barcode match. Selected cells
        /// keep the selection colours. Negative row handles, such as the auto-filter row, are
        /// skipped before any value is read.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (!view.IsCellSelected(e.RowHandle, e.Column))
            {
                if (e.RowHandle < 0) return;
                if (e.Column.FieldName == "Property_76")
                {
                    // The conversion runs only when NULL.Contains does not match the value, so an
                    // empty cell is flagged instead of being converted.
                    if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_76")) ||
                        Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_76")) <= 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
                if (e.Column.FieldName == "group_num")
                {
                    if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "group_num")))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
                if (e.Column.FieldName == "Property_77_line")
                {
                    if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_77_line")))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }

        private void FAI_Img_Lines_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Work starts on Shown rather than Load, so the form is already on screen while the lines
        /// are built. The schema defined here must hold every column that Process, the grid
        /// bindings and create use.
        /// </summary>
        private void FAI_Img_Lines_Shown(object sender, EventArgs e)
        {
            LinesTableContext context = new LinesTableContext();
            context.Owner = this;
            SetPermissionVars("Р РµР№РґРёРЅРі");
            context.LinesTable = new DataTable(tblInvoiceLine);
            // Column roles as the handlers use them: Property_76 is the matched quantity,
            // Property_78 the unit price, Property_80 the line total, Property_81 the product
            // cost, expiration_date_count is quantity times cost, remainder is that product less
            // the total, and Property_82 is the remainder as a percent of it.
            context.LinesTable.Columns.Add("line_no", typeof(Int32));
            context.LinesTable.Columns.Add("barcode", typeof(string));
            context.LinesTable.Columns.Add("name", typeof(string));
            context.LinesTable.Columns.Add("unit_amount", typeof(decimal));
            context.LinesTable.Columns.Add("Property_77", typeof(decimal));
            context.LinesTable.Columns.Add("Property_79", typeof(decimal));
            context.LinesTable.Columns.Add("Property_74", typeof(Image));
            context.LinesTable.Columns.Add("group_num", typeof(string));
            context.LinesTable.Columns.Add("Property_77_line", typeof(string));
            context.LinesTable.Columns.Add("Property_76", typeof(decimal));
            context.LinesTable.Columns.Add("Property_78", typeof(decimal));
            context.LinesTable.Columns.Add("Property_80", typeof(decimal));
            context.LinesTable.Columns.Add("Property_61", typeof(string));
            context.LinesTable.Columns.Add("expiration_date", typeof(DateTime));
            context.LinesTable.Columns.Add("Property_81", typeof(decimal));
            context.LinesTable.Columns.Add("expiration_date_count", typeof(decimal));
            context.LinesTable.Columns.Add("remainder", typeof(decimal));
            context.LinesTable.Columns.Add("Property_82", typeof(decimal));

            // Added to dsLookup so that create, the confirm check and LoadContext can find it by
            // the name in tblInvoiceLine.
            dsLookup.Tables.Add(context.LinesTable);


            tbErr.Text = ai_result.msg;
            // Process fills the rows and Finish binds them and loads the lookups; both are handed
            // to ShowLoading as a pair.
            ShowLoading(context.Process, context.Finish);

            isLoading = false;
        }

        private void FAI_Img_Lines_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the product lookups for to_warehouse_id. The query keeps products whose master
        /// barcode has a stock count above zero in that warehouse. It renames columns to the field
        /// names the lookups and gridView1_CellValueChanged expect: master_barcode as mass,
        /// Property_77 as Property_77_line, Property_79 as remain_qty and Property_78 as
        /// Property_81. The tables in dsLookup are replaced with copies, so when keepBinding is
        /// false the editors are unbound first and rebound to the new tables at the end.
        /// </summary>
        private void load_customer_finish(bool keepBinding)
        {
            if (!keepBinding)
            {
                riceGroup.DataSource = null;
                riceGroupIn.DataSource = null;
                riceGroupFull.DataSource = null;
            }
            SqlDataAdapter da = new SqlDataAdapter("select group_num, master_barcode mass, Property_77 Property_77_line, Property_79 remain_qty, Property_78 Property_81  from Masters_master_product where master_barcode in (select b.master_barcode from WAREHOUSE_PRODUCT_REMAIN_COUNT a inner join masters_master_product b on a.PRODUCT_ID=b.master_id where a.WAREHOUSE_ID=@i and a.COUNT>0)", Conn);
            da.SelectCommand.Parameters.Add("@i", SqlDbType.Int).Value = to_warehouse_id;
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
            }
            catch (Exception exc)
            {
                da.SelectCommand.Parameters.Clear();
                da.Dispose();
                SetOrShowErrMsg("Санал болгож байгаа Серийн код болон холбоос мэдээг дахин шинэчлэж татах боломжгүй бсанал Հսяả " + exc.Message);
                // A failed query ends the dialog with Cancel instead of leaving the grid without
                // lookups.
                DialogResult = DialogResult.Cancel;
                return;
            }
            da.SelectCommand.Parameters.Clear();
            da.Dispose();
            try
            {
                // The one result set serves both lookups.
                ds.Tables[0].TableName = tblRiceGroup;
                // Adds an empty second table and merges the first into it, which brings over both
                // schema and rows and gives an independent table for the barcode lookup.
                ds.Tables.Add(tblRiceGroupFull);
                ds.Tables[1].Merge(ds.Tables[0]);
                // Any table already stored under the same name is removed first, because a DataSet
                // refuses a second table with an existing name.
                if (dsLookup.Tables.IndexOf(tblRiceGroup) >= 0) dsLookup.Tables.Remove(tblRiceGroup);
                dsLookup.Tables.Add(ds.Tables[0].Copy());
                if (dsLookup.Tables.IndexOf(tblRiceGroupFull) >= 0) dsLookup.Tables.Remove(tblRiceGroupFull);
                dsLookup.Tables.Add(ds.Tables[1].Copy());
            }
            catch (Exception exc)
            {
                ds.Tables.Clear();
                ds.Dispose();
                SetOrShowErrMsg("Санал болгож байгаа Серийн код болон холбоос мэдээг дахин шинэчлэж татах боломжгүй ўр атсанда бсанал Հսяả " + exc.Message + " Аиймэрсайх үнэтэй барааны хуваалтыг хуваарьт үр дүнд нь засварлана уу");
            }
            if (!keepBinding)
            {
                // riceGroup and riceGroupFull are both keyed by group_num and share the group
                // table; riceGroupIn is keyed by Property_77_line and uses the copy.
                riceGroup.DataSource = dsLookup.Tables[tblRiceGroup];
                riceGroupIn.DataSource = dsLookup.Tables[tblRiceGroupFull];
                riceGroupFull.DataSource = dsLookup.Tables[tblRiceGroup];
            }
        }

        /// <summary>
        /// Checks the lines before saving. A matched line whose quantity is missing or not above
        /// zero blocks the save and is named in the message. Unmatched lines only raise a warning
        /// that the user can accept with Yes, and they are then saved as well. Saving runs create,
        /// with create_finish as its finishing step.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            string msgcategory = string.Empty;
            foreach (DataRow row in dsLookup.Tables[tblInvoiceLine].Rows)
            {
                if (!NULL.Contains(row["group_num"]))
                {
                    decimal qty = 0;
                    if (!NULL.Contains(row["Property_76"]))
                    {
                        qty = Convert.ToDecimal(row["Property_76"]);
                    }
                    if (qty <= 0) msg += string.Format("Мөр: {0} 0 тоо байна", row["name"]);
                }
                else
                {
                    msgcategory = msgcategory + "\r\n" + row["name"].ToString().Trim() + " баркодтай бараанд ангилал оноогоогүй байна";
                }
            }
            if (msg != string.Empty)
            {
                SetOrShowErrMsg(msg);
                return;
            }
            if (msgcategory != string.Empty)
            {
                // Each entry was prefixed with \r\n, so the first two characters are dropped to
                // avoid a leading blank line.
                msgcategory = msgcategory.Substring(2);
                if (MessageBox.Show(this, msgcategory + "\r\nАнгиллуухан ангилал амжилт үгYмиРбил баталгаажуулах", "Please att", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }
            ShowLoading(create, create_finish);
        }

        /// <summary>
        /// Keeps the dependent cells of a row consistent after an edit. Picking a product by code
        /// or by barcode fills the other key and the cost, then recomputes the cost total,
        /// remainder and percent. Changing the quantity recomputes the unit price from the line
        /// total, and changing the unit price recomputes the quantity. Each branch turns isChanging
        /// off around its writes.
        /// </summary>
        void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!isChanging) return;
            GridView view = sender as GridView;
            decimal qty, cost, total, price;
            // A cleared cell has nothing to look up or recompute.
            if (NULL.Contains(e.Value)) return;
            if (e.Column.FieldName == "group_num")
            {
                // Single quotes are doubled so the value can be quoted in the DataTable filter;
                // only the first match is used.
                DataRow[] rowstove = dsLookup.Tables[tblRiceGroup].Select("group_num='" + e.Value.ToString().Replace("'", "''") + "'");
                if (rowstove.Length == 0)
                {
                    MessageBox.Show(e.Value.ToString() + "барааg барааны хүртээмжnamed Тохиргоо/Хариуцсан ҮЗХДИД бараанд идраанд бараанд да баранд бараг бараан да бараа болго ид бараанд Барааны нэрсӯтгซ_04т ShЯ бараандук байнажч байна");
                    // An unknown code leaves the row as it is, apart from the edited cell.
                    return;
                }
                // Example: quantity 4, cost 250 and line total 900 give expiration_date_count
                // 1000, remainder 100 and Property_82 10, that is 100 / 1000 * 100.
                qty = 0;
                total = 0;
                cost = 0;
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_76"))) qty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_76"));
                if (!NULL.Contains(rowstove[0]["Property_81"])) cost = Convert.ToDecimal(rowstove[0]["Property_81"]);
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_80"))) total = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_80"));
                // The guard stays off for all of these writes, including the key written back, so
                // setting Property_77_line here does not run the barcode branch.
                isChanging = false;
                view.SetRowCellValue(e.RowHandle, "Property_77_line", rowstove[0]["Property_77_line"]);
                view.SetRowCellValue(e.RowHandle, "Property_81", cost);
                view.SetRowCellValue(e.RowHandle, "expiration_date_count", qty * cost);
                view.SetRowCellValue(e.RowHandle, "remainder", (qty * cost - total));
                // The percent is cleared when quantity or cost is zero, since it would divide by
                // zero.
                if (qty * cost != 0) view.SetRowCellValue(e.RowHandle, "Property_82", (qty * cost - total) / (qty * cost) * 100);
                else view.SetRowCellValue(e.RowHandle, "Property_82", DBNull.Value);
                isChanging = true;
            }
            // Mirror of the code branch: the barcode is looked up in the copy table, and the
            // matching group_num is written back with the same recomputation.
            if (e.Column.FieldName == "Property_77_line")
            {
                DataRow[] rowsrivetstove = dsLookup.Tables[tblRiceGroupFull].Select("Property_77_line='" + e.Value.ToString().Replace("'", "''") + "'");
                if (rowsrivetstove.Length == 0)
                {
                    MessageBox.Show(e.Value.ToString() + " кодтой холбоос байхгүй байна");
                    return;
                }
                qty = 0;
                total = 0;
                cost = 0;
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_76"))) qty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_76"));
                if (!NULL.Contains(rowsrivetstove[0]["Property_81"])) cost = Convert.ToDecimal(rowsrivetstove[0]["Property_81"]);
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_80"))) total = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_80"));
                isChanging = false;
                view.SetRowCellValue(e.RowHandle, "group_num", rowsrivetstove[0]["group_num"]);
                view.SetRowCellValue(e.RowHandle, "Property_81", cost);
                view.SetRowCellValue(e.RowHandle, "expiration_date_count", qty * cost);
                view.SetRowCellValue(e.RowHandle, "remainder", (qty * cost - total));
                if (qty * cost != 0) view.SetRowCellValue(e.RowHandle, "Property_82", (qty * cost - total) / (qty * cost) * 100);
                else view.SetRowCellValue(e.RowHandle, "Property_82", DBNull.Value);
                isChanging = true;
            }
            // The unit price becomes total / quantity; for example, a total of 900 over a quantity
            // of 4 gives 225. A zero quantity changes nothing and leaves the previous price in
            // place.
            if (e.Column.FieldName == "Property_76")
            {
                qty = 0;
                total = 0;
                cost = 0;
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_76"))) qty = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_76"));
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_81"))) cost = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_81"));
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_80"))) total = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_80"));
                if (qty != 0)
                {
                    isChanging = false;
                    // With the guard off, this write does not run the Property_78 branch, which
                    // would otherwise recompute the quantity in turn.
                    view.SetRowCellValue(e.RowHandle, "Property_78", total / qty);
                    view.SetRowCellValue(e.RowHandle, "expiration_date_count", qty * cost);
                    view.SetRowCellValue(e.RowHandle, "remainder", (qty * cost - total));
                    if (qty * cost != 0) view.SetRowCellValue(e.RowHandle, "Property_82", (qty * cost - total) / (qty * cost) * 100);
                    else view.SetRowCellValue(e.RowHandle, "Property_82", DBNull.Value);
                    isChanging = true;
                }
            }
            // The quantity becomes total / price, for example 900 / 225 = 4. The guard is off for
            // that write, so the Property_76 branch does not run, and expiration_date_count,
            // remainder and Property_82 keep their earlier values.
            if (e.Column.FieldName == "Property_78")
            {
                price = 0;
                total = 0;
                if (!NULL.Contains(e.Value)) price = Convert.ToDecimal(e.Value);
                if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "Property_80"))) total = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Property_80"));
                if (price != 0)
                {
                    isChanging = false;
                    view.SetRowCellValue(e.RowHandle, "Property_76", total / price);
                    isChanging = true;
                }
            }
        }

        /// <summary>
        /// Returns the focused line to an unmatched state. It clears both product keys and every
        /// cost-derived cell, sets the quantity to 1 and sets the unit price to the line total, so
        /// quantity times price still equals the total. With the guard off, none of these direct
        /// row writes leads to recomputation in gridView1_CellValueChanged. RefreshEditor(true)
        /// then reloads any open editor from the cleared values.
        /// </summary>
        private void ResetFocusedLine()
        {
            DataRow row = bandedGridView1.GetFocusedDataRow();
            if (row == null) return;
            isChanging = false;
            row["group_num"] = DBNull.Value;
            row["Property_77_line"] = DBNull.Value;
            row["Property_76"] = 1;
            row["Property_78"] = row["Property_80"];
            row["Property_81"] = DBNull.Value;
            row["expiration_date_count"] = DBNull.Value;
            row["remainder"] = DBNull.Value;
            row["Property_82"] = DBNull.Value;
            isChanging = true;
            bandedGridView1.RefreshEditor(true);
        }

        /// <summary>
        /// The Delete button of the date editor clears only expiration_date on the focused row; the
        /// raw supplier text in Property_61 stays.
        /// </summary>
        private void repositoryItemDateEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                DataRow row = bandedGridView1.GetFocusedDataRow();
                if (row != null) row["expiration_date"] = DBNull.Value;
            }
        }

        /// <summary>
        /// Delete on the code lookup clears the whole match through ResetFocusedLine, then closes
        /// the editor.
        /// </summary>
        private void riceGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ResetFocusedLine();
                bandedGridView1.CloseEditor();
            }
        }

        /// <summary>
        /// Delete behaves as in the other lookups; the Glyph button opens the product-creation
        /// dialog for the focused line.
        /// </summary>
        private void repositoryItemGridLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ResetFocusedLine();
                bandedGridView1.CloseEditor();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // A negative handle, such as the auto-filter row, has no data row to prefill the
                // dialog from.
                if (bandedGridView1.FocusedRowHandle < 0) return;
                DataRow row = bandedGridView1.GetFocusedDataRow();
                PluginForms.FCreateProduct frm = new PluginForms.FCreateProduct();
                frm.Conn = Conn;
                frm.isEditable = isEditable;
                frm.warehouse_id = to_warehouse_id;
                // The dialog is prefilled with the line's supplier name and barcode, and its
                // price, series and end-date fields are hidden.
                frm.tbName.Text = row["name"].ToString();
                frm.tbBarCode.Text = row["barcode"].ToString();
                frm.lbPriceAvdag.Visible = false;
                frm.tbPriceAvdag.Visible = false;
                frm.lbSeriesNumber.Visible = false;
                frm.tbSeriesNumber.Visible = false;
                frm.lbDateEnd.Visible = false;
                frm.deDateEnd.Visible = false;
                frm.lueCateg.Select();
                frm.lueCateg.SelectAll();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string group_num = frm.tbGroupNum.Text.Trim();
                    frm.Dispose();
                    // The lookups are reloaded before the code is set, so the new product can be
                    // found. Setting group_num raises CellValueChanged with the guard on, and the
                    // code branch then looks the product up and fills cost and barcode. A product
                    // the warehouse query does not return, for example one with no stock there,
                    // gets the not-found message instead.
                    load_customer_finish(false);
                    bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, "group_num", group_num);
                    return;
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Delete on the barcode lookup clears the whole match the same way as the code lookup.
        /// </summary>
        private void riceGroupIn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ResetFocusedLine();
                bandedGridView1.CloseEditor();
            }
        }

        /// <summary>
        /// Starts the bulk rounding in LoadContext. The warehouse code is read from sys_settings
        /// into a table of dsLookup, and an empty result or blank code stops with an error.
        /// Otherwise the code is used only in the status text that Process builds.
        /// </summary>
        private void butErrOff_Click(object sender, EventArgs e)
        {
            LoadContext context = new LoadContext();
            context.Owner = this;
            context.WarehouseCode = string.Empty;
            DBRes.Fill(dsLookup, "select top 1 warehouse_code from sys_settings", "warehouse_code");
            if (dsLookup.Tables["warehouse_code"].Rows.Count > 0)
            {
                context.WarehouseCode = dsLookup.Tables["warehouse_code"].Rows[0][0].ToString().Trim();
            }
            if (context.WarehouseCode == string.Empty)
            {
                SetOrShowErrMsg("Агуулахын код олдсонгүй");
                return;
            }
            context.StatusText = string.Empty;
            ShowLoading(context.Process, context.Finish, "Тооцоолж байна...");
        }

        /// <summary>
        /// Saves every line, matched or not, through the FAP_Inv_File stored procedure inside one
        /// transaction on Conn, then sends a confirmation of the matched lines. Any failure while
        /// building parameters or executing rolls the transaction back and stops, so either all
        /// lines are written or none. The commit comes before the upload, so a failed token refresh
        /// or upload returns with the lines already saved.
        /// </summary>
        void create()
        {
            SetProcessMsg("Хадгалж байна...");
            foreach (DataRow row in dsLookup.Tables[tblInvoiceLine].Rows)
            {
                if (!NULL.Contains(row["Property_80"])) Convert.ToDecimal(row["Property_80"]);
            }
            // One command serves every line, and its parameters are cleared at the start of each
            // row.
            SqlCommand cmd = new SqlCommand(string.Empty, Conn);
            SqlTransaction tran = Conn.BeginTransaction();
            cmd.Transaction = tran;
            cmd.CommandTimeout = 300;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.CommandText = "FAP_Inv_File";
            foreach (DataRow row in dsLookup.Tables[tblInvoiceLine].Rows)
            {
                cmd.Parameters.Clear();
                try
                {
                    cmd.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = full_id;
                    // Parameter names and column names do not line up: @Property_61 carries
                    // group_num, @Property_77 the quantity from Property_76, @Property_76 the
                    // supplier price from Property_77, and @Property_74 carries unit_amount.
                    cmd.Parameters.Add("@Property_61", SqlDbType.NVarChar, 200).Value = row["group_num"];
                    if (!NULL.Contains(row["Property_77_line"]))
                        cmd.Parameters.Add("@Property_77_line", SqlDbType.NVarChar, 200).Value = row["Property_77_line"];
                    else
                        cmd.Parameters.Add("@Property_77_line", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    cmd.Parameters.Add("@Property_77", SqlDbType.Decimal).Value = row["Property_76"];
                    cmd.Parameters.Add("@Property_78", SqlDbType.Decimal).Value = row["Property_78"];
                    // The expiry string is the supplier's raw text when that text has at least
                    // three characters. Otherwise the parsed date in yyyy-MM-dd form is sent, and
                    // with neither the parameter is NULL. For example, a two-character text with a
                    // date present sends the formatted date.
                    string expiration_date = !NULL.Contains(row["Property_61"]) ? row["Property_61"].ToString().Trim() : string.Empty;
                    if (expiration_date.Length < 3 && !NULL.Contains(row["expiration_date"]))
                    {
                        expiration_date = string.Format("{0:yyyy-MM-dd}", row["expiration_date"]);
                    }
                    if (expiration_date != string.Empty)
                        cmd.Parameters.Add("@expiration_date_string", SqlDbType.NVarChar, 200).Value = expiration_date;
                    else
                        cmd.Parameters.Add("@expiration_date_string", SqlDbType.NVarChar, 200).Value = DBNull.Value;
                    if (!NULL.Contains(row["expiration_date"]))
                        cmd.Parameters.Add("@expiration_date", SqlDbType.DateTime).Value = row["expiration_date"];
                    else
                        cmd.Parameters.Add("@expiration_date", SqlDbType.DateTime).Value = DBNull.Value;
                    cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 200).Value = row["barcode"];
                    cmd.Parameters.Add("@Property_75", SqlDbType.NVarChar, 200).Value = row["name"];
                    cmd.Parameters.Add("@Property_74", SqlDbType.Decimal).Value = row["unit_amount"];
                    cmd.Parameters.Add("@Property_76", SqlDbType.Decimal).Value = row["Property_77"];
                    cmd.Parameters.Add("@User_ID", SqlDbType.Int).Value = UserID;
                }
                catch (Exception exc)
                {
                    // Errors from the rollback itself are swallowed, so the error that is reported
                    // is the original one.
                    try { tran.Rollback(); }
                    catch { }
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    SetOrShowErrMsg("АНХААРУУЛГА:" + row["name"].ToString() + " | АЛДАА: " + exc.Message + "\r\nПараметр бэлдэхэд алдаа гарлаа");
                    return;
                }
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                    try { tran.Rollback(); }
                    catch { }
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    SetOrShowErrMsg("АНХААРУУЛГА:" + row["name"].ToString() + " | Алдаа: " + exc.Message);
                    return;
                }
            }
            tran.Commit();
            cmd.Parameters.Clear();
            cmd.Dispose();
            // Marks the data as changed for the caller once the commit has succeeded.
            IsDBChanged = true;
            SetProcessMsg("Нэхэмжлэх мэдээлэл илгээж байна...");
            {
                // Only lines with both line_no and group_num go into the confirmation; a missing
                // price or quantity is sent as 0.
                ConfirmJson cjson = new ConfirmJson();
                cjson.invoice_id = ai_result.invoice_id;
                cjson.lines = new List<ConfirmLine>();
                foreach (DataRow row in this.dsLookup.Tables[tblInvoiceLine].Rows)
                {
                    ConfirmLine cline = new ConfirmLine();
                    if (NULL.Contains(row["line_no"])) continue;
                    if (NULL.Contains(row["group_num"])) continue;
                    cline.line_no = Convert.ToInt32(row["line_no"]);
                    cline.group_num = row["group_num"].ToString();
                    decimal price_unit = 0;
                    if (!NULL.Contains(row["Property_78"]))
                        price_unit = Convert.ToDecimal(row["Property_78"]);
                    decimal qty = 0;
                    if (!NULL.Contains(row["Property_76"]))
                        qty = Convert.ToDecimal(row["Property_76"]);
                    cline.price_unit = price_unit;
                    cline.qty = qty;
                    cjson.lines.Add(cline);

                }

                {
                    {
                        // A new token is requested only when IsTokenValid rejects the current one,
                        // and a failed request stops before the upload.
                        if (!IsTokenValid(orion_token))
                        {
                            SetProcessMsg("Orion Token сDISPATCHED GET");
                            Common_Output cot = GetOrionSuulgatsToken();
                            if (!cot.is_succeeded)
                            {
                                SetOrShowErrMsg(cot.msg);
                                return;
                            }
                        }
                        // Reading .Result blocks this method until the upload finishes; a failed
                        // result is shown and ends the method.
                        Common_Output cfm = CloudUploader.ConfirmAsync(orion_webapi_url, orion_token, cjson).Result;
                        if (!cfm.is_succeeded)
                        {
                            SetOrShowErrMsg(cfm.msg);
                            return;
                        }
                    }
                }
            }
        }

        private void create_finish()
        {
            // Setting DialogResult closes the modal form with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private sealed partial class LinesTableContext
        {
            /// <summary>
            /// Form whose ai_result supplies the lines and whose grid and lookups Finish sets up.
            /// </summary>
            public FAI_Img_Lines Owner;
            /// <summary>
            /// Lines table built in FAI_Img_Lines_Shown; Process adds the rows to it.
            /// </summary>
            public DataTable LinesTable;

            /// <summary>
            /// One line per line the service read. An expiry text that is a date also fills
            /// expiration_date.
            /// </summary>
            public void Process()
            {
                foreach (IIIResultLine line in Owner.ai_result.lines)
                {
                    DataRow row = LinesTable.NewRow();
                    row["line_no"] = line.line_no;
                    row["barcode"] = line.supp_barcode;
                    row["name"] = line.supp_name;
                    row["unit_amount"] = line.supp_qty;
                    row["Property_77"] = line.supp_price;
                    // An empty group_num leaves the cell DBNull, so the line shows as unmatched
                    // and red.
                    if (line.group_num != string.Empty) row["group_num"] = line.group_num;
                    row["Property_76"] = line.qty;
                    row["Property_78"] = line.price_unit;
                    row["Property_80"] = line.supp_total;
                    // Property_61 keeps the supplier's raw expiry text; it is shown in the grid,
                    // and create prefers it over the parsed date.
                    row["Property_61"] = line.supp_date_end;
                    try
                    {
                        // A text that ParseDate rejects with FormatException leaves
                        // expiration_date empty; other exceptions are not caught here.
                        row["expiration_date"] = CloudUploader.ParseDate(line.supp_date_end);
                    }
                    catch (FormatException)
                    {
                    }
                    LinesTable.Rows.Add(row);
                }
            }

            /// <summary>
            /// Shows the lines and loads the product lookups for the warehouse.
            /// </summary>
            public void Finish()
            {
                // The grid is bound before the lookups load; if the lookup query fails,
                // load_customer_finish closes the dialog with Cancel.
                Owner.gridControl1.DataSource = LinesTable;
                Owner.load_customer_finish(false);
            }
        }

        private sealed partial class LoadContext
        {
            /// <summary>
            /// Read in butErrOff_Click and only echoed in the status text.
            /// </summary>
            public string WarehouseCode;
            /// <summary>
            /// Built by Process and shown in tbErr by Finish.
            /// </summary>
            public string StatusText;
            public FAI_Img_Lines Owner;

            /// <summary>
            /// Rounds each line's quantity to whole units and sets its unit price to the line total
            /// over that quantity, to two decimals. Lines with no quantity or total are left as they are.
            /// </summary>
            public void Process()
            {
                int rounded = 0;
                // The guard is off while rows are rewritten, so none of these writes leads to
                // recomputation in gridView1_CellValueChanged.
                Owner.isChanging = false;
                foreach (DataRow row in Owner.dsLookup.Tables[Owner.tblInvoiceLine].Rows)
                {
                    if (NULL.Contains(row["Property_76"]) || NULL.Contains(row["Property_80"])) continue;
                    // Example: quantity 2.5 with total 1000 rounds to 3 and price 333.33. Quantity
                    // 0.4 rounds to 0, so that line is skipped and left unchanged.
                    decimal qty = Math.Round(Convert.ToDecimal(row["Property_76"]), 0, MidpointRounding.AwayFromZero);
                    if (qty <= 0) continue;
                    row["Property_76"] = qty;
                    row["Property_78"] = Math.Round(Convert.ToDecimal(row["Property_80"]) / qty, 2, MidpointRounding.AwayFromZero);
                    rounded++;
                }
                Owner.isChanging = true;
                StatusText = WarehouseCode + ": " + rounded.ToString() + " мөрийн тоо, үнийг дугуйлсан";
            }

            public void Finish()
            {
                Owner.tbErr.Text = StatusText;
                // RefreshData makes the grid show the values that Process wrote straight into the
                // rows.
                Owner.bandedGridView1.RefreshData();
            }
        }
    }
}
