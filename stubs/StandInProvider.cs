// Stand-in for SQL Server: registers an in-memory provider under SQL Server's provider name, so that the
// northwindEF model runs unchanged where no SQL Server runs. It is not SQL Server.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace SqlServerStandIn
{
    /// <summary>
    /// Install once with DbConfiguration.SetConfiguration before the first context.
    /// </summary>
    public class StandInConfiguration : DbConfiguration
    {
        public StandInConfiguration()
        {
            SetProviderFactory("System.Data.SqlClient", StandInFactory.Instance);
            SetProviderServices("System.Data.SqlClient", StandInServices.Instance);
        }
    }

    public class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();
    }

    public class StandInServices : DbProviderServices
    {
        public static readonly StandInServices Instance = new StandInServices();

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => SqlProviderServices.Instance.GetProviderManifest(manifestToken);

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) => CreateCommandDefinition(new StandInCommand(commandTree));
    }
}
