/*
 * Carries one confirmation row: a line number, a group_num string, a quantity and a unit price.
 * Each is a plain get/set property over its own backing field, with no validation or rounding.
 */
namespace Sto_Move
{
    public class ConfirmLine
    {
        /// <summary>
        /// Defaults to 0 until set; nothing here checks that line numbers are unique or ordered.
        /// </summary>
        private int _line_no;

        /// <summary>
        /// Null unless assigned.
        /// </summary>
        private string _group_num;

        /// <summary>
        /// Decimal keeps quantities and prices exact in base ten, unlike double; both default to 0.
        /// </summary>
        private decimal _qty;

        private decimal _price_unit;

        public ConfirmLine()
        {
        }

        public int line_no
        {
            get
            {
                return this._line_no;
            }
            set
            {
                this._line_no = value;
            }
        }

        public string group_num
        {
            get
            {
                return this._group_num;
            }
            set
            {
                this._group_num = value;
            }
        }

        public decimal qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                this._qty = value;
            }
        }

        public decimal price_unit
        {
            get
            {
                return this._price_unit;
            }
            set
            {
                this._price_unit = value;
            }
        }
    }
}
