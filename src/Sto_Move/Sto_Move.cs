/*
 * Three plain data holders with public read-write properties and no logic of their own. IIIOutput
 * is the outer object: it holds scalar fields plus two lists, one of IIIAiCall entries and one of
 * IIIResultLine entries. Each property reads or writes its private field directly, so no setter
 * checks, converts or recomputes anything. The public names are snake_case while the fields are
 * camelCase, so any code that reads these objects by member name sees the snake_case form. Nothing
 * here keeps one value consistent with another.
 */
using System.Collections.Generic;

namespace Sto_Move {
    /// <summary>
    /// Each instance is one record with its own step label, counts, token totals, cost, timing,
    /// success flag and error text, and IIIOutput keeps these records in its ai_calls list.
    /// </summary>
    public class IIIAiCall {
        /// <summary>
        /// Both strings start as string.Empty rather than null, so a new record can be read without
        /// a null check unless a caller later assigns null through a setter.
        /// </summary>
        private string _step = string.Empty, _error = string.Empty;
        /// <summary>
        /// These default to 0. At int range, duration_ms can hold up to 2,147,483,647 milliseconds,
        /// about 24.8 days.
        /// </summary>
        private int _itemCount, _candidateCount, _durationMs;
        /// <summary>
        /// Token counts are long, so a large total does not overflow where an int would stop at
        /// 2,147,483,647.
        /// </summary>
        private long _inputTokens, _outputTokens;
        private decimal _costUsd;
        /// <summary>
        /// Defaults to false, so a new record reads as failed until a caller sets it to true.
        /// </summary>
        private bool _isSucceeded;
        public string step {
            get {
                return _step;
            }
            set {
                _step = value;
            }
        }
        public int item_count {
            get {
                return _itemCount;
            }
            set {
                _itemCount = value;
            }
        }
        public int candidate_count {
            get {
                return _candidateCount;
            }
            set {
                _candidateCount = value;
            }
        }
        public long input_tokens {
            get {
                return _inputTokens;
            }
            set {
                _inputTokens = value;
            }
        }
        public long output_tokens {
            get {
                return _outputTokens;
            }
            set {
                _outputTokens = value;
            }
        }
        public decimal cost_usd {
            get {
                return _costUsd;
            }
            set {
                _costUsd = value;
            }
        }
        public int duration_ms {
            get {
                return _durationMs;
            }
            set {
                _durationMs = value;
            }
        }
        public bool is_succeeded {
            get {
                return _isSucceeded;
            }
            set {
                _isSucceeded = value;
            }
        }
        public string error {
            get {
                return _error;
            }
            set {
                _error = value;
            }
        }
    }
    /// <summary>
    /// Holds one result as a whole: scalar header fields, token and cost totals, and the two child
    /// lists.
    /// </summary>
    public class IIIOutput {
        private bool _isSucceeded;
        /// <summary>
        /// Every string starts as string.Empty, so serializing or concatenating an untouched object
        /// produces empty text, not null.
        /// </summary>
        private string _msg = string.Empty, _supplierName = string.Empty, _supplierRegno = string.Empty, _invoiceNo = string.Empty, _invoiceDate = string.Empty, _aiProfile = string.Empty, _aiModel = string.Empty, _imgName = string.Empty;
        /// <summary>
        /// invoice_id is nullable, so "not set" reads as null. warehouse_id is a plain int, so an
        /// unset value reads as 0, and 0 cannot be told apart from a real id of 0.
        /// </summary>
        private int? _invoiceId;
        private int _warehouseId;
        /// <summary>
        /// Money values are decimal, so sums in base 10 stay exact: 0.1m + 0.2m equals 0.3m, unlike
        /// double.
        /// </summary>
        private decimal _suppTotal, _total, _costUsd;
        /// <summary>
        /// These totals share names with the per-call fields in IIIAiCall. The class never sums
        /// ai_calls into them, so a caller must set them for them to match.
        /// </summary>
        private long _inputTokens, _outputTokens;
        /// <summary>
        /// Both lists are created with the object, so callers can Add to them at once without
        /// allocating first.
        /// </summary>
        private List<IIIAiCall> _aiCalls = new List<IIIAiCall>();
        private List<IIIResultLine> _lines = new List<IIIResultLine>();

