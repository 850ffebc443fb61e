using System.Runtime.InteropServices;
using Xunit;

namespace Repository.Tests {
    /// <summary>
    /// Skips a test that opens the database where System.Data.SQLite.Core has no native library.
    /// </summary>
    public sealed class X64FactAttribute : FactAttribute {
        public X64FactAttribute() {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64) {
                Skip = "System.Data.SQLite.Core has no native library for " + RuntimeInformation.ProcessArchitecture;
            }
        }
    }
}
