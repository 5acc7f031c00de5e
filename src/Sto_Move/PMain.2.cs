/*
 * Handles the form's bar-item and editor events: printing a cash order for the focused row,
 * opening a document through ShowModule, refreshing, loading five date-ranged result sets, passing
 * grids to ToExcel and printing summary reports. Each load handler adds its SqlParameters to DBRes
 * and then calls Fill, which stores rows in the shared DataSet ds under a name held in a field
 * (oy, oz, pa, pb, pc) and binds that table to a grid. The print handlers look up the same names
 * in ds, so a list must be loaded before its report can be printed; otherwise they show an error
 * message.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PluginInterface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PluginForms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Ribbon;
using PluginInterface.Properties;

namespace Sto_Move
{
	public partial class PMain : FormPlugin
	{
		/// <summary>
		/// Prints a cash order for the focused document, choosing the report class by income versus
		/// expense and by DefaultSettings.PrinterPaperWidth.
		/// </summary>
		private void PrintCashOrder(object sender, EventArgs e)
		{
			DataRow row;
			int lineId, cashAccountId;
			decimal amount;
			string documentId = string.Empty;
			// Any exception while reading the document id ends the handler silently, with no
			// message.
			try
			{
				documentId = wr.GetFocusedDataRow()[r.bz(-382248283)].ToString();
			}
			catch
			{
				return;
			}
			// A null or empty value in this column stops printing with an error message before any
			// query runs.
			if (NULL.Contains(wr.GetFocusedDataRow()[r.bz(-382251751)]) || wr.GetFocusedDataRow()[r.bz(-382251751)].ToString() == string.Empty)
			{
				SetOrShowErrMsg(r.bz(-382251671));
				return;
			}
			// The parameter is added before Fill; the third argument of Fill is the table name
			// read back from ds on the next lines.
			DBRes.AddParam(new SqlParameter(r.bz(-382229367), SqlDbType.NVarChar, 50)).Value = documentId;
			DBRes.Fill(ds, r.bz(-382251900), r.bz(-382251031));
			// An empty result means there is nothing to print, so the user gets a message instead
			// of a report.
			if (ds.Tables[r.bz(-382251031)].Rows.Count == 0)
			{
				SetOrShowErrMsg(r.bz(-382251011));
				return;
			}
			// Only the first returned row is used, even if the query returns several.
			row = ds.Tables[r.bz(-382251031)].Rows[0];
			// The row must hold the one expected value in this column; any other value stops with
			// an error message.
			if (row[r.bz(-382207777)].ToString() != r.bz(-382248107))
			{
				SetOrShowErrMsg(r.bz(-382251198));
				return;
			}
			lineId = Convert.ToInt32(row[r.bz(-382222887)]);
			bool isIncome = true;
			cashAccountId = Convert.ToInt32(row[r.bz(-382251321)]);
			// The amount is the sum of two columns, with null read as 0. For example, 120 and null
			// give 120, and 0 and 250 give 250.
			amount = Convert.ToDecimal(NULL.Contains(row[r.bz(-382251308)]) ? (object)0 : row[r.bz(-382251308)]) + Convert.ToDecimal(NULL.Contains(row[r.bz(-382251488)]) ? (object)0 : row[r.bz(-382251488)]);
			// A non-null, non-zero value in the second column marks the order as an expense. In
			// the examples above, 120 and null stays income, while 0 and 250 becomes an expense.
			if (!NULL.Contains(row[r.bz(-382251488)]) && Convert.ToDecimal(row[r.bz(-382251488)]) != decimal.Zero)
			{
				isIncome = false;
			}
			if (isIncome)
			{
				// The width checks are exclusive, so at most one report prints; a width other than
				// 5, 56 or 76 prints nothing and shows no message.
				if (DefaultSettings.PrinterPaperWidth == 5)
				{
					ShowPrint(new repCashOrlogo { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
				}
				if (DefaultSettings.PrinterPaperWidth == 56)
				{
					ShowPrint(new repCashOrlogo56 { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
				}
				if (DefaultSettings.PrinterPaperWidth == 76)
				{
					ShowPrint(new repCashOrlogo76 { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
					return;
				}
			}
			else
			{
				if (DefaultSettings.PrinterPaperWidth == 5)
				{
					ShowPrint(new repCashZarlaga { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
				}
				if (DefaultSettings.PrinterPaperWidth == 56)
				{
					ShowPrint(new repCashZarlaga56 { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
				}
				if (DefaultSettings.PrinterPaperWidth == 76)
				{
					ShowPrint(new repCashZarlaga76 { line_id = lineId, account_id_cash = cashAccountId, PrintAmount = amount, Note = row[r.bz(-382206633)].ToString().Trim(), date = Convert.ToDateTime(row[r.bz(-382251475)]) });
				}
			}
		}

		/// <summary>
		/// Opens the focused document's module, passing the document id and UserID as arguments.
		/// </summary>
		private void OpenDocument(object sender, EventArgs e)
		{
			string documentId = string.Empty;
			try
			{
				documentId = wr.GetFocusedDataRow()[r.bz(-382248283)].ToString();
			}
			catch
			{
				return;
			}
			object[] args = new object[] { documentId, UserID };
			// A null resultList is treated as failure and reported to the user.
			if (ShowModule(r.bz(-382221545), args).resultList == null)
			{
				SetOrShowErrMsg(r.bz(-382221442));
				return;
			}
		}

		/// <summary>
		/// The main grid is refreshed before the detail grid, and button states are set last, once
		/// both grids hold current data.
		/// </summary>
		private void RefreshAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			RefreshMainGrid();
			RefreshDetailGrid();
			SetButtonsState();
		}

		/// <summary>
		/// Does the same as RefreshAll_ItemClick, for a second bar item.
		/// </summary>
		private void RefreshAllSecond_ItemClick(object sender, ItemClickEventArgs e)
		{
			RefreshMainGrid();
			RefreshDetailGrid();
			SetButtonsState();
		}

		/// <summary>
		/// Shows aah, aaj and zp only when the edit value's text equals the first item of rg; any
		/// other value hides all three.
		/// </summary>
		private void ReportType_EditValueChanged(object sender, EventArgs e)
		{
			if (rf.EditValue.ToString() == rg.Items[0].ToString())
			{
				aah.Visible = true;
				aaj.Visible = true;
				zp.Visible = true;
				return;
			}
			aah.Visible = false;
			aaj.Visible = false;
			zp.Visible = false;
		}

		/// <summary>
		/// The two dates and UserID become query parameters; the result is stored in ds under oy
		/// and bound to qy, and PrintWarehouseReport later reads it.
		/// </summary>
		private void LoadGrid1_ItemClick(object sender, ItemClickEventArgs e)
		{
			DBRes.AddParam(new SqlParameter(r.bz(-382226404), SqlDbType.DateTime)).Value = qc.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382226307), SqlDbType.DateTime)).Value = qe.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int)).Value = UserID;
			DBRes.Fill(ds, r.bz(-382251464), oy);
			qy.DataSource = ds.Tables[oy];
		}

		/// <summary>
		/// Loads the list under oz, which PrintTotal reads.
		/// </summary>
		private void LoadGrid2_ItemClick(object sender, ItemClickEventArgs e)
		{
			DBRes.AddParam(new SqlParameter(r.bz(-382226404), SqlDbType.DateTime)).Value = sk.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382226307), SqlDbType.DateTime)).Value = sm.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int)).Value = UserID;
			DBRes.Fill(ds, r.bz(-382288437), oz);
			rw.DataSource = ds.Tables[oz];
		}

		/// <summary>
		/// Loads the list under pa, which PrintTotal1 reads.
		/// </summary>
		private void LoadGrid3_ItemClick(object sender, ItemClickEventArgs e)
		{
			DBRes.AddParam(new SqlParameter(r.bz(-382226404), SqlDbType.DateTime)).Value = tb.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382226307), SqlDbType.DateTime)).Value = td.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382235822), SqlDbType.Int)).Value = vb.EditValue;
			// A null or negative value is sent as DBNull. For example, -1 becomes DBNull and 3 is
			// sent as 3.
			if (NULL.Contains(we.EditValue) || Convert.ToInt32(we.EditValue) < 0)
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382238281), SqlDbType.Int)).Value = DBNull.Value;
			}
			else
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382238281), SqlDbType.Int)).Value = we.EditValue;
			}
			// wi is mapped to DBNull in the same way, while vb above is sent as it stands.
			if (NULL.Contains(wi.EditValue) || Convert.ToInt32(wi.EditValue) < 0)
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382231751), SqlDbType.Int)).Value = DBNull.Value;
			}
			else
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382231751), SqlDbType.Int)).Value = wi.EditValue;
			}
			DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int)).Value = UserID;
			DBRes.Fill(ds, r.bz(-382289875), pa);
			ti.DataSource = ds.Tables[pa];
		}

		/// <summary>
		/// Loads the list under pb, which PrintTotal2 reads; uu is sent unchecked, and only wk is
		/// mapped to DBNull when null or negative.
		/// </summary>
		private void LoadGrid4_ItemClick(object sender, ItemClickEventArgs e)
		{
			DBRes.AddParam(new SqlParameter(r.bz(-382226404), SqlDbType.DateTime)).Value = up.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382226307), SqlDbType.DateTime)).Value = ur.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382238281), SqlDbType.Int)).Value = uu.EditValue;
			if (NULL.Contains(wk.EditValue) || Convert.ToInt32(wk.EditValue) < 0)
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382231751), SqlDbType.Int)).Value = DBNull.Value;
			}
			else
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382231751), SqlDbType.Int)).Value = wk.EditValue;
			}
			DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int)).Value = UserID;
			DBRes.Fill(ds, r.bz(-382289953), pb);
			tw.DataSource = ds.Tables[pb];
		}

		/// <summary>
		/// Loads the list under pc, which PrintTotal3 reads; only wg is mapped to DBNull when null
		/// or negative.
		/// </summary>
		private void LoadGrid5_ItemClick(object sender, ItemClickEventArgs e)
		{
			DBRes.AddParam(new SqlParameter(r.bz(-382226404), SqlDbType.DateTime)).Value = vj.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382226307), SqlDbType.DateTime)).Value = vl.EditValue;
			DBRes.AddParam(new SqlParameter(r.bz(-382235822), SqlDbType.Int)).Value = vn.EditValue;
			if (NULL.Contains(wg.EditValue) || Convert.ToInt32(wg.EditValue) < 0)
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382238281), SqlDbType.Int)).Value = DBNull.Value;
			}
			else
			{
				DBRes.AddParam(new SqlParameter(r.bz(-382238281), SqlDbType.Int)).Value = wg.EditValue;
			}
			DBRes.AddParam(new SqlParameter(r.bz(-382229266), SqlDbType.Int)).Value = UserID;
			DBRes.Fill(ds, r.bz(-382291446), pc);
			vs.DataSource = ds.Tables[pc];
		}

		/// <summary>
		/// Each export handler passes a name and one grid control to ToExcel.
		/// </summary>
		private void ExportGrid0_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382293676), qs);
		}

		private void ExportGrid1_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382293841), qy);
		}

		private void ExportGrid2_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382293879), rw);
		}

		private void ExportGrid3_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382293765), ti);
		}

		private void ExportGrid4_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382293984), tw);
		}

		private void ExportGrid5_ItemClick(object sender, ItemClickEventArgs e)
		{
			ToExcel(r.bz(-382294010), vs);
		}

		private void PrintWarehouseReport_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Like the summaries, the report needs its list loaded first.
			if (ds.Tables.IndexOf(oy) < 0)
			{
				SetOrShowErrMsg(r.bz(-382293926));
				return;
			}
			FChooseWarehouse chooseForm = new FChooseWarehouse();
			chooseForm.Conn = Conn;
			if (chooseForm.ShowDialog() == DialogResult.OK)
			{
				// The chosen warehouse id is appended to the filter prefix, so only rows for that
				// warehouse reach the report.
				int warehouseId = Convert.ToInt32(chooseForm.lueWarehouse.EditValue);
				// ToTable copies the filtered rows into a new table, so the bound table and its
				// grid are left unfiltered.
				DataTable table = new DataView(ds.Tables[oy]) { RowFilter = r.bz(-382293920) + warehouseId.ToString() }.ToTable();
				repZadgai report = new repZadgai { ds = { Tables = { table } } };
				// Both dates are formatted with the same format string and joined by a separator
				// string.
				report.lbDate.Text = string.Format(r.bz(-382293893), qc.EditValue) + r.bz(-382293940) + string.Format(r.bz(-382293893), qe.EditValue);
				report.lbWarehouse.Text = chooseForm.lueWarehouse.Text.Trim();
				ShowPrint(report);
			}
			// The dialog is disposed whether or not the user confirmed.
			chooseForm.Dispose();
		}

		private void PrintTotal_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Checks that LoadGrid2_ItemClick has stored the oz table; otherwise shows the same
			// message as the other print handlers.
			if (ds.Tables.IndexOf(oz) < 0)
			{
				SetOrShowErrMsg(r.bz(-382293926));
				return;
			}
			repTotal report = new repTotal();
			report.lbDate.Text = string.Format(r.bz(-382293093), sk.EditValue, sm.EditValue);
			// Copy gives the report its own table, so reloading ds later does not change the
			// printed data.
			report.dt = ds.Tables[oz].Copy();
			ShowPrint(report);
		}

		private void PrintTotal1_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (ds.Tables.IndexOf(pa) < 0)
			{
				SetOrShowErrMsg(r.bz(-382293926));
				return;
			}
			repTotal1 report = new repTotal1();
			report.lbDate.Text = string.Format(r.bz(-382293093), tb.EditValue, td.EditValue);
			report.dt = ds.Tables[pa].Copy();
			// The labels show the display text of vb and we, not their raw values.
			report.lbToWarehouse.Text = vb.Edit.GetDisplayText(vb.EditValue);
			report.lbPartner.Text = we.Edit.GetDisplayText(we.EditValue);
			ShowPrint(report);
		}

		private void PrintTotal2_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (ds.Tables.IndexOf(pb) < 0)
			{
				SetOrShowErrMsg(r.bz(-382293926));
				return;
			}
			repTotal2 report = new repTotal2();
			report.lbDate.Text = string.Format(r.bz(-382293093), up.EditValue, ur.EditValue);
			report.dt = ds.Tables[pb].Copy();
			ShowPrint(report);
		}

		/// <summary>
		/// Prints the pc list loaded by LoadGrid5_ItemClick, with vn's display text as a label.
		/// </summary>
		private void PrintTotal3_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (ds.Tables.IndexOf(pc) < 0)
			{
				SetOrShowErrMsg(r.bz(-382293926));
				return;
			}
			repTotal3 report = new repTotal3();
			report.lbDate.Text = string.Format(r.bz(-382293093), vj.EditValue, vl.EditValue);
			report.dt = ds.Tables[pc].Copy();
			report.lbToWarehouse.Text = vn.Edit.GetDisplayText(vn.EditValue);
			ShowPrint(report);
		}

		/// <summary>
		/// pe is disposed only when disposing is true, before the base class releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (pe != null))
			{
				pe.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
