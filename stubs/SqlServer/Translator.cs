// Stand-in for SQL Server (not a real one): turns the T-SQL that PrintGPLX and EF6 send into PostgreSQL.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Turns one T-SQL batch into PostgreSQL statements. Translate first folds an INSERT followed by a
/// scope_identity() SELECT into a single INSERT ... RETURNING, then Tokenize cuts the text into
/// typed tokens, Split cuts them at top-level semicolons and GO words, Rewrite maps each
/// statement's names, types, functions and TOP clauses, and Render joins the tokens back, quoting
/// identifiers.
/// </summary>
enum Kind { Space, Str, Id, Word, Param, Var, Num, Sym }

record Tok(Kind Kind, string Text);

static class Translator
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "from", "where", "and", "or", "not", "null", "is", "in", "like", "escape", "as", "on", "join",
        "inner", "left", "right", "outer", "cross", "full", "order", "by", "asc", "desc", "top", "insert", "into",
        "values", "update", "set", "delete", "group", "having", "case", "when", "then", "else", "end", "distinct",
        "exists", "between", "union", "all", "offset", "rows", "row", "fetch", "next", "only", "create", "table",
        "primary", "key", "foreign", "references", "default", "identity", "drop", "alter", "add", "constraint",
        "unique", "index", "over", "partition", "cast", "convert", "returning", "with", "true", "false", "limit"
    };

    static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
    {
        ["bit"] = "boolean", ["datetime"] = "timestamp", ["datetime2"] = "timestamp",
        ["varchar"] = "citext", ["nvarchar"] = "citext", ["char"] = "citext", ["nchar"] = "citext"
    };

    static readonly Regex ScopeIdentity = new(
        @"^\s*(INSERT\s+.*?VALUES\s*\(.*\))\s*SELECT\s+(.+?)\s+FROM\s+\S+\s+(?:AS\s+\S+\s+)?WHERE\s+@@ROWCOUNT\s*>\s*0\s+AND\s+\S+\s*=\s*scope_identity\(\)\s*;?\s*$",
        RegexOptions.IgnoreCase | RegexOptions.Singleline);

    /// <summary>The PostgreSQL statements of one T-SQL batch; names maps lower-case catalog names to their own.</summary>
    public static List<string> Translate(string batch, IReadOnlyDictionary<string, string> names)
    {
        var m = ScopeIdentity.Match(batch);
        if (m.Success)
            batch = m.Groups[1].Value + " RETURNING " + Regex.Replace(m.Groups[2].Value, @"\[\w+\]\.", "");
        var result = new List<string>();
        foreach (var statement in Split(Tokenize(batch)))
        {
            var sql = Render(Rewrite(statement, names));
            if (sql.Trim().Length > 0) result.Add(sql);
        }
        return result;
    }

    public static List<Tok> Tokenize(string s)
    {
        var toks = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                toks.Add(new Tok(Kind.Space, s[start..i]));
            }
            else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
            {
                while (i < s.Length && s[i] != '\n') i++;
                toks.Add(new Tok(Kind.Space, " "));
            }
            else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
            {
                int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = e < 0 ? s.Length : e + 2;
                toks.Add(new Tok(Kind.Space, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder("'");
                i++;
                while (i < s.Length)
                {
                    if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { sb.Append("''"); i += 2; }
                    else if (s[i] == '\'') { i++; break; }
                    else sb.Append(s[i++]);
                }
                toks.Add(new Tok(Kind.Str, sb.Append('\'').ToString()));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                int e = s.IndexOf(close, i + 1);
                if (e < 0) e = s.Length - 1;
                toks.Add(new Tok(Kind.Id, s[(i + 1)..e]));
                i = e + 1;
            }
            else if (c == '@')
            {
                i++;
                bool var = i < s.Length && s[i] == '@';
                if (var) i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                toks.Add(new Tok(var ? Kind.Var : Kind.Param, s[start..i]));
            }
            else if (char.IsDigit(c))
            {
                while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                toks.Add(new Tok(Kind.Num, s[start..i]));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                toks.Add(new Tok(Kind.Word, s[start..i]));
            }
            else
            {
                i++;
                if (i < s.Length && ((c == '<' && (s[i] == '=' || s[i] == '>')) || (c == '>' && s[i] == '=') || (c == '!' && s[i] == '=')))
                    i++;
                toks.Add(new Tok(Kind.Sym, s[start..i]));
            }
        }
        return toks;
    }

    static IEnumerable<List<Tok>> Split(List<Tok> toks)
    {
        var cur = new List<Tok>();
        int depth = 0;
        foreach (var t in toks)
        {
            if (t.Kind == Kind.Sym && t.Text == "(") depth++;
            if (t.Kind == Kind.Sym && t.Text == ")") depth--;
            if (t.Kind == Kind.Sym && t.Text == ";" && depth == 0) { yield return cur; cur = new List<Tok>(); continue; }
            if (t.Kind == Kind.Word && t.Text.Equals("GO", StringComparison.OrdinalIgnoreCase) && depth == 0) { yield return cur; cur = new List<Tok>(); continue; }
            cur.Add(t);
        }
        yield return cur;
    }

    static bool Is(Tok t, string word) => t != null && (t.Kind == Kind.Word || t.Kind == Kind.Sym) && t.Text.Equals(word, StringComparison.OrdinalIgnoreCase);

    static int NextNonSpace(List<Tok> t, int i)
    {
        for (i++; i < t.Count; i++) if (t[i].Kind != Kind.Space) return i;
        return -1;
    }

    static Tok At(List<Tok> t, int i) => i >= 0 && i < t.Count ? t[i] : null;

    /// <summary>Index of the parenthesis that closes the one at open.</summary>
    static int Close(List<Tok> t, int open)
    {
        int depth = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (Is(t[i], "(")) depth++;
            if (Is(t[i], ")") && --depth == 0) return i;
        }
        return t.Count - 1;
    }

    /// <summary>The arguments of the call whose parenthesis opens at open, split at its top-level commas.</summary>
    static List<List<Tok>> Args(List<Tok> t, int open, int close)
    {
        var args = new List<List<Tok>> { new() };
        int depth = 0;
        for (int i = open + 1; i < close; i++)
        {
            if (Is(t[i], "(")) depth++;
            if (Is(t[i], ")")) depth--;
            if (depth == 0 && Is(t[i], ",")) { args.Add(new List<Tok>()); continue; }
            args[^1].Add(t[i]);
        }
        return args;
    }

    static List<Tok> Rewrite(List<Tok> src, IReadOnlyDictionary<string, string> names)
    {
        var t = new List<Tok>();
        for (int i = 0; i < src.Count; i++)
        {
            var tok = src[i];
            int n = NextNonSpace(src, i);
            // [dbo].[Table]: the schema is left out
            if ((tok.Kind == Kind.Id || tok.Kind == Kind.Word) && tok.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Is(At(src, n), "."))
            {
                i = n;
                continue;
            }
            t.Add(tok);
        }

        var o = new List<Tok>();
        var limits = new List<(int depth, string n)>();
        int level = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var tok = t[i];
            int n = NextNonSpace(t, i);
            var next = At(t, n);
            if (Is(tok, "(")) level++;
            if (Is(tok, ")"))
            {
                FlushLimits(o, limits, level);
                level--;
            }
            switch (tok.Kind)
            {
                case Kind.Id:
                    o.Add(new Tok(Kind.Id, names.TryGetValue(tok.Text.ToLowerInvariant(), out var canon) ? canon : tok.Text));
                    continue;
                case Kind.Word:
                    break;
                default:
                    o.Add(tok);
                    continue;
            }
            string w = tok.Text;
            if (Is(tok, "TOP") && next != null)
            {
                // TOP (n) or TOP n: LIMIT n at the end of this SELECT
                int last = n;
                string count;
                if (Is(next, "(")) { last = Close(t, n); count = Render(Rewrite(t.GetRange(n + 1, last - n - 1), names)); }
                else count = next.Text;
                limits.Add((level, count));
                i = last;
                continue;
            }
            if (Is(tok, "INSERT") && !Is(next, "INTO")) { o.Add(tok); o.Add(new Tok(Kind.Space, " ")); o.Add(new Tok(Kind.Word, "INTO")); continue; }
            if (Is(tok, "DELETE") && !Is(next, "FROM")) { o.Add(tok); o.Add(new Tok(Kind.Space, " ")); o.Add(new Tok(Kind.Word, "FROM")); continue; }
            if (Is(tok, "IDENTITY"))
            {
                o.Add(new Tok(Kind.Word, "GENERATED BY DEFAULT AS IDENTITY"));
                // Any seed and increment in the parentheses are skipped, so numbering follows
                // PostgreSQL's defaults, unlike SQL Server, which honors IDENTITY(seed,
                // increment).
                if (Is(next, "(")) i = Close(t, n);
                continue;
            }
            if (Is(next, "(") && Function(t, i, n, o, names, ref i)) continue;
            if (Types.TryGetValue(w, out var type))
            {
                // strings are citext, as SQL Server compares them without case; their length goes
                o.Add(new Tok(Kind.Word, type));
                // Over-long strings are stored whole, unlike SQL Server, which by default rejects
                // them with a truncation error.
                if (type == "citext" && Is(next, "(")) i = Close(t, n);
                continue;
            }
            // a name is a function call when a parenthesis follows, but for a table after INTO, TABLE or REFERENCES
            var before = o.LastOrDefault(x => x.Kind != Kind.Space);
            bool table = Is(before, "INTO") || Is(before, "TABLE") || Is(before, "REFERENCES");
            if (!Keywords.Contains(w) && (table || !Is(next, "(")) && names.TryGetValue(w.ToLowerInvariant(), out var name))
            {
                o.Add(new Tok(Kind.Id, name));
                continue;
            }
            o.Add(tok);
        }
        FlushLimits(o, limits, 0);
        return o;
    }

    static void FlushLimits(List<Tok> o, List<(int depth, string n)> limits, int level)
    {
        for (int k = limits.Count - 1; k >= 0; k--)
        {
            if (limits[k].depth < level) continue;
            o.Add(new Tok(Kind.Word, " LIMIT " + limits[k].n + " "));
            limits.RemoveAt(k);
        }
    }

    /// <summary>T-SQL functions that PostgreSQL names or orders otherwise.</summary>
    static bool Function(List<Tok> t, int at, int open, List<Tok> o, IReadOnlyDictionary<string, string> names, ref int i)
    {
        string f = t[at].Text.ToLowerInvariant();
        int close = Close(t, open);
        string Arg(List<Tok> a) => Render(Rewrite(a, names));
        List<List<Tok>> args;
        string sql;
        switch (f)
        {
            case "lower":
            case "upper": sql = "CAST(" + f + "(" + Arg(Args(t, open, close)[0]) + ") AS citext)"; break;
            // PostgreSQL's length() counts trailing spaces, which SQL Server's LEN leaves out, so
            // the two can give different numbers for the same value.
            case "len": sql = "length(" + Arg(Args(t, open, close)[0]) + ")"; break;
            // LOCALTIMESTAMP stays fixed at the start of the PostgreSQL transaction, while GETDATE
            // in SQL Server is read again for each statement.
            case "getdate": sql = "LOCALTIMESTAMP"; break;
            case "count": sql = "CAST(COUNT(" + Arg(t.GetRange(open + 1, close - open - 1)) + ") AS int)"; break;
            case "charindex":
                args = Args(t, open, close);
                sql = "strpos(" + Arg(args[1]) + ", " + Arg(args[0]) + ")";
                break;
            case "datepart":
                args = Args(t, open, close);
                sql = "CAST(date_part('" + Render(args[0]).Trim() + "', " + Arg(args[1]) + ") AS int)";
                break;
            case "serverproperty":
                // Gives the fixed value 3 for EngineEdition and NULL for every other property,
                // unlike SQL Server, which reports the properties of the server it runs on.
                sql = Render(Args(t, open, close)[0]).Trim().Equals("'EngineEdition'", StringComparison.OrdinalIgnoreCase) ? "3" : "NULL";
                break;
            default: return false;
        }
        o.Add(new Tok(Kind.Word, sql));
        i = close;
        return true;
    }

    public static string Render(List<Tok> toks)
    {
        var sb = new StringBuilder();
        foreach (var t in toks)
        {
            if (t.Kind == Kind.Id) sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"');
            else sb.Append(t.Text);
        }
        return sb.ToString();
    }
}
