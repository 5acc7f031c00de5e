/*
 * A modal dialog for picking one work order from a date range, whose key the caller reads from
 * choosed_order_id after a DialogResult of OK. When the form is shown, it loads a business-type
 * lookup table and then hands three callbacks to ShowLoading. The fill step queries orders through
 * a web API procedure into dsallInfo and, when not online, merges amounts from a local SQL view.
 * The display step binds the result table to the grid, and the error step cancels the dialog. The
 * grid allows multi-cell selection, colours cells by rule and copies the selected cells with
 * Ctrl+C or Ctrl+Insert.
 */
using PluginInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

using System.Net.Http;
using System.Net.Http.Headers;


using DevExpress.XtraGrid.Views.Grid;

namespace Sto_Move
{
    public class FChooseOrder : FormPlugin
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private SimpleButton BTN_OK;
        private SimpleButton BtnCancel;
        private LabelControl lblExitCheck;
        private Panel panel3;
        private GridControl gridCardInformation;
        private BandedGridView gridView1;
        private BandedGridColumn 修理项目;
        private BandedGridColumn 工期;
        private BandedGridColumn 工时费;
        private BandedGridColumn 状态;
        private BandedGridColumn 业务主键;
        private BandedGridColumn 业务类型;
        private BandedGridColumn 完工时间;
        private BandedGridColumn 是否已修配件调度;
        private BandedGridColumn 修理类别;
        private BandedGridColumn 索赔单号;
        private BandedGridColumn 三包时效费;
        private BandedGridColumn 服务计数;
        private BandedGridColumn 配件费;
        private BandedGridColumn 应收款;
        private BandedGridColumn 领料调度数;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn19;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DateEdit dateEdit1;
        private LabelControl labelControl2;
        private DateEdit dateEdit2;
        private LabelControl labelControl3;
        private GridBand gridBand1;
        private BandedGridColumn 车架号;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditor1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private BandedGridColumn 维修状态;
        private SimpleButton simpleButton1;

        /// <summary>
        /// Holds both the tb_WorkType lookup table and the table_info result table; fill writes
        /// table_info and display binds that same table, so both must use this one DataSet.
        /// </summary>
        DataSet dsallInfo = new DataSet();
        string table_info = "tb_info";

        #region 属性

        /// <summary>
        /// -1 means no order is chosen; BTN_OK_Click resets it before each attempt so a stale key
        /// is never returned.
        /// </summary>
        public int choosed_order_id = -1;
        public FChooseOrder()
        {
            InitializeComponent();

            //单元格选择
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // These two handlers are attached here rather than in InitializeComponent, so they
            // exist only after the constructor runs.
            gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
        }
        #endregion

