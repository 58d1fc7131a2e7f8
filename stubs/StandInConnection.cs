// Stand-in for SQL Server: a connection to an in-memory database, one DataSet per data source name, and its
// transactions. It is not SQL Server.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public class StandInConnection : DbConnection
    {
        static readonly ConcurrentDictionary<string, DataSet> Databases = new ConcurrentDictionary<string, DataSet>();
        ConnectionState state;

        public override string ConnectionString { get; set; }
        public override string DataSource => (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"];
        public override string Database => DataSource;
        /// <summary>
        /// A fixed text, where SqlConnection reports the server's version number.
        /// </summary>
        public override string ServerVersion => "in-memory stand-in";
        public override ConnectionState State => state;
        internal DataSet Data => Databases.GetOrAdd(DataSource, name => new DataSet(name));
        protected override DbProviderFactory DbProviderFactory => StandInFactory.Instance;

        public override void Open() => ChangeState(ConnectionState.Open);
        public override void Close() => ChangeState(ConnectionState.Closed);

        // EF refuses a connection that does not tell it of Open and Close.
        void ChangeState(ConnectionState next)
        {
            ConnectionState previous = state;
            state = next;
            if (previous != next)
                OnStateChange(new StateChangeEventArgs(previous, next));
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        /// <summary>
        /// Throws here, unlike SqlConnection, which returns a new SqlCommand; commands come only
        /// from the provider services.
        /// </summary>
        protected override DbCommand CreateDbCommand() => throw new NotSupportedException();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new StandInTransaction(this, isolationLevel);
    }

    public class StandInTransaction : DbTransaction
    {
        readonly StandInConnection connection;
        bool ended;

        public StandInTransaction(StandInConnection connection, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            IsolationLevel = isolationLevel;
        }

        public override IsolationLevel IsolationLevel { get; }
        protected override DbConnection DbConnection => connection;

        public override void Commit()
        {
            connection.Data.AcceptChanges();
            ended = true;
        }

        public override void Rollback()
        {
            connection.Data.RejectChanges();
            ended = true;
        }

        // Like SQL Server, a transaction disposed before it is committed is rolled back.
        protected override void Dispose(bool disposing)
        {
            if (!ended)
                Rollback();
            base.Dispose(disposing);
        }
    }
}
