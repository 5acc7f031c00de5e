/*
 * Dialog that adds or edits one line of a stock movement document. The product is picked by
 * barcode, by code or by name; the user then enters quantity, unit cost, serial and end date, and
 * the line is written to the database in one transaction. When i_ID is -1 each save inserts a line
 * and the dialog stays open for the next one; otherwise Shown fills the editors from
 * invMoveItems_view, locks product selection, and a save updates the line and closes the dialog.
 * The code and name lookups mirror each other, guarded by _valueChanger, and a choice refreshes
 * prices, category ids, the serial list in tableFromExcel and the unit-conversion grid.
 * btSave_Click validates, then runs the line command, SaveProductPrice and InsertNewProducts on
 * one transaction, and each of these rolls it back on its own failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Sto_Move
{
   public partial class ManageLine : PluginInterface.FormPlugin
   {
      /// <summary>
      /// Controls must exist before the image assignments below, so InitializeComponent runs first.
      /// The button images are fetched by key from the shared resource manager in
      /// PluginInterface._static.rm.
      /// </summary>
      public ManageLine()
      {
         InitializeComponent();

         // Process-wide DevExpress switch that turns off the data controller's cross-thread access
         // check. It therefore applies to every DevExpress grid and lookup in the application, not
         // only to this form.
         DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

         btSave.Image = (Image)PluginInterface._static.rm.GetObject("Save_16x16");
         btCancel.Image = (Image)PluginInterface._static.rm.GetObject("Cancel_16x16");
         btSavePriceUnit.Image = (Image)PluginInterface._static.rm.GetObject("Save_16x16_b");
         btSaveSerieDateEnd.Image = (Image)PluginInterface._static.rm.GetObject("Save_16x16_b");
      }

      public DateTime systemdate;
      /// <summary>
      /// Receives LoadTable and a focus on the new row after each insert, and keeps the exchange
      /// rate (__rate) that both currency buttons read and write back. Both currency buttons use it
      /// directly, with no null check of their own.
      /// </summary>
      public Manage parent_form;
      /// <summary>
      /// Optional receiver taken from paramList[10]. It gets the new line id through _ActionBridge,
      /// but only when parent_form is null.
      /// </summary>
      private DevExpress.XtraEditors.XtraForm _parent_form;
      public bool has_VAT;
      /// <summary>
      /// The tbPrice value as it was when the product or line was loaded. SaveProductPrice writes
      /// product cost only when tbPrice differs from it, and btSave_Click uses it for the threefold
      /// price-change check.
      /// </summary>
      private decimal originalPrice;
      private bool isImport;
      /// <summary>
      /// The product entry control used last: tbBarcode (set in btnReset_Click) or one of the two
      /// lookups (set by their TextEnter handlers). After an insert, focus returns here, and
      /// fillProductToSelect leaves tbBarcode alone when it is tbBarcode.
      /// </summary>
      private Control field;
      /// <summary>
      /// Key code recorded by tbBarcode_KeyDown and read by tbBarcode_KeyPress, which fires right
      /// after it for the same key.
      /// </summary>
      private Keys _KeyPresed;

      /// <summary>
      /// Shared DataSet whose tables are looked up by name. The name "invMoveTypes" is reused as a
      /// scratch table by several unrelated queries, so its rows are only meaningful right after
      /// the Fill that comes before each read.
      /// </summary>
      private DataSet ds = new DataSet();
      public string full_id = string.Empty;
      /// <summary>
      /// -1 means add mode. In edit mode it is the line id from paramList[0]. After an insert it
      /// holds the new id only between the commit and the parent refresh, and then goes back to -1.
      /// </summary>
      public int i_ID = -1;
      /// <summary>
      /// From paramList[3]. It filters the series, product, price and rejection queries, is matched
      /// against _invInventories ids, and is also the value selected in lueMoveType and the
      /// move_type_id in productFillPopup.
      /// </summary>
      public int to_warehouse_id = -1;
      public DateTime date_done = DateTime.Now;
      
      /// <summary>
      /// Creator of the document line. btSave_Click compares it with the current UserID when the
      /// document is saved and the user may not edit others' lines.
      /// </summary>
      public int CreatedUserID = -1;
            
      /// <summary>
      /// Name of the ds table that productFillPopup fills. btnReset_Click searches it by code, and
      /// fillProductToSelect searches it by id for the barcode text.
      /// </summary>
      string productsTable = "invProductsTable";
      /// <summary>
      /// Name of the ds table holding the chosen product's unit conversions. It is shown in gridIM,
      /// and InsertNewProducts writes one command per row. If the table was never created,
      /// InsertNewProducts does nothing.
      /// </summary>
      string productsEmptyTable = "invProductsEmptyTable";
      /// <summary>
      /// Name of the top-level control that last received focus. Container_Enter uses it to notice
      /// when focus leaves the product inputs.
      /// </summary>
      string _realSelectedControl = string.Empty;
      /// <summary>
      /// Re-entrancy guard shared by the three cost editors. While it is false, the unit-cost and
      /// total-cost handlers ignore the change their partner is writing, so the values do not
      /// recompute each other in a loop.
      /// </summary>
      bool is_cal_by_price = true;
      /// <summary>
      /// In-memory serial list bound to lueSerial. Its columns are added in ManageLine_Load.
      /// fillSeries rebuilds its rows, and lueSerial_ProcessNewValue appends typed serials to it.
      /// </summary>
      DataTable tableFromExcel = new DataTable(LocalStrings.cn(-1795612846));
      /// <summary>
      /// Guard for the two product lookups. Each onValueChanged handler sets the other lookup's
      /// ChosenValue while this is false, so the echo returns at once instead of bouncing back.
      /// </summary>
      bool _valueChanger = true;

      /// <summary>
      /// Handler for the _topmost event of lueCategory and lueSection. It clears TopMost on this
      /// dialog.
      /// </summary>
      private void RemoveTopMost()
      {
         this.TopMost = false;
      }

      private void ManageLine_Load(object sender, EventArgs e)
      {
         // Only direct children of the form are hooked. The tab pages' editors are not hooked
         // individually, and the Save and Cancel buttons report as their container pnButtons,
         // which is why Container_Enter lists "pnButtons" among its exceptions.
         foreach (Control c in this.Controls)
            c.Enter += new EventHandler(Container_Enter);

         // Parameters are read only when at least ten are passed. With fewer, i_ID stays -1 (add
         // mode) and resultList is not created here.
         if (paramList != null && paramList.Length > 9)
         {
            // The caller's result slot starts as false. ManageLine_FormClosed overwrites element 0
            // with IsDBChanged.
            resultList = new object[] { false };
            i_ID = Convert.ToInt32(paramList[0]);
            full_id = paramList[1].ToString();
            systemdate = Convert.ToDateTime(paramList[2]);
            to_warehouse_id = Convert.ToInt32(paramList[3]);
            has_VAT = Convert.ToBoolean(paramList[4]);
            date_done = Convert.ToDateTime(paramList[5]);
            isEditable = Convert.ToBoolean(paramList[6]);
            is_can_repair_others = Convert.ToBoolean(paramList[7]);
            isImport = Convert.ToBoolean(paramList[8]);
            CreatedUserID = Convert.ToInt32(paramList[9]);
            // An eleventh parameter, when NULL.Contains does not match it, is cast to XtraForm and
            // becomes the alternative receiver of new line ids.
            if (paramList.Length > 10 && !NULL.Contains(paramList[10]))
            {
               _parent_form = (DevExpress.XtraEditors.XtraForm)paramList[10];
            }
         }

         // The schema must exist before fillSeries copies rows in, and Load runs before Shown,
         // which calls fillSeries in edit mode.
         tableFromExcel.Columns.Add("id", typeof(int));
         tableFromExcel.Columns.Add("serial_number", typeof(string));
         tableFromExcel.Columns.Add("date_end", typeof(DateTime));
         tableFromExcel.Columns.Add("series", typeof(string));
         tableFromExcel.Columns.Add("_price", typeof(decimal));

         // Bound once. Later code only clears and adds rows, so the binding stays valid through
         // every reload.
         lueSerial.Properties.DataSource = tableFromExcel;
      }

      private void ManageLine_Shown(object sender, EventArgs e)
      {
         DataRow row;
         // ShowLoading is given loadContext.LoadData as the work and ApplyLoadedData as the step
         // to run if it succeeds. LoadData fills productsTable and invTypeOther in ds, and the
         // bindings below read invTypeOther.
         FormLoadContext loadContext = new FormLoadContext();
         loadContext.Owner = this;
         loadContext.DocumentNumber = string.Empty;
         loadContext.DocumentNote = string.Empty;
         loadContext.LoadedData = new DataSet();
         ShowLoading(new PluginInterface.FLoadingForm.TheProcess(loadContext.LoadData), new PluginInterface.FLoadingForm.TheActionIfSucceed(loadContext.ApplyLoadedData), LocalStrings.cn(-1795612826));

         // lueMoveType lists the _invInventories rows and selects to_warehouse_id. btSave_Click
         // later reads has_serial from the same table by that id.
         lueMoveType.Properties.DataSource = ds.Tables["_invInventories"];
         lueMoveType.EditValue = to_warehouse_id;

         // The first row of "GetMoveType" decides the editor state: a non-zero in_out makes
         // lueMoveType read-only.
         DBRes.Fill(ds, "GetMoveType", "invMoveTypes");
         if (ds.Tables["invMoveTypes"].Rows.Count > 0 && Convert.ToInt32(ds.Tables["invMoveTypes"].Rows[0]["in_out"]) != 0)
         {
            lueMoveType.Properties.ReadOnly = true;
         }
         
         // invTypeOther is bound here because LoadData calls fillWarehouses(true), which fills the
         // table but skips the binding.
         lueWarehouse.Properties.DataSource = ds.Tables["invTypeOther"];

         // Changing Checked raises cbxSamePriceQty_CheckedChanged, which sets lueMoveType.ReadOnly
         // to the new value. Because this runs after the in_out rule, a true default leaves the
         // editor read-only, while a false default raises no event and the in_out result stands.
         cbxSamePriceQty.Checked = DefaultSettings.IsSamePriceChecked;

         // ангилал
         lueCategory._moduleName = LocalStrings.cn(-1795612687);
         // _sSQL is the list query, _sViewValue the shown column, and _choosed_id the selected id,
         // where -1 means none. btSave_Click rejects a save while lueSection._choosed_id is -1.
         lueCategory._sSQL = "SELECT id, name FROM invProductCategories WITH (NOLOCK) WHERE is_deleted = 0";
         lueCategory._sViewValue = "name";
         lueCategory._topmost += new PluginInterface._btnEdit.topmost(RemoveTopMost);

         lueSection._moduleName = LocalStrings.cn(-1795613089);
         lueSection._sSQL = "SELECT id, name FROM invProductTypes WITH (NOLOCK) WHERE is_service = 0 AND is_deleted = 0";
         lueSection._sViewValue = "name";
         lueSection._topmost += new PluginInterface._btnEdit.topmost(RemoveTopMost);

         // Add mode: title for a new line, unit cost reset to 0, and the series number, its editor
         // and tbDateEnd made visible. These stay hidden in edit mode.
         if (i_ID == -1)
         {
            this.Text = "Гүйлгээний бараа нэмэх";

            // Setting 0 raises tbUnitCost_EditValueChanged, so tbTotalCost becomes qty × 0.
            tbUnitCost.Value = 0;
            lbSeriesNumber.Visible = true;
            tbSeriesNumber.Visible = true;
            tbDateEnd.Visible = true;
         }
         else
         {
            this.Text = "Гүйлгээний бараа засах";
            CancelButton = btCancel;

            // Loads the line into the scratch "invMoveTypes" table. If no row has this id, Rows[0]
            // throws.
            DBRes.Fill(ds, "SELECT * FROM invMoveItems_view WHERE id = " + i_ID.ToString(), "invMoveTypes");
            row = ds.Tables["invMoveTypes"].Rows[0];

            // The line's serial_name is shown as the barcode text. It becomes read-only further
            // down.
            tbBarcode.EditValue = row["serial_name"].ToString();

            // Код
            lstProductCode.BrowseModuleName = "Sto1001";
            // The code lookup is limited to this line's product_id. The stock column name is built
            // from the active warehouse id: with active_warehouse_id 5 the query selects
            // qty_on_hand_5 AS qty_on_hand.
            lstProductCode.DB_Query = @"
SELECT TOP 31 id, code, [name], inv_unit_name, price, price_with_vat, invp.barcode + ' >> ' + invp.name AS barcode, qty_on_hand_" + DefaultSettings.active_warehouse_id.ToString() + @" AS qty_on_hand, 
                     price_main_unit_by_last_move1, price_main_unit_by_last_move2, price_main_unit_by_last_move3, invp.price_cost, invp.price_cost_with_vat, invp.price_unique_name, invp.price_unique, has_serial_number, has_date_tracking
  FROM invProducts AS invp WITH (NOLOCK) WHERE invp.id = " + row["product_id"].ToString();
            // Fills lstProductCode.ds. The name lookup below receives a copy of its first table,
            // so both list the same rows without sharing one DataTable object.
            lstProductCode.LoadDropDownList();

            // One entry per column: the field name comes first and the caption, if any, last. The
            // entries after the blank line have no caption.
            lstProductCode.DropDown_Columns = @"id,0,1,0,0,0,1,0,0,
                                 code,5,1,1,70,0,1,1,1,Код
                                 name,10,1,1,130,0,1,1,1,Нэр
                                 inv_unit_name,15,1,1,70,0,1,1,1,Хэмжих нэгж
                                 price,20,1,1,70,0,0,1,2,Үнэ /NOT/
                                 price_with_vat,25,1,1,70,0,0,1,2,Үнэ /VAT/
                                 barcode,30,1,1,250,0,0,1,2,Баркод
                                 qty_on_hand,35,1,1,70,0,0,1,2,Үлдэгдэл

                                 price_main_unit_by_last_move1,0,0,0,0,0,1,0,0,
                                 price_main_unit_by_last_move2,0,0,0,0,0,1,0,0,
                                 price_main_unit_by_last_move3,0,0,0,0,0,1,0,0,
		                           price_cost,0,0,0,0,0,1,0,0,
                                 price_cost_with_vat,0,0,0,0,0,1,0,0,
                                 price_unique_name,0,0,0,0,0,1,0,0,
		                           price_unique,0,0,0,0,0,1,0,0,
		                           has_serial_number,0,0,0,0,0,1,0,0,
		                           has_date_tracking,0,0,0,0,0,1,0,0";

           lstProductName.BrowseModuleName = "Sto1001";
           // Must follow LoadDropDownList, since it copies the table that call just filled.
           lstProductName.SetDatasourceFromOutside(lstProductCode.ds.Tables[0].Copy());
           lstProductName.DropDown_Columns = @"id,0,1,0,0,0,1,0,0,
                                 name,10,1,1,270,0,1,1,1,Нэр
                                 code,20,1,1,70,0,1,1,1,Код
                                 has_serial_number,30,1,1,100,0,1,1,1,Серитэй эсэх
                                 has_date_tracking,40,1,1,100,0,1,1,1,Дуусах огнооны
                                 qty_on_hand,50,1,1,80,0,0,1,2,Үлдэгдэл
                                 barcode,60,1,1,250,0,0,1,1,Баркод

                                 price,0,0,0,0,0,0,0,0,
                                 price_with_vat,0,0,0,0,0,1,0,0,
                                 inv_unit_name,0,0,0,0,0,1,0,0,
                                 price_main_unit_by_last_move1,0,0,0,0,0,0,0,0,
                                 price_main_unit_by_last_move2,0,0,0,0,0,1,0,0,
                                 price_main_unit_by_last_move3,0,0,0,0,0,1,0,0,
                                 price_cost,0,0,0,0,0,1,0,0,
                                 price_cost_with_vat,0,0,0,0,0,1,0,0,
                                 price_unique_name,0,0,0,0,0,1,0,0,
                                 price_unique,0,0,0,0,0,1,0,0";                                 

            // Setting qty raises tbQty_EditValueChanged with the unit cost still unset. The total
            // is computed again when tbUnitCost is set below, so it ends as qty × unit cost: 4 ×
            // 2.5 = 10.
            tbQty.EditValue = row["qty"];
            string _iDate;
            object _unitPrice = row[LocalStrings.cn(-1795567554)];
            tbNote.Text = row["note"].ToString();
            tbPrevPrice.EditValue = row["price_previous"];
            
            // The row's min_cost column feeds the category editor, and only when NULL.Contains
            // does not match it.
            if (NULL.Contains(row["min_cost"]) == false)
            {
               lueCategory._choosed_id = Convert.ToInt32(row["min_cost"]);
            }

            // category_id is converted without a NULL.Contains check, so a line without it throws
            // here.
            lueSection._choosed_id = Convert.ToInt32(row["category_id"]);

            tbUnitCost.EditValue = _unitPrice;
            lstProductName.ChosenValue = row["id"];
            tbPrice.EditValue = row["price"];
            // The baseline must be taken after tbPrice is set, so that an unchanged price is not
            // written back by SaveProductPrice.
            originalPrice = tbPrice.Value;
            // Rebuilds tableFromExcel for the product and warehouse. The loop below then looks for
            // the line's own serial in it.
            fillSeries();

            decimal _price = 0;

            // Only the stored price is rounded, to 2 places: 12.346 becomes 12.35 and matches only
            // a series row whose _price is exactly 12.35.
            if (NULL.Contains(row["_price"]) == false)
               _price = Math.Round(Convert.ToDecimal(row["_price"]), 2);

            foreach (DataRow iRow in tableFromExcel.Rows)
            {
               decimal _iPrice = 0;

               if (NULL.Contains(iRow["_price"]) == false)
                  _iPrice = Convert.ToDecimal(iRow["_price"]);

               // _iDate comes from the line row, not from iRow, so it is the same on every pass.
               // It is the default "{0}" text of the date and is compared as text with the series
               // column.
               _iDate = string.Empty;

               if (NULL.Contains(row["date_end"]) == false)
                  _iDate = string.Format("{0}", row["date_end"]);

               // A series row is selected only when serial text, series text and price all match.
               // The first match wins.
               if (iRow["serial_number"].ToString() == row["serial_number"].ToString() &&
                   iRow["series"].ToString() == _iDate &&
                   _iPrice == _price)
               {
                  lueSerial.EditValue = iRow["id"];
                  break;
               }
            }

            // If no row matched but the line has a serial, the text is shown as typed text. The
            // editor's Standard text style allows text that is not in the list.
            if (NULL.Contains(lueSerial.EditValue) && row["serial_number"].ToString().Length > 0)
            {
               lueSerial.Text = row["serial_number"].ToString();
            }

            // огноо
            if (NULL.Contains(row["date_end"]) == false)
               deDateEnd.EditValue = row["date_end"];

            // lueWarehouse receives the product's barcode column converted to int, whenever
            // NULL.Contains does not match that value.
            if (NULL.Contains(lstProductName.GetColumnValue("barcode")) == false)
               lueWarehouse.EditValue = Convert.ToInt32(lstProductName.GetColumnValue("barcode"));

            if (NULL.Contains(lstProductName.GetColumnValue("price_cost")) == false)
            {
               tbPriceUnit.EditValue = lstProductName.GetColumnValue("price_cost");
            }

            // In edit mode the product cannot change: both lookups and the barcode become
            // read-only, and btnReset is disabled, which also stops btnReset_Click.
            lstProductCode.IsReadOnly = true;
            lstProductName.IsReadOnly = true;
            tbBarcode.Properties.ReadOnly = true;
            this.btnReset.Enabled = false;
         }

         if (isImport == true)
         {
            this.lbTotalPCost.Text = "Үлдэгдэл";
         }

         // A non-editable document still opens, but Save is disabled. btSave_Click checks
         // isEditable again for the Enter-key path.
         btSave.Enabled = isEditable;

         // From here on, serial changes copy their end date into deDateEnd.
         isLoading = false;
      }

      private void ManageLine_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
      {
         // resultList exists only when Load received enough parameters. The caller then learns
         // through element 0 whether the database was changed.
         if ((resultList != null) && (resultList.Length > 0))
         {
            resultList[0] = IsDBChanged;
         }
      }

      /// <summary>
      /// Runs only in add mode. When focus leaves the code, name or barcode input for another
      /// top-level control, other than Cancel or the button panel, the serial list is reloaded for
      /// the chosen product. For example, tabbing from lstProductCode to tbQty calls fillSeries,
      /// while moving between code and name does not.
      /// </summary>
      private void Container_Enter(object sender, EventArgs e)
      {
         if (i_ID > -1)
            return;

         string _currentControlName = ((Control)sender).Name;

         if (_realSelectedControl == "lstProductCode" || _realSelectedControl == "lstProductName" || _realSelectedControl == "tbBarcode")
         {
            if (_currentControlName != "lstProductCode" && _currentControlName != "lstProductName" && _currentControlName != "btCancel" && _currentControlName != "pnButtons" && _currentControlName != "tbBarcode")
            {
               fillSeries();
            }
         }

         _realSelectedControl = _currentControlName;
      }

      private void btSave_Click(object sender, EventArgs e)
      {
         // Lines of a saved document may only be saved by their creator, unless
         // is_can_repair_others is set. Unsaved documents skip this check.
         if (full_id != string.Empty && is_can_repair_others == false && CreatedUserID != PluginInterface.FormPlugin.UserID)
         {
            SetOrShowErrMsg(LocalStrings.cn(-1795576699));
            return;
         }

         if (isEditable == false)
         {
            return;
         }

         // All failed checks are collected and shown together in one message, and nothing is
         // written unless the list is empty.
         string _errors = string.Empty;

         if (NULL.Contains(lstProductName.ChosenValue))
         {
            _errors += "Барааны сонгогдоогүй байна.\n";
         }

         // Only an exact 0 is rejected. Negative quantities pass this check.
         if (tbQty.Value == 0)
         {
            _errors += "Барааны тоог оруулна уу!\n";
         }

         if (lueSection._choosed_id == -1)
         {
            _errors += "Ангилал сонгогдоогүй.\n";
         }

         if (tbQty.Value > 10000000)
         {
            _errors += "Барааны тоо 10,000,000 аас их байж болохгүй.\n";
         }

         if (tbUnitCost.Value > 100000000)
         {
            _errors += "Нэгж үнэ 100,000,000 аас их байж болохгүй.\n";
         }

         if (tbPrice.Value > 100000000)
         {
            _errors += "Барааны нийт өртөг 100,000,000 аас их байж болохгүй.\n";
         }

         // A given end date must be in 2020 or later. A value that cannot be converted to a date
         // gets the same message.
         if (NULL.Contains(deDateEnd.EditValue) == false)
         {
            try
            {
               if (Convert.ToDateTime(deDateEnd.EditValue).Year < 2020)
               {
                  _errors += "Хүчинтэй хугацаа 2020 оос хойш байна.\n";
               }
            }
            catch
            {
               _errors += "Хүчинтэй хугацаа 2020 оос хойш байна.\n";
            }
         }
         else
         {
            // With no end date entered, the warehouse's has_serial flag is looked up in
            // _invInventories. A missing row or a NULL.Contains match counts as false.
            bool has_serial = false;
            DataRow[] foundRows = ds.Tables["_invInventories"].Select("id = " + to_warehouse_id.ToString());
            if (foundRows.Length > 0 && NULL.Contains(foundRows[0]["has_serial"]) == false)
            {
               has_serial = Convert.ToBoolean(foundRows[0]["has_serial"]);
            }

            // For a warehouse without serials and a move that is not an import, a product with
            // has_date_tracking = 1 must have an end date.
            if (has_serial == false && isImport == false)
            {
               DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = lstProductName.ChosenValue.ToString();

               DBRes.Fill(ds, @"SELECT * FROM invProducts_view WHERE id = @exact AND has_date_tracking = 1", "invProductsTB_2");
               if (ds.Tables["invProductsTB_2"].Rows.Count > 0)
               {
                  _errors += "Дуусах огноотой бараа шилжилтийн үед дуусах огноо заавал оруулна.\n";
               }
            }
         }

         decimal price = tbPrice.Value;
         // Large price jumps are checked in both directions: originalPrice 300 and price 90 gives
         // 300 / 90 ≈ 3.33 ≥ 3. A zero on the divisor side skips that branch, so no division by
         // zero occurs.
         if ((price > 0 && originalPrice > price && originalPrice / price >= 3) || (originalPrice > 0 && originalPrice < price && price / originalPrice >= 3))
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = lstProductName.ChosenValue;

            DBRes.Fill(ds, "SELECT id FROM invManufactures_view WITH (NOLOCK) WHERE id = @exact", "invMoveTypes");
            // The jump is reported only when the product is found in invManufactures_view with a
            // positive id.
            if (ds.Tables["invMoveTypes"].Rows.Count > 0 && NULL.Contains(ds.Tables["invMoveTypes"].Rows[0][0]) == false && Convert.ToInt32(ds.Tables["invMoveTypes"].Rows[0][0]) > 0)
            {
               if (originalPrice > price)
                  _errors += "Нэгж үнийн " + string.Format("{0:n}", originalPrice) + "/тушаалын дагуу үнэ/ өртөг " + string.Format("{0:n}", price) + "/сүүлд батласан хуудасны дагуу/ аас 3 дахин их байна.\n";
               if (originalPrice < price)
                  _errors += "Нэгж үнийн " + string.Format("{0:n}", originalPrice) + "/тушаалын дагуу үнэ/ өртөг " + string.Format("{0:n}", price) + "/сүүлд батласан хуудасны дагуу/ аас 3 дахин бага байна.\n";
            }
         }

         if (_errors != string.Empty)
         {
            SetOrShowErrMsg(_errors);
            return;
         }
         
         if (i_ID == -1)
         {
            SqlCommand insertCommand = new SqlCommand(string.Empty, Conn);
            // The insert, the @full_id command, SaveProductPrice and InsertNewProducts all share
            // this transaction, so a failure in any of them undoes the line as well.
            SqlTransaction sTransaction = StartTransactionWithConnCheck(Conn, true, true);
            insertCommand.Transaction = sTransaction;

            #region invMoveItems
            insertCommand.CommandText = LocalStrings.cn(-1795608749);
            // @name carries the barcode text and @exact the chosen product id as a string.
            insertCommand.Parameters.Add("@name", System.Data.SqlDbType.NVarChar, 200).Value = tbBarcode.Text.Trim();
            insertCommand.Parameters.Add("@exact", System.Data.SqlDbType.NVarChar, 200).Value = lstProductName.ChosenValue.ToString();
            insertCommand.Parameters.Add("@qty", System.Data.SqlDbType.Decimal).Value = tbQty.Value;
            insertCommand.Parameters.Add("@price_unit", System.Data.SqlDbType.Decimal).Value = tbUnitCost.Value;
            insertCommand.Parameters.Add("@price_cost", System.Data.SqlDbType.Decimal).Value = tbPrice.Value;

            insertCommand.Parameters.Add("@note", System.Data.SqlDbType.NVarChar, 200).Value = tbNote.Text.Trim();
            insertCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 200).Value = DBNull.Value;
            insertCommand.Parameters.Add("@date_done", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
            // Exactly one of @full_id and @date_done is non-null: the document id when it exists,
            // otherwise the system date.
            if (full_id != string.Empty)
            {
               insertCommand.Parameters["@full_id"].Value = full_id;
            }
            else
            {
               insertCommand.Parameters["@date_done"].Value = systemdate;
            }
            insertCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
            // The serial is saved as the editor's text, not its id, so a serial typed freely is
            // stored as typed.
            if (lueSerial.Text.Trim().Length > 0)
            {
               insertCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 100).Value = lueSerial.Text.Trim();
            }
            else
            {
               insertCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 100).Value = DBNull.Value;
            }

            // An end date is sent only when both the value and its displayed text are non-empty;
            // otherwise DBNull is sent.
            if (NULL.Contains(deDateEnd.EditValue) == false && deDateEnd.Text.Trim().Length > 0)
            {
               insertCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = deDateEnd.EditValue;
            }
            else
            {
               insertCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
            }

            insertCommand.Parameters.Add("@has_vat", System.Data.SqlDbType.Bit).Value = has_VAT;
            insertCommand.Parameters.Add("@vat_percent", System.Data.SqlDbType.Decimal).Value = PluginInterface.FormPlugin.DefaultSettings.vat_percent;
            #endregion

            // The new id becomes i_ID only after the commit, so a rolled-back line is saved as new
            // again.
            int newLineId;
            try
            {
               // The command returns the new line id as a scalar.
               newLineId = Convert.ToInt32(insertCommand.ExecuteScalar());
            }
            catch (SqlException insertIM)
            {
               // The rollback is wrapped because the connection may already be broken, and a
               // second exception here would hide the first.
               try
               {
                  sTransaction.Rollback();
               }
               catch { }
               
               // A non-negative error Number is treated as a server-side failure and reported. A
               // negative Number is treated as a lost connection, and a reconnect is attempted.
               if (insertIM.Number >= 0)
               {
                  PluginInterface.FormPlugin.SetOrShowErrMsg("invMoveItems insert хийхэд алдаа гарлаа." + insertIM.Message);
                  return;
               }

               PluginInterface.FormPlugin.SetProcessMsg("сервертэй холбогдож чадсангүй. дахин холбогдож байна ..." );

               try
               {
                  // The reopened connection is also handed to DBRes, so later Fill calls use it.
                  // The save is not retried, and the user has to press Save again.
                  Conn.Close();
                  Conn.Open();
                  PluginInterface.FormPlugin.DBRes.conn = Conn;
               }
               catch (SqlException Ex)
               {
                  PluginInterface.FormPlugin.SetOrShowErrMsg("дахин холбогдохдоо алдаа гарлаа." + Ex.Message);
               }

               if (Conn.State == ConnectionState.Open)
               {
                  PluginInterface.FormPlugin.SetOrShowErrMsg("Дахин холбогдож чадсан.");
               }
               else
               {
                  PluginInterface.FormPlugin.SetOrShowErrMsg("Дахин холбогдож чадсангүй.");
               }
               return;
            }

            // For a saved document a second command runs with @full_id inside the same
            // transaction. If it fails, the insert is rolled back too.
            if (full_id != string.Empty)
            {
               insertCommand.Parameters.Clear();
               insertCommand.CommandText = LocalStrings.cn(-1795609410);
               insertCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 200).Value = full_id;

               try
               {
                  insertCommand.ExecuteNonQuery();
               }
               catch (SqlException x)
               {
                  sTransaction.Rollback();
                  PluginInterface.FormPlugin.SetOrShowErrMsg("invMoveItems дээр Update хийхэд алдаа гарлаа." + x.Message);
                  return;
               }
            }

            insertCommand.Dispose();

            // Both helpers roll back and report on their own failure, so a false result only needs
            // to stop here.
            if (SaveProductPrice(sTransaction) == false)
            {
               return;
            }

            if (InsertNewProducts(sTransaction, lstProductName.ChosenValue.ToString()) == false)
            {
               return;
            }
            
            sTransaction.Commit();
            i_ID = newLineId;

            IsDBChanged = true;

            // The parent grid is reloaded, and the new row is focused by its id. Without a
            // parent_form, the id goes to _parent_form through _ActionBridge instead.
            if (parent_form != null)
            {
               parent_form.LoadTable();

               SetFocusNewRow_OnGrid(parent_form.gvGridLines, parent_form.LinesDataSet.Tables[parent_form.tMainTable], i_ID, "id");
               parent_form.IsDBChanged = true;
            }
            else if (_parent_form != null)
            {
               object[] _resultList = { i_ID };
               ((PluginInterface.FormPlugin)_parent_form)._ActionBridge(_resultList);
            }

            // Back to add mode for the next line, with quantity 1 ready.
            i_ID = -1;
            tbQty.Value = 1;

            // Focus returns to the input the product came from. For a lookup, its inner text
            // editor is selected so the next code or name can be typed over it.
            if (field.Name == tbBarcode.Name)
            {
               tbBarcode.Select();
               tbBarcode.SelectAll();
            }
            else
            {
               field.Select();
               ((PluginInterface.OrionGridLookUpEdit)field).TheTextEditor.Select();
               ((PluginInterface.OrionGridLookUpEdit)field).TheTextEditor.SelectAll();
            }

            // Cleared so that Enter is handled by the editors' own KeyDown chains and does not
            // press a form button.
            AcceptButton = null;
            return;
         }

         SqlCommand updateCommand = new SqlCommand(string.Empty, Conn);
         SqlTransaction trans = StartTransactionWithConnCheck(Conn, true, true);
         updateCommand.Transaction = trans;

         #region invMoveItems
         // The update text is built from a LocalStrings value with the line id appended.
         updateCommand.CommandText = LocalStrings.cn(-1795609623) + i_ID.ToString();
         updateCommand.Parameters.Add("@qty", System.Data.SqlDbType.Decimal).Value = tbQty.Value;
         updateCommand.Parameters.Add("@price_unit", System.Data.SqlDbType.Decimal).Value = tbUnitCost.Value;
         updateCommand.Parameters.Add("@price_cost", System.Data.SqlDbType.Decimal).Value = tbPrice.Value;
         updateCommand.Parameters.Add("@note", System.Data.SqlDbType.NVarChar, 200).Value = tbNote.Text.Trim();
         updateCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;
         if (lueSerial.Text.Trim().Length > 0)
         {
            updateCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 200).Value = lueSerial.Text.Trim();
         }
         else
         {
            updateCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 200).Value = DBNull.Value;
         }

         if (NULL.Contains(deDateEnd.EditValue) == false && deDateEnd.Text.Trim().Length > 0)
         {
            updateCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = deDateEnd.EditValue;
         }
         else
         {
            updateCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
         }

         updateCommand.Parameters.Add("@has_vat", System.Data.SqlDbType.Bit).Value = has_VAT;
         // Only the update command carries @has_import_file.
         updateCommand.Parameters.Add("@has_import_file", System.Data.SqlDbType.Bit).Value = isImport;
         updateCommand.Parameters.Add("@vat_percent", System.Data.SqlDbType.Decimal).Value = PluginInterface.FormPlugin.DefaultSettings.vat_percent;
         #endregion

         try
         {
            updateCommand.ExecuteNonQuery();
         }
         catch (SqlException updateIM)
         {
            trans.Rollback();
            PluginInterface.FormPlugin.SetOrShowErrMsg("invMoveItems дээр Update хийхэд алдаа гарлаа." + updateIM.Message);
            return;
         }

         if (full_id != string.Empty)
         {
            updateCommand.Parameters.Clear();
            updateCommand.CommandText = LocalStrings.cn(-1795609410);
            updateCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 200).Value = full_id;

            try
            {
               updateCommand.ExecuteNonQuery();
            }
            catch (Exception x)
            {
               trans.Rollback();
               PluginInterface.FormPlugin.SetOrShowErrMsg("invMoveItems дээр Update хийхэд алдаа гарлаа." + x.Message);
               return;
            }
         }

         updateCommand.Dispose();

         if (SaveProductPrice(trans) == false)
         {
            return;
         }

         if (InsertNewProducts(trans, lstProductName.ChosenValue.ToString()) == false)
         {
            return;
         }

         trans.Commit();

         IsDBChanged = true;

         // Setting DialogResult closes the modal dialog. In edit mode, unlike add mode, one save
         // ends the session.
         DialogResult = DialogResult.OK;
      }

      private void productFillPopup()
      {
         DBRes.AddParam(new SqlParameter("@to_warehouse_id", System.Data.SqlDbType.Int)).Value = to_warehouse_id;
         DBRes.Fill(ds, "SELECT pt.id AS id, pt.name FROM invMoveTypeProductTypes AS mtpt INNER JOIN invProductTypes AS pt WITH (NOLOCK) ON pt.id = mtpt.product_type_id WHERE mtpt.move_type_id = @to_warehouse_id", productsTable);
      }

      private void fillProductPrices()
      {
         // Drops any ds table named after the current form caption before the reload.
         if (ds.Tables.IndexOf(this.Text) >= 0)
         {
            ds.Tables.Remove(this.Text);
         }

         // With no product chosen, nothing is loaded and gridIM keeps its previous data source.
         // Once productsEmptyTable exists, every later save passes its rows to InsertNewProducts.
         if (NULL.Contains(lstProductName.ChosenValue) == false)
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = lstProductName.ChosenValue.ToString();
            DBRes.Fill(ds, "SELECT * FROM invProductUnitConversions_view WHERE product_id = @exact", productsEmptyTable);

            gridIM.DataSource = ds.Tables[productsEmptyTable];
         }
      }

      /// <summary>
      /// Writes the product's cost only when tbPrice differs from originalPrice, and always runs
      /// one last command on the product at the end. Any failure rolls back the whole transaction e
      /// and returns false. For example, with originalPrice 100 and tbPrice 100 only that last
      /// command runs.
      /// </summary>
      private bool SaveProductPrice(SqlTransaction e)
      {
         SqlCommand priceCommand = new SqlCommand(string.Empty, Conn);
         priceCommand.Transaction = e;

         if (originalPrice != tbPrice.Value)
         {
            priceCommand.Parameters.Clear();

            // With cbxSamePriceQty unchecked, the command text depends on whether the product
            // already has an invCurrentProduct row in this warehouse: the existing row's id is
            // passed when there is one. Checked, a third command text is used.
            if (cbxSamePriceQty.Checked == false)
            {
               DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = lstProductName.ChosenValue;
               DBRes.AddParam(new SqlParameter("@to_warehouse_id", System.Data.SqlDbType.Int)).Value = to_warehouse_id;
               // The lookup runs on Conn inside transaction e, because the connection already has
               // this transaction open and its commands have to be enlisted in it.
               DBRes.Fill(ds, "SELECT * FROM invCurrentProduct WITH (NOLOCK) WHERE inventory_id = @to_warehouse_id AND product_id = @exact", "invMoveTypes", CommandType.Text, false, Conn, e);
               if (ds.Tables["invMoveTypes"].Rows.Count > 0)
               {
                  priceCommand.CommandText = LocalStrings.cn(-1795606797);
                  priceCommand.Parameters.Add(LocalStrings.cn(-1795601823), System.Data.SqlDbType.Int).Value = ds.Tables["invMoveTypes"].Rows[0]["id"];
               }
               else
               {
                  priceCommand.CommandText = LocalStrings.cn(-1795607241);
               }
            }
            else
            {
               priceCommand.CommandText = LocalStrings.cn(-1795607543);
            }

            // These parameters are shared by all three cost command texts.
            priceCommand.Parameters.Add("@exact", System.Data.SqlDbType.NVarChar, 50).Value = lstProductName.ChosenValue;
            priceCommand.Parameters.Add("@to_warehouse_id", System.Data.SqlDbType.Int).Value = to_warehouse_id;
            priceCommand.Parameters.Add("@price_cost", System.Data.SqlDbType.Decimal).Value = tbPrice.Value;
            priceCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            // The id selected in lueWarehouse is sent as @price_type_id, or DBNull when
            // NULL.Contains matches it.
            if (NULL.Contains(lueWarehouse.EditValue) == false)
            {
               priceCommand.Parameters.Add("@price_type_id", System.Data.SqlDbType.Int).Value = lueWarehouse.EditValue;
            }
            else
            {
               priceCommand.Parameters.Add("@price_type_id", System.Data.SqlDbType.Int).Value = DBNull.Value;
            }

            if (NULL.Contains(tbPriceUnit.EditValue) == false)
            {
               priceCommand.Parameters.Add(LocalStrings.cn(-1795607937), System.Data.SqlDbType.Decimal).Value = tbPriceUnit.EditValue;
            }
            else
            {
               priceCommand.Parameters.Add(LocalStrings.cn(-1795607937), System.Data.SqlDbType.Decimal).Value = DBNull.Value;
            }

            // Describes the workstation: its computer name and the local_macAddress value. The
            // text ends with " - id: " and nothing after it.
            priceCommand.Parameters.Add("@machine_account_name", System.Data.SqlDbType.NVarChar, 500).Value = "Сервер нэр: " + SystemInformation.ComputerName + " - Мак хаяг: " + PluginInterface.FormPlugin.local_macAddress + " - id: ";

            try
            {
               priceCommand.ExecuteNonQuery();
            }
            catch (SqlException upPSD)
            {
               e.Rollback();
               // The message prefix depends on whether the SQL error text contains a particular
               // fragment. The rollback happens in both cases.
               if (upPSD.Message.Contains(LocalStrings.cn(-1795607954)))
               {
                  SetOrShowErrMsg(LocalStrings.cn(-1795608035) + upPSD.Message);
               }
               else
               {
                  SetOrShowErrMsg("Барааны өртөг update, insert хийхэд алдаа гарлаа." + upPSD.Message);
               }
               return false;
            }

            // After the cost write, a second command runs for the product in the same transaction.
            priceCommand.Parameters.Clear();
            priceCommand.CommandText = LocalStrings.cn(-1795608221);
            priceCommand.Parameters.Add("@exact", System.Data.SqlDbType.NVarChar, 200).Value = lstProductName.ChosenValue;

            try
            {
               priceCommand.ExecuteNonQuery();
            }
            catch (SqlException upPSD)
            {
               e.Rollback();
               if (upPSD.Message.Contains(LocalStrings.cn(-1795607954)))
               {
                  SetOrShowErrMsg(LocalStrings.cn(-1795608035) + upPSD.Message);
               }
               else
               {
                  SetOrShowErrMsg("Барааны өртөг update, insert хийхэд алдаа гарлаа." + upPSD.Message);
               }
               return false;
            }
         }

         // Runs whether or not the price changed, so each save ends with this command for the
         // product.
         priceCommand.Parameters.Clear();
         priceCommand.CommandText = LocalStrings.cn(-1795604735);
         priceCommand.Parameters.Add("@exact", System.Data.SqlDbType.NVarChar, 50).Value = lstProductName.ChosenValue;

         try
         {
            priceCommand.ExecuteNonQuery();
         }
         catch (SqlException x)
         {
            e.Rollback();
            SetOrShowErrMsg("invMoveItems дээр Update хийхэд алдаа гарлаа." + x.Message);
            return false;
         }
         return true;
      }

      private bool InsertNewProducts(SqlTransaction e, string exact)
      {
         // With no conversion table loaded (no product was chosen through the name lookup), there
         // is nothing to write and the result is success.
         if (ds.Tables.IndexOf(productsEmptyTable) < 0)
         {
            return true;
         }

         SqlCommand _insertCommand = new SqlCommand(string.Empty, Conn);
         _insertCommand.Transaction = e;

         _insertCommand.CommandText = LocalStrings.cn(-1795604487);

         // One command text is reused for every row, with parameters rebuilt per row. A blank
         // barcode is sent as DBNull. The first failure rolls back the whole save, including the
         // line.
         foreach (DataRow barcodeRow in ds.Tables[productsEmptyTable].Rows)
         {
            _insertCommand.Parameters.Clear();
            _insertCommand.Parameters.Add("@exact", System.Data.SqlDbType.NVarChar, 200).Value = exact;
            _insertCommand.Parameters.Add(LocalStrings.cn(-1795601823), System.Data.SqlDbType.Int).Value = barcodeRow["id"];

            if (barcodeRow["barcode"].ToString().Trim().Length > 0)
            {
               _insertCommand.Parameters.Add(LocalStrings.cn(-1795605159), System.Data.SqlDbType.NVarChar, 500).Value = barcodeRow["barcode"].ToString().Trim();
            }
            else
            {
               _insertCommand.Parameters.Add(LocalStrings.cn(-1795605159), System.Data.SqlDbType.NVarChar, 500).Value = DBNull.Value;
            }

            try
            {
               _insertCommand.ExecuteNonQuery();
            }
            catch (SqlException Ins_invProducts)
            {
               e.Rollback();
               SetOrShowErrMsg(LocalStrings.cn(-1795605174) + Ins_invProducts.Message);
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Returns true only when the query returns rows and either no row passes the filter or the
      /// first matching row has has__relation false. When no rows come back and exact is not empty,
      /// a message is shown but false is returned, so the caller goes on.
      /// </summary>
      private bool IsProductRejected(string exact)
      {
         bool error = false;

         DBRes.AddParam(new SqlParameter("@to_warehouse_id", System.Data.SqlDbType.Int)).Value = to_warehouse_id;
         if (exact != string.Empty)
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = exact;
         }
         else
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = DBNull.Value;
         }
         DBRes.Fill(ds, LocalStrings.cn(-1795605027), "invMoveTypes");

         if (ds.Tables["invMoveTypes"].Rows.Count > 0)
         {
            DataRow[] foundRows = ds.Tables["invMoveTypes"].Select(LocalStrings.cn(-1795605266));
            if (foundRows.Length == 0)
            {
               error = true;
               SetOrShowErrMsg(LocalStrings.cn(-1795565013) + exact + LocalStrings.cn(-1795605372));
            }
            else if (Convert.ToBoolean(foundRows[0]["has__relation"]) == false)
            {
               error = true;
               SetOrShowErrMsg(LocalStrings.cn(-1795565013) + exact + LocalStrings.cn(-1795605723));
            }
         }
         else if (exact != string.Empty)
         {
            SetOrShowErrMsg(LocalStrings.cn(-1795565013) + exact + LocalStrings.cn(-1795605926));
         }
         return error;
      }

      private void tbBarcode_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter runs the barcode search in btnReset_Click. Any other key is only remembered for
         // tbBarcode_KeyPress.
         if (e.KeyCode == Keys.Return)
         {
            _KeyPresed = Keys.Return;
            btnReset_Click(null, null);
            return;
         }

         _KeyPresed = e.KeyCode;
      }

      /// <summary>
      /// Looks up the typed barcode as a code in productsTable. A registered match is chosen
      /// directly. Otherwise the user can attach the barcode to an existing product or create a new
      /// one, and the search then runs again.
      /// </summary>
      private void btnReset_Click(object sender, EventArgs e)
      {
         if (tbBarcode.Text.Trim().Length == 0)
            return;

         if (this.btnReset.Enabled == false)
            return;

         // Barcode search works in add mode only.
         if (i_ID > -1)
            return;

         field = tbBarcode;

         // The filter value goes through EscapeEqualOperator before it is put into the Select
         // expression.
         DataRow[] withRowsArr = ds.Tables[productsTable].Select("code" + " = " + PluginInterface.FormPlugin.EscapeEqualOperator(tbBarcode.Text.Trim()) + LocalStrings.cn(-1795567283));
         if (withRowsArr.Length > 0)
         {
            // A match with has__relation false is reported, and the barcode is selected so it can
            // be retyped.
            if (Convert.ToBoolean(withRowsArr[0]["has__relation"]) == false)
            {
               tbBarcode.Select();
               tbBarcode.SelectAll();
               SetOrShowErrMsg(tbBarcode.Text.Trim() + " программд бүртгэлгүй!");
               return;
            }
            
            lstProductName.ChosenValue = withRowsArr[0]["id"];
            // A barcode hit starts the quantity at 1 and moves focus to the serial.
            tbQty.Value = 1;

            lueSerial.Select();
            lueSerial.SelectAll();
            return;
         }

         // Clearing the product can run fillProductToSelect, whose empty branch blanks tbBarcode,
         // so the typed text is saved first and put back afterwards.
         string _barcode = tbBarcode.EditValue.ToString().Trim();
         lstProductName.ChosenValue = DBNull.Value;
         tbBarcode.EditValue = _barcode;

         PluginForms.FD1 _fAnswer = new PluginForms.FD1();
         if (_fAnswer.ShowDialog() != DialogResult.OK)
         {
            _fAnswer.Dispose();
            return;
         }

         // answer_is picks the follow-up: 1 attaches the barcode to an existing product, 2 creates
         // a product.
         int _answer = _fAnswer.answer_is;
         _fAnswer.Dispose();

         if (_answer == 1)
         {
            string moveTypeTable = LocalStrings.cn(-1795605852);
            DBRes.Fill(ds, "GetMoveType", moveTypeTable);
            // Attaching is refused when the first "GetMoveType" row has a non-zero in_out and
            // is_only_import_price_from_0 is set.
            if (ds.Tables[moveTypeTable].Rows.Count > 0 && NULL.Contains(ds.Tables[moveTypeTable].Rows[0]["in_out"]) == false && Convert.ToInt32(ds.Tables[moveTypeTable].Rows[0]["in_out"]) != 0 && DefaultSettings.is_only_import_price_from_0)
            {
               SetOrShowErrMsg(LocalStrings.cn(-1795606185));
               return;
            }

            PluginForms.FAddBarcode _fAddBarcode = new PluginForms.FAddBarcode();
            _fAddBarcode.Conn = Conn;
            _fAddBarcode.tbBarcode.EditValue = _barcode;
            // Both lookups in the barcode dialog share one copy of the code list.
            DataTable productList = lstProductCode.ds.Tables[0].Copy();
            _fAddBarcode.lueProductCode.Properties.DataSource = productList;
            _fAddBarcode.lueProductName.Properties.DataSource = productList;

            // After a successful attach, the product lists and the serial list are reloaded, and
            // btnReset_Click is called again with the same barcode, which should now be found. The
            // dialog is disposed before that call.
            if (_fAddBarcode.ShowDialog() == DialogResult.OK)
            {
               productFillPopup();
               lstProductCode.LoadDropDownList();
               lstProductName.SetDatasourceFromOutside(lstProductCode.ds.Tables[0].Copy());
               fillSeries();
               _fAddBarcode.Dispose();
               btnReset_Click(null, null);
            }
            else
            {
               _fAddBarcode.Dispose();
            }
         }

         if (_answer == 2)
         {
            // The new product gets the barcode read-only, with series, end date and the
            // tbPriceAvdag field hidden, and the cursor starts in tbName.
            PluginForms.FCreateProduct _fCreateProduct = new PluginForms.FCreateProduct();
            _fCreateProduct.Conn = Conn;
            _fCreateProduct.isEditable = isEditable;

            _fCreateProduct.warehouse_id = to_warehouse_id;
            _fCreateProduct.tbBarCode.EditValue = _barcode;
            _fCreateProduct.tbBarCode.Properties.ReadOnly = true;

            _fCreateProduct.lbSeriesNumber.Visible = false;
            _fCreateProduct.tbSeriesNumber.Visible = false;

            _fCreateProduct.lbDateEnd.Visible = false;
            _fCreateProduct.deDateEnd.Visible = false;

            _fCreateProduct.lbPriceAvdag.Visible = false;
            _fCreateProduct.tbPriceAvdag.Visible = false;

            _fCreateProduct.tbName.Select();
            _fCreateProduct.tbName.SelectAll();

            // On success the lists are reloaded and the search is retried, just as in the attach
            // path.
            if (_fCreateProduct.ShowDialog() == DialogResult.OK)
            {
               productFillPopup();
               lstProductCode.LoadDropDownList();
               lstProductName.SetDatasourceFromOutside(lstProductCode.ds.Tables[0].Copy());
               fillSeries();
               _fCreateProduct.Dispose();
               btnReset_Click(null, null);
               return;
            }
            _fCreateProduct.Dispose();
         }
      }

      /// <summary>
      /// Copies the chosen product's values into the editors, then loads its serials through
      /// LoadProductItem. With no product, every dependent field and tableFromExcel are cleared.
      /// </summary>
      private void fillProductToSelect()
      {
         if (NULL.Contains(lstProductName.ChosenValue) == false)
         {
            DataRow[] foundRow = lstProductName.ds.Tables[0].Select(LocalStrings.cn(-1795565308) + PluginInterface.FormPlugin.EscapeEqualOperator(lstProductName.ChosenValue.ToString()) + LocalStrings.cn(-1795567283));
            // An unknown product is reported only when its value is a non-empty string. In either
            // case the editors keep their current values.
            if (foundRow.Length == 0)
            {
               if (NULL.Contains(lstProductName.ChosenValue) == false && lstProductName.ChosenValue.ToString() != string.Empty)
               {
                  SetOrShowErrMsg(LocalStrings.cn(-1795606040) + lstProductName.ChosenValue.ToString() + LocalStrings.cn(-1795606105));
               }
               return;
            }

            if (NULL.Contains(foundRow[0]["category_id"]) == false)
            {
               lueSection._choosed_id = Convert.ToInt32(foundRow[0]["category_id"]);
            }

            // The price column is named by a LocalStrings value. The baseline is taken right after
            // it is set, so only a later edit counts as a price change.
            tbPrice.EditValue = foundRow[0][LocalStrings.cn(-1795567613)];
            originalPrice = tbPrice.Value;

            if (NULL.Contains(foundRow[0]["min_cost"]) == false)
            {
               lueCategory._choosed_id = Convert.ToInt32(foundRow[0]["min_cost"]);
            }

            // The product's barcode column, converted to int, selects the lueWarehouse entry.
            if (NULL.Contains(foundRow[0]["barcode"]) == false)
            {
               lueWarehouse.EditValue = Convert.ToInt32(foundRow[0]["barcode"]);
            }

            tbPrevPrice.EditValue = foundRow[0]["price_previous"];

            if (NULL.Contains(foundRow[0]["price_cost"]) == false)
            {
               tbPriceUnit.EditValue = foundRow[0]["price_cost"];
            }
            else
            {
               tbPriceUnit.EditValue = 0;
            }

            // When the product came from a lookup, tbBarcode is filled from productsTable. When it
            // came from a barcode search, the typed text is kept.
            if (field != tbBarcode)
            {
               DataRow[] barcodeRows = ds.Tables[productsTable].Select("id = " + foundRow[0]["id"].ToString());
               if (barcodeRows.Length > 0)
               {
                  tbBarcode.Text = barcodeRows[0]["serial_name"].ToString();
               }
               else
               {
                  tbBarcode.Text = string.Empty;
               }
            }

            // Unit cost prefers price_cost_with_vat and falls back to the same column as tbPrice.
            // Either assignment raises tbUnitCost_EditValueChanged and recomputes the total.
            if (NULL.Contains(foundRow[0]["price_cost_with_vat"]) == false)
            {
               tbUnitCost.EditValue = foundRow[0]["price_cost_with_vat"];
            }
            else
            {
               tbUnitCost.EditValue = foundRow[0][LocalStrings.cn(-1795567613)];
            }

            LoadProductItem();
            return;
         }

         // Empty branch: every product-dependent editor is reset, and all serials are dropped.
         tbSeriesNumber.EditValue = null;
         lueSection._choosed_id = -1;
         tbPrice.Value = 0;
         lueCategory._choosed_id = -1;
         lueWarehouse.EditValue = null;
         tbPrevPrice.Value = 0;
         tbBarcode.Text = string.Empty;
         lueSerial.Text = string.Empty;
         deDateEnd.EditValue = null;
         tbPriceUnit.EditValue = 0;
         tbUnitCost.Value = 0;
         if (tableFromExcel != null)
         {
            tableFromExcel.Rows.Clear();
         }
      }

      private void LoadProductItem()
      {
         ItemLoadContext itemContext = new ItemLoadContext();
         itemContext.Owner = this;
         itemContext.BarcodeValue = LocalStrings.cn(-1795606357);
         // fillSeries runs as the ShowLoading work, and ItemLoadContext.ApplyItem runs after it.
         ShowLoading(new PluginInterface.FLoadingForm.TheProcess(itemContext.LoadItem), new PluginInterface.FLoadingForm.TheActionIfSucceed(itemContext.ApplyItem), LocalStrings.cn(-1795635371));
      }

      private void tbQty_EditValueChanged(object sender, EventArgs e)
      {
         // The flag is lowered while tbTotalCost is written, so tbTotalCost_EditValueChanged does
         // not recompute the unit cost. For example, qty 3 and unit cost 2.5 give a total of 7.5.
         is_cal_by_price = false;
         tbTotalCost.Value = tbQty.Value * tbUnitCost.Value;
         is_cal_by_price = true;
      }

      private void tbUnitCost_EditValueChanged(object sender, EventArgs e)
      {
         // Returns at once when tbTotalCost_EditValueChanged is the one writing the unit cost.
         if (is_cal_by_price == false)
            return;

         is_cal_by_price = false;
         tbTotalCost.Value = tbQty.Value * tbUnitCost.Value;
         is_cal_by_price = true;
      }

      private void tbTotalCost_EditValueChanged(object sender, EventArgs e)
      {
         if (is_cal_by_price == false)
            return;

         is_cal_by_price = false;

         // The unit cost is derived from the total: total 10 and qty 4 give 2.5. With qty 0 the
         // unit cost is set to 1, which avoids dividing by zero.
         tbUnitCost.EditValue = (tbQty.Value == 0 ? 1 : tbTotalCost.Value / tbQty.Value);

         is_cal_by_price = true;
      }

      private void tbQty_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter moves focus down the entry chain: end date, quantity, unit cost, total cost, and
         // then save.
         if (e.KeyCode == Keys.Return)
         {
            tbUnitCost.Select();
            tbUnitCost.SelectAll();
         }
      }

      private void tbUnitCost_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            tbTotalCost.Select();
            tbTotalCost.SelectAll();
         }
      }

      private void tbTotalCost_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            // Enter on the total saves directly, through the same validation as the Save button.
            btSave_Click(null, null);
         }
      }

      private void deDateEnd_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            tbQty.Select();
            tbQty.SelectAll();
         }
      }

      private void tbBarcode_KeyPress(object sender, KeyPressEventArgs e)
      {
         // For the top-row digit keys, the typed character is replaced by its digit, whatever the
         // active keyboard layout produces for that key. Numpad keys are outside the D0–D9 range
         // and pass through unchanged.
         if (_KeyPresed >= Keys.D0 && _KeyPresed <= Keys.D9)
         {
            switch (_KeyPresed)
            {
               case Keys.D0:
                  e.KeyChar = '0'; break;
               case Keys.D1:
                  e.KeyChar = '1'; break;
               case Keys.D2:
                  e.KeyChar = '2'; break;
               case Keys.D3:
                  e.KeyChar = '3'; break;
               case Keys.D4:
                  e.KeyChar = '4'; break;
               case Keys.D5:
                  e.KeyChar = '5'; break;
               case Keys.D6:
                  e.KeyChar = '6'; break;
               case Keys.D7:
                  e.KeyChar = '7'; break;
               case Keys.D8:
                  e.KeyChar = '8'; break;
               case Keys.D9:
                  e.KeyChar = '9'; break;
            }
         }
      }

      private void cbxSamePriceQty_CheckedChanged(object sender, EventArgs e)
      {
         // The checkbox decides directly whether the move type can be edited.
         lueMoveType.Properties.ReadOnly = cbxSamePriceQty.Checked;
      }

      private void fillWarehouses()
      {
         fillWarehouses(false);
      }

      /// <summary>
      /// Reloads invTypeOther with the serial numbers of to_warehouse_id. With _isfirst true the
      /// lookup is not rebound, because Shown binds it itself.
      /// </summary>
      private void fillWarehouses(bool _isfirst)
      {
         DBRes.Fill(ds, "SELECT ps.serial_number,ps.id FROM invProductSeries AS ps WITH (NOLOCK) WHERE warehouse_id = " + to_warehouse_id.ToString() + LocalStrings.cn(-1795635310), "invTypeOther");

         if (_isfirst == false)
         {
            lueWarehouse.Properties.DataSource = ds.Tables["invTypeOther"];
         }
      }

      private void lueWarehouse_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         // The designer's plain EditorButton has the default Ellipsis kind, so this is the browse
         // button. It opens module Sto1008 with the current value and the warehouse.
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
         {
            object[] itemArr = { lueWarehouse.EditValue, to_warehouse_id };
            object[] _resultList = ShowModule("Sto1008", itemArr).resultList;

            if (_resultList == null)
            {
               SetOrShowErrMsg("Цонх Нээхэд алдаа гарлаа.");
               return;
            }

            int _warehouseID = -1;

            if (NULL.Contains(lueWarehouse.EditValue) == false)
            {
               _warehouseID = Convert.ToInt32(lueWarehouse.EditValue);
            }

            // A true second result means the list changed, so it is reloaded. A first result above
            // -1 is selected; otherwise the previous value is restored, or -1 when there was none.
            if (_resultList.Length > 1 && NULL.Contains(_resultList[1]) == false && Convert.ToBoolean(_resultList[1]) == true)
            {
               fillWarehouses();
            }

            if (_resultList.Length > 0 && NULL.Contains(_resultList[0]) == false && Convert.ToInt32(_resultList[0]) > -1)
            {
               lueWarehouse.EditValue = Convert.ToInt32(_resultList[0]);
            }
            else
            {
               lueWarehouse.EditValue = _warehouseID;
            }
         }

         // The Delete button clears the choice to DBNull.
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
         {
            lueWarehouse.EditValue = DBNull.Value;
         }
      }

      private void deDateEnd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
         {
            deDateEnd.EditValue = null;
         }
      }

      /// <summary>
      /// Runs a stored procedure with the product (DBNull when none is chosen) and the warehouse,
      /// then replaces the rows of tableFromExcel with five columns from its result. lueSerial
      /// stays bound to tableFromExcel, so no rebinding is needed.
      /// </summary>
      private void fillSeries()
      {
         if (NULL.Contains(lstProductName.ChosenValue) == false)
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = lstProductName.ChosenValue;
         }
         else
         {
            DBRes.AddParam(new SqlParameter("@exact", System.Data.SqlDbType.NVarChar, 200)).Value = DBNull.Value;
         }
         DBRes.AddParam(new SqlParameter("@to_warehouse_id", System.Data.SqlDbType.Int)).Value = to_warehouse_id;

         string seriesSource = LocalStrings.cn(-1795635670);
         DBRes.Fill(ds, LocalStrings.cn(-1795635708), seriesSource, CommandType.StoredProcedure);

         tableFromExcel.Rows.Clear();
         foreach (DataRow sourceRow in ds.Tables[seriesSource].Rows)
         {
            DataRow newRow = tableFromExcel.NewRow();
            newRow["id"] = sourceRow["id"];
            newRow["serial_number"] = sourceRow["serial_number"];
            newRow["_price"] = sourceRow["_price"];
            newRow["date_end"] = sourceRow["date_end"];
            newRow["series"] = sourceRow["series"];
            tableFromExcel.Rows.Add(newRow);
         }
      }

      /// <summary>
      /// A typed serial that is not in the list is added as a row with no date and price 0, and
      /// then selected. Nothing is added without a chosen product or with empty text.
      /// </summary>
      private void lueSerial_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
      {
         NewItemContext newItem = new NewItemContext();
         newItem.Owner = this;
         string _valueForAdd = e.DisplayValue.ToString();

         if (NULL.Contains(lstProductName.ChosenValue) == false && _valueForAdd != string.Empty)
         {
            newItem.NewRowId = -1;
            // The new id is one more than the last row's id: a last id of 7 gives 8. An empty list
            // starts at 1.
            if (tableFromExcel.Rows.Count > 0)
            {
               newItem.NewRowId = Convert.ToInt32(tableFromExcel.Rows[tableFromExcel.Rows.Count - 1]["id"]) + 1;
            }
            else
            {
               newItem.NewRowId = 1;
            }

            DataRow newRow = tableFromExcel.NewRow();
            newRow["id"] = newItem.NewRowId;
            newRow["serial_number"] = _valueForAdd;
            newRow["date_end"] = DBNull.Value;
            newRow["series"] = string.Empty;
            newRow["_price"] = 0;
            tableFromExcel.Rows.Add(newRow);

            // Selection is deferred through BeginInvoke until the editor has finished handling
            // this event, so the new row exists when EditValue is set.
            BeginInvoke(new MethodInvoker(newItem.SelectNewRow));
         }
      }

      private void lueSerial_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            // When Enter is pressed with the popup open and the typed text matches at least one
            // serial, focus stays in the serial editor. Otherwise it moves on to the end date.
            if (lueSerial.IsPopupOpen && tableFromExcel.Select(LocalStrings.cn(-1795635500) + PluginInterface.FormPlugin.EscapeLikeValue(lueSerial.Text.Trim()) + LocalStrings.cn(-1795635469)).Length > 0)
            {
               lueSerial.SelectAll();
               return;
            }

            deDateEnd.Select();
            deDateEnd.SelectAll();
         }  
      }

      private void lueSerial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
         {
            lueSerial.EditValue = null;
         }
      }

      private void lueSerial_EditValueChanged(object sender, EventArgs e)
      {
         if (isLoading)
            return;

         // Picking a serial copies its end date into deDateEnd. This is skipped during loading so
         // that the line's stored date is kept.
         deDateEnd.EditValue = lueSerial.GetColumnValue("date_end");
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         // F4 opens the quantity calculator from any field. The key is still passed on to base
         // processing.
         if (keyData == Keys.F4)
         {
            btnQtyCalc_Click(null, null);
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }

      private void btnQtyCalc_Click(object sender, EventArgs e)
      {
         PluginForms.FQtyCalc _fQtyCalc = new PluginForms.FQtyCalc();
         if (_fQtyCalc.ShowDialog() == DialogResult.OK)
         {
            // On OK the calculator's net weight becomes the quantity, which also recomputes the
            // total.
            tbQty.Value = _fQtyCalc.tbWeightPure.Value;
         }
         _fQtyCalc.Dispose();
      }

      private void btnPriceByPriceUnit_Click(object sender, EventArgs e)
      {
         FPriceByCurr _fPriceByCurr = new FPriceByCurr();
         // The saved rate is used, and a rate of 0 becomes 1 so the division cannot fail. For
         // example, a unit cost of 3000 at a rate of 2500 starts the dialog at 1.2.
         _fPriceByCurr.tbRate.Value = parent_form.__rate;
         if (_fPriceByCurr.tbRate.Value == 0)
         {
            _fPriceByCurr.tbRate.Value = 1;
         }
         _fPriceByCurr.tbCurr.Value = tbUnitCost.Value / _fPriceByCurr.tbRate.Value;

         if (_fPriceByCurr.ShowDialog() == DialogResult.OK)
         {
            // The dialog's result becomes the unit cost, and the rate used is kept on parent_form
            // for the next call.
            tbUnitCost.Value = _fPriceByCurr.tbTotal.Value;
            parent_form.__rate = _fPriceByCurr.tbRate.Value;
         }
         _fPriceByCurr.Dispose();
      }

      private void btnPriceByCost_Click(object sender, EventArgs e)
      {
         FPriceByCurr _fPriceByCurr = new FPriceByCurr();
         _fPriceByCurr.tbRate.Value = parent_form.__rate;
         if (_fPriceByCurr.tbRate.Value == 0)
         {
            _fPriceByCurr.tbRate.Value = 1;
         }
         // The starting amount is taken from the unit cost here too, but the result goes to the
         // total cost.
         _fPriceByCurr.tbCurr.Value = tbUnitCost.Value / _fPriceByCurr.tbRate.Value;

         if (_fPriceByCurr.ShowDialog() == DialogResult.OK)
         {
            tbTotalCost.Value = _fPriceByCurr.tbTotal.Value;
            parent_form.__rate = _fPriceByCurr.tbRate.Value;
         }
         _fPriceByCurr.Dispose();
      }

      private void btSavePriceUnit_Click(object sender, EventArgs e)
      {
         // Only lines of a saved document can be updated this way. SavePriceUnit runs first, then
         // UpdateCostAfterSave.
         if (full_id != string.Empty)
         {
            ShowLoading(new PluginInterface.FLoadingForm.TheProcess(SavePriceUnit), new PluginInterface.FLoadingForm.TheActionIfSucceed(UpdateCostAfterSave), LocalStrings.cn(-1795635464));
         }
      }

      private void SavePriceUnit()
      {
         if (PluginInterface.FormPlugin.DefaultSettings.is_OF_DB)
         {
            // When is_OF_DB is set, the reset command runs before the transaction starts, so it
            // stays applied even if the later steps roll back.
            SqlCommand resetCommand = new SqlCommand(string.Empty, Conn);
            resetCommand.CommandText = LocalStrings.cn(-1795635547);
            resetCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 50).Value = full_id;

            try
            {
               resetCommand.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
               resetCommand.Parameters.Clear();
               resetCommand.Dispose();
               SetOrShowErrMsg(LocalStrings.cn(-1795635978) + x.Message);
               return;
            }
            resetCommand.Parameters.Clear();
            resetCommand.Dispose();
         }

         // The unit-cost update and the optional confirm command share this transaction.
         // IsDBChanged is set only after a successful commit.
         SqlTransaction trans = StartTransactionWithConnCheck(Conn, true, true);
         SetProcessMsg(LocalStrings.cn(-1795635464));

         SqlCommand updateCommand = new SqlCommand(string.Empty, Conn);
         updateCommand.Transaction = trans;
         updateCommand.CommandText = LocalStrings.cn(-1795636393);
         updateCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 50).Value = full_id;
         updateCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = i_ID;
         updateCommand.Parameters.Add("@vat_percent", System.Data.SqlDbType.Decimal).Value = PluginInterface.FormPlugin.DefaultSettings.vat_percent;
         updateCommand.Parameters.Add("@price_unit", System.Data.SqlDbType.Decimal).Value = tbUnitCost.Value;
         updateCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

         try
         {
            updateCommand.ExecuteNonQuery();
         }
         catch (SqlException x)
         {
            try
            {
               trans.Rollback();
            }
            catch { }
            updateCommand.Parameters.Clear();
            updateCommand.Dispose();
            SetOrShowErrMsg(LocalStrings.cn(-1795635978) + x.Message);
            return;
         }
         updateCommand.Parameters.Clear();
         updateCommand.Dispose();

         if (PluginInterface.FormPlugin.DefaultSettings.is_OF_DB)
         {
            SetProcessMsg(LocalStrings.cn(-1795618848));

            SqlCommand confirmCommand = new SqlCommand(string.Empty, Conn);
            confirmCommand.Transaction = trans;
            confirmCommand.CommandText = LocalStrings.cn(-1795572652);
            confirmCommand.Parameters.Add("@full_id", System.Data.SqlDbType.NVarChar, 50).Value = full_id;
            confirmCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

            try
            {
               confirmCommand.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
               try
               {
                  trans.Rollback();
               }
               catch { }
               confirmCommand.Parameters.Clear();
               confirmCommand.Dispose();
               SetOrShowErrMsg(LocalStrings.cn(-1795573344) + x.Message + LocalStrings.cn(-1795573697));
               return;
            }
            confirmCommand.Parameters.Clear();
            confirmCommand.Dispose();
         }

         try
         {
            trans.Commit();
         }
         catch (Exception x)
         {
            SetOrShowErrMsg(LocalStrings.cn(-1795635978) + x.Message);
            return;
         }

         IsDBChanged = true;
      }

      private void UpdateCostAfterSave()
      {
         // The cost is recalculated only when IsCalcCost is set, something was saved, and the
         // parent document is confirmed. Otherwise a message is shown instead.
         if (PluginInterface.FormPlugin.DefaultSettings.IsCalcCost == true && IsDBChanged == true && parent_form.is_confirmed == true)
         {
            PluginInterface.FormPlugin.UpdateProductCost(full_id, true);
            return;
         }

         PluginInterface.FormPlugin.SetOrShowErrMsg(LocalStrings.cn(-1795581103));
      }

      private void btSaveSerieDateEnd_Click(object sender, EventArgs e)
      {
         if (full_id == string.Empty)
            return;

         // Runs only for a saved document.
         ShowLoading(new PluginInterface.FLoadingForm.TheProcess(SaveSerieDateEnd), LocalStrings.cn(-1795637103));
      }

      private void SaveSerieDateEnd()
      {
         SqlCommand updateCommand = new SqlCommand(string.Empty, Conn);

         // Starts the transaction directly on Conn, without StartTransactionWithConnCheck.
         SqlTransaction trans = Conn.BeginTransaction();
         updateCommand.Transaction = trans;

         // Only the line's series, end date, save time and user are changed. Quantity and prices
         // stay as they are.
         updateCommand.CommandText = @"
UPDATE invMoveItems SET series = @series, date_end = @date_end, date_save = getdate(), user_id = @user_id WHERE id = @id";

         updateCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = i_ID;

         if (lueSerial.Text.Trim().Length > 0)
         {
            updateCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 100).Value = lueSerial.Text.Trim();
         }
         else
         {
            updateCommand.Parameters.Add("@series", System.Data.SqlDbType.NVarChar, 100).Value = DBNull.Value;
         }

         if (NULL.Contains(deDateEnd.EditValue) == false && deDateEnd.Text.Trim().Length > 0)
         {
            updateCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = deDateEnd.EditValue;
         }
         else
         {
            updateCommand.Parameters.Add("@date_end", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
         }

         updateCommand.Parameters.Add("@user_id", System.Data.SqlDbType.Int).Value = PluginInterface.FormPlugin.UserID;

         try
         {
            updateCommand.ExecuteNonQuery();
         }
         catch (SqlException updateIM)
         {
            try
            {
               trans.Rollback();
            }
            catch { }
            updateCommand.Parameters.Clear();
            updateCommand.Dispose();
            PluginInterface.FormPlugin.SetOrShowErrMsg("invMoveItems дээр Update хийхэд алдаа гарлаа.\n" + updateIM.Message);
            return;
         }

         updateCommand.Parameters.Clear();
         updateCommand.Dispose();
         trans.Commit();
         IsDBChanged = true;
      }

      private void lstProductCode_onValueChanged(object e)
      {
         // An echo of the name lookup's own change stops here.
         if (_valueChanger == false)
         {
            return;
         }

         _valueChanger = false;
         // If setting lstProductName.ChosenValue raises its onValueChanged, that handler sees
         // _valueChanger false and returns. A choice made in the code lookup therefore neither
         // runs fillProductPrices nor updates tbDateEnd.
         lstProductName.ChosenValue = e;
         _valueChanger = true;

         if (i_ID == -1)
         {
            fillProductToSelect();
         }
      }

      private void lstProductCode_KeyDown(KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            if (NULL.Contains(lstProductCode.ChosenValue) == false)
            {
               // A rejected product is cleared, and focus stays in the lookup.
               if (IsProductRejected(lstProductCode.ChosenValue.ToString()))
               {
                  lstProductCode.ChosenValue = DBNull.Value;
                  return;
               }
            }
            else
            {
               // Enter with no product chosen only reports an error.
               SetOrShowErrMsg(lstProductCode.DisplayText + " хоосон байж болохгүй.");
               return;
            }

            // On acceptance, quantity starts at 1 and the cursor goes to the serial.
            tbQty.Value = 1;
            lueSerial.Select();
            lueSerial.SelectAll();
         }
      }

      private void lstProductCode_TextEnter()
      {
         field = lstProductCode;
      }

      private void lstProductCode_CloseButtonClick()
      {
         lstProductCode.ChosenValue = null;
      }

      private void lstProductCode_onError(string e)
      {
         SetOrShowErrMsg("Барааны бүртгэл алдаатай: " + e);
      }

      private void lstProductName_onValueChanged(object e)
      {
         if (_valueChanger == false)
         {
            return;
         }

         _valueChanger = false;
         lstProductCode.ChosenValue = e;
         _valueChanger = true;

         // tbDateEnd shows a column of the chosen product whose name comes from LocalStrings.
         tbDateEnd.EditValue = lstProductName.GetColumnValue(LocalStrings.cn(-1795593244));

         if (i_ID == -1)
         {
            fillProductToSelect();
         }

         // Runs in both modes, so the conversion grid and productsEmptyTable follow the product
         // even when a line is edited.
         fillProductPrices();
      }

      private void lstProductName_KeyDown(KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            if (lstProductName.DisplayText.Trim().Length == 0)
               return;

            // Text was typed but no product matches: the dependent fields are reset, and the user
            // is offered a new product with the typed name, with "No" as the default button.
            if (NULL.Contains(lstProductName.ChosenValue))
            {
               lueSection._choosed_id = -1;
               tbPrice.Value = 0;
               lueCategory._choosed_id = -1;

               if (System.Windows.Forms.MessageBox.Show(lstProductName.DisplayText.Trim() + "\" Бараа бүртгэл /програм/ дээр одоогоор байхгүй байна.\nБарааны бүртгэл нэмэх үү?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
               {
                  PluginForms.FCreateProduct _fCreateProduct = new PluginForms.FCreateProduct();
                  _fCreateProduct.Conn = Conn;
                  _fCreateProduct.isEditable = isEditable;

                  _fCreateProduct.warehouse_id = to_warehouse_id;
                  _fCreateProduct.tbName.Text = lstProductName.DisplayText.Trim();
                  _fCreateProduct.tbName.Properties.ReadOnly = true;
                  _fCreateProduct.tbName.TabStop = false;

                  _fCreateProduct.lbSeriesNumber.Visible = false;
                  _fCreateProduct.tbSeriesNumber.Visible = false;

                  _fCreateProduct.lbDateEnd.Visible = false;
                  _fCreateProduct.deDateEnd.Visible = false;

                  _fCreateProduct.lbPriceAvdag.Visible = false;
                  _fCreateProduct.tbPriceAvdag.Visible = false;

                  _fCreateProduct.tbBarCode.Select();
                  _fCreateProduct.tbBarCode.SelectAll();

                  if (_fCreateProduct.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                  {
                     productFillPopup();

                     lstProductCode.LoadDropDownList();
                     lstProductName.SetDatasourceFromOutside(lstProductCode.ds.Tables[0].Copy());

                     fillSeries();

                     // The new product is found again by its name in the reloaded list and
                     // selected. If it cannot be found, the handler ends without setting quantity
                     // or focus.
                     DataRow[] foundRows = lstProductName.ds.Tables[0].Select("name" + " = " + PluginInterface.FormPlugin.EscapeEqualOperator(_fCreateProduct.tbName.Text.Trim()) + LocalStrings.cn(-1795567283));
                     if (foundRows.Length > 0)
                     {
                        lstProductName.DisplayText = foundRows[0]["name"].ToString();

                        if (NULL.Contains(lstProductName.ChosenValue) || lstProductName.ChosenValue.ToString() != foundRows[0]["id"].ToString())
                        {
                           lstProductName.ChosenValue = foundRows[0]["id"].ToString();
                        }
                     }
                     else
                     {
                        _fCreateProduct.Dispose();
                        return;
                     }
                  }
                  _fCreateProduct.Dispose();
               }
            }
            else if (IsProductRejected(lstProductName.ChosenValue.ToString()))
            {
               lstProductName.ChosenValue = DBNull.Value;
               return;
            }

            tbQty.Value = 1;
            lueSerial.Select();
            lueSerial.SelectAll();
         }
      }

      private void lstProductName_TextEnter()
      {
         field = lstProductName;
      }

      private void lstProductName_CloseButtonClick()
      {
         lstProductName.ChosenValue = null;
      }

      private void lstProductName_onError(string e)
      {
         SetOrShowErrMsg(LocalStrings.cn(-1795633600) + e);
      }

      private sealed partial class NewItemContext
      {
         /// <summary>
         /// The form whose serial editor gets the new row.
         /// </summary>
         public ManageLine Owner;
         /// <summary>
         /// Id of the row appended in lueSerial_ProcessNewValue, applied later through BeginInvoke.
         /// </summary>
         public int NewRowId;

         public void SelectNewRow()
         {
            // Runs after ProcessNewValue has returned, when the appended row can be selected.
            Owner.lueSerial.EditValue = NewRowId;
         }
      }

      private sealed partial class FormLoadContext
      {
         /// <summary>
         /// DocumentNumber and DocumentNote are set to empty in ManageLine_Shown.
         /// </summary>
         public ManageLine Owner;
         public string DocumentNumber;
         public string DocumentNote;
         public DataSet LoadedData;

         /// <summary>
         /// Loads the code table and the warehouse's series; Shown binds the series editor after.
         /// </summary>
         public void LoadData()
         {
            // productFillPopup has to run first, because the later btnReset_Click and
            // fillProductToSelect read productsTable.
            Owner.productFillPopup();
            Owner.fillWarehouses(true);
         }

         public void ApplyLoadedData()
         {
            // Merges LoadedData into the form's shared DataSet.
            Owner.ds.Merge(LoadedData);
         }
      }

      private sealed partial class ItemLoadContext
      {
         public ManageLine Owner;
         public string BarcodeValue;

         /// <summary>
         /// Loads the series of the chosen product.
         /// </summary>
         public void LoadItem()
         {
            Owner.fillSeries();
         }

         /// <summary>
         /// No serial of the new list is chosen yet.
         /// </summary>
         public void ApplyItem()
         {
            Owner.lueSerial.EditValue = null;
         }
      }
   }
}
