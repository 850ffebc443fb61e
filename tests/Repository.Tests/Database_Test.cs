using Model;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Repository.Tests {
    /// <summary>
    /// Each test starts from a fresh database file made from Aptitude_Test.sql; db writes the
    /// rows that the repositories cannot.
    /// </summary>
    public abstract class Database_Test : IDisposable {
        protected readonly Aptitude_TestEntities db = new Aptitude_TestEntities();

        protected Database_Test() {
            File.Delete(Path.Combine(AppContext.BaseDirectory, "Aptitude_Test.db"));
            db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Aptitude_Test.sql")));
        }

        public void Dispose() {
            db.Dispose();
        }
    }
}
