namespace Sto_Move
{
   public partial class ManageLine
   {
      private System.ComponentModel.IContainer components = null;
      private DevExpress.XtraEditors.PanelControl pnButtons;
      private DevExpress.XtraEditors.SimpleButton btCancel;
      private DevExpress.XtraEditors.SimpleButton btSave;
      private DevExpress.XtraEditors.LabelControl lbPriceWithVat;
      private DevExpress.XtraEditors.LabelControl lbTotalPCost;
      private DevExpress.XtraEditors.LabelControl lbTotalPriceWithVat;
      private DevExpress.XtraEditors.MemoEdit tbNote;
      private DevExpress.XtraEditors.CalcEdit tbQty;
      private DevExpress.XtraEditors.CalcEdit tbUnitCost;
      private DevExpress.XtraEditors.CalcEdit tbTotalCost;
      private DevExpress.XtraEditors.LabelControl lbNote;
      private DevExpress.XtraEditors.LabelControl lbTotalCost;
      private DevExpress.XtraEditors.LabelControl lbProductName;
      private DevExpress.XtraEditors.LabelControl lbManualID;
      private DevExpress.XtraEditors.SimpleButton btnReset;
      private DevExpress.XtraEditors.TextEdit tbBarcode;
      private DevExpress.XtraEditors.LabelControl lbPriceWithoutVat;
      private DevExpress.XtraEditors.CalcEdit tbPrice;
      private DevExpress.XtraEditors.LabelControl lbPrevPrice;
      private PluginInterface._btnEdit lueSection;
      private DevExpress.XtraEditors.LabelControl lbCategory;
      private PluginInterface._btnEdit lueCategory;
      private DevExpress.XtraEditors.LabelControl lbWarehouse;
      private DevExpress.XtraEditors.LabelControl lbDate;
      private DevExpress.XtraEditors.DateEdit deDateEnd;
      private DevExpress.XtraEditors.CheckEdit cbxSamePriceQty;
      private DevExpress.XtraEditors.LabelControl lbMove;
      private DevExpress.XtraEditors.LookUpEdit lueMoveType;
      private DevExpress.XtraEditors.LabelControl lbPrev;
      private DevExpress.XtraEditors.CalcEdit tbPrevPrice;
      private DevExpress.XtraEditors.LabelControl lbInvTx;
      private DevExpress.XtraEditors.LookUpEdit lueWarehouse;
      private DevExpress.XtraEditors.LabelControl lbPriceUnit;
      private DevExpress.XtraEditors.CalcEdit tbPriceUnit;
      private DevExpress.XtraEditors.LookUpEdit lueSerial;
      private DevExpress.XtraTab.XtraTabControl tabControl;
      private DevExpress.XtraTab.XtraTabPage tpCommon;
      private DevExpress.XtraTab.XtraTabPage tpBarcodes;
      private DevExpress.XtraGrid.GridControl gridIM;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewIM;
      private DevExpress.XtraGrid.Columns.GridColumn cProductName;
      private DevExpress.XtraGrid.Columns.GridColumn cBarcode;
      public DevExpress.XtraEditors.SimpleButton btSavePriceUnit;
      private DevExpress.XtraEditors.SimpleButton btnPriceByCost;
      private DevExpress.XtraEditors.SimpleButton btnPriceByPriceUnit;
      private DevExpress.XtraEditors.SimpleButton btnQtyCalc;
      private PluginInterface.OrionGridLookUpEdit lstProductCode;
      private PluginInterface.OrionGridLookUpEdit lstProductName;
      private DevExpress.XtraEditors.LabelControl lbSeriesNumber;
      private DevExpress.XtraEditors.CalcEdit tbSeriesNumber;
      private DevExpress.XtraEditors.TextEdit tbDateEnd;
      public DevExpress.XtraEditors.SimpleButton btSaveSerieDateEnd;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Designer generated code