        /// <summary>
        /// Like the flag in IIIAiCall, this starts false until set.
        /// </summary>
        public bool is_succeeded {
            get {
                return _isSucceeded;
            }
            set {
                _isSucceeded = value;
            }
        }
        public string msg {
            get {
                return _msg;
            }
            set {
                _msg = value;
            }
        }
        public int? invoice_id {
            get {
                return _invoiceId;
            }
            set {
                _invoiceId = value;
            }
        }
        public int warehouse_id {
            get {
                return _warehouseId;
            }
            set {
                _warehouseId = value;
            }
        }
        public string supplier_name {
            get {
                return _supplierName;
            }
            set {
                _supplierName = value;
            }
        }
        public string supplier_regno {
            get {
                return _supplierRegno;
            }
            set {
                _supplierRegno = value;
            }
        }
        public string invoice_no {
            get {
                return _invoiceNo;
            }
            set {
                _invoiceNo = value;
            }
        }
        /// <summary>
        /// The date is kept as text with no parsing, so its format is whatever the caller stored.
        /// </summary>
        public string invoice_date {
            get {
                return _invoiceDate;
            }
            set {
                _invoiceDate = value;
            }
        }
        public decimal supp_total {
            get {
                return _suppTotal;
            }
            set {
                _suppTotal = value;
            }
        }
        public decimal total {
            get {
                return _total;
            }
            set {
                _total = value;
            }
        }
        public string ai_profile {
            get {
                return _aiProfile;
            }
            set {
                _aiProfile = value;
            }
        }
        public string ai_model {
            get {
                return _aiModel;
            }
            set {
                _aiModel = value;
            }
        }
        public long input_tokens {
            get {
                return _inputTokens;
            }
            set {
                _inputTokens = value;
            }
        }
        public long output_tokens {
            get {
                return _outputTokens;
            }
            set {
                _outputTokens = value;
            }
        }
        public decimal cost_usd {
            get {
                return _costUsd;
            }
            set {
                _costUsd = value;
            }
        }
        /// <summary>
        /// The setter replaces the whole list reference and does not merge entries. Assigning null
        /// here makes later Add calls on ai_calls throw.
        /// </summary>
        public List<IIIAiCall> ai_calls {
            get {
                return _aiCalls;
            }
            set {
                _aiCalls = value;
            }
        }
        /// <summary>
        /// Follows the same rule as ai_calls: setting this property replaces the list, and a null
        /// assignment removes the empty default.
        /// </summary>
        public List<IIIResultLine> lines {
            get {
                return _lines;
            }
            set {
                _lines = value;
            }
        }
        public string img_name {
            get {
                return _imgName;
            }
            set {
                _imgName = value;
            }
        }
    }
    /// <summary>
    /// One line item. It pairs supp_-prefixed values with the unprefixed qty, price_unit and
    /// product_name, plus text fields for match and conversion details and a note.
    /// </summary>
    public class IIIResultLine {
        /// <summary>
        /// All are decimal and default to 0. The class does not derive qty from supp_qty and
        /// conv_factor, or supp_total from qty and price, so each value is only what was assigned.
        /// </summary>
        private decimal _suppQty, _suppPrice, _qty, _priceUnit, _suppTotal, _convFactor;
        private int _lineNo;
        /// <summary>
        /// All eleven strings start as string.Empty. supp_date_end and supp_series_number stay as
        /// raw text with no parsing or format check.
        /// </summary>
        private string _suppBarcode = string.Empty, _suppSeriesNumber = string.Empty, _suppDateEnd = string.Empty, _groupNum = string.Empty, _suppName = string.Empty, _suppUnit = string.Empty, _productName = string.Empty, _matchMethod = string.Empty, _matchConfidence = string.Empty, _convMethod = string.Empty, _note = string.Empty;

        public string supp_barcode {
            get {
                return _suppBarcode;
            }
            set {
                _suppBarcode = value;
            }
        }
        public decimal supp_qty {
            get {
                return _suppQty;
            }
            set {
                _suppQty = value;
            }
        }
        public decimal supp_price {
            get {
                return _suppPrice;
            }
            set {
                _suppPrice = value;
            }
        }
        public string supp_series_number {
            get {
                return _suppSeriesNumber;
            }
            set {
                _suppSeriesNumber = value;
            }
        }
        public string supp_date_end {
            get {
                return _suppDateEnd;
            }
            set {
                _suppDateEnd = value;
            }
        }
        public string group_num {
            get {
                return _groupNum;
            }
            set {
                _groupNum = value;
            }
        }
        public decimal qty {
            get {
                return _qty;
            }
            set {
                _qty = value;
            }
        }
        public decimal price_unit {
            get {
                return _priceUnit;
            }
            set {
                _priceUnit = value;
            }
        }
        /// <summary>
        /// line_no is a plain int defaulting to 0. Nothing here makes it unique or ordered within
        /// IIIOutput.lines.
        /// </summary>
        public int line_no {
            get {
                return _lineNo;
            }
            set {
                _lineNo = value;
            }
        }
        public string supp_name {
            get {
                return _suppName;
            }
            set {
                _suppName = value;
            }
        }
        public string supp_unit {
            get {
                return _suppUnit;
            }
            set {
                _suppUnit = value;
            }
        }
        public decimal supp_total {
            get {
                return _suppTotal;
            }
            set {
                _suppTotal = value;
            }
        }
        public string product_name {
            get {
                return _productName;
            }
            set {
                _productName = value;
            }
        }
        public string match_method {
            get {
                return _matchMethod;
            }
            set {
                _matchMethod = value;
            }
        }
        public string match_confidence {
            get {
                return _matchConfidence;
            }
            set {
                _matchConfidence = value;
            }
        }
        /// <summary>
        /// conv_factor defaults to 0, so any caller that multiplies or divides by it without
        /// setting it first gets 0 or a DivideByZeroException.
        /// </summary>
        public decimal conv_factor {
            get {
                return _convFactor;
            }
            set {
                _convFactor = value;
            }
        }
        public string conv_method {
            get {
                return _convMethod;
            }
            set {
                _convMethod = value;
            }
        }
        public string note {
            get {
                return _note;
            }
            set {
                _note = value;
            }
        }
    }
}
