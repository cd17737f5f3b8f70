#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametroArticuloProviderBase"/> implementation.
	/// It exposes methods to retrieve data sources and invokes custom method passing the data source.
	/// </summary>
	/// <remarks>
	/// This class is generally used when a client process want to access the data itself instead of rely on
	/// the generated business logic.
	/// </remarks>
	public partial class ParametroArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroArticulo, Obvobex.Altrix.Model.ParametroArticuloKey>
	{		
		#region Fields
		private string _connectionString;
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Creates a new <see cref="ParametroArticuloProviderBaseCore"/> instance.
		/// </summary>
		public ParametroArticuloProviderBaseCore(string connectionString) 
		: base()
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		/// 	Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString{ get{return _connectionString;} set{_connectionString = value;}}
		
		
		#endregion
		
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroArticulo objects.</returns>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override Obvobex.Altrix.Model.TList<ParametroArticulo> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the current connection string, so a
			// change to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command runs on its connection and transaction,
				// so uncommitted rows of that transaction are visible. Otherwise it runs on its
				// own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which frees the
				// connection it holds.
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
			
		}


		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticuloKey key)
		{
			// Only IdParametroArticulo is taken from the key.
			return Delete(transactionManager, key.IdParametroArticulo);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
        ///		If the given key was not found, it will simply returns false.
		/// </remarks>
		/// <param name="_idParametroArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public bool Delete(long _idParametroArticulo)
		{
			return Delete(null, _idParametroArticulo);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroArticulo">. Primary Key.</param>
		/// <remarks>
        ///		If the given key was not found, it will simply returns false.
		///		This method is generally used when a client process want to access the data itself instead of rely on the generated
		///     business logic.
		/// </remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_Delete");
			database.AddInParameter(commandWrapper, "@IdParametroArticulo", System.Data.DbType.Int64, _idParametroArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected row means the key was not found, and false is returned. Any positive
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Find By Methods

	    
		#region GetByIdSysFormula

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_009 index.
		/// </summary>
		/// <param name="_idSysFormula">Nullable field</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroArticulo objects.</returns>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_009 index.
		///	</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysFormula">Nullable field</param>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdSysFormula(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdSysFormula");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			// A null id is passed as a null parameter. Which rows match then depends on the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, _idSysFormula);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdNode

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_010 index.
		/// </summary>
		/// <param name="_idNode">Nullable field</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroArticulo objects.</returns>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_010 index.
		///	</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idNode">Nullable field</param>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdNode");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region GetByIdParametroProduccion

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_008 index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroArticulo objects.</returns>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_008 index.
		///	</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <remarks>The report will return an empty collection if no rows are returned from the database</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<ParametroArticulo> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdParametroProduccion");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, _idParametroProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		
	    #endregion Find By Methods
		
		#endregion

		#region GetByKey Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ParametroArticulo class.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override Obvobex.Altrix.Model.ParametroArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticuloKey key)
		{
			return GetByIdParametroArticulo(transactionManager, key.IdParametroArticulo);
		}
		

		

		#region GetByIdArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_005 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		public TList<Obvobex.Altrix.Model.ParametroArticulo> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdArticulo");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}


		#endregion
		
		#region GetByIdParametroArticulo
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroArticulo">. Primary Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ParametroArticulo class.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.ParametroArticulo GetByIdParametroArticulo(TransactionManager transactionManager, System.Int64 _idParametroArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdParametroArticulo");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroArticulo", System.Data.DbType.Int64, _idParametroArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroArticulo", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroArticulo", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			// The primary key should match at most one row. No row gives null, one row gives that
			// entity, and more than one is treated as corrupt data and throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroArticulo_001 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <param name="_idSysFormula"></param>
		public Obvobex.Altrix.Model.ParametroArticulo GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula(TransactionManager transactionManager, System.Int32 _idParametroProduccion, System.String _idArticulo, System.String _nombreParametro, System.Nullable<System.Int32> _idNode, System.Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula");
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", System.Data.DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@NombreParametro", System.Data.DbType.String, _nombreParametro);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, _idSysFormula);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionIdArticuloNombreParametroIdNodeIdSysFormula", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			// This lookup is treated as unique. No match returns null, and two or more rows throw
			// DataException instead of picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#endregion
		
		#region Fill Methods
		/// <summary>
		/// 	Fill a TList&lt;ParametroArticulo&gt; With the Rows of a IDataReader.
		/// </summary>
		/// <param name="reader">The IDataReader to read from.</param>
		/// <param name="rows">The collection of Obvobex.Altrix.Model.ParametroArticulo objects to fill with records.</param>
		public static TList<ParametroArticulo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ParametroArticulo> rows)
		{			
			// get custom entity attributes
			TList<Obvobex.Altrix.Model.LineaTabla> cef = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticulo));
			
			
			// turn off all events
			rows.RaiseListChangedEvents = false;
			
			// Iterate through the IDataReader
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroArticulo c = new Obvobex.Altrix.Model.ParametroArticulo();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in this
				// order: id, production parameter, name, article, value, observations, node,
				// formula. Columns 0, 1 and 3 are cast without a null check, so a NULL there
				// throws InvalidCastException.
				c.IdParametroArticulo = (System.Int64)reader[0];
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdArticulo = (System.String)reader[3];
				c.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.ObservacionesProduccion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.IdNode = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				c.IdSysFormula = (reader.IsDBNull(7)) ? null : (System.Int64?)reader[7];
				// fill custom entity attributes
				if (cef != null)
				{	
					foreach (Obvobex.Altrix.Model.LineaTabla value in cef)
					{
						// Custom fields are read by column name, so every configured Campo must
						// appear in the result set. If one is missing, GetOrdinal throws
						// IndexOutOfRangeException.
						c.CustomFields[value.Campo] = reader.GetValue(reader.GetOrdinal(value.Campo));
					}
				}
				
				// Marks the freshly loaded entity as unchanged, so a later Save does not write it
				// back as new or modified.
				c.AcceptChanges();
				
				// Events are suppressed only while the properties are set. They are turned back on
				// before the entity is handed to the caller.
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
		
			// List change notifications are restored only after every row is added. Bound
			// consumers therefore see no per-row events while the list is being filled.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroArticulo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to load data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroArticulo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroArticulo entity)
		{
			// If the reader has no row, the entity is left untouched and keeps its current change
			// state. Otherwise it is overwritten from ordinal positions 0 to 7 and then marked
			// unchanged.
			if (!reader.Read()) 
				return;

			entity.IdParametroArticulo = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.IdSysFormula = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to load data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroArticulo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroArticulo entity)
		{
			// Only the first row of the first table is read, so the data set must hold at least
			// one table with one row. Columns are looked up by name here, not by position as in
			// the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroArticulo = (System.Int64)dataRow["IdParametroArticulo"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroArticulo object.</param>
		/// <param name="deep">Boolean. True if we want to do a deep Save, false for shallow.</param>
		/// <param name="deepLoadType">Type that enumerates the load type of the deepload.</param>
		/// <param name="childTypes">Type array to Shallow Load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;


			#region IdArticuloSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// A source is loaded only when it is still null, so a parent already attached to
				// the entity is never replaced or reloaded.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set around the nested load so the parent does not pull in
					// its own child collections. It is reset afterwards for the remaining
					// relations.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysFormulaSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// When IdSysFormula is null the lookup is made with 0 instead of skipping the
				// call.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? default(System.Int64));
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// When IdNode is null the lookup is made with 0 instead of skipping the call.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? default(System.Int32));
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParametroProduccionSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) && entity.IdParametroProduccionSource == null)
			{
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				if (deep && entity.IdParametroProduccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load all collections i.e. 1 to N Relationships
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		
		#endregion
		
		#region Find
		
		///<summary>
		/// Returns rows meeting the filter parameters from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">The sort expression.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroArticulo objects.</returns>
		public override TList<ParametroArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    SqlFilterParameterCollection filterParameters = null;
		    // With no filter the collection is empty, so the dynamic procedure gets no filter
		    // parameters and returns all rows in the requested order.
		    if (parameters == null) 
		        filterParameters = new SqlFilterParameterCollection();
		    else
		        filterParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticulo_Find_Dynamic", typeof(ParametroArticuloColumn), filterParameters, orderBy);
			SqlFilterParameter filterParam;
			TList<Obvobex.Altrix.Model.ParametroArticulo> rows = new TList<Obvobex.Altrix.Model.ParametroArticulo>();
			
			for(int i=0; i<filterParameters.Count ; i++ )
			{
			    filterParam = filterParameters[i];
                // Each filter becomes a named parameter of the same type, so filter names must
                // match the parameters the generated command expects.
                database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Save the entity using a bulk copy for faster performance.
		/// Util in cases with more than 100 rows to save.
		/// </summary>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entities">Collection of entities to save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroArticulo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// With an open transaction the copy uses that connection and transaction, so it
			// commits or rolls back together with the other work. Without one it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy. Rows that break them cause the copy to fail.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{	
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            // The timeout is in seconds, so 360 allows six minutes for the whole copy.
            bulkCopy.BulkCopyTimeout = 360;
   
			bulkCopy.DestinationTableName = "ParametroArticulo";
			
			DataTable dataTable = new DataTable();
			// Columns are mapped by name below, so the names here must match the destination
			// table. AllowDBNull mirrors which fields the entity treats as required.
			DataColumn col0 = dataTable.Columns.Add("IdParametroArticulo", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col7.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdParametroArticulo", "IdParametroArticulo");
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");

			
			foreach(Obvobex.Altrix.Model.ParametroArticulo c in entities )
			{
                // Only entities in the Added state are copied. Unchanged, modified or deleted
                // entities in the same list are ignored by the bulk copy.
                if (c.EntityState == EntityState.Added) 
                {
            
			        DataRow row = dataTable.NewRow();
			        row["IdParametroArticulo"] = c.IdParametroArticulo;
			        row["IdParametroProduccion"] = c.IdParametroProduccion;
			        row["NombreParametro"] = c.NombreParametro;
			        row["IdArticulo"] = c.IdArticulo;
			        row["ValorParametro"] = c.ValorParametro;
			        row["ObservacionesProduccion"] = c.ObservacionesProduccion;
			        // A nullable value without a value is stored as DBNull, because a DataRow
			        // rejects a null nullable.
			        row["IdNode"] = (c.IdNode.HasValue)? (object)c.IdNode : DBNull.Value;
			        row["IdSysFormula"] = (c.IdSysFormula.HasValue)? (object)c.IdSysFormula : DBNull.Value;
			        dataTable.Rows.Add(row);
			    }//end if
			}
			
			// If the copy throws, the loop below is never reached. The entities then keep their
			// Added state and the same list can be submitted again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(Obvobex.Altrix.Model.ParametroArticulo c in entities )
			{
                if (c.EntityState == EntityState.Added) 
                {
			        // After a successful copy the written entities are marked unchanged, so a
			        // following Save does not insert them a second time.
			        c.AcceptChanges();
			    }//End if
			}
		}
		
		#endregion Custom Methods
	} // end class
} // end namespace
