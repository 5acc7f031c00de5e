/*
 * Partial class of the Manage form for a warehouse move document. It enables or disables the
 * print, import and download commands from the destination warehouse's editable flags, and points
 * two lookup editors at that warehouse. It prints three report variants, saving an unsaved
 * document first; an empty full_id marks a document that is not yet saved. It writes date changes
 * of a confirmed document straight to F_WAREHOUSE, and runs an image import through a chain of
 * dialogs. Handlers share isLoading, is_confirmed, InvoiceImageName and IsDBChanged, which is set
 * after each successful write.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;

namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// Reads the editable_from and editable_to columns of the row chosen in ToWarehouseEdit. A
        /// value found in NULL leaves the matching flag at its previous value rather than resetting
        /// it.
        /// </summary>
        private void RefreshSelectors(object e, EventArgs a)
        { 
            if (!NULL.Contains(ToWarehouseEdit._GetColumnValue("editable_from")))
            {
                CanEditConfirmed = Convert.ToBoolean(ToWarehouseEdit._GetColumnValue("editable_from"));
            }

            if (!NULL.Contains(ToWarehouseEdit._GetColumnValue("editable_to")))
            {
                CanDownload = Convert.ToBoolean(ToWarehouseEdit._GetColumnValue("editable_to"));
            }

            // Both operands must be true; for example, isEditable true with CanEditConfirmed false
            // disables all five import and print items.
            ImportButton.Enabled = isEditable & CanEditConfirmed;
            PrintByCostItem.Enabled = isEditable & CanEditConfirmed;
            PrintBySalePriceItem.Enabled = isEditable & CanEditConfirmed;
            ImportMenuItem.Enabled = isEditable & CanEditConfirmed;
            PrintByFullItem.Enabled = isEditable & CanEditConfirmed;
            // Download is gated by its own pair of flags, so it can stay enabled while import and
            // print are disabled.
            DownloadButton.Enabled = isBatlah & CanDownload;

            // The lookup editors are only re-scoped when is_OF_DB is set.
            if (DefaultSettings.is_OF_DB)
            {
                BteSaleOrder._moduleName = "F_WAREHOUSE";
                // The chosen warehouse id is concatenated into the query, and only rows with g_id
                // above zero match.
                BteSaleOrder._sSQL = "select * from F_WAREHOUSE where ID=" + ToWarehouseEdit._choosed_id.ToString() + " and F_WAREHOUSE.g_id>0";
                BteSaleOrder._sViewValue = "ERP5ABCD";
                // Removing before adding keeps a single ClearTopMost subscription however often
                // this runs, because removing a handler that is not attached does nothing.
                BteSaleOrder._topmost -= new PluginInterface._btnEdit.topmost(ClearTopMost);
                BteSaleOrder._topmost += new PluginInterface._btnEdit.topmost(ClearTopMost);
                // If the editor's first table has any rows, the first row's ID becomes the
                // selection; with no rows, _choosed_id keeps its old value.
                DataRow[] dr = BteSaleOrder.ds.Tables[0].Select("");
                if (dr.Length != 0)
                {
                    BteSaleOrder._choosed_id = Convert.ToInt32(dr[0]["ID"]);
                }

                // Same setup as BteSaleOrder, applied to the contract editor.
                BteContract._moduleName = "F_WAREHOUSE";
                BteContract._sSQL = "select * from F_WAREHOUSE where ID=" + ToWarehouseEdit._choosed_id.ToString() + " and F_WAREHOUSE.g_id>0";
                BteContract._sViewValue = "ERP5ABCD";
                BteContract._topmost -= new PluginInterface._btnEdit.topmost(ClearTopMost);
                BteContract._topmost += new PluginInterface._btnEdit.topmost(ClearTopMost);
                DataRow[] drr = BteContract.ds.Tables[0].Select("");
                if (drr.Length != 0)
                {
                    BteContract._choosed_id = Convert.ToInt32(drr[0]["ID"]);
                }
            }
           
        }

        /// <summary>
        /// When the document is unsaved, it asks for confirmation, validates, and saves the header
        /// and then the lines in one transaction before printing. Any cancel or failure returns
        /// without printing.
        /// </summary>
        private void OnPrintByCostClick(object sender, ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримтыг одоо хадгално. Зөвшөөрч байна уу?", "Тийм өчигдөр хариулна?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }
                if (!ValidateInput()) { return; }

                // RecalcLines runs between the header and line saves so the lines are written with
                // freshly computed values.
                SqlTransaction sqlTransaction = StartTransactionWithConnCheck(Conn, true, true);
                if (!SaveHeader(sqlTransaction)) { return; }
                RecalcLines();
                if (!SaveLines(sqlTransaction)) { return; }
                // Commit happens only after both saves report success.
                sqlTransaction.Commit();
                IsDBChanged = true;
            }

            // The report receives whatever full_id holds after the save step.
            repBarimtByCost rpt = new repBarimtByCost();
            rpt.full_id = full_id;
            ShowPrint(rpt);
        }

        /// <summary>
        /// Same save-then-print sequence as the cost report, so a change to that sequence has to be
        /// repeated in all three print handlers.
        /// </summary>
        private void OnPrintBySalePriceClick(object sender, ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримтыг одоо хадгално. Зөвшөөрч байна уу?", "Тийм өчигдөр хариулна?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }
                if (!ValidateInput()) { return; }

                SqlTransaction sqlTransaction = StartTransactionWithConnCheck(Conn, true, true);
                if (!SaveHeader(sqlTransaction)) { return; }
                RecalcLines();
                if (!SaveLines(sqlTransaction)) { return; }
                sqlTransaction.Commit();
                IsDBChanged = true;
            }

            repBarimtBySalePrice rpt = new repBarimtBySalePrice();
            rpt.full_id = full_id;
            ShowPrint(rpt);
        }

        /// <summary>
        /// Same save-then-print sequence, using the full report.
        /// </summary>
        private void OnPrintByFullClick(object sender, ItemClickEventArgs e)
        {
            if (full_id == string.Empty)
            {
                if (MessageBox.Show("Баримтыг одоо хадгално. Зөвшөөрч байна уу?", "Тийм өчигдөр хариулна?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }
                if (!ValidateInput()) { return; }

                SqlTransaction sqlTransaction = StartTransactionWithConnCheck(Conn, true, true);
                if (!SaveHeader(sqlTransaction)) { return; }
                RecalcLines();
                if (!SaveLines(sqlTransaction)) { return; }
                sqlTransaction.Commit();
                IsDBChanged = true;
            }

            repBarimtByFull rpt = new repBarimtByFull();
            rpt.full_id = full_id;
            ShowPrint(rpt);
        }

        /// <summary>
        /// Does nothing for an unsaved document. Otherwise it opens Sto_Move_to_Acc.Manage with the
        /// document id and user, and reports an error when resultList is not an object array.
        /// </summary>
        private void OnShowModuleClick(object sender, EventArgs e)
        {
            if (full_id == string.Empty) { return; }
            object[] parameters = new object[2] { full_id,UserID };
            object[] _orderIDs = ShowModule("Sto_Move_to_Acc.Manage", parameters).resultList as object[];
            if (_orderIDs == null) { SetOrShowErrMsg("Өгөгдлийн санд алдаа."); return; }
        }

        /// <summary>
        /// Persists a new date only for a confirmed document and not while loading. A value that
        /// cannot be converted to a date is ignored silently.
        /// </summary>
        private void OnDocumentDateChanged(object sender, EventArgs e)
        {
            if (isLoading == true)
            { return; }

            if (is_confirmed == false)
            {
                return;
            }

            object dtInvoiceDate = DBNull.Value;

            try
            {
                dtInvoiceDate = Convert.ToDateTime(deDate.EditValue);
            }
            catch
            {
                return;
            }

            // The confirmed=1 condition means a row that is not confirmed in the database is left
            // unchanged even when is_confirmed is true.
            string sqlText = ""
                   + "update F_WAREHOUSE set date=@date where FULL_ID=@ID and confirmed=1";

            SqlCommand command = new SqlCommand(sqlText, Conn);

            command.Parameters.Add("@ID", SqlDbType.NVarChar, 50).Value = full_id;

            command.Parameters.Add("@date", SqlDbType.DateTime).Value = dtInvoiceDate;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The command is cleaned up on the error path as well, before the message is
                // shown.
                command.Parameters.Clear();
                command.Dispose();
                SetOrShowErrMsg("Гүйлгээний огноо өөрчлөгдөж чадсангүй." + ex.Message);
                return;
            }
            command.Parameters.Clear();
            command.Dispose();

            // Reached only after the update succeeds.
            IsDBChanged = true;
        }

        /// <summary>
        /// For a confirmed document, cancels any edit that moves the calendar day but lets the time
        /// of day change. For example, 10:00 to 15:30 on the same day passes and is then written by
        /// OnDocumentDateChanged.
        /// </summary>
        private void OnDocumentDateChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (isLoading == true)
            { return; }

            if (is_confirmed == false)
            {
                return;
            }
            if (Convert.ToDateTime(e.NewValue).Date != Convert.ToDateTime(e.OldValue).Date)
            {
                SetOrShowErrMsg("Гүйлгээний огноог өөрчлөх боломжгүй.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Requires an online database and a document with no image yet. It picks a target
        /// warehouse, gets a result from the import dialog, and lets the lines dialog apply it.
        /// </summary>
        private void OnImportClick(object sender, ItemClickEventArgs e)
        {
            if (PluginInterface.FormPlugin.is_db_online == false)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg("Интернэт сүлжээгүй байна. Өгөгдөл унших боломжгүй.");
                return;
            }
            if (InvoiceImageName != string.Empty)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg("Энэ баримт дээр оруулсан зураг байна. Дахин оруулах боломжгүй.");
                return;
            }

            int _warehouse_id = -1;
            // With more than one destination row the user must pick a warehouse, and cancelling
            // aborts; with one row or none, the editor's chosen id is used.
            if (ToWarehouseEdit.ds.Tables[0].Rows.Count > 1)
            {
                FAI_Img_Choose_Wh _chooseWarehouseId = new FAI_Img_Choose_Wh();
                _chooseWarehouseId.Conn = this.Conn;
                if (_chooseWarehouseId.ShowDialog() != DialogResult.OK)
                {
                    _chooseWarehouseId.Dispose();
                    return;
                }
                _warehouse_id = _chooseWarehouseId.bteToWH._choosed_id;
                _chooseWarehouseId.Dispose();
            }
            else
            {
                _warehouse_id = ToWarehouseEdit._choosed_id;
            }

            //1. Зургаа оруулах
            IIIOutput ai_result = null;
            FAI_Img_Import _aiImport = new FAI_Img_Import();
            _aiImport.Conn = Conn;
            _aiImport.warehouse_id=_warehouse_id;
            _aiImport.full_id = full_id;
            // Only an OK result carries ai_result forward; cancelling ends the import before the
            // lines dialog.
            if (_aiImport.ShowDialog() == DialogResult.OK)
            {
                ai_result = _aiImport.ai_result;
                _aiImport.Dispose();
            }
            else
            {
                _aiImport.Dispose();
                return;
            }

            FAI_Img_Lines _new = new FAI_Img_Lines();
            _new.Conn = Conn;
            _new.full_id = full_id;
            _new.to_warehouse_id = _warehouse_id;
            _new.ai_result=ai_result;
            if (_new.ShowDialog() == DialogResult.OK)
            {
                // The table is reloaded before RecalcLines so the recalculation covers the
                // imported rows. The lines are then saved with a null transaction.
                LoadTable();
                IsDBChanged = true;
                RecalcLines();
                this.SaveLines(null);
            }
            _new.Dispose();
        }

        private void OnDownloadClick(object sender, ItemClickEventArgs e)
        {
            // The reverse of the import guard: download needs an existing image name.
            if (InvoiceImageName == string.Empty)
            {
                PluginInterface.FormPlugin.SetOrShowErrMsg("Татах зураг байхгүй.");
                return;
            }
            FAI_Img_Download ff = new FAI_Img_Download();
            ff.Conn = this.Conn;
            ff._ai_invoice_img_name = InvoiceImageName;
            ff.ShowDialog();
            ff.Dispose();
        }

        /// <summary>
        /// Releases the designer's component container when disposing managed resources, then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
