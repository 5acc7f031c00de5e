/*
 * Fills a stock-move form from the database and writes its changes back through SQL commands on
 * the plugin's shared connection. InitializeControls either creates a new move record through
 * CreateMove (and may insert lines passed in paramList) or loads an existing one named by full_id,
 * then sets which controls are shown. The save, confirm, end-date, memo and recreate handlers
 * first check permission or ask the user, then write inside a transaction or through
 * FormPlugin.ShowLoading. IsDBChanged records any database change, and HandleFormClosed passes it
 * back through resultList. isLoading stays set until initialization finishes.
 */
using System;
using System.Data;
using PluginInterface;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Sto_Move
{
	public partial class Manage : FormPlugin
	{
		/// <summary>
		/// Runs the whole setup in a fixed order: icons and event hooks first, then the settings
		/// row, LoadRecords, the new-or-existing branch, and ConfigureColumns with the
		/// permission-based hiding last. Both branches must finish before ConfigureColumns, because
		/// the column setup reads data that LoadTable has loaded.
		/// </summary>
		private void InitializeControls(object sender, EventArgs e)
		{
			// Each image is fetched by key from the shared resource manager and cast to Image;
			// several buttons share one key, so they show the same icon.
			this.ImportButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581223));
			this.cancelButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581244));
			this.DownloadButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795563747));
			this.selectButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581199));
			this.addLineButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581199));
			this.removeLineButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581199));
			this.moveLineButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581199));
			this.exportButton.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581199));
			((BarItem)this.PrintBySalePriceItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581187));
			((BarItem)this.BtnEditLine).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581205));
			((BarItem)this.PrintByCostItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581290));
			((BarItem)this.PrintByFullItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795556622));
			this.copyMenuItem.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581205));
			this.ImportMenuItem.Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795581290));
			((SimpleButton)this.optionsDropDown).Image = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795556629));
			((BarItem)this.moveItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795556629));
			((BarItem)this.copyItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795556629));
			((BarItem)this.pasteItem).Glyph = (global::System.Drawing.Image)global::PluginInterface._static.rm.GetObject(LocalStrings.cn(-1795556629));
			this.ToWarehouseEdit._moduleName = LocalStrings.cn(-1795567892);
			// The lookup's query text is built by joining two fixed parts around the current
			// UserID, so the warehouse list depends on the logged-in user.
			this.ToWarehouseEdit._sSQL = LocalStrings.cn(-1795581309) + FormPlugin.UserID.ToString() + LocalStrings.cn(-1795581442);
			this.ToWarehouseEdit._sViewValue = LocalStrings.cn(-1795568552);
			// Hooks the lookup's topmost event so ClearTopMost runs when the lookup raises it.
			this.ToWarehouseEdit._topmost += new _btnEdit.topmost(this.ClearTopMost);
			this.gvGridLines.RowCellStyle += new global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.ColorSelectedCells);
			this.gvGridLines.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
			// Loads a one-row settings table whose flags decide whether the full-print, save and
			// close bar items are shown; the same table name is reused below for the move's header
			// query.
			FormPlugin.DBRes.Fill(this.LinesDataSet, LocalStrings.cn(-1795581873), LocalStrings.cn(-1795568990));
			// An item is shown only when the flag is not one of the FormPlugin.NULL values and
			// converts to true; a null or false flag leaves the item's design-time visibility
			// unchanged.
			if (!FormPlugin.NULL.Contains(this.LinesDataSet.Tables[LocalStrings.cn(-1795568990)].Rows[0][LocalStrings.cn(-1795581905)]) && Convert.ToBoolean(this.LinesDataSet.Tables[LocalStrings.cn(-1795568990)].Rows[0][LocalStrings.cn(-1795581905)]))
			{
				((BarItem)this.PrintByFullItem).Visibility = BarItemVisibility.Always;
			}
			if (!FormPlugin.NULL.Contains(this.LinesDataSet.Tables[LocalStrings.cn(-1795568990)].Rows[0][LocalStrings.cn(-1795581751)]) && Convert.ToBoolean(this.LinesDataSet.Tables[LocalStrings.cn(-1795568990)].Rows[0][LocalStrings.cn(-1795581751)]))
			{
				((BarItem)this.saveItem).Visibility = BarItemVisibility.Always;
				((BarItem)this.closeItem).Visibility = BarItemVisibility.Always;
			}
			// Starts the column-visibility combo on its second entry.
			this.btiShowCols.EditValue = this.repositoryItemComboBox1.Items[1];
			// The partner lookup is bound only after LoadRecords has run inside the loading form.
			FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.LoadRecords));
			this.LookUpPartner.Properties.DataSource = (object)this.LinesDataSet.Tables[LocalStrings.cn(-1795581806)];
			// The is_OF_DB setting switches between two field sets: with it, the sale order,
			// contract, end date and select button are shown and the grand total and extra cost
			// are hidden; without it, the opposite.
			if (FormPlugin.DefaultSettings.is_OF_DB)
			{
				this.supplierLabel.Visible = true;
				this.BteSaleOrder.Visible = true;
				this.customerLabel.Visible = true;
				this.BteContract.Visible = true;
				this.dateEndLabel.Visible = true;
				this.deDateEndAU.Visible = true;
				this.selectButton.Visible = true;
				this.grandTotalLabel.Visible = false;
				this.ExtraCost.Visible = false;
			}
			else
			{
				this.supplierLabel.Visible = false;
				this.BteSaleOrder.Visible = false;
				this.customerLabel.Visible = false;
				this.BteContract.Visible = false;
				this.dateEndLabel.Visible = false;
				this.deDateEndAU.Visible = false;
				this.selectButton.Visible = false;
				this.grandTotalLabel.Visible = true;
				this.ExtraCost.Visible = true;
			}
			// An empty full_id means no move exists yet, so a new record is created right away and
			// the form then edits that record.
			if (full_id == string.Empty)
			{
				this.Text = LocalStrings.cn(-1795581796);
				this.deDate.EditValue = (object)DateTime.Now;
				// Chooses the user's active warehouse only if the lookup's own table holds a row
				// matching the filter; otherwise _choosed_id keeps its current value.
				if (this.ToWarehouseEdit.ds.Tables[0].Select(LocalStrings.cn(-1795578025) + FormPlugin.DefaultSettings.active_warehouse_id.ToString()).Length != 0)
				{
					this.ToWarehouseEdit._choosed_id = Convert.ToInt32(this.ToWarehouseEdit.ds.Tables[0].Select(LocalStrings.cn(-1795578025) + FormPlugin.DefaultSettings.active_warehouse_id.ToString())[0][LocalStrings.cn(-1795567508)]);
				}
				// Caller-supplied values are used only when paramList has at least seven entries
				// and entries 1 to 6 are all non-null; entry 0 is not read here. Entry 6 must be a
				// DataTable of lines.
				if (this.paramList != null && this.paramList.Length > 6 && !FormPlugin.NULL.Contains(this.paramList[1]) && !FormPlugin.NULL.Contains(this.paramList[2]) && !FormPlugin.NULL.Contains(this.paramList[3]) && !FormPlugin.NULL.Contains(this.paramList[4]) && !FormPlugin.NULL.Contains(this.paramList[5]) && !FormPlugin.NULL.Contains(this.paramList[6]))
				{
					ReferenceNo = this.paramList[1].ToString();
					ParentId = Convert.ToInt32(this.paramList[2]);
					this.InvoiceNumber.EditValue = (object)this.paramList[3].ToString();
					this.LookUpPartner.EditValue = this.paramList[4];
					this.chHasVAT.Checked = Convert.ToBoolean(this.paramList[5]);
				}
				string text = string.Empty;
				try
				{
					// The move is inserted before the user edits anything; the date is passed
					// through ReviseDateTime together with SystemDate.
					text = Manage.CreateMove(base.Conn, this.ToWarehouseEdit._choosed_id, this.LookUpPartner.EditValue, base.ReviseDateTime(Convert.ToDateTime(this.deDate.EditValue), SystemDate, false), this.chHasVAT.Checked, this.IsFixedPrice.Checked, ParentId, this.InvoiceNumber.Text.Trim(), ReferenceNo);
				}
				catch (Exception ex)
				{
					// On failure full_id stays empty and the form is cancelled; this return leaves
					// isLoading unchanged.
					full_id = string.Empty;
					FormPlugin.SetOrShowErrMsg(ex.Message);
					this.DialogResult = DialogResult.Cancel;
					return;
				}
				// The scalar returned by the insert holds two parts separated by '|': for "X|Y",
				// full_id becomes "X" and the search box shows "Y". A result without '|' makes the
				// index [1] throw.
				full_id = text.Split(new char[]
				{
					'|'
				})[0];
				this.searchEdit.Text = text.Split(new char[]
				{
					'|'
				})[1];
				// The current user becomes the creator, which the permission checks in SaveMove
				// and ToggleConfirmation compare against.
				CreatedUserID = FormPlugin.UserID;
				IsDBChanged = true;
				if (this.paramList != null && this.paramList.Length > 6 && !FormPlugin.NULL.Contains(this.paramList[1]) && !FormPlugin.NULL.Contains(this.paramList[2]) && !FormPlugin.NULL.Contains(this.paramList[3]) && !FormPlugin.NULL.Contains(this.paramList[4]) && !FormPlugin.NULL.Contains(this.paramList[5]) && !FormPlugin.NULL.Contains(this.paramList[6]))
				{
					DataTable dataTable = (DataTable)this.paramList[6];
					// One command is reused for every line row, and its parameters are cleared at
					// the start of each pass so every row gets a fresh set.
					SqlCommand sqlCommand = new SqlCommand(LocalStrings.cn(-1795578019), base.Conn);
					foreach (DataRow dataRow in dataTable.Rows)
					{
						sqlCommand.Parameters.Clear();
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 50).Value = (object)full_id;
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795567118), SqlDbType.NVarChar, 200).Value = dataRow[LocalStrings.cn(-1795566929)];
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795567133), SqlDbType.NVarChar, 200).Value = dataRow[LocalStrings.cn(-1795567243)];
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795559848), SqlDbType.Decimal).Value = dataRow[LocalStrings.cn(-1795567568)];
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795559865), SqlDbType.Decimal).Value = dataRow[LocalStrings.cn(-1795567554)];
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795585137), SqlDbType.NVarChar, 200).Value = dataRow[LocalStrings.cn(-1795578215)];
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795557130), SqlDbType.DateTime).Value = (object)SystemDate;
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = (object)FormPlugin.UserID;
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795582600), SqlDbType.Decimal).Value = dataRow[LocalStrings.cn(-1795567613)];
						// A blank or whitespace-only value in this column is stored as DBNull
						// instead of an empty string.
						if (dataRow[LocalStrings.cn(-1795567395)].ToString().Trim().Length > 0)
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795559826), SqlDbType.NVarChar, 100).Value = dataRow[LocalStrings.cn(-1795567395)];
						}
						else
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795559826), SqlDbType.NVarChar, 100).Value = (object)DBNull.Value;
						}
						// The date column is sent only when it is non-null and not blank after
						// trimming; otherwise DBNull.
						if (!FormPlugin.NULL.Contains(dataRow[LocalStrings.cn(-1795567375)]) && dataRow[LocalStrings.cn(-1795567375)].ToString().Trim().Length > 0)
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795559933), SqlDbType.DateTime).Value = dataRow[LocalStrings.cn(-1795567375)];
						}
						else
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795559933), SqlDbType.DateTime).Value = (object)DBNull.Value;
						}
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795578236), SqlDbType.NVarChar, 200).Value = dataRow[LocalStrings.cn(-1795578177)];
						if (!FormPlugin.NULL.Contains(dataRow[LocalStrings.cn(-1795578543)]))
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795578552), SqlDbType.NVarChar, 200).Value = dataRow[LocalStrings.cn(-1795578543)];
						}
						else
						{
							sqlCommand.Parameters.Add(LocalStrings.cn(-1795578552), SqlDbType.NVarChar, 200).Value = (object)DBNull.Value;
						}
						// Every inserted line gets the same VAT percent from the settings and the
						// header's VAT checkbox state, not values from its own row.
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795578528), SqlDbType.Decimal).Value = (object)FormPlugin.DefaultSettings.vat_percent;
						sqlCommand.Parameters.Add(LocalStrings.cn(-1795578601), SqlDbType.Bit).Value = (object)this.chHasVAT.Checked;
						try
						{
							sqlCommand.ExecuteNonQuery();
						}
						catch (SqlException ex2)
						{
							FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795578615) + ex2.Message);
							// A failing line insert returns from the whole initializer, so
							// ConfigureColumns below does not run.
							sqlCommand.Dispose();
							isLoading = false;
							return;
						}
					}
					sqlCommand.Parameters.Clear();
					sqlCommand.Dispose();
					IsDBChanged = true;
				}
				// The grid is loaded after the inserts so it shows the lines just written.
				this.LoadTable();
				this.is_confirmed = false;
				// A ParentId above -1 ties this move to a parent order, so the paid amount comes
				// from the grid's summary and the two print items and the import menu are
				// disabled.
				if (ParentId > -1)
				{
					// Reads the footer summary value of one grid column, so LoadTable must already
					// have filled the grid.
					this.PaidAmount.Value = Convert.ToDecimal(((global::DevExpress.XtraGrid.Columns.GridColumn)this.gvGridLines.Columns[LocalStrings.cn(-1795581001)]).SummaryItem.SummaryValue);
					((BarItem)this.PrintBySalePriceItem).Enabled = false;
					((BarItem)this.PrintByCostItem).Enabled = false;
					this.ImportMenuItem.Enabled = false;
				}
			}
			else
			{
				this.Text = LocalStrings.cn(-1795578798);
				this.LoadTable();
				if (FormPlugin.DefaultSettings.is_OF_DB)
				{
					// full_id is joined into the query text with every single quote doubled, so
					// "a'b" is sent as "a''b" and stays inside the SQL string literal. The two
					// settings choose different query texts.
					FormPlugin.DBRes.Fill(this.LinesDataSet, LocalStrings.cn(-1795578757) + full_id.Replace("'", "''") + LocalStrings.cn(-1795567283), LocalStrings.cn(-1795568990));
				}
				else
				{
					FormPlugin.DBRes.Fill(this.LinesDataSet, LocalStrings.cn(-1795579117) + full_id.Replace("'", "''") + LocalStrings.cn(-1795567283), LocalStrings.cn(-1795568990));
				}
				// The header is read from the first row of the refilled table.
				DataRow dataRow2 = this.LinesDataSet.Tables[LocalStrings.cn(-1795568990)].Rows[0];
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795578951)]))
				{
					ParentId = Convert.ToInt32(dataRow2[LocalStrings.cn(-1795578951)]);
				}
				this.InvoiceNumber.EditValue = dataRow2[LocalStrings.cn(-1795579311)];
				ReferenceNo = dataRow2[LocalStrings.cn(-1795579313)].ToString();
				this.searchEdit.EditValue = dataRow2[LocalStrings.cn(-1795579287)];
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579366)]))
				{
					this.deDate.EditValue = dataRow2[LocalStrings.cn(-1795579366)];
				}
				this.MemoText.Text = dataRow2[LocalStrings.cn(-1795578215)].ToString();
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579382)]))
				{
					this.LookUpPartner.EditValue = dataRow2[LocalStrings.cn(-1795579382)];
				}
				// The warehouse id is converted without a null check, so the header row must
				// always have one.
				this.ToWarehouseEdit._choosed_id = Convert.ToInt32(dataRow2[LocalStrings.cn(-1795579333)]);
				// IsSyncingAmount is false only while the stored unpaid and paid amounts are
				// written into their editors, and is set back to true at once.
				IsSyncingAmount = false;
				this.UnpaidAmount.EditValue = dataRow2[LocalStrings.cn(-1795579347)];
				this.PaidAmount.EditValue = dataRow2[LocalStrings.cn(-1795560207)];
				IsSyncingAmount = true;
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579170)]))
				{
					InvoiceImageName = dataRow2[LocalStrings.cn(-1795579170)].ToString();
				}
				// flag2 notes whether the header has a value in this column; only then does the
				// status below enable or disable DownloadButton.
				bool flag2 = false;
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579148)]))
				{
					flag2 = true;
				}
				if (FormPlugin.DefaultSettings.is_OF_DB)
				{
					if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579158)]))
					{
						this.BteSaleOrder._choosed_id = Convert.ToInt32(dataRow2[LocalStrings.cn(-1795579158)]);
					}
					if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579240)]))
					{
						this.BteContract._choosed_id = Convert.ToInt32(dataRow2[LocalStrings.cn(-1795579240)]);
					}
					this.deDateEndAU.EditValue = dataRow2[LocalStrings.cn(-1795567375)];
				}
				this.ExtraCost.EditValue = dataRow2[LocalStrings.cn(-1795579250)];
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795560435)]))
				{
					this.chHasVAT.Checked = Convert.ToBoolean(dataRow2[LocalStrings.cn(-1795560435)]);
				}
				// Discount is the sum of one column over all loaded lines, with nulls skipped:
				// lines of 5, null and 2.5 give 7.5.
				decimal d = default(decimal);
				foreach (DataRow dataRow3 in this.LinesDataSet.Tables[this.tMainTable].Rows)
				{
					if (!FormPlugin.NULL.Contains(dataRow3[LocalStrings.cn(-1795579230)]))
					{
						d += Convert.ToDecimal(dataRow3[LocalStrings.cn(-1795579230)]);
					}
				}
				this.DiscountAmount.Value = d;
				if (!FormPlugin.NULL.Contains(dataRow2[LocalStrings.cn(-1795579561)]))
				{
					this.IsFixedPrice.Checked = Convert.ToBoolean(dataRow2[LocalStrings.cn(-1795579561)]);
				}
				// Only this one status value counts as unconfirmed; every other value, including
				// an empty one, sets is_confirmed to true.
				if (dataRow2[LocalStrings.cn(-1795579577)].ToString() == LocalStrings.cn(-1795579529))
				{
					this.is_confirmed = false;
					if (flag2)
					{
						this.DownloadButton.Enabled = false;
					}
				}
				else
				{
					this.is_confirmed = true;
					if (flag2)
					{
						// A confirmed move allows download only when the base form's isBatlah flag
						// and CanDownload are both true.
						this.DownloadButton.Enabled = (base.isBatlah && CanDownload);
					}
				}
			}
			this.ConfigureColumns();
			// Users who cannot see cost lose the quantity and total bands and the column switch;
			// line editing and copying are disabled only if they also cannot edit.
			if (!base.is_can_see_cost)
			{
				this.bandQuantities.Visible = false;
				this.bandTotals.Visible = false;
				this.btiShowCols.Enabled = false;
				if (!base.isEditable)
				{
					((BarItem)this.BtnEditLine).Enabled = false;
					this.copyMenuItem.Enabled = false;
				}
			}
			// Under is_OF_DB, a non-zero extra cost blocks both import and download, whatever
			// state was set above.
			if (FormPlugin.DefaultSettings.is_OF_DB && this.ExtraCost.Value != decimal.Zero)
			{
				this.ImportButton.Enabled = false;
				this.DownloadButton.Enabled = false;
			}
			if (ParentId > -1)
			{
				this.searchLabel.Visible = true;
				this.InvoiceNumber.Visible = true;
			}
			// Cleared last, so handlers that test isLoading treat everything above as loading.
			isLoading = false;
		}
		private void HandleFormClosed(object sender, global::System.Windows.Forms.FormClosedEventArgs e)
		{
			// Slot 1 of resultList reports to the caller whether the database was changed.
			if (this.resultList != null && this.resultList.Length > 1)
			{
				this.resultList[1] = IsDBChanged;
			}
			// Runs a cleanup command only when the form was cancelled and no move id is held, as
			// after a failed create; the command is keyed by SystemDate and the user.
			if (this.DialogResult == DialogResult.Cancel && full_id == string.Empty)
			{
				SqlCommand sqlCommand = new SqlCommand(LocalStrings.cn(-1795579549), base.Conn);
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795557130), SqlDbType.DateTime).Value = (object)SystemDate;
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = (object)FormPlugin.UserID;
				try
				{
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					// A failing cleanup only shows its message; the close goes on.
					FormPlugin.SetOrShowErrMsg(ex.Message);
				}
			}
		}
		/// <summary>
		/// Public entry that other code can call to create a move without an open form; it passes
		/// everything straight to InsertMove.
		/// </summary>
		public static string CreateMove(SqlConnection _conn, int to_warehouse_id, object partner_id, DateTime date_done, bool has_vat, bool is_hiimel, int order_id_on_orion, string order_code, string order_posmove_id_seller)
		{
			return Manage.InsertMove(_conn, to_warehouse_id, partner_id, date_done, has_vat, is_hiimel, order_id_on_orion, order_code, order_posmove_id_seller);
		}
		/// <summary>
		/// Returns the scalar of the insert command as a string; the caller splits it on '|'. On
		/// any SqlException it disposes the command and throws a plain Exception.
		/// </summary>
		private static string InsertMove(SqlConnection _conn, int to_warehouse_id, object partner_id, DateTime date_done, bool has_vat, bool is_hiimel, int order_id_on_orion, string order_code, string order_posmove_id_seller)
		{
			SqlCommand sqlCommand = new SqlCommand(string.Empty, _conn);
			sqlCommand.CommandText = LocalStrings.cn(-1795579439);
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795575906), SqlDbType.DateTime).Value = (object)date_done;
			// A partner found in FormPlugin.NULL is sent as DBNull; otherwise the value is passed
			// as an Int parameter unchanged.
			if (!FormPlugin.NULL.Contains(partner_id))
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795575921), SqlDbType.Int).Value = partner_id;
			}
			else
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795575921), SqlDbType.Int).Value = (object)DBNull.Value;
			}
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795580953), SqlDbType.Int).Value = (object)to_warehouse_id;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = (object)FormPlugin.UserID;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795575875), SqlDbType.Bit).Value = (object)has_vat;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795575892), SqlDbType.Bit).Value = (object)is_hiimel;
			// The optional fields map to DBNull by their own empty markers: an order id of -1 or
			// lower, or an empty order code or seller id.
			if (order_id_on_orion > -1)
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576227), SqlDbType.Int).Value = (object)order_id_on_orion;
			}
			else
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576227), SqlDbType.Int).Value = (object)DBNull.Value;
			}
			if (order_code != string.Empty)
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576198), SqlDbType.NVarChar, 20).Value = (object)order_code;
			}
			else
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576198), SqlDbType.NVarChar, 20).Value = (object)DBNull.Value;
			}
			if (order_posmove_id_seller != string.Empty)
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576303), SqlDbType.NVarChar, 50).Value = (object)order_posmove_id_seller;
			}
			else
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795576303), SqlDbType.NVarChar, 50).Value = (object)DBNull.Value;
			}
			string result = string.Empty;
			try
			{
				result = sqlCommand.ExecuteScalar().ToString();
			}
			catch (SqlException ex)
			{
				sqlCommand.Parameters.Clear();
				sqlCommand.Dispose();
				// A server error with a non-negative number is rethrown with its message; a
				// negative number takes the reconnect path instead.
				if (ex.Number >= 0)
				{
					throw new Exception(LocalStrings.cn(-1795576272) + ex.Message);
				}
				FormPlugin.SetProcessMsg(LocalStrings.cn(-1795576065));
				try
				{
					// Reopens the same connection and hands it back to DBRes; a failed reopen only
					// shows its message.
					_conn.Close();
					_conn.Open();
					FormPlugin.DBRes.conn = _conn;
				}
				catch (SqlException ex2)
				{
					FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795576554) + ex2.Message);
				}
				// The insert is not retried after a reconnect; the exception text only differs by
				// whether the connection is now open.
				if (_conn.State == ConnectionState.Open)
				{
					throw new Exception(LocalStrings.cn(-1795576441));
				}
				throw new Exception(LocalStrings.cn(-1795576806));
			}
			sqlCommand.Parameters.Clear();
			sqlCommand.Dispose();
			return result;
		}
		private void SaveMove(object sender, EventArgs e)
		{
			// An existing move may be changed only by its creator or by a user with the right to
			// repair others' records; new moves skip this check.
			if (full_id != string.Empty && !base.is_can_repair_others && CreatedUserID != FormPlugin.UserID)
			{
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795576699));
				return;
			}
			if (!this.ValidateInput())
			{
				return;
			}
			// SaveHeader, then RecalcLines, then SaveLines run under one transaction, and Commit
			// runs only after both saves return true; on a false result the method stops without
			// committing.
			SqlTransaction sqlTransaction = FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
			if (!this.SaveHeader(sqlTransaction))
			{
				return;
			}
			this.RecalcLines();
			if (!this.SaveLines(sqlTransaction))
			{
				return;
			}
			sqlTransaction.Commit();
			if (isDirty)
			{
				isDirty = false;
			}
			IsDBChanged = true;
			// Setting DialogResult to OK closes the modal form, and HandleFormClosed then reports
			// IsDBChanged.
			this.DialogResult = DialogResult.OK;
		}
		private void ToggleConfirmation(object sender, EventArgs e)
		{
			if (full_id != string.Empty && !base.is_can_repair_others && CreatedUserID != FormPlugin.UserID)
			{
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795576699));
				return;
			}
			// Unconfirmed moves are validated, recalculated and saved, then Confirm runs only if
			// the save succeeds; confirmed moves save only the header and then run Unconfirm.
			if (!this.is_confirmed)
			{
				if (!this.ValidateInput())
				{
					return;
				}
				this.RecalcLines();
				FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.SaveChanges), new FLoadingForm.TheActionIfSucceed(this.Confirm), LocalStrings.cn(-1795577058));
				// is_confirmed is read again after ShowLoading returns, so product cost is updated
				// only when the state has changed in the expected direction.
				if (FormPlugin.DefaultSettings.IsCalcCost && this.is_confirmed)
				{
					FormPlugin.UpdateProductCost(full_id, true);
					return;
				}
			}
			else
			{
				FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.SaveHeader), new FLoadingForm.TheActionIfSucceed(this.Unconfirm), LocalStrings.cn(-1795577055));
				if (FormPlugin.DefaultSettings.IsCalcCost && !this.is_confirmed)
				{
					FormPlugin.UpdateProductCost(full_id, true);
				}
			}
		}
		private void SetEndDate(object sender, EventArgs e)
		{
			// An end date can be set only after something is paid; a zero paid amount stops here.
			if (this.PaidAmount.Value == decimal.Zero)
			{
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795576888));
				return;
			}
			// An end date, when given, must be strictly later than the move date; an empty end
			// date passes and is saved as DBNull, which clears it.
			if (!FormPlugin.NULL.Contains(this.deDateEndAU.EditValue) && this.deDateEndAU.DateTime <= this.deDate.DateTime)
			{
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795577321));
				return;
			}
			SqlCommand sqlCommand = new SqlCommand(LocalStrings.cn(-1795577186), base.Conn);
			SqlTransaction sqlTransaction = FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
			sqlCommand.Transaction = sqlTransaction;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 200).Value = (object)full_id;
			if (!FormPlugin.NULL.Contains(this.deDateEndAU.EditValue))
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795574087), SqlDbType.DateTime).Value = this.deDateEndAU.EditValue;
			}
			else
			{
				sqlCommand.Parameters.Add(LocalStrings.cn(-1795574087), SqlDbType.DateTime).Value = (object)DBNull.Value;
			}
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = (object)FormPlugin.UserID;
			try
			{
				sqlCommand.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				// Errors from the rollback are ignored so that the original SQL error is the one
				// shown.
				try
				{
					sqlTransaction.Rollback();
				}
				catch
				{
				}
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795574100) + ex.Message);
				return;
			}
			sqlCommand.Parameters.Clear();
			sqlCommand.Dispose();
			sqlTransaction.Commit();
			IsDBChanged = true;
			// The success message is shown through the same call used for errors.
			FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795574513));
		}
		private void ClearEndDateButton(object sender, global::DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Only the right-kind editor button clears the date; other buttons are ignored.
			if (e.Button.Kind == ButtonPredefines.Right)
			{
				this.deDateEndAU.EditValue = null;
			}
		}
		private void RenameMove(object sender, EventArgs e)
		{
			// Nothing is written unless the user answers Yes.
			var result = MessageBox.Show(LocalStrings.cn(-1795574276),LocalStrings.cn(-1795565203),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return;
			}
			SqlCommand sqlCommand = new SqlCommand(LocalStrings.cn(-1795574695), base.Conn);
			SqlTransaction sqlTransaction = FormPlugin.StartTransactionWithConnCheck(base.Conn, true, true);
			sqlCommand.Transaction = sqlTransaction;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795569280), SqlDbType.NVarChar, 200).Value = (object)full_id;
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795559706), SqlDbType.Int).Value = (object)FormPlugin.UserID;
			// The trimmed memo is passed through ConvertAsciiToUnicode before it is written, in an
			// NVarChar(500) parameter.
			sqlCommand.Parameters.Add(LocalStrings.cn(-1795585137), SqlDbType.NVarChar, 500).Value = (object)base.ConvertAsciiToUnicode(this.MemoText.Text.Trim());
			try
			{
				sqlCommand.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				try
				{
					sqlTransaction.Rollback();
				}
				catch
				{
				}
				FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795575022) + ex.Message);
				return;
			}
			sqlCommand.Parameters.Clear();
			sqlCommand.Dispose();
			sqlTransaction.Commit();
			IsDBChanged = true;
			FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795574845));
		}
		private void ConfirmAndProcess(object sender, EventArgs e)
		{
			var result = MessageBox.Show(LocalStrings.cn(-1795574902),LocalStrings.cn(-1795565203),MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return;
			}
			// The success delegate is created on first use and cached in ActionHolder, so later
			// calls reuse the same delegate.
			FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.RecreateRecord), Manage.ActionHolder.successAction ?? (Manage.ActionHolder.successAction = new FLoadingForm.TheActionIfSucceed(Manage.ActionHolder.instance.AfterRecreate)), LocalStrings.cn(-1795575275));
		}
		private void ConfirmMove(object sender, EventArgs e)
		{
			// Has no effect until the move has an id; lines are recalculated before SaveAndCommit,
			// and RecalculateCost runs only if that succeeds.
			if (full_id != string.Empty)
			{
				this.RecalcLines();
				FormPlugin.ShowLoading(new FLoadingForm.TheProcess(this.SaveAndCommit), new FLoadingForm.TheActionIfSucceed(this.RecalculateCost), LocalStrings.cn(-1795575262));
			}
		}
		/// <summary>
		/// Holds the success action of ConfirmAndProcess, made once and shared by every form.
		/// </summary>
		private sealed class ActionHolder
		{
			/// <summary>
			/// Single instance whose AfterRecreate method backs the cached delegate.
			/// </summary>
			public static readonly ActionHolder instance = new ActionHolder();
			/// <summary>
			/// Null until ConfirmAndProcess first runs; then it holds the delegate for every later
			/// call.
			/// </summary>
			public static FLoadingForm.TheActionIfSucceed successAction;
			/// <summary>
			/// RecreateRecord has already marked the document changed; nothing more follows a
			/// successful recreate.
			/// </summary>
			public void AfterRecreate()
			{
			}
		}
	}
}
