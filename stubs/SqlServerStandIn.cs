// Stand-in for SQL Server, which does not run here: a DbConnection over an SQLite database file
// (Mono.Data.Sqlite). SQLite does the work; this class only rewrites the parts of the T-SQL that
// LINQ to SQL and Live2017.sql send which SQLite does not take.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

public class SqlServerStandIn : DbConnection
{
	private readonly SqliteConnection inner;

	public SqlServerStandIn(string path)
	{
		this.inner = new SqliteConnection("Data Source=" + path);
	}

	// LINQ to SQL picks its SQL dialect from this version; 10.x is SQL Server 2008.
	public override string ServerVersion { get { return "10.00.1600"; } }

	public override string ConnectionString { get { return this.inner.ConnectionString; } set { this.inner.ConnectionString = value; } }
	public override string Database { get { return this.inner.Database; } }
	public override string DataSource { get { return this.inner.DataSource; } }
	public override ConnectionState State { get { return this.inner.State; } }
	public override void ChangeDatabase(string databaseName) { this.inner.ChangeDatabase(databaseName); }
	public override void Open() { this.inner.Open(); }
	public override void Close() { this.inner.Close(); }

	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
	{
		return new Transaction(this, this.inner.BeginTransaction(isolationLevel));
	}

	protected override DbCommand CreateDbCommand()
	{
		return new Command(this, this.inner.CreateCommand());
	}

	/// <summary>
	/// SQL Server runs the T-SQL it receives as sent, but here each command's text passes through
	/// Rewrite at execution. For example, "SELECT TOP (1) [t0].[Barcode] FROM
	/// [dbo].[Erp_InventoryBarcode] AS [t0]" loses the dbo. prefix and the TOP clause and becomes
	/// "SELECT [t0].[Barcode] FROM [Erp_InventoryBarcode] AS [t0] LIMIT 1".
	/// </summary>
	private static string Rewrite(string sql)
	{
		sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
		sql = Regex.Replace(sql, @"\s*SELECT CONVERT\(BigInt,\s*SCOPE_IDENTITY\(\)\) AS \[value\]", "; SELECT last_insert_rowid() AS [value]", RegexOptions.IgnoreCase);
		sql = Regex.Replace(sql, @"\bbigint\s+IDENTITY(\s*\(\s*\d+\s*,\s*\d+\s*\))?(\s+NOT NULL)?\s+PRIMARY KEY", "INTEGER PRIMARY KEY", RegexOptions.IgnoreCase);
		Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\(([^)]+)\)", RegexOptions.IgnoreCase);
		if (top.Success)
		{
			sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
		}
		return sql;
	}

	private class Transaction : DbTransaction
	{
		private readonly SqlServerStandIn connection;
		internal readonly SqliteTransaction Inner;

		public Transaction(SqlServerStandIn connection, SqliteTransaction inner)
		{
			this.connection = connection;
			this.Inner = inner;
		}

		protected override DbConnection DbConnection { get { return this.connection; } }
		public override IsolationLevel IsolationLevel { get { return this.Inner.IsolationLevel; } }
		public override void Commit() { this.Inner.Commit(); }
		public override void Rollback() { this.Inner.Rollback(); }
	}

	private class Command : DbCommand
	{
		private readonly SqliteCommand inner;
		private DbConnection connection;
		private Transaction transaction;

		public Command(DbConnection connection, SqliteCommand inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get { return this.inner.CommandTimeout; } set { this.inner.CommandTimeout = value; } }
		public override CommandType CommandType { get { return this.inner.CommandType; } set { this.inner.CommandType = value; } }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get { return this.inner.UpdatedRowSource; } set { this.inner.UpdatedRowSource = value; } }
		protected override DbConnection DbConnection { get { return this.connection; } set { this.connection = value; } }
		protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }

		protected override DbTransaction DbTransaction
		{
			get { return this.transaction; }
			set
			{
				this.transaction = (Transaction)value;
				this.inner.Transaction = this.transaction == null ? null : this.transaction.Inner;
			}
		}

		public override void Cancel() { this.inner.Cancel(); }
		/// <summary>
		/// Does nothing here, while SqlCommand.Prepare asks the server to prepare the statement.
		/// </summary>
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return this.inner.CreateParameter(); }

		private SqliteCommand Prepared()
		{
			this.inner.CommandText = Rewrite(this.CommandText);
			return this.inner;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return this.Prepared().ExecuteReader(behavior); }
		public override int ExecuteNonQuery() { return this.Prepared().ExecuteNonQuery(); }
		public override object ExecuteScalar() { return this.Prepared().ExecuteScalar(); }
	}
}
