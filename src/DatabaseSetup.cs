/*
 * Runs once before the assembly's tests, deploying the database project and then generating data
 * into it.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Core.IxvoZa.Client.Report
{
    [TestClass]
    public class DatabaseSetup
    {
        [AssemblyInitialize]
        public static void InitializeAssembly(TestContext ctx)
        {
            Microsoft.VisualStudio.TeamSystem.Data.UnitTesting.DatabaseTestClass.TestService.DeployDatabaseProject();
            // Runs after deployment so the generated data goes into the freshly deployed database.
            Microsoft.VisualStudio.TeamSystem.Data.UnitTesting.DatabaseTestClass.TestService.GenerateData();
        }
    }
}
