// A stand-in for SQL Server, which can't be had here: it runs LINQ to SQL's T-SQL on SQLite
// (Mono.Data.Sqlite), rewriting only the few forms that SQLite does not take.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace LinqCrawler.Stubs
{
	public class SqlServerConnection : DbConnection
	{
		internal readonly SqliteConnection Inner;

		public SqlServerConnection(string connectionString)
		{
			Inner = new SqliteConnection(connectionString);
		}

		/// <summary>
		/// SQLite keeps several readers open on one connection, as SQL Server does with MARS. Saying
		/// so keeps LINQ to SQL from buffering a reader into a DataTable, which would type the
		/// INTEGER ID columns as Int64 and fail to read them as decimal.
		/// </summary>
		public override string ConnectionString { get { return Inner.ConnectionString + ";MultipleActiveResultSets=True"; } set { Inner.ConnectionString = value; } }
		public override string Database { get { return Inner.Database; } }
		public override string DataSource { get { return Inner.DataSource; } }
		public override string ServerVersion { get { return Inner.ServerVersion; } }
		public override ConnectionState State { get { return Inner.State; } }
		public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
		public override void Open() { Inner.Open(); }
		public override void Close() { Inner.Close(); }

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new SqlServerTransaction(this, Inner.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlServerCommand(this, Inner.CreateCommand());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Inner.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>Turns the T-SQL that LINQ to SQL and src/Schema.sql write into SQLite's.</summary>
		internal static string ToSqlite(string sql)
		{
			// Unlike SQL Server, which runs T-SQL as given, the text is rewritten here. For
			// example, "SELECT TOP (1) ID FROM Token" becomes "SELECT ID FROM Token LIMIT 1". A
			// blank line before a SELECT line that calls SCOPE_IDENTITY() becomes a statement
			// break, and that call becomes last_insert_rowid().
			sql = Regex.Replace(sql, @"\[?dbo\]?\.", "");
			sql = Regex.Replace(sql, @"\s*\n\s*\n(?=SELECT .*SCOPE_IDENTITY\(\))", ";\n");
			sql = sql.Replace("SCOPE_IDENTITY()", "last_insert_rowid()");
			sql = Regex.Replace(sql, @"^SELECT TOP \((\d+)\) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
			return Regex.Replace(sql, @"\w+\(\d+,\d+\) IDENTITY NOT NULL PRIMARY KEY", "INTEGER PRIMARY KEY AUTOINCREMENT");
		}
	}

	public class SqlServerCommand : DbCommand
	{
		private readonly SqliteCommand inner;
		private SqlServerConnection connection;
		private SqlServerTransaction transaction;

		internal SqlServerCommand(SqlServerConnection connection, SqliteCommand inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		/// <summary>
		/// Reading CommandText gives back the rewritten SQLite text, whereas SqlCommand returns the
		/// text as it was set.
		/// </summary>
		public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = SqlServerConnection.ToSqlite(value); } }
		public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
		public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
		public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
		public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
		protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (SqlServerConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set { transaction = (SqlServerTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
		}

		public override void Cancel() { inner.Cancel(); }
		public override void Prepare() { inner.Prepare(); }
		public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
		public override object ExecuteScalar() { return inner.ExecuteScalar(); }
		protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) inner.Dispose();
			base.Dispose(disposing);
		}
	}

	public class SqlServerTransaction : DbTransaction
	{
		internal readonly SqliteTransaction Inner;
		private readonly SqlServerConnection connection;

		internal SqlServerTransaction(SqlServerConnection connection, SqliteTransaction inner)
		{
			this.connection = connection;
			Inner = inner;
		}

		protected override DbConnection DbConnection { get { return connection; } }
		public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
		public override void Commit() { Inner.Commit(); }
		public override void Rollback() { Inner.Rollback(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) Inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
