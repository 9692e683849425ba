// Stand-in for SQL Server in this project: a TDS server that translates T-SQL to PostgreSQL.
// Translator.cs: rewrites the T-SQL that LINQ to SQL sends into PostgreSQL SQL.
using System.Text;

namespace SqlServerStandIn;

sealed class Tok
{
    public char K; // w space, i word, q [quoted], s 'string', n number, p @param, o other
    public string S;
    public Tok(char k, string s) { K = k; S = s; }
    public bool Is(string word) => K == 'i' && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
}

sealed class Query
{
    public string Sql, Schema, Proc, Call;
    public int Cmd = 0xC1;
    public readonly List<Param> Args = new();
}

sealed class Translator
{
    readonly Dictionary<string, Param> ps;
    readonly Query q = new();
    List<Tok> t;

    Translator(Dictionary<string, Param> ps) { this.ps = ps; }

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < n && char.IsWhiteSpace(s[i])) i++;
                r.Add(new Tok('w', s[st..i]));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i++; continue; } i++; break; }
                    sb.Append(s[i]);
                }
                r.Add(new Tok('q', sb.ToString()));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') { i++; st++; }
                for (i++; i < n; i++)
                {
                    if (s[i] != '\'') continue;
                    if (i + 1 < n && s[i + 1] == '\'') { i++; continue; }
                    i++; break;
                }
                r.Add(new Tok('s', s[st..i]));
            }
            else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                for (i++; i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$'); i++) { }
                r.Add(new Tok(c == '@' ? 'p' : 'i', s[st..i]));
            }
            else if (char.IsDigit(c))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                // A hexadecimal constant such as 0x1F lexes here as the number 0 followed by the
                // word x1F, whereas SQL Server reads it as a single binary literal.
                r.Add(new Tok('n', s[st..i]));
            }
            else
            {
                i += i + 1 < n && (s.Substring(i, 2) is "<>" or "<=" or ">=" or "!=") ? 2 : 1;
                r.Add(new Tok('o', s[st..i]));
            }
        }
        return r;
    }

    // Statements are separated by a blank line or a semicolon at the outer level.
    public static List<List<Tok>> Split(string sql)
    {
        var all = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        foreach (var k in Lex(sql))
        {
            if (k.S == "(") depth++;
            if (k.S == ")") depth--;
            // Unlike SQL Server, where line breaks carry no meaning, two newlines in one
            // whitespace run outside parentheses end a statement here, so a statement written with
            // a blank line inside it is cut in two.
            bool brk = depth == 0 && (k.S == ";" || (k.K == 'w' && k.S.Count(ch => ch == '\n') >= 2));
            if (!brk) { cur.Add(k); continue; }
            Flush(all, cur);
            cur = new List<Tok>();
        }
        Flush(all, cur);
        return all;
    }

    static void Flush(List<List<Tok>> all, List<Tok> cur)
    {
        while (cur.Count > 0 && cur[^1].K == 'w') cur.RemoveAt(cur.Count - 1);
        while (cur.Count > 0 && cur[0].K == 'w') cur.RemoveAt(0);
        if (cur.Count > 0) all.Add(cur);
    }

    // Returns null for statements that need not run (SET options).
    public static Query Translate(List<Tok> toks, Dictionary<string, Param> ps)
    {
        var tr = new Translator(ps) { t = toks };
        var q = tr.q;
        // SET statements are dropped and never reach PostgreSQL, so options such as NOCOUNT take
        // no effect here, whereas SQL Server applies them to the session.
        if (toks[0].Is("SET")) return null;
        if (toks[0].Is("EXEC") || toks[0].Is("EXECUTE")) { tr.Exec(); return q; }
        q.Cmd = toks[0].Is("INSERT") ? 0xC3 : toks[0].Is("UPDATE") ? 0xC5 : toks[0].Is("DELETE") ? 0xC4 : 0xC1;
        q.Sql = tr.Tr(0, toks.Count);
        return q;
    }

    static string Quote(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    string P(string name)
    {
        if (!ps.TryGetValue(name, out var p)) throw new InvalidOperationException($"Must declare the scalar variable \"{name}\".");
        int i = q.Args.IndexOf(p);
        if (i < 0) { q.Args.Add(p); i = q.Args.Count - 1; }
        return "$" + (i + 1);
    }

    int Next(int i, int b) { for (i++; i < b && t[i].K == 'w'; i++) { } return i; }

    int Match(int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].S == "(") d++;
            else if (t[i].S == ")" && --d == 0) return i;
        }
        throw new InvalidOperationException("Unbalanced parentheses");
    }

    List<(int, int)> Commas(int a, int b)
    {
        var r = new List<(int, int)>();
        int d = 0, st = a;
        for (int i = a; i < b; i++)
        {
            if (t[i].S == "(") d++;
            else if (t[i].S == ")") d--;
            else if (t[i].S == "," && d == 0) { r.Add((st, i)); st = i + 1; }
        }
        r.Add((st, b));
        return r;
    }

    string Text(int a, int b) => string.Concat(t.Skip(a).Take(b - a).Select(k => k.S)).Trim();

    // Translates tokens [a, b) of one parenthesis level.
    string Tr(int a, int b)
    {
        // LIKE is always written out as ILIKE, so pattern matches ignore case here, whereas in SQL
        // Server whether LIKE ignores case follows the collation of the compared values.
        var sb = new StringBuilder();
        string limit = null;
        for (int i = a; i < b; i++)
        {
            var k = t[i];
            int nx = Next(i, b);
            bool call = nx < b && t[nx].S == "(";
            if (k.S == "(")
            {
                int j = Match(i);
                sb.Append('(').Append(Tr(i + 1, j)).Append(')');
                i = j;
            }
            else if (k.Is("TOP") && call)
            {
                int j = Match(nx);
                limit = Tr(nx + 1, j);
                i = j;
            }
            else if (k.Is("CONVERT") && call)
            {
                int j = Match(nx);
                var parts = Commas(nx + 1, j);
                sb.Append("CAST(").Append(Tr(parts[1].Item1, parts[1].Item2)).Append(" AS ")
                  .Append(PgType(Text(parts[0].Item1, parts[0].Item2))).Append(')');
                i = j;
            }
            else if (k.Is("ORDER") && nx < b && t[nx].Is("BY"))
            {
                var items = Commas(nx + 1, b).Select(r =>
                {
                    int last = r.Item2 - 1;
                    while (last > r.Item1 && t[last].K == 'w') last--;
                    return Tr(r.Item1, r.Item2).Trim() + (t[last].Is("DESC") ? " NULLS LAST" : " NULLS FIRST");
                });
                sb.Append("ORDER BY ").Append(string.Join(", ", items));
                break;
            }
            else if (k.Is("SCOPE_IDENTITY")) sb.Append("lastval");
            else if (k.Is("LEN")) sb.Append("length");
            else if (k.Is("LIKE")) sb.Append("ILIKE");
            else if (k.K == 'q') sb.Append(Quote(k.S));
            else if (k.K == 'p') sb.Append(P(k.S));
            else sb.Append(k.S);
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    static string PgType(string tsql)
    {
        string s = tsql.Replace(" ", "").ToLowerInvariant();
        int p = s.IndexOf('(');
        string name = p < 0 ? s : s[..p], args = p < 0 ? "" : s[p..];
        return name switch
        {
            "int" => "integer",
            "bigint" => "bigint",
            "smallint" or "tinyint" => "smallint",
            "bit" => "boolean",
            "decimal" or "numeric" => "numeric" + args,
            "money" => "numeric(19,4)",
            "smallmoney" => "numeric(10,4)",
            "float" => "double precision",
            "real" => "real",
            "datetime" or "datetime2" or "smalldatetime" => "timestamp",
            "date" => "date",
            "time" => "time",
            "uniqueidentifier" => "uuid",
            "varbinary" or "binary" or "image" => "bytea",
            "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" => "text",
            _ => tsql,
        };
    }

    // EXEC @RETURN_VALUE = [dbo].[F] @A = @p0, ... -> "dbo"."F"("A" => $1::type, ...)
    void Exec()
    {
        q.Cmd = 0xE0;
        int b = t.Count, i = Next(0, b);
        if (i < b && t[i].K == 'p' && Next(i, b) < b && t[Next(i, b)].S == "=") i = Next(Next(i, b), b);
        var parts = new List<string>();
        for (; i < b && (t[i].K == 'q' || t[i].K == 'i' || t[i].S == "."); i++)
            if (t[i].S != ".") parts.Add(t[i].S);
        q.Schema = parts.Count >= 2 ? parts[^2] : "dbo";
        q.Proc = parts[^1];
        var args = new List<string>();
        if (Next(i - 1, b) < b)
            foreach (var (a0, a1) in Commas(i, b))
            {
                int a = Next(a0 - 1, a1), e = a1;
                while (e > a && (t[e - 1].K == 'w' || t[e - 1].Is("OUTPUT") || t[e - 1].Is("OUT"))) e--;
                string named = "";
                if (t[a].K == 'p' && Next(a, e) < e && t[Next(a, e)].S == "=")
                {
                    named = Quote(t[a].S.TrimStart('@')) + " => ";
                    a = Next(Next(a, e), e);
                }
                string val = Next(a, e) >= e && t[a].K == 'p' && ps.TryGetValue(t[a].S, out var p) ? P(t[a].S) + "::" + p.Pg : Tr(a, e);
                args.Add(named + val);
            }
        q.Call = Quote(q.Schema) + "." + Quote(q.Proc) + "(" + string.Join(", ", args) + ")";
    }
}
