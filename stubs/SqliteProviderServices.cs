// Stand-in for SQL Server: an Entity Framework 6 provider that runs the SQL of EF 6's own SQL Server provider on SQLite.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using Mono.Data.Sqlite;

namespace MyShop
{
    /// <summary>
    /// Rewrites EF 6 SQL Server commands into SQLite commands.
    /// </summary>
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Fixed token ignoring the connection; EF's SQL Server provider reads the server
            // version instead.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var text = sql.CommandText.Replace("INSERT [", "INSERT INTO [").Replace("\nSELECT", ";\nSELECT")
                .Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            if (text.Contains("TOP (1) "))
                text = text.Replace("TOP (1) ", "") + " LIMIT 1";
            var command = new SqliteCommand(text);
            foreach (DbParameter p in sql.Parameters)
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.DbType) { Value = p.Value });
            return CreateCommandDefinition(command);
        }
    }
}
