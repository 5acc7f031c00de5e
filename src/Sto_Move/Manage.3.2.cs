/*
 * Handles this form's events: a change of the bteToWH selection, three print buttons, opening
 * another module, and disposal. The three print handlers share one flow. If full_id is still
 * empty, the user is asked to confirm, azi is run, and kj, kn and kk are called on one
 * transaction, which is committed before IsDBChanged is set. A report is then built for full_id.
 * The module button and the reports both read full_id, so these handlers act only on a record that
 * already has a full_id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PluginInterface;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;


namespace Sto_Move
{
    public partial class Manage : PluginInterface.FormPlugin
    {

        private void bteToWH_Changed(object sender, EventArgs e)
        {
            // A column value found in NULL leaves gf or gg at its previous value rather than
            // resetting it, so the enabling below can reflect an earlier selection.
            if (!NULL.Contains(bteToWH._GetColumnValue(r.bz(-382221280)))) { gf = Convert.ToBoolean(bteToWH._GetColumnValue(r.bz(-382221280))); }
            if (!NULL.Contains(bteToWH._GetColumnValue(r.bz(-382221258)))) { gg = Convert.ToBoolean(bteToWH._GetColumnValue(r.bz(-382221258))); }
            // These controls need both the form's editable state and gf; he instead needs isBatlah
            // and gg.
            gp.Enabled = base.isEditable && gf;
            hb.Enabled = (base.isEditable && gf);
            gz.Enabled = (base.isEditable && gf);
            ht.Enabled = (base.isEditable && gf);
            io.Enabled = (base.isEditable && gf);
            he.Enabled = (base.isBatlah && gg);

            if (DefaultSettings.is_OF_DB)
            {
                this.jl._moduleName = r.bz(-382221301);
                // The query text embeds the newly chosen bteToWH id, so the lookup is rebuilt
                // every time the selection changes.
                this.jl._sSQL = r.bz(-382221287) + this.bteToWH._choosed_id.ToString() + r.bz(-382220380);
                this.jl._sViewValue = r.bz(-382223895);
                // Removing the handler before adding it keeps exactly one kj subscription on
                // _topmost, however many times the selection changes.
                this.jl._topmost -= new PluginInterface._btnEdit.topmost(this.kj);
                this.jl._topmost += new PluginInterface._btnEdit.topmost(this.kj);
                // The first row matching the filter supplies the default id; for example, if three
                // rows match, the first one's id is used. If none match, _choosed_id keeps its
                // earlier value.
                DataRow[] rowArray = this.jl.ds.Tables[0].Select(r.bz(-382221947));
                if (rowArray.Length != 0) { this.jl._choosed_id = Convert.ToInt32(rowArray[0][r.bz(-382222887)]); }

                this.jj._moduleName = r.bz(-382221301);
                // Same setup as above, using a different query that is also built on the chosen
                // bteToWH id.
                this.jj._sSQL = r.bz(-382221922) + this.bteToWH._choosed_id.ToString() + r.bz(-382222020);
                this.jj._sViewValue = r.bz(-382223895);
                this.jj._topmost -= new PluginInterface._btnEdit.topmost(this.kj);
                this.jj._topmost += new PluginInterface._btnEdit.topmost(this.kj);
                DataRow[] rowArray2 = this.jj.ds.Tables[0].Select(r.bz(-382221947));
                if (rowArray2.Length != 0) { this.jj._choosed_id = Convert.ToInt32(rowArray2[0][r.bz(-382222887)]); }

            }
        }

        private void btnPrintByCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty full_id starts the confirm-and-save steps; a non-empty one goes straight to
            // printing.
            if (this.full_id == string.Empty)
            {
                if (
                    MessageBox.Show(r.bz(-382221316), r.bz(-382209885), MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    // Answering No returns without saving or printing.
                    return;
                }
                if (!this.azi())
                {
                    return;
                }
                // kj and kk both take this one transaction, so their work is committed together by
                // the Commit below.
                var tr = PluginInterface.FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
                // If kj, or later kk, returns false, the handler returns before Commit and before
                // any report is shown.
                if (!this.kj(tr))
                {
                    return;
                }
                this.kn();
                if (!this.kk(tr))
                {
                    return;
                }
                tr.Commit();
                // Set only after a successful commit.
                IsDBChanged = true;
            }
            // The report is built from full_id, which is expected to be set once the steps above
            // have run.
            repBarimtByCost rep = new repBarimtByCost();
            rep.full_id = this.full_id;
            PluginInterface.FormPlugin.ShowPrint(rep);
        }

        private void btnPrintBySalePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same save-then-print flow as the cost report, ending in the sale-price report.
            if (this.full_id == string.Empty)
            {
                if (
                    MessageBox.Show(r.bz(-382221316), r.bz(-382209885), MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }
                if (!this.azi())
                {
                    return;
                }
                var tr = PluginInterface.FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
                if (!this.kj(tr))
                {
                    return;
                }
                this.kn();
                if (!this.kk(tr))
                {
                    return;
                }
                tr.Commit();
                IsDBChanged = true;
            }

            repBarimtBySalePrice rep = new repBarimtBySalePrice();
            rep.full_id = this.full_id;
            PluginInterface.FormPlugin.ShowPrint(rep);
        }

        private void btnPrintByFull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same save-then-print flow, ending in the full report.
            if (this.full_id == string.Empty)
            {
                if (
                    MessageBox.Show(r.bz(-382221316), r.bz(-382209885), MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }
                if (!this.azi())
                {
                    return;
                }
                var tr = PluginInterface.FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
                if (!this.kj(tr))
                {
                    return;
                }
                this.kn();
                if (!this.kk(tr))
                {
                    return;
                }
                tr.Commit();
                IsDBChanged = true;
            }

            repBarimtByFull rep = new repBarimtByFull();
            rep.full_id = this.full_id;
            PluginInterface.FormPlugin.ShowPrint(rep);
        }


        private void btnOpenModule_Click(object sender, EventArgs e)
        {
            // Unlike the print handlers, this handler never saves; with an empty full_id it does
            // nothing.
            if (this.full_id == string.Empty)
            {
                return;
            }
            object[] param = new object[] { this.full_id, UserID };
            var retVal = ShowModule(r.bz(-382221545), param);
            // A null resultList from ShowModule is reported through SetOrShowErrMsg, and any other
            // result is ignored.
            if (retVal.resultList == null)
            {
                SetOrShowErrMsg(r.bz(-382221442));
                return;
            }

        }
        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            // gm is disposed only during an explicit dispose and only if it exists; the base
            // cleanup runs in every case.
            if (disposing && (this.gm != null))
            {
                this.gm.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
