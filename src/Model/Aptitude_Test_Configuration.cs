using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Model {
    /// <summary>
    /// Registers SQLite with Entity Framework, as .NET has no machine.config to do it. The
    /// database is made from Aptitude_Test.sql, so no initializer runs.
    /// </summary>
    public class Aptitude_Test_Configuration : DbConfiguration {
        public Aptitude_Test_Configuration() {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDatabaseInitializer<Aptitude_TestEntities>(null);
        }
    }
}
