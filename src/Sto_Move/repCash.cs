/*
 * Builds a one-row table for a single cash line from fields the caller sets before CreateDocument.
 * The subclasses differ only in the caption, which names the order kind and, for two of them, a 56
 * or 76 mm width.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace Sto_Move
{
    /// <summary>
    /// A cash order for one cash line: its amount, note and date, on the paper width of the layout.
    /// </summary>
    public abstract class repCash : XtraReport
    {
        /// <summary>
        /// line_id, account_id_cash, PrintAmount and date are copied into the row as they stand; a
        /// date never set stays DateTime.MinValue.
        /// </summary>
        public int line_id;
        public int account_id_cash;
        public decimal PrintAmount;
        public string Note = string.Empty;
        public DateTime date;

        protected abstract string Caption { get; }

        public override DataTable CreateDocument()
        {
            DisplayName = Caption;
            DataTable table = new DataTable("cash");
            table.Columns.Add("line_id", typeof(int));
            table.Columns.Add("account_id_cash", typeof(int));
            table.Columns.Add("date", typeof(DateTime));
            table.Columns.Add("amount", typeof(decimal));
            table.Columns.Add("note", typeof(string));
            // The values must follow the order in which the columns were added above; PrintAmount
            // goes into the amount column.
            table.Rows.Add(line_id, account_id_cash, date, PrintAmount, Note);
            return table;
        }
    }

    public class repCashOrlogo : repCash
    {
        protected override string Caption => "Кассын орлогын ордер";
    }

    public class repCashOrlogo56 : repCash
    {
        protected override string Caption => "Кассын орлогын ордер (56 мм)";
    }

    public class repCashOrlogo76 : repCash
    {
        protected override string Caption => "Кассын орлогын ордер (76 мм)";
    }

    public class repCashZarlaga : repCash
    {
        protected override string Caption => "Кассын зарлагын ордер";
    }

    public class repCashZarlaga56 : repCash
    {
        protected override string Caption => "Кассын зарлагын ордер (56 мм)";
    }

    public class repCashZarlaga76 : repCash
    {
        protected override string Caption => "Кассын зарлагын ордер (76 мм)";
    }
}
