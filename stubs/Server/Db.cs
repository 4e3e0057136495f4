// Stand-in for the application server's database access: runs the client's and the named
// queries' Oracle-dialect SQL on PostgreSQL (orafce and compat.sql supply the functions) through
// Npgsql, rewriting only what no function can provide, and names unquoted result columns in
// upper case and gives numbers without trailing zeros as Oracle does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace Core.IxvoZa.Server
{
    internal static class Db
    {
        static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["Report"].ConnectionString; }
        }

        /// <summary>Runs a query; values[i] is bound to the parameter @p(i+1).</summary>
        internal static DataSet Query(string sql, IList values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = Command(conn, sql, values))
            {
                DataTable table = new DataTable("Table1");
                try
                {
                    new NpgsqlDataAdapter(cmd).Fill(table);
                }
                catch (PostgresException ex) when (ex.SqlState == "42712")
                {
                    string split = SplitAlias(conn, cmd.CommandText, Regex.Match(ex.MessageText, "\"(.*)\"").Groups[1].Value);
                    if (split == null)
                        throw;
                    cmd.CommandText = split;
                    new NpgsqlDataAdapter(cmd).Fill(table);
                }
                foreach (DataColumn dc in table.Columns)
                    if (dc.ColumnName == dc.ColumnName.ToLowerInvariant())
                        dc.ColumnName = dc.ColumnName.ToUpperInvariant();
                foreach (DataRow row in table.Rows)
                    foreach (DataColumn dc in table.Columns)
                        if (row[dc] is decimal)
                            row[dc] = (decimal)row[dc] / 1.000000000000000000000000000000000m;
                table.AcceptChanges();
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                return ds;
            }
        }

        /// <summary>Runs a statement that changes rows; values[i] is bound to @p(i+1).</summary>
        internal static int Execute(string sql, IList values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = Command(conn, sql, values))
                return cmd.ExecuteNonQuery();
        }

        static NpgsqlCommand Command(NpgsqlConnection conn, string sql, IList values)
        {
            conn.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(Translate(sql), conn);
            for (int i = 0; values != null && i < values.Count; i++)
                cmd.Parameters.AddWithValue("p" + (i + 1), values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Rewrites, outside string literals, the Oracle syntax that PostgreSQL has no
        /// function for: LISTAGG(x, sep) WITHIN GROUP (ORDER BY y), database links (name@link:
        /// here every table is in the one database), J# table names and subqueries in FROM or
        /// JOIN with no alias.</summary>
        internal static string Translate(string sql)
        {
            sql = ListAgg(sql);
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
            {
                string s = Regex.Replace(parts[i], @"(?<=[\w#""])@[A-Za-z_]\w*", "");
                parts[i] = Regex.Replace(s, @"(?<![\w""])[Jj]#(\w+)", m => "\"j#" + m.Groups[1].Value.ToLowerInvariant() + "\"");
            }
            return AliasSubqueries(string.Join("'", parts));
        }

        static readonly Regex subquery = new Regex(@"\b(FROM|JOIN)\s*\((?=\s*(SELECT|WITH)\b)", RegexOptions.IgnoreCase);
        static readonly Regex aliasNext = new Regex(@"\G\s*(AS\b|""|(?!(WHERE|GROUP|ORDER|HAVING|UNION|INTERSECT|MINUS|EXCEPT|CONNECT|START|JOIN|LEFT|RIGHT|INNER|FULL|CROSS|ON|USING)\b)[^\W\d])", RegexOptions.IgnoreCase);

        /// <summary>PostgreSQL 15 wants an alias on each subquery in FROM or JOIN, Oracle does
        /// not: one without gets "subquery" and its position.</summary>
        static string AliasSubqueries(string sql)
        {
            foreach (Match m in subquery.Matches(sql).Cast<Match>().Reverse())
            {
                int close = Scan(sql, m.Index + m.Length, ')');
                if (close > 0 && Outside(sql, m.Index) && !aliasNext.IsMatch(sql, close + 1))
                    sql = sql.Insert(close + 1, " subquery" + m.Index);
            }
            return sql;
        }

        /// <summary>Oracle lets a FROM clause give one alias to two sources and takes alias.col
        /// from the source that has col; PostgreSQL refuses it (42712). Each later source gets an
        /// alias of its own (T1_1, ...) and each alias.col the alias of the one source that has
        /// col; null when a column is in none or in more than one.</summary>
        static string SplitAlias(NpgsqlConnection conn, string sql, string alias)
        {
            List<Match> decls = Regex.Matches(sql, @"(?<![\w"".])" + Regex.Escape(alias) + @"\b(?!\s*\.)", RegexOptions.IgnoreCase)
                .Cast<Match>().Where(m => Outside(sql, m.Index)).ToList();
            List<HashSet<string>> columns = new List<HashSet<string>>();
            SortedDictionary<int, Tuple<int, string>> edits = new SortedDictionary<int, Tuple<int, string>>();
            for (int k = 0; k < decls.Count; k++)
            {
                string before = sql.Substring(0, decls[k].Index).TrimEnd(), source;
                if (before.EndsWith(")"))
                {
                    int open = before.Length - 1;
                    while (open >= 0 && !(before[open] == '(' && Outside(sql, open) && Scan(before, open + 1, ')') == before.Length - 1))
                        open--;
                    source = before.Substring(open);
                }
                else
                    source = Regex.Match(before, @"[\w#"".]+$").Value;
                using (NpgsqlCommand cmd = new NpgsqlCommand("select * from " + source + " s limit 0", conn))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    columns.Add(new HashSet<string>(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName), StringComparer.OrdinalIgnoreCase));
                if (k > 0)
                    edits[decls[k].Index] = Tuple.Create(alias.Length, alias + "_" + k);
            }
            foreach (Match m in Regex.Matches(sql, @"(?<![\w""])" + Regex.Escape(alias) + @"(?=\s*\.\s*(\w+))", RegexOptions.IgnoreCase))
            {
                if (!Outside(sql, m.Index))
                    continue;
                List<int> owners = Enumerable.Range(0, columns.Count).Where(k => columns[k].Contains(m.Groups[1].Value)).ToList();
                if (owners.Count != 1)
                    return null;
                edits[m.Index] = Tuple.Create(alias.Length, owners[0] == 0 ? alias : alias + "_" + owners[0]);
            }
            foreach (var e in edits.Reverse())
                sql = sql.Substring(0, e.Key) + e.Value.Item2 + sql.Substring(e.Key + e.Value.Item1);
            return sql;
        }

        static readonly Regex listagg = new Regex(@"\bLISTAGG\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex withinGroup = new Regex(@"\G\s*WITHIN\s+GROUP\s*\(", RegexOptions.IgnoreCase);

        /// <summary>LISTAGG(x, sep) WITHIN GROUP (ORDER BY y) becomes string_agg((x)::text, sep ORDER BY y).</summary>
        static string ListAgg(string sql)
        {
            for (Match m = listagg.Match(sql); m.Success; m = listagg.Match(sql, m.Index + 1))
            {
                int open = m.Index + m.Length, close = Scan(sql, open, ')');
                Match w = close < 0 ? Match.Empty : withinGroup.Match(sql, close + 1);
                if (!Outside(sql, m.Index) || !w.Success)
                    continue;
                int end = Scan(sql, w.Index + w.Length, ')');
                string args = sql.Substring(open, close - open);
                int comma = Scan(args, 0, ',');
                string x = comma < 0 ? args : args.Substring(0, comma), sep = comma < 0 ? "''" : args.Substring(comma + 1);
                string order = sql.Substring(w.Index + w.Length, end - w.Index - w.Length);
                sql = sql.Substring(0, m.Index) + "string_agg((" + x + ")::text, " + sep + " " + order + ")" + sql.Substring(end + 1);
            }
            return sql;
        }

        /// <summary>Whether position i of the SQL is outside its string literals.</summary>
        static bool Outside(string sql, int i)
        {
            return sql.Substring(0, i).Split('\'').Length % 2 == 1;
        }

        /// <summary>The first stop character from start on that is outside string literals and
        /// nested parentheses, or -1.</summary>
        static int Scan(string s, int start, char stop)
        {
            bool quoted = false;
            for (int i = start, depth = 0; i < s.Length; i++)
            {
                if (s[i] == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (s[i] == stop && depth == 0)
                    return i;
                else if (s[i] == '(')
                    depth++;
                else if (s[i] == ')')
                    depth--;
            }
            return -1;
        }
    }
}
