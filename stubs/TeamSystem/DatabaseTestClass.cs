// Stand-in for Visual Studio's database unit testing (DatabaseTestClass.TestService): deploys the
// database project (compat.sql, then database/schema.sql) on the test database and loads the
// tests' data (the TestData\*.sql files beside the test program).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Npgsql;

namespace Microsoft.VisualStudio.TeamSystem.Data.UnitTesting
{
    public class DatabaseTestClass
    {
        public static readonly DatabaseTestService TestService = new DatabaseTestService();
    }

    public class DatabaseTestService
    {
        public void DeployDatabaseProject()
        {
            Run(@"do $$ declare t text; begin
                    for t in select quote_ident(tablename) from pg_tables where schemaname = 'public' loop
                      execute 'drop table ' || t || ' cascade';
                    end loop; end $$;");
            RunFile("compat.sql");
            RunFile("schema.sql");
        }

        public void GenerateData()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData");
            foreach (string file in Directory.GetFiles(folder, "*.sql").OrderBy(f => f))
                RunFile(file);
        }

        static void RunFile(string file)
        {
            Run(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)));
        }

        static void Run(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Report"].ConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }
    }
}
