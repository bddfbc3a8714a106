// Stand-in for Microsoft SQL Server: turns the T-SQL forms the program uses into MariaDB's dialect
// (sessions run in sql_mode MSSQL). Only the forms the program's SQL uses are rewritten.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum StmtKind { Sql, Call, NoCountOn, NoCountOff }

    class Stmt
    {
        public string Text;
        public StmtKind Kind;
        public ushort CurCmd; // DONE token's CurCmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
    }

    static class TSql
    {
        class Tok
        {
            public string Pre = " ", Text;
            public char Kind; // w word, q quoted name, s string, n number, p punctuation, c comment
            public bool Is(string word) => Kind == 'w' && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            public bool IsP(string p) => Kind == 'p' && Text == p;
            public override string ToString() => Pre + Text;
        }

        static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "FOR" };
        static readonly HashSet<string> SetOps = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "UNION", "EXCEPT", "INTERSECT" };

        /// <summary>Splits a batch into statements and rewrites each one.</summary>
        public static List<Stmt> Translate(string sql)
        {
            var result = new List<Stmt>();
            var cur = new List<Tok>();
            foreach (Tok t in Tokenize(sql).Append(new Tok { Kind = 'p', Text = ";" }))
            {
                // Statements are split only at semicolons, so two T-SQL statements with no
                // semicolon between them stay one statement here, whereas SQL Server accepts them
                // as separate statements.
                if (!t.IsP(";")) { cur.Add(t); continue; }
                List<Tok> code = cur.Where(x => x.Kind != 'c').ToList();
                if (code.Count > 0) result.Add(Rewrite(cur, code));
                cur = new List<Tok>();
            }
            return result;
        }

        static Stmt Rewrite(List<Tok> toks, List<Tok> code)
        {
            // [dbo].name and dbo.name: the schema part goes (MariaDB would read it as a database).
            for (int i = 0; i + 1 < toks.Count; i++)
                if ((toks[i].Is("dbo") || toks[i].Kind == 'q' && toks[i].Text.Equals("`dbo`", StringComparison.OrdinalIgnoreCase)) && toks[i + 1].IsP("."))
                {
                    toks[i + 2 < toks.Count ? i + 2 : i].Pre = toks[i].Pre;
                    toks.RemoveRange(i, 2);
                }
            // A statement that is one name alone, or EXEC or EXECUTE with one name, becomes a CALL
            // with no arguments wherever it stands in the batch, although SQL Server runs a bare
            // name only as a batch's first statement; EXEC with parameters is not turned into a
            // CALL here and passes on as plain SQL.
            code = toks.Where(x => x.Kind != 'c').ToList();
            if (code.Count == 3 && code[0].Is("SET") && code[1].Is("NOCOUNT"))
                return new Stmt { Kind = code[2].Is("ON") ? StmtKind.NoCountOn : StmtKind.NoCountOff };
            // A procedure named alone, or after EXEC, is run (T-SQL's implicit EXEC).
            if (code.Count == 1 && (code[0].Kind == 'w' || code[0].Kind == 'q') || code.Count == 2 && (code[0].Is("EXEC") || code[0].Is("EXECUTE")))
                return new Stmt { Kind = StmtKind.Call, Text = "CALL " + code[code.Count - 1].Text + "()" };
            Tok first = code.FirstOrDefault(x => x.Kind == 'w');
            string verb = first?.Text.ToUpperInvariant();
            ushort cur = verb == "SELECT" ? (ushort)0xC1 : verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;
            Functions(toks);
            for (int i = toks.Count - 1; i >= 0; i--)
                if (toks[i].Is("SELECT")) Select(toks, i);
            return new Stmt { Kind = StmtKind.Sql, CurCmd = cur, Text = string.Concat(toks).Trim() };
        }

        static void Functions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                // Both @@IDENTITY and SCOPE_IDENTITY() become LAST_INSERT_ID(), so the distinction
                // SQL Server draws for identity values set by triggers in another scope is not
                // kept here.
                bool call = i + 1 < t.Count && t[i + 1].IsP("(");
                if (call && t[i].Is("GETDATE") && i + 2 < t.Count && t[i + 2].IsP(")"))
                {
                    t[i].Text = "NOW";
                    t.Insert(i + 2, new Tok { Kind = 'n', Text = "3", Pre = "" });
                }
                else if (call && t[i].Is("NEWID")) t[i].Text = "UUID";
                else if (call && t[i].Is("SCOPE_IDENTITY")) t[i].Text = "LAST_INSERT_ID";
                else if (t[i].Is("@@IDENTITY")) t[i].Text = "LAST_INSERT_ID()";
                else if (call && t[i].Is("ISNULL") && TopLevelCommas(t, i + 1) == 1) t[i].Text = "IFNULL";
                else if (call && t[i].Is("CAST") && Seq(t, i + 2, "FLOOR", "(", "CAST", "("))
                {
                    // CAST(FLOOR(CAST(d AS float)) AS datetime): the day of d at midnight.
                    int close = Close(t, i + 5);
                    if (close > 0 && Seq(t, close - 2, "AS", "FLOAT", ")", ")", "AS") && close + 4 < t.Count
                        && (t[close + 3].Is("DATETIME") || t[close + 3].Is("SMALLDATETIME")) && t[close + 4].IsP(")"))
                    {
                        t.RemoveRange(close - 2, 7);
                        t.Insert(close - 2, new Tok { Kind = 'w', Text = ") AS DATETIME)", Pre = "" });
                        string pre = t[i].Pre;
                        t.RemoveRange(i, 6);
                        t.Insert(i, new Tok { Kind = 'w', Text = "CAST(DATE(", Pre = pre });
                        t[i + 1].Pre = "";
                    }
                }
            }
        }

        /// <summary>TOP n, alias = expr, and a bare * after other select items.</summary>
        static void Select(List<Tok> t, int sel)
        {
            int j = sel + 1;
            if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
            string top = null;
            // Only TOP and its count are removed, so TOP n PERCENT or WITH TIES leaves PERCENT or
            // WITH TIES in the select list.
            if (j + 1 < t.Count && t[j].Is("TOP"))
            {
                int n = j + 1, len = 2;
                if (t[n].IsP("(") && n + 2 < t.Count && t[n + 2].IsP(")")) { n++; len = 4; }
                top = t[n].Text;
                t.RemoveRange(j, len);
            }
            // The select list: up to FROM (or the clause that ends it) at this depth.
            var items = new List<(int start, int end)>();
            int depth = 0, itemStart = j, k = j;
            for (; k < t.Count; k++)
            {
                if (t[k].IsP("(")) depth++;
                else if (t[k].IsP(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && t[k].Kind == 'w' && ListEnd.Contains(t[k].Text)) break;
                else if (depth == 0 && t[k].IsP(",")) { items.Add((itemStart, k)); itemStart = k + 1; }
            }
            items.Add((itemStart, k));
            string fromTable = null;
            if (k + 1 < t.Count && t[k].Is("FROM") && (t[k + 1].Kind == 'w' || t[k + 1].Kind == 'q'))
            {
                fromTable = t[k + 1].Text;
                if (k + 2 < t.Count && t[k + 2].Is("AS")) k++;
                if (k + 2 < t.Count && (t[k + 2].Kind == 'w' && !ListEnd.Contains(t[k + 2].Text) && !t[k + 2].Is("JOIN")
                    && !t[k + 2].Is("INNER") && !t[k + 2].Is("LEFT") && !t[k + 2].Is("RIGHT") && !t[k + 2].Is("CROSS") || t[k + 2].Kind == 'q'))
                    fromTable = t[k + 2].Text;
            }
            // Rewrite items from last to first so earlier positions stay valid.
            for (int x = items.Count - 1; x >= 0; x--)
            {
                var (s, e) = items[x];
                if (e - s >= 3 && (t[s].Kind == 'w' && !t[s].Text.StartsWith("@") || t[s].Kind == 'q') && t[s + 1].IsP("="))
                {
                    Tok name = t[s];
                    t[s + 2].Pre = name.Pre;
                    t.Insert(e, new Tok { Kind = 'w', Text = "AS" });
                    t.Insert(e + 1, new Tok { Kind = name.Kind, Text = name.Text });
                    t.RemoveRange(s, 2);
                }
                else if (x > 0 && e - s == 1 && t[s].IsP("*") && fromTable != null)
                    t[s].Text = fromTable + ".*";
            }
            if (top == null) return;
            // TOP n becomes LIMIT n at the end of this query; inside a UNION the query gets parentheses.
            depth = 0;
            int end = sel + 1;
            for (; end < t.Count; end++)
            {
                if (t[end].IsP("(")) depth++;
                else if (t[end].IsP(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && t[end].Kind == 'w' && SetOps.Contains(t[end].Text)) break;
            }
            while (end > sel + 1 && t[end - 1].Kind == 'c') end--; // before a closing comment
            bool inUnion = end < t.Count && t[end].Kind == 'w' || sel > 0 && (SetOps.Contains(t[sel - 1].Text) || t[sel - 1].Is("ALL"));
            t.Insert(end, new Tok { Kind = 'w', Text = "LIMIT " + top + (inUnion ? ")" : "") });
            if (inUnion) t.Insert(sel, new Tok { Kind = 'p', Text = "(", Pre = t[sel].Pre });
        }

        static bool Seq(List<Tok> t, int at, params string[] words)
        {
            if (at < 0 || at + words.Length > t.Count) return false;
            for (int i = 0; i < words.Length; i++)
                if (!(t[at + i].Is(words[i]) || t[at + i].IsP(words[i]))) return false;
            return true;
        }

        /// <summary>Index of the ")" that closes the "(" at open, or -1.</summary>
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsP("(")) depth++;
                else if (t[i].IsP(")") && --depth == 0) return i;
            }
            return -1;
        }

        static int TopLevelCommas(List<Tok> t, int open)
        {
            int close = Close(t, open), n = 0, depth = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].IsP("(")) depth++;
                else if (t[i].IsP(")")) depth--;
                else if (depth == 0 && t[i].IsP(",")) n++;
            }
            return n;
        }

        static IEnumerable<Tok> Tokenize(string s)
        {
            int i = 0;
            while (true)
            {
                int ws = i;
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) yield break;
                string pre = s.Substring(ws, i - ws);
                char c = s[i];
                int st = i;
                var tok = new Tok { Pre = pre };
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    tok.Kind = 'c';
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    tok.Kind = 'c';
                }
                else if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'')
                {
                    // T-SQL strings know only '' as an escape; MariaDB also reads backslashes.
                    if (c != '\'') i++;
                    i = Quoted(s, i, '\'');
                    yield return new Tok { Pre = pre, Kind = 's', Text = s.Substring(st, i - st).Replace("\\", "\\\\") };
                    continue;
                }
                else if (c == '[')
                {
                    i = Quoted(s, i, ']');
                    string name = s.Substring(st + 1, i - st - 2).Replace("]]", "]");
                    yield return new Tok { Pre = pre, Kind = 'q', Text = "`" + name.Replace("`", "``") + "`" };
                    continue;
                }
                else if (c == '"' || c == '`') { i = Quoted(s, i, c); tok.Kind = 'q'; }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".IndexOf(s[i]) >= 0)) i++;
                    tok.Kind = 'w';
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    tok.Kind = 'n';
                }
                else
                {
                    i++;
                    if (i < s.Length && "<>=!".IndexOf(c) >= 0 && "<>=".IndexOf(s[i]) >= 0) i++;
                    tok.Kind = 'p';
                }
                tok.Text = s.Substring(st, i - st);
                yield return tok;
            }
        }

        /// <summary>End (exclusive) of a quoted run starting at i, where a doubled closing char escapes.</summary>
        static int Quoted(string s, int i, char close)
        {
            i++;
            while (i < s.Length)
            {
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return i;
        }
    }
}
