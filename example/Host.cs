// The host's part: sets the host stand-in up from host.ini (connection to the SQL Server stand-in, user, settings,
// permissions) and opens PMain, as the host program opens the plug-in.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PluginInterface;
using Sto_Move;

public static class Host
{
    /// <summary>
    /// Opens one SQL Server connection and fills the shared FormPlugin statics (connection, user,
    /// default settings, permissions) before PMain is created. Any key that is read but missing
    /// from host.ini throws KeyNotFoundException, and a bad number or boolean throws
    /// FormatException.
    /// </summary>
    public static PMain OpenMain(object[] paramList = null)
    {
        var settings = ReadSettings();
        // STO_SQL_PORT wins over sql_port; the ini value is used only when the variable is not set
        // at all, so an empty variable still counts as set.
        string port = Environment.GetEnvironmentVariable("STO_SQL_PORT") ?? settings["sql_port"];
        // Server and port are joined with a comma: sql_server=localhost and port 1433 give Data
        // Source=localhost,1433. With Pooling=false, each Open makes a new physical connection.
        var conn = new SqlConnection("Data Source=" + settings["sql_server"] + "," + port + ";Initial Catalog=" + settings["database"]
            + ";User ID=" + settings["user"] + ";Password=" + settings["password"] + ";Pooling=false");
        conn.Open();
        FormPlugin.DBRes.conn = conn;
        FormPlugin.UserID = int.Parse(settings["user_id"], CultureInfo.InvariantCulture);
        FormPlugin.UserLoginName = settings["user_login"];
        FormPlugin.is_db_online = bool.Parse(settings["is_db_online"]);
        FormPlugin.DefaultSettings = new Settings
        {
            active_warehouse_id = int.Parse(settings["active_warehouse_id"], CultureInfo.InvariantCulture),
            vat_percent = decimal.Parse(settings["vat_percent"], CultureInfo.InvariantCulture),
            PrinterPaperWidth = int.Parse(settings["printer_paper_width"], CultureInfo.InvariantCulture),
            is_OF_DB = bool.Parse(settings["is_OF_DB"]),
        };
        FormPlugin.UserPermissions = new Permissions
        {
            isEditable = bool.Parse(settings["can_edit"]),
            isBatlah = bool.Parse(settings["can_confirm"]),
            isDeletable = bool.Parse(settings["can_delete"]),
            is_can_see_cost = bool.Parse(settings["can_see_cost"]),
            is_can_repair_others = bool.Parse(settings["can_repair_others"]),
        };
        // PMain gets the same connection object that DBRes holds.
        return new PMain { Conn = conn, paramList = paramList };
    }

    /// <summary>
    /// Each line is split at its first '=', so a value may hold '=': "password = a=b" gives key
    /// password and value a=b. Lines starting with # after leading blanks, or lines with no '=',
    /// are skipped, and a repeated key keeps its last value.
    /// </summary>
    private static Dictionary<string, string> ReadSettings()
    {
        var settings = new Dictionary<string, string>();
        // host.ini is looked up beside the assembly, not in the working directory.
        string path = Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "host.ini");
        foreach (string line in File.ReadAllLines(path))
        {
            int eq = line.IndexOf('=');
            if (line.TrimStart().StartsWith("#") || eq < 0) continue;
            settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
        return settings;
    }

    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(OpenMain());
    }
}
