namespace Sto_Move
{
    using PluginInterface;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Customization;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Tile;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Columns;
    using System.Drawing;
    using DevExpress.XtraPrintingLinks;
    using Newtonsoft.Json;
    using System.Linq.Expressions;
    using DevExpress.XtraEditors.Mask;
    using System.Xml.Serialization;



    public partial class PMain : FormPlugin
    {
        public DataSet ds = new DataSet();     

        private System.ComponentModel.IContainer pe;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarButtonItem po;
        private DevExpress.XtraBars.BarButtonItem pp;
        private DevExpress.XtraBars.BarButtonItem pq;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem ps;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem pu;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarManager barManager2;
        private Bar bar2;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarEditItem qc;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private BarEditItem qe;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private BarButtonItem barButtonItem5;
        private BarDockControl barDockControl8;

        private GridControl qi;
        private BandedGridView qj;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.GridControl qs;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem qu;
        private System.Windows.Forms.ToolStripMenuItem qv;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraGrid.GridControl qy;
        private DevExpress.XtraBars.BarCheckItem qz;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private BarEditItem rf;
        private RepositoryItemComboBox rg;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem rp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraBars.BarButtonItem rr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl rw;
        private DevExpress.XtraGrid.Views.Grid.GridView rx;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private BarManager barManager3;
        private Bar bar3;
        private BarEditItem sk;
        private RepositoryItemDateEdit repositoryItemDateEdit5;
        private BarEditItem sm;
        private RepositoryItemDateEdit repositoryItemDateEdit6;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem sq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private BarManager barManager4;
        private Bar bar5;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem tb;
        private RepositoryItemDateEdit repositoryItemDateEdit7;
        private BarEditItem td;
        private RepositoryItemDateEdit repositoryItemDateEdit8;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem th;
        private DevExpress.XtraGrid.GridControl ti;
        private DevExpress.XtraGrid.Views.Grid.GridView tj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraGrid.GridControl tw;
        private DevExpress.XtraGrid.Views.Grid.GridView tx;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private BarManager barManager5;
        private Bar bar7;
        private BarEditItem up;
        private RepositoryItemDateEdit repositoryItemDateEdit9;
        private BarEditItem ur;
        private RepositoryItemDateEdit repositoryItemDateEdit10;
        private BarButtonItem barButtonItem15;
        private BarEditItem uu;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BarButtonItem barButtonItem16;
        private BarButtonItem ux;
        private XtraTabPage xtraTabPage6;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage7;
        private BarEditItem vb;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private BarDockControl barDockControl20;
        private BarDockControl barDockControl21;
        private BarDockControl barDockControl22;
        private BarDockControl barDockControl23;
        private BarManager barManager6;
        private Bar bar8;
        private BarEditItem vj;
        private RepositoryItemDateEdit repositoryItemDateEdit11;
        private BarEditItem vl;
        private RepositoryItemDateEdit repositoryItemDateEdit12;
        private BarEditItem vn;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarButtonItem vr;
        private GridControl vs;
        private GridView vt;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private BarEditItem we;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private BarEditItem wg;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private BarEditItem wi;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private BarEditItem wk;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private BarDockControl barDockControl24;
        private ToolStripMenuItem wo;
        private ToolStripSeparator toolStripSeparator3;
        private BarButtonItem barButtonItem21;
        private BandedGridView wr;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private BandedGridColumn bandedGridColumn24;
        private BandedGridColumn bandedGridColumn25;
        private BandedGridColumn bandedGridColumn26;
        private BandedGridColumn bandedGridColumn27;
        private BandedGridColumn bandedGridColumn28;
        private BandedGridColumn bandedGridColumn29;
        private BandedGridColumn bandedGridColumn30;
        private BandedGridColumn bandedGridColumn31;
        private BandedGridColumn bandedGridColumn32;
        private BandedGridColumn bandedGridColumn33;
        private BandedGridColumn bandedGridColumn34;
        private BandedGridColumn bandedGridColumn35;
        private BandedGridColumn bandedGridColumn36;
        private BandedGridColumn bandedGridColumn37;
        private BandedGridColumn bandedGridColumn38;
        private BandedGridColumn bandedGridColumn39;
        private BandedGridColumn bandedGridColumn40;
        private BandedGridColumn bandedGridColumn41;
        private BandedGridColumn bandedGridColumn42;
        private BandedGridColumn bandedGridColumn43;
        private BandedGridColumn bandedGridColumn44;
        private BandedGridColumn bandedGridColumn45;
        private BandedGridColumn bandedGridColumn46;
        private BandedGridColumn bandedGridColumn47;
        private BandedGridColumn bandedGridColumn48;
        private BandedGridColumn bandedGridColumn49;
        private BandedGridColumn bandedGridColumn50;
        private BandedGridColumn bandedGridColumn51;
        private BandedGridColumn bandedGridColumn52;
        private BandedGridColumn bandedGridColumn53;
        private BandedGridColumn bandedGridColumn54;
        private BandedGridView yc;
        private BandedGridColumn bandedGridColumn55;
        private BandedGridColumn bandedGridColumn56;
        private BandedGridColumn bandedGridColumn57;
        private BandedGridColumn bandedGridColumn58;
        private BandedGridColumn bandedGridColumn59;
        private BandedGridColumn bandedGridColumn60;
        private BandedGridColumn bandedGridColumn61;
        private BandedGridColumn bandedGridColumn62;
        private BandedGridColumn bandedGridColumn63;
        private BandedGridColumn bandedGridColumn64;
        private BandedGridColumn bandedGridColumn65;
        private BandedGridColumn bandedGridColumn66;
        private BandedGridColumn bandedGridColumn67;
        private BandedGridColumn bandedGridColumn68;
        private BandedGridColumn bandedGridColumn69;
        private BandedGridColumn bandedGridColumn70;
        private BandedGridColumn bandedGridColumn71;
        private BandedGridColumn bandedGridColumn72;
        private BandedGridColumn bandedGridColumn73;
        private BandedGridColumn bandedGridColumn74;
        private BandedGridColumn bandedGridColumn75;
        private BandedGridColumn bandedGridColumn76;
        private BandedGridColumn bandedGridColumn77;
        private BandedGridColumn bandedGridColumn78;
        private BandedGridColumn bandedGridColumn79;
        private BandedGridColumn bandedGridColumn80;
        private BandedGridColumn bandedGridColumn81;
        private BandedGridColumn bandedGridColumn82;
        private BandedGridColumn bandedGridColumn83;
        private BandedGridColumn bandedGridColumn84;
        private BandedGridColumn bandedGridColumn85;
        private BandedGridColumn bandedGridColumn86;
        private BandedGridColumn bandedGridColumn87;
        private ToolStripMenuItem toolStripMenuItem8;
        private BandedGridColumn bandedGridColumn88;
        private BandedGridColumn bandedGridColumn89;
        private GridBand gridBand1;
        private GridBand zo;
        private GridBand zp;
        private GridBand gridBand4;
        private GridBand zr;
        private GridBand gridBand6;
        private GridBand zt;
        private GridBand gridBand8;
        private BandedGridColumn bandedGridColumn90;
        private GridBand gridBand9;  
        private BandedGridColumn bandedGridColumn91;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand aaa;
        private GridBand gridBand13;
        private BarButtonItem aac;
        private ToolStripMenuItem aad;
        private BandedGridColumn bandedGridColumn92;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand aah;
        private GridBand aai;
        private GridBand aaj;
        private GridBand gridBand19;
        private BandedGridColumn bandedGridColumn93;
        
