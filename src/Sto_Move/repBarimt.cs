/*
 * The base report loads the lines of document full_id from the UPD_AccAccMov_MED stored procedure
 * through the shared DBRes. Each subclass supplies only a caption and a column list, and the
 * returned table keeps just those listed columns that the result actually has. The caller sets
 * full_id before calling CreateDocument.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraReports.UI;
using PluginInterface;

namespace Sto_Move
{
    /// <summary>
    /// A document voucher: the lines of the document full_id, with the columns of its layout.
    /// </summary>
    public abstract class repBarimt : XtraReport
    {
        public string full_id = string.Empty;

        protected abstract string Caption { get; }

        protected abstract string[] Columns { get; }

        public override DataTable CreateDocument()
        {
            DataSet ds = new DataSet();
            // The parameter is added to the shared DBRes right before Fill, so the procedure call
            // carries the current full_id.
            FormPlugin.DBRes.AddParam(new SqlParameter("@full_id", SqlDbType.NVarChar, 200)).Value = full_id;
            FormPlugin.DBRes.Fill(ds, "UPD_AccAccMov_MED", "lines", CommandType.StoredProcedure);
            DataTable lines = ds.Tables["lines"];
            // The display name joins the caption and the document id, for example "Баримт (бүтэн)
            // " followed by full_id.
            DisplayName = Caption + " " + full_id;
            // Columns come out in the subclass's order, not the result's. For example, if the
            // result of repBarimtByCost lacks goods_price, the table has line_no, item_code,
            // th_itemname and qty. Because distinct is false, every row is kept, duplicates
            // included.
            return new DataView(lines).ToTable("lines", false, Columns.Where(c => lines.Columns.Contains(c)).ToArray());
        }
    }

    public class repBarimtByCost : repBarimt
    {
        protected override string Caption => "Баримт (өртгөөр)";

        protected override string[] Columns => new[] { "line_no", "item_code", "th_itemname", "qty", "goods_price" };
    }

    public class repBarimtBySalePrice : repBarimt
    {
        protected override string Caption => "Баримт (зарах үнээр)";

        protected override string[] Columns => new[] { "line_no", "item_code", "th_itemname", "qty", "price", "amount" };
    }

    public class repBarimtBySalePrice_Wide : repBarimt
    {
        protected override string Caption => "Баримт (зарах үнээр, өргөн)";

        protected override string[] Columns => new[] { "line_no", "item_code", "th_itemname", "qty", "default_price", "price", "amount" };
    }

    public class repBarimtByFull : repBarimt
    {
        protected override string Caption => "Баримт (бүтэн)";

        protected override string[] Columns => new[] { "line_no", "item_code", "th_itemname", "qty", "price", "amount", "default_price", "goods_price", "in_balancestatus" };
    }
}
