// Stand-in for SQL Server's T-SQL parser: splits a batch into statements and rewrites the T-SQL this
// program sends (LINQ to SQL's shapes, its raw statements, the DDL of its scripts) into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    internal static class TSql
    {
        private static readonly string[] StatementWords = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "BACKUP", "RESTORE", "IF", "SET", "USE" };
        private static readonly string[] TypeWords = { "int", "bigint", "smallint", "tinyint", "bit", "float", "real", "decimal", "numeric", "money", "datetime", "datetime2", "date", "nvarchar", "varchar", "nchar", "char", "ntext", "text", "uniqueidentifier" };
        private static readonly string[] TextTypes = { "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT", "TEXT" };

        public static List<string> Tokenize(string sql)
        {
            var tokens = new List<string>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    int start = i++;
                    while (i < n && !(sql[i] == close && !(i + 1 < n && sql[i + 1] == close))) i += sql[i] == close ? 2 : 1;
                    i++;
                    string token = sql.Substring(start, Math.Min(i, n) - start);
                    tokens.Add(c == '"' ? "[" + token.Substring(1, token.Length - 2) + "]" : token);
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int start = i;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    tokens.Add(sql.Substring(start, i - start));
                    continue;
                }
                if (char.IsDigit(c))
                {
                    int start = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(sql.Substring(start, i - start));
                    continue;
                }
                string two = i + 1 < n ? sql.Substring(i, 2) : null;
                if (two == "<>" || two == "<=" || two == ">=" || two == "!=") { tokens.Add(two); i += 2; continue; }
                tokens.Add(c.ToString());
                i++;
            }
            return tokens;
        }

        /// <summary>Name without brackets, upper case.</summary>
        public static string Bare(string token)
        {
            if (token.StartsWith("[", StringComparison.Ordinal)) token = token.Substring(1, token.Length - 2).Replace("]]", "]");
            return token.ToUpperInvariant();
        }

        /// <summary>Name without brackets, as written.</summary>
        public static string Name(string token)
        {
            return token.StartsWith("[", StringComparison.Ordinal) ? token.Substring(1, token.Length - 2).Replace("]]", "]") : token;
        }

        /// <summary>Splits a batch at the statements T-SQL runs one after another without a separator.</summary>
        public static List<List<string>> Split(List<string> tokens)
        {
            var result = new List<List<string>>();
            var current = new List<string>();
            int depth = 0;
            bool ifPending = false;
            foreach (string token in tokens)
            {
                string word = Bare(token);
                if (token == ";" && depth == 0) { if (current.Count > 0) result.Add(current); current = new List<string>(); continue; }
                if (depth == 0 && current.Count > 0 && !token.StartsWith("[") && StatementWords.Contains(word) && StartsStatement(current, word))
                {
                    if (ifPending) ifPending = false;
                    else { result.Add(current); current = new List<string>(); }
                }
                if (current.Count == 0) ifPending = word == "IF";
                if (token == "(") depth++;
                if (token == ")") depth--;
                current.Add(token);
            }
            if (current.Count > 0) result.Add(current);
            return result;
        }

        private static bool StartsStatement(List<string> current, string word)
        {
            string first = Bare(current[0]);
            string previous = Bare(current[current.Count - 1]);
            if (previous == "ON" || previous == "(" || previous == "UNION" || previous == "ALL") return false;
            if (word == "SET") return first == "SET";
            if (first == "ALTER" && word == "DROP") return false;
            if (word != "SELECT") return true;
            // SELECT continues an INSERT … SELECT and an IF EXISTS; it starts a statement after VALUES (…) or another statement.
            if (first == "INSERT") return current.Any(t => Bare(t) == "VALUES");
            return first != "SELECT" && first != "IF";
        }

        public static string Join(List<string> tokens)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < tokens.Count; i++)
            {
                string t = tokens[i];
                if (i > 0 && t != "." && t != "," && t != ")" && !(t == "(" && tokens[i - 1] != "," && !IsOperator(tokens[i - 1])) && tokens[i - 1] != "." && tokens[i - 1] != "(")
                    sb.Append(' ');
                sb.Append(t);
            }
            return sb.ToString();
        }

        private static bool IsOperator(string t)
        {
            return t == "=" || t == "<>" || t == "<" || t == ">" || t == "<=" || t == ">=" || t == "+" || t == "-" || t == "*" || t == "/"
                || Bare(t) == "IN" || Bare(t) == "AND" || Bare(t) == "OR" || Bare(t) == "NOT" || Bare(t) == "THEN" || Bare(t) == "ELSE" || Bare(t) == "VALUES" || Bare(t) == "AS";
        }

        public static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int j = open; j < t.Count; j++)
            {
                if (t[j] == "(") depth++;
                else if (t[j] == ")" && --depth == 0) return j;
            }
            return t.Count - 1;
        }

        /// <summary>Rewrites one statement for SQLite. Identity columns of a CREATE TABLE are reported through identity.</summary>
        public static List<string> Rewrite(List<string> t, string database, out string[] identity)
        {
            t = new List<string>(t);
            identity = null;
            // Three-part and two-part names: Db.dbo.T -> main.T or the ATTACHed [Db].T; dbo.T -> T.
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (Bare(t[i]) != "DBO" || t[i + 1] != ".") continue;
                if (i >= 2 && t[i - 1] == ".")
                    t[i - 2] = string.Equals(Bare(t[i - 2]), database, StringComparison.OrdinalIgnoreCase) ? "main" : "[" + Name(t[i - 2]) + "]";
                t.RemoveRange(i, 2);
                i--;
            }
            for (int i = 0; i < t.Count; i++)
            {
                string w = Bare(t[i]);
                if (t[i].StartsWith("[")) continue;
                if (w == "TOP")
                {
                    // Only the count moves to a LIMIT at the end of the enclosing query; the
                    // PERCENT and WITH TIES forms that SQL Server accepts after TOP are not read,
                    // so those words stay where they were.
                    int end = t[i + 1] == "(" ? Close(t, i + 1) : i + 1;
                    List<string> count = t.GetRange(i + 1, end - i);
                    t.RemoveRange(i, end - i + 1);
                    int scopeEnd = t.Count, depth = 0;
                    for (int j = i; j < t.Count; j++)
                    {
                        if (t[j] == "(") depth++;
                        else if (t[j] == ")" && depth-- == 0) { scopeEnd = j; break; }
                    }
                    t.Insert(scopeEnd, "LIMIT");
                    t.InsertRange(scopeEnd + 1, count);
                    i--;
                }
                else if (w == "CONVERT" && i + 1 < t.Count && t[i + 1] == "(")
                {
                    // In SQL Server, CONVERT's optional third argument picks a date or number
                    // style. This stub ends the expression at the first top-level comma, which
                    // drops that style. It also keeps only the target type's name, so a length
                    // such as nvarchar(50) is lost and SqliteType collapses the type to INTEGER,
                    // REAL, NUMERIC or TEXT.
                    int close = Close(t, i + 1), comma = t.IndexOf(",", i);
                    string type = Bare(t[i + 2]);
                    int exprEnd = close, depth = 0;
                    for (int j = comma + 1; j < close; j++)
                    {
                        if (t[j] == "(") depth++;
                        else if (t[j] == ")") depth--;
                        else if (t[j] == "," && depth == 0) { exprEnd = j; break; }
                    }
                    var cast = new List<string> { "CAST", "(" };
                    cast.AddRange(t.GetRange(comma + 1, exprEnd - comma - 1));
                    cast.AddRange(new[] { "AS", SqliteType(type), ")" });
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, cast);
                }
                else if (w == "SCOPE_IDENTITY" || w == "@@IDENTITY")
                {
                    // SQL Server's @@IDENTITY can return a value made by a trigger in another
                    // scope, while SCOPE_IDENTITY keeps to the current scope; here both become
                    // last_insert_rowid(). Likewise @@ROWCOUNT becomes changes(), which counts
                    // only rows changed by INSERT, UPDATE or DELETE, whereas SQL Server also
                    // counts the rows a SELECT returns.
                    t[i] = "last_insert_rowid";
                    if (w == "@@IDENTITY") t.InsertRange(i + 1, new[] { "(", ")" });
                }
                else if (w == "@@ROWCOUNT") { t[i] = "changes"; t.InsertRange(i + 1, new[] { "(", ")" }); }
                else if (w == "GETDATE" && i + 2 < t.Count && t[i + 1] == "(")
                {
                    t.RemoveRange(i, 3);
                    t.Insert(i, "strftime('%Y-%m-%d %H:%M:%f','now','localtime')");
                }
            }
            if (t.Count > 2 && (Bare(t[0]) == "CREATE" || Bare(t[0]) == "ALTER") && Bare(t[1]) == "TABLE") identity = RewriteCreateTable(t);
            return t;
        }

        private static string SqliteType(string type)
        {
            switch (type)
            {
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT": return "INTEGER";
                case "FLOAT": case "REAL": return "REAL";
                case "DECIMAL": case "NUMERIC": case "MONEY": return "NUMERIC";
                default: return "TEXT";
            }
        }

        /// <summary>SSMS-style DDL -> SQLite. Returns { table, column, seed } for an IDENTITY column, else null.</summary>
        private static string[] RewriteCreateTable(List<string> t)
        {
            string[] identity = null;
            for (int i = 2; i < t.Count; i++)
            {
                string w = t[i].StartsWith("[") ? null : Bare(t[i]);
                if (w == "CLUSTERED" || w == "NONCLUSTERED") { t.RemoveAt(i--); continue; }
                if (w == "WITH" && i + 1 < t.Count && t[i + 1] == "(") { t.RemoveRange(i, Close(t, i + 1) - i + 1); i--; continue; }
                if ((w == "ON" || w == "TEXTIMAGE_ON") && i + 1 < t.Count && Bare(t[i + 1]) == "PRIMARY" && t[i + 1].StartsWith("[")) { t.RemoveRange(i, 2); i--; continue; }
                if (w == "IDENTITY" && t[i + 1] == "(")
                {
                    int close = Close(t, i + 1);
                    // Only the seed is read from IDENTITY(seed, increment). SQL Server steps each
                    // new value by the increment, but here AUTOINCREMENT steps by one, and
                    // ApplySeed uses the stored seed only for the first row.
                    identity = new[] { Name(t[2]), Name(t[i - 2]), t[i + 2] };
                    t[i - 1] = "INTEGER";
                    t.RemoveRange(i, close - i + 1);
                    t.InsertRange(i, new[] { "PRIMARY", "KEY", "AUTOINCREMENT" });
                    continue;
                }
                if (!t[i].StartsWith("[") || !TypeWords.Contains(t[i].Trim('[', ']').ToLowerInvariant()) || Bare(t[i - 1]) == "." || t[i - 1] == "(" || t[i - 1] == ",") continue;
                t[i] = Bare(t[i]);
                if (!TextTypes.Contains(t[i])) continue;
                int after = i + 1;
                if (after < t.Count && t[after] == "(")
                {
                    if (Bare(t[after + 1]) == "MAX") t.RemoveRange(after, 3);
                    else after = Close(t, after) + 1;
                }
                t.Insert(after, "COLLATE");
                t.Insert(after + 1, "NOCASE");
            }
            if (identity != null)
            {
                // The identity column is the key; drop the table's own PRIMARY KEY constraint.
                for (int i = 0; i + 1 < t.Count; i++)
                {
                    if (Bare(t[i]) != "PRIMARY" || Bare(t[i + 1]) != "KEY" || t[i + 2] != "(") continue;
                    int start = i > 2 && Bare(t[i - 2]) == "CONSTRAINT" ? i - 2 : i;
                    if (t[start - 1] == ",") start--;
                    t.RemoveRange(start, Close(t, i + 2) - start + 1);
                    break;
                }
            }
            return identity;
        }

        /// <summary>INSERT into a table whose IDENTITY seed is not 1, with no value for that column: the first row gets the seed.</summary>
        public static List<string> ApplySeed(List<string> t, IDictionary<string, string[]> seeds)
        {
            string[] seed;
            if (t.Count < 5 || Bare(t[0]) != "INSERT" || Bare(t[1]) != "INTO" || !seeds.TryGetValue(Bare(t[2]), out seed) || t[3] != "(") return t;
            int close = Close(t, 3);
            if (t.GetRange(4, close - 4).Any(c => Bare(c) == seed[1].ToUpperInvariant()) || close + 2 >= t.Count || Bare(t[close + 1]) != "VALUES") return t;
            t = new List<string>(t);
            t.InsertRange(close + 3, new[] { "(SELECT CASE WHEN NOT EXISTS(SELECT 1 FROM main.sqlite_sequence WHERE name='" + seed[0] + "') THEN " + seed[2] + " END)", "," });
            t.InsertRange(4, new[] { "[" + seed[1] + "]", "," });
            return t;
        }
    }
}
