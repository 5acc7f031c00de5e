/*
 * Shows, read-only, the table named by tTable from ds, which the caller fills. The grid is bound
 * only in the Shown handler, so ds and tTable must be set before the form is shown. If ds has no
 * table of that name, the grid gets null and shows nothing.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace Sto_Move
{
    /// <summary>
    /// Shows the goods that accompany a document: the rows the caller filled into ds.Tables[tTable].
    /// </summary>
    public class FChooseAccMove : FormPlugin
    {
        public DataSet ds = new DataSet();
        public string tTable = "accompany";
        private GridControl gcAccompany;
        private GridView gvAccompany;
        private SimpleButton btClose;

        public FChooseAccMove()
        {
            InitializeComponent();
        }

        private void FChooseAccMove_Shown(object sender, System.EventArgs e)
        {
            gcAccompany.DataSource = ds.Tables[tTable];
        }

        private void InitializeComponent()
        {
            this.gcAccompany = new GridControl();
            this.gvAccompany = new GridView();
            this.btClose = new SimpleButton();
            this.SuspendLayout();
            this.gcAccompany.Dock = DockStyle.Fill;
            this.gcAccompany.MainView = this.gvAccompany;
            this.gcAccompany.Name = "gcAccompany";
            this.gvAccompany.GridControl = this.gcAccompany;
            this.gvAccompany.OptionsBehavior.Editable = false;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Dock = DockStyle.Bottom;
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(500, 28);
            this.btClose.Text = "Хаах";
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.gcAccompany);
            this.Controls.Add(this.btClose);
            this.Name = "FChooseAccMove";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FChooseAccMove_Shown);
            this.ResumeLayout(false);
        }
    }
}
