/*
 * Declares the controls of the Manage form and builds its layout in InitializeComponent. The
 * layout has a bottom panel with OK, Cancel, document and print buttons, a toolbar docked inside
 * the group box over a banded goods grid, and editors above and below that grid. Control events
 * are bound here to handler methods of Manage, so each handler named here must exist with a
 * matching signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using PluginInterface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// Docked to the bottom of the form; the form's AcceptButton and CancelButton both point at
        /// buttons on this panel.
        /// </summary>
        PanelControl panel2;
        SimpleButton btnAccept;
        /// <summary>
        /// Opens popupPrint as its drop-down and has no Click handler of its own, so printing runs
        /// through the ItemClick handlers of the three popup items.
        /// </summary>
        DropDownButton btnPrint;
        DevExpress.XtraBars.PopupMenu popupPrint;
        DevExpress.XtraBars.BarButtonItem btnPrintAct;
        DevExpress.XtraBars.BarButtonItem btnPrintRace;
        DevExpress.XtraBars.BarButtonItem btnPrintRAK;
        /// <summary>
        /// Its Form is groupControlGridTable, so bar1 and its dock controls sit inside the group
        /// box above the grid. MaxItemId is 18, one above the highest item Id (17), so an item
        /// added later gets an unused Id.
        /// </summary>
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarButtonItem btiCreate;
        DevExpress.XtraBars.BarButtonItem btiUpdate;
        DevExpress.XtraBars.BarButtonItem btiDelete;
        /// <summary>
        /// Uses repositoryItemComboBox1, which has two fixed items and HideTextEditor, so the user
        /// can only pick from the list, and each pick raises btiShowCols_EditValueChanged.
        /// </summary>
        DevExpress.XtraBars.BarEditItem btiShowCols;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraEditors.GroupControl groupControlGridTable;
        /// <summary>
        /// Shows the pm1 context menu and sends double-clicks to gcGridLines_MouseDoubleClick.
        /// </summary>
        DevExpress.XtraGrid.GridControl gcGridLines;
        System.Windows.Forms.ContextMenuStrip pm1;
        System.Windows.Forms.ToolStripMenuItem tsmEdit;
        System.Windows.Forms.ToolStripMenuItem tsmDelete;
        /// <summary>
        /// Read-only, with multi-cell selection, an auto-filter row and a footer; its 8 bands group
        /// all 29 columns declared below.
        /// </summary>
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGridLines;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        /// <summary>
        /// Each grid column binds to data by FieldName, not by its variable name, so GCWH2TO reads
        /// wh_code_to. A renamed data field needs the FieldName changed here.
        /// </summary>
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colgrupCode;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colemployee;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colgrupName;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWHFrom;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCWH2TO;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTnRequest;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTnRoute;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colScanNum;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colScanMask;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCQTY_DOC;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCCTRL_SUM;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCWEIGHT;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCHEIGHT;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCWIDTH;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GclongCol;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCRACK;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCSHELF;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCRACK_QTY;
        /// <summary>
        /// This column and the other columns of gridBand7 use their own names as FieldName and
        /// Caption.
        /// </summary>
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCRACK_STAT;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCDISTANC;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCCTR_ACCURACY;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GCMAX_VALID;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSumQtyBox;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQtyMin;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQtyInBox;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQtyInPall;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQtyInCtrl_SUM;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArg003;
        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArg005;
        DevExpress.XtraBars.BarButtonItem btiEditDocument;
        DevExpress.XtraBars.BarButtonItem btiSetup;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraEditors.SimpleButton btnChangeOurBuHigh;
        DevExpress.XtraEditors.SimpleButton btnDocument;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.SimpleButton btnAcceptRow;
        DevExpress.XtraEditors.LabelControl lblCode;
        DevExpress.XtraEditors.CheckEdit chHasVAT;
        DevExpress.XtraEditors.DateEdit deDate;
        DevExpress.XtraEditors.LabelControl lblSumQtyBox;
        /// <summary>
        /// ReadOnly and TabStop false leave this editor to be set by code, yet it still raises
        /// calcSumQtyBox_EditValueChanged.
        /// </summary>
        DevExpress.XtraEditors.CalcEdit calcSumQtyBox;
        DevExpress.XtraEditors.LabelControl lblRackZone;
        DevExpress.XtraEditors.CalcEdit calcRackZone;
        DevExpress.XtraEditors.LabelControl lblIncLem;
        DevExpress.XtraEditors.CalcEdit calcIncLem;
        DevExpress.XtraEditors.LabelControl lblQtyBoxInLem;
        DevExpress.XtraEditors.CalcEdit calcQtyBoxInLem;
        DevExpress.XtraEditors.TextEdit textId;
        DevExpress.XtraEditors.LabelControl lblnUserId;
        DevExpress.XtraEditors.LabelControl lblWHCode;
        /// <summary>
        /// Starts with _choosed_id -1 and an empty _sSQL, and raises bteToWH_EditValueChanged on
        /// every change.
        /// </summary>
        _btnEdit bteToWH;
        DevExpress.XtraEditors.LabelControl lblConfig;
        DevExpress.XtraEditors.MemoEdit meConfig;
        DevExpress.XtraEditors.LabelControl lblNote;
        DevExpress.XtraEditors.LabelControl lblInfo;
        _btnEdit _btnEditMdlCode;
        DevExpress.XtraEditors.LabelControl lblGroups;
        DevExpress.XtraEditors.LabelControl lblAUCode;
        _btnEdit _btnEditAUCode;
        DevExpress.XtraEditors.SimpleButton btnWHIn;
        DevExpress.XtraEditors.LabelControl lblBoxCalcInfo;
        DevExpress.XtraEditors.CalcEdit calcBoxCalcInfo;
        DevExpress.XtraEditors.LabelControl lblQTY_EDIZM_DOC_CALC;
        /// <summary>
        /// Its mask "0" accepts whole numbers only, but NullText "0,00" shows two decimals while it
        /// is empty.
        /// </summary>
        DevExpress.XtraEditors.CalcEdit calcQTY_EDIZM_DOC_CALC;
        DevExpress.XtraEditors.LookUpEdit lueCurrencyIn;
        DevExpress.XtraEditors.LabelControl lblCurrencyIn;
        DevExpress.XtraEditors.SimpleButton btnPlusDate;
        /// <summary>
        /// Has Combo and Delete buttons, and both go to deDateEndAU_ButtonClick, which has to tell
        /// them apart.
        /// </summary>
        DevExpress.XtraEditors.DateEdit deDateEndAU;
        DevExpress.XtraEditors.SimpleButton btnRem2;
        DevExpress.XtraEditors.SimpleButton btnRem1;
        DevExpress.XtraEditors.LabelControl lblKVT;
        DevExpress.XtraEditors.TextEdit teArg022;
        /// <summary>
        /// No event handler is bound here, so its state takes effect only when code reads it.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit checkFillFromFile;
        /// <summary>
        /// Creates every control, calls BeginInit and SuspendLayout, sets all properties, then
        /// calls EndInit and ResumeLayout, so each control applies its settings in one batch. Each
        /// control field above stays null until this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.btnChangeOurBuHigh = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.popupPrint = new DevExpress.XtraBars.PopupMenu();
            this.btnPrintAct = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintRace = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintRAK = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btiCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btiUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btiEditDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btiShowCols = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControlGridTable = new DevExpress.XtraEditors.GroupControl();
            this.gcGridLines = new DevExpress.XtraGrid.GridControl();
            this.pm1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.gvGridLines = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colgrupCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colemployee = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colgrupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWHFrom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCWH2TO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTnRequest = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTnRoute = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colScanNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colScanMask = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCQTY_DOC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCCTRL_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GCWEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCHEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GCWIDTH = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GclongCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GCRACK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCSHELF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GCRACK_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCRACK_STAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCDISTANC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCCTR_ACCURACY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GCMAX_VALID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSumQtyBox = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQtyMin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQtyInBox = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQtyInPall = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQtyInCtrl_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colArg003 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colArg005 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btiSetup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.chHasVAT = new DevExpress.XtraEditors.CheckEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBoxCalcInfo = new DevExpress.XtraEditors.LabelControl();
            this.calcBoxCalcInfo = new DevExpress.XtraEditors.CalcEdit();
            this.lblSumQtyBox = new DevExpress.XtraEditors.LabelControl();
            this.calcSumQtyBox = new DevExpress.XtraEditors.CalcEdit();
            this.lblIncLem = new DevExpress.XtraEditors.LabelControl();
            this.calcIncLem = new DevExpress.XtraEditors.CalcEdit();
            this.lblRackZone = new DevExpress.XtraEditors.LabelControl();
            this.calcRackZone = new DevExpress.XtraEditors.CalcEdit();
            this.lueCurrencyIn = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCurrencyIn = new DevExpress.XtraEditors.LabelControl();
            this.textId = new DevExpress.XtraEditors.TextEdit();
            this.lblConfig = new DevExpress.XtraEditors.LabelControl();
            this.lblnUserId = new DevExpress.XtraEditors.LabelControl();
            this.bteToWH = new PluginInterface._btnEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.meConfig = new DevExpress.XtraEditors.MemoEdit();
            this.lblWHCode = new DevExpress.XtraEditors.LabelControl();
            this.lblAUCode = new DevExpress.XtraEditors.LabelControl();
            this._btnEditAUCode = new PluginInterface._btnEdit();
            this.lblGroups = new DevExpress.XtraEditors.LabelControl();
            this._btnEditMdlCode = new PluginInterface._btnEdit();
            this.btnPlusDate = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.deDateEndAU = new DevExpress.XtraEditors.DateEdit();
            this.btnAcceptRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnRem1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHIn = new DevExpress.XtraEditors.SimpleButton();
            this.lblQtyBoxInLem = new DevExpress.XtraEditors.LabelControl();
            this.calcQtyBoxInLem = new DevExpress.XtraEditors.CalcEdit();
            this.calcQTY_EDIZM_DOC_CALC = new DevExpress.XtraEditors.CalcEdit();
            this.lblQTY_EDIZM_DOC_CALC = new DevExpress.XtraEditors.LabelControl();
            this.lblKVT = new DevExpress.XtraEditors.LabelControl();
            this.teArg022 = new DevExpress.XtraEditors.TextEdit();
            this.checkFillFromFile = new DevExpress.XtraEditors.CheckEdit();
            this.btnRem2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGridTable)).BeginInit();
            this.groupControlGridTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).BeginInit();
            this.pm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBoxCalcInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSumQtyBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcIncLem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRackZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrencyIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnEditAUCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnEditMdlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQtyBoxInLem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQTY_EDIZM_DOC_CALC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArg022.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillFromFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnChangeOurBuHigh);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnDocument);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnAccept);
            this.panel2.Controls.Add(this.lblCode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 576);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(759, 40);
            this.panel2.TabIndex = 0;
            // 
            // btnChangeOurBuHigh
            // 
            this.btnChangeOurBuHigh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeOurBuHigh.Location = new System.Drawing.Point(421, 9);
            this.btnChangeOurBuHigh.Name = "btnChangeOurBuHigh";
            this.btnChangeOurBuHigh.Size = new System.Drawing.Size(25, 23);
            this.btnChangeOurBuHigh.TabIndex = 48;
            this.btnChangeOurBuHigh.ToolTip = "Очистить";
            this.btnChangeOurBuHigh.Click += new System.EventHandler(this.btnChangeOurBuHigh_ClickAsync);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.btnPrint.DropDownControl = this.popupPrint;
            this.btnPrint.Location = new System.Drawing.Point(452, 9);
            this.btnPrint.MenuManager = this.barManager1;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 23);
            this.btnPrint.TabIndex = 47;
            this.btnPrint.Text = "▼";
            // 
            // popupPrint
            // 
            this.popupPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintAct),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintRace),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintRAK)});
            this.popupPrint.Manager = this.barManager1;
            this.popupPrint.Name = "popupPrint";
            // 
            // btnPrintAct
            // 
            this.btnPrintAct.Caption = "Печать акта";
            this.btnPrintAct.Id = 15;
            this.btnPrintAct.Name = "btnPrintAct";
            this.btnPrintAct.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrintAct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintAct_ItemClick);
            // 
            // btnPrintRace
            // 
            this.btnPrintRace.Caption = "Печать расходной накладной";
            this.btnPrintRace.Id = 16;
            this.btnPrintRace.Name = "btnPrintRace";
            this.btnPrintRace.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrintRace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintRace_ItemClick);
            // 
            // btnPrintRAK
            // 
            this.btnPrintRAK.Caption = "Печать накладной на перемещение";
            this.btnPrintRAK.Id = 17;
            this.btnPrintRAK.Name = "btnPrintRAK";
            this.btnPrintRAK.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrintRAK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintRAK_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.groupControlGridTable;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btiCreate,
            this.btiUpdate,
            this.btiDelete,
            this.btiShowCols,
            this.btiSetup,
            this.btiEditDocument,
            this.barButtonItem1,
            this.btnPrintAct,
            this.btnPrintRace,
            this.btnPrintRAK});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 18;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.ShowFullMenus = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "MainMenu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatSize = new System.Drawing.Size(0, 40);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btiCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiEditDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btiShowCols)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "MainMenu";
            // 
            // btiCreate
            // 
            this.btiCreate.Caption = "Новый";
            this.btiCreate.Id = 0;
            this.btiCreate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.btiCreate.Name = "btiCreate";
            this.btiCreate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btiCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiCreate_ItemClick);
            // 
            // btiUpdate
            // 
            this.btiUpdate.Caption = "Редактировать";
            this.btiUpdate.Id = 1;
            this.btiUpdate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btiUpdate.Name = "btiUpdate";
            this.btiUpdate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btiUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiUpdate_ItemClick);
            // 
            // btiDelete
            // 
            this.btiDelete.Caption = "Удалить";
            this.btiDelete.Id = 2;
            this.btiDelete.Name = "btiDelete";
            this.btiDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiDelete_ItemClick);
            // 
            // btiEditDocument
            // 
            this.btiEditDocument.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btiEditDocument.Caption = "Редактировать документ";
            this.btiEditDocument.Id = 11;
            this.btiEditDocument.Name = "btiEditDocument";
            this.btiEditDocument.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btiEditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiEditDocument_ItemClick);
            // 
            // btiShowCols
            // 
            this.btiShowCols.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btiShowCols.Edit = this.repositoryItemComboBox1;
            this.btiShowCols.EditWidth = 100;
            this.btiShowCols.Id = 9;
            this.btiShowCols.Name = "btiShowCols";
            this.btiShowCols.EditValueChanged += new System.EventHandler(this.btiShowCols_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Все строки",
            "Активные"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(2, 20);
            this.barDockControlTop.Size = new System.Drawing.Size(743, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(2, 402);
            this.barDockControlBottom.Size = new System.Drawing.Size(743, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(2, 42);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 360);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(745, 42);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 360);
            // 
            // groupControlGridTable
            // 
            this.groupControlGridTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlGridTable.Controls.Add(this.gcGridLines);
            this.groupControlGridTable.Controls.Add(this.barDockControlLeft);
            this.groupControlGridTable.Controls.Add(this.barDockControlRight);
            this.groupControlGridTable.Controls.Add(this.barDockControlBottom);
            this.groupControlGridTable.Controls.Add(this.barDockControlTop);
            this.groupControlGridTable.Location = new System.Drawing.Point(4, 56);
            this.groupControlGridTable.Name = "groupControlGridTable";
            this.groupControlGridTable.Size = new System.Drawing.Size(747, 404);
            this.groupControlGridTable.TabIndex = 6;
            this.groupControlGridTable.Text = "Товары";
            // 
            // gcGridLines
            // 
            this.gcGridLines.ContextMenuStrip = this.pm1;
            this.gcGridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGridLines.Location = new System.Drawing.Point(2, 42);
            this.gcGridLines.MainView = this.gvGridLines;
            this.gcGridLines.MenuManager = this.barManager1;
            this.gcGridLines.Name = "gcGridLines";
            this.gcGridLines.Size = new System.Drawing.Size(743, 360);
            this.gcGridLines.TabIndex = 13;
            this.gcGridLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridLines});
            this.gcGridLines.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcGridLines_MouseDoubleClick);
            // 
            // pm1
            // 
            this.pm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit,
            this.tsmDelete});
            this.pm1.Name = "pm1";
            this.pm1.Size = new System.Drawing.Size(110, 48);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(109, 22);
            this.tsmEdit.Text = "Редактировать";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(109, 22);
            this.tsmDelete.Text = "Удалить";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // gvGridLines
            // 
            this.gvGridLines.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvGridLines.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGridLines.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8});
            this.gvGridLines.ColumnPanelRowHeight = 35;
            this.gvGridLines.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colgrupCode,
            this.colemployee,
            this.colgrupName,
            this.colWHFrom,
            this.GCWH2TO,
            this.colTnRequest,
            this.colTnRoute,
            this.colScanNum,
            this.colScanMask,
            this.GCQTY_DOC,
            this.GCCTRL_SUM,
            this.GCWEIGHT,
            this.GCHEIGHT,
            this.GCWIDTH,
            this.GclongCol,
            this.colArg003,
            this.colArg005,
            this.GCRACK,
            this.GCSHELF,
            this.GCRACK_QTY,
            this.GCRACK_STAT,
            this.GCDISTANC,
            this.GCCTR_ACCURACY,
            this.GCMAX_VALID,
            this.colSumQtyBox,
            this.colQtyMin,
            this.colQtyInBox,
            this.colQtyInPall,
            this.colQtyInCtrl_SUM});
            this.gvGridLines.GridControl = this.gcGridLines;
            this.gvGridLines.Name = "gvGridLines";
            this.gvGridLines.OptionsBehavior.Editable = false;
            this.gvGridLines.OptionsSelection.MultiSelect = true;
            this.gvGridLines.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvGridLines.OptionsView.ColumnAutoWidth = false;
            this.gvGridLines.OptionsView.EnableAppearanceEvenRow = true;
            this.gvGridLines.OptionsView.ShowAutoFilterRow = true;
            this.gvGridLines.OptionsView.ShowFooter = true;
            this.gvGridLines.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colgrupCode);
            this.gridBand1.Columns.Add(this.colemployee);
            this.gridBand1.Columns.Add(this.colgrupName);
            this.gridBand1.Columns.Add(this.colWHFrom);
            this.gridBand1.Columns.Add(this.GCWH2TO);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 475;
            // 
            // colgrupCode
            // 
            this.colgrupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colgrupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgrupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colgrupCode.Caption = "Номер";
            this.colgrupCode.FieldName = "grup_code";
            this.colgrupCode.Name = "colgrupCode";
            this.colgrupCode.Visible = true;
            this.colgrupCode.Width = 100;
            // 
            // colemployee
            // 
            this.colemployee.AppearanceHeader.Options.UseTextOptions = true;
            this.colemployee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colemployee.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colemployee.Caption = "Кладовщик";
            this.colemployee.FieldName = "employee_name";
            this.colemployee.Name = "colemployee";
            this.colemployee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "employee_name", "Всего записей: {0}")});
            this.colemployee.Visible = true;
            this.colemployee.Width = 100;
            // 
            // colgrupName
            // 
            this.colgrupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colgrupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colgrupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colgrupName.Caption = "Дата";
            this.colgrupName.FieldName = "grup_date";
            this.colgrupName.Name = "colgrupName";
            this.colgrupName.Visible = true;
            this.colgrupName.Width = 150;
            // 
            // colWHFrom
            // 
            this.colWHFrom.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colWHFrom.AppearanceCell.Options.UseBackColor = true;
            this.colWHFrom.AppearanceHeader.Options.UseTextOptions = true;
            this.colWHFrom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWHFrom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWHFrom.Caption = "Номер";
            this.colWHFrom.DisplayFormat.FormatString = "n2";
            this.colWHFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWHFrom.FieldName = "wh_code_from";
            this.colWHFrom.Name = "colWHFrom";
            this.colWHFrom.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "wh_code_from", "{0:n2}")});
            this.colWHFrom.Visible = true;
            // 
            // GCWH2TO
            // 
            this.GCWH2TO.AppearanceHeader.Options.UseTextOptions = true;
            this.GCWH2TO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCWH2TO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCWH2TO.Caption = "Продажа";
            this.GCWH2TO.FieldName = "wh_code_to";
            this.GCWH2TO.Name = "GCWH2TO";
            this.GCWH2TO.Visible = true;
            this.GCWH2TO.Width = 50;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Место хранения";
            this.gridBand2.Columns.Add(this.colTnRequest);
            this.gridBand2.Columns.Add(this.colTnRoute);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 200;
            // 
            // colTnRequest
            // 
            this.colTnRequest.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colTnRequest.AppearanceCell.Options.UseBackColor = true;
            this.colTnRequest.AppearanceHeader.Options.UseTextOptions = true;
            this.colTnRequest.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTnRequest.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTnRequest.Caption = "Место хранения";
            this.colTnRequest.DisplayFormat.FormatString = "n2";
            this.colTnRequest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTnRequest.FieldName = "doc_length";
            this.colTnRequest.Name = "colTnRequest";
            this.colTnRequest.Visible = true;
            this.colTnRequest.Width = 100;
            // 
            // colTnRoute
            // 
            this.colTnRoute.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colTnRoute.AppearanceCell.Options.UseBackColor = true;
            this.colTnRoute.AppearanceHeader.Options.UseTextOptions = true;
            this.colTnRoute.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTnRoute.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTnRoute.Caption = "Заказ покупателя";
            this.colTnRoute.DisplayFormat.FormatString = "n2";
            this.colTnRoute.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTnRoute.FieldName = "doc_width";
            this.colTnRoute.Name = "colTnRoute";
            this.colTnRoute.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "doc_width", "{0:n2}")});
            this.colTnRoute.Visible = true;
            this.colTnRoute.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Сканирование";
            this.gridBand3.Columns.Add(this.colScanNum);
            this.gridBand3.Columns.Add(this.colScanMask);
            this.gridBand3.Columns.Add(this.GCQTY_DOC);
            this.gridBand3.Columns.Add(this.GCCTRL_SUM);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 375;
            // 
            // colScanNum
            // 
            this.colScanNum.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colScanNum.AppearanceCell.Options.UseBackColor = true;
            this.colScanNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colScanNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScanNum.Caption = "Код";
            this.colScanNum.DisplayFormat.FormatString = "n2";
            this.colScanNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colScanNum.FieldName = "aux_mdl_number_code";
            this.colScanNum.Name = "colScanNum";
            this.colScanNum.Visible = true;
            // 
            // colScanMask
            // 
            this.colScanMask.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colScanMask.AppearanceCell.Options.UseBackColor = true;
            this.colScanMask.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanMask.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colScanMask.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScanMask.Caption = "Штрихкод";
            this.colScanMask.DisplayFormat.FormatString = "n2";
            this.colScanMask.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colScanMask.FieldName = "doc_height";
            this.colScanMask.Name = "colScanMask";
            this.colScanMask.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "doc_height", "{0:n2}")});
            this.colScanMask.Visible = true;
            this.colScanMask.Width = 100;
            // 
            // GCQTY_DOC
            // 
            this.GCQTY_DOC.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GCQTY_DOC.AppearanceCell.Options.UseBackColor = true;
            this.GCQTY_DOC.AppearanceHeader.Options.UseTextOptions = true;
            this.GCQTY_DOC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCQTY_DOC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCQTY_DOC.Caption = "Кол-во в накладной";
            this.GCQTY_DOC.DisplayFormat.FormatString = "n2";
            this.GCQTY_DOC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCQTY_DOC.FieldName = "qty_doc";
            this.GCQTY_DOC.Name = "GCQTY_DOC";
            this.GCQTY_DOC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty_doc", "{0:n2}")});
            this.GCQTY_DOC.Visible = true;
            this.GCQTY_DOC.Width = 100;
            // 
            // GCCTRL_SUM
            // 
            this.GCCTRL_SUM.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GCCTRL_SUM.AppearanceCell.Options.UseBackColor = true;
            this.GCCTRL_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.GCCTRL_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCCTRL_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCCTRL_SUM.Caption = "Кол-во в таре";
            this.GCCTRL_SUM.DisplayFormat.FormatString = "n2";
            this.GCCTRL_SUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCCTRL_SUM.FieldName = "CTRL_SUM";
            this.GCCTRL_SUM.Name = "GCCTRL_SUM";
            this.GCCTRL_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CTRL_SUM", "{0:n2}")});
            this.GCCTRL_SUM.Visible = true;
            this.GCCTRL_SUM.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "Габариты";
            this.gridBand4.Columns.Add(this.GCWEIGHT);
            this.gridBand4.Columns.Add(this.GCHEIGHT);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 200;
            // 
            // GCWEIGHT
            // 
            this.GCWEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.GCWEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCWEIGHT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCWEIGHT.Caption = "Габариты";
            this.GCWEIGHT.DisplayFormat.FormatString = "n2";
            this.GCWEIGHT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCWEIGHT.FieldName = "WEIGHT";
            this.GCWEIGHT.Name = "GCWEIGHT";
            this.GCWEIGHT.Visible = true;
            this.GCWEIGHT.Width = 100;
            // 
            // GCHEIGHT
            // 
            this.GCHEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.GCHEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCHEIGHT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCHEIGHT.Caption = "Заказ покупателя";
            this.GCHEIGHT.DisplayFormat.FormatString = "n2";
            this.GCHEIGHT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCHEIGHT.FieldName = "HEIGHT";
            this.GCHEIGHT.Name = "GCHEIGHT";
            this.GCHEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HEIGHT", "{0:n2}")});
            this.GCHEIGHT.Visible = true;
            this.GCHEIGHT.Width = 100;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "Мат.емкость";
            this.gridBand5.Columns.Add(this.GCWIDTH);
            this.gridBand5.Columns.Add(this.GclongCol);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 110;
            // 
            // GCWIDTH
            // 
            this.GCWIDTH.AppearanceHeader.Options.UseTextOptions = true;
            this.GCWIDTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCWIDTH.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCWIDTH.Caption = "КВТ";
            this.GCWIDTH.DisplayFormat.FormatString = "n2";
            this.GCWIDTH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCWIDTH.FieldName = "WIDTH";
            this.GCWIDTH.Name = "GCWIDTH";
            this.GCWIDTH.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WIDTH", "{0:n2}")});
            this.GCWIDTH.Visible = true;
            this.GCWIDTH.Width = 70;
            // 
            // GclongCol
            // 
            this.GclongCol.AppearanceHeader.Options.UseTextOptions = true;
            this.GclongCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GclongCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GclongCol.Caption = "Кол-во";
            this.GclongCol.DisplayFormat.FormatString = "0";
            this.GclongCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GclongCol.FieldName = "longCol";
            this.GclongCol.Name = "GclongCol";
            this.GclongCol.Visible = true;
            this.GclongCol.Width = 40;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "Шкаф";
            this.gridBand6.Columns.Add(this.GCRACK);
            this.gridBand6.Columns.Add(this.GCSHELF);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 175;
            // 
            // GCRACK
            // 
            this.GCRACK.AppearanceHeader.Options.UseTextOptions = true;
            this.GCRACK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCRACK.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCRACK.Caption = "Шкаф";
            this.GCRACK.FieldName = "RACK";
            this.GCRACK.Name = "GCRACK";
            this.GCRACK.Visible = true;
            this.GCRACK.Width = 100;
            // 
            // GCSHELF
            // 
            this.GCSHELF.AppearanceHeader.Options.UseTextOptions = true;
            this.GCSHELF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCSHELF.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCSHELF.Caption = "Полка";
            this.GCSHELF.DisplayFormat.FormatString = "n2";
            this.GCSHELF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GCSHELF.FieldName = "SHELF";
            this.GCSHELF.Name = "GCSHELF";
            this.GCSHELF.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "Проверка";
            this.gridBand7.Columns.Add(this.GCRACK_QTY);
            this.gridBand7.Columns.Add(this.GCRACK_STAT);
            this.gridBand7.Columns.Add(this.GCDISTANC);
            this.gridBand7.Columns.Add(this.GCCTR_ACCURACY);
            this.gridBand7.Columns.Add(this.GCMAX_VALID);
            this.gridBand7.Columns.Add(this.colSumQtyBox);
            this.gridBand7.Columns.Add(this.colQtyMin);
            this.gridBand7.Columns.Add(this.colQtyInBox);
            this.gridBand7.Columns.Add(this.colQtyInPall);
            this.gridBand7.Columns.Add(this.colQtyInCtrl_SUM);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 800;
            // 
            // GCRACK_QTY
            // 
            this.GCRACK_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.GCRACK_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCRACK_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCRACK_QTY.Caption = "GCRACK_QTY";
            this.GCRACK_QTY.FieldName = "GCRACK_QTY";
            this.GCRACK_QTY.Name = "GCRACK_QTY";
            this.GCRACK_QTY.Visible = true;
            this.GCRACK_QTY.Width = 80;
            // 
            // GCRACK_STAT
            // 
            this.GCRACK_STAT.AppearanceHeader.Options.UseTextOptions = true;
            this.GCRACK_STAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCRACK_STAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCRACK_STAT.Caption = "GCRACK_STAT";
            this.GCRACK_STAT.FieldName = "GCRACK_STAT";
            this.GCRACK_STAT.Name = "GCRACK_STAT";
            this.GCRACK_STAT.Visible = true;
            this.GCRACK_STAT.Width = 80;
            // 
            // GCDISTANC
            // 
            this.GCDISTANC.AppearanceHeader.Options.UseTextOptions = true;
            this.GCDISTANC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCDISTANC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCDISTANC.Caption = "GCDISTANC";
            this.GCDISTANC.FieldName = "GCDISTANC";
            this.GCDISTANC.Name = "GCDISTANC";
            this.GCDISTANC.Visible = true;
            this.GCDISTANC.Width = 80;
            // 
            // GCCTR_ACCURACY
            // 
            this.GCCTR_ACCURACY.AppearanceHeader.Options.UseTextOptions = true;
            this.GCCTR_ACCURACY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCCTR_ACCURACY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCCTR_ACCURACY.Caption = "GCCTR_ACCURACY";
            this.GCCTR_ACCURACY.FieldName = "GCCTR_ACCURACY";
            this.GCCTR_ACCURACY.Name = "GCCTR_ACCURACY";
            this.GCCTR_ACCURACY.Visible = true;
            this.GCCTR_ACCURACY.Width = 80;
            // 
            // GCMAX_VALID
            // 
            this.GCMAX_VALID.AppearanceHeader.Options.UseTextOptions = true;
            this.GCMAX_VALID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GCMAX_VALID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GCMAX_VALID.Caption = "GCMAX_VALID";
            this.GCMAX_VALID.FieldName = "GCMAX_VALID";
            this.GCMAX_VALID.Name = "GCMAX_VALID";
            this.GCMAX_VALID.Visible = true;
            this.GCMAX_VALID.Width = 80;
            // 
            // colSumQtyBox
            // 
            this.colSumQtyBox.AppearanceHeader.Options.UseTextOptions = true;
            this.colSumQtyBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSumQtyBox.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSumQtyBox.Caption = "colSumQtyBox";
            this.colSumQtyBox.FieldName = "colSumQtyBox";
            this.colSumQtyBox.Name = "colSumQtyBox";
            this.colSumQtyBox.Visible = true;
            this.colSumQtyBox.Width = 80;
            // 
            // colQtyMin
            // 
            this.colQtyMin.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyMin.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyMin.Caption = "colQtyMin";
            this.colQtyMin.FieldName = "colQtyMin";
            this.colQtyMin.Name = "colQtyMin";
            this.colQtyMin.Visible = true;
            this.colQtyMin.Width = 80;
            // 
            // colQtyInBox
            // 
            this.colQtyInBox.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyInBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyInBox.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyInBox.Caption = "colQtyInBox";
            this.colQtyInBox.FieldName = "colQtyInBox";
            this.colQtyInBox.Name = "colQtyInBox";
            this.colQtyInBox.Visible = true;
            this.colQtyInBox.Width = 80;
            // 
            // colQtyInPall
            // 
            this.colQtyInPall.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyInPall.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyInPall.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyInPall.Caption = "colQtyInPall";
            this.colQtyInPall.FieldName = "colQtyInPall";
            this.colQtyInPall.Name = "colQtyInPall";
            this.colQtyInPall.Visible = true;
            this.colQtyInPall.Width = 80;
            // 
            // colQtyInCtrl_SUM
            // 
            this.colQtyInCtrl_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyInCtrl_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyInCtrl_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyInCtrl_SUM.Caption = "colQtyInCtrl_SUM";
            this.colQtyInCtrl_SUM.FieldName = "colQtyInCtrl_SUM";
            this.colQtyInCtrl_SUM.Name = "colQtyInCtrl_SUM";
            this.colQtyInCtrl_SUM.Visible = true;
            this.colQtyInCtrl_SUM.Width = 80;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Columns.Add(this.colArg003);
            this.gridBand8.Columns.Add(this.colArg005);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 250;
            // 
            // colArg003
            // 
            this.colArg003.AppearanceHeader.Options.UseTextOptions = true;
            this.colArg003.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArg003.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colArg003.Caption = "Зона";
            this.colArg003.FieldName = "ARG003";
            this.colArg003.Name = "colArg003";
            this.colArg003.Visible = true;
            this.colArg003.Width = 150;
            // 
            // colArg005
            // 
            this.colArg005.AppearanceHeader.Options.UseTextOptions = true;
            this.colArg005.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArg005.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colArg005.Caption = "Ячейка";
            this.colArg005.FieldName = "ARG005";
            this.colArg005.Name = "colArg005";
            this.colArg005.Visible = true;
            this.colArg005.Width = 100;
            // 
            // btiSetup
            // 
            this.btiSetup.Caption = "Редактировать документ";
            this.btiSetup.Id = 10;
            this.btiSetup.Name = "btiSetup";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnDocument
            // 
            this.btnDocument.Location = new System.Drawing.Point(8, 9);
            this.btnDocument.Name = "btnDocument";
            this.btnDocument.Size = new System.Drawing.Size(108, 23);
            this.btnDocument.TabIndex = 46;
            this.btnDocument.Text = "btnDocument";
            this.btnDocument.Click += new System.EventHandler(this.btnDocument_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(660, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(563, 9);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(91, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "OK";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(131, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(50, 13);
            this.lblCode.TabIndex = 25;
            this.lblCode.Text = "Код с/документа:";
            // 
            // chHasVAT
            // 
            this.chHasVAT.EditValue = true;
            this.chHasVAT.Location = new System.Drawing.Point(474, 30);
            this.chHasVAT.MenuManager = this.barManager1;
            this.chHasVAT.Name = "chHasVAT";
            this.chHasVAT.Properties.Caption = "Автоматическое заполнение";
            this.chHasVAT.Size = new System.Drawing.Size(184, 19);
            this.chHasVAT.TabIndex = 80;
            this.chHasVAT.CheckedChanged += new System.EventHandler(this.chHasVAT_CheckedChanged);
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(283, 8);
            this.deDate.MenuManager = this.barManager1;
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDate.Properties.Mask.EditMask = "dd\\.MM\\.yyyy";
            this.deDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDate.Size = new System.Drawing.Size(131, 20);
            this.deDate.TabIndex = 1;
            // 
            // lblBoxCalcInfo
            // 
            this.lblBoxCalcInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblBoxCalcInfo.Location = new System.Drawing.Point(489, 554);
            this.lblBoxCalcInfo.Name = "lblBoxCalcInfo";
            this.lblBoxCalcInfo.Size = new System.Drawing.Size(92, 13);
            this.lblBoxCalcInfo.TabIndex = 77;
            this.lblBoxCalcInfo.Text = "Кол-во с тарой (расчет):";
            // 
            // calcBoxCalcInfo
            // 
            this.calcBoxCalcInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcBoxCalcInfo.Location = new System.Drawing.Point(587, 551);
            this.calcBoxCalcInfo.Name = "calcBoxCalcInfo";
            this.calcBoxCalcInfo.Properties.DisplayFormat.FormatString = "n2";
            this.calcBoxCalcInfo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcBoxCalcInfo.Properties.EditFormat.FormatString = "n2";
            this.calcBoxCalcInfo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcBoxCalcInfo.Properties.Mask.EditMask = "n2";
            this.calcBoxCalcInfo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcBoxCalcInfo.Properties.NullText = "0,00";
            this.calcBoxCalcInfo.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcBoxCalcInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcBoxCalcInfo.Size = new System.Drawing.Size(125, 20);
            this.calcBoxCalcInfo.TabIndex = 76;
            this.calcBoxCalcInfo.EditValueChanged += new System.EventHandler(this.calcBoxCalcInfo_EditValueChanged);
            // 
            // lblSumQtyBox
            // 
            this.lblSumQtyBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblSumQtyBox.Location = new System.Drawing.Point(31, 466);
            this.lblSumQtyBox.Name = "lblSumQtyBox";
            this.lblSumQtyBox.Size = new System.Drawing.Size(53, 13);
            this.lblSumQtyBox.TabIndex = 71;
            this.lblSumQtyBox.Text = "Тара";
            // 
            // calcSumQtyBox
            // 
            this.calcSumQtyBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcSumQtyBox.Location = new System.Drawing.Point(90, 463);
            this.calcSumQtyBox.Name = "calcSumQtyBox";
            this.calcSumQtyBox.Properties.DisplayFormat.FormatString = "n2";
            this.calcSumQtyBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcSumQtyBox.Properties.EditFormat.FormatString = "n2";
            this.calcSumQtyBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcSumQtyBox.Properties.Mask.EditMask = "n2";
            this.calcSumQtyBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcSumQtyBox.Properties.NullText = "0,00";
            this.calcSumQtyBox.Properties.ReadOnly = true;
            this.calcSumQtyBox.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcSumQtyBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcSumQtyBox.Size = new System.Drawing.Size(91, 20);
            this.calcSumQtyBox.TabIndex = 70;
            this.calcSumQtyBox.TabStop = false;
            this.calcSumQtyBox.EditValueChanged += new System.EventHandler(this.calcSumQtyBox_EditValueChanged);
            // 
            // lblIncLem
            // 
            this.lblIncLem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblIncLem.Location = new System.Drawing.Point(18, 532);
            this.lblIncLem.Name = "lblIncLem";
            this.lblIncLem.Size = new System.Drawing.Size(66, 13);
            this.lblIncLem.TabIndex = 69;
            this.lblIncLem.Text = "ВЛФ";
            // 
            // calcIncLem
            // 
            this.calcIncLem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcIncLem.Location = new System.Drawing.Point(90, 529);
            this.calcIncLem.Name = "calcIncLem";
            this.calcIncLem.Properties.DisplayFormat.FormatString = "n2";
            this.calcIncLem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcIncLem.Properties.EditFormat.FormatString = "n2";
            this.calcIncLem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcIncLem.Properties.Mask.EditMask = "n2";
            this.calcIncLem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcIncLem.Properties.NullText = "0,00";
            this.calcIncLem.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcIncLem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcIncLem.Size = new System.Drawing.Size(91, 20);
            this.calcIncLem.TabIndex = 7;
            this.calcIncLem.EditValueChanged += new System.EventHandler(this.calcIncLem_EditValueChanged);
            // 
            // lblRackZone
            // 
            this.lblRackZone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblRackZone.Location = new System.Drawing.Point(21, 510);
            this.lblRackZone.Name = "lblRackZone";
            this.lblRackZone.Size = new System.Drawing.Size(63, 13);
            this.lblRackZone.TabIndex = 67;
            this.lblRackZone.Text = "Зона";
            // 
            // calcRackZone
            // 
            this.calcRackZone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcRackZone.Location = new System.Drawing.Point(90, 507);
            this.calcRackZone.Name = "calcRackZone";
            this.calcRackZone.Properties.DisplayFormat.FormatString = "n2";
            this.calcRackZone.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRackZone.Properties.EditFormat.FormatString = "n2";
            this.calcRackZone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcRackZone.Properties.Mask.EditMask = "n2";
            this.calcRackZone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcRackZone.Properties.NullText = "0,00";
            this.calcRackZone.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcRackZone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcRackZone.Size = new System.Drawing.Size(91, 20);
            this.calcRackZone.TabIndex = 6;
            this.calcRackZone.EditValueChanged += new System.EventHandler(this.calcRackZone_EditValueChanged);
            // 
            // lueCurrencyIn
            // 
            this.lueCurrencyIn.Location = new System.Drawing.Point(110, 30);
            this.lueCurrencyIn.MenuManager = this.barManager1;
            this.lueCurrencyIn.Name = "lueCurrencyIn";
            this.lueCurrencyIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCurrencyIn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", 150, "Код"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", 100, "Код"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", 100, "Вал")});
            this.lueCurrencyIn.Properties.DisplayMember = "CODE";
            this.lueCurrencyIn.Properties.NullText = "";
            this.lueCurrencyIn.Properties.PopupWidth = 350;
            this.lueCurrencyIn.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.lueCurrencyIn.Properties.ValueMember = "ID";
            this.lueCurrencyIn.Size = new System.Drawing.Size(279, 20);
            this.lueCurrencyIn.TabIndex = 3;
            this.lueCurrencyIn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueCurrencyIn_ButtonClick);
            // 
            // lblCurrencyIn
            // 
            this.lblCurrencyIn.Location = new System.Drawing.Point(11, 11);
            this.lblCurrencyIn.Name = "lblCurrencyIn";
            this.lblCurrencyIn.Size = new System.Drawing.Size(93, 13);
            this.lblCurrencyIn.TabIndex = 58;
            this.lblCurrencyIn.Text = "Склад отбора:";
            // 
            // textId
            // 
            this.textId.Location = new System.Drawing.Point(110, 8);
            this.textId.MenuManager = this.barManager1;
            this.textId.Name = "textId";
            this.textId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textId.Properties.Appearance.Options.UseFont = true;
            this.textId.Properties.ReadOnly = true;
            this.textId.Size = new System.Drawing.Size(71, 20);
            this.textId.TabIndex = 0;
            // 
            // lblConfig
            // 
            this.lblConfig.Location = new System.Drawing.Point(47, 33);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(57, 13);
            this.lblConfig.TabIndex = 28;
            this.lblConfig.Text = "№ партии:";
            // 
            // lblnUserId
            // 
            this.lblnUserId.Location = new System.Drawing.Point(426, 11);
            this.lblnUserId.Name = "lblnUserId";
            this.lblnUserId.Size = new System.Drawing.Size(42, 13);
            this.lblnUserId.TabIndex = 30;
            this.lblnUserId.Text = "Кладовщик:";
            // 
            // bteToWH
            // 
            this.bteToWH._choosed_id = -1;
            this.bteToWH._moduleName = string.Empty;
            this.bteToWH._sSQL = string.Empty;
            this.bteToWH._sViewValue = string.Empty;
            this.bteToWH._user_id = -1;
            this.bteToWH.IsForBarcode = false;
            this.bteToWH.Location = new System.Drawing.Point(474, 8);
            this.bteToWH.MenuManager = this.barManager1;
            this.bteToWH.Name = "bteToWH";
            this.bteToWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteToWH.Properties.NullText = "";
            this.bteToWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteToWH.Properties.ShowHeader = false;
            this.bteToWH.Size = new System.Drawing.Size(240, 20);
            this.bteToWH.TabIndex = 2;
            this.bteToWH.EditValueChanged += new System.EventHandler(this.bteToWH_EditValueChanged);
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblNote.Location = new System.Drawing.Point(484, 488);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(58, 13);
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "lblNote";
            // 
            // meConfig
            // 
            this.meConfig.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.meConfig.EditValue = "";
            this.meConfig.Location = new System.Drawing.Point(548, 485);
            this.meConfig.Name = "meConfig";
            this.meConfig.Size = new System.Drawing.Size(164, 64);
            this.meConfig.TabIndex = 10;
            // 
            // lblWHCode
            // 
            this.lblWHCode.Location = new System.Drawing.Point(187, 11);
            this.lblWHCode.Name = "lblWHCode";
            this.lblWHCode.Size = new System.Drawing.Size(92, 13);
            this.lblWHCode.TabIndex = 8;
            this.lblWHCode.Text = "Продажа:";
            // 
            // lblAUCode
            // 
            this.lblAUCode.Location = new System.Drawing.Point(187, 532);
            this.lblAUCode.Name = "lblAUCode";
            this.lblAUCode.Size = new System.Drawing.Size(82, 13);
            this.lblAUCode.TabIndex = 188;
            this.lblAUCode.Text = "Места хранения:";
            // 
            // _btnEditAUCode
            // 
            this._btnEditAUCode._choosed_id = -1;
            this._btnEditAUCode._moduleName = string.Empty;
            this._btnEditAUCode._sSQL = string.Empty;
            this._btnEditAUCode._sViewValue = string.Empty;
            this._btnEditAUCode._user_id = -1;
            this._btnEditAUCode.IsForBarcode = false;
            this._btnEditAUCode.Location = new System.Drawing.Point(272, 529);
            this._btnEditAUCode.MenuManager = this.barManager1;
            this._btnEditAUCode.Name = "_btnEditAUCode";
            this._btnEditAUCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._btnEditAUCode.Properties.NullText = "";
            this._btnEditAUCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this._btnEditAUCode.Properties.ShowHeader = false;
            this._btnEditAUCode.Size = new System.Drawing.Size(190, 20);
            this._btnEditAUCode.TabIndex = 187;
            // 
            // lblGroups
            // 
            this.lblGroups.Location = new System.Drawing.Point(200, 510);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(69, 13);
            this.lblGroups.TabIndex = 186;
            this.lblGroups.Text = "Группа:";
            // 
            // _btnEditMdlCode
            // 
            this._btnEditMdlCode._choosed_id = -1;
            this._btnEditMdlCode._moduleName = string.Empty;
            this._btnEditMdlCode._sSQL = string.Empty;
            this._btnEditMdlCode._sViewValue = string.Empty;
            this._btnEditMdlCode._user_id = -1;
            this._btnEditMdlCode.IsForBarcode = false;
            this._btnEditMdlCode.Location = new System.Drawing.Point(272, 507);
            this._btnEditMdlCode.MenuManager = this.barManager1;
            this._btnEditMdlCode.Name = "_btnEditMdlCode";
            this._btnEditMdlCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._btnEditMdlCode.Properties.NullText = "";
            this._btnEditMdlCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this._btnEditMdlCode.Properties.ShowHeader = false;
            this._btnEditMdlCode.Size = new System.Drawing.Size(190, 20);
            this._btnEditMdlCode.TabIndex = 185;
            // 
            // btnPlusDate
            // 
            this.btnPlusDate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPlusDate.Location = new System.Drawing.Point(439, 551);
            this.btnPlusDate.Name = "btnPlusDate";
            this.btnPlusDate.Size = new System.Drawing.Size(23, 20);
            this.btnPlusDate.TabIndex = 184;
            this.btnPlusDate.Click += new System.EventHandler(this.btnPlusDate_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(236, 554);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(94, 13);
            this.lblInfo.TabIndex = 183;
            this.lblInfo.Text = "Дата поставки:";
            // 
            // deDateEndAU
            // 
            this.deDateEndAU.EditValue = null;
            this.deDateEndAU.Location = new System.Drawing.Point(336, 551);
            this.deDateEndAU.MenuManager = this.barManager1;
            this.deDateEndAU.Name = "deDateEndAU";
            this.deDateEndAU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deDateEndAU.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateEndAU.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.deDateEndAU.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDateEndAU.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.deDateEndAU.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deDateEndAU.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.deDateEndAU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.deDateEndAU.Size = new System.Drawing.Size(101, 20);
            this.deDateEndAU.TabIndex = 182;
            this.deDateEndAU.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.deDateEndAU_ButtonClick);
            // 
            // btnAcceptRow
            // 
            this.btnAcceptRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcceptRow.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAcceptRow.Location = new System.Drawing.Point(714, 485);
            this.btnAcceptRow.Name = "btnAcceptRow";
            this.btnAcceptRow.Size = new System.Drawing.Size(23, 20);
            this.btnAcceptRow.TabIndex = 189;
            this.btnAcceptRow.ToolTip = "Применить к выделенным строкам";
            this.btnAcceptRow.Click += new System.EventHandler(this.btnAcceptRow_Click);
            // 
            // btnRem1
            // 
            this.btnRem1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnRem1.Location = new System.Drawing.Point(158, 551);
            this.btnRem1.Name = "btnRem1";
            this.btnRem1.Size = new System.Drawing.Size(23, 20);
            this.btnRem1.TabIndex = 190;
            this.btnRem1.Click += new System.EventHandler(this.btnRem1_Click);
            // 
            // btnWHIn
            // 
            this.btnWHIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnWHIn.Location = new System.Drawing.Point(671, 30);
            this.btnWHIn.Name = "btnWHIn";
            this.btnWHIn.Size = new System.Drawing.Size(23, 20);
            this.btnWHIn.TabIndex = 191;
            this.btnWHIn.Click += new System.EventHandler(this.btnWHIn_Click);
            // 
            // lblQtyBoxInLem
            // 
            this.lblQtyBoxInLem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblQtyBoxInLem.Location = new System.Drawing.Point(24, 488);
            this.lblQtyBoxInLem.Name = "lblQtyBoxInLem";
            this.lblQtyBoxInLem.Size = new System.Drawing.Size(60, 13);
            this.lblQtyBoxInLem.TabIndex = 193;
            this.lblQtyBoxInLem.Text = "К-во ВЛФ";
            // 
            // calcQtyBoxInLem
            // 
            this.calcQtyBoxInLem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcQtyBoxInLem.Location = new System.Drawing.Point(90, 485);
            this.calcQtyBoxInLem.Name = "calcQtyBoxInLem";
            this.calcQtyBoxInLem.Properties.DisplayFormat.FormatString = "n2";
            this.calcQtyBoxInLem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcQtyBoxInLem.Properties.EditFormat.FormatString = "n2";
            this.calcQtyBoxInLem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcQtyBoxInLem.Properties.Mask.EditMask = "n2";
            this.calcQtyBoxInLem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcQtyBoxInLem.Properties.NullText = "0,00";
            this.calcQtyBoxInLem.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcQtyBoxInLem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcQtyBoxInLem.Size = new System.Drawing.Size(91, 20);
            this.calcQtyBoxInLem.TabIndex = 192;
            this.calcQtyBoxInLem.EditValueChanged += new System.EventHandler(this.calcQtyBoxInLem_EditValueChanged);
            // 
            // calcQTY_EDIZM_DOC_CALC
            // 
            this.calcQTY_EDIZM_DOC_CALC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.calcQTY_EDIZM_DOC_CALC.Location = new System.Drawing.Point(183, 485);
            this.calcQTY_EDIZM_DOC_CALC.Name = "calcQTY_EDIZM_DOC_CALC";
            this.calcQTY_EDIZM_DOC_CALC.Properties.DisplayFormat.FormatString = "0";
            this.calcQTY_EDIZM_DOC_CALC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcQTY_EDIZM_DOC_CALC.Properties.EditFormat.FormatString = "0";
            this.calcQTY_EDIZM_DOC_CALC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcQTY_EDIZM_DOC_CALC.Properties.Mask.EditMask = "0";
            this.calcQTY_EDIZM_DOC_CALC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcQTY_EDIZM_DOC_CALC.Properties.NullText = "0,00";
            this.calcQTY_EDIZM_DOC_CALC.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcQTY_EDIZM_DOC_CALC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcQTY_EDIZM_DOC_CALC.Size = new System.Drawing.Size(48, 20);
            this.calcQTY_EDIZM_DOC_CALC.TabIndex = 194;
            this.calcQTY_EDIZM_DOC_CALC.EditValueChanged += new System.EventHandler(this.calcQTY_EDIZM_DOC_CALC_EditValueChanged);
            // 
            // lblQTY_EDIZM_DOC_CALC
            // 
            this.lblQTY_EDIZM_DOC_CALC.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblQTY_EDIZM_DOC_CALC.Location = new System.Drawing.Point(234, 488);
            this.lblQTY_EDIZM_DOC_CALC.Name = "lblQTY_EDIZM_DOC_CALC";
            this.lblQTY_EDIZM_DOC_CALC.Size = new System.Drawing.Size(11, 13);
            this.lblQTY_EDIZM_DOC_CALC.TabIndex = 195;
            this.lblQTY_EDIZM_DOC_CALC.Text = "Кол-во";
            // 
            // lblKVT
            // 
            this.lblKVT.Location = new System.Drawing.Point(488, 466);
            this.lblKVT.Name = "lblKVT";
            this.lblKVT.Size = new System.Drawing.Size(54, 13);
            this.lblKVT.TabIndex = 201;
            this.lblKVT.Text = "КВТ";
            this.lblKVT.Visible = false;
            // 
            // teArg022
            // 
            this.teArg022.Location = new System.Drawing.Point(548, 463);
            this.teArg022.MenuManager = this.barManager1;
            this.teArg022.Name = "teArg022";
            this.teArg022.Properties.ReadOnly = true;
            this.teArg022.Size = new System.Drawing.Size(164, 20);
            this.teArg022.TabIndex = 200;
            this.teArg022.Visible = false;
            // 
            // checkFillFromFile
            // 
            this.checkFillFromFile.Location = new System.Drawing.Point(700, 30);
            this.checkFillFromFile.MenuManager = this.barManager1;
            this.checkFillFromFile.Name = "checkFillFromFile";
            this.checkFillFromFile.Properties.Caption = "";
            this.checkFillFromFile.Size = new System.Drawing.Size(19, 19);
            this.checkFillFromFile.TabIndex = 202;
            this.checkFillFromFile.ToolTip = "Доустановить перемещения из файла";
            // 
            // btnRem2
            // 
            this.btnRem2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnRem2.Location = new System.Drawing.Point(391, 30);
            this.btnRem2.Name = "btnRem2";
            this.btnRem2.Size = new System.Drawing.Size(23, 20);
            this.btnRem2.TabIndex = 203;
            this.btnRem2.Click += new System.EventHandler(this.btnRem2_Click);
            // 
            // Manage
            // 
            this.AcceptButton = this.btnAccept;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(759, 616);
            this.Controls.Add(this.btnRem2);
            this.Controls.Add(this.checkFillFromFile);
            this.Controls.Add(this.lblKVT);
            this.Controls.Add(this.teArg022);
            this.Controls.Add(this.lblQTY_EDIZM_DOC_CALC);
            this.Controls.Add(this.calcQTY_EDIZM_DOC_CALC);
            this.Controls.Add(this.lblQtyBoxInLem);
            this.Controls.Add(this.calcQtyBoxInLem);
            this.Controls.Add(this.btnWHIn);
            this.Controls.Add(this.btnRem1);
            this.Controls.Add(this.btnAcceptRow);
            this.Controls.Add(this.lblAUCode);
            this.Controls.Add(this._btnEditAUCode);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this._btnEditMdlCode);
            this.Controls.Add(this.btnPlusDate);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.deDateEndAU);
            this.Controls.Add(this.chHasVAT);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblCurrencyIn);
            this.Controls.Add(this.lblBoxCalcInfo);
            this.Controls.Add(this.lblWHCode);
            this.Controls.Add(this.calcBoxCalcInfo);
            this.Controls.Add(this.meConfig);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.bteToWH);
            this.Controls.Add(this.lblnUserId);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.lblSumQtyBox);
            this.Controls.Add(this.groupControlGridTable);
            this.Controls.Add(this.calcSumQtyBox);
            this.Controls.Add(this.textId);
            this.Controls.Add(this.lblIncLem);
            this.Controls.Add(this.lueCurrencyIn);
            this.Controls.Add(this.calcIncLem);
            this.Controls.Add(this.lblRackZone);
            this.Controls.Add(this.calcRackZone);
            this.MaximizeBox = false;
            this.Name = "Manage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Manage_FormClosed);
            this.Load += new System.EventHandler(this.Manage_Load);
            this.Shown += new System.EventHandler(this.Manage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGridTable)).EndInit();
            this.groupControlGridTable.ResumeLayout(false);
            this.groupControlGridTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGridLines)).EndInit();
            this.pm1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGridLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chHasVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBoxCalcInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSumQtyBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcIncLem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRackZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrencyIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteToWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnEditAUCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnEditMdlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndAU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQtyBoxInLem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQTY_EDIZM_DOC_CALC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teArg022.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFillFromFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
