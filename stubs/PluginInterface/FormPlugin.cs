// Stand-in for the host's PluginInterface.FormPlugin: the base form of every plug-in form and the host's helpers.
using System;
using DevExpress.XtraEditors;

namespace PluginInterface
{
    public class FormPlugin : XtraForm
    {
        /// <summary>Result of a host web-API or upload call.</summary>
        public class Common_Output
        {
            public bool is_succeeded { get; set; }
            public string msg { get; set; }
            public object data { get; set; }
        }

        /// <summary>The progress text the loading form shows.</summary>
        public static string ProcessMsg { get; private set; }

        public static void SetProcessMsg(string msg)
        {
            ProcessMsg = msg;
        }
    }
}
