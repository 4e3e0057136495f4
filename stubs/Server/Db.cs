// Stand-in for the application server's database access: runs the client's and the named
// queries' Oracle-dialect SQL on PostgreSQL (orafce and compat.sql supply the functions) through
// Npgsql, rewriting only what no function can provide, and names unquoted result columns in
// upper case as Oracle does.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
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
                new NpgsqlDataAdapter(cmd).Fill(table);
                foreach (DataColumn dc in table.Columns)
                    if (dc.ColumnName == dc.ColumnName.ToLowerInvariant())
                        dc.ColumnName = dc.ColumnName.ToUpperInvariant();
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
        /// here every table is in the one database) and J# table names.</summary>
        internal static string Translate(string sql)
        {
            sql = ListAgg(sql);
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
            {
                string s = Regex.Replace(parts[i], @"(?<=[\w#""])@[A-Za-z_]\w*", "");
                parts[i] = Regex.Replace(s, @"(?<![\w""])[Jj]#(\w+)", m => "\"j#" + m.Groups[1].Value.ToLowerInvariant() + "\"");
            }
            return string.Join("'", parts);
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
                if (sql.Substring(0, m.Index).Split('\'').Length % 2 == 0 || !w.Success)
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
