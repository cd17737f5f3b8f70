#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PaletLoteLineaPedidoProviderBaseCore"/> implementation.
	/// It exposes methods that map to Stored Procedures that already exists in the database.
	/// Use this class to build your queries based on Stored Procedures.
	/// </summary>
	public class PaletLoteLineaPedidoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PaletLoteLineaPedido, Obvobex.Altrix.Model.PaletLoteLineaPedidoKey>
	{				
		#region Constructors		
		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedidoProviderBaseCore"/> instance.
		///</summary>
		public PaletLoteLineaPedidoProviderBaseCore(string connectionString)
		{
			// The connection string is stored as given, with no check. A null or invalid value
			// surfaces only on the first database call.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		private string _connectionString = null;
		/// <summary>
		/// Get / Set the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get {	return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <remarks>
		/// 	Select * from table
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PaletLoteLineaPedido objects.</returns>
		public override TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> GetAll(TransactionManager transactionManager)
		{
		
			#region Get a Database and setup the SqlCommand 
			// A new SqlDatabase is built on every call from the current ConnectionString, so
			// changing that property affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_Get_List");
			#endregion
			
			#region Declare IDataReader and TList
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows = new TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>();
			#endregion
			
			try
			{
				#region Execute the commandWrapper and Fill the DataReader
				
				#region Raise OnDataRequesting Event
				//Raise OnDataRequesting Event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll" , rows));
				#endregion		
				
				// A non-null transaction manager runs the command on the transaction's connection.
				// Otherwise the command runs on its own connection built from the connection
				// string.
				if (transactionManager != null)
				{
					//execute the DbContext in Transaction
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					//execute the DbContext
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll" , rows));
				#endregion
			}
			finally
			{
				// The reader is closed even if Fill or a handler throws, which frees its
				// connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		#region DeleteByIdLineaPedidoIdLoteIdSysPalet

        /// <summary>
        /// Deletes based on the primary key(s).
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>A value identifying the success of the operation. A value of <c>0</c> or <c>false</c> will be returned if the specified row is not deleted.</returns>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedidoKey key)
		{
			// The key's three parts are passed in the same order the delete procedure's parameters
			// expect.
			return Delete(transactionManager, key.IdLineaPedido, key.IdLote, key.IdSysPalet);		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		///	<param name="_idLineaPedido"></param>
		///	<param name="_idLote"></param>
		///	<param name="_idSysPalet"></param>
		/// <remarks>
        /// <para>
        /// Deletes based on the primary key(s) without a transaction.
        /// </para> 
        /// <para>
	    /// 	Delete From PaletLoteLineaPedido
	    /// </para>
		/// </remarks>
		/// <returns>
		/// 	<c>True</c>, if successful; <c>false</c>, if not.
		/// </returns>		
	public bool Delete(long _idLineaPedido, string _idLote, long _idSysPalet)
	{
		return Delete(null, _idLineaPedido, _idLote, _idSysPalet);
	}
		
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="_idLineaPedido"></param>
		///	<param name="_idLote"></param>
		///	<param name="_idSysPalet"></param>
        /// <remarks>
        /// Deletes based on the primary key(s).
        /// <para>
        /// This overload enlist the command in the transaction if the given transactionManager is not null.
        /// The transaction is controlled by the client.
        /// </para>
        /// <para>
        /// 	Delete From PaletLoteLineaPedido
        /// </para>
        /// </remarks>
        /// <returns>
        /// 	<c>True</c>, if successful; <c>false</c>, if not.
        /// </returns>
        /// <seealso cref="Obvobex.Altrix.Data.TransactionManager"/>		
	public bool Delete(TransactionManager transactionManager, long _idLineaPedido, string _idLote, long _idSysPalet)
	{
		#region Get a Database and setup the SqlCommand 
		SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_Delete");		
		#endregion

		database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
		database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
		database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);

		#region Execute commandWrapper

			#region Raise OnDataRequesting Event
			//Raise OnDataRequesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			#endregion		
		
		int results = 0;
		if (transactionManager != null)
		{
			//execute the DbContext in Transaction
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}	
		else
		{
			//execute the DbContext			
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}	

			#region Raise OnDataRequested Event
			//Raise OnDataRequested Event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			#endregion					
		#endregion
		
		// Zero affected rows means nothing matched the key, and false is returned. Any positive
		// count converts to true.
		if (results == 0)
			return false;

		#region Cleanup and Return Values
		commandWrapper = null;
		return Convert.ToBoolean(results);
		#endregion
	}
		#endregion
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#region GetByIdLineaPedido
		
		/// <summary>
		/// Create By IdLineaPedido
		/// </summary>
		/// <remarks>
		/// Select by index 'IFK_PaletLoteLineaPedido_LineasPedidos'.
		/// </remarks>
		/// <param name="_idLineaPedido"></param>
		/// <returns>A <see cref="TList{PaletLoteLineaPedido}"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> GetByIdLineaPedido(long _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		/// Create By IdLineaPedido
		/// </summary>
		/// <remarks>
		/// Select by index 'IFK_PaletLoteLineaPedido_LineasPedidos'.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>
		/// <returns>A <see cref="TList{PaletLoteLineaPedido}"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> GetByIdLineaPedido(TransactionManager transactionManager, long _idLineaPedido)
		{
			#region Get a Database and setup the SqlCommand 
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_GetByIdLineaPedido");
			#endregion
			
			#region Declare IDataReader and TList
			TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows = new TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>();
			#endregion
			
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			
			#region Declare IDataReader
			IDataReader reader = null;
			#endregion
			
			#region Last Execute commandWrapper and Fill the TList

			try
			{
				#region Raise OnDataRequesting Event
				// Raise OnDataRequesting Event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido" , rows));
				#endregion
		
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);

				#region Raise OnDataRequested Event
				// Raise OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido" , rows));
				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#endregion
			
			return rows;
		}
		#endregion
		
		#region GetByIdSysPalet
		
		/// <summary>
		/// Create By IdSysPalet
		/// </summary>
		/// <remarks>
		/// Select by index 'IFK_PaletLoteLineaPedido_Palet'.
		/// </remarks>
		/// <param name="_idSysPalet"></param>
		/// <returns>A <see cref="TList{PaletLoteLineaPedido}"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> GetByIdSysPalet(long _idSysPalet)
		{
			return GetByIdSysPalet(null, _idSysPalet);
		}
		
		/// <summary>
		/// Create By IdSysPalet
		/// </summary>
		/// <remarks>
		/// Select by index 'IFK_PaletLoteLineaPedido_Palet'.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPalet"></param>
		/// <returns>A <see cref="TList{PaletLoteLineaPedido}"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> GetByIdSysPalet(TransactionManager transactionManager, long _idSysPalet)
		{
			#region Get a Database and setup the SqlCommand 
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_GetByIdSysPalet");
			#endregion
			
			#region Declare IDataReader and TList
			TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows = new TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>();
			#endregion
			
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			
			#region Declare IDataReader
			IDataReader reader = null;
			#endregion
			
			#region Last Execute commandWrapper and Fill the TList

			try
			{
				#region Raise OnDataRequesting Event
				// Raise OnDataRequesting Event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet" , rows));
				#endregion
		
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);

				#region Raise OnDataRequested Event
				// Raise OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet" , rows));
				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#endregion
			
			return rows;
		}
		#endregion
		
		#endregion
		
		#region Get By Index Functions

		#region GetByIdLineaPedidoIdLoteIdSysPalet

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/>.</returns>
		public override Obvobex.Altrix.Model.PaletLoteLineaPedido Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedidoKey key)
		{
			return GetByIdLineaPedidoIdLoteIdSysPalet(transactionManager, key.IdLineaPedido, key.IdLote, key.IdSysPalet);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PaletLoteLineaPedido index.
		/// </summary>
        /// <remarks>
        /// Get an entity by key using stored procedures only. 
        /// This overload should be used when using transactions.
        /// <para>
		/// Select * from PaletLoteLineaPedido
		/// </para>
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idLineaPedido"></param>
		///<param name="_idLote"></param>
		///<param name="_idSysPalet"></param>
        /// <returns>An instance of <see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/>.</returns>
       public Obvobex.Altrix.Model.PaletLoteLineaPedido GetByIdLineaPedidoIdLoteIdSysPalet(TransactionManager transactionManager, long _idLineaPedido, string _idLote, long _idSysPalet)
		{
			#region Get a Database and setup the SqlCommand 
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_GetByIdLineaPedidoIdLoteIdSysPalet");			
			#endregion
	
            #region Declare IDataReader and TList
			TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows = new TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>();
			#endregion

			#region Set the parameters values
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			#endregion

			#region Go fetch the DataReader and fill the TList
			#region Raise OnDataRequesting Event
			// Raise OnDataRequesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdLoteIdSysPalet", rows));
			#endregion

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

				#region Raise OnDataRequested Event
				// Raise OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdLoteIdSysPalet", rows));
				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			#endregion
			
			#region Return rows
			// The composite key should match at most one row. Zero rows gives null, and more than
			// one throws rather than quietly picking one.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
		}

		#endregion

		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a List of PaletLoteLineaPedido objects from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The SqlDataReader to read from.</param>
		/// <param name="rows">The list to fill with data from the reader.</param>
		/// <returns>The provided rows, filled with data.</returns>
		public static TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows)
		{
			// The custom-field list is fetched once per Fill call, not once per row. A null result
			// means no custom fields are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PaletLoteLineaPedido));
			
			// List change notifications are turned off while rows are added and turned back on at
			// the end. If a read throws, they stay off, because nothing restores them in a finally
			// block.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.PaletLoteLineaPedido c = new Obvobex.Altrix.Model.PaletLoteLineaPedido();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return IdLineaPedido,
				// IdLote, AsignacionPalet and IdSysPalet as columns 0 to 3 in that order. A DBNull
				// in any of them makes the cast throw, because none of the four is read as
				// nullable.
				c.IdLineaPedido = (System.Int64)reader[0];
				// The Original* key values record the key as loaded. Update passes them as
				// @Original* so the row can still be found after a key column has been changed in
				// memory.
				c.OriginalIdLineaPedido = c.IdLineaPedido;
				c.IdLote = (System.String)reader[1];
				c.OriginalIdLote = c.IdLote;
				c.AsignacionPalet = (System.Int32)reader[2];
				c.IdSysPalet = (System.Int64)reader[3];
				c.OriginalIdSysPalet = c.IdSysPalet;
				
				if (customFields != null)
				{ 
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field is looked up by column name. GetOrdinal throws if the
						// procedure's result set does not include that column, so every registered
						// custom field must be returned by the read procedures.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges runs after every assignment, including the custom fields, so a
				// freshly read entity starts out unchanged. Entity events stay suppressed until
				// this point so that filling it raises none.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;	   
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#region
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PaletLoteLineaPedido object to refresh.</param>
		/// <remarks>
		/// Reads the next record from the <see cref="IDataReader"/> into the business object; does nothing if there is none.
        /// The <see cref="IDataReader"/> must contain all columns present in the database table otherwise this method will not work.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PaletLoteLineaPedido entity)
		{
			// Only one record is consumed. If the reader is already at its end, the entity is left
			// exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdLineaPedido = (System.Int64)reader[0];
			// The current values are read by position and the original key values by column name.
			// Both must refer to the same column, so the reader's column order has to match the
			// table.
			entity.OriginalIdLineaPedido = (System.Int64)reader["IdLineaPedido"];
			entity.IdLote = (System.String)reader[1];
			entity.OriginalIdLote = (System.String)reader["IdLote"];
			entity.AsignacionPalet = (System.Int32)reader[2];
			entity.IdSysPalet = (System.Int64)reader[3];
			entity.OriginalIdSysPalet = (System.Int64)reader["IdSysPalet"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PaletLoteLineaPedido object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PaletLoteLineaPedido entity)
		{
			// Only the first row of the first table is used. An empty DataSet makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.OriginalIdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.OriginalIdLote = (System.String)dataRow["IdLote"];
			entity.AsignacionPalet = (System.Int32)dataRow["AsignacionPalet"];
			entity.IdSysPalet = (System.Int64)dataRow["IdSysPalet"];
			entity.OriginalIdSysPalet = (System.Int64)dataRow["IdSysPalet"];
			entity.AcceptChanges();
		}
		#endregion
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/> object.
		/// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> to use.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PaletLoteLineaPedido"/> object to load.</param>
		/// <param name="deep">Boolean. True to do a Deep Load, False to not do a deep load.</param>
		/// <param name="deepLoadType">Type of the deep load<see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type array<see cref="DeepLoadType"/></param>
		/// <param name="innerList">Collection of already loaded item to prevent circular reference<see cref="DeepLoadType"/></param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedido entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region LineasPedidosSource	- FK_PaletLoteLineaPedido_LineasPedidos
			// A parent is loaded only when CanDeepLoad allows this relation and the property is
			// not already set, so a parent that is already attached is never fetched again.
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) && entity.IdLineaPedidoSource == null)
			{
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido);
				
				if (deep && entity.IdLineaPedidoSource != null)
				{
					// SkipChildren is set while the parent is deep-loaded and cleared afterwards.
					// If the nested DeepLoad throws, it is not reset.
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region PaletSource	- FK_PaletLoteLineaPedido_Palet
			// The pallet parent is handled just like the order line: it is fetched by IdSysPalet
			// and, when deep is true, loaded further through the same session.
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) && entity.IdSysPaletSource == null)
			{
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// The dictionary is created empty and nothing is added to it, so the loop that follows
			// never invokes anything.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
			
		#region Find Methods

		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <remarks>
		/// Builds a dynamic query on PaletLoteLineaPedido from the given filter parameters and sort order.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects used in the where clause in the sql query.</param>
		/// <param name="orderBy">Concatenation of column names and ASC/DESC keywords for sorting order. (ORDER BY clause without having to include the "ORDER BY" text).</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PaletLoteLineaPedido objects.</returns>
		public override TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            // With no filter parameters, an empty collection is used, so the dynamic query runs
            // without a where clause.
            SqlFilterParameterCollection sqlParams = null;
			if (parameters == null) sqlParams = new SqlFilterParameterCollection();
			else sqlParams = parameters.GetParameters();
			
			#region Get a Database and setup the SqlCommand 			
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The column enum, the filter parameters and the orderBy string are handed to the
            // command builder, which builds the dynamic query. The orderBy value goes into the
            // ORDER BY clause.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_Find_Dynamic", typeof(PaletLoteLineaPedidoColumn), sqlParams, orderBy);
			
			#endregion
			
			SqlFilterParameter sqlParam;
			for (int i = 0; i < sqlParams.Count; i++)
			{
				sqlParam = sqlParams[i];
				// Each filter value is bound as a named parameter, using the name and DbType that
				// its SqlFilterParameter supplies.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			#region Declare the IDataReader and TList
			TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> rows = new TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>();
			#endregion

			#region Execute the commandWrapper and Fill the TList
			#region Raise OnDataRequesting Event
			//Raise OnDataRequesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find" , rows));
			#endregion
			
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
				
				#region Fill collection			
				Fill(reader, rows);
				#endregion
				
				#region Raise OnDataRequested Event
				//Raise OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find" , rows));
				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return rows;
		}
		#endregion

		#region BulkInsert
		/// <summary>
		/// Provide this method to perform a bulk insert of the table
        /// using the System.Data.SqlClient.SqlBulkCopy.
        /// <seealso href="http://msdn2.microsoft.com/en-us/library/system.data.sqlclient.sqlbulkcopy_members.aspx"></seealso>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">list collection to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PaletLoteLineaPedido> entities)
		{
			#region Bulk copy using System.Data.SqlClient.SqlBulkCopy
			SqlBulkCopy bulkCopy = null;
			// A bulk copy inside a transaction must share the transaction's own connection and
			// SqlTransaction. If the manager is null or not open, a separate connection is opened
			// from the connection string, so the rows commit apart from any caller transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// cast the SqlTransaction
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
	
				bulkCopy = new SqlBulkCopy(
					connection,
					SqlBulkCopyOptions.CheckConstraints,
					sqlTransaction
				);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360; 

			bulkCopy.DestinationTableName = "PaletLoteLineaPedido";
			DataTable dataTable = new DataTable();
			DataColumn col1 = dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdLote", typeof(System.String));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("AsignacionPalet", typeof(System.Int32));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
			col4.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("AsignacionPalet", "AsignacionPalet");
			bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			foreach (Obvobex.Altrix.Model.PaletLoteLineaPedido entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are skipped here and left untouched.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				row["IdLineaPedido"] = entity.IdLineaPedido;
				row["IdLote"] = entity.IdLote;
				row["AsignacionPalet"] = entity.AsignacionPalet;
				row["IdSysPalet"] = entity.IdSysPalet;
				dataTable.Rows.Add(row);
			}
			
			// AcceptChanges runs only after the whole copy succeeds. If WriteToServer throws, the
			// added entities keep their Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
		
			// The same Added filter used to build the table is applied again here, so only the
			// entities that were actually copied are marked unchanged.
			foreach (Obvobex.Altrix.Model.PaletLoteLineaPedido entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.OriginalIdLineaPedido = entity.IdLineaPedido;
				entity.OriginalIdLote = entity.IdLote;
				entity.OriginalIdSysPalet = entity.IdSysPalet;
				entity.AcceptChanges();			
			}
		
			#endregion
		}
		#endregion	

		#region Insert Methods
		
    #region		
    
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.PaletLoteLineaPedido object into the datasource using a stored procedure.
		/// </summary>
        /// <remarks>After inserting into the datasource, the PaletLoteLineaPedido object will have its original key values updated.</remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.PaletLoteLineaPedido object to insert. May not be null.</param>
        /// <returns>
        /// <c>True</c> Entity was Inserted into the database.
        /// <c>False</c> Entity was not inserted into the database.
        /// </returns>        
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedido entity)
        {
            // Get a Database and setup the SqlCommand 
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_Insert");			
			
            #region Raise OnDataRequesting Event
            //Raise OnDataRequesting Event
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            #endregion
            
      database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
      database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
      database.AddInParameter(commandWrapper, "@AsignacionPalet", DbType.Int32, entity.AsignacionPalet);
      database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PaletLoteLineaPedido));
			if (customFields != null)
			{ 
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// insert procedure must declare a matching parameter for every registered
					// custom field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
				//execute the DbContext in Transaction
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}	
			else
			{
				//execute the DbContext			
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
			// The key columns are not generated by the database, so after the insert the entity's
			// own values become its original key.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdLote = entity.IdLote;
			entity.OriginalIdSysPalet = entity.IdSysPalet;
			
			entity.AcceptChanges();

			#region Raise OnDataRequested Event
			//Raise OnDataRequested Event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			#endregion					

			// Any nonzero affected-row count gives true. The entity's state is updated even when
			// the count is zero.
			return Convert.ToBoolean(results);
        }
        #endregion
        
		#endregion
		
		#region Update Methods
		
    #region		
    /// <summary>
    /// Updates an existing Obvobex.Altrix.Model.PaletLoteLineaPedido object into the datasource using a stored procedure.
    /// </summary>
    /// <remarks>After updating the datasource, the PaletLoteLineaPedido object will have its original key values updated.</remarks>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="entity">Obvobex.Altrix.Model.PaletLoteLineaPedido object to update. May not be null.</param>
    /// <returns>
    /// <c>True</c> Entity was updated in the database.
    /// <c>False</c> Entity was not updated in the database.
    /// </returns>        
    public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedido entity)
    {
			#region Get a Database and setup the SqlCommand 
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PaletLoteLineaPedido_Update");			
            #endregion
            
			#region Raise OnDataRequesting Event
			//Raise OnDataRequesting Event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			#endregion
			
			// Add Integral Parameters			
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			// The @Original* parameters hold the key the row had when it was loaded, while the
			// current values are the new key. Together they allow the update to change primary-key
			// columns.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedido", DbType.Int64, entity.OriginalIdLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@OriginalIdLote", DbType.String, entity.OriginalIdLote);
			database.AddInParameter(commandWrapper, "@AsignacionPalet", DbType.Int32, entity.AsignacionPalet);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet);
			database.AddInParameter(commandWrapper, "@OriginalIdSysPalet", DbType.Int64, entity.OriginalIdSysPalet);
		
			// Add Generic Parameters			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PaletLoteLineaPedido));
			if (customFields != null)
			{ 
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Custom fields go to the update procedure the same way as on insert, so both
					// procedures must share the same custom parameter names.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
				// execute the DeContext in Transaction
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}	
			else
			{
				// execute the DbContext			
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
			// After the update, the new key becomes the original key, so the next Update finds the
			// row under its new key.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdLote = entity.IdLote;
			entity.OriginalIdSysPalet = entity.IdSysPalet;
			
			
			
			#region Raise OnDataRequested Event
			//Raise OnDataRequested Event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			#endregion					

			// The entity is marked unchanged only after the OnDataRequested handlers have run, so
			// those handlers still see its pre-save state.
			entity.AcceptChanges();
   	        return System.Convert.ToBoolean(results);
        }	
        #endregion
		
		#endregion		

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PaletLoteLineaPedido object using transaction.
		/// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PaletLoteLineaPedido instance</param>
		/// <param name="deepSaveType">Type of the deep save<see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type array<see cref="DeepLoadType"/></param>
		/// <param name="innerList">Collection of already loaded item to prevent circular reference<see cref="DeepLoadType"/></param>
		/// <returns><c>false</c> if the entity is null; otherwise <c>true</c>.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PaletLoteLineaPedido entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true,
			// whatever the individual saves return.
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties

			#region LineasPedidosSource
			// Parents are saved before the root entity, and the root then takes their key values.
			// This way a newly saved order line or pallet supplies the foreign key the row needs.
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) && entity.IdLineaPedidoSource != null)
			{
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
			
			#region PaletSource
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) && entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#endregion
			
			#region Save Root Entity
			
			// A root entity that is not deleted is saved after its parents, so its foreign keys
			// already point at saved rows.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion 			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			#region Save Root Entity Through Provider
			
			// A deleted root entity is saved only at the end, after the parent saves above have
			// run.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion 	
			
			deepHandles = null;
			
			return true;
		}		
		#endregion	
    } // end class
    #region PaletLoteLineaPedidoFilterBuilder

	///<summary>
	///This class is provided to build dynamic filters on PaletLoteLineaPedido columns in methods that support filtering.
	///</summary>
	[System.CLSCompliant(true)]
	public class PaletLoteLineaPedidoFilterBuilder : SqlFilterBuilder<PaletLoteLineaPedidoColumn>
	{
	#region Constructors
		/// <summary>
		/// Each constructor passes its options straight to SqlFilterBuilder, which handles case
		/// matching and how the conditions are joined.
		/// </summary>
		public PaletLoteLineaPedidoFilterBuilder() : base()
		{
		}
		public PaletLoteLineaPedidoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		public PaletLoteLineaPedidoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	#endregion
	}
	
	#endregion

} // end namespace
