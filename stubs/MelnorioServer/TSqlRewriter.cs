using System.Text;
using System.Text.RegularExpressions;

namespace MelnorioServer;

/// <summary>
/// Rewrites the T-SQL the client sends into PostgreSQL, only as far as the covered jobs need:
/// [brackets] (to lower-case quoted names), db..t / db.dbo.t / dbo.t (to t), WITH (NOLOCK) and
/// (NOLOCK) (dropped; READUNCOMMITTED likewise), SELECT TOP n (to LIMIT n), GETDATE() and Oracle's SYSDATE (to LOCALTIMESTAMP), ISNULL( (to
/// COALESCE(), information_schema.columns (to the view information_schema_columns, which answers with SQL
/// Server's spelling of names and lengths), EXEC[UTE] proc a, b (to SELECT * FROM proc(a, b), a bare word argument
/// taken as text as T-SQL does), f(x, DEFAULT) after FROM (to f(x)), WITH name AS ( (to WITH RECURSIVE), a select
/// list of alias = column items (to column AS alias); the further rules stand at their patterns below.
/// Text inside string literals is left alone. The saves 015 clsDataTableSaver generates: the
/// [t].[column] qualifier of INSERT INTO [t]/UPDATE [t] (dropped), the key-type marker line, "@lastid" (to
/// lastval()) and GO (dropped), ODBC date escapes (to casts). A subquery's SELECT TOP n (to LIMIT n before its closing
/// parenthesis), a statement that follows another after an empty line without a semicolon (one is put between), and a
/// batch of only a schema-qualified procedure name (EXEC without the keyword; to SELECT * FROM proc(), the schema dropped).
/// </summary>
public static class TSqlRewriter
{
    private static readonly Regex NoLock = new(@"(\bWITH\s*)?\(\s*(NOLOCK|READUNCOMMITTED)\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex DoubleDot = new(@"(\[[^\]]*\]|[A-Za-z_]\w*)\s*\.\s*\.\s*", RegexOptions.IgnoreCase);
    private static readonly Regex DbDbo = new(@"(\[[^\]]*\]|[A-Za-z_]\w*)\.(\[dbo\]|dbo)\.", RegexOptions.IgnoreCase);
    // A table named database.schema.table after FROM or JOIN (016 frmKontaktart: eWMS.SystemKatalog.KE_KontaktArt) to schema.table.
    private static readonly Regex ThreePart = new(@"\b(FROM|JOIN)(\s+)[A-Za-z_]\w*\.([A-Za-z_]\w*\.[A-Za-z_]\w*)\b", RegexOptions.IgnoreCase);
    private static readonly Regex Dbo = new(@"(?<![\w\].""])(\[dbo\]|dbo)\.", RegexOptions.IgnoreCase);
    private static readonly Regex Bracket = new(@"\[([^\]]*)\]");
    private static readonly Regex IsNull = new(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
    private static readonly Regex GermanDate = new(@"^'(\d{1,2})\.(\d{1,2})\.(\d{4})((?: \d{1,2}:\d{2}(?::\d{2})?)?)'$");
    private static readonly Regex GetDate = new(@"\bGETDATE\s*\(\s*\)|\bSYSDATE\b", RegexOptions.IgnoreCase);
    // CONVERT(type, value) of a plain value to a cast (015 KundenRepository.SearchKunde: CONVERT(bit, 0)).
    private static readonly Regex Convert = new(@"\bCONVERT\s*\(\s*(bit|int|bigint|date|datetime)\s*,\s*([^(),]+?)\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex InformationSchemaColumns = new(@"\binformation_schema\.columns\b", RegexOptions.IgnoreCase);
    private static readonly Regex Exec = new(@"^\s*EXEC(?:UTE)?\s+([\w.\[\]]+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    private static readonly Regex ExecArgument = new(@"(?:'(?:[^']|'')*'|[^,'])+");
    private static readonly Regex BareWord = new(@"^[A-Za-z_]\w*$");
    private static readonly Regex NamedArgument = new(@"(^|,)\s*@(\w+)\s*=\s*");
    // A table-valued function called with DEFAULT for a trailing argument (PostgreSQL takes the default when it is left out).
    private static readonly Regex DefaultArgument = new(@"(\bFROM\s+[\w.""]+\s*\([^()']*?)\s*,\s*DEFAULT\s*\)", RegexOptions.IgnoreCase);
    private static readonly Regex SavedTable = new(@"\b(?:INSERT\s+INTO|UPDATE)\s+\[([^\]]+)\]", RegexOptions.IgnoreCase);
    // Also read by Database: a batch carrying it is the saver's, answered as one table.
    internal static readonly Regex SaverMarker = new(@"</\w+/><\w+>|@lastid\b|^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
    private static readonly Regex OdbcDate = new(@"\{\s*(d|ts)\s*('[^']*')\s*\}", RegexOptions.IgnoreCase);
    // A query given as the table and its condition only (015 InteressentAkquiseRepository: " T WITH (NOLOCK) WHERE …").
    private static readonly Regex TableOnly = new(@"^\s*(?=\[?[A-Za-z_]\w*\]?\s+(?:WITH\s*\(\s*NOLOCK\s*\)|WHERE\b))(?!(?:SELECT|UPDATE|DELETE|INSERT|WITH)\b)", RegexOptions.IgnoreCase);
    // T-SQL's DELETE without FROM (015 InsolvenzRepository.Delete: "DELETE RA_Insolvenz WHERE ID = …").
    private static readonly Regex DeleteWithoutFrom = new(@"^(\s*DELETE\s+)(?!FROM\b)(?=\[?[A-Za-z_]\w*\]?\s+WHERE\b)", RegexOptions.IgnoreCase);
    // A common table expression (PostgreSQL needs RECURSIVE for one that names itself, and takes it on any).
    private static readonly Regex With = new(@"(^\s*|[;(]\s*)WITH\s+(?=[A-Za-z_]\w*\s*(\([^()]*\))?\s*AS\s*\()", RegexOptions.IgnoreCase);
    // A select list only of "alias = column" items (T-SQL's way of naming a column; to "column AS alias").
    private static readonly Regex AliasList = new(@"\bSELECT\s+((?:[A-Za-z_]\w*\s*=\s*[\w.]+\s*,\s*)*[A-Za-z_]\w*\s*=\s*[\w.]+)(?=\s+FROM\b)", RegexOptions.IgnoreCase);
    private static readonly Regex AliasItem = new(@"([A-Za-z_]\w*)\s*=\s*([\w.]+)");
    private static readonly Regex AliasBefore = new(@"\bAS\s*$", RegexOptions.IgnoreCase);
    private static readonly Regex Top = new(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s*", RegexOptions.IgnoreCase);
    private static readonly Regex BareProcedure = new(@"^\s*(?:(?:\[[^\]]+\]|[A-Za-z_]\w*)\s*\.\s*)+(?:\[([^\]]+)\]|([A-Za-z_]\w*))\s*;?\s*$");
    private static readonly Regex SubqueryTop = new(@"(\(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s*", RegexOptions.IgnoreCase);
    // A statement begun after an empty line, the one before it ending in neither a comma, a parenthesis nor a set operator.
    // The database line 015 clsSQLGen puts before an insert or update given a database name ("use [Aktionsverwaltung]"):
    // the stand-in holds one database, so the line is dropped.
    private static readonly Regex UseDatabase = new(@"^\s*USE\s+(\[[^\]]*\]|[A-Za-z_]\w*)\s*;?[ \t]*\r?\n", RegexOptions.IgnoreCase);
    private static readonly Regex NextStatement = new(@"(?<=[^\s,(;])(?<!\b(?:UNION|ALL|EXCEPT|INTERSECT))([ \t]*\r?\n)(?=[ \t]*\r?\n\s*SELECT\b)", RegexOptions.IgnoreCase);

    public static string Rewrite(string sql)
    {
        if (string.IsNullOrEmpty(sql))
        {
            return sql;
        }
        // ODBC date escapes ({d '1950-01-01'}, {ts '…'}) become casts.
        sql = OdbcDate.Replace(sql, m => "CAST(" + m.Groups[2].Value + (m.Groups[1].Value.Length == 1 ? " AS date)" : " AS timestamp)"));

        sql = UseDatabase.Replace(sql, "", 1);
        sql = TableOnly.Replace(sql, "SELECT * FROM ", 1);
        sql = DeleteWithoutFrom.Replace(sql, "$1FROM ", 1);
        sql = BareProcedure.Replace(sql, m => "EXEC " + m.Groups[1].Value + m.Groups[2].Value);

        Match exec = Exec.Match(sql);
        if (exec.Success)
        {
            // Named arguments (@name = value) to PostgreSQL's named notation (name => value).
            string arguments = ExecArgument.Replace(NamedArgument.Replace(exec.Groups[2].Value, "$1$2 => "),
                m => BareWord.IsMatch(m.Value.Trim()) && !m.Value.Trim().Equals("NULL", StringComparison.OrdinalIgnoreCase) ? "'" + m.Value.Trim() + "'" : m.Value);
            sql = "SELECT * FROM " + exec.Groups[1].Value + "(" + arguments + ")";
        }

        var savedTables = SavedTable.Matches(sql).Select(m => m.Groups[1].Value).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        var result = new StringBuilder(sql.Length + 16);
        string limit = null;
        bool first = true;
        int i = 0;
        while (i < sql.Length)
        {
            int quote = sql.IndexOf('\'', i);
            string code = quote < 0 ? sql.Substring(i) : sql.Substring(i, quote - i);
            if (first)
            {
                Match top = Top.Match(code);
                if (top.Success)
                {
                    limit = top.Groups[2].Value;
                    code = top.Groups[1].Value + code.Substring(top.Length);
                }
                first = false;
            }
            foreach (string table in savedTables)
            {
                code = Regex.Replace(code, @"\[" + Regex.Escape(table) + @"\]\.(?=\[)", "", RegexOptions.IgnoreCase);
            }
            code = SaverMarker.Replace(code, m => m.Value.StartsWith('@') ? "lastval()" : "");
            result.Append(RewriteCode(code));
            if (quote < 0)
            {
                break;
            }
            // A literal runs to the next single quote that is not doubled.
            int end = quote + 1;
            while (end < sql.Length)
            {
                if (sql[end] == '\'')
                {
                    if (end + 1 < sql.Length && sql[end + 1] == '\'')
                    {
                        end += 2;
                        continue;
                    }
                    break;
                }
                end++;
            }
            end = Math.Min(end + 1, sql.Length);
            // A literal after AS is a column alias (AS 'Name'): it becomes a name, as a bracketed one does.
            string literal = sql.Substring(quote, end - quote);
            // A German date literal ('31.12.2025', as a German SQL Server reads it) becomes ISO.
            literal = GermanDate.Replace(literal, m => "'" + m.Groups[3].Value + "-" + m.Groups[2].Value.PadLeft(2, '0') + "-" + m.Groups[1].Value.PadLeft(2, '0') + m.Groups[4].Value + "'");
            result.Append(AliasBefore.IsMatch(code) && literal.Length > 1 ? "\"" + literal.Substring(1, literal.Length - 2).ToLowerInvariant() + "\"" : literal);
            i = end;
        }

        string text = result.ToString();
        if (limit != null)
        {
            string trimmed = text.TrimEnd();
            bool semicolon = trimmed.EndsWith(';');
            if (semicolon)
            {
                trimmed = trimmed.Substring(0, trimmed.Length - 1);
            }
            text = trimmed + " LIMIT " + limit + (semicolon ? ";" : "");
        }
        for (Match top = SubqueryTop.Match(text); top.Success; top = SubqueryTop.Match(text))
        {
            int close = ClosingParenthesis(text, top.Index + 1);
            text = text.Substring(0, close) + " LIMIT " + top.Groups[2].Value + text.Substring(close);
            text = text.Substring(0, top.Index) + top.Groups[1].Value + text.Substring(top.Index + top.Length);
        }
        return NextStatement.Replace(text, m => Depth(text, m.Index) == 0 ? ";" + m.Value : m.Value);
    }

    /// <summary>The index of the parenthesis closing the one before start (string literals skipped).</summary>
    private static int ClosingParenthesis(string text, int start)
    {
        int depth = 1;
        for (int i = start; i < text.Length; i++)
        {
            if (text[i] == '\'')
            {
                i = text.IndexOf('\'', i + 1) is int end && end >= 0 ? end : text.Length;
            }
            else if (text[i] == '(')
            {
                depth++;
            }
            else if (text[i] == ')' && --depth == 0)
            {
                return i;
            }
        }
        return text.Length;
    }

    /// <summary>How many parentheses are open at index (string literals skipped).</summary>
    private static int Depth(string text, int index)
    {
        int depth = 0;
        for (int i = 0; i < index; i++)
        {
            if (text[i] == '\'')
            {
                i = text.IndexOf('\'', i + 1) is int end && end >= 0 ? end : text.Length;
            }
            else
            {
                depth += text[i] == '(' ? 1 : text[i] == ')' ? -1 : 0;
            }
        }
        return depth;
    }

    private static string RewriteCode(string code)
    {
        code = NoLock.Replace(code, "");
        code = DoubleDot.Replace(code, "");
        code = DbDbo.Replace(code, "");
        code = Dbo.Replace(code, "");
        code = ThreePart.Replace(code, "$1$2$3");
        code = Bracket.Replace(code, m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
        code = IsNull.Replace(code, "COALESCE(");
        code = GetDate.Replace(code, "LOCALTIMESTAMP");
        code = Convert.Replace(code, m => "CAST(" + m.Groups[2].Value + " AS " + m.Groups[1].Value.ToLowerInvariant() switch
            { "bit" => "boolean", "int" => "integer", "datetime" => "timestamp", var type => type } + ")");
        code = InformationSchemaColumns.Replace(code, "information_schema_columns");
        code = DefaultArgument.Replace(code, "$1)");
        code = With.Replace(code, "$1WITH RECURSIVE ");
        code = AliasList.Replace(code, m => "SELECT " + AliasItem.Replace(m.Groups[1].Value, "$2 AS $1"));
        return code;
    }
}
