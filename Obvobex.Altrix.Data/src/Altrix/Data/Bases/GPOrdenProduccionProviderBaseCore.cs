#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPOrdenProduccionProviderBase"/> implementation.
	/// It exposes the methods to retrieve and change data in the underlying datasource. 
	/// </summary>
	/// <remarks>
	///		This class provides methods that return one (or more) <see cref="GPOrdenProduccion"/> object(s), 
	///		depending on the method called
	/// </remarks>		
	public class GPOrdenProduccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPOrdenProduccion, Obvobex.Altrix.Model.GPOrdenProduccionKey>
	{
		/// <summary>
		/// Only the connection string is kept. Each call opens its own database object from it.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that works on the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public GPOrdenProduccionProviderBaseCore(string connectionString)
		{
			// The value is stored as given. A null or bad string shows up only when a call first
			// uses it.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <remarks>The results are returned as a typed <see cref="TList{GPOrdenProduccion}"/> object.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of GPOrdenProduccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Every read builds its own database object from the current connection string. A
			// change to ConnectionString affects only calls made after it.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_Get_List");
			IDataReader reader = null;
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			try
			{
				// Handlers get the empty result list before the query and the filled list after
				// it.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// With a manager, the reader runs on its connection and transaction, so it can see
				// uncommitted changes made within that transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so its connection is freed even when Fill throws
				// on a bad cast.
				if (reader != null) reader.Close();
				cmd = null;
			}
			
            return rows;
		}
	
		/// <summary>
		/// Deletes the record that matches the specified key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Structure that contains the primary key of the record to delete.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccionKey key)
		{
			// Only IdOP from the key is used, since it is the whole primary key.
			return Delete(transactionManager, key.IdOP);
		}
		
		#region Delete Methods
	
		/// <summary>
		///	This method deletes a record from the GPOrdenProduccion table that matches the specified primary key in the database.
		///	The data is deleted in persistent storage for the <c>GPOrdenProduccion</c> object.
		/// </summary>
		/// <param name="_idOP">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idOP)
		{
			// With no transaction manager, the delete runs on its own connection.
			return Delete(null, _idOP);
		}

		/// <summary>
		/// 	This method deletes a record from the GPOrdenProduccion table that matches the specified primary key in the database.
		///		The data is deleted in persistent storage for the <c>GPOrdenProduccion</c> object.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object that will be used to manage database transactions.</param>
		/// <param name="_idOP">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idOP)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_Delete");
			
			// The key goes in as Int64 to match the bigint IdOP column.
			database.AddInParameter(cmd, "@IdOP", DbType.Int64, _idOP);
			
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			OnDataRequested(new CommandEventArgs(cmd, "Delete"));

			// Zero affected rows means no order had this key, and false is returned.
			if ( results == 0 )
			{
				return false;
			}
			cmd = null;
			// Any nonzero count gives true, including counts above one reported by the procedure.
			return Convert.ToBoolean(results);
		} // End Delete

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_Formula Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_Formula" index</remarks>
		/// <param name="_idSysFormula"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysFormula(System.Nullable<long> _idSysFormula)
		{
			// A null transaction manager makes the call use a connection of its own.
			return GetByIdSysFormula(null, _idSysFormula);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_Formula" index</remarks>
		/// <param name="_idSysFormula"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysFormula(TransactionManager transactionManager, System.Nullable<long> _idSysFormula)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdSysFormula");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			// A null formula id is passed to the procedure as the parameter value. How NULL is
			// matched is up to the procedure.
			database.AddInParameter(cmd, "@IdSysFormula", DbType.Int64, _idSysFormula);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysFormula", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysFormula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_GPArticulo Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_GPArticulo" index</remarks>
		/// <param name="_idSysArticulo"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysArticulo(System.Nullable<long> _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_GPArticulo" index</remarks>
		/// <param name="_idSysArticulo"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysArticulo(TransactionManager transactionManager, System.Nullable<long> _idSysArticulo)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdSysArticulo");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, _idSysArticulo);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysArticulo", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_GPSilo_Destino Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_GPSilo_Destino" index</remarks>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloDestino(int _idSysSiloDestino)
		{
			return GetByIdSysSiloDestino(null, _idSysSiloDestino);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_GPSilo_Destino" index</remarks>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloDestino(TransactionManager transactionManager, int _idSysSiloDestino)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdSysSiloDestino");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			// The destination silo id is Int32 and non-nullable, unlike the origin silo, matching
			// the column types read in Fill.
			database.AddInParameter(cmd, "@IdSysSiloDestino", DbType.Int32, _idSysSiloDestino);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysSiloDestino", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysSiloDestino", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_GPSilo_Origen Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_GPSilo_Origen" index</remarks>
		/// <param name="_idSysSiloOrigen"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloOrigen(System.Nullable<int> _idSysSiloOrigen)
		{
			return GetByIdSysSiloOrigen(null, _idSysSiloOrigen);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_GPSilo_Origen" index</remarks>
		/// <param name="_idSysSiloOrigen"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloOrigen(TransactionManager transactionManager, System.Nullable<int> _idSysSiloOrigen)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdSysSiloOrigen");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			// The origin silo is nullable here, while the destination above is not.
			database.AddInParameter(cmd, "@IdSysSiloOrigen", DbType.Int32, _idSysSiloOrigen);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysSiloOrigen", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysSiloOrigen", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_LineasPedidos Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_LineasPedidos" index</remarks>
		/// <param name="_idLineaPedido"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdLineaPedido(System.Nullable<long> _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_LineasPedidos" index</remarks>
		/// <param name="_idLineaPedido"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<long> _idLineaPedido)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdLineaPedido");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, _idLineaPedido);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaPedido", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaPedido", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_OF Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_OF" index</remarks>
		/// <param name="_idOF"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdOF(long _idOF)
		{
			return GetByIdOF(null, _idOF);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_OF" index</remarks>
		/// <param name="_idOF"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdOF(TransactionManager transactionManager, long _idOF)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdOF");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, _idOF);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOF", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOF", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_OrganizacionActivo Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_OrganizacionActivo" index</remarks>
		/// <param name="_idNode"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdNode(System.Nullable<int> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_OrganizacionActivo" index</remarks>
		/// <param name="_idNode"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdNode(TransactionManager transactionManager, System.Nullable<int> _idNode)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdNode");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			// The node id is Int32, matching IdNode in Fill.
			database.AddInParameter(cmd, "@IdNode", DbType.Int32, _idNode);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdNode", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.</br>
		///	FK_GPOrdenProduccion_Pedidos Description: 
		/// </summary>
		/// <remarks>"FK_GPOrdenProduccion_Pedidos" index</remarks>
		/// <param name="_idSysPedido"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysPedido(System.Nullable<long> _idSysPedido)
		{
			return GetByIdSysPedido(null, _idSysPedido);
		}

		
		/// <summary>
		///	This method gets data from the GPOrdenProduccion table by index and returns a collection of objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for this DataSource method call.</param>
		/// <remarks>"FK_GPOrdenProduccion_Pedidos" index</remarks>
		/// <param name="_idSysPedido"></param>
		/// <returns><see cref="TList"/>&lt;<see cref="GPOrdenProduccion"/>&gt;"/></returns>
		public Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysPedido(TransactionManager transactionManager, System.Nullable<long> _idSysPedido)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdSysPedido");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			database.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, _idSysPedido);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysPedido", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysPedido", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		} 
		
		#endregion
		
		#region Get By Primary Key Functions
		
		/// <summary>
		///	This method gets a record from the GPOrdenProduccion table that matches the specified primary key in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Structure that contains primary key to be used for this DataSource method call.</param>
		/// <remarks>This method is generated from the stored procedures in the database so that they must exist prior to code generation.</remarks>
		/// <returns>Returns an instance of the <see cref="GPOrdenProduccion"/> class.</returns>
		public override Obvobex.Altrix.Model.GPOrdenProduccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccionKey key)
		{
			// Lookup by key goes through GetByIdOP, so it has the same zero, one or many rule.
			return GetByIdOP(transactionManager, key.IdOP );
		} 
		
		/// <summary>
		///		Gets rows from the datasource based on the primary key parameters in this method. A table row that matches this key will be retrieved from the data source. This method is generated from the stored procedures in the database so that they must exist prior to code generation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOP"></param>
		/// <returns> Returns an instance of the <see cref="GPOrdenProduccion"/> class.</returns>
		public Obvobex.Altrix.Model.GPOrdenProduccion GetByIdOP(TransactionManager transactionManager, long _idOP)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_GetByIdOP");
			TList<GPOrdenProduccion> rows = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			
			database.AddInParameter(cmd, "@IdOP", DbType.Int64, _idOP);
			
            OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOP", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			// The key lookup expects at most one row. Zero rows return null, and more than one
			// throws DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		} 
		
		#endregion	
		
		#region Fill Methods
		
		/// <summary>
		///		Fill a TList&lt;GPOrdenProduccion&gt; From a Data Reader.
		/// </summary>
		/// <param name="reader"> A <see cref="System.Data.IDataReader" /> instance which contains the data from a data source that has been read.</param>
		/// <param name="rows">The collection to fill in.</param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<GPOrdenProduccion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<GPOrdenProduccion> rows)
		{
			// Custom fields are read once per call, not once per row. They are then read by column
			// name, so each named column has to be present in the result set.
			TList<LineaTabla> lineaTablaFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenProduccion));
			// List change events are switched off during the load so binding does not react to
			// every added row. They are switched back on after the loop. If a cast throws inside
			// the loop, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPOrdenProduccion c = new Obvobex.Altrix.Model.GPOrdenProduccion();
				// Entity events are suppressed while the properties are set from the data store.
				// AcceptChanges then marks the entity unchanged, so a freshly read row is not seen
				// as modified.
				c.SuppressEntityEvents = true;	
				// Column enum values are one-based while reader ordinals are zero-based, hence the
				// `- 1`. Example: an enum value of 1 reads ordinal 0. The stored procedure's
				// column order must match the enum order for these casts to hold.
				c.IdOP = (System.Int64)reader[((int)GPOrdenProduccionColumn.IdOP - 1)];
				// OriginalIdOP records the key as read. Update later sends it as @OriginalIdOP so
				// the row can be found even if IdOP was changed in memory.
				c.OriginalIdOP = c.IdOP;
				// Nullable columns are checked with IsDBNull first, because a direct cast of
				// DBNull.Value to a nullable type throws. The non-nullable columns are cast
				// directly and throw InvalidCastException on a NULL.
				c.IdSysArticulo = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysArticulo - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysArticulo - 1)];
				c.Lotes = (System.Int32)reader[((int)GPOrdenProduccionColumn.Lotes - 1)];
				c.Porcentaje = (System.Decimal)reader[((int)GPOrdenProduccionColumn.Porcentaje - 1)];
				c.IdSysSiloDestino = (System.Int32)reader[((int)GPOrdenProduccionColumn.IdSysSiloDestino - 1)];
				c.Porcentajes = (System.Boolean)reader[((int)GPOrdenProduccionColumn.Porcentajes - 1)];
				c.PesoLote = (reader.IsDBNull(((int)GPOrdenProduccionColumn.PesoLote - 1)))?null:(System.Nullable<System.Decimal>)reader[((int)GPOrdenProduccionColumn.PesoLote - 1)];
				c.Ordenar = (System.Boolean)reader[((int)GPOrdenProduccionColumn.Ordenar - 1)];
				c.TiempoMelaza = (reader.IsDBNull(((int)GPOrdenProduccionColumn.TiempoMelaza - 1)))?null:(System.Nullable<System.Decimal>)reader[((int)GPOrdenProduccionColumn.TiempoMelaza - 1)];
				c.EnCurso = (System.Boolean)reader[((int)GPOrdenProduccionColumn.EnCurso - 1)];
				c.IdOF = (System.Int64)reader[((int)GPOrdenProduccionColumn.IdOF - 1)];
				c.IdGPArticulo = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdGPArticulo - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdGPArticulo - 1)];
				c.IdSysFormula = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysFormula - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysFormula - 1)];
				c.IdNode = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdNode - 1)))?null:(System.Nullable<System.Int32>)reader[((int)GPOrdenProduccionColumn.IdNode - 1)];
				c.IdLineaPedido = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdLineaPedido - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdLineaPedido - 1)];
				c.IdSysPedido = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysPedido - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysPedido - 1)];
				c.IdSysSiloOrigen = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysSiloOrigen - 1)))?null:(System.Nullable<System.Int32>)reader[((int)GPOrdenProduccionColumn.IdSysSiloOrigen - 1)];
				c.OrdenacionManual = (System.Boolean)reader[((int)GPOrdenProduccionColumn.OrdenacionManual - 1)];
				c.PackMedicado = (reader.IsDBNull(((int)GPOrdenProduccionColumn.PackMedicado - 1)))?null:(System.String)reader[((int)GPOrdenProduccionColumn.PackMedicado - 1)];
				c.UnidadesProg = (reader.IsDBNull(((int)GPOrdenProduccionColumn.UnidadesProg - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.UnidadesProg - 1)];
				if (lineaTablaFields != null)
				{
					foreach (LineaTabla field in lineaTablaFields)
					{
						// Each custom field's value is stored under its Campo name. A NULL arrives
						// here as DBNull.Value, not as null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		} 
		
		
		/// <summary>
		/// Refreshes the <see cref="GPOrdenProduccion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> A <see cref="System.Data.IDataReader" /> instance which contains the data from a data source that has been read.</param>
		/// <param name="entity">The <see cref="GPOrdenProduccion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPOrdenProduccion entity)
		{
			// When the reader has no row, the entity is left unchanged and AcceptChanges is not
			// called.
			if (!reader.Read()) return;
			
			entity.IdOP = (System.Int64)reader[((int)GPOrdenProduccionColumn.IdOP - 1)];
			// The original key is read by column name here, while IdOP above is read by ordinal.
			// Both read the same column.
			entity.OriginalIdOP = (System.Int64)reader["IdOP"];
			entity.IdSysArticulo = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysArticulo - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysArticulo - 1)];
			entity.Lotes = (System.Int32)reader[((int)GPOrdenProduccionColumn.Lotes - 1)];
			entity.Porcentaje = (System.Decimal)reader[((int)GPOrdenProduccionColumn.Porcentaje - 1)];
			entity.IdSysSiloDestino = (System.Int32)reader[((int)GPOrdenProduccionColumn.IdSysSiloDestino - 1)];
			entity.Porcentajes = (System.Boolean)reader[((int)GPOrdenProduccionColumn.Porcentajes - 1)];
			entity.PesoLote = (reader.IsDBNull(((int)GPOrdenProduccionColumn.PesoLote - 1)))?null:(System.Nullable<System.Decimal>)reader[((int)GPOrdenProduccionColumn.PesoLote - 1)];
			entity.Ordenar = (System.Boolean)reader[((int)GPOrdenProduccionColumn.Ordenar - 1)];
			entity.TiempoMelaza = (reader.IsDBNull(((int)GPOrdenProduccionColumn.TiempoMelaza - 1)))?null:(System.Nullable<System.Decimal>)reader[((int)GPOrdenProduccionColumn.TiempoMelaza - 1)];
			entity.EnCurso = (System.Boolean)reader[((int)GPOrdenProduccionColumn.EnCurso - 1)];
			entity.IdOF = (System.Int64)reader[((int)GPOrdenProduccionColumn.IdOF - 1)];
			entity.IdGPArticulo = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdGPArticulo - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdGPArticulo - 1)];
			entity.IdSysFormula = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysFormula - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysFormula - 1)];
			entity.IdNode = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdNode - 1)))?null:(System.Nullable<System.Int32>)reader[((int)GPOrdenProduccionColumn.IdNode - 1)];
			entity.IdLineaPedido = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdLineaPedido - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdLineaPedido - 1)];
			entity.IdSysPedido = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysPedido - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.IdSysPedido - 1)];
			entity.IdSysSiloOrigen = (reader.IsDBNull(((int)GPOrdenProduccionColumn.IdSysSiloOrigen - 1)))?null:(System.Nullable<System.Int32>)reader[((int)GPOrdenProduccionColumn.IdSysSiloOrigen - 1)];
			entity.OrdenacionManual = (System.Boolean)reader[((int)GPOrdenProduccionColumn.OrdenacionManual - 1)];
			entity.PackMedicado = (reader.IsDBNull(((int)GPOrdenProduccionColumn.PackMedicado - 1)))?null:(System.String)reader[((int)GPOrdenProduccionColumn.PackMedicado - 1)];
			entity.UnidadesProg = (reader.IsDBNull(((int)GPOrdenProduccionColumn.UnidadesProg - 1)))?null:(System.Nullable<System.Int64>)reader[((int)GPOrdenProduccionColumn.UnidadesProg - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPOrdenProduccion"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> instance that contains the data this row belongs to.</param>
		/// <param name="entity">The <see cref="GPOrdenProduccion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPOrdenProduccion entity)
		{
			// Only the first row of the first table is used. An empty table throws an index error,
			// because no guard is present.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOP = (System.Int64)dataRow["IdOP"];
			entity.OriginalIdOP = (System.Int64)dataRow["IdOP"];
			entity.IdSysArticulo = Convert.IsDBNull(dataRow["IdSysArticulo"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysArticulo"];
			entity.Lotes = (System.Int32)dataRow["Lotes"];
			entity.Porcentaje = (System.Decimal)dataRow["Porcentaje"];
			entity.IdSysSiloDestino = (System.Int32)dataRow["IdSysSiloDestino"];
			entity.Porcentajes = (System.Boolean)dataRow["Porcentajes"];
			entity.PesoLote = Convert.IsDBNull(dataRow["PesoLote"]) ? null : (System.Nullable<System.Decimal>)dataRow["PesoLote"];
			entity.Ordenar = (System.Boolean)dataRow["Ordenar"];
			entity.TiempoMelaza = Convert.IsDBNull(dataRow["TiempoMelaza"]) ? null : (System.Nullable<System.Decimal>)dataRow["TiempoMelaza"];
			entity.EnCurso = (System.Boolean)dataRow["EnCurso"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Nullable<System.Int64>)dataRow["IdGPArticulo"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysFormula"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Nullable<System.Int32>)dataRow["IdNode"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaPedido"];
			entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysPedido"];
			entity.IdSysSiloOrigen = Convert.IsDBNull(dataRow["IdSysSiloOrigen"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysSiloOrigen"];
			entity.OrdenacionManual = (System.Boolean)dataRow["OrdenacionManual"];
			entity.PackMedicado = Convert.IsDBNull(dataRow["PackMedicado"]) ? null : (System.String)dataRow["PackMedicado"];
			entity.UnidadesProg = Convert.IsDBNull(dataRow["UnidadesProg"]) ? null : (System.Nullable<System.Int64>)dataRow["UnidadesProg"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// The <see cref="TransactionManager"/> object is passed in justification for conducting transaction during the execution of the load given the 
		/// provider supports transactions.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="GPOrdenProduccion"/> object to load.</param>
		/// <param name="deep">Boolean. When this value is true, loads the next level; otherwise, if false, then only a flat single instance of the object is returned.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Child types.</param>
		/// <param name="innerList">Collection of all objects that have already been loaded during DeepLoad.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return;
			
			#region Formula
			// The relation is loaded only when its source is still null. A reference already set
			// by the caller is kept and not reloaded.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is looked up as key 0. Whatever the provider returns for 0,
				// or null, becomes the source. The same `?? 0` pattern is used for every nullable
				// foreign key below.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? (long)0);
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set only around the parent's own DeepLoad. The parent is
					// loaded without walking back into its child collections, which would lead
					// back to this order. It is reset straight after so the next relation loads
					// normally.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Formula

			#region GPArticulo
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo ?? (long)0);
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion GPArticulo

			#region GPSilo_Destino
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloDestinoSource", deepLoadType, innerList) && entity.IdSysSiloDestinoSource == null)
			{
				// IdSysSiloDestino and IdOF are non-nullable on the entity, so they are passed as
				// they stand with no `?? 0` fallback.
				entity.IdSysSiloDestinoSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloDestino);
				if (deep && entity.IdSysSiloDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion GPSilo_Destino

			#region GPSilo_Origen
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloOrigenSource", deepLoadType, innerList) && entity.IdSysSiloOrigenSource == null)
			{
				entity.IdSysSiloOrigenSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloOrigen ?? (int)0);
				if (deep && entity.IdSysSiloOrigenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion GPSilo_Origen

			#region LineasPedidos
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) && entity.IdLineaPedidoSource == null)
			{
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido ?? (long)0);
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion LineasPedidos

			#region OF
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null)
			{
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion OF

			#region OrganizacionActivo
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? (int)0);
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion OrganizacionActivo

			#region Pedidos
			if (CanDeepLoad(entity, "Pedidos|IdSysPedidoSource", deepLoadType, innerList) && entity.IdSysPedidoSource == null)
			{
				entity.IdSysPedidoSource = DataRepository.PedidosProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido ?? (long)0);
				if (deep && entity.IdSysPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PedidosProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Pedidos

			#region List<GPBatch>
			// Child collection loads are collected first and run together at the end. All direct
			// references of this order are filled before any grandchild load starts.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
			{
				entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdOP(transactionManager, entity.IdOP);

				// The collection is always replaced by a fresh read keyed on IdOP. The deep load
				// is queued only when at least one child came back.
				if (deep && entity.GPBatchCollection.Count > 0)
				{
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepLoad,
						new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion List<GPBatch>

			#region List<GPComposicionOP>
			if (CanDeepLoad(entity, "List<GPComposicionOP>|GPComposicionOPCollection", deepLoadType, innerList))
			{
				entity.GPComposicionOPCollection = DataRepository.GPComposicionOPProvider.GetByIdOP(transactionManager, entity.IdOP);

				if (deep && entity.GPComposicionOPCollection.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPComposicionOP>) DataRepository.GPComposicionOPProvider.DeepLoad,
						new object[] { transactionManager, entity.GPComposicionOPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion List<GPComposicionOP>

			//Iterate all the Handles
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke passes the stored array as the argument list. The element order
				// must match the DeepLoadHandle signature: transaction manager, list, deep, load
				// type, child types, session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filters that have the following signature: &quot;[ColumnName] [Operator] [ParameterValue] [AND|OR] [remaining filter...]&quot;.</param>
		/// <param name="orderBy"> A string value that contains an SQL ORDER BY clause, without the words &quot;ORDER BY&quot;. e.g. &quot;Name DESC, Id ASC&quot;. </param>
		/// <returns> Returns a typed collection of <see cref="GPOrdenProduccion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPOrdenProduccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, so the loop below runs zero times
			// and the dynamic procedure gets no filters.
			SqlFilterParameterCollection whereParameters = null;
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
				
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The filters and orderBy are given to the command wrapper together with the column
			// enum. Each filter's value is then bound as a parameter of its own below.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPOrdenProduccionColumn), whereParameters, orderBy);
			Obvobex.Altrix.Model.TList<GPOrdenProduccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
			// Parameters are added in the same order as the filters, and each uses the name the
			// filter gave it.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter param = whereParameters[i];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
            return rows;
		}
		
		#endregion

		#region BulkInsert

        /// <summary>
        ///     Bulk inserts a collection of <see cref="GPOrdenProduccion"/> objects into the database.
        /// </summary>
        /// <param name="transactionManager">
        ///     A <see cref="TransactionManager"/> object.
        /// </param>
        /// <param name="entities">
        ///     The collection of <see cref="GPOrdenProduccion"/> to bulk insert.
        /// </param>
        public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPOrdenProduccion> entities)
        {
            SqlBulkCopy bulkCopy;
            // With no transaction manager, or a closed one, the bulk copy opens its own connection
            // from the connection string and commits on its own. Otherwise it joins the manager's
            // connection and transaction, so the rows roll back with it.
            if ((transactionManager == null) || (!transactionManager.IsOpen))
	            bulkCopy = new SqlBulkCopy(_connectionString,
                            SqlBulkCopyOptions.CheckConstraints);
            else
            {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn,
                            SqlBulkCopyOptions.CheckConstraints, trans);
			}
			
			// The timeout is in seconds: 360 gives the whole copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;

			bulkCopy.DestinationTableName = "GPOrdenProduccion";
			// The table is built with the same names as the destination columns. The explicit
			// mappings below then pair them by name, not by position.
			DataTable dataTable = new DataTable();

			DataColumn col;

			// IdOP
			col = dataTable.Columns.Add("IdOP", typeof(System.Int64));
			col.AllowDBNull = false;
			// IdSysArticulo
			col = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			col.AllowDBNull = true;
			// Lotes
			col = dataTable.Columns.Add("Lotes", typeof(System.Int32));
			col.AllowDBNull = false;
			// Porcentaje
			col = dataTable.Columns.Add("Porcentaje", typeof(System.Decimal));
			col.AllowDBNull = false;
			// IdSysSiloDestino
			col = dataTable.Columns.Add("IdSysSiloDestino", typeof(System.Int32));
			col.AllowDBNull = false;
			// Porcentajes
			col = dataTable.Columns.Add("Porcentajes", typeof(System.Boolean));
			col.AllowDBNull = false;
			// PesoLote
			col = dataTable.Columns.Add("PesoLote", typeof(System.Decimal));
			col.AllowDBNull = true;
			// Ordenar
			col = dataTable.Columns.Add("Ordenar", typeof(System.Boolean));
			col.AllowDBNull = false;
			// TiempoMelaza
			col = dataTable.Columns.Add("TiempoMelaza", typeof(System.Decimal));
			col.AllowDBNull = true;
			// EnCurso
			col = dataTable.Columns.Add("EnCurso", typeof(System.Boolean));
			col.AllowDBNull = false;
			// IdOF
			col = dataTable.Columns.Add("IdOF", typeof(System.Int64));
			col.AllowDBNull = false;
			// IdGPArticulo
			col = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			col.AllowDBNull = true;
			// IdSysFormula
			col = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col.AllowDBNull = true;
			// IdNode
			col = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col.AllowDBNull = true;
			// IdLineaPedido
			col = dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64));
			col.AllowDBNull = true;
			// IdSysPedido
			col = dataTable.Columns.Add("IdSysPedido", typeof(System.Int64));
			col.AllowDBNull = true;
			// IdSysSiloOrigen
			col = dataTable.Columns.Add("IdSysSiloOrigen", typeof(System.Int32));
			col.AllowDBNull = true;
			// OrdenacionManual
			col = dataTable.Columns.Add("OrdenacionManual", typeof(System.Boolean));
			col.AllowDBNull = false;
			// PackMedicado
			col = dataTable.Columns.Add("PackMedicado", typeof(System.String));
			col.AllowDBNull = true;
			// UnidadesProg
			col = dataTable.Columns.Add("UnidadesProg", typeof(System.Int64));
			col.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdOP", "IdOP" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("Lotes", "Lotes" );
			bulkCopy.ColumnMappings.Add("Porcentaje", "Porcentaje" );
			bulkCopy.ColumnMappings.Add("IdSysSiloDestino", "IdSysSiloDestino" );
			bulkCopy.ColumnMappings.Add("Porcentajes", "Porcentajes" );
			bulkCopy.ColumnMappings.Add("PesoLote", "PesoLote" );
			bulkCopy.ColumnMappings.Add("Ordenar", "Ordenar" );
			bulkCopy.ColumnMappings.Add("TiempoMelaza", "TiempoMelaza" );
			bulkCopy.ColumnMappings.Add("EnCurso", "EnCurso" );
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("IdSysSiloOrigen", "IdSysSiloOrigen" );
			bulkCopy.ColumnMappings.Add("OrdenacionManual", "OrdenacionManual" );
			bulkCopy.ColumnMappings.Add("PackMedicado", "PackMedicado" );
			bulkCopy.ColumnMappings.Add("UnidadesProg", "UnidadesProg" );
			
			foreach (Obvobex.Altrix.Model.GPOrdenProduccion entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// ones in the same list are ignored, not updated.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdOP"] = entity.IdOP;
					// Nullable values are stored as DBNull.Value because a DataRow does not take
					// null for a typed column.
					row["IdSysArticulo"] = (entity.IdSysArticulo == null) ? System.DBNull.Value : (object)entity.IdSysArticulo;
					row["Lotes"] = entity.Lotes;
					row["Porcentaje"] = entity.Porcentaje;
					row["IdSysSiloDestino"] = entity.IdSysSiloDestino;
					row["Porcentajes"] = entity.Porcentajes;
					row["PesoLote"] = (entity.PesoLote == null) ? System.DBNull.Value : (object)entity.PesoLote;
					row["Ordenar"] = entity.Ordenar;
					row["TiempoMelaza"] = (entity.TiempoMelaza == null) ? System.DBNull.Value : (object)entity.TiempoMelaza;
					row["EnCurso"] = entity.EnCurso;
					row["IdOF"] = entity.IdOF;
					row["IdGPArticulo"] = (entity.IdGPArticulo == null) ? System.DBNull.Value : (object)entity.IdGPArticulo;
					row["IdSysFormula"] = (entity.IdSysFormula == null) ? System.DBNull.Value : (object)entity.IdSysFormula;
					row["IdNode"] = (entity.IdNode == null) ? System.DBNull.Value : (object)entity.IdNode;
					row["IdLineaPedido"] = (entity.IdLineaPedido == null) ? System.DBNull.Value : (object)entity.IdLineaPedido;
					row["IdSysPedido"] = (entity.IdSysPedido == null) ? System.DBNull.Value : (object)entity.IdSysPedido;
					row["IdSysSiloOrigen"] = (entity.IdSysSiloOrigen == null) ? System.DBNull.Value : (object)entity.IdSysSiloOrigen;
					row["OrdenacionManual"] = entity.OrdenacionManual;
					row["PackMedicado"] = entity.PackMedicado;
					row["UnidadesProg"] = (entity.UnidadesProg == null) ? System.DBNull.Value : (object)entity.UnidadesProg;
					
					dataTable.Rows.Add(row);
				}
			}
			
			// All rows go to the server in one call. If it throws, the entities keep their Added
			// state because AcceptChanges below has not run.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Only after a successful write are the copied entities marked unchanged. The same
			// Added filter is used so that exactly the copied rows are accepted.
			foreach (Obvobex.Altrix.Model.GPOrdenProduccion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOP = entity.IdOP;
					entity.AcceptChanges();
				}
			}
		}

		#endregion

		#region Insert / Update

		/// <summary>
		///		Inserts the entity into the database.
		/// </summary>
		/// <param name="transactionManager">The Transaction Manager to enroll this method if <see cref="TransactionManager"/> != NULL.</param>
		/// <param name="entity">The GPOrdenProduccion object to insert in the database.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccion entity)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_Insert");
			// OnDataRequesting fires before the parameters are added. A handler sees the command
			// with no parameters yet.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

			database.AddInParameter(cmd, "@IdOP", DbType.Int64, entity.IdOP);
			// A null nullable value is sent as DBNull.Value. The same pattern is used for every
			// nullable column in Insert and Update.
			database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, ((entity.IdSysArticulo == null)?System.DBNull.Value:(object)(entity.IdSysArticulo)));
			database.AddInParameter(cmd, "@Lotes", DbType.Int32, entity.Lotes);
			database.AddInParameter(cmd, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(cmd, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(cmd, "@Porcentajes", DbType.Boolean, entity.Porcentajes);
			database.AddInParameter(cmd, "@PesoLote", DbType.Decimal, ((entity.PesoLote == null)?System.DBNull.Value:(object)(entity.PesoLote)));
			database.AddInParameter(cmd, "@Ordenar", DbType.Boolean, entity.Ordenar);
			database.AddInParameter(cmd, "@TiempoMelaza", DbType.Decimal, ((entity.TiempoMelaza == null)?System.DBNull.Value:(object)(entity.TiempoMelaza)));
			database.AddInParameter(cmd, "@EnCurso", DbType.Boolean, entity.EnCurso);
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, ((entity.IdGPArticulo == null)?System.DBNull.Value:(object)(entity.IdGPArticulo)));
			database.AddInParameter(cmd, "@IdSysFormula", DbType.Int64, ((entity.IdSysFormula == null)?System.DBNull.Value:(object)(entity.IdSysFormula)));
			database.AddInParameter(cmd, "@IdNode", DbType.Int32, ((entity.IdNode == null)?System.DBNull.Value:(object)(entity.IdNode)));
			database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, ((entity.IdLineaPedido == null)?System.DBNull.Value:(object)(entity.IdLineaPedido)));
			database.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, ((entity.IdSysPedido == null)?System.DBNull.Value:(object)(entity.IdSysPedido)));
			database.AddInParameter(cmd, "@IdSysSiloOrigen", DbType.Int32, ((entity.IdSysSiloOrigen == null)?System.DBNull.Value:(object)(entity.IdSysSiloOrigen)));
			database.AddInParameter(cmd, "@OrdenacionManual", DbType.Boolean, entity.OrdenacionManual);
			database.AddInParameter(cmd, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(cmd, "@UnidadesProg", DbType.Int64, ((entity.UnidadesProg == null)?System.DBNull.Value:(object)(entity.UnidadesProg)));
			// Custom fields are sent as extra parameters named "@" plus the field name. The stored
			// procedure must declare a parameter for each one.
			TList<LineaTabla> lineaTablaFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenProduccion));
			if (lineaTablaFields != null)
			{
				foreach (LineaTabla field in lineaTablaFields)
				{
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// After the insert, the current key becomes the original key so a later Update finds
			// the row.
			entity.OriginalIdOP = entity.IdOP;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// A nonzero affected-row count gives true. The count comes from the procedure, so the
			// result depends on what it reports.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///		Saves the entity to the database.
		/// </summary>
		/// <param name="transactionManager">The Transaction Manager to enroll this method if <see cref="TransactionManager"/> != NULL or value supports IsTransactionEnlisted (default is FALSE).</param>
		/// <param name="entity">The GPOrdenProduccion object to update in the database.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccion entity)
		{
			// Create instance of the database class (this allows us to abstract the data store)
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenProduccion_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			database.AddInParameter(cmd, "@IdOP", DbType.Int64, entity.IdOP);
			// The row is matched on OriginalIdOP, which lets the update change the key itself to
			// the new IdOP.
			database.AddInParameter(cmd, "@OriginalIdOP", DbType.Int64, entity.OriginalIdOP);
			database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, ((entity.IdSysArticulo == null)?System.DBNull.Value:(object)(entity.IdSysArticulo)));
			database.AddInParameter(cmd, "@Lotes", DbType.Int32, entity.Lotes);
			database.AddInParameter(cmd, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(cmd, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(cmd, "@Porcentajes", DbType.Boolean, entity.Porcentajes);
			database.AddInParameter(cmd, "@PesoLote", DbType.Decimal, ((entity.PesoLote == null)?System.DBNull.Value:(object)(entity.PesoLote)));
			database.AddInParameter(cmd, "@Ordenar", DbType.Boolean, entity.Ordenar);
			database.AddInParameter(cmd, "@TiempoMelaza", DbType.Decimal, ((entity.TiempoMelaza == null)?System.DBNull.Value:(object)(entity.TiempoMelaza)));
			database.AddInParameter(cmd, "@EnCurso", DbType.Boolean, entity.EnCurso);
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, ((entity.IdGPArticulo == null)?System.DBNull.Value:(object)(entity.IdGPArticulo)));
			database.AddInParameter(cmd, "@IdSysFormula", DbType.Int64, ((entity.IdSysFormula == null)?System.DBNull.Value:(object)(entity.IdSysFormula)));
			database.AddInParameter(cmd, "@IdNode", DbType.Int32, ((entity.IdNode == null)?System.DBNull.Value:(object)(entity.IdNode)));
			database.AddInParameter(cmd, "@IdLineaPedido", DbType.Int64, ((entity.IdLineaPedido == null)?System.DBNull.Value:(object)(entity.IdLineaPedido)));
			database.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, ((entity.IdSysPedido == null)?System.DBNull.Value:(object)(entity.IdSysPedido)));
			database.AddInParameter(cmd, "@IdSysSiloOrigen", DbType.Int32, ((entity.IdSysSiloOrigen == null)?System.DBNull.Value:(object)(entity.IdSysSiloOrigen)));
			database.AddInParameter(cmd, "@OrdenacionManual", DbType.Boolean, entity.OrdenacionManual);
			database.AddInParameter(cmd, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(cmd, "@UnidadesProg", DbType.Int64, ((entity.UnidadesProg == null)?System.DBNull.Value:(object)(entity.UnidadesProg)));
			TList<LineaTabla> lineaTablaFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenProduccion));
			if (lineaTablaFields != null)
			{
				foreach (LineaTabla field in lineaTablaFields)
				{
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// OriginalKeyUpdate: Update the OriginalKey
			entity.OriginalIdOP = entity.IdOP;
			// OnDataRequested fires here before AcceptChanges. Handlers still see the entity in
			// its modified state.
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			// As in Insert, any nonzero count gives true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the GPOrdenProduccion object with criteria based of the child 
		/// property collections only N Level Deep.<br/>
		/// The <see cref="TransactionManager"/> object is passed in justification for conducting transaction during the execution of the load given the 
		/// provider supports transactions.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// Also, it should be noted that SqlTransactionManager (and potentially other custom implementations) batches requests to be executed.
		/// If the object graph consists of the same table objects but are considered different due to their pointer references then more requests than what should
		/// be submitted will result since the table would be processed more than once. Thus, adjust the depth and method of traversal when invoking <see cref="DeepSave"/>.
		/// Alternatively, setting the <see cref="TransactionManager.BatchUpdates"/> property to false could be done to submit the data when a request is enlisted
		/// to the current transaction given it is enabled.  However, since the requests will not be in batches, it could be considered slower.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">GPOrdenProduccion instance</param>		
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="innerList">Inner list.</param>
		/// <returns></returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenProduccion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			//Relationship_Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			
			//Relationship_GPArticulo
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			
			//Relationship_Silo_Destino
			if (CanDeepSave(entity, "GPSilo|IdSysSiloDestinoSource", deepSaveType, innerList) && entity.IdSysSiloDestinoSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloDestinoSource);
				entity.IdSysSiloDestino = entity.IdSysSiloDestinoSource.IdSysSilo;
			}
			
			//Relationship_Silo_Origen
			if (CanDeepSave(entity, "GPSilo|IdSysSiloOrigenSource", deepSaveType, innerList) && entity.IdSysSiloOrigenSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloOrigenSource);
				entity.IdSysSiloOrigen = entity.IdSysSiloOrigenSource.IdSysSilo;
			}
			
			//Relationship_LineasPedidos
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) && entity.IdLineaPedidoSource != null)
			{
				// Each parent is saved before the root row so the key copied back from it is the
				// one written with the order. A parent inserted here may have a key it only gets
				// on save, and copying it afterwards keeps the order's foreign key in step.
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			
			//Relationship_OF
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			
			//Relationship_OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			
			//Relationship_Pedidos
			if (CanDeepSave(entity, "Pedidos|IdSysPedidoSource", deepSaveType, innerList) && entity.IdSysPedidoSource != null)
			{
				DataRepository.PedidosProvider.Save(transactionManager, entity.IdSysPedidoSource);
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}

		    // Save Root Entity through Provider, if not already saved
		    if (!entity.IsDeleted)
		        this.Save(transactionManager, entity);
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPBatch>
			// CanDeepSave is called with the collection itself here, not the entity as for the
			// parents above. The check is made per collection.
			if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPBatch item in entity.GPBatchCollection)
                {					
                    // A child that holds its own reference to a parent order takes the key from
                    // that reference. Otherwise it takes this order's key. In both cases the IdOP
                    // is set after the root save above, so the value is the saved one.
                    if (item.IdOPSource != null)
                    {
					    item.IdOP = item.IdOPSource.IdOP;
                    }
					else
					{
						item.IdOP = entity.IdOP;
					}
				}

				// The handle is queued even when the live list is empty but DeletedItems is not.
				// Removed children still have to reach the provider so their deletes are sent.
				if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPBatch >) DataRepository.GPBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPComposicionOP>
			if (CanDeepSave(entity.GPComposicionOPCollection, "List<GPComposicionOP>|GPComposicionOPCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPComposicionOP item in entity.GPComposicionOPCollection)
                {					
                    if (item.IdOPSource != null)
                    {
					    item.IdOP = item.IdOPSource.IdOP;
                    }
					else
					{
						item.IdOP = entity.IdOP;
					}
				}

				if (entity.GPComposicionOPCollection.Count > 0 || entity.GPComposicionOPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPComposicionOP >) DataRepository.GPComposicionOPProvider.DeepSave,
						new object[] { transactionManager, entity.GPComposicionOPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			//Iterate all the Handles
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted order is saved only after its child collections have been processed.
			// Children, and their deleted items, are written first, so the parent row is removed
			// after the rows that point at it.
			if (entity.IsDeleted)
		    	Save(transactionManager, entity);			
			
			deepHandles = null;
			
            // This returns true whenever the entity is not null. It does not carry the results of
            // the individual saves above.
            return true;
	    }
		#endregion 
		
	} // End Class
} // end namespace
