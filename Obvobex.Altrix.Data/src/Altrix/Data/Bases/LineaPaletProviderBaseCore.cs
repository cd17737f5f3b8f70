#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;using System.Collections.Generic;using System.Data;using System.Data.SqlClient;using System.Text;


using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using System.Data.SqlTypes;



#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaPaletProviderBase"/> implementation.
	/// It exposes methods that operate against a SQL Server database
	///</summary>
	public class LineaPaletProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaPalet, Obvobex.Altrix.Model.LineaPaletKey>
	{		
		#region Connection and helpers

		private string _connectionString;

        /// <summary>
		/// Initializes a new instance of the <see cref="LineaPaletProviderBaseCore"/> class
		///</summary>
		///<param name="connectionString">It specifies the database connection string to connect to.</param>
		public LineaPaletProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
        }
		
		///<summary>
		///	Gets the database connection string.
		///</summary>
		///<value>The database connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; } 
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		
        /// <summary>
        /// Gets All rows.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaPalet"/> objects.</returns>
		public override TList<LineaPalet> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_Get_List");
			
			IDataReader reader = null;

			TList<LineaPalet> rows = new TList<LineaPalet>();

			try
			{
				// Handlers get the empty list before the query runs and the filled list
				// afterwards, in the same order as the other read methods.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager the reader runs on its connection and transaction;
				// otherwise a connection is taken from the connection string.
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
               
				Fill(reader, rows);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so its connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region Delete Methods

		#region Delete - base key

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaPalet"/> record from the data store by completely identifying the record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the record to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Uses the LineaPalet_Delete stored procedure.</remarks>
		public override bool Delete(TransactionManager transactionManager, LineaPaletKey key)
		{
			// The composite key wrapper carries only IdLineaPalet, so delete-by-key and
			// delete-by-id run the same procedure.
			return Delete(transactionManager, key.IdLineaPalet);
		}

		/// <summary>
		/// 	Deletes a set of <see cref="Obvobex.Altrix.Model.LineaPalet"/> records from the data store by completely identifying the record.
		/// </summary>
		/// <param name="_idLineaPalet">unique id, NO DB Ref!</param>
		/// <remarks>Uses the LineaPalet_Delete stored procedure.</remarks>
		public bool Delete(System.Int64 _idLineaPalet)
		{
			// A null transaction manager makes the call run on its own connection, outside any
			// transaction.
			return Delete(null, _idLineaPalet);
		}

		/// <summary>
		/// 	Deletes a set of <see cref="Obvobex.Altrix.Model.LineaPalet"/> records from the data store by completely identifying the record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPalet">unique id, NO DB Ref!</param>
		/// <remarks>Uses the LineaPalet_Delete stored procedure.</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaPalet", System.Data.DbType.Int64, _idLineaPalet);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{				
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no record had this id, and false is returned. Any positive
			// count converts to true.
			if (results == 0)
				return false;
			
			commandWrapper = null;

			return Convert.ToBoolean(results);
		}		
		
		#endregion
	
		#endregion	

		#region GetByIdArticulo

        /// <summary>
		/// Gets records from the LineaPalet table through a(n) Articulos key
		/// </summary>
		/// <param name="_idArticulo"></param>
		public TList<LineaPalet> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
					
		/// <summary>
		/// Gets records from the LineaPalet table through a(n) Articulos key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		public TList<LineaPalet> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_GetByIdArticulo");
			
			TList<LineaPalet> rows = new TList<LineaPalet>();

			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));

            IDataReader reader = null;
	
			try
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
				
			finally
			{
                if (reader != null) 
                    reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}	

		#endregion
		
		#region GetByIdSysPalet

        /// <summary>
		/// Gets records from the LineaPalet table through a(n) Palet key
		/// </summary>
		/// <param name="_idSysPalet"></param>
		public TList<LineaPalet> GetByIdSysPalet(System.Int64 _idSysPalet)
		{
			return GetByIdSysPalet(null, _idSysPalet);
		}
					
		/// <summary>
		/// Gets records from the LineaPalet table through a(n) Palet key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPalet"></param>
		public TList<LineaPalet> GetByIdSysPalet(TransactionManager transactionManager, System.Int64 _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_GetByIdSysPalet");
			
			TList<LineaPalet> rows = new TList<LineaPalet>();

			database.AddInParameter(commandWrapper, "@IdSysPalet", System.Data.DbType.Int64, _idSysPalet);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));

            IDataReader reader = null;
	
			try
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
			}
				
			finally
			{
                if (reader != null) 
                    reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}	

		#endregion
		
		#region GetByIdUnidadBase

        /// <summary>
		/// Gets records from the LineaPalet table through a(n) Unidades key
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		public TList<LineaPalet> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
					
		/// <summary>
		/// Gets records from the LineaPalet table through a(n) Unidades key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		public TList<LineaPalet> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_GetByIdUnidadBase");
			
			TList<LineaPalet> rows = new TList<LineaPalet>();

			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));

            IDataReader reader = null;
	
			try
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
				
			finally
			{
                if (reader != null) 
                    reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}	

		#endregion

		#endregion
		
		#region Get By Foreign Key Functions
		
		#region GetByIdLineaPalet
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.LineaPalet"/> object from the "PK_LineaPalet" index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the record to get.</param>
		public override LineaPalet Get(TransactionManager transactionManager, LineaPaletKey key)
		{
			return GetByIdLineaPalet(transactionManager, key.IdLineaPalet);
		}
						
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.LineaPalet"/> object from the "PK_LineaPalet" index.
		/// </summary>
		/// <param name="_idLineaPalet">idLineaPalet</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public LineaPalet GetByIdLineaPalet(TransactionManager transactionManager, System.Int64 _idLineaPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_GetByIdLineaPalet");
				
			TList<LineaPalet> rows = new TList<LineaPalet>();

			database.AddInParameter(commandWrapper, "@IdLineaPalet", System.Data.DbType.Int64, _idLineaPalet);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPalet", rows));
            IDataReader reader = null;
	
			try
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPalet", rows));
			}
				
			finally
			{
                if (reader != null) 
                    reader.Close();

				commandWrapper = null;
			}
			
			// The primary key lookup must match at most one row: none gives null, and more than
			// one means the index no longer holds and raises a DataException instead of picking a
			// row.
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
		
		#region Fill Helper Method
		
		/// <summary>
		/// Fills a <see cref="TList{LineaPalet}"/> from the DataSet 
		/// with the records from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object with data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPalet objects.</returns>
		public static TList<LineaPalet> Fill(IDataReader reader, TList<LineaPalet> rows)
		{	
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPalet));

            //Turn off notifications for better performance.
			rows.RaiseListChangedEvents = false;
   			 
			while (reader.Read())
			{    	
				LineaPalet c = new LineaPalet();
 				 
				// Entity events stay suppressed while the properties are set, so loading a row
				// does not raise change notifications.
				c.SuppressEntityEvents = true;
				c.IdLineaPalet = (System.Int64)reader[((int)LineaPaletColumn.IdLineaPalet - 1)];
				c.IdSysPalet = (System.Int64)reader[((int)LineaPaletColumn.IdSysPalet - 1)];
				c.IdArticulo = (System.String)reader[((int)LineaPaletColumn.IdArticulo - 1)];
				// IdLote is the only nullable column; every other cast throws InvalidCastException
				// if the database returns NULL for it.
				c.IdLote = (reader.IsDBNull(((int)LineaPaletColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaPaletColumn.IdLote - 1)];
				c.Unidades = (System.Decimal)reader[((int)LineaPaletColumn.Unidades - 1)];
				c.IdUnidadBase = (System.String)reader[((int)LineaPaletColumn.IdUnidadBase - 1)];
				c.FechaAlta = (System.DateTime)reader[((int)LineaPaletColumn.FechaAlta - 1)];
				c.UnidadInicial = (System.Decimal)reader[((int)LineaPaletColumn.UnidadInicial - 1)];
				c.Bultos = (System.Int32)reader[((int)LineaPaletColumn.Bultos - 1)];
				c.UnidadesPorBulto = (System.Decimal)reader[((int)LineaPaletColumn.UnidadesPorBulto - 1)];
				if (customFields != null)
				{
					foreach( LineaTabla lineaTabla in customFields )
					{
						// Custom fields are looked up by column name, not position, so every
						// procedure whose reader is passed here must also return each configured
						// custom column, or GetOrdinal throws.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
       
				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// treat it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// Turn on listchanged notifications.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
    
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaPalet"/> object from the <see cref="IDataReader"/>. 
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the row from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaPalet"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaPalet entity)
		{
			// With no row to read the entity is left untouched, with no error and no AcceptChanges
			// call.
			if (!reader.Read()) return;
			
			entity.IdLineaPalet = (System.Int64)reader[((int)LineaPaletColumn.IdLineaPalet - 1)];
			entity.IdSysPalet = (System.Int64)reader[((int)LineaPaletColumn.IdSysPalet - 1)];
			entity.IdArticulo = (System.String)reader[((int)LineaPaletColumn.IdArticulo - 1)];
			entity.IdLote = (reader.IsDBNull(((int)LineaPaletColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaPaletColumn.IdLote - 1)];
			entity.Unidades = (System.Decimal)reader[((int)LineaPaletColumn.Unidades - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)LineaPaletColumn.IdUnidadBase - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)LineaPaletColumn.FechaAlta - 1)];
			entity.UnidadInicial = (System.Decimal)reader[((int)LineaPaletColumn.UnidadInicial - 1)];
			entity.Bultos = (System.Int32)reader[((int)LineaPaletColumn.Bultos - 1)];
			entity.UnidadesPorBulto = (System.Decimal)reader[((int)LineaPaletColumn.UnidadesPorBulto - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaPalet"/> object from the <see cref="DataSet"/>. 
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the row from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaPalet"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaPalet entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaPalet = (System.Int64)dataRow["IdLineaPalet"];
			entity.IdSysPalet = (System.Int64)dataRow["IdSysPalet"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.UnidadInicial = (System.Decimal)dataRow["UnidadInicial"];
			entity.Bultos = (System.Int32)dataRow["Bultos"];
			entity.UnidadesPorBulto = (System.Decimal)dataRow["UnidadesPorBulto"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!!
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaPalet"/> object to load.</param>
		/// <param name="deep">A boolean value used to dertermine the load behavior.
		/// If in a deep load scenario such as <see cref="DataRepository.LineaPaletProvider.DeepLoad(Obvobex.Altrix.Model.LineaPalet, bool, DeepLoadType)"/>  , set this value to false, otherwise leave it as true.</param>
		/// <param name="deepLoadType">Type of deep load method we will be using.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of already loaded entities. This is used in the case
		/// of nested deep loading, and this method is being invoked from a already existing deep load, you
		/// can pass in already loaded instances. When the DeepLoad has completed all unique entitles (including
		/// the original entity/the root of the graph) can be access by the property DeepSession.InnerList.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, LineaPalet entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored so callers can pass the result of a lookup directly.
			if (entity == null)
				return;
			
		    #region Articulos
			// Each parent is loaded only when the deep-load rules allow it and the source property
			// is still empty, so a parent already attached by the caller is kept and not fetched
			// again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The lookup may return null when the article no longer exists; the nested deep
				// load is then skipped and IdArticuloSource stays null.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is raised only for the nested call and reset right after, so
					// the parent's own child collections are not followed while this line's
					// remaining parents still load normally.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
            #region Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) 
				&& entity.IdSysPaletSource == null)
			{
				// The pallet is fetched by the line's IdSysPalet; a missing pallet leaves
				// IdSysPaletSource null.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet);
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
            #region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The unit is fetched by IdUnidadBase; a missing unit leaves IdUnidadBaseSource
				// null.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 

            Dictionary<string, KeyValuePair<Delegate, object>> listHandlers = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in listHandlers.Values)
            {
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			listHandlers = null;
		}
		#endregion

		#region Find By sql where clause
	/// <summary>
	/// find rows by sql where clause
	/// </summary>
	public override TList<LineaPalet> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{
		SqlFilterParameterCollection sqlParams = null;
		// A null parameter collection means no filter, so the dynamic procedure receives only the
		// order-by text.
		if ( parameters == null )
		{
			sqlParams = new SqlFilterParameterCollection();
		}
		else
		{
			sqlParams = parameters.GetParameters();
		}
		
		SqlDatabase database = new SqlDatabase(_connectionString);
			
		// The column enum type lets the command builder check filter and order-by names against
		// the table's columns.
		System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_Find_Dynamic", typeof(LineaPaletColumn), sqlParams, orderBy);
			
		SqlFilterParameter currentParam;
				
		TList<LineaPalet> rows = new TList<LineaPalet>();
		// Parameters are added in the same order the collection was used to build the command, so
		// names in the generated text line up with the values bound here.
		for( int i = 0 ; i < sqlParams.Count ; i++ )
		{
			currentParam = sqlParams[i];
			database.AddInParameter(commandWrapper, currentParam.Name, currentParam.DbType, currentParam.GetValue());
		}
		
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
		
		IDataReader reader = null;

		try
		{
			if ( transactionManager != null )
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
			}
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
		}
		finally
		{
			if ( reader != null ) 
			{
				reader.Close();
			}
			
			commandWrapper = null;
		}
		
		return rows;
	}
		#endregion

		#region BulkInsert

		/// <summary>
		///   Performs SqlBulkCopy insert for entities in the list. Used for optimized performance
		///   SqlBulkCopy has same functionality as Bcp Command utility
		/// </summary>
		/// <msdn>
		///   http://msdn2.microsoft.com/en-us/library/system.data.sqlclient.sqlbulkcopy.aspx
		/// </msdn>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">Entities to bulk insert, each entity instance corresponds to a row in db</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaPalet> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open is treated like no manager: the
			// copy then opens its own connection and is not part of the caller's transaction.
			if( transactionManager != null && transactionManager.IsOpen )
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints during the copy instead of skipping them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// BulkCopy timeout is set to 6 minutes
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaPalet";

			DataTable dataTable = new DataTable();

			DataColumn column;
				// The DataTable column names double as destination column names through the
				// mappings below, so they must match the table's column names exactly.
				column = dataTable.Columns.Add("IdLineaPalet", typeof(System.Int64));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("IdArticulo", typeof(System.String));
				column.AllowDBNull = false;
				// IdLote is the only column allowed to be null, matching the reader code that maps
				// DBNull to null for this field alone.
				column = dataTable.Columns.Add("IdLote", typeof(System.String));
				column.AllowDBNull = true;
				column = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("UnidadInicial", typeof(System.Decimal));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("Bultos", typeof(System.Int32));
				column.AllowDBNull = false;
				column = dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
				column.AllowDBNull = false;
			
			for (int i = 0; i < dataTable.Columns.Count; i++)
			{
				bulkCopy.ColumnMappings.Add(dataTable.Columns[i].ColumnName, dataTable.Columns[i].ColumnName);
			}
			
			foreach ( LineaPalet entity in entities )
			{
				// Only entities in the Added state are copied; modified, unchanged and deleted
				// ones are skipped without error.
				if ( entity.EntityState != EntityState.Added )
				{
					continue;
				}
				DataRow row = dataTable.NewRow();
				row["IdLineaPalet"] = entity.IdLineaPalet;
				row["IdSysPalet"] = entity.IdSysPalet;
				row["IdArticulo"] = entity.IdArticulo;
				// A null IdLote is stored into the row as is; the column was declared to allow
				// nulls so the row is still accepted.
				row["IdLote"] = entity.IdLote;
				row["Unidades"] = entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["FechaAlta"] = entity.FechaAlta;
				row["UnidadInicial"] = entity.UnidadInicial;
				row["Bultos"] = entity.Bultos;
				row["UnidadesPorBulto"] = entity.UnidadesPorBulto;
				dataTable.Rows.Add(row);
			}
			// All rows are sent in one operation. If it fails, the exception escapes before the
			// loop below, so every entity keeps its Added state and the whole list can be sent
			// again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The state check is repeated so only the entities just copied are marked unchanged.
			foreach ( LineaPalet entity in entities )
			{
				if ( entity.EntityState != EntityState.Added )
				{
					continue;
				}
				entity.AcceptChanges();
			}						
		}
		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.LineaPalet"/> object. Returns a value indicating whether the object was persisted to the data source successfully -or- not.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.LineaPalet"/> object to persist.</param>
		/// <returns>A boolean value indicating whether the object was persisted to the data source successfully -or- not.</returns> 
		/// <remarks>Uses the 'LineaPalet_Insert' stored procedure.</remarks>
		public override bool Insert(TransactionManager transactionManager, LineaPalet entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_Insert");
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an output parameter sized 8 bytes for an Int64; the insert procedure
			// fills it with the new row's id.
			database.AddOutParameter(commandWrapper, "@IdLineaPalet", System.Data.DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdSysPalet", System.Data.DbType.Int64, entity.IdSysPalet);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@FechaAlta", System.Data.DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@UnidadInicial", System.Data.DbType.Decimal, entity.UnidadInicial);
			database.AddInParameter(commandWrapper, "@Bultos", System.Data.DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", System.Data.DbType.Decimal, entity.UnidadesPorBulto);
            // Custom fields become extra parameters named after each field with an added "@", so
            // the insert procedure must declare a parameter for every configured custom field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPalet));
			if (customFields != null)
			{
				foreach( LineaTabla lineaTabla in customFields )
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
	
			int results = 0;
			if (transactionManager != null)
			{	
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
           		
			// Retrieved the identity value.
            object pkValue = database.GetParameterValue(commandWrapper, "@IdLineaPalet");
			// The cast requires the procedure to set the output value; a DBNull here throws
			// InvalidCastException after the row may already be written.
			entity.IdLineaPalet = (System.Int64)pkValue;
			
			// AcceptChanges runs only after the new id is copied back, so the entity is marked
			// unchanged with its real key.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected row count returns true; zero returns false.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates an existing row in the LineaPalet table. Returns true if successful.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Row to Update</param>
		/// <returns>Returns a boolean value indicating whether the object was updated to the data source successfully -or- not.</returns> 
		/// <remarks>Uses the 'LineaPalet_Update' stored procedure.</remarks>
		public override bool Update(TransactionManager transactionManager, LineaPalet entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPalet_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));


			// The row to update is picked by IdLineaPalet, so the entity must carry the key it was
			// loaded or inserted with.
			database.AddInParameter(commandWrapper, "@IdLineaPalet", System.Data.DbType.Int64, entity.IdLineaPalet);
			database.AddInParameter(commandWrapper, "@IdSysPalet", System.Data.DbType.Int64, entity.IdSysPalet);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@FechaAlta", System.Data.DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@UnidadInicial", System.Data.DbType.Decimal, entity.UnidadInicial);
			database.AddInParameter(commandWrapper, "@Bultos", System.Data.DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", System.Data.DbType.Decimal, entity.UnidadesPorBulto);
            // Custom fields are bound the same way as in Insert, one parameter per configured
            // field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPalet));
			if (customFields != null)
			{
				foreach( LineaTabla lineaTabla in customFields )
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
	
			int results = 0;
			if (transactionManager != null)
			{	
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is marked unchanged even when no row was affected; the false return is
			// then the only sign that nothing was written.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}		
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.LineaPalet"/> object using the <see cref="DeepSaveType"/>.  if a child property is null it is skipped. 
		/// </summary>
		/// <remarks>
		/// Recursily save properties in the graph.	
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaPalet"/> instance to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance to specify the deep save behavior.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param> 
		/// <param name="innerList">A collection of already instantiated <see cref="Obvobex.Altrix.Model.LineaPalet"/> objects.</param>
		/// <returns>Meaningless for now.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineaPalet entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false; any other call returns true whatever
			// the nested saves did.
			if (entity == null)
				return false;
			#region Articulos
			// Parents are saved before the line so their keys exist first and can be copied into
			// the line's foreign key columns.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// After the article is saved, its key replaces IdArticulo so the line points at
				// the stored record.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Palet
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) 
				&& entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				// The pallet's key is copied back after it is saved, keeping IdSysPalet in step
				// with IdSysPaletSource.
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The unit's key is copied back after it is saved, keeping IdUnidadBase in step
				// with IdUnidadBaseSource.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Save Root Entity 
			// A line that is not deleted is saved here, after its parents and before any dependent
			// records.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted root entity is saved after its children.
			if (entity.IsDeleted)
			{
				// A deleted line is saved only at this later point, after the dependent-record
				// step, so its rows are removed after theirs.
				this.Save(transactionManager, entity);
			}

			deepHandles = null;

			return true;
		}
		#endregion
	} // End Class	
} // End namespace
