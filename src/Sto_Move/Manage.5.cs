/*
 * Writes a stock-move document and its lines to SQL Server through the plugin connection `Conn`,
 * and loads the lines into `LinesDataSet`. Every write method starts a transaction and runs its
 * steps in order, and it stops at the first failing step. It commits only when all the steps
 * succeed, and it then sets `IsDBChanged`. Extra steps run only when `DefaultSettings.is_OF_DB` is
 * set. `RecalculateCost` acts only after a successful save and while `is_confirmed` is true, which
 * `Confirm` and `Unconfirm` toggle.
 */
using PluginInterface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Sto_Move
{
    public partial class Manage : FormPlugin
    {
        private void LoadRecords()
        {
            // The query is built by concatenating `full_id` between two stored strings, and a
            // third stored string goes to `DBRes.Fill` as its last argument.
            DBRes.Fill(LinesDataSet, LocalStrings.cn(-1795588601) + full_id + LocalStrings.cn(-1795598117), LocalStrings.cn(-1795581806));
        }

        private void SaveChanges()
        {
            try
            {
                SqlTransaction transKeeper = StartTransactionWithConnCheck(Conn, true, true);

                SetProcessMsg(LocalStrings.cn(-1795588706));
                // Each step returns false to signal failure, and returning at once skips the later
                // steps, the `Commit` and the `IsDBChanged` update.
                if (!SaveHeader(transKeeper)) return;

                SetProcessMsg(LocalStrings.cn(-1795589035));
                if (!SaveLines(transKeeper)) return;

                SetProcessMsg(LocalStrings.cn(-1795589116));
                if (!DeleteLines(transKeeper)) return;

                // This related-info step runs only in `is_OF_DB` mode, after the header and line
                // steps have succeeded.
                if (DefaultSettings.is_OF_DB)
                {
                    SetProcessMsg(LocalStrings.cn(-1795588899));
                    if (!UpdateRelatedInfo(transKeeper)) return;
                }

                // `IsDBChanged` is set only after a successful commit, and `RecalculateCost`
                // depends on it.
                transKeeper.Commit();
                IsDBChanged = true;
                if (isDirty)
                {
                    isDirty = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from starting the transaction, from a step or from `Commit` is
                // reported with a prefix through `SetOrShowErrMsg`, and it is not rethrown.
                SetOrShowErrMsg(LocalStrings.cn(-1795588988) + ex.Message);
            }
        }

        private void Confirm()
        {
            // `RecalculateCost` refuses to run unless this flag is true.
            is_confirmed = true;
        }

        private void SaveHeader()
        {
            // This parameterless overload unlocks the document (`is_OF_DB` only) and then deletes
            // related rows in one transaction. It has no try/catch, so exceptions reach the
            // caller.
            SqlTransaction transKeeper = StartTransactionWithConnCheck(Conn, true, true);

            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg(LocalStrings.cn(-1795589295));
                if (!UnlockDocument(transKeeper)) return;
            }

            SetProcessMsg(LocalStrings.cn(-1795589352));
            if (!DeleteRelatedRows(transKeeper)) return;

            transKeeper.Commit();
            IsDBChanged = true;
            if (isDirty)
            {
                isDirty = false;
            }
        }

        private void Unconfirm()
        {
            is_confirmed = false;
        }

        private void RecreateRecord()
        {
            // This first update runs directly on `Conn` with no transaction. It completes before
            // the transaction below starts, so a later rollback does not reverse it.
            if (DefaultSettings.is_OF_DB)
            {
                using (SqlCommand updateCmd = new SqlCommand(string.Empty, Conn))
                {
                    updateCmd.CommandText = LocalStrings.cn(-1795589181);
                    // The document id is sent as `NVarChar(50)`, the same type used by every
                    // command in this class.
                    updateCmd.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = this.full_id;
                    try
                    {
                        updateCmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqlEx)
                    {
                        SetOrShowErrMsg(LocalStrings.cn(-1795589862) + sqlEx.Message);
                        return;
                    }
                }
            }

            SqlTransaction transKeeper = StartTransactionWithConnCheck(Conn, true, true);
            SetProcessMsg(LocalStrings.cn(-1795589639));
            using (SqlCommand command = new SqlCommand(string.Empty, Conn))
            {
                command.Transaction = transKeeper;
                command.CommandText = LocalStrings.cn(-1795589720);
                command.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = this.full_id;
                // The editor values are passed as decimals. `UnpaidAmount` and `PaidAmount` supply
                // the two amounts, and `UserID` records who made the change.
                command.Parameters.Add(LocalStrings.cn(-1795601228), SqlDbType.Decimal).Value = UnpaidAmount.Value;
                command.Parameters.Add(LocalStrings.cn(-1795601242), SqlDbType.Decimal).Value = PaidAmount.Value;
                command.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = UserID;
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqlException sqlEx)
                {
                    try
                    {
                        // The rollback sits inside an empty catch, so a failing rollback cannot
                        // stop the original SQL error from being shown just below.
                        transKeeper.Rollback();
                    }
                    catch
                    {
                    }
                    SetOrShowErrMsg(LocalStrings.cn(-1795589862) + sqlEx.Message);
                    return;
                }
            }

            // This second command shares `transKeeper`, so its failure also rolls back the
            // recreate command above.
            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg(LocalStrings.cn(-1795618848));
                using (SqlCommand updateCmd = new SqlCommand(string.Empty, Conn))
                {
                    updateCmd.Transaction = transKeeper;
                    updateCmd.CommandText = LocalStrings.cn(-1795619201);
                    updateCmd.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = this.full_id;
                    updateCmd.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = UserID;
                    try
                    {
                        updateCmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqlEx)
                    {
                        try
                        {
                            transKeeper.Rollback();
                        }
                        catch
                        {
                        }
                        // The SQL error text is placed between two stored strings to build the
                        // message.
                        SetOrShowErrMsg(LocalStrings.cn(-1795573344) + sqlEx.Message + LocalStrings.cn(-1795573697));
                        return;
                    }
                }
            }

            try
            {
                // A failed commit is reported, and `IsDBChanged` then stays unchanged.
                transKeeper.Commit();
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            IsDBChanged = true;
        }

        private void RecalculateCost()
        {
            // All three conditions must hold. For example, a confirmed document that has not yet
            // been saved (`IsDBChanged` false) skips `UpdateProductCost` and shows the stored
            // message instead.
            if (DefaultSettings.IsCalcCost && IsDBChanged && is_confirmed)
            {
                UpdateProductCost(full_id, true);
                return;
            }
            SetOrShowErrMsg(LocalStrings.cn(-1795581103));
        }

        private void SaveMove()
        {
            // The transaction is opened directly with `Conn.BeginTransaction`, unlike the other
            // methods, which use `StartTransactionWithConnCheck`.
            SqlTransaction transKeeper = Conn.BeginTransaction();
            SetProcessMsg(LocalStrings.cn(-1795575275));
            using (SqlCommand command = new SqlCommand(string.Empty, Conn))
            {
                command.Transaction = transKeeper;
                command.CommandText = LocalStrings.cn(-1795620235);
                // When the partner lookup's `EditValue` is contained in `NULL`, `DBNull` is sent.
                // Otherwise the value itself is sent as an `Int` parameter.
                if (!NULL.Contains(LookUpPartner.EditValue))
                {
                    command.Parameters.Add(LocalStrings.cn(-1795575921), SqlDbType.Int).Value = LookUpPartner.EditValue;
                }
                else
                {
                    command.Parameters.Add(LocalStrings.cn(-1795575921), SqlDbType.Int).Value = DBNull.Value;
                }
                command.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = this.full_id;
                command.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = UserID;
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqlException sqle)
                {
                    try
                    {
                        // As in `RecreateRecord`, rollback errors are swallowed so the SQL error
                        // from the command still reaches `SetOrShowErrMsg`.
                        transKeeper.Rollback();
                    }
                    catch
                    {
                    }
                    SetOrShowErrMsg(LocalStrings.cn(-1795620414) + sqle.Message);
                    return;
                }
            }

            // In `is_OF_DB` mode a follow-up command runs in the same transaction with the
            // document id and user. Its failure undoes the move command too.
            if (DefaultSettings.is_OF_DB)
            {
                SetProcessMsg(LocalStrings.cn(-1795618848));
                using (SqlCommand updateCmd = new SqlCommand(string.Empty, Conn))
                {
                    updateCmd.Transaction = transKeeper;
                    updateCmd.CommandText = LocalStrings.cn(-1795620429);
                    updateCmd.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = this.full_id;
                    updateCmd.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = UserID;
                    try
                    {
                        updateCmd.ExecuteNonQuery();
                    }
                    catch (SqlException sqle)
                    {
                        try
                        {
                            transKeeper.Rollback();
                        }
                        catch
                        {
                        }
                        SetOrShowErrMsg(LocalStrings.cn(-1795573344) + sqle.Message + LocalStrings.cn(-1795573697));
                        return;
                    }
                }
            }

            try
            {
                // `IsDBChanged` is set only when this commit succeeds. A commit exception leaves
                // the flag as it was and shows the raw message.
                transKeeper.Commit();
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            IsDBChanged = true;
        }
    }
}
