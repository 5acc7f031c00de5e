/*
 * Saves, deletes and recalculates a stock move document and its lines through stored procedures on
 * the shared Conn connection. The header is written by SaveData, and the per-line worker values
 * are computed by RecalculateLines and then written by SaveData_Line. The save and delete helpers
 * take the caller's SqlTransaction. On failure each one rolls it back, clears full_id when gd is
 * set, shows the error and returns false, so a caller must stop and not commit. Line dialogs open
 * only after a destination warehouse is chosen. The value-changed handlers keep id = ib - js - ig
 * in step, using gk and gl as reentrancy guards.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Sto_Move
{
	public partial class Manage : PluginInterface.FormPlugin
	{
		/// <summary>
		/// Rewrites the VAT flag on all lines, the line values and, under is_OF_DB, the daily
		/// balance. These run in one transaction committed at the end. The earlier
		/// sp_DeleteMoveCash call has no Transaction set, so it is not undone if a later step rolls
		/// back.
		/// </summary>
		private void SaveLinesWithVAT()
		{
			if (FormPlugin.DefaultSettings.is_OF_DB)
			{
				SqlCommand cmdCash = new SqlCommand(string.Empty, Conn);
				cmdCash.CommandText = "sp_DeleteMoveCash";
				cmdCash.Parameters.Add("@FullID", SqlDbType.NVarChar, 50).Value = full_id;
				try
				{
					cmdCash.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					cmdCash.Parameters.Clear();
					cmdCash.Dispose();
					SetOrShowErrMsg("delete cash failed. " + ex.Message);
					return;
				}
				cmdCash.Parameters.Clear();
				cmdCash.Dispose();
			}

			// Every command from here to the commit is enlisted in this transaction.
			SqlTransaction transaction = FormPlugin.StartTransactionWithConnCheck(Conn, true, true);

			FormPlugin.SetProcessMsg("正在更新VAT...");
			SqlCommand cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;
			cmd.CommandText = "sp_UpMoveLinesHasVAT";
			cmd.Parameters.Add("@HasVAT", SqlDbType.Bit).Value = chHasVAT.Checked;
			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 50).Value = full_id;
			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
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
				catch { };
				cmd.Parameters.Clear();
				cmd.Dispose();
				SetOrShowErrMsg("delete cash failed. " + ex.Message);
				return;
			}
			cmd.Parameters.Clear();
			cmd.Dispose();

			FormPlugin.SetProcessMsg("正在保存明细...");
			// SaveData_Line has already rolled back and shown its own message on failure, so this
			// only returns.
			if (!SaveData_Line(transaction))
				return;

			if (FormPlugin.DefaultSettings.is_OF_DB)
			{
				FormPlugin.SetProcessMsg("正在更新日结...");
				SqlCommand cmdBalance = new SqlCommand(string.Empty, Conn);
				cmdBalance.Transaction = transaction;
				cmdBalance.CommandText = "sp_UpMoveBalance";
				cmdBalance.Parameters.Add("@FullID", SqlDbType.NVarChar, 50).Value = full_id;
				cmdBalance.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
				try
				{
					cmdBalance.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					try
					{
						transaction.Rollback();
					}
					catch { };
					cmdBalance.Parameters.Clear();
					cmdBalance.Dispose();
					SetOrShowErrMsg("更新日结失败." + ex.Message + "\n请重新保存");
					return;
				}
				cmdBalance.Parameters.Clear();
				cmdBalance.Dispose();
			}

			// The commit happens only after every step succeeded. If it throws, IsDBChanged stays
			// unchanged.
			try
			{
				transaction.Commit();
			}
			catch (Exception ex)
			{
				SetOrShowErrMsg(ex.Message);
				return;
			}
			IsDBChanged = true;
		}

		/// <summary>
		/// Deletion needs a saved document, a Yes answer, and a row for the current user in
		/// sp_SelectDBOperators. Under is_OF_DB it also needs no rows from sp_SelectBalance and
		/// none from sp_SelectDocState. Each check returns early with a message box.
		/// </summary>
		private void DeleteData(object sender, EventArgs e)
		{
			if (this.full_id == string.Empty)
				return;

			if (MessageBox.Show("确定要删除吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			// The parameter is added just before the Fill that consumes it, and the same happens
			// for each later query.
			FormPlugin.DBRes.AddParam(new SqlParameter("@UserID", SqlDbType.Int)).Value = FormPlugin.UserID;
			FormPlugin.DBRes.Fill(ds, "sp_SelectDBOperators", "table_operator");
			if (ds.Tables["table_operator"].Rows.Count == 0)
			{
				MessageBox.Show("当前用户" + FormPlugin.UserLoginName + "未添加到用户白名单");
				return;
			}

			if (FormPlugin.DefaultSettings.is_OF_DB)
			{
				//判断是否已经保存过日结
				FormPlugin.DBRes.AddParam(new SqlParameter("@FullID", SqlDbType.NVarChar, 50)).Value = full_id;
				FormPlugin.DBRes.Fill(ds, "sp_SelectBalance", "table_operator");
				if (ds.Tables["table_operator"].Rows.Count > 0)
				{
					MessageBox.Show("不可编辑，已经日结过了");
					return;
				}
				//判断状态是否是已确认publish,如果是 则禁止删除
				FormPlugin.DBRes.AddParam(new SqlParameter("@FullID", SqlDbType.NVarChar, 50)).Value = full_id;
				FormPlugin.DBRes.Fill(ds, "sp_SelectDocState", "table_operator");
				if (ds.Tables["table_operator"].Rows.Count > 0)
				{
					MessageBox.Show("发生单已经确认不可以删除");
					return;
				}
			}

			// The actual delete work runs as kw inside the loading form.
			ShowLoading(new FLoadingForm.TheProcess(kw));
		}

		#region methods
		/// <summary>
		/// 验证数据
		/// </summary>
		/// <returns></returns>
		private bool CheckInputData()
		{
			// Gathers every failed rule into one string so the user sees all problems in a single
			// message.
			string err = string.Empty;
			if (((Control)this.deDate).Text == string.Empty)
				err += "日期不能为空,\n";
			if (bteToWH._choosed_id == -1)
				err += "目的地仓库不能为空, ";
			// Because id is rounded to 2 decimals first, a recover amount of 0.004 counts as zero
			// and needs no worker.
			if (FormPlugin.DefaultSettings.IsRequirePartnerOnZeeleer &&
				Math.Round(this.id.Value, 2) != 0 &&
				(FormPlugin.NULL).Contains(hz.EditValue)
				)
				err += "员工不能为空，当追缴额不为0,  ";
			if (chHasVAT.Checked && (FormPlugin.NULL).Contains(this.hz.EditValue))
				err += "员工不能为空，当此单含有VAT, ";
			// TimeSpan.Days truncates. A date 10 days 23 hours ahead gives Days = 10 and passes,
			// and past dates give a negative value and always pass.
			if ((this.deDate.DateTime - DateTime.Now).Days > 10)
				err += "保存日期与当前系统日期相差不能超过10天, ";

			if (err != string.Empty)
			{
				// When gd is set, a failed check also forgets the document ID.
				if (gd)
					full_id = string.Empty;
				FormPlugin.SetOrShowErrMsg(err);
				return false;
			}

			return true;
		}
		/// <summary>
		/// 保存主表
		/// </summary>
		/// <returns></returns>
		private bool SaveData(SqlTransaction transaction)
		{
			// An empty full_id means a new document. spMGetMoveNewFullID then returns the new ID
			// as a scalar. Otherwise sp_UpMoves updates the existing header.
			SqlCommand cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;

			if (this.full_id == string.Empty)
			{
				cmd.CommandText = "spMGetMoveNewFullID";
				cmd.Parameters.Add("@date", SqlDbType.DateTime).Value = ge;
			}
			else
			{
				cmd.CommandText = "sp_UpMoves";
				cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = full_id;//编辑用fullID，新数据不用传入fullID
			}
			// The chosen date is passed through ReviseDateTime together with the system date ge
			// before it is stored.
			cmd.Parameters.Add("@date_dich", SqlDbType.DateTime).Value = base.ReviseDateTime(Convert.ToDateTime(deDate.EditValue), this.ge, false);
			// Any value in FormPlugin.NULL is written as SQL NULL instead of the editor value. The
			// same pattern is used for currency, and -1 or an empty string are used the same way
			// for gi and gj.
			if ((FormPlugin.NULL).Contains(this.hz.EditValue))
				cmd.Parameters.Add("@worker_id", SqlDbType.Int).Value = DBNull.Value;
			else
				cmd.Parameters.Add("@worker_id", SqlDbType.Int).Value = this.hz.EditValue;

			cmd.Parameters.Add("@warehouse_id_to", SqlDbType.Int).Value = this.bteToWH._choosed_id;
			cmd.Parameters.Add("@reason", SqlDbType.NVarChar, 200).Value = this.gs.Text.Trim();

			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
			cmd.Parameters.Add("@dbAmount_paid", SqlDbType.Decimal).Value = this.ig.Value;
			cmd.Parameters.Add("@dbAmount_recover", SqlDbType.Decimal).Value = this.id.Value;
			cmd.Parameters.Add("@dbWorkerPaid", SqlDbType.Decimal).Value = js.Value;
			cmd.Parameters.Add("@dbWorkerRecover", SqlDbType.Decimal).Value = ii.Value;

			cmd.Parameters.Add("@HasVAT", SqlDbType.Bit).Value = this.chHasVAT.Checked;
			cmd.Parameters.Add("@ifFromPOS", SqlDbType.Bit).Value = this.kh.Checked;

			cmd.Parameters.Add("@dbChangeRate", SqlDbType.Decimal).Value = FormPlugin.DefaultSettings.vat_percent;

			if (gi > -1)
				cmd.Parameters.Add("@transferType", SqlDbType.Int).Value = gi;
			else
				cmd.Parameters.Add("@transferType", SqlDbType.Int).Value = DBNull.Value;

			if (!(FormPlugin.NULL).Contains(kf.EditValue))
				cmd.Parameters.Add("@STOCurrency", SqlDbType.NVarChar, 20).Value = kf.EditValue;
			else
				cmd.Parameters.Add("@STOCurrency", SqlDbType.NVarChar, 20).Value = DBNull.Value;

			if (gj != string.Empty)
				cmd.Parameters.Add("@SwiftNum", SqlDbType.NVarChar, 50).Value = gj;
			else
				cmd.Parameters.Add("@SwiftNum", SqlDbType.NVarChar, 50).Value = DBNull.Value;

			try
			{
				if (this.full_id == string.Empty)
				{
					// The scalar result becomes the document's full_id, and the current user is
					// recorded as its creator.
					full_id = cmd.ExecuteScalar().ToString();
					CreatedUserID = FormPlugin.UserID;
				}
				else
				{
					cmd.ExecuteNonQuery();
				}
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				if (gd)
					full_id = string.Empty;
				try
				{
					transaction.Rollback();
				}
				catch { };
				// Non-negative error numbers are treated as plain data errors. Negative ones
				// trigger a Close/Open of Conn, after which the user is told whether the reconnect
				// worked. Either way the save returns false.
				if (ex.Number >= 0)//是正常的什么数据错误，不是日结也不是锁定。所以操作失败，不需要重连数据库，再来一次
					FormPlugin.SetOrShowErrMsg("execute failed." + ex.Message);
				else
				{
					FormPlugin.SetProcessMsg("1秒后将重新链接数据库");
					try
					{
						Conn.Close();
						Conn.Open();
						// DBRes is pointed at the reopened connection so later shared queries use
						// it.
						FormPlugin.DBRes.conn = Conn;
					}
					catch (System.Data.SqlClient.SqlException ex0)
					{
						FormPlugin.SetOrShowErrMsg("Open connection failed." + ex0.Message);
					}

					if (Conn.State == ConnectionState.Open)
						FormPlugin.SetOrShowErrMsg("链接数据库成功，保存失败。请再次保存");
					else
						FormPlugin.SetOrShowErrMsg("链接数据库失败，保存失败。请手动关闭并链接数据库后再次保存");

				}

				return false;
			}

			cmd.Dispose();

			return true;
		}

		/// <summary>
		/// Writes the worker values that RecalculateLines stored in each row, one sp_UpMoves_Line
		/// call per row, so recalculation must come first. An empty table makes no calls and
		/// returns true. The button handlers pass null, so their calls run without a transaction.
		/// </summary>
		private bool SaveData_Line(SqlTransaction transaction)
		{
			SqlCommand cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;
			cmd.CommandText = "sp_UpMoves_Line";
			foreach (DataRow rowLine in ds.Tables[tMainTable].Rows)
			{
				// The same command is reused for every row, so the previous row's parameters are
				// removed first.
				cmd.Parameters.Clear();
				cmd.Parameters.Add("@id", SqlDbType.Int).Value = rowLine["ID"];
				cmd.Parameters.Add("@WorkerShouldPaid", SqlDbType.Decimal).Value = rowLine["员工应付"];
				cmd.Parameters.Add("@dbWorkerRecover", SqlDbType.Decimal).Value = rowLine["员工应收"];
				cmd.Parameters.Add("@dbWorkerPaid", SqlDbType.Decimal).Value = rowLine["WorkerPaidShare"];

				cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;

				try
				{
					cmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					// The first failing row stops the loop, and earlier rows are rolled back with
					// it.
					try
					{
						transaction.Rollback();
					}
					catch { };
					if (gd)
						full_id = string.Empty;
					FormPlugin.SetOrShowErrMsg("保存数据失败,数据源已回复重新加载。\nError:" + ex.Message);
					return false;
				}
			}
			cmd.Dispose();

			return true;

		}

		/// <summary>
		/// Removes all lines of the current full_id through sp_DelMoves_Line inside the caller's
		/// transaction.
		/// </summary>
		private bool DeleteData_Line(SqlTransaction transaction)
		{
			SqlCommand cmd = new SqlCommand(string.Empty, Conn);
			cmd.CommandTimeout = 600;//删除的时间长
			cmd.Transaction = transaction;
			cmd.CommandText = "sp_DelMoves_Line";

			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = this.full_id;

			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;

			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch { };
				if (gd)
					full_id = string.Empty;

				FormPlugin.SetOrShowErrMsg("execute failed." + ex.Message);
				return false;
			}
			cmd.Dispose();
			return true;
		}

		/// <summary>
		/// Deletes only the series whose line belongs to this FullID and has StoOperator equal to
		/// the current user. The join needs the MoveLines rows to exist, so this must run before
		/// the lines are deleted.
		/// </summary>
		private bool DeleteData_Serie(SqlTransaction transaction)
		{
			SqlCommand cmd = new SqlCommand(@"delete MoveSerie
										FROM MoveSerie serie inner join MoveLines line on serie.LineID = line.ID where line.FullID=@FullID and line.StoOperator=@UserID", Conn);
			cmd.CommandTimeout = 600;//删除的时间长
			cmd.Transaction = transaction;

			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = this.full_id;

			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;

			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch { };
				if (gd)
					full_id = string.Empty;

				FormPlugin.SetOrShowErrMsg("execute failed." + ex.Message);
				return false;
			}
			cmd.Dispose();
			return true;
		}

		/// <summary>
		/// A transaction that is non-null with a Connection is used as given and left for the
		/// caller to commit. SqlTransaction.Connection becomes null after commit or rollback, so a
		/// null or finished transaction makes this method start and commit its own.
		/// </summary>
		private bool SaveData_Move_ImportTotal(SqlTransaction transaction)
		{
			bool is_new_transaction = false;
			if (transaction != null && transaction.Connection != null)
				is_new_transaction = true;
			if (!is_new_transaction)
				transaction = FormPlugin.StartTransactionWithConnCheck(Conn, true, true);

			SqlCommand cmd = new SqlCommand(string.Empty, Conn);
			cmd.Transaction = transaction;
			cmd.CommandText = "sp_UpMoveImportTotal";
			// A _choosed_id of -1 stands for no selection and is written as NULL. The same applies
			// to jj.
			if (jl._choosed_id > -1)
				cmd.Parameters.Add("@StoOperatorID", SqlDbType.Int).Value = jl._choosed_id;
			else
				cmd.Parameters.Add("@StoOperatorID", SqlDbType.Int).Value = DBNull.Value;
			if (jj._choosed_id > -1)
				cmd.Parameters.Add("@UnloadWorkerID", SqlDbType.Int).Value = jj._choosed_id;
			else
				cmd.Parameters.Add("@UnloadWorkerID", SqlDbType.Int).Value = DBNull.Value;
			cmd.Parameters.Add("@dbAmount_recover", SqlDbType.Decimal).Value = this.id.Value;
			if (!(FormPlugin.NULL).Contains(deDateEndAU.EditValue))
				cmd.Parameters.Add("@StockInDate", SqlDbType.DateTime).Value = deDateEndAU.EditValue;
			else
				cmd.Parameters.Add("@StockInDate", SqlDbType.DateTime).Value = DBNull.Value;

			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = this.full_id;
			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch { };
				if (gd)
					full_id = string.Empty;
				FormPlugin.SetOrShowErrMsg("保存impTotal明细所有数据错误,数据源已回复,请尝试重新编辑保存,\nError msg:" + ex.Message);
				return false;
			}
			cmd.Dispose();

			if (!is_new_transaction)
				transaction.Commit();

			return true;
		}

		/// <summary>
		/// Follows the same own-or-caller transaction rule as SaveData_Move_ImportTotal, calling
		/// sp_DelMoveImportTotal for the current full_id.
		/// </summary>
		private bool Delete_Move_ImportTotal(SqlTransaction transaction)
		{
			bool is_new_transaction = false;
			if (transaction != null && transaction.Connection != null)
				is_new_transaction = true;
			if (!is_new_transaction)
				transaction = FormPlugin.StartTransactionWithConnCheck(Conn, true, true);

			SqlCommand cmd = new SqlCommand("sp_DelMoveImportTotal", Conn);
			cmd.Transaction = transaction;
			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = full_id;
			cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = FormPlugin.UserID;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				try
				{
					transaction.Rollback();
				}
				catch { };
				if (gd)
					full_id = string.Empty;
				FormPlugin.SetOrShowErrMsg("保存impTotal明细数据错误,数据源已回复,请尝试重新编辑保存,\nError msg:" + ex.Message);
				return false;
			}
			cmd.Dispose();

			if (!is_new_transaction)
				transaction.Commit();
			return true;
		}
		#endregion methods


		#region barbutton handler
		/// <summary>
		/// Passes the header state to ManageLine. If the dialog changed the database, the rows
		/// already in the table are recalculated and written back.
		/// </summary>
		private void OnBtAddClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (bteToWH._choosed_id < 0)
			{
				SetOrShowErrMsg("请先选择仓库!");
				return;
			}

			ManageLine frmLine = new ManageLine();
			frmLine.full_id = full_id;
			frmLine.systemdate = ge;
			frmLine.isEditable = isEditable;
			frmLine.Conn = Conn;
			frmLine.to_warehouse_id = bteToWH._choosed_id;
			frmLine.has_VAT = chHasVAT.Checked;
			frmLine.date_done = deDate.DateTime;
			frmLine.CreatedUserID = CreatedUserID;
			frmLine.parent_form = this;

			frmLine.ShowDialog();
			if (frmLine.IsDBChanged)
			{
				RecalculateLines();
				SaveData_Line(null);
			}
			frmLine.Dispose();

		}

		/// <summary>
		/// Opens the focused line in ManageLine, and does nothing when no data row is focused. A
		/// confirmed document is opened read-only, but its price and series-date buttons are shown,
		/// enabled only when isEditable and gf are both true.
		/// </summary>
		private void OnBtEditClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (bteToWH._choosed_id < 0)
			{
				SetOrShowErrMsg("请先选择仓库!");
				return;
			}

			int curID = -1;
			if (gvGridLines.FocusedRowHandle >= 0)
			{
				curID = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
			}
			else
				return;

			ManageLine frmLine = new ManageLine();
			frmLine.i_ID = curID;
			frmLine.systemdate = ge;
			frmLine.full_id = full_id;
			frmLine.Conn = Conn;
			frmLine.to_warehouse_id = bteToWH._choosed_id;
			frmLine.has_VAT = chHasVAT.Checked;
			frmLine.date_done = deDate.DateTime;
			frmLine.isEditable = (isEditable && (!is_confirmed));
			frmLine.CreatedUserID = CreatedUserID;
			frmLine.parent_form = this;
			if (is_confirmed)
			{
				frmLine.btSavePriceUnit.Visible = true;
				frmLine.btSavePriceUnit.Enabled = (isEditable & gf);
				frmLine.btSaveSerieDateEnd.Visible = true;
				frmLine.btSaveSerieDateEnd.Enabled = (isEditable & gf);
			}

			DialogResult rusultFromLine = frmLine.ShowDialog();
			// The table is reloaded before recalculating so that the worker shares are computed
			// from the rows as the dialog left them.
			if (frmLine.IsDBChanged || rusultFromLine == DialogResult.OK)
			{
				LoadTable();
				IsDBChanged = true;
				RecalculateLines();
				SaveData_Line(null);
			}
			frmLine.Dispose();
		}

		/// <summary>
		/// Deletes the focused line through sp_DelMoveFromLine. Then it reloads, recalculates and
		/// rewrites the remaining lines, because every line's share depends on the TotalPrice sum.
		/// </summary>
		private void OnBtDeleteClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int curID = -1;
			if (gvGridLines.FocusedRowHandle >= 0)
			{
				curID = Convert.ToInt32(gvGridLines.GetFocusedDataRow()["ID"]);
			}
			else
				return;

			//检查登录名是不是发制单人，如果不是报错
			if (full_id != string.Empty && !is_can_repair_others && CreatedUserID != FormPlugin.UserID)
			{
				FormPlugin.SetOrShowErrMsg("您不是此单的创建人，请联系创建人删除,或由相关经理处理.");
				return;
			}

			if (MessageBox.Show("确定要删除选中的行吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// The line ID is appended to the command text, while FullID goes in as a parameter.
			SqlCommand cmd = new SqlCommand("sp_DelMoveFromLine " + curID.ToString() + "", Conn);

			cmd.Parameters.Add("@FullID", SqlDbType.NVarChar, 200).Value = this.full_id;
			try
			{
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
				PluginInterface.FormPlugin.SetOrShowErrMsg("delete line error." + ex.Message);
				return;
			}
			cmd.Dispose();

			IsDBChanged = true;
			LoadTable();
			RecalculateLines();
			SaveData_Line(null);
		}


		private void gridLines_MouseDown(object sender, MouseEventArgs e)
		{
			if (!PluginInterface._static._MouseCheck(e, gvGridLines))
				return;

			if (ha.Enabled)
				OnBtEditClick(null, null);
		}

		private void OnEditLineClick(object sender, EventArgs e)
		{
			OnBtEditClick(null, null);
		}

		private void OnDeleteLineClick(object sender, EventArgs e)
		{
			OnBtDeleteClick(null, null);
		}
		#endregion barbutton handler


		#region 控件事件
		/// <summary>
		/// The Close button opens the Sto_Coopworks module with the current worker, or -1 if the
		/// value does not convert. A true second result reloads the worker list from go_1221, and a
		/// positive first result selects that worker. The Right button clears the worker.
		/// </summary>
		private void OnBtnBCgrideditorClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			{
				int worker_id = -1;
				try
				{
					worker_id = Convert.ToInt32(hz.EditValue);
				}
				catch { };
				object[] keys = new object[] { worker_id, FormPlugin.UserID };
				object[] results = FormPlugin.ShowModule("Sto_Coopworks", keys).resultList;
				if (results == null)
				{
					FormPlugin.SetOrShowErrMsg("distributions failed.");
					return;
				}
				if (results.Length > 1)
				{
					if (!FormPlugin.NULL.Contains(results[1]) && Convert.ToBoolean(results[1]))
					{
						// Single quotes in full_id are doubled because the value is placed inside
						// the query text.
						FormPlugin.DBRes.Fill(ds, "go_1221 '" + full_id.Replace("'", "''") + "'", "go_1221");
						hz.Properties.DataSource = ds.Tables["go_1221"];
					}

					if (!FormPlugin.NULL.Contains(results[0]) && Convert.ToInt32(results[0]) > 0)
					{
						hz.EditValue = Convert.ToInt32(results[0]);
					}
				}
			}
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
			{
				hz.EditValue = null;
			}
		}
		#endregion 控件事件

		#region 内部方法

		/// <summary>
		/// Shows jy only while the first combo item is selected.
		/// </summary>
		private void OnShowColsConboxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (btiShowCols.EditValue.ToString() == repositoryItemComboBox1.Items[0].ToString())
			{
				jy.Visible = true;
				return;
			}

			jy.Visible = false;
		}

		private void OnCederatorValuechanged(object sender, EventArgs e)
		{
			// Example: ib 1000, js 200 and ig 300 give id 500.
			id.Value = ib.Value - js.Value - ig.Value;
		}

		/// <summary>
		/// A nonzero ig absorbs the change and id is kept. Otherwise id is recomputed. The gk block
		/// then sets jt to the percentage js/ib, so js 200 of ib 1000 gives 20, and 0 when ib is
		/// not positive.
		/// </summary>
		private void OndIn_2ValueChanged(object sender, EventArgs e)
		{
			if (ig.Value != 0)
				ig.Value = ib.Value - js.Value - id.Value;
			else
				id.Value = ib.Value - js.Value - ig.Value;

			if (!isLoading)
				RecalculateLines();

			if (!gk)
				return;

			// Clearing gk makes the handler fired by the jt change return early, which stops the
			// two handlers from re-triggering each other.
			gk = false;
			if (ib.Value > 0)
				jt.EditValue = Convert.ToDouble(js.Value / ib.Value) * 100;
			else
				jt.Value = 0;
			gk = true;
		}

		private void OndbWorkerPercentValueChanged(object sender, EventArgs e)
		{

			if (!gk)
				return;
			gk = false;
			// This is the inverse of the percentage above: ib 1000 and jt 20 give js 200.
			js.EditValue = Convert.ToDouble(ib.Value) / 100 * Convert.ToDouble(jt.Value);

			gk = true;
		}

		/// <summary>
		/// The gl guard keeps this handler and the next one, which each write the other's field,
		/// from looping.
		/// </summary>
		private void OnDbWorkerShouldOutOffhandTextChanged(object sender, EventArgs e)
		{
			if (!gl)
				return;

			gl = false;

			id.Value = ib.Value - js.Value - ig.Value;

			gl = true;
		}

		private void OnDbWorkerShouldCashinOffhandTextChanged(object sender, EventArgs e)
		{
			if (!gl)
				return;

			gl = false;

			ig.Value = ib.Value - js.Value - id.Value;

			gl = true;
		}

		private void OnLinesValueChanged(object sender, EventArgs e)
		{
			if (!isLoading)
				RecalculateLines();
		}
		#endregion 内部方法

		#region 计算表格
		/// <summary>
		/// Splits ii and js across the lines in proportion to each line's PriceUnit × Amount
		/// against the TotalPrice grid summary. It then derives the VAT, the worker payable and the
		/// profit per row. The summary is read once, before any row is changed.
		/// </summary>
		private void RecalculateLines()
		{
			decimal amount, workerShouldCharge, workerPaidShare, sum_paid;
			sum_paid = 0;
			DevExpress.XtraGrid.Columns.GridColumn columnSTD = gvGridLines.Columns["TotalPrice"];
			if (!FormPlugin.NULL.Contains(columnSTD.SummaryItem.SummaryValue))
				sum_paid = Convert.ToDecimal(columnSTD.SummaryItem.SummaryValue);

			decimal priceSale, workerRecoverShare;
			foreach (DataRow row in ds.Tables[tMainTable].Rows)
			{
				amount = Convert.ToDecimal(row["Amount"]);
				workerShouldCharge = Convert.ToDecimal(row["PriceUnit"]);
				priceSale = Convert.ToDecimal(row["PriceSale"]);

				workerRecoverShare = 0;
				// Amount cancels out, so the share is PriceUnit / sum_paid × ii. For example,
				// PriceUnit 10, sum_paid 1000 and ii 100 give 1 per unit. A zero amount or a zero
				// sum gives 0.
				if (amount != 0 && sum_paid != 0)
					workerRecoverShare = workerShouldCharge * amount / sum_paid * ii.Value / amount;

				workerPaidShare = 0;
				if (amount != 0 && sum_paid != 0)
					workerPaidShare = workerShouldCharge * amount / sum_paid * js.Value / amount;

				decimal workerShouldPaid, VAT;
				VAT = 0;
				if (chHasVAT.Checked)
					VAT = (workerShouldCharge + workerRecoverShare - workerPaidShare) * (PluginInterface.FormPlugin.DefaultSettings.vat_percent / (Convert.ToDecimal(100) + PluginInterface.FormPlugin.DefaultSettings.vat_percent));//垫资对应的VAT要括进去,给员工扣税
				workerShouldPaid = workerRecoverShare + workerShouldCharge - workerPaidShare - VAT;

				row["员工应收"] = workerRecoverShare;
				row["WorkerPaidShare"] = workerPaidShare;
				row["WorkerPaidTotal"] = amount * workerPaidShare;
				row["员工应付"] = workerShouldPaid;
				row["WorkerRecoverTotal"] = workerRecoverShare * amount;
				row["在仓总额"] = workerShouldPaid * amount;
				// ProfitPercent divides by PriceSale, so a zero sale price stores 0 instead.
				row["Profit"] = (priceSale - workerShouldCharge + workerPaidShare) * amount;
				if (priceSale != 0)
					row["ProfitPercent"] = (priceSale - workerShouldCharge + workerPaidShare) / priceSale * Convert.ToDecimal(100);
				else
					row["ProfitPercent"] = 0;
			}
		}
		#endregion 计算表格

		/// <summary>
		/// An unsaved editable document is first validated, then its header and lines are saved and
		/// committed, so that the Excel dialog receives a real full_id. Any failed step has already
		/// rolled back.
		/// </summary>
		private void OnBtImportExcelClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (isEditable && gf && full_id == string.Empty)
			{
				if (!CheckInputData())
					return;
				SqlTransaction transaction = PluginInterface.FormPlugin.StartTransactionWithConnCheck(Conn, true, true);
				if (!SaveData(transaction))
					return;
				RecalculateLines();
				if (!SaveData_Line(transaction))
					return;
				transaction.Commit();
				IsDBChanged = true;
			}

			FReadExcel frmExcel = new FReadExcel();
			frmExcel.Conn = Conn;
			frmExcel.full_id = full_id;
			frmExcel.systemdate = ge;
			frmExcel.warehouse_id = bteToWH._choosed_id;
			frmExcel.isEditable = isEditable;
			frmExcel.ShowDialog();
			if (frmExcel.IsDBChanged)
				LoadTable();
			frmExcel.Dispose();
		}

		/// <summary>
		/// Recalculation is skipped while the form is loading.
		/// </summary>
		private void OnLinesChanged(object sender, EventArgs e)
		{
			if (!isLoading)
				RecalculateLines();
		}
	}
}
