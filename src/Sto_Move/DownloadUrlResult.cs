/*
 * Reports the outcome of a download-link request: a success flag, a message, the link and an
 * expiry figure. These are held as independent properties with no logic linking them.
 */
namespace Sto_Move
{
    public class DownloadUrlResult
    {
        /// <summary>
        /// False by default, so a result that is never filled in reads as not succeeded.
        /// </summary>
        private bool _is_succeeded;

        private string _msg;

        /// <summary>
        /// Null unless set; nothing here ties it to is_succeeded, so callers should check the flag
        /// before using it.
        /// </summary>
        private string _download_url;

        /// <summary>
        /// Defaults to 0; its unit is not stated in this code.
        /// </summary>
        private int _expires_in;

        public DownloadUrlResult()
        {
        }

        public bool is_succeeded
        {
            get
            {
                return this._is_succeeded;
            }
            set
            {
                this._is_succeeded = value;
            }
        }

        public string msg
        {
            get
            {
                return this._msg;
            }
            set
            {
                this._msg = value;
            }
        }

        public string download_url
        {
            get
            {
                return this._download_url;
            }
            set
            {
                this._download_url = value;
            }
        }

        public int expires_in
        {
            get
            {
                return this._expires_in;
            }
            set
            {
                this._expires_in = value;
            }
        }
    }
}
