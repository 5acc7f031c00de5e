/*
 * A form plugin that shows the lines of one stock movement document in a banded grid, along with
 * its totals and its approval state. OnFormLoad records the current time and takes the document id
 * from the first plugin parameter. An empty full_id means a new document. ReloadGridLines then
 * calls the pcShowWaybillNew stored procedure, passing either that id or the defaults for a new
 * document. It binds the result to the grid and copies the grid's Tot_Amount summary into
 * TotalAmount. The is_confirmed setter switches the buttons and editors between approved and
 * unapproved modes. The grid handlers color selected cells, copy them to the clipboard and open a
 * line for editing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PluginInterface;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        #region Controls
        private IContainer components;
        private PanelControl actionPanel;
        private SimpleButton cancelButton;
        private SimpleButton ImportButton;
        private LabelControl statusLabel;
        private LabelControl captionLabel;
        private MemoEdit MemoText;
        private LabelControl hintLabel;
        private BarDockControl barDockTop;
        private BarDockControl barDockBottom;
        private BarDockControl barDockLeft;
        private BarManager barManager;
        private Bar toolBar;
        private BarButtonItem PrintBySalePriceItem;
        private BarButtonItem BtnEditLine;
        private BarButtonItem PrintByCostItem;
        private LabelControl periodLabel;
        private LabelControl valueLabel;
        private SimpleButton DownloadButton;
        private GroupControl detailsGroup;
        private BarDockControl barDockRight;
        private LabelControl dateLabel;
        private TextEdit searchEdit;
        private BandedGridColumn colLineNo;
        private BandedGridColumn colItemCode;
        private BandedGridColumn colDescription;
        private BandedGridColumn colQuantity;
        private BandedGridColumn colUnitPrice;
        private BandedGridColumn colAmount;
        private BandedGridColumn colVatRate;
        private BandedGridColumn colVatAmount;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem ImportMenuItem;
        public GridControl gcGridLines;
        public BandedGridView gvGridLines;
        private BandedGridColumn colSelect;
        private BandedGridColumn colDate;
        private BandedGridColumn colWarehouse;
        private BandedGridColumn colQty;
        private BandedGridColumn colNote;
        private LookUpEdit LookUpPartner;
        public _btnEdit ToWarehouseEdit;
        public BarEditItem btiShowCols;
        public RepositoryItemComboBox repositoryItemComboBox1;
        private LabelControl totalLabel;
        private CalcEdit TotalAmount;
        private LabelControl subtotalLabel;
        private CalcEdit PaidAmount;
        private LabelControl vatLabel;
        private CalcEdit UnpaidAmount;
        private LabelControl grandTotalLabel;
        private CalcEdit ExtraCost;
        private BandedGridColumn colCount;
        private BandedGridColumn colPrice;
        private BandedGridColumn colTotal;
        private BarButtonItem refreshItem;
        private BarButtonItem PrintByFullItem;
        public DateEdit deDate;
        public CheckEdit chHasVAT;
        private BarButtonItem exportItem;
        private BandedGridColumn colRowNote;
        private BandedGridColumn colSource;
        private DropDownButton optionsDropDown;
        private PopupMenu actionsPopupMenu;
        private BarButtonItem moveItem;
        private BarButtonItem copyItem;
        private BarButtonItem pasteItem;
        private BandedGridColumn colLotNo;
        private BandedGridColumn colExpiry;
        private BandedGridColumn colLocation;
        private BandedGridColumn colBarcode;
        private BandedGridColumn colWeight;
        private BandedGridColumn colVolume;
        private BandedGridColumn colCost;
        private BandedGridColumn colTax;
        private BandedGridColumn colNetValue;
        private BandedGridColumn colGrossValue;
        private LabelControl customerLabel;
        private _btnEdit BteContract;
        private LabelControl supplierLabel;
        private _btnEdit BteSaleOrder;
        private SimpleButton selectButton;
        private LabelControl dateEndLabel;
        public DateEdit deDateEndAU;
        private SimpleButton addLineButton;
        private SimpleButton removeLineButton;
        private SimpleButton moveLineButton;
        private LabelControl noteLabel;
        private CalcEdit DiscountAmount;
        private CalcEdit DiscountPercent;
        private LabelControl grossLabel;
        private BandedGridColumn colRemarks;
        private GridBand bandGeneral;
        private GridBand bandQuantities;
        private GridBand ExtraColumnBand;
        private GridBand bandTaxes;
        private GridBand bandTotals;
        private GridBand bandDetails;
        private GridBand bandNotes;
        private GridBand bandStock;
        private LabelControl searchLabel;
        private TextEdit InvoiceNumber;
        private SimpleButton searchButton;
        private CheckEdit IsFixedPrice;
        private SimpleButton exportButton;
        private BarButtonItem saveItem;
        private BarButtonItem closeItem;
        #endregion
        #region Vars
        /// <summary>
        /// Holds the document lines in the table named by tMainTable, and the column captions table
        /// that ConfigureColumns fills.
        /// </summary>
        public DataSet LinesDataSet = new DataSet();
        /// <summary>
        /// Document id; empty means the document is new and not yet saved. OnFormLoad sets it, and
        /// is_confirmed and ReloadGridLines branch on it.
        /// </summary>
        public string full_id = string.Empty;
        public string tMainTable = "Sto_Move";
        private bool isDirty;
        private bool confirmed;
        /// <summary>
        /// Approval flag that also drives the UI; setting it swaps which actions are available, so
        /// assign it only after full_id is known.
        /// </summary>
        public bool is_confirmed
        {
            get
            {
                return confirmed;
            }
            set
            {
                confirmed = value;
                // Approving a document that has no id is refused: the flag falls back to false and
                // no control is touched.
                if (confirmed)
                {
                    if (full_id == string.Empty)
                    {
                        confirmed = false;
                        return;
                    }
                    // Approved mode: the main button now offers to cancel approval. Printing and
                    // import are disabled, the line-editing buttons follow isEditable and
                    // CanEditConfirmed, discounts become read-only and saving is off.
                    DownloadButton.Text = "Отменить утверждение";
                    DownloadButton.Image = (Image)_static.rm.GetObject("arrow_undo.png");
                    statusLabel.Text = "Утверждено";

                    PrintBySalePriceItem.Enabled = false;
                    PrintByCostItem.Enabled = false;
                    ImportMenuItem.Enabled = false;
                    ImportButton.Enabled = false;
                    PrintByFullItem.Enabled = false;

                    selectButton.Enabled = isEditable & CanEditConfirmed;
                    addLineButton.Enabled = isEditable & CanEditConfirmed;
                    moveLineButton.Enabled = isEditable & CanEditConfirmed;
                    removeLineButton.Enabled = isEditable & CanEditConfirmed;
                    exportButton.Enabled = isEditable & CanEditConfirmed;
                    DiscountAmount.Properties.ReadOnly = true;
                    DiscountPercent.Properties.ReadOnly = true;

                    saveItem.Enabled = false;
                    return;
                }
                // Clearing the flag on a new document leaves the controls in their current state.
                if (full_id == string.Empty)
                {
                    return;
                }
                DownloadButton.Text = "Утвердить";
                DownloadButton.Image = (Image)_static.rm.GetObject("arrow_redo.png");
                statusLabel.Text = "Не утверждено";

                // Unapproved mode mirrors the approved one. Printing, import and saving follow
                // isEditable and CanEditConfirmed, while the line buttons are disabled.
                PrintBySalePriceItem.Enabled = isEditable & CanEditConfirmed;
                PrintByCostItem.Enabled = isEditable & CanEditConfirmed;
                ImportMenuItem.Enabled = isEditable & CanEditConfirmed;
                ImportButton.Enabled = isEditable & CanEditConfirmed;
                PrintByFullItem.Enabled = isEditable & CanEditConfirmed;

                selectButton.Enabled = false;
                addLineButton.Enabled = false;
                moveLineButton.Enabled = false;
                removeLineButton.Enabled = false;
                exportButton.Enabled = false;
                // Discounts are editable only when both isEditable and CanEditConfirmed are true.
                DiscountAmount.Properties.ReadOnly = !(isEditable & CanEditConfirmed);
                DiscountPercent.Properties.ReadOnly = !(isEditable & CanEditConfirmed);

                saveItem.Enabled = isEditable & CanEditConfirmed;
            }
        }
        public int CreatedUserID = -1;
        public decimal __rate = 1;
        int ParentId = -1; string ReferenceNo = string.Empty, InvoiceImageName = string.Empty;
        DateTime SystemDate = new DateTime();
        bool CanEditConfirmed = true;
        bool CanDownload = true;
        bool IsSyncingPercent = true;
        bool IsSyncingAmount = true;
        #endregion
        #region Functions
        public Manage()
        {
            InitializeComponent();
            // This is a static DevExpress setting, so it applies to every data controller in the
            // process, not only this form's grid.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

            searchButton.Image = (Image)_static.rm.GetObject("arrow_refresh_small.png");

            saveItem.Glyph = (Image)_static.rm.GetObject("arrow_refresh.png");
            closeItem.Glyph = (Image)_static.rm.GetObject("arrow_refresh.png");
        }
        /// <summary>
        /// Cell-style handler that draws every selected cell as white text on blue, so a multi-cell
        /// selection stays visible.
        /// </summary>
        private void ColorSelectedCells(object sender, RowCellStyleEventArgs e)
        {
            if ((sender as GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Builds clipboard text from the selected cells, using their display text. Cells in a row
        /// are joined with cellSeparator and rows with rowSeparator. For example, rows with cells
        /// A, B and C, D give A, sep, B, rowsep, C, sep, D.
        /// </summary>
        private string GetSelectedCellsText(GridView view)
        {
            string cellSeparator = LocalStrings.cn(-1795560221);
            string rowSeparator = LocalStrings.cn(-1795560213);
            string result = string.Empty;
            for (int i = 0; i < view.SelectedRowsCount; i++)
            {
                int rowHandle = view.GetSelectedRows()[i];
                string rowText = string.Empty;
                GridColumn[] columns = view.GetSelectedCells(rowHandle);
                foreach (GridColumn column in columns)
                {
                    // The separator goes before every cell except the first in the row, so no row
                    // starts or ends with a separator.
                    rowText = rowText + (column != columns[0] ? cellSeparator : string.Empty) + view.GetRowCellDisplayText(rowHandle, column);
                }
                result = result + (i > 0 ? rowSeparator : string.Empty) + rowText;
            }
            return result;
        }
        /// <summary>
        /// Ctrl+C and Ctrl+Insert copy the selection only while no cell editor is open. Otherwise
        /// the key is left for the editor. Enter, with or without Ctrl, opens the focused line
        /// through EditLine.
        /// </summary>
        void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(GetSelectedCellsText(view));
                        e.Handled = true;
                        return;
                    }
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                EditLine(null, null);
            }
        }
        private void ClearTopMost()
        {
            TopMost = false;
        }
        /// <summary>
        /// Public entry point that other code can call to refresh the lines.
        /// </summary>
        public void LoadTable()
        {
            ReloadGridLines();
        }
        /// <summary>
        /// Reloads the lines and tries to keep the focused row. For example, if row 5 had focus and
        /// the reload returns 4 rows, focus moves to row 3.
        /// </summary>
        private void ReloadGridLines()
        {
            int RowIndex = gvGridLines.FocusedRowHandle;
            if (full_id == string.Empty)
            {
                // A new document has no id, so the procedure gets DBNull plus the creation time,
                // the user and the warehouse chosen in ToWarehouseEdit, passed as @From_Sclad_ID.
                // These parameters are added to DBRes before the Fill call that runs the
                // procedure.
                DBRes.AddParam(new SqlParameter("@Document_ID", SqlDbType.NVarChar, 200)).Value = DBNull.Value;
                DBRes.AddParam(new SqlParameter("@SQL_Date", SqlDbType.DateTime)).Value = SystemDate;
                DBRes.AddParam(new SqlParameter("@User_Created_ID", SqlDbType.Int)).Value = UserID;
                DBRes.AddParam(new SqlParameter("@From_Sclad_ID", SqlDbType.Int)).Value = ToWarehouseEdit._choosed_id;
            }
            else
            {
                // An existing document is looked up by its id alone.
                DBRes.AddParam(new SqlParameter("@Document_ID", SqlDbType.NVarChar, 200)).Value = full_id;
            }
            DBRes.Fill(LinesDataSet, "pcShowWaybillNew", tMainTable, CommandType.StoredProcedure);
            gcGridLines.DataSource = LinesDataSet.Tables[tMainTable];

            if (RowIndex > -1)
            {
                if (gvGridLines.RowCount > RowIndex)
                {
                    gvGridLines.FocusedRowHandle = RowIndex;
                }
                else //последняя строка была удалена
                {
                    gvGridLines.FocusedRowHandle = gvGridLines.RowCount - 1;
                }
            }
            // The grid's Tot_Amount column must exist and have a summary item, or this line fails.
            TotalAmount.Value = Convert.ToDecimal(gvGridLines.Columns["Tot_Amount"].SummaryItem.SummaryValue);

            // While isLoading is set, the dependent amounts are not recalculated through
            // OnAmountChanged.
            if (!isLoading)
            {
                OnAmountChanged(null, null);
            }
        }
        /// <summary>
        /// First hides every column whose field name is longer than nine characters and whose first
        /// nine characters equal columnPrefix. It then shows one such column for each row of the
        /// captions table.
        /// </summary>
        private void ConfigureColumns()
        {
            string columnPrefix = LocalStrings.cn(-1795581019);
            string captionsTable = LocalStrings.cn(-1795581401);
            for (int i = 0; i < gvGridLines.Columns.Count; i++)
            {
                if (gvGridLines.Columns[i].FieldName.Length > 9 && gvGridLines.Columns[i].FieldName.Substring(0, 9) == columnPrefix)
                {
                    gvGridLines.Columns[i].Visible = false;
                }
            }
            DBRes.Fill(LinesDataSet, LocalStrings.cn(-1795581355), captionsTable);
            // With no caption rows, none of the prefixed columns is shown, so the notes band is
            // hidden entirely.
            if (LinesDataSet.Tables[captionsTable].Rows.Count == 0)
            {
                bandNotes.Visible = false;
            }
            // Caption row i names the column columnPrefix plus (i + 1). For example, row 0 titles
            // column 1 and places it first. The table must have no more rows than there are
            // prefixed columns, because a missing column name yields no column to set.
            for (int i = 0; i < LinesDataSet.Tables[captionsTable].Rows.Count; i++)
            {
                gvGridLines.Columns[columnPrefix + (i + 1).ToString()].Caption = LinesDataSet.Tables[captionsTable].Rows[i][LocalStrings.cn(-1795568552)].ToString();
                gvGridLines.Columns[columnPrefix + (i + 1).ToString()].VisibleIndex = i;
            }
        }
        /// <summary>
        /// Runs when the form loads. SystemDate is set first because ReloadGridLines sends it for
        /// new documents.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            SystemDate = DateTime.Now;
            if (paramList != null && paramList.Length > 0)
            {
                // The result defaults to -1 and false before any work is done. Permissions are
                // read before the id is taken.
                resultList = new object[] { -1, false };
                SetPermissionVars();
                // A first parameter found in NULL leaves full_id empty, so the form opens as a new
                // document.
                if (!NULL.Contains(paramList[0]))
                {
                    full_id = paramList[0].ToString();
                }
            }
        }
        #endregion
    }
}
