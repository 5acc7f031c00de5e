namespace Sto_Move
{
    partial class FAI_Img_Lines
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFile;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit riceQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroupCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecvCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riceGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riceGroupIn;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riceGroupFull;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colItemName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPipe;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceAvdag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceAvdagLine;
        private DevExpress.XtraEditors.LabelControl lbPath;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMaster;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDefined;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandAi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandLine;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.MemoEdit tbErr;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit riePicture;
        private DevExpress.XtraEditors.SimpleButton butErrOff;
        private DevExpress.XtraEditors.LabelControl lbHelp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAI_Img_Lines));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.tbErr = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandAi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBarCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPipe = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riePicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBandMaster = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGroupCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riceGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riceGroupIn = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRecvCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riceGroupFull = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riceQty = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridBandDefined = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandLine = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFile = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPriceAvdag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPriceAvdagLine = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbHelp = new DevExpress.XtraEditors.LabelControl();
            this.butErrOff = new DevExpress.XtraEditors.SimpleButton();
            this.lbPath = new DevExpress.XtraEditors.LabelControl();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbErr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroupIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroupFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnConfirm.Location = new System.Drawing.Point(1123, 7);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(127, 23);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "Баталгаажуулах";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.Controls.Add(this.tbErr);
            this.pnlButton.Controls.Add(this.btnConfirm);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 417);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(1258, 38);
            this.pnlButton.TabIndex = 11;
            // 
            // tbErr
            // 
            this.tbErr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbErr.EditValue = "";
            this.tbErr.Location = new System.Drawing.Point(9, 9);
            this.tbErr.Name = "tbErr";
            this.tbErr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tbErr.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.tbErr.Properties.Appearance.Options.UseBackColor = true;
            this.tbErr.Properties.Appearance.Options.UseFont = true;
            this.tbErr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbErr.Properties.ReadOnly = true;
            this.tbErr.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbErr.Size = new System.Drawing.Size(1108, 21);
            this.tbErr.TabIndex = 166;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceQty,
            this.riceGroup,
            this.riceGroupIn,
            this.riceGroupFull,
            this.repositoryItemDateEdit1,
            this.riePicture});
            this.gridControl1.Size = new System.Drawing.Size(1258, 381);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.bandedGridView1.Appearance.Empty.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.bandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.bandedGridView1.BandPanelRowHeight = 35;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandAi,
            this.gridBand1,
            this.gridBandMaster,
            this.gridBandDefined,
            this.gridBandLine,
            this.gridBand2});
            this.bandedGridView1.ColumnPanelRowHeight = 50;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBarCode,
            this.colName,
            this.colUnitAmount,
            this.colPipe,
            this.colGroupCode,
            this.colGroupName,
            this.colRecvCode,
            this.colItemName,
            this.colQty,
            this.colPrice,
            this.colFile,
            this.colTotalPrice,
            this.colPriceAvdag,
            this.colPriceAvdagLine});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridBandAi
            // 
            this.gridBandAi.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAi.Caption = "Ai шинжилгээний үр дүн";
            this.gridBandAi.Columns.Add(this.colBarCode);
            this.gridBandAi.Columns.Add(this.colName);
            this.gridBandAi.Columns.Add(this.colUnitAmount);
            this.gridBandAi.Name = "gridBandAi";
            this.gridBandAi.VisibleIndex = 0;
            this.gridBandAi.Width = 350;
            // 
            // colBarCode
            // 
            this.colBarCode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colBarCode.AppearanceCell.Options.UseBackColor = true;
            this.colBarCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBarCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBarCode.Caption = "Баркод";
            this.colBarCode.FieldName = "barcode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.OptionsColumn.AllowEdit = false;
            this.colBarCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "barcode", "{0}")});
            this.colBarCode.Visible = true;
            this.colBarCode.Width = 100;
            // 
            // colName
            // 
            this.colName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colName.AppearanceCell.Options.UseBackColor = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colName.Caption = "Нэр";
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.Visible = true;
            this.colName.Width = 200;
            // 
            // colUnitAmount
            // 
            this.colUnitAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colUnitAmount.AppearanceCell.Options.UseBackColor = true;
            this.colUnitAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUnitAmount.Caption = "Тоо";
            this.colUnitAmount.DisplayFormat.FormatString = "{0:n3}";
            this.colUnitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitAmount.FieldName = "unit_amount";
            this.colUnitAmount.Name = "colUnitAmount";
            this.colUnitAmount.OptionsColumn.AllowEdit = false;
            this.colUnitAmount.OptionsColumn.AllowMove = false;
            this.colUnitAmount.Visible = true;
            this.colUnitAmount.Width = 50;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Зураг";
            this.gridBand1.Columns.Add(this.colPipe);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 30;
            // 
            // colPipe
            // 
            this.colPipe.AppearanceHeader.Options.UseTextOptions = true;
            this.colPipe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPipe.Caption = "Зураг";
            this.colPipe.ColumnEdit = this.riePicture;
            this.colPipe.FieldName = "Property_74";
            this.colPipe.Name = "colPipe";
            this.colPipe.OptionsColumn.AllowEdit = false;
            this.colPipe.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPipe.OptionsColumn.AllowMove = false;
            this.colPipe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPipe.Visible = true;
            this.colPipe.Width = 30;
            // 
            // riePicture
            // 
            this.riePicture.Name = "riePicture";
            this.riePicture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridBandMaster
            // 
            this.gridBandMaster.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandMaster.AppearanceHeader.Options.UseFont = true;
            this.gridBandMaster.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMaster.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandMaster.Caption = "Масторын код /тооцоолоогүй/N";
            this.gridBandMaster.Columns.Add(this.colGroupCode);
            this.gridBandMaster.Columns.Add(this.colGroupName);
            this.gridBandMaster.Columns.Add(this.colRecvCode);
            this.gridBandMaster.Columns.Add(this.colItemName);
            this.gridBandMaster.Name = "gridBandMaster";
            this.gridBandMaster.VisibleIndex = 2;
            this.gridBandMaster.Width = 400;
            // 
            // colGroupCode
            // 
            this.colGroupCode.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colGroupCode.AppearanceCell.Options.UseBackColor = true;
            this.colGroupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colGroupCode.Caption = "Эхний код";
            this.colGroupCode.ColumnEdit = this.riceGroup;
            this.colGroupCode.FieldName = "group_num";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGroupCode.OptionsColumn.AllowMove = false;
            this.colGroupCode.Visible = true;
            this.colGroupCode.Width = 80;
            // 
            // riceGroup
            // 
            this.riceGroup.AutoHeight = false;
            this.riceGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.riceGroup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("group_num", 100, "Эхний код"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_name", 150, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mass", 40, "Масс"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Property_81", "Өртөг", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("remain_qty", 100, "Үлдэгдэл")});
            this.riceGroup.DisplayMember = "group_num";
            this.riceGroup.Name = "riceGroup";
            this.riceGroup.NullText = "";
            this.riceGroup.PopupWidth = 490;
            this.riceGroup.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.riceGroup.ValueMember = "group_num";
            this.riceGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riceGroup_ButtonClick);
            // 
            // colGroupName
            // 
            this.colGroupName.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colGroupName.AppearanceCell.Options.UseBackColor = true;
            this.colGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colGroupName.Caption = "Баркод";
            this.colGroupName.ColumnEdit = this.riceGroupIn;
            this.colGroupName.FieldName = "Property_77_line";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGroupName.OptionsColumn.AllowMove = false;
            this.colGroupName.Visible = true;
            this.colGroupName.Width = 100;
            // 
            // riceGroupIn
            // 
            this.riceGroupIn.AutoHeight = false;
            this.riceGroupIn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.riceGroupIn.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Property_77_line", 100, "Баркод"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("product_name", 150, "Нэр"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mass", 40, "Масс"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Property_81", "Өртөг", 100, DevExpress.Utils.FormatType.Custom, "n2", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("remain_qty", 100, "Үлдэгдэл")});
            this.riceGroupIn.DisplayMember = "Property_77_line";
            this.riceGroupIn.Name = "riceGroupIn";
            this.riceGroupIn.NullText = "";
            this.riceGroupIn.PopupWidth = 490;
            this.riceGroupIn.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.riceGroupIn.ValueMember = "Property_77_line";
            this.riceGroupIn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riceGroupIn_ButtonClick);
            // 
            // colRecvCode
            // 
            this.colRecvCode.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colRecvCode.AppearanceCell.Options.UseBackColor = true;
            this.colRecvCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRecvCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRecvCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRecvCode.Caption = "Нэр";
            this.colRecvCode.ColumnEdit = this.riceGroupFull;
            this.colRecvCode.FieldName = "group_num";
            this.colRecvCode.Name = "colRecvCode";
            this.colRecvCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRecvCode.OptionsColumn.AllowMove = false;
            this.colRecvCode.Visible = true;
            this.colRecvCode.Width = 170;
            // 
            // riceGroupFull
            // 
            this.riceGroupFull.AutoHeight = false;
            this.riceGroupFull.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("riceGroupFull.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Create new", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.riceGroupFull.DisplayMember = "product_name";
            this.riceGroupFull.ImmediatePopup = true;
            this.riceGroupFull.Name = "riceGroupFull";
            this.riceGroupFull.NullText = "";
            this.riceGroupFull.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.riceGroupFull.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.riceGroupFull.PopupFormSize = new System.Drawing.Size(540, 0);
            this.riceGroupFull.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.riceGroupFull.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.riceGroupFull.ValueMember = "group_num";
            this.riceGroupFull.View = this.gridView1;
            this.riceGroupFull.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemGridLookUpEdit1_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn1.Caption = "Эхний код";
            this.gridColumn1.FieldName = "group_num";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn2.Caption = "Нэр";
            this.gridColumn2.FieldName = "product_name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn3.Caption = "Масс";
            this.gridColumn3.FieldName = "mass";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 40;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn4.Caption = "Өртөг";
            this.gridColumn4.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn4.FieldName = "Property_81";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn5.Caption = "Үлдэгдэл";
            this.gridColumn5.FieldName = "remain_qty";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // colItemName
            // 
            this.colItemName.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colItemName.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.colItemName.AppearanceCell.Options.UseBackColor = true;
            this.colItemName.AppearanceCell.Options.UseFont = true;
            this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colItemName.Caption = "Тоо";
            this.colItemName.ColumnEdit = this.riceQty;
            this.colItemName.DisplayFormat.FormatString = "n3";
            this.colItemName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colItemName.FieldName = "Property_76";
            this.colItemName.Name = "colItemName";
            this.colItemName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colItemName.OptionsColumn.AllowMove = false;
            this.colItemName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Property_76", "{0:n3}")});
            this.colItemName.Visible = true;
            this.colItemName.Width = 50;
            // 
            // riceQty
            // 
            this.riceQty.Appearance.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.riceQty.Appearance.Options.UseFont = true;
            this.riceQty.AppearanceFocused.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.riceQty.AppearanceFocused.Options.UseFont = true;
            this.riceQty.AppearanceReadOnly.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.riceQty.AppearanceReadOnly.Options.UseFont = true;
            this.riceQty.AutoHeight = false;
            this.riceQty.DisplayFormat.FormatString = "n3";
            this.riceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.riceQty.EditFormat.FormatString = "f3";
            this.riceQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.riceQty.Mask.EditMask = "f3";
            this.riceQty.Name = "riceQty";
            // 
            // gridBandDefined
            // 
            this.gridBandDefined.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBandDefined.AppearanceHeader.Options.UseFont = true;
            this.gridBandDefined.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandDefined.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandDefined.Caption = "Хүлээн авах нэхэмжлэх";
            this.gridBandDefined.Columns.Add(this.colQty);
            this.gridBandDefined.Columns.Add(this.colPrice);
            this.gridBandDefined.Name = "gridBandDefined";
            this.gridBandDefined.VisibleIndex = 3;
            this.gridBandDefined.Width = 160;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colQty.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.colQty.AppearanceCell.Options.UseBackColor = true;
            this.colQty.AppearanceCell.Options.UseFont = true;
            this.colQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colQty.Caption = "Нэгж үнэ";
            this.colQty.DisplayFormat.FormatString = "n2";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Property_78";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQty.OptionsColumn.AllowMove = false;
            this.colQty.Visible = true;
            this.colQty.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colPrice.AppearanceCell.Options.UseBackColor = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPrice.Caption = "Дүн";
            this.colPrice.DisplayFormat.FormatString = "n2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Property_80";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsColumn.AllowMove = false;
            this.colPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Property_80", "{0:n2}")});
            this.colPrice.Visible = true;
            this.colPrice.Width = 90;
            // 
            // gridBandLine
            // 
            this.gridBandLine.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLine.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLine.Caption = "Захиалсан дүн";
            this.gridBandLine.Columns.Add(this.colFile);
            this.gridBandLine.Columns.Add(this.colTotalPrice);
            this.gridBandLine.Name = "gridBandLine";
            this.gridBandLine.VisibleIndex = 4;
            this.gridBandLine.Width = 145;
            // 
            // colFile
            // 
            this.colFile.AppearanceHeader.Options.UseTextOptions = true;
            this.colFile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFile.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colFile.Caption = "Өртөг";
            this.colFile.DisplayFormat.FormatString = "n2";
            this.colFile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFile.FieldName = "Property_81";
            this.colFile.Name = "colFile";
            this.colFile.OptionsColumn.AllowEdit = false;
            this.colFile.OptionsColumn.AllowMove = false;
            this.colFile.Visible = true;
            this.colFile.Width = 70;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTotalPrice.Caption = "Нийт дүн";
            this.colTotalPrice.DisplayFormat.FormatString = "n2";
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "expiration_date_count";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.OptionsColumn.AllowMove = false;
            this.colTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "expiration_date_count", "{0:n2}")});
            this.colTotalPrice.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand2.Caption = "Заавал үнэ";
            this.gridBand2.Columns.Add(this.colPriceAvdag);
            this.gridBand2.Columns.Add(this.colPriceAvdagLine);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 5;
            this.gridBand2.Width = 180;
            // 
            // colPriceAvdag
            // 
            this.colPriceAvdag.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colPriceAvdag.AppearanceCell.Options.UseBackColor = true;
            this.colPriceAvdag.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceAvdag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceAvdag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPriceAvdag.Caption = "Үнэ";
            this.colPriceAvdag.FieldName = "Property_61";
            this.colPriceAvdag.Name = "colPriceAvdag";
            this.colPriceAvdag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceAvdag.OptionsColumn.AllowMove = false;
            this.colPriceAvdag.Visible = true;
            this.colPriceAvdag.Width = 80;
            // 
            // colPriceAvdagLine
            // 
            this.colPriceAvdagLine.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.colPriceAvdagLine.AppearanceCell.Options.UseBackColor = true;
            this.colPriceAvdagLine.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceAvdagLine.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceAvdagLine.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPriceAvdagLine.Caption = "Ангилах огноо";
            this.colPriceAvdagLine.ColumnEdit = this.repositoryItemDateEdit1;
            this.colPriceAvdagLine.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colPriceAvdagLine.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPriceAvdagLine.FieldName = "expiration_date";
            this.colPriceAvdagLine.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPriceAvdagLine.Name = "colPriceAvdagLine";
            this.colPriceAvdagLine.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPriceAvdagLine.OptionsColumn.AllowMove = false;
            this.colPriceAvdagLine.Visible = true;
            this.colPriceAvdagLine.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = @"\d{4}-\d{2}-\d{2}";
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemDateEdit1_ButtonClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbHelp);
            this.panel1.Controls.Add(this.butErrOff);
            this.panel1.Controls.Add(this.lbPath);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1258, 36);
            this.panel1.TabIndex = 15;
            // 
            // lbHelp
            // 
            this.lbHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbHelp.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbHelp.Location = new System.Drawing.Point(369, 10);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(436, 16);
            this.lbHelp.TabIndex = 166;
            this.lbHelp.Text = "Дүн, тооны дугуй хамгаалалтын хуваарь үүсгэхдээ алдаа 1 мөр мөрөөр нь харууллаа";
            // 
            // butErrOff
            // 
            this.butErrOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butErrOff.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.butErrOff.Appearance.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.butErrOff.Appearance.Options.UseBackColor = true;
            this.butErrOff.Appearance.Options.UseFont = true;
            this.butErrOff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.butErrOff.Location = new System.Drawing.Point(1123, 7);
            this.butErrOff.Name = "butErrOff";
            this.butErrOff.Size = new System.Drawing.Size(127, 23);
            this.butErrOff.TabIndex = 165;
            this.butErrOff.Text = "Дүн/тоо дугуйлах";
            this.butErrOff.Click += new System.EventHandler(this.butErrOff_Click);
            // 
            // lbPath
            // 
            this.lbPath.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbPath.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbPath.Location = new System.Drawing.Point(9, 10);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(354, 16);
            this.lbPath.TabIndex = 164;
            this.lbPath.Text = "Дүн, тоо ялгаагүй шалгаж тухайн дүнг үнэ, тухайн тоог тоогоор солино";
            // 
            // FAI_Img_Lines
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1258, 455);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlButton);
            this.Name = "FAI_Img_Lines";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Захиалга үүсгэх";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FAI_Img_Lines_FormClosed);
            this.Load += new System.EventHandler(this.FAI_Img_Lines_Load);
            this.Shown += new System.EventHandler(this.FAI_Img_Lines_Shown);
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbErr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroupIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceGroupFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