      private void InitializeComponent()
      {
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageLine));
         this.pnButtons = new DevExpress.XtraEditors.PanelControl();
         this.btCancel = new DevExpress.XtraEditors.SimpleButton();
         this.btSave = new DevExpress.XtraEditors.SimpleButton();
         this.tbNote = new DevExpress.XtraEditors.MemoEdit();
         this.lbNote = new DevExpress.XtraEditors.LabelControl();
         this.lbPriceWithVat = new DevExpress.XtraEditors.LabelControl();
         this.lbTotalPCost = new DevExpress.XtraEditors.LabelControl();
         this.lbTotalPriceWithVat = new DevExpress.XtraEditors.LabelControl();
         this.tbQty = new DevExpress.XtraEditors.CalcEdit();
         this.tbUnitCost = new DevExpress.XtraEditors.CalcEdit();
         this.tbTotalCost = new DevExpress.XtraEditors.CalcEdit();
         this.lbTotalCost = new DevExpress.XtraEditors.LabelControl();
         this.btnReset = new DevExpress.XtraEditors.SimpleButton();
         this.lbManualID = new DevExpress.XtraEditors.LabelControl();
         this.lbProductName = new DevExpress.XtraEditors.LabelControl();
         this.tbBarcode = new DevExpress.XtraEditors.TextEdit();
         this.lbPriceUnit = new DevExpress.XtraEditors.LabelControl();
         this.tbPriceUnit = new DevExpress.XtraEditors.CalcEdit();
         this.lbInvTx = new DevExpress.XtraEditors.LabelControl();
         this.lueWarehouse = new DevExpress.XtraEditors.LookUpEdit();
         this.lbPrev = new DevExpress.XtraEditors.LabelControl();
         this.tbPrevPrice = new DevExpress.XtraEditors.CalcEdit();
         this.cbxSamePriceQty = new DevExpress.XtraEditors.CheckEdit();
         this.lbMove = new DevExpress.XtraEditors.LabelControl();
         this.lueMoveType = new DevExpress.XtraEditors.LookUpEdit();
         this.lbPriceWithoutVat = new DevExpress.XtraEditors.LabelControl();
         this.tbPrice = new DevExpress.XtraEditors.CalcEdit();
         this.lbPrevPrice = new DevExpress.XtraEditors.LabelControl();
         this.lueSection = new PluginInterface._btnEdit();
         this.lbCategory = new DevExpress.XtraEditors.LabelControl();
         this.lueCategory = new PluginInterface._btnEdit();
         this.lbWarehouse = new DevExpress.XtraEditors.LabelControl();
         this.lbDate = new DevExpress.XtraEditors.LabelControl();
         this.deDateEnd = new DevExpress.XtraEditors.DateEdit();
         this.lueSerial = new DevExpress.XtraEditors.LookUpEdit();
         this.tabControl = new DevExpress.XtraTab.XtraTabControl();
         this.tpCommon = new DevExpress.XtraTab.XtraTabPage();
         this.tpBarcodes = new DevExpress.XtraTab.XtraTabPage();
         this.gridIM = new DevExpress.XtraGrid.GridControl();
         this.gridViewIM = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.cProductName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.cBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
         this.btSavePriceUnit = new DevExpress.XtraEditors.SimpleButton();
         this.btnPriceByCost = new DevExpress.XtraEditors.SimpleButton();
         this.btnPriceByPriceUnit = new DevExpress.XtraEditors.SimpleButton();
         this.btnQtyCalc = new DevExpress.XtraEditors.SimpleButton();
         this.lstProductCode = new PluginInterface.OrionGridLookUpEdit();
         this.lstProductName = new PluginInterface.OrionGridLookUpEdit();
         this.lbSeriesNumber = new DevExpress.XtraEditors.LabelControl();
         this.tbSeriesNumber = new DevExpress.XtraEditors.CalcEdit();
         this.tbDateEnd = new DevExpress.XtraEditors.TextEdit();
         this.btSaveSerieDateEnd = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
         this.pnButtons.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbQty.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbUnitCost.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbTotalCost.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPriceUnit.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueWarehouse.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPrevPrice.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbxSamePriceQty.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueMoveType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPrice.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueSection.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueSerial.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
         this.tabControl.SuspendLayout();
         this.tpCommon.SuspendLayout();
         this.tpBarcodes.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridIM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewIM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNumber.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbDateEnd.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // pnButtons
         // 
         this.pnButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.pnButtons.Controls.Add(this.btCancel);
         this.pnButtons.Controls.Add(this.btSave);
         this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pnButtons.Location = new System.Drawing.Point(0, 437);
         this.pnButtons.Name = "pnButtons";
         this.pnButtons.Size = new System.Drawing.Size(420, 45);
         this.pnButtons.TabIndex = 10;
         // 
         // btCancel
         // 
         this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btCancel.Location = new System.Drawing.Point(317, 10);
         this.btCancel.Name = "btCancel";
         this.btCancel.Size = new System.Drawing.Size(91, 23);
         this.btCancel.TabIndex = 1;
         this.btCancel.Text = "Cancel";
         // 
         // btSave
         // 
         this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btSave.Location = new System.Drawing.Point(220, 10);
         this.btSave.Name = "btSave";
         this.btSave.Size = new System.Drawing.Size(91, 23);
         this.btSave.TabIndex = 0;
         this.btSave.Text = "Save";
         this.btSave.Click += new System.EventHandler(this.btSave_Click);
         // 
         // tbNote
         // 
         this.tbNote.Location = new System.Drawing.Point(125, 210);
         this.tbNote.Name = "tbNote";
         this.tbNote.Size = new System.Drawing.Size(193, 45);
         this.tbNote.TabIndex = 8;
         // 
         // lbNote
         // 
         this.lbNote.Location = new System.Drawing.Point(44, 213);
         this.lbNote.Name = "lbNote";
         this.lbNote.Size = new System.Drawing.Size(58, 13);
         this.lbNote.TabIndex = 10;
         this.lbNote.Text = "Таайлбар:";
         // 
         // lbPriceWithVat
         // 
         this.lbPriceWithVat.Location = new System.Drawing.Point(44, 58);
         this.lbPriceWithVat.Name = "lbPriceWithVat";
         this.lbPriceWithVat.Size = new System.Drawing.Size(71, 13);
         this.lbPriceWithVat.TabIndex = 4;
         this.lbPriceWithVat.Text = "Нэгж үнэ/VAT/";
         // 
         // lbTotalPCost
         // 
         this.lbTotalPCost.Location = new System.Drawing.Point(82, 169);
         this.lbTotalPCost.Name = "lbTotalPCost";
         this.lbTotalPCost.Size = new System.Drawing.Size(56, 13);
         this.lbTotalPCost.TabIndex = 6;
         this.lbTotalPCost.Text = "Өртөг /VAT/";
         // 
         // lbTotalPriceWithVat
         // 
         this.lbTotalPriceWithVat.Location = new System.Drawing.Point(82, 147);
         this.lbTotalPriceWithVat.Name = "lbTotalPriceWithVat";
         this.lbTotalPriceWithVat.Size = new System.Drawing.Size(67, 13);
         this.lbTotalPriceWithVat.TabIndex = 8;
         this.lbTotalPriceWithVat.Text = "Нийт үнэ /VAT/";
         // 
         // tbQty
         // 
         this.tbQty.Location = new System.Drawing.Point(176, 144);
         this.tbQty.Name = "tbQty";
         this.tbQty.Properties.DisplayFormat.FormatString = "n2";
         this.tbQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbQty.Properties.EditFormat.FormatString = "n2";
         this.tbQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbQty.Properties.Mask.EditMask = "n2";
         this.tbQty.Properties.Mask.UseMaskAsDisplayFormat = true;
         this.tbQty.Properties.NullText = "0.00";
         this.tbQty.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
         this.tbQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.tbQty.Size = new System.Drawing.Size(91, 20);
         this.tbQty.TabIndex = 5;
         this.tbQty.EditValueChanged += new System.EventHandler(this.tbQty_EditValueChanged);
         this.tbQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQty_KeyDown);
         // 
         // tbUnitCost
         // 
         this.tbUnitCost.Location = new System.Drawing.Point(176, 166);
         this.tbUnitCost.Name = "tbUnitCost";
         this.tbUnitCost.Properties.DisplayFormat.FormatString = "n4";
         this.tbUnitCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbUnitCost.Properties.EditFormat.FormatString = "n4";
         this.tbUnitCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbUnitCost.Properties.Mask.EditMask = "n4";
         this.tbUnitCost.Properties.Mask.UseMaskAsDisplayFormat = true;
         this.tbUnitCost.Properties.NullText = "0.0000";
         this.tbUnitCost.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
         this.tbUnitCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.tbUnitCost.Size = new System.Drawing.Size(91, 20);
         this.tbUnitCost.TabIndex = 6;
         this.tbUnitCost.EditValueChanged += new System.EventHandler(this.tbUnitCost_EditValueChanged);
         this.tbUnitCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUnitCost_KeyDown);
         // 
         // tbTotalCost
         // 
         this.tbTotalCost.Location = new System.Drawing.Point(176, 188);
         this.tbTotalCost.Name = "tbTotalCost";
         this.tbTotalCost.Properties.DisplayFormat.FormatString = "n4";
         this.tbTotalCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbTotalCost.Properties.EditFormat.FormatString = "n4";
         this.tbTotalCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbTotalCost.Properties.Mask.EditMask = "n4";
         this.tbTotalCost.Properties.Mask.UseMaskAsDisplayFormat = true;
         this.tbTotalCost.Properties.NullText = "0.0000";
         this.tbTotalCost.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
         this.tbTotalCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.tbTotalCost.Size = new System.Drawing.Size(91, 20);
         this.tbTotalCost.TabIndex = 7;
         this.tbTotalCost.EditValueChanged += new System.EventHandler(this.tbTotalCost_EditValueChanged);
         this.tbTotalCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTotalCost_KeyDown);
         // 
         // lbTotalCost
         // 
         this.lbTotalCost.Location = new System.Drawing.Point(82, 191);
         this.lbTotalCost.Name = "lbTotalCost";
         this.lbTotalCost.Size = new System.Drawing.Size(51, 13);
         this.lbTotalCost.TabIndex = 12;
         this.lbTotalCost.Text = "Нийт өртөг";
         // 
         // btnReset
         // 
         this.btnReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btnReset.Location = new System.Drawing.Point(319, 7);
         this.btnReset.Name = "btnReset";
         this.btnReset.Size = new System.Drawing.Size(77, 21);
         this.btnReset.TabIndex = 43;
         this.btnReset.TabStop = false;
         this.btnReset.Text = "Дахин тооц";
         this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
         // 
         // lbManualID
         // 
         this.lbManualID.Location = new System.Drawing.Point(44, 11);
         this.lbManualID.Name = "lbManualID";
         this.lbManualID.Size = new System.Drawing.Size(53, 13);
         this.lbManualID.TabIndex = 41;
         this.lbManualID.Text = "Бараа код:";
         // 
         // lbProductName
         // 
         this.lbProductName.Location = new System.Drawing.Point(44, 34);
         this.lbProductName.Name = "lbProductName";
         this.lbProductName.Size = new System.Drawing.Size(68, 13);
         this.lbProductName.TabIndex = 39;
         this.lbProductName.Text = "Барааны нэр:";
         // 
         // tbBarcode
         // 
         this.tbBarcode.Location = new System.Drawing.Point(125, 8);
         this.tbBarcode.Name = "tbBarcode";
         this.tbBarcode.Size = new System.Drawing.Size(192, 20);
         this.tbBarcode.TabIndex = 0;
         this.tbBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBarcode_KeyDown);
         this.tbBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbBarcode_KeyPress);
         // 
         // lbPriceUnit
         // 
         this.lbPriceUnit.Location = new System.Drawing.Point(24, 121);
         this.lbPriceUnit.Name = "lbNameUnqiue";
         this.lbPriceUnit.Size = new System.Drawing.Size(91, 13);
         this.lbPriceUnit.TabIndex = 109;
         this.lbPriceUnit.Text = "Үнэлгээний нэгж:";
         this.lbPriceUnit.ToolTip = "Борлуулалт, дэлгүүрээс дэлгүүрт шилжилт хөдөлгөөн дээр \r\n\"Үнэлгээний нэгжээр\" агу" +
    "улахад гүйлгээнд тэмдэглэгдэх үнэ бодигдоно.";
         // 
         // tbPriceUnit
         // 
         this.tbPriceUnit.Location = new System.Drawing.Point(121, 118);
         this.tbPriceUnit.Name = "tbPriceUnit";
         this.tbPriceUnit.Properties.DisplayFormat.FormatString = "#,0.0######";
         this.tbPriceUnit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPriceUnit.Properties.EditFormat.FormatString = "#,0.0######";
         this.tbPriceUnit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPriceUnit.Properties.Mask.EditMask = "#,0.0######";
         this.tbPriceUnit.Properties.NullText = "0.0000000";
         this.tbPriceUnit.Size = new System.Drawing.Size(91, 20);
         this.tbPriceUnit.TabIndex = 108;
         // 
         // lbInvTx
         // 
         this.lbInvTx.Location = new System.Drawing.Point(72, 99);
         this.lbInvTx.Name = "lbInvTx";
         this.lbInvTx.Size = new System.Drawing.Size(43, 13);
         this.lbInvTx.TabIndex = 103;
         this.lbInvTx.Text = "Агуулах:";
         // 
         // lueWarehouse
         // 
         this.lueWarehouse.Location = new System.Drawing.Point(121, 96);
         this.lueWarehouse.Name = "lueWarehouse";
         this.lueWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.lueWarehouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", 200, "Баруун агуулах"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("inv_type_name", 150, "Төрөл")});
         this.lueWarehouse.Properties.DisplayMember = "name";
         this.lueWarehouse.Properties.NullText = "";
         this.lueWarehouse.Properties.PopupWidth = 350;
         this.lueWarehouse.Properties.ValueMember = "id";
         this.lueWarehouse.Size = new System.Drawing.Size(193, 20);
         this.lueWarehouse.TabIndex = 102;
         this.lueWarehouse.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueWarehouse_ButtonClick);
         // 
         // lbPrev
         // 
         this.lbPrev.Location = new System.Drawing.Point(223, 55);
         this.lbPrev.Name = "lbPrev";
         this.lbPrev.Size = new System.Drawing.Size(47, 13);
         this.lbPrev.TabIndex = 84;
         this.lbPrev.Text = "Өмнөх үнэ:";
         // 
         // tbPrevPrice
         // 
         this.tbPrevPrice.Location = new System.Drawing.Point(271, 52);
         this.tbPrevPrice.Name = "tbPrevPrice";
         this.tbPrevPrice.Properties.DisplayFormat.FormatString = "n2";
         this.tbPrevPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPrevPrice.Properties.EditFormat.FormatString = "n2";
         this.tbPrevPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPrevPrice.Properties.Mask.EditMask = "n2";
         this.tbPrevPrice.Properties.NullText = "0.00";
         this.tbPrevPrice.Properties.ReadOnly = true;
         this.tbPrevPrice.Size = new System.Drawing.Size(43, 20);
         this.tbPrevPrice.TabIndex = 3;
         // 
         // cbxSamePriceQty
         // 
         this.cbxSamePriceQty.Location = new System.Drawing.Point(218, 8);
         this.cbxSamePriceQty.Name = "cbxSamePriceQty";
         this.cbxSamePriceQty.Properties.Caption = "Үнэ ба барааны Тоог уншихгүй";
         this.cbxSamePriceQty.Size = new System.Drawing.Size(122, 19);
         this.cbxSamePriceQty.TabIndex = 82;
         this.cbxSamePriceQty.CheckedChanged += new System.EventHandler(this.cbxSamePriceQty_CheckedChanged);
         // 
         // lbMove
         // 
         this.lbMove.Location = new System.Drawing.Point(33, 11);
         this.lbMove.Name = "lbMove";
         this.lbMove.Size = new System.Drawing.Size(82, 13);
         this.lbMove.TabIndex = 81;
         this.lbMove.Text = "Гүйлгээний Төрөл:";
         // 
         // lueMoveType
         // 
         this.lueMoveType.Location = new System.Drawing.Point(121, 8);
         this.lueMoveType.Name = "lue_otype";
         this.lueMoveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueMoveType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("m_name", "Гүйлгээний төрөл")});
         this.lueMoveType.Properties.DisplayMember = "m_name";
         this.lueMoveType.Properties.NullText = "";
         this.lueMoveType.Properties.ReadOnly = true;
         this.lueMoveType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.lueMoveType.Properties.ValueMember = "id";
         this.lueMoveType.Size = new System.Drawing.Size(91, 20);
         this.lueMoveType.TabIndex = 0;
         // 
         // lbPriceWithoutVat
         // 
         this.lbPriceWithoutVat.Location = new System.Drawing.Point(44, 33);
         this.lbPriceWithoutVat.Name = "lbPriceWithoutVat";
         this.lbPriceWithoutVat.Size = new System.Drawing.Size(71, 13);
         this.lbPriceWithoutVat.TabIndex = 77;
         this.lbPriceWithoutVat.Text = "Нэгж үнэ /NOT/";
         // 
         // tbPrice
         // 
         this.tbPrice.Location = new System.Drawing.Point(121, 52);
         this.tbPrice.Name = "tbPrice";
         this.tbPrice.Properties.DisplayFormat.FormatString = "n4";
         this.tbPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPrice.Properties.EditFormat.FormatString = "n4";
         this.tbPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbPrice.Properties.Mask.EditMask = "n4";
         this.tbPrice.Properties.NullText = "0.0000";
         this.tbPrice.Size = new System.Drawing.Size(91, 20);
         this.tbPrice.TabIndex = 2;
         // 
         // lbPrevPrice
         // 
         this.lbPrevPrice.Location = new System.Drawing.Point(59, 55);
         this.lbPrevPrice.Name = "lbPrevPrice";
         this.lbPrevPrice.Size = new System.Drawing.Size(56, 13);
         this.lbPrevPrice.TabIndex = 75;
         this.lbPrevPrice.Text = "Өмнөх үнэ:";
         // 
         // lueSection
         // 
         this.lueSection._choosed_id = -1;
         this.lueSection._moduleName = "";
         this.lueSection._sSQL = "";
         this.lueSection._sViewValue = "";
         this.lueSection._user_id = -1;
         this.lueSection.IsForBarcode = false;
         this.lueSection.Location = new System.Drawing.Point(121, 30);
         this.lueSection.Name = "lue_section_id";
         this.lueSection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
         this.lueSection.Properties.NullText = "";
         this.lueSection.Properties.ReadOnly = true;
         this.lueSection.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.lueSection.Properties.ShowHeader = false;
         this.lueSection.Size = new System.Drawing.Size(91, 20);
         this.lueSection.TabIndex = 1;
         // 
         // lbCategory
         // 
         this.lbCategory.Location = new System.Drawing.Point(66, 77);
         this.lbCategory.Name = "lbCategory";
         this.lbCategory.Size = new System.Drawing.Size(49, 13);
         this.lbCategory.TabIndex = 76;
         this.lbCategory.Text = "Ангилал:";
         // 
         // lueCategory
         // 
         this.lueCategory._choosed_id = -1;
         this.lueCategory._moduleName = "";
         this.lueCategory._sSQL = "";
         this.lueCategory._sViewValue = "";
         this.lueCategory._user_id = -1;
         this.lueCategory.IsForBarcode = false;
         this.lueCategory.Location = new System.Drawing.Point(121, 74);
         this.lueCategory.Name = "lue_product_category-_type_id";
         this.lueCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
         this.lueCategory.Properties.NullText = "";
         this.lueCategory.Properties.ReadOnly = true;
         this.lueCategory.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.lueCategory.Properties.ShowHeader = false;
         this.lueCategory.Size = new System.Drawing.Size(193, 20);
         this.lueCategory.TabIndex = 4;
         // 
         // lbWarehouse
         // 
         this.lbWarehouse.Location = new System.Drawing.Point(82, 103);
         this.lbWarehouse.Name = "lbWarehouse";
         this.lbWarehouse.Size = new System.Drawing.Size(83, 13);
         this.lbWarehouse.TabIndex = 47;
         this.lbWarehouse.Text = "Ойрын агуулахууд:";
         // 
         // lbDate
         // 
         this.lbDate.Location = new System.Drawing.Point(82, 125);
         this.lbDate.Name = "lbDate";
         this.lbDate.Size = new System.Drawing.Size(88, 13);
         this.lbDate.TabIndex = 86;
         this.lbDate.Text = "Хугацаа дуусах:";
         // 
         // deDateEnd
         // 
         this.deDateEnd.EditValue = null;
         this.deDateEnd.Location = new System.Drawing.Point(176, 122);
         this.deDateEnd.Name = "deDateEnd";
         this.deDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.deDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.deDateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
         this.deDateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.deDateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
         this.deDateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.deDateEnd.Properties.Mask.EditMask = "yyyy-MM-dd";
         this.deDateEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
         this.deDateEnd.Size = new System.Drawing.Size(116, 20);
         this.deDateEnd.TabIndex = 4;
         this.deDateEnd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.deDateEnd_ButtonClick);
         this.deDateEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deDateEnd_KeyDown);
         // 
         // lueSerial
         // 
         this.lueSerial.Location = new System.Drawing.Point(176, 100);
         this.lueSerial.Name = "lueSerial";
         this.lueSerial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.lueSerial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("serial_number", 100, LocalStrings.cn(-1795634645)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("date_end", "Дуусах огноо", 80, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("_price", "Үнэ", 80, DevExpress.Utils.FormatType.Numeric, "n2", true, DevExpress.Utils.HorzAlignment.Default)});
         this.lueSerial.Properties.DisplayMember = "serial_number";
         this.lueSerial.Properties.NullText = "";
         this.lueSerial.Properties.PopupWidth = 260;
         this.lueSerial.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
         this.lueSerial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         this.lueSerial.Properties.ValueMember = "id";
         this.lueSerial.Size = new System.Drawing.Size(142, 20);
         this.lueSerial.TabIndex = 3;
         this.lueSerial.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.lueSerial_ProcessNewValue);
         this.lueSerial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueSerial_ButtonClick);
         this.lueSerial.EditValueChanged += new System.EventHandler(this.lueSerial_EditValueChanged);
         this.lueSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSerial_KeyDown);
         // 
         // tabControl
         // 
         this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.tabControl.Location = new System.Drawing.Point(0, 263);
         this.tabControl.Name = "tabControl";
         this.tabControl.SelectedTabPage = this.tpCommon;
         this.tabControl.Size = new System.Drawing.Size(420, 174);
         this.tabControl.TabIndex = 87;
         this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCommon,
            this.tpBarcodes});
         // 
         // tpCommon
         // 
         this.tpCommon.Controls.Add(this.lbPriceUnit);
         this.tpCommon.Controls.Add(this.lbMove);
         this.tpCommon.Controls.Add(this.tbPriceUnit);
         this.tpCommon.Controls.Add(this.lueCategory);
         this.tpCommon.Controls.Add(this.lbInvTx);
         this.tpCommon.Controls.Add(this.lbCategory);
         this.tpCommon.Controls.Add(this.lueWarehouse);
         this.tpCommon.Controls.Add(this.lueSection);
         this.tpCommon.Controls.Add(this.lbPrev);
         this.tpCommon.Controls.Add(this.lbPrevPrice);
         this.tpCommon.Controls.Add(this.tbPrevPrice);
         this.tpCommon.Controls.Add(this.tbPrice);
         this.tpCommon.Controls.Add(this.cbxSamePriceQty);
         this.tpCommon.Controls.Add(this.lbPriceWithoutVat);
         this.tpCommon.Controls.Add(this.lueMoveType);
         this.tpCommon.Name = "tpCommon";
         this.tpCommon.Size = new System.Drawing.Size(414, 146);
         this.tpCommon.Text = "Үндсэн";
         // 
         // tpBarcodes
         // 
         this.tpBarcodes.Controls.Add(this.gridIM);
         this.tpBarcodes.Name = "tbIM";
         this.tpBarcodes.Size = new System.Drawing.Size(414, 146);
         this.tpBarcodes.Text = "Бараанууд";
         // 
         // gridIM
         // 
         this.gridIM.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridIM.Location = new System.Drawing.Point(0, 0);
         this.gridIM.MainView = this.gridViewIM;
         this.gridIM.Name = "gridIM";
         this.gridIM.Size = new System.Drawing.Size(414, 146);
         this.gridIM.TabIndex = 73;
         this.gridIM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIM});
         // 
         // gridViewIM
         // 
         this.gridViewIM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cProductName,
            this.cBarcode});
         this.gridViewIM.GridControl = this.gridIM;
         this.gridViewIM.Name = "gridViewIM";
         this.gridViewIM.OptionsView.ColumnAutoWidth = false;
         this.gridViewIM.OptionsView.ShowGroupPanel = false;
         // 
         // cProductName
         // 
         this.cProductName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
         this.cProductName.AppearanceCell.Options.UseBackColor = true;
         this.cProductName.AppearanceHeader.Options.UseTextOptions = true;
         this.cProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.cProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         this.cProductName.Caption = "Бараа";
         this.cProductName.FieldName = "_name";
         this.cProductName.Name = "cProductName";
         this.cProductName.OptionsColumn.AllowEdit = false;
         this.cProductName.OptionsColumn.AllowMove = false;
         this.cProductName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
         this.cProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "serial_name", "Нийт бараа: {0}")});
         this.cProductName.Visible = true;
         this.cProductName.VisibleIndex = 0;
         this.cProductName.Width = 160;
         // 
         // cBarcode
         // 
         this.cBarcode.AppearanceHeader.Options.UseTextOptions = true;
         this.cBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.cBarcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         this.cBarcode.Caption = "Баркод";
         this.cBarcode.FieldName = "barcode";
         this.cBarcode.Name = "cBarcode";
         this.cBarcode.OptionsColumn.AllowMove = false;
         this.cBarcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
         this.cBarcode.Visible = true;
         this.cBarcode.VisibleIndex = 1;
         this.cBarcode.Width = 210;
         // 
         // btSavePriceUnit
         // 
         this.btSavePriceUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btSavePriceUnit.Location = new System.Drawing.Point(294, 165);
         this.btSavePriceUnit.Name = "btnSavePriceUnit";
         this.btSavePriceUnit.Size = new System.Drawing.Size(23, 21);
         this.btSavePriceUnit.TabIndex = 97;
         this.btSavePriceUnit.ToolTip = "Үнэлгээний нэгж үнийг бааранд бүртгэнэ.";
         this.btSavePriceUnit.Visible = false;
         this.btSavePriceUnit.Click += new System.EventHandler(this.btSavePriceUnit_Click);
         // 
         // btnPriceByCost
         // 
         this.btnPriceByCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btnPriceByCost.Location = new System.Drawing.Point(269, 187);
         this.btnPriceByCost.Name = "btnPriceByCost";
         this.btnPriceByCost.Size = new System.Drawing.Size(23, 21);
         this.btnPriceByCost.TabIndex = 100;
         this.btnPriceByCost.Text = "Ә";
         this.btnPriceByCost.ToolTip = "Өртөг үнээр тооцоолох цонх нээнэ.";
         this.btnPriceByCost.Click += new System.EventHandler(this.btnPriceByCost_Click);
         // 
         // btnPriceByPriceUnit
         // 
         this.btnPriceByPriceUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btnPriceByPriceUnit.Location = new System.Drawing.Point(269, 165);
         this.btnPriceByPriceUnit.Name = "btnPriceByPriceUnit";
         this.btnPriceByPriceUnit.Size = new System.Drawing.Size(23, 21);
         this.btnPriceByPriceUnit.TabIndex = 99;
         this.btnPriceByPriceUnit.Text = "Ә";
         this.btnPriceByPriceUnit.ToolTip = "Үндсэн Нэгж үнээр тооцоолох цонх нээнэ.";
         this.btnPriceByPriceUnit.Click += new System.EventHandler(this.btnPriceByPriceUnit_Click);
         // 
         // btnQtyCalc
         // 
         this.btnQtyCalc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btnQtyCalc.Location = new System.Drawing.Point(269, 143);
         this.btnQtyCalc.Name = "btnQtyCalc";
         this.btnQtyCalc.Size = new System.Drawing.Size(23, 21);
         this.btnQtyCalc.TabIndex = 98;
         this.btnQtyCalc.Text = "Я";
         this.btnQtyCalc.ToolTip = "Тоо тооцоолох машин нээнэ";
         this.btnQtyCalc.Click += new System.EventHandler(this.btnQtyCalc_Click);
         // 
         // lstProductCode
         // 
         this.lstProductCode.AdditionalFilterColumns = "";
         this.lstProductCode.BackColor = System.Drawing.Color.DarkGray;
         this.lstProductCode.BorderColor = System.Drawing.Color.Silver;
         this.lstProductCode.BrowseModuleName = null;
         this.lstProductCode.ChosenValue = ((object)(resources.GetObject("manageLine.aaj.ChosenValue")));
         this.lstProductCode.DB_Query = "";
         this.lstProductCode.DisplayColumn = "id";
         this.lstProductCode.DisplayText = "";
         this.lstProductCode.DropDown_Columns = "";
         this.lstProductCode.DropDown_Rows = 12;
         this.lstProductCode.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.lstProductCode.IsChooseValueOnEnterKey = true;
         this.lstProductCode.IsFilterByContains = false;
         this.lstProductCode.IsReadOnly = false;
         this.lstProductCode.IsShowBrowseButton = true;
         this.lstProductCode.IsShowCloseButton = true;
         this.lstProductCode.IsShowDropDownButton = true;
         this.lstProductCode.IsShowDropDownOnMouseClick = false;
         this.lstProductCode.Location = new System.Drawing.Point(125, 30);
         this.lstProductCode.Name = "lstProductCode";
         this.lstProductCode.NullValuePrompt = "";
         this.lstProductCode.PopupCurrentSize = new System.Drawing.Size(250, 100);
         this.lstProductCode.PopupMinSize = new System.Drawing.Size(250, 150);
         this.lstProductCode.PopupShowHeader = true;
         this.lstProductCode.Size = new System.Drawing.Size(271, 22);
         this.lstProductCode.TabIndex = 1;
         this.lstProductCode.ValueColumn = "id";
         this.lstProductCode.ValueColumnType = typeof(string);
         this.lstProductCode.onValueChanged += new PluginInterface.OrionGridLookUpEdit.OnValueChanged(this.lstProductCode_onValueChanged);
         this.lstProductCode.onError += new PluginInterface.OrionGridLookUpEdit.OnError(this.lstProductCode_onError);
         this.lstProductCode.onTextKeyDown += new PluginInterface.OrionGridLookUpEdit.OnTextKeyDown(this.lstProductCode_KeyDown);
         this.lstProductCode.onTextEnter += new PluginInterface.OrionGridLookUpEdit.OnTextEnter(this.lstProductCode_TextEnter);
         this.lstProductCode.onCloseButton_Click += new PluginInterface.OrionGridLookUpEdit.OnCloseButton_Click(this.lstProductCode_CloseButtonClick);
         // 
         // lstProductName
         // 
         this.lstProductName.AdditionalFilterColumns = "";
         this.lstProductName.BackColor = System.Drawing.Color.DarkGray;
         this.lstProductName.BorderColor = System.Drawing.Color.Silver;
         this.lstProductName.BrowseModuleName = null;
         this.lstProductName.ChosenValue = ((object)(resources.GetObject("manageLine.aak.ChosenValue")));
         this.lstProductName.DB_Query = "";
         this.lstProductName.DisplayColumn = "name";
         this.lstProductName.DisplayText = "";
         this.lstProductName.DropDown_Columns = "";
         this.lstProductName.DropDown_Rows = 12;
         this.lstProductName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.lstProductName.IsChooseValueOnEnterKey = true;
         this.lstProductName.IsFilterByContains = true;
         this.lstProductName.IsReadOnly = false;
         this.lstProductName.IsShowBrowseButton = true;
         this.lstProductName.IsShowCloseButton = true;
         this.lstProductName.IsShowDropDownButton = true;
         this.lstProductName.IsShowDropDownOnMouseClick = false;
         this.lstProductName.Location = new System.Drawing.Point(125, 54);
         this.lstProductName.Name = "lstProductName";
         this.lstProductName.NullValuePrompt = "";
         this.lstProductName.PopupCurrentSize = new System.Drawing.Size(250, 100);
         this.lstProductName.PopupMinSize = new System.Drawing.Size(250, 150);
         this.lstProductName.PopupShowHeader = true;
         this.lstProductName.Size = new System.Drawing.Size(271, 22);
         this.lstProductName.TabIndex = 2;
         this.lstProductName.ValueColumn = "id";
         this.lstProductName.ValueColumnType = typeof(string);
         this.lstProductName.onValueChanged += new PluginInterface.OrionGridLookUpEdit.OnValueChanged(this.lstProductName_onValueChanged);
         this.lstProductName.onError += new PluginInterface.OrionGridLookUpEdit.OnError(this.lstProductName_onError);
         this.lstProductName.onTextKeyDown += new PluginInterface.OrionGridLookUpEdit.OnTextKeyDown(this.lstProductName_KeyDown);
         this.lstProductName.onTextEnter += new PluginInterface.OrionGridLookUpEdit.OnTextEnter(this.lstProductName_TextEnter);
         this.lstProductName.onCloseButton_Click += new PluginInterface.OrionGridLookUpEdit.OnCloseButton_Click(this.lstProductName_CloseButtonClick);
         // 
         // lbSeriesNumber
         // 
         this.lbSeriesNumber.Location = new System.Drawing.Point(82, 81);
         this.lbSeriesNumber.Name = "lbSeriesNumber";
         this.lbSeriesNumber.Size = new System.Drawing.Size(54, 13);
         this.lbSeriesNumber.TabIndex = 103;
         this.lbSeriesNumber.Text = "Серийн №:";
         this.lbSeriesNumber.Visible = false;
         // 
         // tbSeriesNumber
         // 
         this.tbSeriesNumber.Location = new System.Drawing.Point(176, 78);
         this.tbSeriesNumber.Name = "tbSeriesNumber";
         this.tbSeriesNumber.Properties.DisplayFormat.FormatString = "n2";
         this.tbSeriesNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbSeriesNumber.Properties.EditFormat.FormatString = "n4";
         this.tbSeriesNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.tbSeriesNumber.Properties.Mask.EditMask = "n2";
         this.tbSeriesNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
         this.tbSeriesNumber.Properties.NullText = "0.00";
         this.tbSeriesNumber.Properties.ReadOnly = true;
         this.tbSeriesNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
         this.tbSeriesNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.tbSeriesNumber.Size = new System.Drawing.Size(81, 20);
         this.tbSeriesNumber.TabIndex = 102;
         this.tbSeriesNumber.ToolTip = "Харьцангуй";
         this.tbSeriesNumber.Visible = false;
         // 
         // tbDateEnd
         // 
         this.tbDateEnd.Location = new System.Drawing.Point(259, 78);
         this.tbDateEnd.Name = "tbDateEnd";
         this.tbDateEnd.Properties.Appearance.Options.UseTextOptions = true;
         this.tbDateEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
         this.tbDateEnd.Properties.ReadOnly = true;
         this.tbDateEnd.Size = new System.Drawing.Size(59, 20);
         this.tbDateEnd.TabIndex = 101;
         this.tbDateEnd.TabStop = false;
         this.tbDateEnd.Visible = false;
         // 
         // btSaveSerieDateEnd
         // 
         this.btSaveSerieDateEnd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
         this.btSaveSerieDateEnd.Location = new System.Drawing.Point(294, 121);
         this.btSaveSerieDateEnd.Name = "btSaveSerieDateEnd";
         this.btSaveSerieDateEnd.Size = new System.Drawing.Size(23, 21);
         this.btSaveSerieDateEnd.TabIndex = 104;
         this.btSaveSerieDateEnd.ToolTip = "Өнөөдрөөр Сануулагч үүсгэнэ";
         this.btSaveSerieDateEnd.Visible = false;
         this.btSaveSerieDateEnd.Click += new System.EventHandler(this.btSaveSerieDateEnd_Click);
         // 
         // ManageLine
         // 
         this.Appearance.BackColor = System.Drawing.Color.White;
         this.Appearance.Options.UseBackColor = true;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btCancel;
         this.ClientSize = new System.Drawing.Size(420, 482);
         this.Controls.Add(this.btSaveSerieDateEnd);
         this.Controls.Add(this.lbSeriesNumber);
         this.Controls.Add(this.tbSeriesNumber);
         this.Controls.Add(this.tbDateEnd);
         this.Controls.Add(this.lstProductName);
         this.Controls.Add(this.lstProductCode);
         this.Controls.Add(this.btnPriceByCost);
         this.Controls.Add(this.btnPriceByPriceUnit);
         this.Controls.Add(this.btnQtyCalc);
         this.Controls.Add(this.btSavePriceUnit);
         this.Controls.Add(this.tabControl);
         this.Controls.Add(this.lueSerial);
         this.Controls.Add(this.lbDate);
         this.Controls.Add(this.deDateEnd);
         this.Controls.Add(this.lbWarehouse);
         this.Controls.Add(this.tbBarcode);
         this.Controls.Add(this.btnReset);
         this.Controls.Add(this.lbManualID);
         this.Controls.Add(this.lbProductName);
         this.Controls.Add(this.lbPriceWithVat);
         this.Controls.Add(this.lbTotalPriceWithVat);
         this.Controls.Add(this.pnButtons);
         this.Controls.Add(this.tbNote);
         this.Controls.Add(this.lbTotalPCost);
         this.Controls.Add(this.lbNote);
         this.Controls.Add(this.tbQty);
         this.Controls.Add(this.lbTotalCost);
         this.Controls.Add(this.tbUnitCost);
         this.Controls.Add(this.tbTotalCost);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ManageLine";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "ManageLine";
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManageLine_FormClosed);
         this.Load += new System.EventHandler(this.ManageLine_Load);
         this.Shown += new System.EventHandler(this.ManageLine_Shown);
         ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).EndInit();
         this.pnButtons.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbQty.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbUnitCost.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbTotalCost.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbBarcode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPriceUnit.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueWarehouse.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPrevPrice.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbxSamePriceQty.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueMoveType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbPrice.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueSection.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.deDateEnd.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueSerial.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
         this.tabControl.ResumeLayout(false);
         this.tpCommon.ResumeLayout(false);
         this.tpCommon.PerformLayout();
         this.tpBarcodes.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridIM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewIM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbSeriesNumber.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tbDateEnd.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