        /// <summary>
        /// Rules apply in priority order: a selected cell is always blue on white and returns at
        /// once. Otherwise the claim column turns light green when 维修历史 is true, and under is_OF_DB
        /// the money columns are tinted. Null values are checked through NULL.Contains before every
        /// Convert so they never throw.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            //单元格选择
            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
                return;
            }
            if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "维修历史")) && Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "维修历史")) && e.Column.FieldName == "索赔单号")
            {
                e.Appearance.BackColor = Color.LightGreen;
            }
            
            if (DefaultSettings.is_OF_DB)
            {
                //fpl2 - 黄色
                if (e.Column.FieldName == "应收款" && e.RowHandle >= 0 && !NULL.Contains(view.GetRowCellValue(e.RowHandle, "应收款")) && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "应收款")) != 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                }
                //fpg1 - 红色
                //配件费不为0 && 领料调度数 > 0 ==> 红色
                if (e.Column.FieldName == "领料调度数" && e.RowHandle >= 0 && !NULL.Contains(view.GetRowCellValue(e.RowHandle, "配件费")) && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "配件费")) != 0)
                {
                    if (!NULL.Contains(view.GetRowCellValue(e.RowHandle, "领料调度数")) && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "领料调度数")) > 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        return;//优先级最高
                    }
                    else
                    {
                        //fpg2
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
            }
        }
        #region 键盘复制
        /// <summary>
        /// Builds clipboard text from the selected cells only, using display text so formatted
        /// values are copied. Cells in a row are joined by tabs and rows by NewLine, with no
        /// trailing break. Example: row 1 with cells A and B and row 2 with cell C gives "A\tB" +
        /// NewLine + "C".
        /// </summary>
        string dataView_CopyToClipboard(GridView view)
        {
            string resultClipboard = string.Empty;
            string ClipboardProperty = "\t";
            string Str = Environment.NewLine;

            int nRow;
            for (nRow = 0; nRow < view.SelectedRowsCount; nRow++)
            {
                int nRowHandle = view.GetSelectedRows()[nRow];
                string LineBuffer = string.Empty;
                GridColumn[] gridColumns = view.GetSelectedCells(nRowHandle);

                foreach (GridColumn gridColumn in gridColumns)
                {
                    // The first column of each row gets no leading tab; every later column is
                    // prefixed with one.
                    LineBuffer = LineBuffer + ((gridColumn != gridColumns[0]) ?
                                ClipboardProperty : string.Empty)
                                        + view.GetRowCellDisplayText(nRowHandle, gridColumn);
                }

                resultClipboard = resultClipboard +
                                    ((nRow > 0) ?
                                        Str : string.Empty) + LineBuffer;
            }
            return resultClipboard;
        }
        /// <summary>
        /// Copy is skipped while a cell editor is active so the editor keeps its own copy
        /// behaviour; setting Handled stops the grid's default copy from running as well.
        /// </summary>
        void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Control)
            {
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(dataView_CopyToClipboard(view));
                        e.Handled = true;
                    }
                }

            }
        }
        #endregion

        private void FChooseOrder_Load(object sender, EventArgs e)
        {
            //默认查询最近30天数据
            dateEdit1.EditValue = System.DateTime.Now.AddMonths(-1);
            dateEdit2.EditValue = System.DateTime.Now;
        }
        /// <summary>
        /// The lookup table is loaded before the grid query so the work-order column's lookup
        /// editor can resolve 业务主键 values to 业务类型 text.
        /// </summary>
        private void FChooseOrder_Shown(object sender, EventArgs e)
        {
            DBRes.Fill(dsallInfo, "Select 业务主键, 业务类型 From BaseWorkType", "tb_WorkType");
            repositoryItemLookUpEditor1.DataSource = dsallInfo.Tables["tb_WorkType"];

            FChooseOrder_gridCardInformation_init(null, null);
        }

        private void gridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gridView1.CalcHitInfo(e.Location);
            // Only a double-click on a real data cell confirms; headers, empty space and negative
            // handles such as the filter row are ignored.
            if (hit.InRowCell && hit.RowHandle >= 0)
            {
                BTN_OK_Click(null, null);
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            choosed_order_id = -1;

            if (gridView1.FocusedRowHandle >= 0)
            {
                // The key is read from the bound DataRow's 业务主键 column, not from the grid column
                // of the same name, whose field is FWD_BillUID.
                choosed_order_id = Convert.ToInt32(gridView1.GetFocusedDataRow()["业务主键"]);
            }

            if (choosed_order_id == -1)
            {
                MessageBox.Show("请选择有效工单");
                return;
            }

            DialogResult = DialogResult.OK;//一定不能用Close()
        }

        /// <summary>
        /// Called from Shown and from the refresh button; each run refills dsallInfo with the
        /// current date range.
        /// </summary>
        private void FChooseOrder_gridCardInformation_init(object sender, EventArgs e)
        {
            ShowLoading(FChooseOrder_gridCardInformation_fill, FChooseOrder_gridCardInformation_display, FChooseOrder_gridCardInformation_error, LocalStrings.Get(-1795560677));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.lblExitCheck = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.gridCardInformation = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.修理项目 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.工期 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.工时费 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.车架号 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEditor1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.状态 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.业务主键 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.业务类型 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.完工时间 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.是否已修配件调度 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.修理类别 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.索赔单号 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.三包时效费 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.服务计数 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.配件费 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.应收款 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.领料调度数 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.维修状态 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCardInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BtnCancel);
            this.panel1.Controls.Add(this.BTN_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 404);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1045, 42);
            this.panel1.TabIndex = 0;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(966, 8);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(69, 23);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "取消";
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BTN_OK.Appearance.Options.UseBackColor = true;
            this.BTN_OK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.BTN_OK.Location = new System.Drawing.Point(829, 8);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(131, 23);
            this.BTN_OK.TabIndex = 0;
            this.BTN_OK.Text = "确定";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // lblExitCheck
            // 
            this.lblExitCheck.Location = new System.Drawing.Point(41, 16);
            this.lblExitCheck.Name = "lblExitCheck";
            this.lblExitCheck.Size = new System.Drawing.Size(183, 13);
            this.lblExitCheck.TabIndex = 2;
            this.lblExitCheck.Text = "双击选择工单。功能：[作废]-服务文件";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.simpleButton1);
            this.panel3.Controls.Add(this.dateEdit2);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.dateEdit1);
            this.panel3.Controls.Add(this.lblExitCheck);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1045, 44);
            this.panel3.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton1.Location = new System.Drawing.Point(595, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 23);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Click += new System.EventHandler(this.FChooseOrder_gridCardInformation_init);
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(484, 13);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Properties.DisplayFormat.FormatString = "g";
            this.dateEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.EditFormat.FormatString = "g";
            this.dateEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit2.Properties.Mask.EditMask = "G";
            this.dateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEdit2.Size = new System.Drawing.Size(105, 20);
            this.dateEdit2.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(474, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "—";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(268, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "服务起止日期：";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(363, 13);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "g";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "g";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "G";
            this.dateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEdit1.Size = new System.Drawing.Size(105, 20);
            this.dateEdit1.TabIndex = 3;
            // 
            // gridCardInformation
            // 
            this.gridCardInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCardInformation.Location = new System.Drawing.Point(0, 44);
            this.gridCardInformation.MainView = this.gridView1;
            this.gridCardInformation.Name = "gridCardInformation";
            this.gridCardInformation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEditor1});
            this.gridCardInformation.Size = new System.Drawing.Size(1045, 360);
            this.gridCardInformation.TabIndex = 14;
            this.gridCardInformation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridCardInformation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.修理项目,
            this.工期,
            this.应收款,
            this.工时费,
            this.车架号,
            this.状态,
            this.业务主键,
            this.业务类型,
            this.完工时间,
            this.是否已修配件调度,
            this.修理类别,
            this.索赔单号,
            this.三包时效费,
            this.服务计数,
            this.配件费,
            this.领料调度数,
            this.维修状态,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn19});
            this.gridView1.GridControl = this.gridCardInformation;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.修理项目);
            this.gridBand1.Columns.Add(this.工期);
            this.gridBand1.Columns.Add(this.工时费);
            this.gridBand1.Columns.Add(this.车架号);
            this.gridBand1.Columns.Add(this.状态);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 460;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // 修理项目
            // 
            this.修理项目.AppearanceHeader.Options.UseTextOptions = true;
            this.修理项目.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.修理项目.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.修理项目.Caption = "客户要求";
            this.修理项目.FieldName = "客户描述";
            this.修理项目.Name = "修理项目";
            this.修理项目.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, LocalStrings.Get(-1795560803), LocalStrings.Get(-1795560824))});
            this.修理项目.Visible = true;
            // 
            // 工期
            // 
            this.工期.AppearanceHeader.Options.UseTextOptions = true;
            this.工期.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.工期.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.工期.Caption = "领料单号";
            this.工期.DisplayFormat.FormatString = "g";
            this.工期.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.工期.FieldName = "GetMaterialOrderno";
            this.工期.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.工期.Name = "工期";
            this.工期.Visible = true;
            // 
            // 工时费
            // 
            this.工时费.AppearanceCell.Font = new System.Drawing.Font(LocalStrings.Get(-1795568608), 8.25F, System.Drawing.FontStyle.Bold);
            this.工时费.AppearanceCell.Options.UseFont = true;
            this.工时费.AppearanceHeader.Options.UseTextOptions = true;
            this.工时费.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.工时费.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.工时费.Caption = "工时金额";
            this.工时费.DisplayFormat.FormatString = "f2";
            this.工时费.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.工时费.FieldName = "LabourAmount";
            this.工时费.Name = "工时费";
            this.工时费.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LabourAmount", LocalStrings.Get(-1795562657))});
            this.工时费.Visible = true;
            this.工时费.Width = 80;
            // 
            // 车架号
            // 
            this.车架号.AppearanceHeader.Options.UseTextOptions = true;
            this.车架号.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.车架号.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.车架号.Caption = "工单号";
            this.车架号.ColumnEdit = this.repositoryItemLookUpEditor1;
            this.车架号.FieldName = "决算单号";
            this.车架号.Name = "车架号";
            this.车架号.Visible = true;
            this.车架号.Width = 100;
            // 
            // repositoryItemLookUpEditor1
            // 
            this.repositoryItemLookUpEditor1.AutoHeight = false;
            this.repositoryItemLookUpEditor1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("业务类型", "名称")});
            this.repositoryItemLookUpEditor1.DisplayMember = "业务类型";
            this.repositoryItemLookUpEditor1.Name = "repositoryItemLookUpEditor1";
            this.repositoryItemLookUpEditor1.NullText = "";
            this.repositoryItemLookUpEditor1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemLookUpEditor1.ValueMember = "业务主键";
            // 
            // 状态
            // 
            this.状态.AppearanceHeader.Options.UseTextOptions = true;
            this.状态.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.状态.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.状态.Caption = "工单状态";
            this.状态.FieldName = "基础单据状态";
            this.状态.Name = "状态";
            this.状态.Visible = true;
            this.状态.Width = 130;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "服务信息";
            this.gridBand2.Columns.Add(this.业务主键);
            this.gridBand2.Columns.Add(this.业务类型);
            this.gridBand2.Columns.Add(this.完工时间);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 280;
            // 
            // 业务主键
            // 
            this.业务主键.AppearanceHeader.Options.UseTextOptions = true;
            this.业务主键.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.业务主键.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.业务主键.Caption = "工单表头主键";
            this.业务主键.FieldName = "FWD_BillUID";
            this.业务主键.Name = "业务主键";
            this.业务主键.Visible = true;
            this.业务主键.Width = 130;
            // 
            // 业务类型
            // 
            this.业务类型.AppearanceHeader.Options.UseTextOptions = true;
            this.业务类型.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.业务类型.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.业务类型.Caption = LocalStrings.Get(-1795561276);
            this.业务类型.FieldName = LocalStrings.Get(-1795561223);
            this.业务类型.Name = "业务类型";
            this.业务类型.Visible = true;
            // 
            // 完工时间
            // 
            this.完工时间.AppearanceHeader.Options.UseTextOptions = true;
            this.完工时间.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.完工时间.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.完工时间.Caption = "服务完工";
            this.完工时间.FieldName = "Technician_CompleteTime";
            this.完工时间.Name = "完工时间";
            this.完工时间.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "维修信息";
            this.gridBand3.Columns.Add(this.是否已修配件调度);
            this.gridBand3.Columns.Add(this.修理类别);
            this.gridBand3.Columns.Add(this.索赔单号);
            this.gridBand3.Columns.Add(this.三包时效费);
            this.gridBand3.Columns.Add(this.服务计数);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 460;
            // 
            // 是否已修配件调度
            // 
            this.是否已修配件调度.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.是否已修配件调度.AppearanceCell.Font = new System.Drawing.Font(LocalStrings.Get(-1795568608), 8.25F, System.Drawing.FontStyle.Bold);
            this.是否已修配件调度.AppearanceCell.Options.UseBackColor = true;
            this.是否已修配件调度.AppearanceCell.Options.UseFont = true;
            this.是否已修配件调度.AppearanceHeader.Options.UseTextOptions = true;
            this.是否已修配件调度.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.是否已修配件调度.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.是否已修配件调度.Caption = "维修到店";
            this.是否已修配件调度.FieldName = "索赔状态";
            this.是否已修配件调度.Name = "是否已修配件调度";
            this.是否已修配件调度.Visible = true;
            // 
            // 修理类别
            // 
            this.修理类别.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.修理类别.AppearanceCell.Options.UseBackColor = true;
            this.修理类别.AppearanceHeader.Options.UseTextOptions = true;
            this.修理类别.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.修理类别.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.修理类别.Caption = "修理类别";
            this.修理类别.DisplayFormat.FormatString = LocalStrings.Get(-1795557393);
            this.修理类别.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.修理类别.FieldName = "服务圆满完成";
            this.修理类别.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.修理类别.Name = "修理类别";
            this.修理类别.Visible = true;
            this.修理类别.Width = 110;
            // 
            // 索赔单号
            // 
            this.索赔单号.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.索赔单号.AppearanceCell.Options.UseBackColor = true;
            this.索赔单号.AppearanceHeader.Options.UseTextOptions = true;
            this.索赔单号.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.索赔单号.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.索赔单号.Caption = "维修单号";
            this.索赔单号.DisplayFormat.FormatString = "f2";
            this.索赔单号.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.索赔单号.FieldName = "Pay1";
            this.索赔单号.Name = "索赔单号";
            this.索赔单号.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pay1", LocalStrings.Get(-1795562657))});
            this.索赔单号.ToolTip = LocalStrings.Get(-1795557792);
            this.索赔单号.Visible = true;
            this.索赔单号.Width = 100;
            // 
            // 三包时效费
            // 
            this.三包时效费.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.三包时效费.AppearanceCell.Options.UseBackColor = true;
            this.三包时效费.AppearanceHeader.Options.UseTextOptions = true;
            this.三包时效费.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.三包时效费.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.三包时效费.Caption = "金额合计";
            this.三包时效费.DisplayFormat.FormatString = LocalStrings.Get(-1795557646);
            this.三包时效费.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.三包时效费.FieldName = "PartAmount";
            this.三包时效费.Name = "三包时效费";
            this.三包时效费.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PartAmount", LocalStrings.Get(-1795557738))});
            this.三包时效费.ToolTip = LocalStrings.Get(-1795557757);
            this.三包时效费.Visible = true;
            this.三包时效费.Width = 100;
            // 
            // 服务计数
            // 
            this.服务计数.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.服务计数.AppearanceCell.Options.UseBackColor = true;
            this.服务计数.AppearanceHeader.Options.UseTextOptions = true;
            this.服务计数.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.服务计数.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.服务计数.Caption = "到店批次";
            this.服务计数.DisplayFormat.FormatString = "f2";
            this.服务计数.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.服务计数.FieldName = "工时费";
            this.服务计数.Name = "服务计数";
            this.服务计数.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "工时费", LocalStrings.Get(-1795562657))});
            this.服务计数.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "维修服务费";
            this.gridBand4.Columns.Add(this.配件费);
            this.gridBand4.Columns.Add(this.应收款);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 185;
            // 
            // 配件费
            // 
            this.配件费.AppearanceHeader.Options.UseTextOptions = true;
            this.配件费.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.配件费.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.配件费.Caption = "配件金额";
            this.配件费.DisplayFormat.FormatString = LocalStrings.Get(-1795557393);
            this.配件费.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.配件费.FieldName = LocalStrings.Get(-1795557970);
            this.配件费.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.配件费.Name = "配件费";
            this.配件费.ToolTip = LocalStrings.Get(-1795558283);
            this.配件费.Visible = true;
            this.配件费.Width = 110;
            // 
            // 应收款
            // 
            this.应收款.AppearanceHeader.Options.UseTextOptions = true;
            this.应收款.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.应收款.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.应收款.Caption = "工时折扣";
            this.应收款.FieldName = LocalStrings.Get(-1795558577);
            this.应收款.Name = "应收款";
            this.应收款.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand5.Caption = LocalStrings.Get(-1795558635);
            this.gridBand5.Columns.Add(this.领料调度数);
            this.gridBand5.Columns.Add(this.维修状态);
            this.gridBand5.Columns.Add(this.bandedGridColumn1);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 310;
            // 
            // 领料调度数
            // 
            this.领料调度数.AppearanceHeader.Options.UseTextOptions = true;
            this.领料调度数.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.领料调度数.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.领料调度数.Caption = "领料折扣";
            this.领料调度数.DisplayFormat.FormatString = LocalStrings.Get(-1795557646);
            this.领料调度数.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.领料调度数.FieldName = "DGT_Totalpayment";
            this.领料调度数.Name = "领料调度数";
            this.领料调度数.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DGT_Totalpayment", LocalStrings.Get(-1795557738))});
            this.领料调度数.Visible = true;
            this.领料调度数.Width = 100;
            // 
            // 维修状态
            // 
            this.维修状态.AppearanceHeader.Options.UseTextOptions = true;
            this.维修状态.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.维修状态.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.维修状态.Caption = "维修状态";
            this.维修状态.DisplayFormat.FormatString = LocalStrings.Get(-1795557646);
            this.维修状态.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.维修状态.FieldName = LocalStrings.Get(-1795558496);
            this.维修状态.Name = "维修状态";
            this.维修状态.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.Get(-1795558496), LocalStrings.Get(-1795557738))});
            this.维修状态.Visible = true;
            this.维修状态.Width = 100;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bandedGridColumn1.Caption = LocalStrings.Get(-1795558839);
            this.bandedGridColumn1.DisplayFormat.FormatString = LocalStrings.Get(-1795557393);
            this.bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn1.FieldName = "WO_FA_UID";
            this.bandedGridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 110;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.bandedGridColumn2);
            this.gridBand6.Columns.Add(this.bandedGridColumn19);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 210;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bandedGridColumn2.Caption = "工时完工";
            this.bandedGridColumn2.DisplayFormat.FormatString = LocalStrings.Get(-1795557393);
            this.bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn2.FieldName = "WorkHour_30FinishTime";
            this.bandedGridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 110;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bandedGridColumn19.Caption = LocalStrings.Get(-1795558756);
            this.bandedGridColumn19.FieldName = LocalStrings.Get(-1795559097);
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.Width = 100;
            // 
            // FChooseOrder
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(1045, 446);
            this.Controls.Add(this.gridCardInformation);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FChooseOrder";
            this.ShowIcon = false;
            this.Text = "选择工单";
            this.Load += new System.EventHandler(this.FChooseOrder_Load);
            this.Shown += new System.EventHandler(this.FChooseOrder_Shown);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCardInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditor1)).EndInit();
            this.ResumeLayout(false);

        }


        #region 查询
        /// <summary>
        /// Runs as the fill callback of ShowLoading. The parameters are added in order before
        /// webapi_dbres_fill_full, and the dates come directly from the two date editors.
        /// </summary>
        void FChooseOrder_gridCardInformation_fill()
        {
            SetProcessMsg("正在查询工单列表"); 
            webapi_add_sql_param("开始时间", "DateTime", 0, dateEdit1.EditValue);
            webapi_add_sql_param("结束时间", "DateTime", 0, dateEdit2.EditValue);
            webapi_add_sql_param("登陆DMSCode", "varchar", 20, com_regno.ToString());
            webapi_add_sql_param("用户所在DB_Name", "varchar", 50, Conn.Database);
            webapi_add_sql_param("用户所在DSN_OR_Server", LocalStrings.Get(-1795559317), 50, com_server);
            webapi_add_sql_param("是否ReadOnly", "bit", 0, true);
            // On failure the message is reported and the merge step is skipped, so table_info
            // keeps whatever the call left in it.
            Common_Output re = webapi_dbres_fill_full(dsallInfo, "Sto_Move.GetOrderInfo", false, "Fill_OutputParameters_Common_Output", table_info, "");
            if (!re.is_succeeded)
            {
                SetOrShowErrMsg(re.msg);
                return;
            }

            //报价单模式 - 单行数据和配件数据需要从报价单一侧单独获取
            //更新成当前所选的车架号的工单信息 
            if (!is_db_online)
            {
                // Order keys are passed as one comma-prefixed string to FixSalesOrdBillCodeList.
                // Example: keys 5 and 7 become ",5,7", which must fit in the 4000-character
                // parameter.
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter("SELECT Top 2000 FWD_BillUID, 服务圆满完成, 索赔状态,Pay1 FROM view_FWorkOrder  WHERE 1=2 and FWD_BillUID IN (Select Number From FixSalesOrdBillCodeList(@v001,1) ) ", Conn);
                string orderlist = "";
                foreach (DataRow drr in dsallInfo.Tables[table_info].Rows)
                {
                    orderlist += "," + drr["业务主键"].ToString();
                }
                sqlDataAdapter1.SelectCommand.Parameters.Add("@v001", System.Data.SqlDbType.VarChar, 4000).Value = orderlist;
                DataSet ds_workorder_queue = new DataSet();
                try
                {
                    sqlDataAdapter1.Fill(ds_workorder_queue, "ds1");
                }
                catch (Exception err)
                {
                    sqlDataAdapter1.SelectCommand.Parameters.Clear();
                    sqlDataAdapter1.Dispose();
                    ds_workorder_queue.Tables.Clear();
                    ds_workorder_queue.Dispose();
                    SetOrShowErrMsg("查询序时簿发生异常：" + err.Message);
                    return;
                }
                sqlDataAdapter1.SelectCommand.Parameters.Clear();
                sqlDataAdapter1.Dispose();

                // Each result row is matched to the view row by key, and only the first match is
                // used. Pay1 is taken from the view, and 工时费 becomes PartAmount minus Pay1, with
                // nulls counted as 0. Example: PartAmount 300 and Pay1 120 give Pay1 = 120 and 工时费
                // = 180.
                foreach (DataRow dr in dsallInfo.Tables[table_info].Rows)
                {
                    DataRow[] drrs = ds_workorder_queue.Tables[0].Select("FWD_BillUID = '" + dr["业务主键"].ToString() + "'");
                    if (drrs.Length > 0)
                    {
                        decimal amount_LabourAmount = 0;
                        decimal amount_PartAmount = 0;

                        dr["索赔状态"] = drrs[0]["索赔状态"];
                        dr["服务圆满完成"] = drrs[0]["服务圆满完成"];//需求变更-替换为服务圆满完成
                        if (!NULL.Contains(drrs[0]["Pay1"])) amount_PartAmount = Convert.ToDecimal(drrs[0]["Pay1"]);
                        if (!NULL.Contains(dr["PartAmount"])) amount_LabourAmount = Convert.ToDecimal(dr["PartAmount"]);
                        dr["Pay1"] = amount_PartAmount;
                        dr["工时费"] = amount_LabourAmount - amount_PartAmount;


                    }
                }
            }


        }

        /// <summary>
        /// Binds the whole result table; grid columns show the data table's fields by their
        /// FieldName.
        /// </summary>
        void FChooseOrder_gridCardInformation_display()
        {
            gridCardInformation.DataSource = dsallInfo.Tables[table_info];
        }

        void FChooseOrder_gridCardInformation_error()
        {
            // Setting DialogResult on a modal form closes it, so a failed load ends the dialog
            // with Cancel and choosed_order_id stays -1.
            DialogResult = DialogResult.Cancel;
        }
        #endregion



    }
}
