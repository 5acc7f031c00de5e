/*
 * Database side of the Manage form plugin, all keyed by the current product's full_id and run on
 * the shared connection Conn. It loads product details into the dataset, commits or reverses a
 * move, finalizes the document and saves a per-product value. When DefaultSettings.is_OF_DB is
 * set, extra accounting steps run as well. Successful writes set IsDBChanged, and UpdateCost acts
 * only once that flag and is_confirmed are both true.
 */
using PluginInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Sto_Move
{
public partial class Manage : FormPlugin
{	
	#region DB operations
	private void FillProductInfo()
	{
		// The query is built as text, so quotes in full_id are doubled to keep the value inside
		// the literal, and a null full_id becomes an empty string. Rows land in ds table
		// "prod_info"; char_name is null when the product has no d_char row, because of the left
		// join.
		DBRes.Fill(ds, @"select p.name
, ch.name as char_name
, p.UTCompType
, p.art
from d_p_product p
left join d_char ch on p.d_char_id=ch.id
	where p.full_id='" + (full_id ?? string.Empty).Replace("'", "''") + "'", "prod_info");
	}

	private void Commit()
	{
		try
		{
			// All steps share this one transaction and run in a fixed order. A step that returns
			// false ends the method at once, so neither Commit nor IsDBChanged is reached.
			SqlTransaction transaction = StartTransactionWithConnCheck(Conn, true, true);

			SetProcessMsg("Εισαγωγή αποθηκευμένων πληροφοριών στίχου");
			if (!MoveStatistics(transaction))
			{
				return;
			}
			
			SetProcessMsg("Εισαγωγή κίνησης στον i_protate");
			if (!MoveProTate(transaction))
			{
				return;
			}
			
			SetProcessMsg("Εισαγωγή ιστορικού στίχου (i_p_stat)");
			if (!MovePStatHistory(transaction))
			{
				return;
			}
			
			// The accounting update is the last step and runs only for the is_OF_DB setup.
			if (DefaultSettings.is_OF_DB)
			{
				SetProcessMsg("Ενημέρωση λογιστικής...");
				if (!UpdateOFProTate(transaction))
				{
					return;
				}
			}

			transaction.Commit();
			IsDBChanged = true;

			if (gd)
			{
				gd = false;
			}
		}
		catch (Exception ex)
		{
			// Any exception from the steps or from Commit ends up here and is reported, so callers
			// never see it.
			SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
		}
	}
	
	private void Confirmed()
	{
		// UpdateCost checks this flag before it recalculates cost.
		is_confirmed = true;
	}
	
	private void UnCommit()
	{
		// The steps run in reverse: approval lines first, then stat and history. There is no
		// try/catch here, so an exception reaches the caller.
		SqlTransaction transaction = StartTransactionWithConnCheck(Conn, true, true);
		if (DefaultSettings.is_OF_DB)
		{
			SetProcessMsg("Διαγραφή APPROVAL_LINES στην ΟΔ");
			if (!DeleteOFApproval(transaction))
			{
				return;
			}
		}
		
		SetProcessMsg("Διαγραφή στοιχείων κίνησης στίχου και ιστορικού στίχου");
		if (!DeleteStatAndHist(transaction))
		{
			return;
		}

		transaction.Commit();
		IsDBChanged = true;

		if (gd)
		{
			gd = false;
		}
	}
	
	private void Unconfirmed()
	{
		is_confirmed = false;
	}

	private void FinalizeDoc()
	{
		SqlCommand cmd;
		if (DefaultSettings.is_OF_DB)
		{
			// This delete runs on Conn with no transaction. A failure later in the method does not
			// undo it, and its own failure stops the method before the transaction starts.
			cmd = new SqlCommand(string.Empty, Conn);
			cmd.CommandText = @"delete from o_lvl4let where code=
(select id from d_p_product where full_id=@p_full)";
			cmd.Parameters.Add("@p_full", SqlDbType.NVarChar, 50).Value = full_id;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				cmd.Parameters.Clear();
				cmd.Dispose();
				
				SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
				return;
			}
			
			cmd.Parameters.Clear();
			cmd.Dispose();
		}
		
		SqlTransaction transaction = StartTransactionWithConnCheck(Conn, true, true);
		
		SetProcessMsg("Ενημέρωση υπολογιστικών στοιχείων προϊόντος");
		cmd = new SqlCommand(string.Empty, Conn);
		cmd.Transaction = transaction;
		cmd.CommandText = 
		@"update s_sto_movcontr_mtrl set approved=12 where s_stal_id=780737390000;
update s_sto_movcontr_mtrl set approved=0 where s_stal_id=780737390000;";
		cmd.Parameters.Add("@p_full", SqlDbType.NVarChar, 50).Value = full_id;
		cmd.Parameters.Add("@p_to_count", SqlDbType.Decimal).Value = ig.Value;
		cmd.Parameters.Add("@p_from_count", SqlDbType.Decimal).Value = id.Value;
		cmd.Parameters.Add("@usercode_p", SqlDbType.Int).Value = UserID;
		try
		{
			cmd.ExecuteNonQuery();
		}
		catch (SqlException ex)
		{
			// Rollback errors are swallowed so the message shows the original SqlException.
			try
			{
				transaction.Rollback();
			}
			catch
			{
			}
			cmd.Parameters.Clear();
			cmd.Dispose();

			SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
			return;
		}

		cmd.Parameters.Clear();
		cmd.Dispose();

		// The cost procedure joins the same transaction, so its failure also rolls back the update
		// above.
		if (DefaultSettings.is_OF_DB)
		{
			SetProcessMsg("Ενημέρωση κόστους από/προς την λογιστική");
			cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;
			cmd.CommandText = @"exec OF_V_STOCK_OVR_COST @p_full,@usercode_p";
			cmd.Parameters.Add("@p_full", SqlDbType.NVarChar, 50).Value = full_id;
			cmd.Parameters.Add("@usercode_p", SqlDbType.Int).Value = UserID;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch
				{
				}
				cmd.Parameters.Clear();
				cmd.Dispose();

				SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message +
								". Δεν ενημερώθηκε το κόστος στην ΟΔ.");
				return;
			}

			cmd.Parameters.Clear();
			cmd.Dispose();
		}
		
		try
		{
			// If Commit fails, the error is reported and IsDBChanged stays unchanged.
			transaction.Commit();
		}
		catch (Exception ex)
		{
			SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
			return;
		}
		
		IsDBChanged = true;
	}

	private void UpdateCost()
	{
		// All three must hold. For example, with IsCalcCost on after a successful Commit and
		// Confirmed, UpdateProductCost(full_id, true) runs; any other mix only shows the error.
		if (DefaultSettings.IsCalcCost && IsDBChanged && is_confirmed)
		{
			UpdateProductCost(full_id, true);
			return;
		}
		
		SetOrShowErrMsg("Δεν είναι δυνατή η ενημέρωση του κόστους προϊόντος.");
	}

	private void SaveLuVeStoId()
	{
		// It calls BeginTransaction directly, not StartTransactionWithConnCheck, so Conn must
		// already be open.
		SqlTransaction transaction = Conn.BeginTransaction();
		SetProcessMsg("Αποθήκευση σταθερών οθόνης...");
		
		SqlCommand cmd = new SqlCommand(string.Empty, Conn);
		cmd.Transaction = transaction;
		// This is an upsert on the trs_reason 15 row. The insert takes id and full_id from
		// d_p_product, so nothing is inserted when no product has that full_id.
		cmd.CommandText =
			@"if exists (select 1 from l_p_staticvalues where trs_reason=15 and product_full_id=@p_full)
	update l_p_staticvalues
	set n1=@p_n1
where trs_reason=15 and product_full_id=@p_full
else
	insert into l_p_staticvalues (product_id, product_full_id, n1, trs_reason
	, usrid)
	select id, full_id, @p_n1, 15, @usercode_p from d_p_product where full_id=@p_full";
		// hz.EditValue is passed as @p_n1 unless the NULL list contains it; in that case a
		// database null is stored.
		if (!((List<object>)NULL).Contains(hz.EditValue))
		{
			cmd.Parameters.Add("@p_n1", SqlDbType.Int).Value = hz.EditValue;
		}
		else
		{
			cmd.Parameters.Add("@p_n1", SqlDbType.Int).Value = DBNull.Value;
		}
		cmd.Parameters.Add("@p_full", SqlDbType.NVarChar, 50).Value = full_id;
		cmd.Parameters.Add("@usercode_p", SqlDbType.Int).Value = UserID;
		try
		{
			cmd.ExecuteNonQuery();
		}
		catch (SqlException ex)
		{
			try
			{
				transaction.Rollback();
			}
			catch
			{
			}

			cmd.Parameters.Clear();
			cmd.Dispose();

			SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
			return;
		}

		cmd.Parameters.Clear();
		cmd.Dispose();

		if (DefaultSettings.is_OF_DB)
		{
			SetProcessMsg("Ενημέρωση κόστους από/προς την λογιστική");
			cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;
			// Only for is_OF_DB, n1 is copied into AGORAMPA_STOREID for products that also have a
			// DIMNYPDK2 row; isnull turns a null n1 into 0. It runs inside the same transaction as
			// the upsert.
			cmd.CommandText = @"update dd set dd.AGORAMPA_STOREID=isnull(l.n1,0) from DIKAIOUXOI dd
inner join DIMNYPDK2 dk2 on dk2.ID=dd.ID
inner join l_p_staticvalues l on l.product_id=dd.ID and l.product_full_id=@p_full and l.trs_reason=15";
			cmd.Parameters.Add("@p_full", SqlDbType.NVarChar, 50).Value = full_id;
			cmd.Parameters.Add("@usercode_p", SqlDbType.Int).Value = UserID;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch
				{
				}

				cmd.Parameters.Clear();
				cmd.Dispose();

				SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message +
				                ". Δεν ενημερώθηκε το κόστος στην ΟΔ.");
				return;
			}

			cmd.Parameters.Clear();
			cmd.Dispose();
		}

		try
		{
			transaction.Commit();
		}
		catch (Exception ex)
		{
			SetOrShowErrMsg("Πρόβλημα στην ενημέρωση της βάσης. Μήνυμα λάθους: " + ex.Message);
			return;
		}

		IsDBChanged = true;
	}
	#endregion
}
}