        string ow = "MyCnt";
        string ox = "No";
        string oy = "Left";
        string oz = "Right";
        string pa = "Top";
        string pb = "Bottom";
        string pc = "Formatted";
        string pd = "Times New Roman";
        private void InitializeComponent()
        {
            this.pe = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager3 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager4 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager5 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.barManager6 = new DevExpress.XtraBars.BarManager(this.pe);
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.qs = new DevExpress.XtraGrid.GridControl();
            this.wr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.qi = new DevExpress.XtraGrid.GridControl();
            this.qj = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.qy = new DevExpress.XtraGrid.GridControl();
            this.yc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.rw = new DevExpress.XtraGrid.GridControl();
            this.rx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ti = new DevExpress.XtraGrid.GridControl();
            this.tj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tw = new DevExpress.XtraGrid.GridControl();
            this.tx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vs = new DevExpress.XtraGrid.GridControl();
            this.vt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zr = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn30 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zp = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn31 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn32 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn33 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn34 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn35 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zt = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn55 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn56 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn57 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn58 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.aaa = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn59 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn60 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn61 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn62 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn63 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn64 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.aah = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn65 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.aaj = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn66 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn67 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.aai = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn68 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.pe);
            this.qu = new System.Windows.Forms.ToolStripMenuItem();
            this.qv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.wo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aad = new System.Windows.Forms.ToolStripMenuItem();
            this.po = new DevExpress.XtraBars.BarButtonItem();
            this.pp = new DevExpress.XtraBars.BarButtonItem();
            this.pq = new DevExpress.XtraBars.BarButtonItem();
            this.aac = new DevExpress.XtraBars.BarButtonItem();
            this.ps = new DevExpress.XtraBars.BarEditItem();
            this.pu = new DevExpress.XtraBars.BarEditItem();
            this.qz = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.rf = new DevExpress.XtraBars.BarEditItem();
            this.rr = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.qc = new DevExpress.XtraBars.BarEditItem();
            this.qe = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.sk = new DevExpress.XtraBars.BarEditItem();
            this.sm = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.sq = new DevExpress.XtraBars.BarButtonItem();
            this.tb = new DevExpress.XtraBars.BarEditItem();
            this.td = new DevExpress.XtraBars.BarEditItem();
            this.vb = new DevExpress.XtraBars.BarEditItem();
            this.we = new DevExpress.XtraBars.BarEditItem();
            this.wi = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.th = new DevExpress.XtraBars.BarButtonItem();
            this.up = new DevExpress.XtraBars.BarEditItem();
            this.ur = new DevExpress.XtraBars.BarEditItem();
            this.uu = new DevExpress.XtraBars.BarEditItem();
            this.wk = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.ux = new DevExpress.XtraBars.BarButtonItem();
            this.vj = new DevExpress.XtraBars.BarEditItem();
            this.vl = new DevExpress.XtraBars.BarEditItem();
            this.vn = new DevExpress.XtraBars.BarEditItem();
            this.wg = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.vr = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemDateEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rg = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vt)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1000, 620);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.qs);
            this.xtraTabPage1.Controls.Add(this.splitterControl1);
            this.xtraTabPage1.Controls.Add(this.qi);
            this.xtraTabPage1.Controls.Add(this.barDockControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage1.Text = "Баримтууд";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.Form = this.xtraTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.po, this.pp, this.pq, this.aac, this.ps, this.pu, this.qz, this.barButtonItem4, this.rf, this.rr, this.barButtonItem6});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.rg});
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.po),
            new DevExpress.XtraBars.LinkPersistInfo(this.pp),
            new DevExpress.XtraBars.LinkPersistInfo(this.pq),
            new DevExpress.XtraBars.LinkPersistInfo(this.aac),
            new DevExpress.XtraBars.LinkPersistInfo(this.ps, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pu),
            new DevExpress.XtraBars.LinkPersistInfo(this.qz),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rf, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rr),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.Text = "Баримтууд";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1194, 31);
            // 
            // po
            // 
            this.po.Caption = "Нэмэх";
            this.po.Name = "po";
            this.po.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.po.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // pp
            // 
            this.pp.Caption = "Засах";
            this.pp.Name = "pp";
            this.pp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.pp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // pq
            // 
            this.pq.Caption = "Устгах";
            this.pq.Name = "pq";
            this.pq.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.pq.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // aac
            // 
            this.aac.Caption = "Захиалгаас";
            this.aac.Name = "aac";
            this.aac.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.aac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFromOrder_ItemClick);
            // 
            // ps
            // 
            this.ps.Caption = "Эхлэх";
            this.ps.Edit = this.repositoryItemDateEdit1;
            this.ps.EditWidth = 100;
            this.ps.Name = "ps";
            // 
            // pu
            // 
            this.pu.Caption = "Дуусах";
            this.pu.Edit = this.repositoryItemDateEdit2;
            this.pu.EditWidth = 100;
            this.pu.Name = "pu";
            // 
            // qz
            // 
            this.qz.Caption = "Бусад хэрэглэгчийн";
            this.qz.Name = "qz";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Шинэчлэх";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshAll_ItemClick);
            // 
            // rf
            // 
            this.rf.Caption = "Харагдац";
            this.rf.Edit = this.rg;
            this.rf.EditWidth = 110;
            this.rf.Name = "rf";
            this.rf.EditValueChanged += new System.EventHandler(this.ReportType_EditValueChanged);
            // 
            // rr
            // 
            this.rr.Caption = "Дахин ачаалах";
            this.rr.Name = "rr";
            this.rr.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.rr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshAllSecond_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Excel";
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid0_ItemClick);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // rg
            // 
            this.rg.AutoHeight = false;
            this.rg.Items.AddRange(new object[] {
            "Дэлгэрэнгүй",
            "Хураангуй"});
            this.rg.Name = "rg";
            this.rg.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.qy);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage2.Text = "Тайлан 1";
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.xtraTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.qc, this.qe, this.barButtonItem5, this.barButtonItem7, this.barButtonItem21});
            this.barManager2.MaxItemId = 5;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3, this.repositoryItemDateEdit4});
            // 
            // bar2
            // 
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.qc),
            new DevExpress.XtraBars.LinkPersistInfo(this.qe),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.Text = "Тайлан 1";
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Size = new System.Drawing.Size(1194, 31);
            // 
            // qc
            // 
            this.qc.Caption = "Эхлэх";
            this.qc.Edit = this.repositoryItemDateEdit3;
            this.qc.EditWidth = 100;
            this.qc.Name = "qc";
            // 
            // qe
            // 
            this.qe.Caption = "Дуусах";
            this.qe.Edit = this.repositoryItemDateEdit4;
            this.qe.EditWidth = 100;
            this.qe.Name = "qe";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Ачаалах";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadGrid1_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Excel";
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid1_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Агуулахаар хэвлэх";
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintWarehouseReport_ItemClick);
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.rw);
            this.xtraTabPage3.Controls.Add(this.barDockControl9);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage3.Text = "Тайлан 2";
            // 
            // barManager3
            // 
            this.barManager3.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager3.DockControls.Add(this.barDockControl9);
            this.barManager3.Form = this.xtraTabPage3;
            this.barManager3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.sk, this.sm, this.barButtonItem9, this.barButtonItem10, this.sq});
            this.barManager3.MaxItemId = 5;
            this.barManager3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit5, this.repositoryItemDateEdit6});
            // 
            // bar3
            // 
            this.bar3.BarName = "bar3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sk),
            new DevExpress.XtraBars.LinkPersistInfo(this.sm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.sq)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.Text = "Тайлан 2";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Size = new System.Drawing.Size(1194, 31);
            // 
            // sk
            // 
            this.sk.Caption = "Эхлэх";
            this.sk.Edit = this.repositoryItemDateEdit5;
            this.sk.EditWidth = 100;
            this.sk.Name = "sk";
            // 
            // sm
            // 
            this.sm.Caption = "Дуусах";
            this.sm.Edit = this.repositoryItemDateEdit6;
            this.sm.EditWidth = 100;
            this.sm.Name = "sm";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Ачаалах";
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadGrid2_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Excel";
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem10.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid2_ItemClick);
            // 
            // sq
            // 
            this.sq.Caption = "Нийт хэвлэх";
            this.sq.Name = "sq";
            this.sq.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.sq.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotal_ItemClick);
            // 
            // repositoryItemDateEdit5
            // 
            this.repositoryItemDateEdit5.AutoHeight = false;
            this.repositoryItemDateEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit5.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit5.Name = "repositoryItemDateEdit5";
            // 
            // repositoryItemDateEdit6
            // 
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.ti);
            this.xtraTabPage4.Controls.Add(this.barDockControl12);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage4.Text = "Тайлан 3";
            // 
            // barManager4
            // 
            this.barManager4.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager4.DockControls.Add(this.barDockControl12);
            this.barManager4.Form = this.xtraTabPage4;
            this.barManager4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tb, this.td, this.vb, this.we, this.wi, this.barButtonItem12, this.barButtonItem13, this.th});
            this.barManager4.MaxItemId = 8;
            this.barManager4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit7, this.repositoryItemDateEdit8, this.repositoryItemLookUpEdit2, this.repositoryItemLookUpEdit4, this.repositoryItemLookUpEdit6});
            // 
            // bar5
            // 
            this.bar5.BarName = "bar5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tb),
            new DevExpress.XtraBars.LinkPersistInfo(this.td),
            new DevExpress.XtraBars.LinkPersistInfo(this.vb),
            new DevExpress.XtraBars.LinkPersistInfo(this.we),
            new DevExpress.XtraBars.LinkPersistInfo(this.wi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.th)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DisableCustomization = true;
            this.bar5.Text = "Тайлан 3";
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl12.Location = new System.Drawing.Point(0, 0);
            this.barDockControl12.Size = new System.Drawing.Size(1194, 31);
            // 
            // tb
            // 
            this.tb.Caption = "Эхлэх";
            this.tb.Edit = this.repositoryItemDateEdit7;
            this.tb.EditWidth = 100;
            this.tb.Name = "tb";
            // 
            // td
            // 
            this.td.Caption = "Дуусах";
            this.td.Edit = this.repositoryItemDateEdit8;
            this.td.EditWidth = 100;
            this.td.Name = "td";
            // 
            // vb
            // 
            this.vb.Caption = "Агуулах";
            this.vb.Edit = this.repositoryItemLookUpEdit2;
            this.vb.EditWidth = 130;
            this.vb.Name = "vb";
            // 
            // we
            // 
            this.we.Caption = "Өнгө";
            this.we.Edit = this.repositoryItemLookUpEdit4;
            this.we.EditWidth = 130;
            this.we.Name = "we";
            // 
            // wi
            // 
            this.wi.Caption = "Файлын төрөл";
            this.wi.Edit = this.repositoryItemLookUpEdit6;
            this.wi.EditWidth = 130;
            this.wi.Name = "wi";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Ачаалах";
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadGrid3_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Excel";
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem13.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid3_ItemClick);
            // 
            // th
            // 
            this.th.Caption = "Нийт хэвлэх";
            this.th.Name = "th";
            this.th.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.th.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotal1_ItemClick);
            // 
            // repositoryItemDateEdit7
            // 
            this.repositoryItemDateEdit7.AutoHeight = false;
            this.repositoryItemDateEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit7.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit7.Name = "repositoryItemDateEdit7";
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit2.DisplayMember = "name";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ShowHeader = false;
            this.repositoryItemLookUpEdit2.ValueMember = "id";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit4.DisplayMember = "name";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            this.repositoryItemLookUpEdit4.ShowHeader = false;
            this.repositoryItemLookUpEdit4.ValueMember = "id";
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit6.DisplayMember = "name";
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            this.repositoryItemLookUpEdit6.NullText = "";
            this.repositoryItemLookUpEdit6.ShowHeader = false;
            this.repositoryItemLookUpEdit6.ValueMember = "id";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.tw);
            this.xtraTabPage5.Controls.Add(this.barDockControl16);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage5.Text = "Тайлан 4";
            // 
            // barManager5
            // 
            this.barManager5.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar7});
            this.barManager5.DockControls.Add(this.barDockControl16);
            this.barManager5.Form = this.xtraTabPage5;
            this.barManager5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.up, this.ur, this.uu, this.wk, this.barButtonItem15, this.barButtonItem16, this.ux});
            this.barManager5.MaxItemId = 7;
            this.barManager5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit9, this.repositoryItemDateEdit10, this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit7});
            // 
            // bar7
            // 
            this.bar7.BarName = "bar7";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 0;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.up),
            new DevExpress.XtraBars.LinkPersistInfo(this.ur),
            new DevExpress.XtraBars.LinkPersistInfo(this.uu),
            new DevExpress.XtraBars.LinkPersistInfo(this.wk),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.ux)});
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.OptionsBar.DisableCustomization = true;
            this.bar7.Text = "Тайлан 4";
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl16.Location = new System.Drawing.Point(0, 0);
            this.barDockControl16.Size = new System.Drawing.Size(1194, 31);
            // 
            // up
            // 
            this.up.Caption = "Эхлэх";
            this.up.Edit = this.repositoryItemDateEdit9;
            this.up.EditWidth = 100;
            this.up.Name = "up";
            // 
            // ur
            // 
            this.ur.Caption = "Дуусах";
            this.ur.Edit = this.repositoryItemDateEdit10;
            this.ur.EditWidth = 100;
            this.ur.Name = "ur";
            // 
            // uu
            // 
            this.uu.Caption = "Өнгө";
            this.uu.Edit = this.repositoryItemLookUpEdit1;
            this.uu.EditWidth = 130;
            this.uu.Name = "uu";
            // 
            // wk
            // 
            this.wk.Caption = "Файлын төрөл";
            this.wk.Edit = this.repositoryItemLookUpEdit7;
            this.wk.EditWidth = 130;
            this.wk.Name = "wk";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Ачаалах";
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadGrid4_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Excel";
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem16.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid4_ItemClick);
            // 
            // ux
            // 
            this.ux.Caption = "Нийт хэвлэх";
            this.ux.Name = "ux";
            this.ux.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ux.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotal2_ItemClick);
            // 
            // repositoryItemDateEdit9
            // 
            this.repositoryItemDateEdit9.AutoHeight = false;
            this.repositoryItemDateEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit9.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit9.Name = "repositoryItemDateEdit9";
            // 
            // repositoryItemDateEdit10
            // 
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit1.DisplayMember = "name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "id";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit7.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit7.DisplayMember = "name";
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            this.repositoryItemLookUpEdit7.NullText = "";
            this.repositoryItemLookUpEdit7.ShowHeader = false;
            this.repositoryItemLookUpEdit7.ValueMember = "id";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.vs);
            this.xtraTabPage6.Controls.Add(this.barDockControl20);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1194, 672);
            this.xtraTabPage6.Text = "Тайлан 5";
            // 
            // barManager6
            // 
            this.barManager6.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar8});
            this.barManager6.DockControls.Add(this.barDockControl20);
            this.barManager6.Form = this.xtraTabPage6;
            this.barManager6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.vj, this.vl, this.vn, this.wg, this.barButtonItem18, this.barButtonItem19, this.vr});
            this.barManager6.MaxItemId = 7;
            this.barManager6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit11, this.repositoryItemDateEdit12, this.repositoryItemLookUpEdit3, this.repositoryItemLookUpEdit5});
            // 
            // bar8
            // 
            this.bar8.BarName = "bar8";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.vj),
            new DevExpress.XtraBars.LinkPersistInfo(this.vl),
            new DevExpress.XtraBars.LinkPersistInfo(this.vn),
            new DevExpress.XtraBars.LinkPersistInfo(this.wg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.vr)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.OptionsBar.DisableCustomization = true;
            this.bar8.Text = "Тайлан 5";
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl20.Location = new System.Drawing.Point(0, 0);
            this.barDockControl20.Size = new System.Drawing.Size(1194, 31);
            // 
            // vj
            // 
            this.vj.Caption = "Эхлэх";
            this.vj.Edit = this.repositoryItemDateEdit11;
            this.vj.EditWidth = 100;
            this.vj.Name = "vj";
            // 
            // vl
            // 
            this.vl.Caption = "Дуусах";
            this.vl.Edit = this.repositoryItemDateEdit12;
            this.vl.EditWidth = 100;
            this.vl.Name = "vl";
            // 
            // vn
            // 
            this.vn.Caption = "Агуулах";
            this.vn.Edit = this.repositoryItemLookUpEdit3;
            this.vn.EditWidth = 130;
            this.vn.Name = "vn";
            // 
            // wg
            // 
            this.wg.Caption = "Өнгө";
            this.wg.Edit = this.repositoryItemLookUpEdit5;
            this.wg.EditWidth = 130;
            this.wg.Name = "wg";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Ачаалах";
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LoadGrid5_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Excel";
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem19.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportGrid5_ItemClick);
            // 
            // vr
            // 
            this.vr.Caption = "Нийт хэвлэх";
            this.vr.Name = "vr";
            this.vr.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.vr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintTotal3_ItemClick);
            // 
            // repositoryItemDateEdit11
            // 
            this.repositoryItemDateEdit11.AutoHeight = false;
            this.repositoryItemDateEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit11.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit11.Name = "repositoryItemDateEdit11";
            // 
            // repositoryItemDateEdit12
            // 
            this.repositoryItemDateEdit12.AutoHeight = false;
            this.repositoryItemDateEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit12.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit12.Name = "repositoryItemDateEdit12";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit3.DisplayMember = "name";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.ShowHeader = false;
            this.repositoryItemLookUpEdit3.ValueMember = "id";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Нэр")});
            this.repositoryItemLookUpEdit5.DisplayMember = "name";
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "";
            this.repositoryItemLookUpEdit5.ShowHeader = false;
            this.repositoryItemLookUpEdit5.ValueMember = "id";
            // 
            // qs
            // 
            this.qs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qs.MainView = this.wr;
            this.qs.Name = "qs";
            this.qs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wr});
            this.qs.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // wr
            // 
            this.wr.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1, this.gridBand4, this.zo, this.zr, this.zp});
            this.wr.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn20, this.bandedGridColumn21, this.bandedGridColumn22, this.bandedGridColumn23, this.bandedGridColumn24, this.bandedGridColumn25, this.bandedGridColumn26, this.bandedGridColumn27, this.bandedGridColumn28, this.bandedGridColumn29, this.bandedGridColumn30, this.bandedGridColumn31, this.bandedGridColumn32, this.bandedGridColumn33, this.bandedGridColumn34, this.bandedGridColumn35});
            this.wr.GridControl = this.qs;
            this.wr.Name = "wr";
            this.wr.OptionsBehavior.Editable = false;
            this.wr.OptionsSelection.MultiSelect = true;
            this.wr.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.wr.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Баримт";
            this.gridBand1.Columns.Add(this.bandedGridColumn20);
            this.gridBand1.Columns.Add(this.bandedGridColumn21);
            this.gridBand1.Columns.Add(this.bandedGridColumn22);
            this.gridBand1.Columns.Add(this.bandedGridColumn23);
            this.gridBand1.Columns.Add(this.bandedGridColumn24);
            this.gridBand1.Columns.Add(this.bandedGridColumn25);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 540;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Дүн";
            this.gridBand4.Columns.Add(this.bandedGridColumn26);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 90;
            // 
            // zo
            // 
            this.zo.Caption = "Өртөг";
            this.zo.Columns.Add(this.bandedGridColumn27);
            this.zo.Columns.Add(this.bandedGridColumn28);
            this.zo.Name = "zo";
            this.zo.VisibleIndex = 2;
            this.zo.Width = 180;
            // 
            // zr
            // 
            this.zr.Caption = "Үнэ";
            this.zr.Columns.Add(this.bandedGridColumn29);
            this.zr.Columns.Add(this.bandedGridColumn30);
            this.zr.Name = "zr";
            this.zr.VisibleIndex = 3;
            this.zr.Width = 180;
            // 
            // zp
            // 
            this.zp.Caption = "Дэлгэрэнгүй";
            this.zp.Columns.Add(this.bandedGridColumn31);
            this.zp.Columns.Add(this.bandedGridColumn32);
            this.zp.Columns.Add(this.bandedGridColumn33);
            this.zp.Columns.Add(this.bandedGridColumn34);
            this.zp.Columns.Add(this.bandedGridColumn35);
            this.zp.Name = "zp";
            this.zp.VisibleIndex = 4;
            this.zp.Width = 450;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.Caption = "Дугаар";
            this.bandedGridColumn20.FieldName = "doc_num";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.Visible = true;
            this.bandedGridColumn20.Width = 90;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.Caption = "Огноо";
            this.bandedGridColumn21.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.bandedGridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn21.FieldName = "cre_date";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.Width = 90;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.Caption = "Агуулах";
            this.bandedGridColumn22.FieldName = "warehouse_name";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn22.Width = 140;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.Caption = "Харилцагч";
            this.bandedGridColumn23.FieldName = "partner_name";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 140;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.Caption = "Бүртгэсэн";
            this.bandedGridColumn24.FieldName = "created_user";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.Width = 90;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.Caption = "ТХ дугаар";
            this.bandedGridColumn25.FieldName = "th_doc_num";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.Visible = true;
            this.bandedGridColumn25.Width = 90;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.Caption = "Дүн";
            this.bandedGridColumn26.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn26.FieldName = "amount";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.Width = 90;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.Caption = "Өртөг";
            this.bandedGridColumn27.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn27.FieldName = "goods_price";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn27.Width = 90;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.Caption = "Ашиг";
            this.bandedGridColumn28.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn28.FieldName = "in_balancestatus";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.Visible = true;
            this.bandedGridColumn28.Width = 90;
            // 
            // bandedGridColumn29
            // 
            this.bandedGridColumn29.Caption = "Зарах дүн";
            this.bandedGridColumn29.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn29.FieldName = "in_purprc_nds_all";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            this.bandedGridColumn29.Visible = true;
            this.bandedGridColumn29.Width = 90;
            // 
            // bandedGridColumn30
            // 
            this.bandedGridColumn30.Caption = "Үндсэн үнэ";
            this.bandedGridColumn30.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn30.FieldName = "default_price";
            this.bandedGridColumn30.Name = "bandedGridColumn30";
            this.bandedGridColumn30.Visible = true;
            this.bandedGridColumn30.Width = 90;
            // 
            // bandedGridColumn31
            // 
            this.bandedGridColumn31.Caption = "Бараа";
            this.bandedGridColumn31.FieldName = "th_itemname";
            this.bandedGridColumn31.Name = "bandedGridColumn31";
            this.bandedGridColumn31.Visible = true;
            this.bandedGridColumn31.Width = 140;
            // 
            // bandedGridColumn32
            // 
            this.bandedGridColumn32.Caption = "Хямдрал";
            this.bandedGridColumn32.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn32.FieldName = "sale_toodog";
            this.bandedGridColumn32.Name = "bandedGridColumn32";
            this.bandedGridColumn32.Visible = true;
            this.bandedGridColumn32.Width = 90;
            // 
            // bandedGridColumn33
            // 
            this.bandedGridColumn33.Caption = "Савлагаа";
            this.bandedGridColumn33.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn33.FieldName = "count_in_pack";
            this.bandedGridColumn33.Name = "bandedGridColumn33";
            this.bandedGridColumn33.Visible = true;
            this.bandedGridColumn33.Width = 90;
            // 
            // bandedGridColumn34
            // 
            this.bandedGridColumn34.Caption = "Үлдэгдэл";
            this.bandedGridColumn34.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn34.FieldName = "rest_in_pack";
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.Visible = true;
            this.bandedGridColumn34.Width = 90;
            // 
            // bandedGridColumn35
            // 
            this.bandedGridColumn35.Caption = "Тайлбар";
            this.bandedGridColumn35.FieldName = "note";
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.Visible = true;
            this.bandedGridColumn35.Width = 140;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1194, 5);
            // 
            // qi
            // 
            this.qi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.qi.Size = new System.Drawing.Size(1194, 230);
            this.qi.MainView = this.qj;
            this.qi.Name = "qi";
            this.qi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.qj});
            // 
            // qj
            // 
            this.qj.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6, this.zt, this.gridBand8});
            this.qj.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1, this.bandedGridColumn2, this.bandedGridColumn3, this.bandedGridColumn4, this.bandedGridColumn5, this.bandedGridColumn6, this.bandedGridColumn7, this.bandedGridColumn8, this.bandedGridColumn9, this.bandedGridColumn10, this.bandedGridColumn11});
            this.qj.GridControl = this.qi;
            this.qj.Name = "qj";
            this.qj.OptionsBehavior.Editable = false;
            this.qj.OptionsSelection.MultiSelect = true;
            this.qj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.qj.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Бараа";
            this.gridBand6.Columns.Add(this.bandedGridColumn1);
            this.gridBand6.Columns.Add(this.bandedGridColumn2);
            this.gridBand6.Columns.Add(this.bandedGridColumn3);
            this.gridBand6.Columns.Add(this.bandedGridColumn4);
            this.gridBand6.Columns.Add(this.bandedGridColumn5);
            this.gridBand6.Columns.Add(this.bandedGridColumn6);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 540;
            // 
            // zt
            // 
            this.zt.Caption = "Өнгө";
            this.zt.Columns.Add(this.bandedGridColumn7);
            this.zt.Columns.Add(this.bandedGridColumn8);
            this.zt.Columns.Add(this.bandedGridColumn9);
            this.zt.Name = "zt";
            this.zt.VisibleIndex = 1;
            this.zt.Width = 270;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Үнэ";
            this.gridBand8.Columns.Add(this.bandedGridColumn10);
            this.gridBand8.Columns.Add(this.bandedGridColumn11);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 180;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "№";
            this.bandedGridColumn1.FieldName = "line_no";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 90;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Код";
            this.bandedGridColumn2.FieldName = "item_code";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 90;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Бараа";
            this.bandedGridColumn3.FieldName = "th_itemname";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 140;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "Тоо";
            this.bandedGridColumn4.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn4.FieldName = "qty";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 90;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Үнэ";
            this.bandedGridColumn5.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn5.FieldName = "price";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 90;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "Дүн";
            this.bandedGridColumn6.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn6.FieldName = "amount";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 90;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "Өнгө 1";
            this.bandedGridColumn7.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn7.FieldName = "col_color1";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 90;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "Өнгө 2";
            this.bandedGridColumn8.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn8.FieldName = "col_color2";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 90;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "Өнгө 3";
            this.bandedGridColumn9.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn9.FieldName = "col_color3";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 90;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "Үндсэн үнэ";
            this.bandedGridColumn10.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn10.FieldName = "default_price";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 90;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "Өртөг";
            this.bandedGridColumn11.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn11.FieldName = "goods_price";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 90;
            // 
            // qy
            // 
            this.qy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qy.MainView = this.yc;
            this.qy.Name = "qy";
            this.qy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.yc});
            // 
            // yc
            // 
            this.yc.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand9, this.aaa, this.gridBand10, this.aah, this.aaj, this.aai});
            this.yc.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn55, this.bandedGridColumn56, this.bandedGridColumn57, this.bandedGridColumn58, this.bandedGridColumn59, this.bandedGridColumn60, this.bandedGridColumn61, this.bandedGridColumn62, this.bandedGridColumn63, this.bandedGridColumn64, this.bandedGridColumn65, this.bandedGridColumn66, this.bandedGridColumn67, this.bandedGridColumn68});
            this.yc.GridControl = this.qy;
            this.yc.Name = "yc";
            this.yc.OptionsBehavior.Editable = false;
            this.yc.OptionsSelection.MultiSelect = true;
            this.yc.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.yc.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "Бараа";
            this.gridBand9.Columns.Add(this.bandedGridColumn55);
            this.gridBand9.Columns.Add(this.bandedGridColumn56);
            this.gridBand9.Columns.Add(this.bandedGridColumn57);
            this.gridBand9.Columns.Add(this.bandedGridColumn58);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 0;
            this.gridBand9.Width = 360;
            // 
            // aaa
            // 
            this.aaa.Caption = "Өнгө";
            this.aaa.Columns.Add(this.bandedGridColumn59);
            this.aaa.Columns.Add(this.bandedGridColumn60);
            this.aaa.Columns.Add(this.bandedGridColumn61);
            this.aaa.Name = "aaa";
            this.aaa.VisibleIndex = 1;
            this.aaa.Width = 270;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "Үнэ";
            this.gridBand10.Columns.Add(this.bandedGridColumn62);
            this.gridBand10.Columns.Add(this.bandedGridColumn63);
            this.gridBand10.Columns.Add(this.bandedGridColumn64);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 270;
            // 
            // aah
            // 
            this.aah.Caption = "Дэлгэрэнгүй";
            this.aah.Columns.Add(this.bandedGridColumn65);
            this.aah.Name = "aah";
            this.aah.VisibleIndex = 3;
            this.aah.Width = 90;
            // 
            // aaj
            // 
            this.aaj.Caption = "Савлагаа";
            this.aaj.Columns.Add(this.bandedGridColumn66);
            this.aaj.Columns.Add(this.bandedGridColumn67);
            this.aaj.Name = "aaj";
            this.aaj.VisibleIndex = 4;
            this.aaj.Width = 180;
            // 
            // aai
            // 
            this.aai.Caption = "Хямдрал";
            this.aai.Columns.Add(this.bandedGridColumn68);
            this.aai.Name = "aai";
            this.aai.VisibleIndex = 5;
            this.aai.Width = 90;
            // 
            // bandedGridColumn55
            // 
            this.bandedGridColumn55.Caption = "Код";
            this.bandedGridColumn55.FieldName = "item_code";
            this.bandedGridColumn55.Name = "bandedGridColumn55";
            this.bandedGridColumn55.Visible = true;
            this.bandedGridColumn55.Width = 90;
            // 
            // bandedGridColumn56
            // 
            this.bandedGridColumn56.Caption = "Бараа";
            this.bandedGridColumn56.FieldName = "th_itemname";
            this.bandedGridColumn56.Name = "bandedGridColumn56";
            this.bandedGridColumn56.Visible = true;
            this.bandedGridColumn56.Width = 140;
            // 
            // bandedGridColumn57
            // 
            this.bandedGridColumn57.Caption = "Тоо";
            this.bandedGridColumn57.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn57.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn57.FieldName = "qty";
            this.bandedGridColumn57.Name = "bandedGridColumn57";
            this.bandedGridColumn57.Visible = true;
            this.bandedGridColumn57.Width = 90;
            // 
            // bandedGridColumn58
            // 
            this.bandedGridColumn58.Caption = "Дүн";
            this.bandedGridColumn58.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn58.FieldName = "amount";
            this.bandedGridColumn58.Name = "bandedGridColumn58";
            this.bandedGridColumn58.Visible = true;
            this.bandedGridColumn58.Width = 90;
            // 
            // bandedGridColumn59
            // 
            this.bandedGridColumn59.Caption = "Өнгө 1";
            this.bandedGridColumn59.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn59.FieldName = "col_color1";
            this.bandedGridColumn59.Name = "bandedGridColumn59";
            this.bandedGridColumn59.Visible = true;
            this.bandedGridColumn59.Width = 90;
            // 
            // bandedGridColumn60
            // 
            this.bandedGridColumn60.Caption = "Өнгө 2";
            this.bandedGridColumn60.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn60.FieldName = "col_color2";
            this.bandedGridColumn60.Name = "bandedGridColumn60";
            this.bandedGridColumn60.Visible = true;
            this.bandedGridColumn60.Width = 90;
            // 
            // bandedGridColumn61
            // 
            this.bandedGridColumn61.Caption = "Өнгө 3";
            this.bandedGridColumn61.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn61.FieldName = "col_color3";
            this.bandedGridColumn61.Name = "bandedGridColumn61";
            this.bandedGridColumn61.Visible = true;
            this.bandedGridColumn61.Width = 90;
            // 
            // bandedGridColumn62
            // 
            this.bandedGridColumn62.Caption = "Агуулахын үнэ";
            this.bandedGridColumn62.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn62.FieldName = "wh_default_price_checkavailable";
            this.bandedGridColumn62.Name = "bandedGridColumn62";
            this.bandedGridColumn62.Visible = true;
            this.bandedGridColumn62.Width = 90;
            // 
            // bandedGridColumn63
            // 
            this.bandedGridColumn63.Caption = "Үндсэн үнэ";
            this.bandedGridColumn63.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn63.FieldName = "default_price";
            this.bandedGridColumn63.Name = "bandedGridColumn63";
            this.bandedGridColumn63.Visible = true;
            this.bandedGridColumn63.Width = 90;
            // 
            // bandedGridColumn64
            // 
            this.bandedGridColumn64.Caption = "Ашиг";
            this.bandedGridColumn64.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn64.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn64.FieldName = "in_balancestatus";
            this.bandedGridColumn64.Name = "bandedGridColumn64";
            this.bandedGridColumn64.Visible = true;
            this.bandedGridColumn64.Width = 90;
            // 
            // bandedGridColumn65
            // 
            this.bandedGridColumn65.Caption = "Агуулах";
            this.bandedGridColumn65.FieldName = "warehouse_name";
            this.bandedGridColumn65.Name = "bandedGridColumn65";
            this.bandedGridColumn65.Visible = true;
            this.bandedGridColumn65.Width = 140;
            // 
            // bandedGridColumn66
            // 
            this.bandedGridColumn66.Caption = "Савлагаа";
            this.bandedGridColumn66.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn66.FieldName = "count_in_pack";
            this.bandedGridColumn66.Name = "bandedGridColumn66";
            this.bandedGridColumn66.Visible = true;
            this.bandedGridColumn66.Width = 90;
            // 
            // bandedGridColumn67
            // 
            this.bandedGridColumn67.Caption = "Үлдэгдэл";
            this.bandedGridColumn67.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn67.FieldName = "rest_in_pack";
            this.bandedGridColumn67.Name = "bandedGridColumn67";
            this.bandedGridColumn67.Visible = true;
            this.bandedGridColumn67.Width = 90;
            // 
            // bandedGridColumn68
            // 
            this.bandedGridColumn68.Caption = "Хямдрал";
            this.bandedGridColumn68.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn68.FieldName = "sale_toodog";
            this.bandedGridColumn68.Name = "bandedGridColumn68";
            this.bandedGridColumn68.Visible = true;
            this.bandedGridColumn68.Width = 90;
            // 
            // rw
            // 
            this.rw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rw.MainView = this.rx;
            this.rw.Name = "rw";
            this.rw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rx});
            // 
            // rx
            // 
            this.rx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7});
            this.rx.GridControl = this.rw;
            this.rx.Name = "rx";
            this.rx.OptionsBehavior.Editable = false;
            this.rx.OptionsSelection.MultiSelect = true;
            this.rx.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.rx.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Код";
            this.gridColumn1.FieldName = "item_code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Бараа";
            this.gridColumn2.FieldName = "th_itemname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Тоо";
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "qty";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 90;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Дүн";
            this.gridColumn4.DisplayFormat.FormatString = "n2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "amount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Зарах дүн";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "in_purprc_nds_all";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Үндсэн үнэ";
            this.gridColumn6.DisplayFormat.FormatString = "n2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "default_price";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ашиг";
            this.gridColumn7.DisplayFormat.FormatString = "n2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "in_balancestatus";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 90;
            // 
            // ti
            // 
            this.ti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ti.MainView = this.tj;
            this.ti.Name = "ti";
            this.ti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tj});
            // 
            // tj
            // 
            this.tj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15});
            this.tj.GridControl = this.ti;
            this.tj.Name = "tj";
            this.tj.OptionsBehavior.Editable = false;
            this.tj.OptionsSelection.MultiSelect = true;
            this.tj.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tj.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Код";
            this.gridColumn9.FieldName = "item_code";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 90;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Бараа";
            this.gridColumn10.FieldName = "th_itemname";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 140;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Тоо";
            this.gridColumn11.DisplayFormat.FormatString = "n2";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "qty";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 90;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Дүн";
            this.gridColumn12.DisplayFormat.FormatString = "n2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "amount";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 90;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Агуулахын үнэ";
            this.gridColumn13.DisplayFormat.FormatString = "n2";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "wh_default_price_checkavailable";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Үндсэн үнэ";
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "default_price";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 90;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Ашиг";
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "in_balancestatus";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 90;
            // 
            // tw
            // 
            this.tw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tw.MainView = this.tx;
            this.tw.Name = "tw";
            this.tw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tx});
            // 
            // tx
            // 
            this.tx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19, this.gridColumn20, this.gridColumn21, this.gridColumn22, this.gridColumn23, this.gridColumn24, this.gridColumn25});
            this.tx.GridControl = this.tw;
            this.tx.Name = "tx";
            this.tx.OptionsBehavior.Editable = false;
            this.tx.OptionsSelection.MultiSelect = true;
            this.tx.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tx.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Код";
            this.gridColumn19.FieldName = "item_code";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 90;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Бараа";
            this.gridColumn20.FieldName = "th_itemname";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 140;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Тоо";
            this.gridColumn21.DisplayFormat.FormatString = "n2";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "qty";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 90;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Дүн";
            this.gridColumn22.DisplayFormat.FormatString = "n2";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "amount";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 90;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Агуулахын үнэ";
            this.gridColumn23.DisplayFormat.FormatString = "n2";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "wh_default_price_checkavailable";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            this.gridColumn23.Width = 90;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Үндсэн үнэ";
            this.gridColumn24.DisplayFormat.FormatString = "n2";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "default_price";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 5;
            this.gridColumn24.Width = 90;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Ашиг";
            this.gridColumn25.DisplayFormat.FormatString = "n2";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "in_balancestatus";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 6;
            this.gridColumn25.Width = 90;
            // 
            // vs
            // 
            this.vs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vs.MainView = this.vt;
            this.vs.Name = "vs";
            this.vs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vt});
            // 
            // vt
            // 
            this.vt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30, this.gridColumn31, this.gridColumn32, this.gridColumn33, this.gridColumn34, this.gridColumn35, this.gridColumn36});
            this.vt.GridControl = this.vs;
            this.vt.Name = "vt";
            this.vt.OptionsBehavior.Editable = false;
            this.vt.OptionsSelection.MultiSelect = true;
            this.vt.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.vt.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Код";
            this.gridColumn30.FieldName = "item_code";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Width = 90;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Бараа";
            this.gridColumn31.FieldName = "th_itemname";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Width = 140;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Тоо";
            this.gridColumn32.DisplayFormat.FormatString = "n2";
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "qty";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Width = 90;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Дүн";
            this.gridColumn33.DisplayFormat.FormatString = "n2";
            this.gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn33.FieldName = "amount";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 3;
            this.gridColumn33.Width = 90;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Зарах дүн";
            this.gridColumn34.DisplayFormat.FormatString = "n2";
            this.gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn34.FieldName = "in_purprc_nds_all";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 4;
            this.gridColumn34.Width = 90;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Үндсэн үнэ";
            this.gridColumn35.DisplayFormat.FormatString = "n2";
            this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn35.FieldName = "default_price";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 5;
            this.gridColumn35.Width = 90;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Ашиг";
            this.gridColumn36.DisplayFormat.FormatString = "n2";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn36.FieldName = "in_balancestatus";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 6;
            this.gridColumn36.Width = 90;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qu, this.qv, this.toolStripSeparator1, this.rp, this.toolStripMenuItem3, this.toolStripMenuItem5, this.toolStripMenuItem8, this.wo, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripSeparator3, this.aad});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // qu
            // 
            this.qu.Name = "qu";
            this.qu.Text = "Засах";
            this.qu.Click += new System.EventHandler(this.menuEdit_Click);
            // 
            // qv
            // 
            this.qv.Name = "qv";
            this.qv.Text = "Устгах";
            this.qv.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // rp
            // 
            this.rp.Name = "rp";
            this.rp.Text = "Баримт хэвлэх (өртгөөр)";
            this.rp.Click += new System.EventHandler(this.menuPrintByCost_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Баримт хэвлэх (зарах үнээр)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menuPrintBySalePrice_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Баримт хэвлэх (бүтэн)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.menuPrintByFull_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Баримт хэвлэх (өргөн)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.menuPrintWide_Click);
            // 
            // wo
            // 
            this.wo.Name = "wo";
            this.wo.Text = "Кассын ордер";
            this.wo.Click += new System.EventHandler(this.PrintCashOrder);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Дагалдах бараа";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.menuAccompany_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // aad
            // 
            this.aad.Name = "aad";
            this.aad.Text = "Холбоотой баримт";
            this.aad.Click += new System.EventHandler(this.OpenDocument);
            // 
            // PMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PMain";
            this.Text = "Барааны хөдөлгөөн";
            this.Load += new System.EventHandler(this.PMain_Load);
            this.Shown += new System.EventHandler(this.PMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager5)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager6)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vs)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Constructor
        public PMain()
        {
            InitializeComponent();
            this.po.Glyph = (Image)_static.rm.GetObject("button_page_문서");
            this.pp.Glyph = (Image)_static.rm.GetObject("button_Filtering");
            this.pq.Glyph = (Image)_static.rm.GetObject("button_List_문자원");
            this.barButtonItem6.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem7.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem10.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem13.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem16.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem19.Glyph = (Image)_static.rm.GetObject("button_selectall");
            this.barButtonItem21.Glyph = (Image)_static.rm.GetObject("button_selectalloff");
            this.sq.Glyph = (Image)_static.rm.GetObject("button_selectalloff");
            this.th.Glyph = (Image)_static.rm.GetObject("button_selectalloff");
            this.ux.Glyph = (Image)_static.rm.GetObject("button_selectalloff");
            this.vr.Glyph = (Image)_static.rm.GetObject("button_selectalloff");
            this.qz.Glyph = (Image)_static.rm.GetObject("del");
            this.qu.Image = (Image)_static.rm.GetObject("button_Filtering");
            this.qv.Image = (Image)_static.rm.GetObject("button_List_문자원");
            this.toolStripMenuItem3.Image = (Image)_static.rm.GetObject("button_selectalloff");
            this.rp.Image = (Image)_static.rm.GetObject("button_selectalloff");
            this.toolStripMenuItem5.Image = (Image)_static.rm.GetObject("button_selectalloff");
            this.toolStripMenuItem8.Image = (Image)_static.rm.GetObject("button_selectalloff");
            this.aad.Image = (Image)_static.rm.GetObject("del");
            this.wo.Image = (Image)_static.rm.GetObject("button_selectalloff");
            this.toolStripMenuItem6.Image = (Image)_static.rm.GetObject("xlsx");
            this.barButtonItem4.Glyph = (Image)_static.rm.GetObject("del");
            this.barButtonItem5.Glyph = (Image)_static.rm.GetObject("del");
            this.barButtonItem9.Glyph = (Image)_static.rm.GetObject("del");
            this.barButtonItem12.Glyph = (Image)_static.rm.GetObject("del");
            this.barButtonItem15.Glyph = (Image)_static.rm.GetObject("del");
            this.barButtonItem18.Glyph = (Image)_static.rm.GetObject("del");

            //Date型の指定
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy/MM/dd";
            repositoryItemDateEdit1.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateEdit1.Mask.EditMask = "yyyy/MM/dd";

            //Date型の指定
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy/MM/dd";
            repositoryItemDateEdit2.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateEdit2.Mask.EditMask = "yyyy/MM/dd";

            //Date型の指定
            this.repositoryItemDateEdit3.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit3.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit3.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit3.EditFormat.FormatString = "yyyy/MM/dd";
            repositoryItemDateEdit3.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateEdit3.Mask.EditMask = "yyyy/MM/dd";

            //Date型の指定
            this.repositoryItemDateEdit4.DisplayFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit4.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.repositoryItemDateEdit4.EditFormat.FormatType = FormatType.DateTime;
            this.repositoryItemDateEdit4.EditFormat.FormatString = "yyyy/MM/dd";
            repositoryItemDateEdit4.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateEdit4.Mask.EditMask = "yyyy/MM/dd";

            

            this.wr.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.wr.KeyDown += new KeyEventHandler(gvList_KeyDown);
            this.wr.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvList_FocusedRowChanged);
            this.qs.MouseDoubleClick += gvList_MouseDoubleClick;
            //--各種　グリッドのハイライト
            this.qj.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.qj.KeyDown += new KeyEventHandler(gvList_KeyDown);
            this.yc.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.yc.KeyDown += new KeyEventHandler(gvList_KeyDown);
            this.rx.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.rx.KeyDown += new KeyEventHandler(gvList_KeyDown);
            this.tj.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.tj.KeyDown += new KeyEventHandler(gvList_KeyDown);
            this.tx.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(mb_Grid_CellFill);
            this.tx.KeyDown += new KeyEventHandler(gvList_KeyDown);

        }
        #endregion
    }
}
