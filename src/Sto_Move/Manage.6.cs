/*
 * A partial WinForms plugin form that shows one document's lines in a banded DevExpress grid and
 * switches its toolbar and editors between two states. Manage_CustomInitialize runs first: it
 * records the current time and takes full_id from the first plugin parameter. LoadTable then fills
 * the shared DataSet through a stored procedure, binds the grid to the tMainTable table and
 * refreshes the amount total. The is_confirmed setter toggles two opposite groups of controls, and
 * only when full_id is set. getActionStatus hides a family of prefixed columns, then re-shows and
 * captions one column per row of a lookup table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Linq;



using PluginInterface;


namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        private bool isDataChanged;
        /// <summary>
        /// Set once in Manage_CustomInitialize and sent as the date parameter only when
        /// LoadTableData runs with no full_id.
        /// </summary>
        private DateTime currentDate;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl btnCaption;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnShowUnlockManage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnShowUnlockPostfix;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private System.Windows.Forms.ContextMenuStrip cmsGridLines;
        private System.Windows.Forms.ToolStripMenuItem tsmiGridLines1;
        private System.Windows.Forms.ToolStripMenuItem tsmiGridLines2;
        public DevExpress.XtraGrid.GridControl gcGridLines;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        public PluginInterface._btnEdit bteToWH;
        public DevExpress.XtraBars.BarEditItem btiShowCols;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit beiSummAmount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteEx;
        public DevExpress.XtraEditors.DateEdit deDate;
        public DevExpress.XtraEditors.CheckEdit chHasVAT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private PluginInterface._btnEdit bteManager;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private PluginInterface._btnEdit bteRespons;
        private DevExpress.XtraEditors.SimpleButton btnAddGridLine;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.DateEdit deDateEndAU;
        private DevExpress.XtraEditors.SimpleButton btnRoundRows;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnRecalc;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEditCost;
        private DevExpress.XtraEditors.CalcEdit calcEditVAT;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTranDetails;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnImportFromExcel;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

        public Manage()
        {
            // Must come first: the image assignment below needs btnImportFromExcel, which is
            // created here.
            InitializeComponent();
            
            // This is a static DevExpress setting, so it turns off cross-thread detection for
            // every grid data controller in the process, not only this form's grid.
            CurrencyDataController.DisableThreadingProblemsDetection = true;

            btnImportFromExcel.Image = (Image)_static.rm.GetObject(r.bz(-382235668));
        }

        /// <summary>
        /// Backing field for is_confirmed; read it through the property, because the setter can
        /// reset it to false.
        /// </summary>
        private bool isConfirmed = false;
        /// <summary>
        /// Setting true while full_id is empty stores false and returns without touching any
        /// control. Setting false while full_id is empty stores false and also leaves the controls
        /// as they were. Otherwise the two branches are mirror images: whatever one enables, the
        /// other disables.
        /// </summary>
        public bool is_confirmed {
            get { return isConfirmed; }
            set
            {
                isConfirmed = value;
                if (isConfirmed)
                {
                    if (full_id == string.Empty)
                    {
                        isConfirmed = false;
                        return;
                    }
                    btnConfirm.Text = r.bz(-382235650); 
                    btnConfirm.Image = (System.Drawing.Image)_static.rm.GetObject(r.bz(-382235699));

                    btnCaption.Text = r.bz(-382235870);
                    btnShowUnlockManage.Enabled = false;
                    btnShowUnlockPostfix.Enabled = false;
                    tsmiGridLines2.Enabled = false;
                    btnDelete.Enabled = false;
                    bbiDeleteEx.Enabled = false;

                    // Even in the confirmed state these buttons need both flags. For example,
                    // isEditable true and isAvailable false leaves Add, Round, Recalc, Post and
                    // Refresh all disabled. The non-short-circuit & gives the same result here as
                    // && because both operands are plain bools.
                    btnAddGridLine.Enabled = isEditable & isAvailable;
                    btnRoundRows.Enabled = isEditable & isAvailable;
                    btnRecalc.Enabled = isEditable & isAvailable;

                    btnPost.Enabled = isEditable & isAvailable;
                    btnRefresh.Enabled = isEditable & isAvailable;

                    // Cost and VAT become fixed once confirmed, whatever the edit flags are.
                    calcEditCost.Properties.ReadOnly = true;
                    calcEditVAT.Properties.ReadOnly = true;
                }
                else
                {
                    if (full_id == string.Empty) return;
                    btnConfirm.Text = r.bz(-382235903);
                    btnConfirm.Image = (System.Drawing.Image)_static.rm.GetObject(r.bz(-382235884));

                    btnCaption.Text = r.bz(-382235802);
                    // The unlock, delete and second grid-menu items follow the edit flags only in
                    // the unconfirmed state.
                    btnShowUnlockManage.Enabled = isEditable & isAvailable;
                    btnShowUnlockPostfix.Enabled = isEditable & isAvailable;
                    tsmiGridLines2.Enabled = isEditable & isAvailable;
                    btnDelete.Enabled = isEditable & isAvailable;
                    bbiDeleteEx.Enabled = isEditable & isAvailable;

                    btnAddGridLine.Enabled = false;
                    btnRoundRows.Enabled = false;
                    btnRecalc.Enabled = false;

                    btnPost.Enabled = false;
                    btnRefresh.Enabled = false;

                    // The negation of the same condition, so cost and VAT are writable only when
                    // the document is unconfirmed, editable and available.
                    calcEditCost.Properties.ReadOnly = !(isEditable & isAvailable);
                    calcEditVAT.Properties.ReadOnly = !(isEditable & isAvailable);
                }
              
            }
        }
        /// <summary>
        /// Shared by LoadTableData and getActionStatus, which fill separate named tables into it.
        /// The grid stays bound to the tMainTable table, so a refill updates that table in place.
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// An empty value means no existing record. It selects the parameter set in LoadTableData
        /// and blocks both branches of the is_confirmed setter.
        /// </summary>
        public string full_id = string.Empty;
        public string tMainTable = r.bz(-382222938);
        private bool isAvailable = true;
        private bool isAvail_and_Editable = true;
        public int CreatedUserID = -1;
        public decimal __rate = 1;
        private int selectedIndex = -1;
        private string selectedKey = string.Empty;
        private bool allowFirstOption = true;
        private bool allowSecondOption = true;
        
        /// <summary>
        /// Runs for each drawn cell and paints the cells in the grid's own selection blue on white,
        /// whatever the focused-row styling would show.
        /// </summary>
        private void gvGridLines_CellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((sender as GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Builds clipboard text from the grid's cell selection, using display text so formatted
        /// values are copied as shown. Cells within a row are joined by cellsBound and rows by
        /// rowsBound. For two selected rows holding cells A, B and C, the result is A, cellsBound,
        /// B, rowsBound, C. With no selection the result is an empty string.
        /// </summary>
        private string copyGrid(GridView e)
        {
            string row; int rowHandle;
            string cell;
            int SelectedRow;

            string cellsBound = r.bz(-382235779);
            string rowsBound = r.bz(-382235835);

            row = string.Empty;

            for (rowHandle = 0; rowHandle < e.SelectedRowsCount; rowHandle++)
            {
                // The loop counter rowHandle is only a position in the selection array;
                // SelectedRow holds the real grid row handle that is passed to the cell calls.
                SelectedRow = e.GetSelectedRows()[rowHandle];
                cell = string.Empty;
                GridColumn[] cols = e.GetSelectedCells(SelectedRow);
                foreach (GridColumn col in cols)
                {
                    // The cell separator goes before every cell but the first, even after cells
                    // that display as empty text.
                    cell += (col != cols[0] ? cellsBound : string.Empty) + e.GetRowCellDisplayText(SelectedRow, col);
                }
                // Rows are joined in the order GetSelectedRows returns them, with no separator
                // after the last row.
                row += (rowHandle > 0 ? rowsBound : string.Empty) + cell;
            }
            return row;
        }

        private void gvGridLines_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Control)
            {
                // Ctrl+C and Ctrl+Insert are taken over only while no cell editor is open, so
                // copying inside an editor still works normally. Setting Handled stops the grid's
                // built-in copy from also running.
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(copyGrid(view));
                        e.Handled = true;
                    }
                }
            }
            // Enter runs the refresh handler whether or not a modifier is held or an editor is
            // open, and passes null for both sender and event arguments.
            if (e.KeyCode == Keys.Return)
            {
                btnRefresh_ItemClick(null, null);
            }

        }


        private void deDate_EditValueChanged()
        {
            this.TopMost = false;
        }

        /// <summary>
        /// Public entry point for reloading, so callers outside the form do not reach the private
        /// loader directly.
        /// </summary>
        public void LoadTable()
        {
            LoadTableData();
        }

        /// <summary>
        /// Saves the focused row handle, registers stored-procedure parameters with DBRes, fills
        /// the main table and restores focus. It then reads the amount total from the grid's column
        /// summary. Unless isLoading is set, it runs the rounding handler after every reload.
        /// </summary>
        private void LoadTableData()
        {
            int s = gvGridLines.FocusedRowHandle;
            // With no full_id the identifier parameter is sent as DBNull, together with the start
            // date, the current user and the id chosen in bteToWH. With a full_id, only the
            // identifier is sent.
            if (full_id == string.Empty)
            {
                SqlParameter p0 = DBRes.AddParam(new SqlParameter(r.bz(-382229367), SqlDbType.NVarChar, 200));
                p0.Value = DBNull.Value;

                SqlParameter p1 = DBRes.AddParam(new SqlParameter(r.bz(-382229352), SqlDbType.DateTime));
                p1.Value = currentDate;

                SqlParameter p2 = DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int));
                p2.Value = UserID;

                SqlParameter p6 = DBRes.AddParam(new SqlParameter(r.bz(-382235822), SqlDbType.Int));
                p6.Value = bteToWH._choosed_id;
            }
            else
            {
                SqlParameter p0 = DBRes.AddParam(new SqlParameter(r.bz(-382229367), SqlDbType.NVarChar, 200));
                p0.Value = full_id;
            }
            DBRes.Fill(ds, r.bz(-382235995), tMainTable, CommandType.StoredProcedure);
            gcGridLines.DataSource = ds.Tables[tMainTable];
            // Focus is restored only when a row was focused before the reload. If the old handle
            // is past the end it is clamped to the last row: for example, handle 5 with 3 rows
            // loaded focuses handle 2.
            if(s > -1)
            {
                if (gvGridLines.RowCount > s){gvGridLines.FocusedRowHandle = s;}
                else{ gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;}
            }
            // Convert.ToDecimal turns a null summary value into 0, so an empty table shows a zero
            // total.
            beiSummAmount.Value = Convert.ToDecimal(gvGridLines.Columns[r.bz(-382236030)].SummaryItem.SummaryValue);
            
            if (!isLoading)
                btnRoundRows_ItemClick(null, null);
        }

        /// <summary>
        /// First hides every column whose field name is longer than 9 characters and begins with
        /// the 9-character prefix; a name equal to the prefix alone stays visible. It then loads
        /// the lookup table. An empty table hides the gbTranDetails band. Otherwise row i captions
        /// the column named prefix plus (i+1) and places it at VisibleIndex i, which shows it
        /// again. For example, 3 rows re-show prefix1, prefix2 and prefix3 at indices 0 to 2. A
        /// column must exist for each lookup row.
        /// </summary>
        private void getActionStatus()
        {
            for (int i = 0; i < gvGridLines.Columns.Count; i++)
            {
                if(gvGridLines.Columns[i].FieldName.Length > 9)
                    if (gvGridLines.Columns[i].FieldName.Substring(0, 9) == r.bz(-382236016)) gvGridLines.Columns[i].Visible = false;
            }

            DBRes.Fill(ds, r.bz(-382235936), r.bz(-382236142));
            if(ds.Tables[r.bz(-382236142)].Rows.Count==0) gbTranDetails.Visible = false;
            for (int i = 0; i < ds.Tables[r.bz(-382236142)].Rows.Count; i++)
            {
                gvGridLines.Columns[r.bz(-382236016) + (i+1).ToString()].Caption = ds.Tables[r.bz(-382236142)].Rows[i][r.bz(-382223895)].ToString();
                gvGridLines.Columns[r.bz(-382236016) + (i+1).ToString()].VisibleIndex = i;
            }
        }

        /// <summary>
        /// Sets currentDate before any load so that a new record's query has a date. Only when
        /// parameters were passed does it set the default resultList, apply permissions and take
        /// full_id from the first parameter.
        /// </summary>
        private void Manage_CustomInitialize(object sender, EventArgs e)
        {         
            currentDate = DateTime.Now;
            if (paramList != null && paramList.Length > 0)
            {
                resultList = new object[] {
                    -1,
                    false
                };
                this.SetPermissionVars();
                // A first parameter found in NULL leaves full_id empty, so the form takes the
                // no-id path in LoadTableData and in the is_confirmed setter.
                if (!NULL.Contains(paramList[0])) full_id = this.paramList[0].ToString();
            }
        }
    }
}
