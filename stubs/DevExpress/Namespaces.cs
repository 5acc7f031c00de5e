// Stand-in: namespaces the plug-in imports; each needs a type to exist.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, RegEx }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: a component whose content the host's print preview shows.</summary>
    public class XtraReport : System.ComponentModel.Component
    {
    }
}
