using System;
using System.Threading;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// The data provider and transaction of the current thread. Services take their transaction
	/// from here, so a call made inside an open transaction joins it.
	/// </summary>
	public class ConnectionScope
	{
		[ThreadStatic]
		private static ConnectionScope current;

		private SqlNetTiersProvider _dataProvider;
		private TransactionManager _transactionManager;

		/// <summary>The scope of the current thread (created on first use).</summary>
		public static ConnectionScope Current
		{
			get
			{
				if (current == null)
					current = new ConnectionScope();
				return current;
			}
		}

		/// <summary>The provider of this scope; the default provider when none was set.</summary>
		public SqlNetTiersProvider DataProvider
		{
			get
			{
				if (_dataProvider == null)
					_dataProvider = DataRepository.Provider;
				return _dataProvider;
			}
			set { _dataProvider = value; }
		}

		/// <summary>The transaction of this scope, or null.</summary>
		public TransactionManager TransactionManager
		{
			get { return _transactionManager; }
			set { _transactionManager = value; }
		}

		/// <summary>True while the scope holds an open transaction.</summary>
		public bool HasTransaction
		{
			get { return _transactionManager != null && _transactionManager.IsOpen; }
		}

		/// <summary>The open transaction of the scope, or a new one.</summary>
		public static TransactionManager ValidateOrCreateTransaction()
		{
			return ValidateOrCreateTransaction(true);
		}

		/// <summary>The open transaction of the scope; a new one only when createTransaction is true
		/// (AxTransaction asks for one; the services pass noTranByDefault, false, and open none).</summary>
		public static TransactionManager ValidateOrCreateTransaction(bool createTransaction)
		{
			if (!Current.HasTransaction && createTransaction)
				return CreateTransaction();
			return Current.HasTransaction ? Current.TransactionManager : null;
		}

		/// <summary>Begins a new transaction on the scope's provider.</summary>
		public static TransactionManager CreateTransaction()
		{
			TransactionManager transactionManager = Current.DataProvider.CreateTransaction();
			transactionManager.BeginTransaction();
			Current.TransactionManager = transactionManager;
			return transactionManager;
		}

		/// <summary>Commits the scope's transaction.</summary>
		public static bool Complete()
		{
			if (Current.HasTransaction)
				Current.TransactionManager.Commit();
			Current.TransactionManager = null;
			return true;
		}

		/// <summary>Forgets the scope of the current thread (e.g. after the default provider changed).</summary>
		public static void Clear()
		{
			current = null;
		}

		/// <summary>Makes a new scope on the given scope's provider the current thread's scope: a thread
		/// shares no transaction with another (the provider's default for null).</summary>
		public static ConnectionScope NewConnectionScope(ConnectionScope scope)
		{
			current = new ConnectionScope { _dataProvider = scope == null ? null : scope._dataProvider };
			return current;
		}

		/// <summary>Runs the callback on the thread pool with the caller's provider, once the caller's open
		/// transaction has ended (at most the command timeout), as on SQL Server a read waits for the rows
		/// that an open transaction wrote.</summary>
		public static void EnqueueOnThreadPool(WaitCallback callback, object state)
		{
			SqlNetTiersProvider provider = Current.DataProvider;
			WaitHandle ended = Current.HasTransaction ? Current.TransactionManager.Ended : null;
			ThreadPool.QueueUserWorkItem(delegate(object s)
			{
				if (ended != null) ended.WaitOne(provider.DefaultCommandTimeout * 1000);
				Current.DataProvider = provider;
				callback(s);
			}, state);
		}

		/// <summary>Runs the action on the thread pool with the caller's provider.</summary>
		public static void EnqueueOnThreadPool(Action action)
		{
			EnqueueOnThreadPool(delegate(object s) { action(); }, null);
		}

		/// <summary>A thread that starts with the caller's provider.</summary>
		public static Thread NewThread(ThreadStart start)
		{
			SqlNetTiersProvider provider = Current.DataProvider;
			return new Thread(delegate()
			{
				Current.DataProvider = provider;
				start();
			});
		}
	}
}
