/*
 * Drives a document list form: a master grid view wr shows movement documents loaded through
 * LoadData, and a detail view qj is refilled by the UPD_AccAccMov_MED procedure for the focused
 * row's full_id. Load sets date ranges, lookups and cost visibility, and Shown then loads the
 * grids, focusing a row when a full_id is passed in paramList. Add, edit, delete, order-import and
 * accompany actions open dialogs or other modules; whenever they report a database change, the
 * form runs RefreshMainGrid, RefreshDetailGrid and SetButtonsState in that order. The isLoading
 * flag is shared state that stops focus-change events from reloading the detail while the master
 * is being rebuilt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using PluginInterface;
using PluginForms;


namespace Sto_Move
{
    public partial class PMain:FormPlugin
    {
        #region Function

        /// <summary>
        /// Per-cell painting rules, checked in order. A selected cell is painted blue with white
        /// text and returns at once, so it overrides every rule below. Otherwise th_itemname turns
        /// light green when is_opened is true. When is_OF_DB is set, a non-zero sale_toodog is
        /// painted pale yellow. A count_in_pack cell whose row has a non-zero rest_in_pack is
        /// painted red with white text if count_in_pack is above 0, and light green if
        /// count_in_pack is null, zero or negative.
        /// </summary>
        private void mb_Grid_CellFill(object sender, RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;

                return;
            }

            // Null or DBNull values are filtered through NULL first, because Convert.ToBoolean on
            // DBNull would throw.
            if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "is_opened")) == false)
            {
                if (Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "is_opened")) == true)
                {
                    if (e.Column.FieldName == "th_itemname")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            }

            if (DefaultSettings.is_OF_DB == true)
            {
                // RowHandle >= 0 limits this to data rows, because group rows and other special
                // rows have negative handles.
                if (e.Column.FieldName == "sale_toodog" && e.RowHandle >= 0)
                {
                    if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "sale_toodog")) == false)
                    {
                        if (Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "sale_toodog")) != 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                        }
                    }
                }

                if (e.Column.FieldName == "count_in_pack" && e.RowHandle >= 0)
                {
                    if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "rest_in_pack")) == false)
                    {
                        if (Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "rest_in_pack")) != 0)
                        {
                            if (NULL.Contains(view.GetRowCellValue(e.RowHandle, "count_in_pack")) == false && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "count_in_pack")) > 0)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds clipboard text in a tab-separated layout. Cells in a row are joined with a tab
        /// and rows with CRLF, with no trailing separators. For example, two selected rows with
        /// displayed cells A,B and C,D give "A\tB\r\nC\tD". Only selected cells are read, and
        /// display text is used, so formatted values are copied as they are shown.
        /// </summary>
        private string GetSelectedCellsText(DevExpress.XtraGrid.Views.Grid.GridView view) //Select хийсэн мөрүүдний утгийг хэвлэж авах функц
        {
            string result;

            // The literal between the quotes is a single tab character.
            string sepCol = "	";
            string sepRow = "\r\n";

            result = string.Empty;

            for (int ki = 0; ki < view.SelectedRowsCount; ki++)
            {
                int selRow = view.GetSelectedRows()[ki];
                string sRow = string.Empty;
                DevExpress.XtraGrid.Columns.GridColumn[] cols = view.GetSelectedCells(selRow);

                //очих баганууд
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in cols)
                {
                    // Comparing against cols[0] stops a separator from being put before the first
                    // cell of each row.
                    sRow += (col != cols[0] ? sepCol : string.Empty) + view.GetRowCellDisplayText(selRow, col);
                }

                result += (ki > 0 ? sepRow : string.Empty) + sRow;
            }

            return result;
        }//Select хийсэн мөрүүдний утгийг хэвлэж авах функц

        /// <summary>
        /// Escape closes the form as Cancel, even while a cell is being edited. Ctrl+C and
        /// Ctrl+Insert copy the selected cells, but only when no editor is active, so an open cell
        /// editor keeps its own copy behaviour.
        /// </summary>
        private void gvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Control == true)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) //Copy to clipboard
                {
                    if (view.IsEditing == false)
                    {
                        Clipboard.SetDataObject(GetSelectedCellsText(view));
                        // Handled stops the grid's built-in copy from overwriting the text placed
                        // on the clipboard here.
                        e.Handled = true;
                    }
                }                
            }            
        }

        /// <summary>
        /// Enables the toolbar items from the focused row of wr. With no focused row, only po and
        /// aac follow isEditable, and the rest are disabled. A row with an empty th_doc_num enables
        /// pp and qu, and enables pq and qv only if the form is editable and is_opened is true. A
        /// balance_type of "in" in any letter case disables pq and qv again. A row with a non-empty
        /// th_doc_num leaves only pp and qu enabled.
        /// </summary>
        private void SetButtonsState()
        {
            if (wr.FocusedRowHandle < 0)
            {
                po.Enabled = base.isEditable;
                aac.Enabled = base.isEditable;
                pp.Enabled = false;
                pq.Enabled = false;
                qu.Enabled = false;
                qv.Enabled = false;
                return;
            }

            bool is_opened = false;
            // A null or DBNull is_opened counts as false.
            if (NULL.Contains(wr.GetFocusedDataRow()["is_opened"]) == false)
            {
                is_opened = Convert.ToBoolean(wr.GetFocusedDataRow()["is_opened"]);
            }

            if (wr.GetFocusedDataRow()["th_doc_num"].ToString().Length == 0)
            {
                po.Enabled = base.isEditable;
                aac.Enabled = base.isEditable;
                pp.Enabled = true;
                pq.Enabled = base.isEditable && is_opened;
                qu.Enabled = true;
                qv.Enabled = base.isEditable && is_opened;

                if (wr.GetFocusedDataRow()["balance_type"].ToString().ToLower() == "in") //Хүлээлгэн өгсөн барааны нягтлан баланс-руу орлого бүртгэсэн бол шууд устгаж чадахгүй үй
                {
                    pq.Enabled = false;
                    qv.Enabled = false;
                }
            }
            else
            {
                po.Enabled = false;
                aac.Enabled = false;
                pp.Enabled = true;
                pq.Enabled = false;
                qu.Enabled = true;
                qv.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the data through LoadData and rebinds qs to the table named by ow, then tries to
        /// keep the old focus position. If the old handle is still in range it is restored;
        /// otherwise focus goes to the last row. For example, handle 7 with 5 rows after the reload
        /// gives handle 4. A negative old handle leaves whatever focus the rebind produced.
        /// isLoading stays true for the whole reload, so gvList_FocusedRowChanged does not run
        /// RefreshDetailGrid for each intermediate focus change, and callers must call
        /// RefreshDetailGrid themselves afterwards.
        /// </summary>
        private void RefreshMainGrid()
        {
            isLoading = true;

            int FocusedRowHandle = wr.FocusedRowHandle;

            ShowLoading(LoadData);

            qs.DataSource = ds.Tables[ow];

            if (FocusedRowHandle > -1)
            {
                if (wr.RowCount > FocusedRowHandle)
                {
                    wr.FocusedRowHandle = FocusedRowHandle;
                }
                else
                {
                    wr.FocusedRowHandle = wr.RowCount - 1;
                }
            }

            isLoading = false;
        }

        private void RefreshDetailGrid()
        {
            // When wr has no focused row, GetFocusedDataRow gives null and the indexer throws, so
            // the procedure runs with an empty full_id instead.
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                full_id = string.Empty;
            }

            int FocusedRowHandle = qj.FocusedRowHandle;

            // The @full_id parameter is added immediately before the Fill that consumes it.
            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 200)).Value = full_id;
            DBRes.Fill(ds, "UPD_AccAccMov_MED", ox, CommandType.StoredProcedure);
            qi.DataSource = ds.Tables[ox];

            // Same focus restore as the master grid: an out-of-range handle falls back to the last
            // row, and nothing is set when the detail is empty.
            if (qj.RowCount > 0)
            {
                if (qj.RowCount > FocusedRowHandle)
                {
                    qj.FocusedRowHandle = FocusedRowHandle;
                }
                else
                {
                    qj.FocusedRowHandle = qj.RowCount - 1;
                }
            }
        }

        /// <summary>
        /// Renames the color columns of qj and yc after the rows of CLO_Tables. First, every column
        /// whose FieldName is longer than nine characters and starts with col_color is hidden. The
        /// length check also skips a column named exactly col_color. Then row i of colors_select
        /// sets the caption of col_color(i+1) and gives it VisibleIndex i, which shows it again.
        /// For example, three rows reveal col_color1 to col_color3 at positions 0 to 2, and
        /// higher-numbered columns stay hidden. Each such column must exist in both views, or the
        /// indexer returns null and the assignment throws.
        /// </summary>
        private void SetColorColumns()
        {
            for (int i = 0; i < qj.Columns.Count; i++)
            {
                if (qj.Columns[i].FieldName.Length > 9)
                {
                    if (qj.Columns[i].FieldName.Substring(0, 9) == "col_color")
                    {
                        qj.Columns[i].Visible = false;
                    }
                }
            }

            for (int i = 0; i < yc.Columns.Count; i++)
            {
                if (yc.Columns[i].FieldName.Length > 9)
                {
                    if (yc.Columns[i].FieldName.Substring(0, 9) == "col_color")
                    {
                        yc.Columns[i].Visible = false;
                    }
                }
            }

            DBRes.Fill(ds, "CLO_Tables", "colors_select");

            // With no color rows, zt and aaa are hidden as well.
            if (ds.Tables["colors_select"].Rows.Count == 0)
            {
                zt.Visible = false;
                aaa.Visible = false;
            }

            for (int i = 0; i < ds.Tables["colors_select"].Rows.Count; i++)
            {
                qj.Columns["col_color" + (i + 1).ToString()].Caption = ds.Tables["colors_select"].Rows[i]["tTable_name"].ToString();
                qj.Columns["col_color" + (i + 1).ToString()].VisibleIndex = i;

                yc.Columns["col_color" + (i + 1).ToString()].Caption = ds.Tables["colors_select"].Rows[i]["tTable_name"].ToString();
                yc.Columns["col_color" + (i + 1).ToString()].VisibleIndex = i;
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Sets the form up before it is shown. It applies permissions, sets default date ranges,
        /// hides cost columns and controls for users without cost rights, and binds the lookup
        /// editors. The grids are not loaded here; PMain_Shown loads them.
        /// </summary>
        private void PMain_Load(object sender, EventArgs e)
        {
            SetPermissionVars();

            // The end date is now. The start date is four months earlier by default, or one month
            // earlier when is_OF_DB is set. If GET_BalanceClosePeriodStartDate returns true in its
            // first cell, the start date becomes six days before the end date and overrides both
            // choices.
            pu.EditValue = DateTime.Now;
            if (DefaultSettings.is_OF_DB == false)
            {
                ps.EditValue = Convert.ToDateTime(pu.EditValue).AddMonths(-4);
            }
            else
            {
                ps.EditValue = Convert.ToDateTime(pu.EditValue).AddMonths(-1);
            }

            DBRes.Fill(ds, "GET_BalanceClosePeriodStartDate", "balanceclose_startdate");
            // Rows[0] is read without a count check, so the procedure must return at least one
            // row.
            if (NULL.Contains(ds.Tables["balanceclose_startdate"].Rows[0][0]) == false)
            {
                if (Convert.ToBoolean(ds.Tables["balanceclose_startdate"].Rows[0][0]) == true)
                {
                    ps.EditValue = Convert.ToDateTime(pu.EditValue).AddDays(-6.0);
                }
            }

            // Each pair of date editors below starts with the same range as ps and pu.
            qc.EditValue = ps.EditValue;
            qe.EditValue = pu.EditValue;

            sk.EditValue = ps.EditValue;
            sm.EditValue = pu.EditValue;

            tb.EditValue = ps.EditValue;
            td.EditValue = pu.EditValue;

            up.EditValue = ps.EditValue;
            ur.EditValue = pu.EditValue;

            vj.EditValue = ps.EditValue;
            vl.EditValue = pu.EditValue;

            // Without cost rights, the price and balance-status columns are hidden in every view
            // that has them, and the cost-related items are disabled.
            if (is_can_see_cost == false) //Дотоод хугацаанд өртгийг харуулахгүй
            {
                wr.Columns["goods_price"].Visible = false;
                wr.Columns["in_balancestatus"].Visible = false;

                wr.Columns["in_purprc_nds_all"].Visible = false;
                wr.Columns["default_price"].Visible = false;

                yc.Columns["wh_default_price_checkavailable"].Visible = false;
                yc.Columns["default_price"].Visible = false;
                yc.Columns["in_balancestatus"].Visible = false;

                rx.Columns["in_purprc_nds_all"].Visible = false;
                rx.Columns["default_price"].Visible = false;
                rx.Columns["in_balancestatus"].Visible = false;

                tj.Columns["wh_default_price_checkavailable"].Visible = false;
                tj.Columns["default_price"].Visible = false;
                tj.Columns["in_balancestatus"].Visible = false;

                tx.Columns["wh_default_price_checkavailable"].Visible = false;
                tx.Columns["default_price"].Visible = false;
                tx.Columns["in_balancestatus"].Visible = false;

                vt.Columns["in_purprc_nds_all"].Visible = false;
                vt.Columns["default_price"].Visible = false;
                vt.Columns["in_balancestatus"].Visible = false;

                zo.Visible = false;
                zr.Visible = false;

                sq.Enabled = false;
                th.Enabled = false;
                ux.Enabled = false;
                vr.Enabled = false;

                rp.Enabled = false;
                rr.Enabled = false;
                rf.Enabled = false;
            }

            if (DefaultSettings.is_OF_DB == false) //Оффлайн DB ба эсэх
            {
                aai.Visible = false;
            }

            //Мөрийн өнгө харуулах хэлбэр
            DBRes.Fill(ds, "color_color_Lookup", pd);
            (we.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables[pd];
            // -1 is set as the initial value of each lookup below.
            we.EditValue = -1;

            (uu.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables[pd];
            uu.EditValue = -1;

            (wg.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables[pd];
            wg.EditValue = -1;

            //Агуулах
            DBRes.Fill(ds, "Warehouse_Lookup", "Warehouse_Table");
            (vb.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables["Warehouse_Table"];
            vb.EditValue = DefaultSettings.active_warehouse_id;
            (vn.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables["Warehouse_Table"];
            vn.EditValue = DefaultSettings.active_warehouse_id;

            //Файлын төрөл
            DBRes.Fill(ds, "BridgeFileTypes_Table", "BridgeFileTypes_Lookup");
            (wi.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables["BridgeFileTypes_Lookup"];
            wi.EditValue = -1;
            (wk.Edit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit).DataSource = ds.Tables["BridgeFileTypes_Lookup"];
            wk.EditValue = -1;

            //Зөвхөн Select хийсэн мөрнөөнөө өгөгдлийг харуулах
            rf.EditValue = rg.Items[1];

            // A caller that passes parameters gets a result array of -1 and false to start with.
            if (paramList != null && paramList.Length != 0)
            {
                resultList = new object[] { -1, false };
            }

            if (DefaultSettings.is_OF_DB == false)
            {
                this.wo.Enabled = false;
                this.aad.Enabled = false;
            }

            isLoading = false;
        }

        /// <summary>
        /// After the form is visible, the master grid is loaded. When paramList[0] carries a
        /// full_id, the date range is first widened to the whole month of that document's cre_date,
        /// so the document falls inside the loaded range, and the grid is then focused on it. For
        /// example, a cre_date anywhere in a 30-day month gives the 1st to the 30th of that month.
        /// Without such a parameter, or when the document is not found, the grid is loaded with the
        /// default range from PMain_Load. Color columns, the detail grid and the button states
        /// follow, in that order.
        /// </summary>
        private void PMain_Shown(object sender, EventArgs e)
        {
            bool is_focused = false;
            if (paramList != null)
            {
                if (paramList.Length != 0)
                {
                    if (NULL.Contains(paramList[0]) == false)
                    {
                        string full_id = paramList[0].ToString();

                        DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 200)).Value = full_id;
                        // The balanceclose_startdate table name is reused here to hold the
                        // cre_date query result.
                        DBRes.Fill(ds, "SELECT AccAccMov.cre_date FROM dbo.AccAccMov_tbl AS AccAccMov WHERE(AccAccMov.full_id = @full_id)", "balanceclose_startdate", CommandType.Text);
                        if (ds.Tables["balanceclose_startdate"].Rows.Count > 0)
                        {
                            DateTime StartDate = Convert.ToDateTime(ds.Tables["balanceclose_startdate"].Rows[0]["cre_date"]);

                            pu.EditValue = new DateTime(StartDate.Year, StartDate.Month, DateTime.DaysInMonth(StartDate.Year, StartDate.Month));
                            ps.EditValue = new DateTime(StartDate.Year, StartDate.Month, 1);
                        }

                        RefreshMainGrid();
                        // The focus call follows RefreshMainGrid because it searches the freshly
                        // loaded ow table for the full_id.
                        SetFocusNewRow_OnGrid(wr, ds.Tables[ow], full_id, "full_id", true);

                        is_focused = true;
                    }
                }
            }

            if (is_focused == false)
            {
                RefreshMainGrid();
            }

            SetColorColumns();
            RefreshDetailGrid();
            SetButtonsState();
        }

        private void PMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void gvList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Ignores double-clicks that _MouseCheck rejects for wr, and otherwise opens the
            // focused row for editing.
            if (PluginInterface._static._MouseCheck(e, wr) == false)
            {
                return;
            }

            btnEdit_ItemClick(null, null);
        }

        private void gvList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skipped while RefreshMainGrid rebinds, which then refreshes the detail once through
            // its caller.
            if (isLoading == true)
            {
                return;
            }

            RefreshDetailGrid();

            SetButtonsState();
        }

        /// <summary>
        /// Opens the Manage dialog for a new document with the form's rights and the current rf
        /// column setting. If it changed the database, the grid is reloaded and focused on the
        /// full_id the dialog exposes afterwards. The dialog is disposed after it closes.
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Manage manage = new Manage();
                
            manage.isBatlah = base.isBatlah;
            manage.isEditable = base.isEditable;
            manage.isDeletable = base.isEditable;
            manage.is_can_see_cost = base.is_can_see_cost;
            manage.Conn = base.Conn;

            manage.btiShowCols.EditValue = rf.EditValue;
            
            manage.ShowDialog();
            if (manage.IsDBChanged == true)
            {
                IsDBChanged = true;
                RefreshMainGrid();
                SetFocusNewRow_OnGrid(wr, ds.Tables[ow], manage.full_id, "full_id", true);
                RefreshDetailGrid();
                SetButtonsState();
            }
            manage.Dispose();
        }

        /// <summary>
        /// Edits the focused document. It returns without action when there is no focused row or
        /// when CreatedUserID is null, because Convert.ToInt32 throws on DBNull.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            int CreatedUserID = -1;
            try
            {
                CreatedUserID = Convert.ToInt32(wr.GetFocusedDataRow()["CreatedUserID"]);
            }
            catch
            {
                return;
            }

            bool is_opened = false;
            // A non-empty th_doc_num is stored in the local is_opened flag and makes the dialog
            // read-only and not deletable.
            if (wr.GetFocusedDataRow()["th_doc_num"].ToString().Length > 0)
            {
                is_opened = true;
            }

            Manage manage = new Manage();
            manage.full_id = full_id;
            manage.Conn = base.Conn;
            manage.isBatlah = base.isBatlah;
            manage.isEditable = base.isEditable && !is_opened;
            manage.isDeletable = base.isEditable && !is_opened;
            manage.is_can_see_cost = base.is_can_see_cost;

            manage.btiShowCols.EditValue = rf.EditValue;
            manage.CreatedUserID = CreatedUserID;
            manage.ShowDialog();

            if (manage.IsDBChanged == true)
            {
                IsDBChanged = true;
                RefreshMainGrid();
                RefreshDetailGrid();
                SetButtonsState();
            }
            manage.Dispose();
        }

        /// <summary>
        /// Deletes the focused document after a creator check, a check against AccAccMov_tbl, and a
        /// Yes/No confirmation. A user without is_can_repair_others can only delete documents whose
        /// CreatedUserID equals UserID.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            int CreatedUserID = -1;
            try
            {
                CreatedUserID = Convert.ToInt32(wr.GetFocusedDataRow()["CreatedUserID"]);
            }
            catch
            {
                return;
            }

            if (is_can_repair_others == false && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Та өөр хэрэглэгчийн баримтыг засварлах эрхгүй байна.\r\nЭсвэл засварлахыг хүсвэл 1-ш байр 330 тоот компьютер дээрээс засаж өгөөрэй.");
                return;
            }

            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 200)).Value = full_id;
            DBRes.Fill(ds, "SELECT AccAccMov.is_opened FROM dbo.AccAccMov_tbl AS AccAccMov WHERE(AccAccMov.full_id = @full_id AND (AccAccMov.is_opened IS NULL OR AccAccMov.is_opened = 'false'))", "balanceclose_startdate", CommandType.Text);
            // The delete stops here with a message whenever the is_opened query returns any row.
            if (ds.Tables["balanceclose_startdate"].Rows.Count > 0)
            {
                SetOrShowErrMsg("Хаагдсан баримт учир засах боломжгүй.\r\nХаасан талбарыг засаж тайлбарыг оруулснаар засах боломжтой");
                return;
            }

            if (MessageBox.Show("Тухайн сонгогдсон баримтыг устгах гэж байна", "Лавлах", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            SqlCommand com = new SqlCommand("DELETE FROM dbo.AccAccMov_tbl WHERE(full_id = @full_id)", Conn);
            com.Parameters.AddWithValue("@user_id", UserID);
            com.Parameters.Add("@full_id", SqlDbType.NVarChar, 200).Value = full_id;
            // Only SqlException is caught; the command is disposed and the server message is
            // shown, and the grids are not refreshed.
            try
            {
                com.ExecuteNonQuery();
            }
            catch(SqlException E)
            {
                com.Dispose();
                SetOrShowErrMsg("ALter procedure: ДАТАБААЗ дээр анализ хийлгэх\r\n" + E.Message);
                return;
            }
            com.Dispose();

            IsDBChanged = true;
            RefreshMainGrid();
            RefreshDetailGrid();
            SetButtonsState();
        }

        /// <summary>
        /// Lets the user pick an order in FChooseOrder, then runs the Sto_Expense_Bartaa_Dugnee.dll
        /// module with the order id, UserID and true. A cancelled picker returns at once. A null
        /// resultList shows an error. When resultList[1] is true, the grid is reloaded and focused
        /// on resultList[0] as out_doc_id if it is positive. The detail and buttons refresh
        /// whenever resultList has at least two entries.
        /// </summary>
        private void btnAddFromOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            int order_id = -1;

            FChooseOrder fChO = new FChooseOrder();
            fChO.Conn = Conn;
            if (fChO.ShowDialog() == DialogResult.OK)
            {
                order_id = fChO.choosed_order_id;

                fChO.Dispose();
            }
            else {
                fChO.Dispose();
                return; 
            }

            // This local paramList hides the form's own paramList field and only feeds the called
            // module.
            object[] paramList = new object[] {order_id, UserID, true };

            FormPlugin fPlugin = PluginInterface.FormPlugin.ShowModule("Sto_Expense_Bartaa_Dugnee.dll", paramList);

            object[] resultList = fPlugin.resultList;
            if (resultList == null)
            {
                SetOrShowErrMsg("Програм засварын үйлдвэр дээр хамаарал үүссэн.\r\nТа заавал нэг бүрдэл суулгана.");
                return;
            }
            
            if (resultList.Length > 1)
            {
                if (NULL.Contains(resultList[1]) == false)
                {
                    bool is_Accepted_or_Ignored = Convert.ToBoolean(resultList[1]);
                    if (is_Accepted_or_Ignored == true)
                    {
                        RefreshMainGrid();

                        if (NULL.Contains(resultList[0]) == false)
                        {
                            int out_doc_id = Convert.ToInt32(resultList[0]);
                            if (out_doc_id > 0)
                            {
                                SetFocusNewRow_OnGrid(wr, ds.Tables[ow], out_doc_id, "out_doc_id");
                            }
                        }
                    }
                }

                RefreshDetailGrid();
                SetButtonsState();
            }
        }

        /// <summary>
        /// Context-menu items reuse the toolbar handlers with null arguments, which those handlers
        /// do not read.
        /// </summary>
        private void menuEdit_Click(object sender, EventArgs e)
        {
            btnEdit_ItemClick(null, null);
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            btnDelete_ItemClick(null, null);
        }

        /// <summary>
        /// Each print handler reads the focused full_id, returns quietly when no row is focused,
        /// and passes the id to its own report class through ShowPrint.
        /// </summary>
        private void menuPrintByCost_Click(object sender, EventArgs e)
        {
            //Баримтны мэдээллийг үүсгэх
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            repBarimtByCost fm = new repBarimtByCost();
            fm.full_id = full_id;
            ShowPrint(fm);
        }

        private void menuPrintBySalePrice_Click(object sender, EventArgs e)
        {
            //Баримтны мэдээллийг үүсгэх
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            repBarimtBySalePrice fm = new repBarimtBySalePrice();
            fm.full_id = full_id;
            ShowPrint(fm);
        }

        private void menuPrintByFull_Click(object sender, EventArgs e)
        {
            //Баримтны мэдээллийг үүсгэх
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            repBarimtByFull fm = new repBarimtByFull();
            fm.full_id = full_id;
            ShowPrint(fm);
        }

        private void menuPrintWide_Click(object sender, EventArgs e) //Том баримт (А4 А5 өргөнөөрөө хэвлэх)
        {
            //Баримтны мэдээллийг үүсгэх
            string full_id = string.Empty;
            try
            {
                full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            repBarimtBySalePrice_Wide fm = new repBarimtBySalePrice_Wide();
            fm.full_id = full_id;
            ShowPrint(fm);
        }

        /// <summary>
        /// Shows the accompanying items of the focused document. The FChooseAccMove dataset is
        /// filled with get_AccMove_accompany before the dialog opens, so the dialog starts with its
        /// data already in place. A database change reported by the dialog triggers the usual
        /// three-step refresh.
        /// </summary>
        private void menuAccompany_Click(object sender, EventArgs e) //Дагалдах бараанууд (АМ-ны)
        {
            string choosed_full_id = string.Empty;
            try
            {
                choosed_full_id = wr.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }

            FChooseAccMove fm = new FChooseAccMove();
            
            //Дагалдах барааг авахад хэрэглэгдэх select
            DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 50)).Value = choosed_full_id;
            DBRes.Fill(fm.ds, "get_AccMove_accompany", fm.tTable);
            
            fm.Conn = Conn;
            fm.isEditable = base.isEditable;
            fm.Text = "Дагалдах барааны мэдээлэл";
            
            fm.ShowDialog();
            if (fm.IsDBChanged == true)
            {
                IsDBChanged = true;
                RefreshMainGrid();
                RefreshDetailGrid();
                SetButtonsState();
            }
            fm.Dispose();
        }

        #endregion
    }
}
