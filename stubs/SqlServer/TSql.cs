// Stand-in for SQL Server: turns the T-SQL forms the plug-in writes into PostgreSQL's.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

internal static class TSql
{
    private static readonly Regex NoLock = new Regex(@"\bWITH\s*\(\s*NOLOCK\s*\)|\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
    private static readonly Regex GetDate = new Regex(@"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex Bracketed = new Regex(@"\[([^\]]+)\]");
    private static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
    private static readonly Regex Identifier = new Regex(@"(?<![@\p{L}\p{N}_])[\p{L}_][\p{L}\p{N}_]*");

    /// <summary>Rewrites the parts outside string literals; N'...' loses its N. A leading TOP n becomes LIMIT n.</summary>
    public static string Translate(string sql)
    {
        var result = new StringBuilder();
        int i = 0;
        while (i < sql.Length)
        {
            int quote = sql.IndexOf('\'', i);
            string code = quote < 0 ? sql.Substring(i) : sql.Substring(i, quote - i);
            if (quote >= 0 && code.Length > 0 && (code[^1] == 'N' || code[^1] == 'n')
                && (code.Length == 1 || !char.IsLetterOrDigit(code[^2]) && code[^2] != '_'))
                code = code.Substring(0, code.Length - 1);
            result.Append(Code(code));
            if (quote < 0) break;
            int end = quote + 1;
            while (end < sql.Length && (sql[end] != '\'' || end + 1 < sql.Length && sql[end + 1] == '\''))
                end += sql[end] == '\'' ? 2 : 1;
            result.Append(sql, quote, Math.Min(end + 1, sql.Length) - quote);
            i = end + 1;
        }
        string text = result.ToString();
        var top = Top.Match(text);
        if (top.Success)
            text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
        return text;
    }

    private static string Code(string code)
    {
        code = NoLock.Replace(code, "");
        code = IsNull.Replace(code, "COALESCE(");
        code = GetDate.Replace(code, "LOCALTIMESTAMP");
        return Bracketed.Replace(code, m => Identifier.IsMatch(m.Groups[1].Value) && Identifier.Match(m.Groups[1].Value).Length == m.Groups[1].Length
            ? m.Groups[1].Value
            : "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
    }

    /// <summary>PostgreSQL folds unquoted names to lower case; this maps each back to its spelling in the statement.</summary>
    public static Dictionary<string, string> IdentifierCase(string sql)
    {
        var names = new Dictionary<string, string>();
        foreach (Match m in Identifier.Matches(sql))
        {
            string lower = m.Value.ToLowerInvariant();
            if (lower != m.Value && !names.ContainsKey(lower)) names[lower] = m.Value;
        }
        return names;
    }
}
