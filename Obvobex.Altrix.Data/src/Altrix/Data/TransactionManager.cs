using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Holds one connection and one transaction on it, so that several provider calls run as one unit.
	/// The providers pass the transaction to the <see cref="Database"/> through <see cref="Utility"/>.
	/// </summary>
	public class TransactionManager : IDisposable
	{
		private string _connectionString;
		private SqlDatabase _database;
		private DbConnection _connection;
		private DbTransaction _transaction;
		private ManualResetEvent _ended;

		/// <summary>
		/// Creates a manager for the given connection string; no connection is opened until <see cref="BeginTransaction()"/>.
		/// </summary>
		public TransactionManager(string connectionString)
		{
			_connectionString = connectionString;
			_database = new SqlDatabase(connectionString);
		}

		/// <summary>The connection string the manager was created with.</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
		}

		/// <summary>The database the transaction runs on.</summary>
		public SqlDatabase Database
		{
			get { return _database; }
		}

		/// <summary>The open transaction, or null.</summary>
		public DbTransaction TransactionObject
		{
			get { return _transaction; }
		}

		/// <summary>True while a transaction is open.</summary>
		public bool IsOpen
		{
			get { return _transaction != null; }
		}

		/// <summary>Set once the transaction open now has ended (committed or rolled back).</summary>
		public WaitHandle Ended
		{
			get { return _ended; }
		}

		/// <summary>Opens the connection and begins a ReadCommitted transaction.</summary>
		public void BeginTransaction()
		{
			BeginTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>Opens the connection and begins a transaction.</summary>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			if (IsOpen)
				throw new InvalidOperationException("Transaction already open.");

			_connection = _database.CreateConnection();
			_connection.Open();
			_transaction = _connection.BeginTransaction(isolationLevel);
			_ended = new ManualResetEvent(false);
		}

		/// <summary>Commits the open transaction and closes the connection.</summary>
		public void Commit()
		{
			if (!IsOpen)
				throw new InvalidOperationException("Transaction not open.");

			try
			{
				_transaction.Commit();
			}
			finally
			{
				Close();
			}
		}

		/// <summary>Rolls back the open transaction and closes the connection.</summary>
		public void Rollback()
		{
			if (!IsOpen)
				throw new InvalidOperationException("Transaction not open.");

			try
			{
				_transaction.Rollback();
			}
			finally
			{
				Close();
			}
		}

		private void Close()
		{
			_ended.Set();
			_transaction.Dispose();
			_transaction = null;
			if (_connection != null)
			{
				_connection.Close();
				_connection = null;
			}
		}

		/// <summary>Rolls back a transaction still open.</summary>
		public void Dispose()
		{
			if (IsOpen)
				Rollback();
		}
	}
}
