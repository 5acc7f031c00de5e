/*
 * Lays out the form: a bottom action panel, a banded line grid inside a group whose own bar
 * manager docks the toolbar there, header and footer editors, and the wiring of their events to
 * the form's handlers.
 */
#region Using directives

using PluginInterface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Blending;
using PluginForms;

#endregion
namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// Every setting is applied between the BeginInit/SuspendLayout calls and the closing
        /// EndInit/ResumeLayout calls, so the settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.actionPanel = new DevExpress.XtraEditors.PanelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.optionsDropDown = new DevExpress.XtraEditors.DropDownButton();
            this.actionsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.moveItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.PrintBySalePriceItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditLine = new DevExpress.XtraBars.BarButtonItem();
            this.PrintByCostItem = new DevExpress.XtraBars.BarButtonItem();
            this.PrintByFullItem = new DevExpress.XtraBars.BarButtonItem();
            this.btiShowCols = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockRight = new DevExpress.XtraBars.BarDockControl();
            this.detailsGroup = new DevExpress.XtraEditors.GroupControl();
            this.gcGridLines = new DevExpress.XtraGrid.GridControl();
            this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandGeneral = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNote = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLineNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colItemCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandQuantities = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ExtraColumnBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandTaxes = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSelect = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandTotals = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWarehouse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandDetails = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRowNote = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSource = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandNotes = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLotNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpiry = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLocation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTax = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNetValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrossValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandStock = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colVatRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.DownloadButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.ImportButton = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.chHasVAT = new DevExpress.XtraEditors.CheckEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.grandTotalLabel = new DevExpress.XtraEditors.LabelControl();
            this.ExtraCost = new DevExpress.XtraEditors.CalcEdit();
            this.totalLabel = new DevExpress.XtraEditors.LabelControl();
            this.TotalAmount = new DevExpress.XtraEditors.CalcEdit();
            this.subtotalLabel = new DevExpress.XtraEditors.LabelControl();
            this.PaidAmount = new DevExpress.XtraEditors.CalcEdit();
            this.vatLabel = new DevExpress.XtraEditors.LabelControl();
            this.UnpaidAmount = new DevExpress.XtraEditors.CalcEdit();
            this.LookUpPartner = new DevExpress.XtraEditors.LookUpEdit();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchEdit = new DevExpress.XtraEditors.TextEdit();
            this.valueLabel = new DevExpress.XtraEditors.LabelControl();
            this.periodLabel = new DevExpress.XtraEditors.LabelControl();
            this.ToWarehouseEdit = new PluginInterface._btnEdit();
            this.captionLabel = new DevExpress.XtraEditors.LabelControl();
            this.MemoText = new DevExpress.XtraEditors.MemoEdit();
            this.hintLabel = new DevExpress.XtraEditors.LabelControl();
            this.customerLabel = new DevExpress.XtraEditors.LabelControl();
            this.BteContract = new PluginInterface._btnEdit();
            this.supplierLabel = new DevExpress.XtraEditors.LabelControl();
            this.BteSaleOrder = new PluginInterface._btnEdit();
            this.selectButton = new DevExpress.XtraEditors.SimpleButton();
            this.dateEndLabel = new DevExpress.XtraEditors.LabelControl();
            this.deDateEndAU = new DevExpress.XtraEditors.DateEdit();
            this.addLineButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeLineButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveLineButton = new DevExpress.XtraEditors.SimpleButton();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.DiscountAmount = new DevExpress.XtraEditors.CalcEdit();
            this.DiscountPercent = new DevExpress.XtraEditors.CalcEdit();
            this.grossLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchLabel = new DevExpress.XtraEditors.LabelControl();
            this.InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.IsFixedPrice = new DevExpress.XtraEditors.CheckEdit();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.actionPanel)).BeginInit();
            this.actionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).BeginInit();
            this.detailsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).BeginInit();
            this.gridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnpaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToWarehouseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BteContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BteSaleOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFixedPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // actionPanel
            // 
            this.actionPanel.Controls.Add(this.searchButton);
            this.actionPanel.Controls.Add(this.optionsDropDown);
            this.actionPanel.Controls.Add(this.DownloadButton);
            this.actionPanel.Controls.Add(this.cancelButton);
            this.actionPanel.Controls.Add(this.ImportButton);
            this.actionPanel.Controls.Add(this.statusLabel);
            this.actionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.actionPanel.Location = new System.Drawing.Point(0, 576);
            this.actionPanel.Name = LocalStrings.cn(-1795556409);
            this.actionPanel.Size = new System.Drawing.Size(759, 40);
            this.actionPanel.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Location = new System.Drawing.Point(421, 9);
            this.searchButton.Name = LocalStrings.cn(-1795592642);
            this.searchButton.Size = new System.Drawing.Size(25, 23);
            this.searchButton.TabIndex = 48;
            this.searchButton.ToolTip = LocalStrings.cn(-1795592494);
            this.searchButton.Click += new System.EventHandler(this.OnShowModuleClick);
            // 
            // optionsDropDown
            // 
            this.optionsDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsDropDown.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.optionsDropDown.DropDownControl = this.actionsPopupMenu;
            this.optionsDropDown.Location = new System.Drawing.Point(452, 9);
            this.optionsDropDown.MenuManager = this.barManager;
            this.optionsDropDown.Name = LocalStrings.cn(-1795592479);
            this.optionsDropDown.Size = new System.Drawing.Size(105, 23);
            this.optionsDropDown.TabIndex = 47;
            this.optionsDropDown.Text = LocalStrings.cn(-1795580237);
            // 
            // actionsPopupMenu
            // 
            this.actionsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.moveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteItem)});
            this.actionsPopupMenu.Manager = this.barManager;
            this.actionsPopupMenu.Name = LocalStrings.cn(-1795592555);
            // 
            // moveItem
            // 
            this.moveItem.Caption = LocalStrings.cn(-1795592566);
            this.moveItem.Id = 15;
            this.moveItem.Name = LocalStrings.cn(-1795592537);
            this.moveItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.moveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintByCostClick);
            // 
            // copyItem
            // 
            this.copyItem.Caption = LocalStrings.cn(-1795592871);
            this.copyItem.Id = 16;
            this.copyItem.Name = LocalStrings.cn(-1795592838);
            this.copyItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.copyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintBySalePriceClick);
            // 
            // pasteItem
            // 
            this.pasteItem.Caption = LocalStrings.cn(-1795592944);
            this.pasteItem.Id = 17;
            this.pasteItem.Name = LocalStrings.cn(-1795592903);
            this.pasteItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.pasteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintByFullClick);
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockLeft);
            this.barManager.DockControls.Add(this.barDockTop);
            this.barManager.DockControls.Add(this.barDockBottom);
            this.barManager.DockControls.Add(this.barDockRight);
            this.barManager.Form = this.detailsGroup;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrintBySalePriceItem,
            this.BtnEditLine,
            this.PrintByCostItem,
            this.btiShowCols,
            this.refreshItem,
            this.PrintByFullItem,
            this.exportItem,
            this.moveItem,
            this.copyItem,
            this.pasteItem,
            this.saveItem,
            this.closeItem});
            this.barManager.MainMenu = this.toolBar;
            this.barManager.MaxItemId = 20;
            this.barManager.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager.ShowFullMenus = true;
            // 
            // toolBar
            // 
            this.toolBar.BarName = LocalStrings.cn(-1795592750);
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.FloatSize = new System.Drawing.Size(0, 40);
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintBySalePriceItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintByCostItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrintByFullItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiShowCols),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DisableClose = true;
            this.toolBar.OptionsBar.DisableCustomization = true;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.MultiLine = true;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = LocalStrings.cn(-1795592750);
            // 
            // PrintBySalePriceItem
            // 
            this.PrintBySalePriceItem.Caption = LocalStrings.cn(-1795592738);
            this.PrintBySalePriceItem.Id = 0;
            this.PrintBySalePriceItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.PrintBySalePriceItem.Name = LocalStrings.cn(-1795592759);
            this.PrintBySalePriceItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrintBySalePriceItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenNewLine);
            // 
            // BtnEditLine
            // 
            this.BtnEditLine.Caption = LocalStrings.cn(-1795592709);
            this.BtnEditLine.Id = 1;
            this.BtnEditLine.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.BtnEditLine.Name = LocalStrings.cn(-1795592728);
            this.BtnEditLine.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BtnEditLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditLine);
            // 
            // PrintByCostItem
            // 
            this.PrintByCostItem.Caption = LocalStrings.cn(-1795592805);
            this.PrintByCostItem.Id = 2;
            this.PrintByCostItem.Name = LocalStrings.cn(-1795592818);
            this.PrintByCostItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.PrintByCostItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteLine);
            // 
            // PrintByFullItem
            // 
            this.PrintByFullItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.PrintByFullItem.Caption = LocalStrings.cn(-1795592769);
            this.PrintByFullItem.Id = 11;
            this.PrintByFullItem.Name = LocalStrings.cn(-1795593150);
            this.PrintByFullItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.PrintByFullItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenReadExcel);
            // 
            // btiShowCols
            // 
            this.btiShowCols.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btiShowCols.Edit = this.repositoryItemComboBox1;
            this.btiShowCols.EditWidth = 100;
            this.btiShowCols.Id = 9;
            this.btiShowCols.Name = LocalStrings.cn(-1795593100);
            this.btiShowCols.EditValueChanged += new System.EventHandler(this.OnShowColsChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            LocalStrings.cn(-1795593110),
            LocalStrings.cn(-1795593163)});
            this.repositoryItemComboBox1.Name = LocalStrings.cn(-1795593016);
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // saveItem
            // 
            this.saveItem.Caption = LocalStrings.cn(-1795592982);
            this.saveItem.Id = 18;
            this.saveItem.Name = LocalStrings.cn(-1795593035);
            this.saveItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.saveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnImportClick);
            // 
            // barDockLeft
            // 
            this.barDockLeft.CausesValidation = false;
            this.barDockLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockLeft.Location = new System.Drawing.Point(2, 20);
            this.barDockLeft.Size = new System.Drawing.Size(743, 22);
            // 
            // barDockTop
            // 
            this.barDockTop.CausesValidation = false;
            this.barDockTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockTop.Location = new System.Drawing.Point(2, 402);
            this.barDockTop.Size = new System.Drawing.Size(743, 0);
            // 
            // barDockBottom
            // 
            this.barDockBottom.CausesValidation = false;
            this.barDockBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockBottom.Location = new System.Drawing.Point(2, 42);
            this.barDockBottom.Size = new System.Drawing.Size(0, 360);
            // 
            // barDockRight
            // 
            this.barDockRight.CausesValidation = false;
            this.barDockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockRight.Location = new System.Drawing.Point(745, 42);
            this.barDockRight.Size = new System.Drawing.Size(0, 360);
            // 
            // detailsGroup
            // 
            this.detailsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsGroup.Controls.Add(this.gcGridLines);
            this.detailsGroup.Controls.Add(this.barDockBottom);
            this.detailsGroup.Controls.Add(this.barDockRight);
            this.detailsGroup.Controls.Add(this.barDockTop);
            this.detailsGroup.Controls.Add(this.barDockLeft);
            this.detailsGroup.Location = new System.Drawing.Point(4, 56);
            this.detailsGroup.Name = LocalStrings.cn(-1795593389);
            this.detailsGroup.Size = new System.Drawing.Size(747, 404);
            this.detailsGroup.TabIndex = 6;
            this.detailsGroup.Text = LocalStrings.cn(-1795593401);
            // 
            // gcGridLines
            // 
            this.gcGridLines.ContextMenuStrip = this.gridContextMenu;
            this.gcGridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGridLines.Location = new System.Drawing.Point(2, 42);
            this.gcGridLines.MainView = this.gvGridLines;
            this.gcGridLines.MenuManager = this.barManager;
            this.gcGridLines.Name = LocalStrings.cn(-1795561507);
            this.gcGridLines.Size = new System.Drawing.Size(743, 360);
            this.gcGridLines.TabIndex = 13;
            this.gcGridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.gcGridLines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
            // 
            // gridContextMenu
            // 
            this.gridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem,
            this.ImportMenuItem});
            this.gridContextMenu.Name = LocalStrings.cn(-1795593454);
            this.gridContextMenu.Size = new System.Drawing.Size(109, 48);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = LocalStrings.cn(-1795593462);
            this.copyMenuItem.Size = new System.Drawing.Size(108, 22);
            this.copyMenuItem.Text = LocalStrings.cn(-1795592709);
            this.copyMenuItem.Click += new System.EventHandler(this.OnEditRequested);
            // 
            // ImportMenuItem
            // 
            this.ImportMenuItem.Name = LocalStrings.cn(-1795593415);
            this.ImportMenuItem.Size = new System.Drawing.Size(108, 22);
            this.ImportMenuItem.Text = LocalStrings.cn(-1795592805);
            this.ImportMenuItem.Click += new System.EventHandler(this.OnDeleteRequested);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandGeneral,
            this.bandQuantities,
            this.ExtraColumnBand,
            this.bandTaxes,
            this.bandTotals,
            this.bandDetails,
            this.bandNotes,
            this.bandStock});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colNote,
            this.colLineNo,
            this.colItemCode,
            this.colDescription,
            this.colQuantity,
            this.colUnitPrice,
            this.colAmount,
            this.colCount,
            this.colTotal,
            this.colRemarks,
            this.colPrice,
            this.colSelect,
            this.colDate,
            this.colWarehouse,
            this.colQty,
            this.colVatRate,
            this.colVatAmount,
            this.colRowNote,
            this.colSource,
            this.colLotNo,
            this.colExpiry,
            this.colLocation,
            this.colBarcode,
            this.colWeight,
            this.colVolume,
            this.colCost,
            this.colTax,
            this.colNetValue,
            this.colGrossValue});
            this.gvGridLines.GridControl = this.gcGridLines;
            this.gvGridLines.Name = LocalStrings.cn(-1795561485);
            this.gvGridLines.OptionsBehavior.Editable = false;
            this.gvGridLines.OptionsSelection.MultiSelect = true;
            this.gvGridLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines.OptionsView.ShowFooter = true;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            // 
            // bandGeneral
            // 
            this.bandGeneral.Columns.Add(this.colNote);
            this.bandGeneral.Columns.Add(this.colLineNo);
            this.bandGeneral.Columns.Add(this.colItemCode);
            this.bandGeneral.Columns.Add(this.colDescription);
            this.bandGeneral.Columns.Add(this.colQuantity);
            this.bandGeneral.Name = LocalStrings.cn(-1795563167);
            this.bandGeneral.VisibleIndex = 0;
            this.bandGeneral.Width = 475;
            // 
            // colNote
            // 
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNote.Caption = LocalStrings.cn(-1795562116);
            this.colNote.FieldName = LocalStrings.cn(-1795566929);
            this.colNote.Name = LocalStrings.cn(-1795562811);
            this.colNote.Visible = true;
            this.colNote.Width = 100;
            // 
            // colLineNo
            // 
            this.colLineNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLineNo.Caption = LocalStrings.cn(-1795561893);
            this.colLineNo.FieldName = LocalStrings.cn(-1795567243);
            this.colLineNo.Name = LocalStrings.cn(-1795593262);
            this.colLineNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, LocalStrings.cn(-1795593280), LocalStrings.cn(-1795593225))});
            this.colLineNo.Visible = true;
            this.colLineNo.Width = 100;
            // 
            // colItemCode
            // 
            this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemCode.Caption = LocalStrings.cn(-1795561965);
            this.colItemCode.FieldName = LocalStrings.cn(-1795568552);
            this.colItemCode.Name = LocalStrings.cn(-1795561972);
            this.colItemCode.Visible = true;
            this.colItemCode.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colDescription.AppearanceCell.Options.UseBackColor = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = LocalStrings.cn(-1795561950);
            this.colDescription.DisplayFormat.FormatString = LocalStrings.cn(-1795561773);
            this.colDescription.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescription.FieldName = LocalStrings.cn(-1795567568);
            this.colDescription.Name = LocalStrings.cn(-1795561785);
            this.colDescription.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795567568), LocalStrings.cn(-1795561773))});
            this.colDescription.Visible = true;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQuantity.Caption = LocalStrings.cn(-1795562192);
            this.colQuantity.FieldName = LocalStrings.cn(-1795593244);
            this.colQuantity.Name = LocalStrings.cn(-1795561906);
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 50;
            // 
            // bandQuantities
            // 
            this.bandQuantities.AppearanceHeader.Options.UseTextOptions = true;
            this.bandQuantities.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandQuantities.Caption = LocalStrings.cn(-1795562594);
            this.bandQuantities.Columns.Add(this.colUnitPrice);
            this.bandQuantities.Columns.Add(this.colAmount);
            this.bandQuantities.Name = LocalStrings.cn(-1795593324);
            this.bandQuantities.VisibleIndex = 1;
            this.bandQuantities.Width = 200;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colUnitPrice.AppearanceCell.Options.UseBackColor = true;
            this.colUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitPrice.Caption = LocalStrings.cn(-1795562594);
            this.colUnitPrice.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = LocalStrings.cn(-1795567554);
            this.colUnitPrice.Name = LocalStrings.cn(-1795558329);
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmount.Caption = LocalStrings.cn(-1795593333);
            this.colAmount.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = LocalStrings.cn(-1795581001);
            this.colAmount.Name = LocalStrings.cn(-1795593310);
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795581001), LocalStrings.cn(-1795557738))});
            this.colAmount.Visible = true;
            this.colAmount.Width = 100;
            // 
            // ExtraColumnBand
            // 
            this.ExtraColumnBand.AppearanceHeader.Options.UseTextOptions = true;
            this.ExtraColumnBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExtraColumnBand.Caption = LocalStrings.cn(-1795593648);
            this.ExtraColumnBand.Columns.Add(this.colCount);
            this.ExtraColumnBand.Columns.Add(this.colTotal);
            this.ExtraColumnBand.Columns.Add(this.colRemarks);
            this.ExtraColumnBand.Columns.Add(this.colPrice);
            this.ExtraColumnBand.Name = LocalStrings.cn(-1795593663);
            this.ExtraColumnBand.VisibleIndex = 2;
            this.ExtraColumnBand.Width = 375;
            // 
            // colCount
            // 
            this.colCount.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colCount.AppearanceCell.Options.UseBackColor = true;
            this.colCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCount.Caption = LocalStrings.cn(-1795593612);
            this.colCount.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCount.FieldName = LocalStrings.cn(-1795579250);
            this.colCount.Name = LocalStrings.cn(-1795562075);
            this.colCount.Visible = true;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colTotal.AppearanceCell.Options.UseBackColor = true;
            this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotal.Caption = LocalStrings.cn(-1795593721);
            this.colTotal.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = LocalStrings.cn(-1795598088);
            this.colTotal.Name = LocalStrings.cn(-1795562213);
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795598088), LocalStrings.cn(-1795557738))});
            this.colTotal.Visible = true;
            this.colTotal.Width = 100;
            // 
            // colRemarks
            // 
            this.colRemarks.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colRemarks.AppearanceCell.Options.UseBackColor = true;
            this.colRemarks.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemarks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemarks.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRemarks.Caption = LocalStrings.cn(-1795593514);
            this.colRemarks.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colRemarks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemarks.FieldName = LocalStrings.cn(-1795579230);
            this.colRemarks.Name = LocalStrings.cn(-1795593483);
            this.colRemarks.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795579230), LocalStrings.cn(-1795557738))});
            this.colRemarks.Visible = true;
            this.colRemarks.Width = 100;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colPrice.AppearanceCell.Options.UseBackColor = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPrice.Caption = LocalStrings.cn(-1795593582);
            this.colPrice.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = LocalStrings.cn(-1795598186);
            this.colPrice.Name = LocalStrings.cn(-1795562081);
            this.colPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795598186), LocalStrings.cn(-1795557738))});
            this.colPrice.Visible = true;
            this.colPrice.Width = 100;
            // 
            // bandTaxes
            // 
            this.bandTaxes.AppearanceHeader.Options.UseTextOptions = true;
            this.bandTaxes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandTaxes.Caption = LocalStrings.cn(-1795593857);
            this.bandTaxes.Columns.Add(this.colSelect);
            this.bandTaxes.Columns.Add(this.colDate);
            this.bandTaxes.Name = LocalStrings.cn(-1795561739);
            this.bandTaxes.VisibleIndex = 3;
            this.bandTaxes.Width = 200;
            // 
            // colSelect
            // 
            this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelect.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSelect.Caption = LocalStrings.cn(-1795593857);
            this.colSelect.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colSelect.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelect.FieldName = LocalStrings.cn(-1795567613);
            this.colSelect.Name = LocalStrings.cn(-1795563210);
            this.colSelect.Visible = true;
            this.colSelect.Width = 100;
            // 
            // colDate
            // 
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDate.Caption = LocalStrings.cn(-1795593333);
            this.colDate.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDate.FieldName = LocalStrings.cn(-1795567392);
            this.colDate.Name = LocalStrings.cn(-1795563038);
            this.colDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795567392), LocalStrings.cn(-1795557738))});
            this.colDate.Visible = true;
            this.colDate.Width = 100;
            // 
            // bandTotals
            // 
            this.bandTotals.AppearanceHeader.Options.UseTextOptions = true;
            this.bandTotals.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandTotals.Caption = LocalStrings.cn(-1795593964);
            this.bandTotals.Columns.Add(this.colWarehouse);
            this.bandTotals.Columns.Add(this.colQty);
            this.bandTotals.Name = LocalStrings.cn(-1795593939);
            this.bandTotals.VisibleIndex = 4;
            this.bandTotals.Width = 110;
            // 
            // colWarehouse
            // 
            this.colWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.colWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWarehouse.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWarehouse.Caption = LocalStrings.cn(-1795593786);
            this.colWarehouse.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.colWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWarehouse.FieldName = LocalStrings.cn(-1795598201);
            this.colWarehouse.Name = LocalStrings.cn(-1795562874);
            this.colWarehouse.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, LocalStrings.cn(-1795598201), LocalStrings.cn(-1795557738))});
            this.colWarehouse.Visible = true;
            this.colWarehouse.Width = 70;
            // 
            // colQty
            // 
            this.colQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty.Caption = LocalStrings.cn(-1795593737);
            this.colQty.DisplayFormat.FormatString = LocalStrings.cn(-1795593729);
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = LocalStrings.cn(-1795598156);
            this.colQty.Name = LocalStrings.cn(-1795561755);
            this.colQty.Visible = true;
            this.colQty.Width = 40;
            // 
            // bandDetails
            // 
            this.bandDetails.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDetails.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDetails.Caption = LocalStrings.cn(-1795593756);
            this.bandDetails.Columns.Add(this.colRowNote);
            this.bandDetails.Columns.Add(this.colSource);
            this.bandDetails.Name = LocalStrings.cn(-1795562164);
            this.bandDetails.VisibleIndex = 5;
            this.bandDetails.Width = 175;
            // 
            // colRowNote
            // 
            this.colRowNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRowNote.Caption = LocalStrings.cn(-1795563247);
            this.colRowNote.FieldName = LocalStrings.cn(-1795567395);
            this.colRowNote.Name = LocalStrings.cn(-1795558831);
            this.colRowNote.Visible = true;
            this.colRowNote.Width = 100;
            // 
            // colSource
            // 
            this.colSource.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSource.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSource.Caption = LocalStrings.cn(-1795563218);
            this.colSource.DisplayFormat.FormatString = LocalStrings.cn(-1795593801);
            this.colSource.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSource.FieldName = LocalStrings.cn(-1795567375);
            this.colSource.Name = LocalStrings.cn(-1795558511);
            this.colSource.Visible = true;
            // 
            // bandNotes
            // 
            this.bandNotes.AppearanceHeader.Options.UseTextOptions = true;
            this.bandNotes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandNotes.Caption = LocalStrings.cn(-1795593823);
            this.bandNotes.Columns.Add(this.colLotNo);
            this.bandNotes.Columns.Add(this.colExpiry);
            this.bandNotes.Columns.Add(this.colLocation);
            this.bandNotes.Columns.Add(this.colBarcode);
            this.bandNotes.Columns.Add(this.colWeight);
            this.bandNotes.Columns.Add(this.colVolume);
            this.bandNotes.Columns.Add(this.colCost);
            this.bandNotes.Columns.Add(this.colTax);
            this.bandNotes.Columns.Add(this.colNetValue);
            this.bandNotes.Columns.Add(this.colGrossValue);
            this.bandNotes.Name = LocalStrings.cn(-1795594118);
            this.bandNotes.VisibleIndex = 6;
            this.bandNotes.Width = 800;
            // 
            // colLotNo
            // 
            this.colLotNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colLotNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLotNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLotNo.Caption = LocalStrings.cn(-1795594135);
            this.colLotNo.FieldName = LocalStrings.cn(-1795594135);
            this.colLotNo.Name = LocalStrings.cn(-1795558903);
            this.colLotNo.Visible = true;
            this.colLotNo.Width = 80;
            // 
            // colExpiry
            // 
            this.colExpiry.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpiry.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpiry.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiry.Caption = LocalStrings.cn(-1795594210);
            this.colExpiry.FieldName = LocalStrings.cn(-1795594210);
            this.colExpiry.Name = LocalStrings.cn(-1795562745);
            this.colExpiry.Visible = true;
            this.colExpiry.Width = 80;
            // 
            // colLocation
            // 
            this.colLocation.AppearanceHeader.Options.UseTextOptions = true;
            this.colLocation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLocation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLocation.Caption = LocalStrings.cn(-1795594225);
            this.colLocation.FieldName = LocalStrings.cn(-1795594225);
            this.colLocation.Name = LocalStrings.cn(-1795562569);
            this.colLocation.Visible = true;
            this.colLocation.Width = 80;
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBarcode.Caption = LocalStrings.cn(-1795594180);
            this.colBarcode.FieldName = LocalStrings.cn(-1795594180);
            this.colBarcode.Name = LocalStrings.cn(-1795562987);
            this.colBarcode.Visible = true;
            this.colBarcode.Width = 80;
            // 
            // colWeight
            // 
            this.colWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWeight.Caption = LocalStrings.cn(-1795594195);
            this.colWeight.FieldName = LocalStrings.cn(-1795594195);
            this.colWeight.Name = LocalStrings.cn(-1795594046);
            this.colWeight.Visible = true;
            this.colWeight.Width = 80;
            // 
            // colVolume
            // 
            this.colVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVolume.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVolume.Caption = LocalStrings.cn(-1795593989);
            this.colVolume.FieldName = LocalStrings.cn(-1795593989);
            this.colVolume.Name = LocalStrings.cn(-1795594008);
            this.colVolume.Visible = true;
            this.colVolume.Width = 80;
            // 
            // colCost
            // 
            this.colCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCost.Caption = LocalStrings.cn(-1795594111);
            this.colCost.FieldName = LocalStrings.cn(-1795594111);
            this.colCost.Name = LocalStrings.cn(-1795557445);
            this.colCost.Visible = true;
            this.colCost.Width = 80;
            // 
            // colTax
            // 
            this.colTax.AppearanceHeader.Options.UseTextOptions = true;
            this.colTax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTax.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTax.Caption = LocalStrings.cn(-1795594058);
            this.colTax.FieldName = LocalStrings.cn(-1795594058);
            this.colTax.Name = LocalStrings.cn(-1795557813);
            this.colTax.Visible = true;
            this.colTax.Width = 80;
            // 
            // colNetValue
            // 
            this.colNetValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colNetValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNetValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNetValue.Caption = LocalStrings.cn(-1795594073);
            this.colNetValue.FieldName = LocalStrings.cn(-1795594073);
            this.colNetValue.Name = LocalStrings.cn(-1795557921);
            this.colNetValue.Visible = true;
            this.colNetValue.Width = 80;
            // 
            // colGrossValue
            // 
            this.colGrossValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrossValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrossValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGrossValue.Caption = LocalStrings.cn(-1795590316);
            this.colGrossValue.FieldName = LocalStrings.cn(-1795590316);
            this.colGrossValue.Name = LocalStrings.cn(-1795590326);
            this.colGrossValue.Visible = true;
            this.colGrossValue.Width = 80;
            // 
            // bandStock
            // 
            this.bandStock.AppearanceHeader.Options.UseTextOptions = true;
            this.bandStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandStock.Columns.Add(this.colVatRate);
            this.bandStock.Columns.Add(this.colVatAmount);
            this.bandStock.Name = LocalStrings.cn(-1795560922);
            this.bandStock.VisibleIndex = 7;
            this.bandStock.Width = 250;
            // 
            // colVatRate
            // 
            this.colVatRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colVatRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVatRate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVatRate.Caption = LocalStrings.cn(-1795590301);
            this.colVatRate.FieldName = LocalStrings.cn(-1795578215);
            this.colVatRate.Name = LocalStrings.cn(-1795590376);
            this.colVatRate.Visible = true;
            this.colVatRate.Width = 150;
            // 
            // colVatAmount
            // 
            this.colVatAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colVatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVatAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVatAmount.Caption = LocalStrings.cn(-1795590386);
            this.colVatAmount.FieldName = LocalStrings.cn(-1795590181);
            this.colVatAmount.Name = LocalStrings.cn(-1795590197);
            this.colVatAmount.Visible = true;
            this.colVatAmount.Width = 100;
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = LocalStrings.cn(-1795592769);
            this.refreshItem.Id = 10;
            this.refreshItem.Name = LocalStrings.cn(-1795590146);
            // 
            // exportItem
            // 
            this.exportItem.Caption = LocalStrings.cn(-1795590253);
            this.exportItem.Id = 12;
            this.exportItem.Name = LocalStrings.cn(-1795590253);
            // 
            // DownloadButton
            // 
            this.DownloadButton.Location = new System.Drawing.Point(8, 9);
            this.DownloadButton.Name = LocalStrings.cn(-1795590268);
            this.DownloadButton.Size = new System.Drawing.Size(108, 23);
            this.DownloadButton.TabIndex = 46;
            this.DownloadButton.Text = LocalStrings.cn(-1795580971);
            this.DownloadButton.Click += new System.EventHandler(this.ToggleConfirmation);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(660, 9);
            this.cancelButton.Name = LocalStrings.cn(-1795560666);
            this.cancelButton.Size = new System.Drawing.Size(91, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = LocalStrings.cn(-1795590220);
            // 
            // ImportButton
            // 
            this.ImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImportButton.Location = new System.Drawing.Point(563, 9);
            this.ImportButton.Name = LocalStrings.cn(-1795568595);
            this.ImportButton.Size = new System.Drawing.Size(91, 23);
            this.ImportButton.TabIndex = 2;
            this.ImportButton.Text = LocalStrings.cn(-1795590235);
            this.ImportButton.Click += new System.EventHandler(this.SaveMove);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(131, 13);
            this.statusLabel.Name = LocalStrings.cn(-1795590564);
            this.statusLabel.Size = new System.Drawing.Size(50, 13);
            this.statusLabel.TabIndex = 25;
            this.statusLabel.Text = LocalStrings.cn(-1795580984);
            // 
            // chHasVAT
            // 
            this.chHasVAT.EditValue = true;
            this.chHasVAT.Location = new System.Drawing.Point(474, 30);
            this.chHasVAT.MenuManager = this.barManager;
            this.chHasVAT.Name = LocalStrings.cn(-1795590578);
            this.chHasVAT.Properties.Caption = LocalStrings.cn(-1795590535);
            this.chHasVAT.Size = new System.Drawing.Size(184, 19);
            this.chHasVAT.TabIndex = 80;
            this.chHasVAT.CheckedChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(283, 8);
            this.deDate.MenuManager = this.barManager;
            this.deDate.Name = LocalStrings.cn(-1795590598);
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557393);
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557393);
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = LocalStrings.cn(-1795590617);
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDate.Size = new System.Drawing.Size(131, 20);
            this.deDate.TabIndex = 1;
            this.deDate.EditValueChanged += new System.EventHandler(this.OnDocumentDateChanged);
            this.deDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnDocumentDateChanging);
            // 
            // grandTotalLabel
            // 
            this.grandTotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grandTotalLabel.Location = new System.Drawing.Point(489, 554);
            this.grandTotalLabel.Name = LocalStrings.cn(-1795590508);
            this.grandTotalLabel.Size = new System.Drawing.Size(92, 13);
            this.grandTotalLabel.TabIndex = 77;
            this.grandTotalLabel.Text = LocalStrings.cn(-1795590519);
            // 
            // ExtraCost
            // 
            this.ExtraCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtraCost.Location = new System.Drawing.Point(587, 551);
            this.ExtraCost.Name = LocalStrings.cn(-1795590826);
            this.ExtraCost.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.ExtraCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ExtraCost.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557646);
            this.ExtraCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ExtraCost.Properties.Mask.EditMask = LocalStrings.cn(-1795557646);
            this.ExtraCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ExtraCost.Properties.NullText = LocalStrings.cn(-1795556783);
            this.ExtraCost.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ExtraCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExtraCost.Size = new System.Drawing.Size(125, 20);
            this.ExtraCost.TabIndex = 76;
            this.ExtraCost.EditValueChanged += new System.EventHandler(this.OnDateChanged);
            // 
            // totalLabel
            // 
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totalLabel.Location = new System.Drawing.Point(31, 466);
            this.totalLabel.Name = LocalStrings.cn(-1795590837);
            this.totalLabel.Size = new System.Drawing.Size(53, 13);
            this.totalLabel.TabIndex = 71;
            this.totalLabel.Text = LocalStrings.cn(-1795590785);
            // 
            // TotalAmount
            // 
            this.TotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalAmount.Location = new System.Drawing.Point(90, 463);
            this.TotalAmount.Name = LocalStrings.cn(-1795590886);
            this.TotalAmount.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.TotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalAmount.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557646);
            this.TotalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalAmount.Properties.Mask.EditMask = LocalStrings.cn(-1795557646);
            this.TotalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalAmount.Properties.NullText = LocalStrings.cn(-1795556783);
            this.TotalAmount.Properties.ReadOnly = true;
            this.TotalAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.TotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TotalAmount.Size = new System.Drawing.Size(91, 20);
            this.TotalAmount.TabIndex = 70;
            this.TotalAmount.TabStop = false;
            this.TotalAmount.EditValueChanged += new System.EventHandler(this.OnTotalChanged);
            // 
            // subtotalLabel
            // 
            this.subtotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.subtotalLabel.Location = new System.Drawing.Point(18, 532);
            this.subtotalLabel.Name = LocalStrings.cn(-1795590903);
            this.subtotalLabel.Size = new System.Drawing.Size(66, 13);
            this.subtotalLabel.TabIndex = 69;
            this.subtotalLabel.Text = LocalStrings.cn(-1795590878);
            // 
            // PaidAmount
            // 
            this.PaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PaidAmount.Location = new System.Drawing.Point(90, 529);
            this.PaidAmount.Name = LocalStrings.cn(-1795590717);
            this.PaidAmount.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.PaidAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PaidAmount.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557646);
            this.PaidAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PaidAmount.Properties.Mask.EditMask = LocalStrings.cn(-1795557646);
            this.PaidAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PaidAmount.Properties.NullText = LocalStrings.cn(-1795556783);
            this.PaidAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.PaidAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PaidAmount.Size = new System.Drawing.Size(91, 20);
            this.PaidAmount.TabIndex = 7;
            this.PaidAmount.EditValueChanged += new System.EventHandler(this.OnUnpaidAmountChanged);
            // 
            // vatLabel
            // 
            this.vatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vatLabel.Location = new System.Drawing.Point(21, 510);
            this.vatLabel.Name = LocalStrings.cn(-1795590669);
            this.vatLabel.Size = new System.Drawing.Size(63, 13);
            this.vatLabel.TabIndex = 67;
            this.vatLabel.Text = LocalStrings.cn(-1795590684);
            // 
            // UnpaidAmount
            // 
            this.UnpaidAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UnpaidAmount.Location = new System.Drawing.Point(90, 507);
            this.UnpaidAmount.Name = LocalStrings.cn(-1795590777);
            this.UnpaidAmount.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.UnpaidAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnpaidAmount.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557646);
            this.UnpaidAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnpaidAmount.Properties.Mask.EditMask = LocalStrings.cn(-1795557646);
            this.UnpaidAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.UnpaidAmount.Properties.NullText = LocalStrings.cn(-1795556783);
            this.UnpaidAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.UnpaidAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UnpaidAmount.Size = new System.Drawing.Size(91, 20);
            this.UnpaidAmount.TabIndex = 6;
            this.UnpaidAmount.EditValueChanged += new System.EventHandler(this.OnPaidAmountChanged);
            // 
            // LookUpPartner
            // 
            this.LookUpPartner.Location = new System.Drawing.Point(110, 30);
            this.LookUpPartner.MenuManager = this.barManager;
            this.LookUpPartner.Name = LocalStrings.cn(-1795590730);
            this.LookUpPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.LookUpPartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(LocalStrings.cn(-1795590741), 150, LocalStrings.cn(-1795561418)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(LocalStrings.cn(-1795591077), 100, LocalStrings.cn(-1795561276)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(LocalStrings.cn(-1795591097), 100, LocalStrings.cn(-1795591050))});
            this.LookUpPartner.Properties.DisplayMember = LocalStrings.cn(-1795590741);
            this.LookUpPartner.Properties.NullText = "";
            this.LookUpPartner.Properties.PopupWidth = 350;
            this.LookUpPartner.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.LookUpPartner.Properties.ValueMember = LocalStrings.cn(-1795567508);
            this.LookUpPartner.Size = new System.Drawing.Size(279, 20);
            this.LookUpPartner.TabIndex = 3;
            this.LookUpPartner.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPartnerButtonPressed);
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(11, 11);
            this.dateLabel.Name = LocalStrings.cn(-1795591065);
            this.dateLabel.Size = new System.Drawing.Size(93, 13);
            this.dateLabel.TabIndex = 58;
            this.dateLabel.Text = LocalStrings.cn(-1795591141);
            // 
            // searchEdit
            // 
            this.searchEdit.Location = new System.Drawing.Point(110, 8);
            this.searchEdit.MenuManager = this.barManager;
            this.searchEdit.Name = LocalStrings.cn(-1795591134);
            this.searchEdit.Properties.Appearance.Font = new System.Drawing.Font(LocalStrings.cn(-1795568608), 8.25F, System.Drawing.FontStyle.Bold);
            this.searchEdit.Properties.Appearance.Options.UseFont = true;
            this.searchEdit.Properties.ReadOnly = true;
            this.searchEdit.Size = new System.Drawing.Size(71, 20);
            this.searchEdit.TabIndex = 0;
            // 
            // valueLabel
            // 
            this.valueLabel.Location = new System.Drawing.Point(47, 33);
            this.valueLabel.Name = LocalStrings.cn(-1795591123);
            this.valueLabel.Size = new System.Drawing.Size(57, 13);
            this.valueLabel.TabIndex = 28;
            this.valueLabel.Text = LocalStrings.cn(-1795590946);
            // 
            // periodLabel
            // 
            this.periodLabel.Location = new System.Drawing.Point(426, 11);
            this.periodLabel.Name = LocalStrings.cn(-1795568387);
            this.periodLabel.Size = new System.Drawing.Size(42, 13);
            this.periodLabel.TabIndex = 30;
            this.periodLabel.Text = LocalStrings.cn(-1795590923);
            // 
            // ToWarehouseEdit
            // 
            this.ToWarehouseEdit._choosed_id = -1;
            this.ToWarehouseEdit._moduleName = "";
            this.ToWarehouseEdit._sSQL = "";
            this.ToWarehouseEdit._sViewValue = "";
            this.ToWarehouseEdit._user_id = -1;
            this.ToWarehouseEdit.IsForBarcode = false;
            this.ToWarehouseEdit.Location = new System.Drawing.Point(474, 8);
            this.ToWarehouseEdit.MenuManager = this.barManager;
            this.ToWarehouseEdit.Name = LocalStrings.cn(-1795568397);
            this.ToWarehouseEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.ToWarehouseEdit.Properties.NullText = "";
            this.ToWarehouseEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.ToWarehouseEdit.Properties.ShowHeader = false;
            this.ToWarehouseEdit.Size = new System.Drawing.Size(240, 20);
            this.ToWarehouseEdit.TabIndex = 2;
            this.ToWarehouseEdit.EditValueChanged += new System.EventHandler(this.RefreshSelectors);
            // 
            // captionLabel
            // 
            this.captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.captionLabel.Location = new System.Drawing.Point(484, 488);
            this.captionLabel.Name = LocalStrings.cn(-1795563381);
            this.captionLabel.Size = new System.Drawing.Size(58, 13);
            this.captionLabel.TabIndex = 5;
            this.captionLabel.Text = LocalStrings.cn(-1795590930);
            // 
            // MemoText
            // 
            this.MemoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MemoText.EditValue = "";
            this.MemoText.Location = new System.Drawing.Point(548, 485);
            this.MemoText.Name = LocalStrings.cn(-1795591029);
            this.MemoText.Size = new System.Drawing.Size(164, 64);
            this.MemoText.TabIndex = 10;
            // 
            // hintLabel
            // 
            this.hintLabel.Location = new System.Drawing.Point(187, 11);
            this.hintLabel.Name = LocalStrings.cn(-1795560873);
            this.hintLabel.Size = new System.Drawing.Size(92, 13);
            this.hintLabel.TabIndex = 8;
            this.hintLabel.Text = LocalStrings.cn(-1795590985);
            // 
            // customerLabel
            // 
            this.customerLabel.Location = new System.Drawing.Point(187, 532);
            this.customerLabel.Name = LocalStrings.cn(-1795591332);
            this.customerLabel.Size = new System.Drawing.Size(82, 13);
            this.customerLabel.TabIndex = 188;
            this.customerLabel.Text = LocalStrings.cn(-1795591311);
            // 
            // BteContract
            // 
            this.BteContract._choosed_id = -1;
            this.BteContract._moduleName = "";
            this.BteContract._sSQL = "";
            this.BteContract._sViewValue = "";
            this.BteContract._user_id = -1;
            this.BteContract.IsForBarcode = false;
            this.BteContract.Location = new System.Drawing.Point(272, 529);
            this.BteContract.MenuManager = this.barManager;
            this.BteContract.Name = LocalStrings.cn(-1795591398);
            this.BteContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.BteContract.Properties.NullText = "";
            this.BteContract.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.BteContract.Properties.ShowHeader = false;
            this.BteContract.Size = new System.Drawing.Size(190, 20);
            this.BteContract.TabIndex = 187;
            // 
            // supplierLabel
            // 
            this.supplierLabel.Location = new System.Drawing.Point(200, 510);
            this.supplierLabel.Name = LocalStrings.cn(-1795591412);
            this.supplierLabel.Size = new System.Drawing.Size(69, 13);
            this.supplierLabel.TabIndex = 186;
            this.supplierLabel.Text = LocalStrings.cn(-1795591364);
            // 
            // BteSaleOrder
            // 
            this.BteSaleOrder._choosed_id = -1;
            this.BteSaleOrder._moduleName = "";
            this.BteSaleOrder._sSQL = "";
            this.BteSaleOrder._sViewValue = "";
            this.BteSaleOrder._user_id = -1;
            this.BteSaleOrder.IsForBarcode = false;
            this.BteSaleOrder.Location = new System.Drawing.Point(272, 507);
            this.BteSaleOrder.MenuManager = this.barManager;
            this.BteSaleOrder.Name = LocalStrings.cn(-1795591203);
            this.BteSaleOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.BteSaleOrder.Properties.NullText = "";
            this.BteSaleOrder.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.BteSaleOrder.Properties.ShowHeader = false;
            this.BteSaleOrder.Size = new System.Drawing.Size(190, 20);
            this.BteSaleOrder.TabIndex = 185;
            // 
            // selectButton
            // 
            this.selectButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.selectButton.Location = new System.Drawing.Point(439, 551);
            this.selectButton.Name = LocalStrings.cn(-1795591182);
            this.selectButton.Size = new System.Drawing.Size(23, 20);
            this.selectButton.TabIndex = 184;
            this.selectButton.ToolTip = LocalStrings.cn(-1795591196);
            this.selectButton.Click += new System.EventHandler(this.SetEndDate);
            // 
            // dateEndLabel
            // 
            this.dateEndLabel.Location = new System.Drawing.Point(236, 554);
            this.dateEndLabel.Name = LocalStrings.cn(-1795591573);
            this.dateEndLabel.Size = new System.Drawing.Size(94, 13);
            this.dateEndLabel.TabIndex = 183;
            this.dateEndLabel.Text = LocalStrings.cn(-1795591655);
            // 
            // deDateEndAU
            // 
            this.deDateEndAU.EditValue = null;
            this.deDateEndAU.Location = new System.Drawing.Point(336, 551);
            this.deDateEndAU.MenuManager = this.barManager;
            this.deDateEndAU.Name = LocalStrings.cn(-1795591644);
            this.deDateEndAU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.deDateEndAU.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateEndAU.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795563059);
            this.deDateEndAU.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDateEndAU.Properties.EditFormat.FormatString = LocalStrings.cn(-1795563059);
            this.deDateEndAU.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDateEndAU.Properties.Mask.EditMask = LocalStrings.cn(-1795563110);
            this.deDateEndAU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deDateEndAU.Size = new System.Drawing.Size(101, 20);
            this.deDateEndAU.TabIndex = 182;
            this.deDateEndAU.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ClearEndDateButton);
            // 
            // addLineButton
            // 
            this.addLineButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addLineButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.addLineButton.Location = new System.Drawing.Point(714, 485);
            this.addLineButton.Name = LocalStrings.cn(-1795591462);
            this.addLineButton.Size = new System.Drawing.Size(23, 20);
            this.addLineButton.TabIndex = 189;
            this.addLineButton.ToolTip = LocalStrings.cn(-1795591477);
            this.addLineButton.Click += new System.EventHandler(this.RenameMove);
            // 
            // removeLineButton
            // 
            this.removeLineButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.removeLineButton.Location = new System.Drawing.Point(158, 551);
            this.removeLineButton.Name = LocalStrings.cn(-1795591544);
            this.removeLineButton.Size = new System.Drawing.Size(23, 20);
            this.removeLineButton.TabIndex = 190;
            this.removeLineButton.ToolTip = LocalStrings.cn(-1795591514);
            this.removeLineButton.Click += new System.EventHandler(this.ConfirmAndProcess);
            // 
            // moveLineButton
            // 
            this.moveLineButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.moveLineButton.Location = new System.Drawing.Point(671, 30);
            this.moveLineButton.Name = LocalStrings.cn(-1795591895);
            this.moveLineButton.Size = new System.Drawing.Size(23, 20);
            this.moveLineButton.TabIndex = 191;
            this.moveLineButton.ToolTip = LocalStrings.cn(-1795591716);
            this.moveLineButton.Click += new System.EventHandler(this.ConfirmMove);
            // 
            // noteLabel
            // 
            this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.noteLabel.Location = new System.Drawing.Point(24, 488);
            this.noteLabel.Name = LocalStrings.cn(-1795563442);
            this.noteLabel.Size = new System.Drawing.Size(60, 13);
            this.noteLabel.TabIndex = 193;
            this.noteLabel.Text = LocalStrings.cn(-1795592123);
            // 
            // DiscountAmount
            // 
            this.DiscountAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountAmount.Location = new System.Drawing.Point(90, 485);
            this.DiscountAmount.Name = LocalStrings.cn(-1795592090);
            this.DiscountAmount.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795557646);
            this.DiscountAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountAmount.Properties.EditFormat.FormatString = LocalStrings.cn(-1795557646);
            this.DiscountAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountAmount.Properties.Mask.EditMask = LocalStrings.cn(-1795557646);
            this.DiscountAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DiscountAmount.Properties.NullText = LocalStrings.cn(-1795556783);
            this.DiscountAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.DiscountAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountAmount.Size = new System.Drawing.Size(91, 20);
            this.DiscountAmount.TabIndex = 192;
            this.DiscountAmount.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            // 
            // DiscountPercent
            // 
            this.DiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountPercent.Location = new System.Drawing.Point(183, 485);
            this.DiscountPercent.Name = LocalStrings.cn(-1795592169);
            this.DiscountPercent.Properties.DisplayFormat.FormatString = LocalStrings.cn(-1795593729);
            this.DiscountPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountPercent.Properties.EditFormat.FormatString = LocalStrings.cn(-1795593729);
            this.DiscountPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountPercent.Properties.Mask.EditMask = LocalStrings.cn(-1795593729);
            this.DiscountPercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DiscountPercent.Properties.NullText = LocalStrings.cn(-1795592177);
            this.DiscountPercent.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.DiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DiscountPercent.Size = new System.Drawing.Size(48, 20);
            this.DiscountPercent.TabIndex = 194;
            this.DiscountPercent.EditValueChanged += new System.EventHandler(this.RecalcDiscountAmount);
            // 
            // grossLabel
            // 
            this.grossLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grossLabel.Location = new System.Drawing.Point(234, 488);
            this.grossLabel.Name = LocalStrings.cn(-1795592139);
            this.grossLabel.Size = new System.Drawing.Size(11, 13);
            this.grossLabel.TabIndex = 195;
            this.grossLabel.Text = LocalStrings.cn(-1795593737);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(488, 466);
            this.searchLabel.Name = LocalStrings.cn(-1795592151);
            this.searchLabel.Size = new System.Drawing.Size(54, 13);
            this.searchLabel.TabIndex = 201;
            this.searchLabel.Text = LocalStrings.cn(-1795591969);
            this.searchLabel.Visible = false;
            // 
            // InvoiceNumber
            // 
            this.InvoiceNumber.Location = new System.Drawing.Point(548, 463);
            this.InvoiceNumber.MenuManager = this.barManager;
            this.InvoiceNumber.Name = LocalStrings.cn(-1795591942);
            this.InvoiceNumber.Properties.ReadOnly = true;
            this.InvoiceNumber.Size = new System.Drawing.Size(164, 20);
            this.InvoiceNumber.TabIndex = 200;
            this.InvoiceNumber.ToolTip = LocalStrings.cn(-1795591960);
            this.InvoiceNumber.Visible = false;
            // 
            // IsFixedPrice
            // 
            this.IsFixedPrice.Location = new System.Drawing.Point(700, 30);
            this.IsFixedPrice.MenuManager = this.barManager;
            this.IsFixedPrice.Name = LocalStrings.cn(-1795588257);
            this.IsFixedPrice.Properties.Caption = "";
            this.IsFixedPrice.Size = new System.Drawing.Size(19, 19);
            this.IsFixedPrice.TabIndex = 202;
            this.IsFixedPrice.ToolTip = LocalStrings.cn(-1795588234);
            // 
            // exportButton
            // 
            this.exportButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.exportButton.Location = new System.Drawing.Point(391, 30);
            this.exportButton.Name = LocalStrings.cn(-1795588317);
            this.exportButton.Size = new System.Drawing.Size(23, 20);
            this.exportButton.TabIndex = 203;
            this.exportButton.ToolTip = LocalStrings.cn(-1795588137);
            this.exportButton.Click += new System.EventHandler(this.ConfirmDocument);
            // 
            // closeItem
            // 
            this.closeItem.Caption = LocalStrings.cn(-1795588180);
            this.closeItem.Id = 19;
            this.closeItem.Name = LocalStrings.cn(-1795588487);
            this.closeItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDownloadClick);
            // 
            // Manage
            // 
            this.AcceptButton = this.ImportButton;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(759, 616);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.IsFixedPrice);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.InvoiceNumber);
            this.Controls.Add(this.grossLabel);
            this.Controls.Add(this.DiscountPercent);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.DiscountAmount);
            this.Controls.Add(this.moveLineButton);
            this.Controls.Add(this.removeLineButton);
            this.Controls.Add(this.addLineButton);
            this.Controls.Add(this.customerLabel);
            this.Controls.Add(this.BteContract);
            this.Controls.Add(this.supplierLabel);
            this.Controls.Add(this.BteSaleOrder);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.dateEndLabel);
            this.Controls.Add(this.deDateEndAU);
            this.Controls.Add(this.chHasVAT);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.actionPanel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.grandTotalLabel);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.ExtraCost);
            this.Controls.Add(this.MemoText);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.ToWarehouseEdit);
            this.Controls.Add(this.periodLabel);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.detailsGroup);
            this.Controls.Add(this.TotalAmount);
            this.Controls.Add(this.searchEdit);
            this.Controls.Add(this.subtotalLabel);
            this.Controls.Add(this.LookUpPartner);
            this.Controls.Add(this.PaidAmount);
            this.Controls.Add(this.vatLabel);
            this.Controls.Add(this.UnpaidAmount);
            this.MaximizeBox = false;
            this.Name = LocalStrings.cn(-1795588582);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = LocalStrings.cn(-1795588582);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.InitializeControls);
            ((System.ComponentModel.ISupportInitialize)(this.actionPanel)).EndInit();
            this.actionPanel.ResumeLayout(false);
            this.actionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).EndInit();
            this.detailsGroup.ResumeLayout(false);
            this.detailsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).EndInit();
            this.gridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnpaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToWarehouseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BteContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BteSaleOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFixedPrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
