// Part of the stand-in for the Access engine (see OleDb.cs): the Access (Jet) SQL the program
// sends, rewritten for SQLite; the functions Round, Val and DateAdd as Jet evaluates them; the
// saved queries run by name; and the Jet types of result columns.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private enum Kind { Space, Text, Name, Date, Number, Param, Word, Symbol }

        private struct Token
        {
            public Kind Kind; public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return (Kind == Kind.Word || Kind == Kind.Symbol) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            // An identifier, bare or [bracketed], without its brackets.
            public string Ident { get { return Kind == Kind.Name ? Text.Substring(1, Text.Length - 2) : Kind == Kind.Word ? Text : null; } }
        }

        private static List<Token> Lex(string sql)
        {
            var list = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                Kind kind;
                if (char.IsWhiteSpace(c)) { while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++; kind = Kind.Space; }
                else if (c == '\'' || c == '"')
                {
                    i++;
                    while (i < sql.Length && (sql[i] != c || (i + 1 < sql.Length && sql[i + 1] == c && ++i > 0))) i++;
                    i++; kind = Kind.Text;
                }
                else if (c == '[') { i = sql.IndexOf(']', i) + 1; kind = Kind.Name; }
                else if (c == '#') { i = sql.IndexOf('#', i + 1) + 1; kind = Kind.Date; }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                { while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++; kind = Kind.Number; }
                else if (c == '@' || c == '?')
                { i++; while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++; kind = Kind.Param; }
                else if (char.IsLetter(c) || c == '_')
                { while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++; kind = Kind.Word; }
                else { i++; kind = Kind.Symbol; if ((c == '<' || c == '>') && i < sql.Length && (sql[i] == '=' || sql[i] == '>')) i++; }
                if (i <= start) throw new InvalidOperationException("Syntax error in query expression '" + sql.Substring(start) + "'.");
                list.Add(new Token(kind, sql.Substring(start, i - start)));
            }
            return list;
        }

        /// <summary>The Jet statement as SQLite takes it; parameters become @p1..@pN in order of
        /// first appearance (a repeated @name is one parameter), and their count.</summary>
        internal static string Rewrite(string jet, out int parameterCount)
        {
            List<Token> t = Lex(jet);
            var names = new List<string>();
            bool overView = false;
            var sources = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == Kind.Param && t[i].Text != "?" && !names.Contains(t[i].Text.ToLowerInvariant())) names.Add(t[i].Text.ToLowerInvariant());
                if (t[i].Kind == Kind.Param && t[i].Text == "?") { names.Add("?" + names.Count); t[i] = new Token(Kind.Param, "?" + (names.Count - 1)); }
                if ((t[i].Is("FROM") || t[i].Is("JOIN")) && Next(t, i) >= 0 && t[Next(t, i)].Ident != null)
                {
                    sources.Add(t[Next(t, i)].Ident);
                    if (string.Equals(t[Next(t, i)].Ident, "View_MainCalculationInfo", StringComparison.OrdinalIgnoreCase)) overView = true;
                }
            }
            string limit = null;
            var sb = new StringBuilder(Emit(t, 0, t.Count, names, overView, sources, ref limit));
            if (limit != null) sb.Append(" LIMIT ").Append(limit);
            parameterCount = names.Count;
            return sb.ToString();
        }

        private static int Next(List<Token> t, int i)
        {
            for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int Prev(List<Token> t, int i, int from)
        {
            for (i--; i >= from; i--) if (t[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static readonly string[] viewQualifiers = { "MainCalculatinInfo", "View_FarmerInfo" };

        private static string Emit(List<Token> t, int from, int to, List<string> names, bool overView, HashSet<string> sources, ref string limit)
        {
            var sb = new StringBuilder();
            for (int i = from; i < to; i++)
            {
                Token k = t[i];
                int prev = Prev(t, i, from), next = Next(t, i);
                bool afterDot = prev >= 0 && t[prev].Is(".");
                bool call = next >= 0 && next < to && t[next].Is("(");
                switch (k.Kind)
                {
                    case Kind.Date:
                        // #...# was written by DateTime.ToString() in the current culture.
                        DateTime d = DateTime.Parse(k.Text.Trim('#'), CultureInfo.CurrentCulture);
                        sb.Append('\'').Append(d.ToString(DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                        continue;
                    case Kind.Param:
                        sb.Append("@p").Append(names.IndexOf(k.Text.ToLowerInvariant()) + 1);
                        continue;
                    case Kind.Symbol:
                        if (k.Text == "/") { sb.Append("*1.0/"); continue; }
                        if (k.Text == "+" && ((prev >= 0 && t[prev].Kind == Kind.Text) || (next >= 0 && next < to && t[next].Kind == Kind.Text))) { sb.Append("||"); continue; }
                        // Every other symbol goes out unchanged, Jet's & among them, so & reaches
                        // SQLite as bitwise AND instead of joining text as in Jet. Likewise +
                        // becomes || only beside a quoted literal: between two text columns Jet
                        // joins the values, while SQLite adds them as numbers.
                        break;
                    case Kind.Word:
                    case Kind.Name:
                        if (k.Kind == Kind.Word && !afterDot && !call)
                        {
                            if (k.Is("Yes") || k.Is("True")) { sb.Append('1'); continue; }
                            if (k.Is("No") || k.Is("False")) { sb.Append('0'); continue; }
                            if (k.Is("TOP") && prev >= 0 && next >= 0 && (t[prev].Is("SELECT") || t[prev].Is("DISTINCT")) && t[next].Kind == Kind.Number)
                            { limit = t[next].Text; i = next; continue; }
                        }
                        if (k.Kind == Kind.Word && call)
                        {
                            if (k.Is("Switch")) { i = EmitSwitch(t, next, to, names, overView, sources, ref limit, sb); continue; }
                            if (k.Is("Round")) { sb.Append("access_round"); continue; }
                        }
                        // Table.Column over View_MainCalculationInfo: the view's own (dotted) column.
                        int dot = Next(t, i);
                        if (overView && !afterDot && dot >= 0 && t[dot].Is(".") && Next(t, dot) >= 0 && t[Next(t, dot)].Ident != null
                            && Array.Exists(viewQualifiers, q => string.Equals(q, k.Ident, StringComparison.OrdinalIgnoreCase)) && !sources.Contains(k.Ident))
                        {
                            string column = t[Next(t, dot)].Ident;
                            string q = Array.Find(viewQualifiers, x => string.Equals(x, k.Ident, StringComparison.OrdinalIgnoreCase));
                            bool clash = column.Equals("FarmId", StringComparison.OrdinalIgnoreCase) || column.Equals("Remark", StringComparison.OrdinalIgnoreCase);
                            sb.Append('[').Append(clash ? q + "." + char.ToUpperInvariant(column[0]) + column.Substring(1) : column).Append(']');
                            i = Next(t, dot);
                            continue;
                        }
                        break;
                }
                sb.Append(k.Text);
            }
            return sb.ToString();
        }

        // Switch(c1, v1, c2, v2, ...) -> CASE WHEN c1 THEN v1 ... END: NULL when nothing matches.
        private static int EmitSwitch(List<Token> t, int open, int to, List<string> names, bool overView, HashSet<string> sources, ref string limit, StringBuilder sb)
        {
            var args = new List<string>();
            int depth = 0, start = open + 1, i = open;
            for (; i < to; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) { args.Add(Emit(t, start, i, names, overView, sources, ref limit)); break; }
                else if (t[i].Is(",") && depth == 1) { args.Add(Emit(t, start, i, names, overView, sources, ref limit)); start = i + 1; }
            }
            sb.Append("CASE");
            for (int a = 0; a + 1 < args.Count; a += 2) sb.Append(" WHEN ").Append(args[a]).Append(" THEN ").Append(args[a + 1]);
            sb.Append(" END");
            return i;
        }

        /// <summary>The Jet text of a saved query of the schema.</summary>
        internal static string SavedQuery(SqliteConnection c, string name)
        {
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT [JetSql] FROM [__AccessSavedQuery] WHERE [Name]=@n";
                cmd.Parameters.Add(new SqliteParameter("@n", name));
                object sql = cmd.ExecuteScalar();
                if (sql == null || sql is DBNull)
                    throw new InvalidOperationException("The Microsoft Access database engine cannot find the input table or query '" + name + "'.");
                return (string)sql;
            }
        }

        /// <summary>A parameter value as the column receives it: dates as stored text, Yes/No as 1/0.</summary>
        internal static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is decimal) return (double)(decimal)value;
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }

        /// <summary>The .NET type Jet gives a result column: from the declared type of the column
        /// it reads, else Decimal for a numeric expression (Sum of Currency is Currency), else text.</summary>
        internal static Type ColumnType(string declared, List<object[]> rows, int i)
        {
            string d = (declared ?? "").ToUpperInvariant();
            if (d.StartsWith("TINYINT")) return typeof(byte);
            if (d.StartsWith("SMALLINT")) return typeof(short);
            if (d.Contains("INT")) return typeof(int);
            if (d.StartsWith("CURRENCY")) return typeof(decimal);
            if (d.StartsWith("DOUBLE")) return typeof(double);
            if (d.StartsWith("DATETIME")) return typeof(DateTime);
            if (d.StartsWith("BOOLEAN")) return typeof(bool);
            if (d.Length > 0) return typeof(string);
            // An expression with no value to go by (no rows, or all NULL) is read as text, which
            // takes what the caller adds to the table.
            Type type = typeof(string);
            foreach (object[] row in rows)
            {
                if (row[i] is string) return typeof(string);
                if (row[i] != null && row[i] != DBNull.Value) type = typeof(decimal);
            }
            return type;
        }

        private static bool registered;

        internal static void RegisterFunctions()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(AccessRound));
            SqliteFunction.RegisterFunction(typeof(Val));
            SqliteFunction.RegisterFunction(typeof(DateAdd));
            registered = true;
        }

        // Round(x[, n]) as VBA rounds: half to even.
        [SqliteFunction(Name = "access_round", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class AccessRound : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                int digits = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
                return (double)Math.Round(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture), digits, MidpointRounding.ToEven);
            }
        }

        // Val(x): the number x begins with, spaces ignored; 0 when none.
        [SqliteFunction(Name = "val", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Val : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture).Replace(" ", "");
                int n = 0;
                while (n < s.Length && (char.IsDigit(s[n]) || (s[n] == '.' && s.IndexOf('.') == n) || (n == 0 && (s[n] == '-' || s[n] == '+')))) n++;
                double v;
                return double.TryParse(s.Substring(0, n), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0.0;
            }
        }

        // DateAdd(interval, number, date) for the intervals yyyy, q, m, y, d, w, ww, h, n, s.
        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[2] == null || args[2] is DBNull) return DBNull.Value;
                DateTime d = DateTime.Parse(Convert.ToString(args[2], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(args[1]);
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy": d = d.AddYears(n); break;
                    case "q": d = d.AddMonths(3 * n); break;
                    case "m": d = d.AddMonths(n); break;
                    case "ww": d = d.AddDays(7 * n); break;
                    case "h": d = d.AddHours(n); break;
                    case "n": d = d.AddMinutes(n); break;
                    case "s": d = d.AddSeconds(n); break;
                    // Any other interval text adds days in this stub, including text Access
                    // rejects with an invalid-argument error. For "y", "d" and "w" both add days.
                    default: d = d.AddDays(n); break;
                }
                return d.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
        }
    }
}
