/*
 * Handles the header, lines, confirmation and amount fields of a stock move document inside the
 * Manage form. RecalcLines works out per-line prices from the document's extra cost, discount and
 * VAT setting, and SaveLines writes those calculated columns to the database, so callers run
 * RecalcLines before SaveLines. The save steps share Conn, full_id and UserID, and usually one
 * SqlTransaction. On failure each helper step rolls that transaction back, reports through
 * SetOrShowErrMsg and returns false, so the caller only has to stop. Line dialogs (ManageLine,
 * FReadExcel) work on the same connection and document id, and when they report changes the form
 * refreshes its lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// Command slot used by the first update in SaveAndCommit. It is replaced with a new
        /// SqlCommand on each run and disposed on both the success and the failure paths.
        /// </summary>
        private SqlCommand DBQuery;

        /// <summary>
        /// Confirms the document inside one transaction. The steps run in this order: an optional
        /// IsConfirmed flag update, Raise_Warehouse_move_Has_VAT, SaveLines, and an optional update
        /// of the confirmation date and user, followed by one commit. Any failure rolls back
        /// everything done before it, so no partial confirmation is left behind. Only a successful
        /// commit sets IsDBChanged.
        /// </summary>
        private void SaveAndCommit()
        {
            // Every command below is bound to this transaction, and nothing becomes visible to
            // other sessions until the Commit near the end.
            SqlTransaction obj_Transaction = StartTransactionWithConnCheck(Conn, true, true);

            if (DefaultSettings.is_OF_DB)
            {
                // Runs only for is_OF_DB databases. It marks the row confirmed early in the
                // transaction, and the later step for the same setting sets the flag again
                // together with the date and user.
                DBQuery = new SqlCommand(String.Empty, Conn);
                DBQuery.Transaction = obj_Transaction;
                DBQuery.CommandText = "update dbo.[Stock_Move] " +
                                      "set [IsConfirmed] = 1 " +
                                      "where [Full_ID] = @Full_ID ";
                DBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 50).Value = this.full_id;
                try
                {
                    DBQuery.ExecuteNonQuery();
                }
                catch (SqlException q)
                {
                    // Rollback is wrapped in its own try so a failure while rolling back cannot
                    // hide the original SqlException message shown below.
                    try { obj_Transaction.Rollback(); }
                    catch { }
                    DBQuery.Parameters.Clear(); DBQuery.Dispose();
                    SetOrShowErrMsg("Грешка при записване промените в документа: " + q.Message);
                    return;
                }
                DBQuery.Parameters.Clear();
                DBQuery.Dispose();
            }

            SetProcessMsg("Обновяване на документа ...");

            // Passes the HasVAT checkbox, the document id and the user to
            // Raise_Warehouse_move_Has_VAT within the same transaction as the line updates that
            // follow.
            SqlCommand SaveDBQuery = new SqlCommand(String.Empty, Conn);

            SaveDBQuery.Transaction = obj_Transaction;

            SaveDBQuery.CommandText = "Raise_Warehouse_move_Has_VAT";

            SaveDBQuery.Parameters.Add("@HasVAT", SqlDbType.Bit).Value = this.chHasVAT.Checked;

            SaveDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 50).Value = this.full_id;

            SaveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                SaveDBQuery.ExecuteNonQuery();
            }
            catch (SqlException q)
            {
                try { obj_Transaction.Rollback(); }
                catch { }
                SaveDBQuery.Parameters.Clear(); SaveDBQuery.Dispose();
                SetOrShowErrMsg("Грешка при записване промените в документа: " + q.Message);
                return;
            }

            SaveDBQuery.Parameters.Clear(); SaveDBQuery.Dispose();

            SetProcessMsg("Обновяване на партиди ...");

            // SaveLines has already rolled back and shown its own message on failure, so this
            // method only returns without committing.
            if (!SaveLines(obj_Transaction))
            {
                return;
            }

            if (DefaultSettings.is_OF_DB)
            {
                // record that document is confirmed
                SetProcessMsg("Записване информацията в базата");
                SqlCommand SaveOF_DBQuery = new SqlCommand(String.Empty, Conn);
                SaveOF_DBQuery.Transaction = obj_Transaction;

                // Records the confirmation time from dbo.CURRENT_TIME() and the confirming user.
                // It runs after the lines are saved, so the document is only stamped confirmed
                // once its lines have been written.
                SaveOF_DBQuery.CommandText = "update dbo.[Stock_Move] " +
                                      "set IsConfirmed = 1, " +
                                          "ConfirmationDate = dbo.CURRENT_TIME(), " +
                                          "ConfirmedUserID = @UserID " +
                                      "where [Full_ID] = @Full_ID ";
                SaveOF_DBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 50).Value = this.full_id;
                SaveOF_DBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                try
                {
                    SaveOF_DBQuery.ExecuteNonQuery();
                }
                catch (SqlException q)
                {
                    try { obj_Transaction.Rollback(); }
                    catch { }
                    SaveOF_DBQuery.Parameters.Clear(); SaveOF_DBQuery.Dispose();
                    SetOrShowErrMsg("Грешка при записване в операция Сторно за документа: " + q.Message + Environment.NewLine + "Моля, свържете се с VelriVo!");
                    return;
                }
                SaveOF_DBQuery.Parameters.Clear(); SaveOF_DBQuery.Dispose();
            }

            try
            {
                // A commit failure is reported, but no rollback is attempted and IsDBChanged stays
                // false.
                obj_Transaction.Commit();
            }
            catch (Exception q)
            {
                SetOrShowErrMsg("Грешка при записване промените в документа: " + q.Message);
                return;
            }

            IsDBChanged = true;

        } // SaveAndCommit

        /// <summary>
        /// Menu handler that asks for confirmation, checks the user's rights and, for is_OF_DB
        /// databases, checks that the document is not referenced elsewhere, then runs SaveMove
        /// through ShowLoading. Any failed check returns before anything is written.
        /// </summary>
        void ConfirmDocument(object pSener, EventArgs pE )
        {
            // A document that has never been saved has no id to act on, so there is nothing to do.
            if (full_id == string.Empty)
            {
                return;
            }

            if (MessageBox.Show("Сигурни ли сте, че искате да разведете документа? От него ще се премахнат всички наддценки в текущия курс, с които са оформени партиди.", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // ckGroupRights is filled into dgTemp with the user id; an empty result means the user
            // lacks the rights and the action stops.
            DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(LinesDataSet, "ckGroupRights", "dgTemp");
            if (LinesDataSet.Tables["dgTemp"].Rows.Count == 0)
            {
                MessageBox.Show("Потребителят " + UserLoginName + " не е достатъчно привилегирован, за да извърши промяна!");
                return;
            }

            if (DefaultSettings.is_OF_DB)
            {
                //check if table is writed in DB
                DBRes.AddParam(new SqlParameter("@Full_ID", SqlDbType.NVarChar, 50)).Value = this.full_id;
                // dgTemp is refilled for each check. Any row from spGetLiberoAccDocOf means the
                // document was already sent on, and it must then stay untouched.
                DBRes.Fill(LinesDataSet, "spGetLiberoAccDocOf", "dgTemp");
                if (LinesDataSet.Tables["dgTemp"].Rows.Count > 0)
                {
                    MessageBox.Show("Този документ е изпращан към ОнлайнФактури и не може да бъде развеждан!");
                    return;
                }
                DBRes.AddParam(new SqlParameter("@Full_ID", SqlDbType.NVarChar, 50)).Value = this.full_id;
                // Any row from spCheckIfIsReversed means another document (credit note, dispatch
                // or reversal) depends on this one, which blocks the action.
                DBRes.Fill(LinesDataSet, "spCheckIfIsReversed", "dgTemp");
                if (LinesDataSet.Tables["dgTemp"].Rows.Count > 0)
                {
                    MessageBox.Show("Кредитно Известие, Експедиция или Сторно документ използват този документ! " + Environment.NewLine +
                                    "Моля, проверете освен в текущите документи, и в Онлайн Фактурирането.");
                    return;
                }
            }

            ShowLoading(new FLoadingForm.TheProcess(SaveMove));
        }

      

        /// <summary>
        /// Collects every header problem into one message instead of stopping at the first, and
        /// returns true only when none was found. The messages are appended without separators.
        /// </summary>
        private bool ValidateInput()
        {
            string errors = string.Empty;

            if (deDate.Text == string.Empty)
            {
                errors += "Не е посочена дата на движението. Оформянето е прекратено.";
            }

            if (ToWarehouseEdit._choosed_id == -1)
            {
                errors += "Не е посочен склад за прихождане! Оформянето е прекратено.";
            }


            // A partner is required when IsRequirePartnerOnZeeleer is on and PaidAmount, rounded
            // to 2 places, is not zero. For example, 0.004 rounds to 0 and needs no partner.
            if (DefaultSettings.IsRequirePartnerOnZeeleer
                && Math.Round(PaidAmount.Value, 2) != 0
                && NULL.Contains(LookUpPartner.EditValue))
            {
                errors += "Не е посочен партньор(доставчик)!";
            }

            // Documents marked with VAT always need a partner, whatever the setting above. When
            // both conditions hold, the same message appears twice.
            if (chHasVAT.Checked && NULL.Contains(LookUpPartner.EditValue))
            {
                errors += "Не е посочен партньор(доставчик)!";
            }
            // TimeSpan.Days drops the partial day. A date 10 days and 23 hours ahead gives 10 and
            // passes, while 11 days ahead gives 11 and is rejected. Past dates give negative
            // values and always pass.
            if ((deDate.DateTime - DateTime.Now).Days > 10)
            {
                errors += "Не е възможно оформяне на документ с дата повече от 10 дена след днес!";
            }

            if (errors != String.Empty)
            {
                // For a document that is being created, the id is cleared so a failed attempt does
                // not leave the form pointing at a half-made document.
                if (isDirty)
                {
                    full_id = String.Empty;
                }

                SetOrShowErrMsg(errors);
                return false;
            }

            return true;
        }


        

        
        

        #region SaveTable

        // Saves data into document table
        private bool SaveHeader(SqlTransaction obj_Trans)
        {
            // Chooses between creating and updating by full_id. An empty id runs
            // spMakeNewStockMove with SystemDate and reads the new id back through ExecuteScalar.
            // Otherwise it runs spUpdateStockMove for the existing id. Both receive the same set
            // of header values.
            SqlCommand SaveDBQuery = new SqlCommand(String.Empty, Conn);

            SaveDBQuery.Transaction = obj_Trans;

            if (full_id == string.Empty)
            {
                SaveDBQuery.CommandText = "spMakeNewStockMove";
                SaveDBQuery.Parameters.Add("@SYSTEMDATE", SqlDbType.DateTime).Value = SystemDate;
            }
            else
            {
                SaveDBQuery.CommandText = "spUpdateStockMove";
                SaveDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;
            }

            // The chosen date is passed through ReviseDateTime together with SystemDate before it
            // is stored.
            SaveDBQuery.Parameters.Add("@DATE_DONE", SqlDbType.DateTime).Value = ReviseDateTime(Convert.ToDateTime(deDate.EditValue), SystemDate, false);

            // Empty partner, parent, invoice number and reference values are sent as DBNull so the
            // database gets NULL rather than a placeholder.
            if (!NULL.Contains(LookUpPartner.EditValue))
            {
                SaveDBQuery.Parameters.Add("@PARTNER_ID", SqlDbType.Int).Value = LookUpPartner.EditValue;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@PARTNER_ID", SqlDbType.Int).Value = DBNull.Value;
            }

            SaveDBQuery.Parameters.Add("@TO_WH", SqlDbType.Int).Value = ToWarehouseEdit._choosed_id;

            SaveDBQuery.Parameters.Add("@REASON", SqlDbType.NVarChar, 200).Value = MemoText.Text.Trim();

            SaveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            // The amount editors map to parameters as they are named: UnpaidAmount to @VAT_ACC,
            // PaidAmount to @AccUnitPriceChange, DiscountAmount to @RETAIL_SALE and ExtraCost to
            // @SORT_ORDER.
            SaveDBQuery.Parameters.Add("@VAT_ACC", SqlDbType.Decimal).Value = UnpaidAmount.Value;

            SaveDBQuery.Parameters.Add("@AccUnitPriceChange", SqlDbType.Decimal).Value = PaidAmount.Value;

            SaveDBQuery.Parameters.Add("@RETAIL_SALE", SqlDbType.Decimal).Value = DiscountAmount.Value;

            SaveDBQuery.Parameters.Add("@SORT_ORDER", SqlDbType.Decimal).Value = ExtraCost.Value;

            SaveDBQuery.Parameters.Add("@HasVAT", SqlDbType.Bit).Value = chHasVAT.Checked;

            SaveDBQuery.Parameters.Add("@IsInteg", SqlDbType.Bit).Value = IsFixedPrice.Checked;

            SaveDBQuery.Parameters.Add("@VAT_PERCENT", SqlDbType.Decimal).Value = DefaultSettings.vat_percent;

            // ParentId of -1 or less means there is no parent, and @LE_ID is then NULL.
            if (ParentId > -1)
            {
                SaveDBQuery.Parameters.Add("@LE_ID", SqlDbType.Int).Value = ParentId;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@LE_ID", SqlDbType.Int).Value = DBNull.Value;
            }

            if (!NULL.Contains(InvoiceNumber.EditValue))
            {
                SaveDBQuery.Parameters.Add("@COMMENTS", SqlDbType.NVarChar, 20).Value = InvoiceNumber.EditValue;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@COMMENTS", SqlDbType.NVarChar, 20).Value = DBNull.Value;
            }
            if (ReferenceNo != string.Empty)
            {
                SaveDBQuery.Parameters.Add("@OLD_ID", SqlDbType.NVarChar, 50).Value = ReferenceNo;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@OLD_ID", SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }

            try
            {
                if (full_id == string.Empty)
                {
                    // The scalar result becomes the document id used by every later step.
                    // CreatedUserID is set here because this user made the document.
                    full_id = SaveDBQuery.ExecuteScalar().ToString();
                    CreatedUserID = UserID;
                }
                else
                {
                    SaveDBQuery.ExecuteNonQuery();
                }
            }
            catch (SqlException q)
            {
                // Reverts a new document's id, rolls back, and then picks the message by the error
                // number.
                if (isDirty)
                {
                    full_id = string.Empty;
                }
                try { obj_Trans.Rollback(); }
                catch { }
   
                // Non-negative numbers are shown with the server's message. A negative number is
                // treated as a connectivity problem and handled below.
                if (q.Number >= 0)
                {
                    SetOrShowErrMsg("Грешка: " + q.Message);
                }
                else
                {
                    SetProcessMsg("Проверка за активен Интернет ...");

                    try
                    {
                        // Reopens the connection and hands it to DBRes again so later fills use
                        // the live connection. If reopening fails, that error is shown, and the
                        // state check below then picks the no-connection message.
                        Conn.Close();
                        Conn.Open();
                        DBRes.conn = Conn;
                    }
                    catch (SqlException t)
                    {
                        SetOrShowErrMsg("Грешка при опит за връзка с базата данни: " + t.Message);
                    }

                    if (Conn.State == ConnectionState.Open)
                    {
                        SetOrShowErrMsg("Липсва Интернет връзка / Уникалния номер на документа вече съществува. Моля, запишете го в тетрадката си и затворете документа!");
                    }
                    else
                    {
                        SetOrShowErrMsg("Няма връзка със сървъра. Моля, проверете Интернет връзката Ви или конфигурацията на програмата!");
                    }
                }
                return false;
            }

            SaveDBQuery.Dispose();

            return true;
        }// SaveHeader


        /// <summary>
        /// Writes the values RecalcLines computed for each row of tMainTable to the line table, one
        /// UPDATE per row, reusing one command. The first failing row rolls back the transaction,
        /// clears a new document's id, reports the error and stops the loop. The line-dialog
        /// handlers pass null here, so their updates run with no transaction.
        /// </summary>
        private bool SaveLines(SqlTransaction pTransaction)
        {
            SqlCommand saveDBQuery = new SqlCommand(String.Empty, Conn);

            saveDBQuery.Transaction = pTransaction;

            // Rounding happens in SQL. For example, with AccPriceUnitDoc_Calc 11.6667 and a stored
            // Quantity of 2, OFAccAddPriceUnit becomes 11.67 and AddSaleAmount becomes ROUND(11.67
            // × 2, 2) = 23.34. AddPriceUnit takes the rounded AccPriceUnit_AddPriceDoc_Calc.
            saveDBQuery.CommandText = "UPDATE dbo.SYS_6800_1095318165 SET AddPriceUnit = ROUND(@pr, 2), " + Environment.NewLine + 
                                                                        " AddSaleAmount = ROUND(ROUND(@pr_doc, 2) * Quantity, 2), " +
                                                                        " OFAccAddPriceUnit = ROUND(@pr_doc, 2)" +
                                                                        " WHERE ID = @ID";

            foreach (DataRow dr in LinesDataSet.Tables[tMainTable].Rows)
            {
                // Parameters are cleared each pass because the same names are added again for
                // every row.
                saveDBQuery.Parameters.Clear();

                saveDBQuery.Parameters.Add("@ID", SqlDbType.Int).Value = dr["ID"];
                saveDBQuery.Parameters.Add("@pr_doc", SqlDbType.Decimal).Value = dr["AccPriceUnitDoc_Calc"];
                saveDBQuery.Parameters.Add("@pr", SqlDbType.Decimal).Value = dr["AccPriceUnit_AddPriceDoc_Calc"];
                saveDBQuery.Parameters.Add("@RETAIL_SALE", SqlDbType.Decimal).Value = dr["AccPriceUnit_ComparePriceDoc_Calc"];

                saveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

                try
                {
                    saveDBQuery.ExecuteNonQuery();
                }
                catch (Exception q)
                {
                    // Any exception, not only a SqlException, aborts the whole save here.
                    try { pTransaction.Rollback(); }
                    catch { }
                    if (isDirty)
                    {
                        full_id = string.Empty;
                    }
                    SetOrShowErrMsg("Грешка при записване промените в линиите на документа: " + q.Message);
                    return false;
                }
            }

            saveDBQuery.Dispose();

            return true;
        } // SaveLines

        /// <summary>
        /// Runs a single DELETE on the line table for this document inside the caller's
        /// transaction. On a SqlException it rolls back, clears a new document's id, reports the
        /// error and returns false.
        /// </summary>
        private bool DeleteLines(SqlTransaction pTransaction)
        {
            SqlCommand SaveDBQuery = new SqlCommand(String.Empty, Conn);
            // A 600-second timeout gives the delete extra time on large documents before the
            // client gives up.
            SaveDBQuery.CommandTimeout = 600;

            SaveDBQuery.Transaction = pTransaction;

            SaveDBQuery.CommandText = "DELETE	FROM dbo.SYS_6800_1095318165" +
                                       " WHERE	ID IN (	SELECT	sml.ID" +
                                       " INNER JOIN dbo.Stock_Move_Line dsml WITH(NOLOCK) ON dsml.Doc_ID = @Full_ID" +
                                       "					and dsml.ID NOT IN (SELECT ID FROM dbo.SYS_6800_1095318165 (NOLOCK) ) )";

            SaveDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;

            SaveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                SaveDBQuery.ExecuteNonQuery();
            }
            catch (SqlException q)
            {
                try { pTransaction.Rollback(); }
                catch { }
                if (isDirty)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg("Грешка при премахване от документа на позиции, които е било запазени: " + q.Message);
                return false;
            }

            SaveDBQuery.Dispose();

            return true;
        } // DeleteLines

        #endregion SaveTable


        /// <summary>
        /// Executes Raise_StokMove_V2 for the current document and user inside the caller's
        /// transaction, with a 600-second timeout. Any exception rolls back, clears a new
        /// document's id, reports the error and returns false.
        /// </summary>
        private bool DeleteRelatedRows(SqlTransaction pTr)
        {
            SqlCommand cmdRaise = new SqlCommand("Raise_StokMove_V2", Conn);
            cmdRaise.CommandTimeout = 600;

            cmdRaise.Transaction = pTr;

            cmdRaise.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;
            cmdRaise.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                cmdRaise.ExecuteNonQuery();
            }
            catch (Exception q)
            {
                try { pTr.Rollback(); }
                catch { }
                if (isDirty)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg("Грешка при обновяване на промените в документа: " + q.Message);
                return false;
            }

            cmdRaise.Dispose();

            return true;
        }// DeleteRelatedRows

        /// <summary>
        /// Updates the buyer, seller, price change and series end date on the header row. It joins
        /// the caller's transaction when one is usable and otherwise opens and commits its own.
        /// </summary>
        private bool UpdateRelatedInfo(SqlTransaction pTr)
        {
            bool InTransaction = false;
            // SqlTransaction.Connection becomes null once a transaction is committed or rolled
            // back, so a finished transaction is replaced by a new one instead of being reused.
            if (pTr != null && pTr.Connection != null)
            {
                InTransaction = true;
            }

            if (!InTransaction)
            {
                pTr = StartTransactionWithConnCheck(Conn, true, true);
            }

            SqlCommand SaveDBQuery = new SqlCommand(String.Empty, Conn);

            SaveDBQuery.Transaction = pTr;

            SaveDBQuery.CommandText = "UPDATE dbo.[Stock_Move] SET	Buyer_LE_ID = @Buyer_LE_ID," +
                                                                    " Seller_LE_ID = @Seller_LE_ID," +
                                                                    " AccUnitPriceChange = @AccUnitPriceChange," +
                                                                    " DateEndSerie = @DateEndSerie" +
                                                                " WHERE Full_ID = @Full_ID";


            // A picker id of -1 or below means nothing was chosen, so the column is set to NULL.
            if (BteSaleOrder._choosed_id > -1)
            {
                SaveDBQuery.Parameters.Add("@Buyer_LE_ID", SqlDbType.Int).Value = BteSaleOrder._choosed_id;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@Buyer_LE_ID", SqlDbType.Int).Value = DBNull.Value;
            }

            if (BteContract._choosed_id > -1)
            {
                SaveDBQuery.Parameters.Add("@Seller_LE_ID", SqlDbType.Int).Value = BteContract._choosed_id;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@Seller_LE_ID", SqlDbType.Int).Value = DBNull.Value;
            }

            SaveDBQuery.Parameters.Add("@AccUnitPriceChange", SqlDbType.Decimal).Value = PaidAmount.Value;

            if (!NULL.Contains(deDateEndAU.EditValue))
            {
                SaveDBQuery.Parameters.Add("@DateEndSerie", SqlDbType.DateTime).Value = deDateEndAU.EditValue;
            }
            else
            {
                SaveDBQuery.Parameters.Add("@DateEndSerie", SqlDbType.DateTime).Value = DBNull.Value;
            }

            SaveDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;
            SaveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                SaveDBQuery.ExecuteNonQuery();
            }
            catch (SqlException q)
            {
                try { pTr.Rollback(); }
                catch { }
                if (isDirty)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg("Грешка при обновяване на промените в документа: " + q.Message);
                return false;
            }

            SaveDBQuery.Dispose();



            // Only a transaction opened here is committed here. A caller's transaction is left for
            // the caller to commit, although a failure above still rolls it back.
            if (!InTransaction)
            {
                pTr.Commit();
            }

            return true;
        }// UpdateRelatedInfo

        #region RemoveLines
        /// <summary>
        /// Removes every saved line of the document. It uses the same join-or-own transaction rule
        /// as UpdateRelatedInfo.
        /// </summary>
        private bool UnlockDocument(SqlTransaction pTransaction)
        {
            bool InTransaction = false;
            if (pTransaction != null && pTransaction.Connection != null)
            {
                InTransaction = true;
            }

            if (!InTransaction)
            {
                pTransaction = StartTransactionWithConnCheck(Conn, true, true);
            }

            SqlCommand SaveDBQuery = new SqlCommand(String.Empty, Conn);
            SaveDBQuery.Transaction = pTransaction;

            // The delete is scoped only by Doc_ID, so all lines of this document go, whatever
            // their individual ids.
            SaveDBQuery.CommandText = "DELETE FROM dbo.SYS_6800_1095318165 WHERE Doc_ID = @Full_ID";
            SaveDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;
            SaveDBQuery.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;

            try
            {
                SaveDBQuery.ExecuteNonQuery();
            }
            catch (SqlException q)
            {
                try { pTransaction.Rollback(); }
                catch { }
                if (isDirty)
                {
                    full_id = string.Empty;
                }
                SetOrShowErrMsg("Грешка при премахване на записани позиции от документа: " + q.Message);
                return false;
            }
            SaveDBQuery.Dispose();

            // Committed here only when this method opened the transaction itself.
            if (!InTransaction)
            {
                pTransaction.Commit();
            }
            return true;
        }//UnlockDocument

        #endregion RemoveLines


        #region Doc events

        // add document row
        private void OpenNewLine(object sender, ItemClickEventArgs e)
        {
            // A target warehouse must be chosen first, because the line dialog needs
            // to_warehouse_id.
            if (ToWarehouseEdit._choosed_id < 0)
            {
                SetOrShowErrMsg("Не е зададен склад за прихвърляне!");
                return;
            }

            // The dialog receives the document id, dates, warehouse, VAT flag, connection and this
            // form as parent, so it can write lines for this document.
            ManageLine test_form = new ManageLine();
            test_form.full_id = full_id;
            test_form.systemdate = SystemDate;
            test_form.isEditable = isEditable;

            test_form.Conn = Conn;

            test_form.to_warehouse_id = ToWarehouseEdit._choosed_id;
            test_form.has_VAT = chHasVAT.Checked;
            test_form.date_done = deDate.DateTime;

            test_form.CreatedUserID = CreatedUserID;


            test_form.parent_form = this;

            test_form.ShowDialog();

            // When the dialog changed data, prices are recalculated and written back without
            // reloading the table first.
            if (test_form.IsDBChanged)
            {
                RecalcLines();

                SaveLines(null);
            }
            test_form.Dispose();
        }// OpenNewLine

        // edit document row
        private void EditLine(object sender, ItemClickEventArgs e)
        {

            // Same warehouse precondition as adding a line.
            if (ToWarehouseEdit._choosed_id < 0)
            {
                SetOrShowErrMsg("Не е зададен склад за прихвърляне!");
                return;
            }


            int temp_id = -1;
            // A negative FocusedRowHandle means no data row is focused, so there is nothing to
            // edit.
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                temp_id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
            }
            else
            {
                return;
            }

            ManageLine test_form = new ManageLine();
            test_form.i_ID = temp_id;

            test_form.systemdate = SystemDate;
            test_form.full_id = full_id;


            test_form.Conn = Conn;
            test_form.to_warehouse_id = ToWarehouseEdit._choosed_id;
            test_form.has_VAT = chHasVAT.Checked;
            test_form.date_done = deDate.DateTime;


            // A confirmed document opens the line read-only. Only the two buttons below can then
            // write, and only when CanEditConfirmed is also set.
            test_form.isEditable = isEditable && !is_confirmed;

            test_form.CreatedUserID = CreatedUserID;


            test_form.parent_form = this;

            if (is_confirmed)
            {
                test_form.btSavePriceUnit.Visible = true;
                test_form.btSavePriceUnit.Enabled = isEditable && CanEditConfirmed;
                test_form.btSaveSerieDateEnd.Visible = true;
                test_form.btSaveSerieDateEnd.Enabled = isEditable && CanEditConfirmed;
            }

            var result = test_form.ShowDialog();

            // Reloads before recalculating so RecalcLines and SaveLines work on the rows as the
            // dialog left them. An OK result counts as a change even when IsDBChanged is false.
            if (test_form.IsDBChanged || result == DialogResult.OK)
            {
                //refresh document
                LoadTable();

                IsDBChanged = true;
                RecalcLines();

                SaveLines(null);
            }
            test_form.Dispose();
        } // EditLine

        // delete document row
        private void DeleteLine(object sender, ItemClickEventArgs e)
        {
            // Deletes the focused line directly, outside any transaction, and then reloads,
            // recalculates and resaves the remaining lines.
            int temp_id = -1;
            if (gvGridLines.FocusedRowHandle >= 0)
            {
                temp_id = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
            }
            else
            {
                return;
            }


            // On a saved document, only its creator or a user with is_can_repair_others may delete
            // lines.
            if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != UserID)
            {
                SetOrShowErrMsg("Нямате права да изтривате ред, който не е Ваш!");
                return;
            }

            if (MessageBox.Show("Сигурни ли сте, че искате да изтриете пощицията?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }


            // Matching on Doc_ID as well means an ID belonging to another document deletes
            // nothing.
            SqlCommand DeleteDBQuery = new SqlCommand("DELETE FROM dbo.SYS_6800_1095318165 WHERE ID = @ID AND Doc_ID = @Full_ID", Conn);

            DeleteDBQuery.Parameters.Add("@ID", SqlDbType.Int).Value = temp_id;
            DeleteDBQuery.Parameters.Add("@Full_ID", SqlDbType.NVarChar, 200).Value = full_id;

            try
            {
                DeleteDBQuery.ExecuteNonQuery();
            }
            catch (SqlException q)
            {
                SetOrShowErrMsg("Грешка при изтриване на документа: " + q.Message);
                return;
            }
            DeleteDBQuery.Dispose();

            IsDBChanged = true;

            // The order matters: the reload drops the deleted row, so the extra cost and discount
            // are spread again over the remaining lines.
            LoadTable();

            RecalcLines();

            SaveLines(null);
        } // DeleteLine

        #endregion Doc events

        #region Grid & Bars events

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            // The grid mouse-up leads to an edit only when _static._MouseCheck accepts the event
            // and the edit button is enabled.
            if (!_static._MouseCheck(e, gvGridLines))
            {
                return;
            }
            if (BtnEditLine.Enabled)
            {
                EditLine(null, null);
            }
        }

        // edit focused row
        private void OnEditRequested(object sender, EventArgs e)
        {
            EditLine(null, null);
        }

        // delete focused row
        private void OnDeleteRequested(object sender, EventArgs e)
        {
            DeleteLine(null, null);
        }

        // Process button clicks for "Partner"
        private void OnPartnerButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis button opens Cat_Partners with the current partner and user. The close
            // button clears the partner.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                int curr_partner = -1;
                try
                {
                    // A value that cannot be converted leaves -1, which the module receives as no
                    // current partner.
                    curr_partner = Convert.ToInt32(LookUpPartner.EditValue);
                }
                catch { }

                object[] passed_object = { curr_partner, UserID };
                object[] result_module = ShowModule("Cat_Partners", passed_object).resultList;

                // A null resultList covers both a cancelled choice and an error, and the partner
                // stays unchanged.
                if (result_module == null)
                {
                    SetOrShowErrMsg("Потребителят е отказал от оперативен избор или е възникнала грешка");
                    return;
                }


                if (result_module.Length > 1)
                {
                    // A true second element means the partner list may have changed, so the lookup
                    // source is refilled from spLEPartners before selecting.
                    if (!NULL.Contains(result_module[1]) && Convert.ToBoolean(result_module[1]))
                    {
                        DBRes.AddParam(new SqlParameter("@Full_ID", SqlDbType.NVarChar, 50)).Value = full_id;
                        DBRes.Fill(LinesDataSet, "spLEPartners", "cbPartner");
                        LookUpPartner.Properties.DataSource = LinesDataSet.Tables["cbPartner"];
                    }
                    // Only a positive id is applied, so a zero or missing first element keeps the
                    // current partner.
                    if (!NULL.Contains(result_module[0]) && Convert.ToInt32(result_module[0]) > 0)
                    {
                        LookUpPartner.EditValue = Convert.ToInt32(result_module[0]);
                    }
                }
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                LookUpPartner.EditValue = null;
            }

        } // OnPartnerButtonPressed

        // Show or hide general columns for difference in price
        private void OnShowColsChanged(object sender, EventArgs e)
        {
            // The first combo item means show; any other value hides the extra column band.
            if (btiShowCols.EditValue.ToString() == repositoryItemComboBox1.Items[0].ToString())
            {
                ExtraColumnBand.Visible = true;
                return;
            }
           
           ExtraColumnBand.Visible = false;
        }

        private void OnTotalChanged(object sender, EventArgs e)
        {
            // For example, a total of 100, a discount of 10 and unpaid 30 give paid 60.
            PaidAmount.Value = TotalAmount.Value - DiscountAmount.Value - UnpaidAmount.Value;
        }

        private void OnAmountChanged(object sender, EventArgs e)
        {
            // When an unpaid amount exists, it absorbs the change; otherwise the paid amount does.
            // For example, with total 100, discount 10 and paid 60, a nonzero unpaid becomes 30.
            if (UnpaidAmount.Value != 0)
            {
                UnpaidAmount.Value = TotalAmount.Value - DiscountAmount.Value - PaidAmount.Value;
            }
            else
            {
                PaidAmount.Value = TotalAmount.Value - DiscountAmount.Value - UnpaidAmount.Value;
            }

            // Lines are not recalculated while the form is loading.
            if (!isLoading)
            {
                RecalcLines();
            }

            // The IsSyncingPercent flag is lowered while the percent is set, so
            // RecalcDiscountAmount, if it runs meanwhile, returns at once and does not feed back
            // into DiscountAmount.
            if (!IsSyncingPercent)
            {
                return;
            }
            IsSyncingPercent = false;

            if (TotalAmount.Value > 0)
            {
                // For example, a discount of 15 on a total of 300 gives 5 percent. A zero or
                // negative total sets the percent to 0 instead of dividing.
                DiscountPercent.EditValue = Convert.ToDouble(DiscountAmount.Value / TotalAmount.Value) * 100;
            }
            else
            {
                DiscountPercent.Value = 0;
            }

            IsSyncingPercent = true;
             
        } // OnAmountChanged

        private void RecalcDiscountAmount(object sender, EventArgs e)
        {
            if (!IsSyncingPercent)
            {
                return;
            }
            IsSyncingPercent = false;

            // The reverse direction: a total of 300 and 5 percent give a discount of 15. The flag
            // keeps OnAmountChanged from recomputing the percent meanwhile.
            DiscountAmount.EditValue = Convert.ToDouble(TotalAmount.Value) / 100 * Convert.ToDouble(DiscountPercent.Value);

            IsSyncingPercent = true;
        }

        private void OnPaidAmountChanged(object sender, EventArgs e)
        {
            // The IsSyncingAmount flag keeps this handler and OnUnpaidAmountChanged from
            // triggering each other while one of them sets a value.
            if (!IsSyncingAmount)
            {
                return;
            }
            IsSyncingAmount = false;

            PaidAmount.Value = TotalAmount.Value - DiscountAmount.Value - UnpaidAmount.Value;

            IsSyncingAmount = true;
        }

        private void OnUnpaidAmountChanged(object sender, EventArgs e)
        {
            if (!IsSyncingAmount)
            {
                return;
            }
            IsSyncingAmount = false;

            UnpaidAmount.Value = TotalAmount.Value - DiscountAmount.Value - PaidAmount.Value;

            IsSyncingAmount = true;
        }

        #endregion Grid & Bars events


        #region Recalculations

        private void RecalcLines()
        {
            decimal dSaleTotalSum = 0;
            // The extra cost and discount are spread in proportion to each line's share of the
            // RetailPrice_Move column summary. An empty summary leaves it at 0, and every line
            // then gets no share.
            if (!NULL.Contains(gvGridLines.Columns["RetailPrice_Move"].SummaryItem.SummaryValue))
            {
                dSaleTotalSum = Convert.ToDecimal(gvGridLines.Columns["RetailPrice_Move"].SummaryItem.SummaryValue);
            }

            // Convert.ToDecimal throws on DBNull, so every row needs Quantity, RetailPrice_Move
            // and Price unit/sale_Curr filled.
            foreach (DataRow dr in LinesDataSet.Tables[tMainTable].Rows)
            {
                decimal qty = Convert.ToDecimal(dr["Quantity"]);
                decimal price = Convert.ToDecimal(dr["RetailPrice_Move"]);
                decimal price_saleCurr = Convert.ToDecimal(dr["Price unit/sale_Curr"]);

                //разхода по документа - разпределен по матерал на база цени в доставната валута
                decimal decAddPriceDoc = 0; 
                if (qty != 0 && dSaleTotalSum != 0)
                {
                    decAddPriceDoc = (price * qty / dSaleTotalSum) * ExtraCost.Value / qty;
                }

                // отстъпката по документа, разпределена в същата пропорция, като горното
                decimal AccPriceDoc = 0;
                if (qty != 0 && dSaleTotalSum != 0)
                {
                    AccPriceDoc = (price * qty / dSaleTotalSum) * DiscountAmount.Value / qty;
                }

                // ДДС
                decimal AccTotalSumVAT = 0;
                if (chHasVAT.Checked)
                {
                    // The VAT is taken out of a gross price. With vat_percent 20, the factor is
                    // 20/120, so a unit of 10 + 5 − 1 = 14 carries about 2.333 VAT.
                    AccTotalSumVAT = ((price + decAddPriceDoc - AccPriceDoc) *
                                      (DefaultSettings.vat_percent / (100 + DefaultSettings.vat_percent)));
                }

                //преоценка в валута
                decimal decAccPriceUnitDoc_Calc = decAddPriceDoc + price - AccPriceDoc - AccTotalSumVAT;

                // The net unit price adds the cost share and removes the discount share and VAT.
                // In the example it is 5 + 10 − 1 − 2.333 ≈ 11.667, which SaveLines rounds to
                // 11.67.
                dr["AccPriceUnit_AddPriceDoc_Calc"] = decAddPriceDoc;
                dr["AccPriceUnit_ComparePriceDoc_Calc"] = AccPriceDoc;
                dr["TotalSumVAT_Calc"] = qty * AccTotalSumVAT;
                dr["AccPriceUnitDoc_Calc"] = decAccPriceUnitDoc_Calc;

                dr["AddSaleAmount"] = decAddPriceDoc * qty;
                dr["RePriceSale"] = decAccPriceUnitDoc_Calc * qty;
                // The difference is between the current sale price and the move price less the
                // discount share. With a sale price of 12, it is (12 − 10 + 1) × 2 = 6 for the
                // line.
                dr["DifPriceBase"] = (price_saleCurr - price + AccPriceDoc) * qty;

                // A zero sale price sets the percent to 0 rather than dividing. With the example
                // numbers, it is 3 / 12 × 100 = 25.
                if (price_saleCurr != 0)
                {
                    dr["NewPrice - OldPrice/OldPrice_%"] = (price_saleCurr - price + AccPriceDoc) / price_saleCurr * 100;
                }
                else
                {
                    dr["NewPrice - OldPrice/OldPrice_%"] = 0;
                }

            }
        }// RecalcLines

        private void OnDateChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RecalcLines();
            }
        }// OnDateChanged

        private void OpenReadExcel(object sender, ItemClickEventArgs e)
        {
            // An unsaved document is first validated and written, header and lines in one
            // transaction, so the import dialog gets a real full_id. If the user lacks the rights,
            // the document is already saved, or any step fails, the save is skipped.
            if (isEditable && CanEditConfirmed && full_id == string.Empty)
            {
                if (!ValidateInput())
                {
                    return;
                }

                SqlTransaction Tr = StartTransactionWithConnCheck(Conn, true, true);

                // SaveHeader and SaveLines have already rolled back and reported on failure, so
                // the method only returns.
                if (!SaveHeader(Tr))
                {
                    return;
                }

                // Lines are recalculated so SaveLines writes current values alongside the new
                // header.
                RecalcLines();

                if (!SaveLines(Tr))
                {
                    return;
                }

                Tr.Commit();

                IsDBChanged = true;

            }//if can edit

            // The import dialog is opened for new and existing documents alike, with the current
            // id, date and warehouse.
            FReadExcel frm = new FReadExcel();
            frm.Conn = Conn;
            frm.full_id = full_id;

            frm.systemdate = SystemDate;
            frm.warehouse_id = ToWarehouseEdit._choosed_id;

            frm.isEditable = isEditable;
            frm.ShowDialog();

            // Lines are reloaded only when the import reports a change; they are not recalculated
            // or resaved here.
            if (frm.IsDBChanged)
            {
                LoadTable();
            }

            frm.Dispose();
        }

        #endregion Recalculations





        private void OnValueChanged(object sender, EventArgs e)
        {
            // Shared change handler that recalculates the lines, except while the form is loading.
            if (!isLoading)
            {
                RecalcLines();
            }
        }
    }//class
} //namespace
