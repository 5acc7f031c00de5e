// Stand-in for DevExpress.Utils and DevExpress.Data: appearance, format and summary types the plug-in sets.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Setting BackColor or Font leaves Options.UseBackColor and UseFont false in this stub, so
        /// the editors that read those options ignore the color or font. DevExpress turns the
        /// matching option on when such a property is set.
        /// </summary>
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>How a value is turned into text: "n2", "yyyy/MM/dd" and so on.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        public string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            }
            return Convert.ToString(value);
        }
    }

    /// <summary>The table behind a data source: a DataTable, a DataView's table or a DataSet's first table.</summary>
    internal static class DataSources
    {
        public static DataTable TableOf(object source)
        {
            return source as DataTable ?? (source as DataView)?.Table ?? (source as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class SuperToolTip
    {
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }

    public class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
    }
}
