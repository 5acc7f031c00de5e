/*
 * Data holder for a confirmation: an optional invoice id plus a list of ConfirmLine rows. Each
 * value is a plain get/set property over a private backing field.
 */
using System;
using System.Collections.Generic;

namespace Sto_Move
{
    public class ConfirmJson
    {
        /// <summary>
        /// Null by default, so an unset invoice id stays distinguishable from 0.
        /// </summary>
        private Nullable<int> _invoice_id;

        /// <summary>
        /// Starts as null, not an empty list, until a caller assigns one.
        /// </summary>
        private List<ConfirmLine> _lines;

        public ConfirmJson()
        {
        }

        public Nullable<int> invoice_id
        {
            get
            {
                return this._invoice_id;
            }
            set
            {
                this._invoice_id = value;
            }
        }

        public List<ConfirmLine> lines
        {
            get
            {
                return this._lines;
            }
            set
            {
                this._lines = value;
            }
        }
    }
}
