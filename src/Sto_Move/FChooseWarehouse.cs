/*
 * On load, fills Warehouse_Lookup into Warehouse_Table through the shared DBRes and binds it to
 * the public lookup, with id as the value and name as the text. It then preselects the default
 * active warehouse, and the caller reads lueWarehouse.EditValue after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace Sto_Move
{
    /// <summary>
    /// Chooses a warehouse from Warehouse_Lookup; OK only with one chosen.
    /// </summary>
    public class FChooseWarehouse : FormPlugin
    {
        public LookUpEdit lueWarehouse;
        private LabelControl lbWarehouse;
        private SimpleButton btOK;
        private SimpleButton btCancel;
        private System.Data.DataSet ds = new System.Data.DataSet();

        public FChooseWarehouse()
        {
            InitializeComponent();
        }

        private void FChooseWarehouse_Load(object sender, EventArgs e)
        {
            DBRes.Fill(ds, "Warehouse_Lookup", "Warehouse_Table");
            lueWarehouse.Properties.DataSource = ds.Tables["Warehouse_Table"];
            // If the default id is not among the loaded rows, the text stays empty and OK is
            // refused.
            lueWarehouse.EditValue = DefaultSettings.active_warehouse_id;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // The empty-text check also catches a value that matches no row of the lookup.
            if (NULL.Contains(lueWarehouse.EditValue) || lueWarehouse.Text == string.Empty)
            {
                SetOrShowErrMsg("Агуулах сонгоно уу.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lueWarehouse = new LookUpEdit();
            this.lbWarehouse = new LabelControl();
            this.btOK = new SimpleButton();
            this.btCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbWarehouse.Location = new Point(12, 15);
            this.lbWarehouse.Size = new Size(70, 16);
            this.lbWarehouse.Text = "Агуулах:";
            this.lueWarehouse.Location = new Point(90, 12);
            this.lueWarehouse.Name = "lueWarehouse";
            this.lueWarehouse.Properties.DisplayMember = "name";
            this.lueWarehouse.Properties.ValueMember = "id";
            this.lueWarehouse.Size = new Size(200, 20);
            this.lueWarehouse.TabIndex = 0;
            this.btOK.Location = new Point(134, 46);
            this.btOK.Size = new Size(75, 25);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "Сонгох";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(215, 46);
            this.btCancel.Size = new Size(75, 25);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Болих";
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(304, 83);
            this.Controls.AddRange(new Control[] { this.lbWarehouse, this.lueWarehouse, this.btOK, this.btCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FChooseWarehouse";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Агуулах сонгох";
            this.Load += new EventHandler(this.FChooseWarehouse_Load);
            this.ResumeLayout(false);
        }
    }
}
