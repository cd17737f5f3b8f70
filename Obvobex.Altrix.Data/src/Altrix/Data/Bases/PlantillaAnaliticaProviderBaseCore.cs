using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region PlantillaAnaliticaProviderBaseCore
	
	/// <summary>
	///		This class is the BaseProviderCore class and it is used
	///		to implement the database access logic for business entity.
	/// </summary>
	public class PlantillaAnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlantillaAnalitica, Obvobex.Altrix.Model.PlantillaAnaliticaKey>
	{
		#region Variables
		/// <summary>
		/// The connection string.
		/// </summary>
		private string _connectionString;
		#endregion

		#region Constructors
		/// <summary>
		///	Initializes a new instance of the PlantillaAnaliticaProviderBaseCore class.
		/// </summary>
		public PlantillaAnaliticaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the datasource connection string.
		/// </summary>
		/// <value>value.</value>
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
		
		#endregion
		

		#region Get Methods
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows</returns>
		/// <remarks>Select All, Load All.</remarks>
		public override TList<PlantillaAnalitica> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_Get_List");
			IDataReader reader = null;  
			TList<PlantillaAnalitica> tmp = new TList<PlantillaAnalitica>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{	
					// With a transaction manager the command runs on its connection and
					// transaction; otherwise it runs through a connection of its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so its
				// connection is not left busy.
				if (reader!= null)
				{
					reader.Close(); 
				}
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion Get Methods
		
		#region Find By Methods
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public TList<PlantillaAnalitica> GetByIdArticuloFromPlantillaAnaliticaArticulo(System.String _idArticulo)
		{
			return GetByIdArticuloFromPlantillaAnaliticaArticulo(null, _idArticulo);
		}
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public TList<PlantillaAnalitica> GetByIdArticuloFromPlantillaAnaliticaArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_GetByIdArticuloFromPlantillaAnaliticaArticulo");
						
			TList<PlantillaAnalitica> tmp = new TList<PlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromPlantillaAnaliticaArticulo", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromPlantillaAnaliticaArticulo", tmp));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close(); 
				}
				commandWrapper = null;
			}
			return tmp;

		}
		
		#endregion
		
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, PlantillaAnaliticaKey key)
		{
			// Only the identifier is taken from the key; any other member of the key is ignored.
			return Delete(transactionManager, key.IdPlantillaAnalitica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idPlantillaAnalitica)
		{
			return Delete(null, _idPlantillaAnalitica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			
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
		
			// The result is the number of affected rows, so zero means no row had that key and
			// false is returned. Any positive count gives true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return (Convert.ToBoolean(results));
		}
		#endregion

		#region Find By Methods
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public TList<PlantillaAnalitica> GetByIdTipoPlantillaAnalitica(System.Int32? _idTipoPlantillaAnalitica)
		{
			return GetByIdTipoPlantillaAnalitica(null, _idTipoPlantillaAnalitica);
		}
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public TList<PlantillaAnalitica> GetByIdTipoPlantillaAnalitica(TransactionManager transactionManager, System.Int32? _idTipoPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_GetByIdTipoPlantillaAnalitica");
						
			TList<PlantillaAnalitica> tmp = new TList<PlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, _idTipoPlantillaAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPlantillaAnalitica", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPlantillaAnalitica", tmp));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close(); 
				}
				commandWrapper = null;
			}
			return tmp;

		}
		
		#endregion
		
		#region Get By Index Methods

		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <remarks>
		/// Load by primary key.
		/// </remarks>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public override PlantillaAnalitica Get(TransactionManager transactionManager, PlantillaAnaliticaKey key)
		{
			return GetByIdPlantillaAnalitica(transactionManager, key.IdPlantillaAnalitica );
		}
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a PlantillaAnalitica object.</returns>
		public PlantillaAnalitica GetByIdPlantillaAnalitica(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_GetByIdPlantillaAnalitica");
						
			TList<PlantillaAnalitica> tmp = new TList<PlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", tmp));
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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", tmp));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close(); 
				}
				commandWrapper = null;
			}
			
			// The key lookup must give at most one row: none gives null, one gives the entity, and
			// more than one is treated as a data error.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion Get By Index Methods

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;PlantillaAnalitica&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from</param>
		/// <param name="rows">The results.</param>
		/// <returns>Returns a typed collection of PlantillaAnalitica objects.</returns>
		public static TList<PlantillaAnalitica> Fill(IDataReader reader, TList<PlantillaAnalitica> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnalitica));

			// Change notifications are off while rows are added so binding listeners get no event
			// per row; they are turned back on after the loop, and a failure inside the loop
			// leaves them off.
			rows.RaiseListChangedEvents = false;

while (reader.Read())
{
  PlantillaAnalitica c = new PlantillaAnalitica();
  // Entity events are held back while the loaded values are copied in, so setting properties here
  // does not look like an edit by the user.
  c.SuppressEntityEvents = true;
  // Columns are read by position, so the stored procedure must return IdPlantillaAnalitica,
  // PlantillaAnalitica, DescripcionAnalitica, ObservacionesAnalitica, IdTipoPlantillaAnalitica and
  // RequiereSiembra in exactly this order. Columns 0, 1 and 5 are cast without a DBNull check, so
  // a NULL there throws InvalidCastException.
  c.IdPlantillaAnalitica = (System.Int32)reader[0];
  // The original key is set to the loaded key so a later Update can find the row even after
  // IdPlantillaAnalitica is changed in memory.
  c.OriginalIdPlantillaAnalitica = c.IdPlantillaAnalitica;
  c.PlantillaAnalitica = (System.String)reader[1];
  c.DescripcionAnalitica = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
  c.ObservacionesAnalitica = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
  c.IdTipoPlantillaAnalitica = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
  c.RequiereSiembra = (System.Boolean)reader[5];
					// Custom fields are looked up by column name, so every configured field must
					// be in the result set; a missing column makes GetOrdinal throw
					// IndexOutOfRangeException. DBNull values are stored as they are, not turned
					// into null.
					if (customFields != null)
					{
						foreach (LineaTabla field in customFields)
							c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
// Marks the freshly loaded entity as unchanged, so saving it again without edits does not count as
// a pending change.
c.AcceptChanges();
  c.SuppressEntityEvents = false;
  rows.Add(c);
}
rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaAnalitica"/> object from the <see cref="IDataReader"/>.
		/// </summary>		
		public static void RefreshEntity(IDataReader reader, PlantillaAnalitica entity)
		{
			// An empty reader leaves the entity untouched, with no error and no change of state.
			if (!reader.Read()) return;
			
			entity.IdPlantillaAnalitica = (System.Int32)reader[0];
			// The original key is read by column name here but by position in the line above, so
			// the result set needs both the name and the first position to match.
			entity.OriginalIdPlantillaAnalitica = (System.Int32)reader["IdPlantillaAnalitica"];
			entity.PlantillaAnalitica = (System.String)reader[1];
			entity.DescripcionAnalitica = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.ObservacionesAnalitica = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdTipoPlantillaAnalitica = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.RequiereSiembra = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaAnalitica"/> object from the <see cref="DataSet"/>.
		/// </summary>		
		public static void RefreshEntity(DataSet dataSet, PlantillaAnalitica entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException instead of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPlantillaAnalitica = (System.Int32)dataRow["IdPlantillaAnalitica"];
			entity.OriginalIdPlantillaAnalitica = (System.Int32)dataRow["IdPlantillaAnalitica"];
			entity.PlantillaAnalitica = (System.String)dataRow["PlantillaAnalitica"];
			entity.DescripcionAnalitica = Convert.IsDBNull(dataRow["DescripcionAnalitica"]) ? null : (System.String)dataRow["DescripcionAnalitica"];
			entity.ObservacionesAnalitica = Convert.IsDBNull(dataRow["ObservacionesAnalitica"]) ? null : (System.String)dataRow["ObservacionesAnalitica"];
			entity.IdTipoPlantillaAnalitica = Convert.IsDBNull(dataRow["IdTipoPlantillaAnalitica"]) ? null : (System.Int32?)dataRow["IdTipoPlantillaAnalitica"];
			entity.RequiereSiembra = (System.Boolean)dataRow["RequiereSiembra"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Level of Loading.
		/// </summary>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> object that traverses the DataSource.</param>
		/// <param name="entity"><see cref="PlantillaAnalitica"/> instance.</param>
		/// <param name="deep">Boolean. True to deep load child objects, false to shallow load.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> for treatement with included objects(Include, Exclude, or ExcludeExcept).</param>
		/// <param name="childTypes">Type <see cref="PlantillaAnalitica"/> array of Property for deep loading.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance Object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
		
			#region TipoPlantillaAnaliticaSource	- FK_PlantillaAnalitica_TipoPlantillaAnalitica

		// The parent type is fetched only when no instance is attached yet, so an object already
		// set by the caller is kept and is not reloaded.
		if (CanDeepLoad(entity, "TipoPlantillaAnalitica|IdTipoPlantillaAnaliticaSource", deepLoadType, innerList) 
				&& entity.IdTipoPlantillaAnaliticaSource == null)
		{
			// A null foreign key is sent as 0, so a template without a type queries for identifier
			// 0 and normally gets null back.
			entity.IdTipoPlantillaAnaliticaSource = DataRepository.TipoPlantillaAnaliticaProvider.GetByIdTipoPlantillaAnalitica(transactionManager, (entity.IdTipoPlantillaAnalitica ?? default(System.Int32)));
			
			if (deep && entity.IdTipoPlantillaAnaliticaSource != null)
			{
				// SkipChildren is set only for the nested load of the parent type and is reset
				// right after it, so the rest of this entity's own collections still load.
				innerList.SkipChildren = true;
				DataRepository.TipoPlantillaAnaliticaProvider.DeepLoad(transactionManager, entity.IdTipoPlantillaAnaliticaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}

			#endregion TipoPlantillaAnaliticaSource

			// Nested loads are collected here and run only after every collection of this entity
			// has been assigned, so the recursion begins once the first level is complete.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaPlantillaAnaliticaCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepLoadType, innerList)) 
			{
				entity.LineaPlantillaAnaliticaCollection = DataRepository.LineaPlantillaAnaliticaProvider.GetByIdPlantillaAnalitica(transactionManager, entity.IdPlantillaAnalitica);

				// The nested load is queued only for a non-empty list; an empty collection is
				// still assigned, so the property is never left null once it passes the check.
				if (deep && entity.LineaPlantillaAnaliticaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaAnaliticaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaPlantillaAnalitica>) DataRepository.LineaPlantillaAnaliticaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<Articulos>|IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo", deepLoadType, innerList))
			{
				entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo = DataRepository.ArticulosProvider.GetByIdPlantillaAnaliticaFromPlantillaAnaliticaArticulo(transactionManager, entity.IdPlantillaAnalitica);

				// This check tests for null, not for a count, so an empty linked article list is
				// still queued for a nested load.
				if (deep && entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo != null)
				{
					deepHandles.Add("IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Articulos>) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}			
			#endregion 
			
			#region PlantillaAnaliticaArticuloCollection

			if (CanDeepLoad(entity, "List<PlantillaAnaliticaArticulo>|PlantillaAnaliticaArticuloCollection", deepLoadType, innerList))
			{
				entity.PlantillaAnaliticaArticuloCollection = DataRepository.PlantillaAnaliticaArticuloProvider.GetByIdPlantillaAnalitica(transactionManager, entity.IdPlantillaAnalitica);

				if (deep && entity.PlantillaAnaliticaArticuloCollection.Count > 0)
				{
					deepHandles.Add("PlantillaAnaliticaArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<PlantillaAnaliticaArticulo>) DataRepository.PlantillaAnaliticaArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.PlantillaAnaliticaArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
	
			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls the provider's DeepLoad with the stored argument array; the
				// arguments must match the delegate signature in order and type. An exception
				// thrown inside comes back wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic filters for use in the where clause.</param>
		/// <param name="orderBy">An string representing comlumns to sort by.</param>
		/// <returns>Returns a collection</returns>
		/// <remarks>
		/// Operators are not case sensitive.
		///		EQUALS
		///		NOT EQUAL
		///		GREATER THAN
		///		LESS THAN
		///		LIKE
		///		STARTS WITH
		///		ENDS WITH
		///		CONTAINS
		///
		/// <para>Example Filter Expression:</para>
		/// 
		/// <para>LastName = 'Jones' AND (BirthDate > '01/01/1980' OR Status CONTAINS 'minister')</para> 
		/// 
		///	<para>Parameter Feature Usage</para>
		/// 
		///<para>Adding: Parameter.Add(ColumnProperty, ValueProperty, OperatorProperty);</para>
		/// 
		/// <para>Combining: Combine(LogicalProperty, FilterBuilderObject);</para>
		/// 
		/// <para>Where FilterBuilderObject is a self-contained unit beginning with an open parenthesis character, 
		///		followed by a combinations of filter Columns and/or other FilterBuilder objects, 
		///		and ending with a close parenthesis character. Optionally, you can prefix the FilterBuilder 
		///		object with a Logical Operator character ("AND" or "OR")</para>
		///		
		/// <para>Debug Filter property to see Filter String Expression.</para>
		/// </remarks>
		public override TList<PlantillaAnalitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row in the order given by orderBy.
			SqlFilterParameterCollection SqlFilterParameters = null;
			if (parameters == null) 
				SqlFilterParameters = new SqlFilterParameterCollection();
			else
				SqlFilterParameters = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_Find_Dynamic", typeof(PlantillaAnaliticaColumn), SqlFilterParameters, orderBy);
			
			foreach (SqlFilterParameter sqlParam in SqlFilterParameters)
			{
				// Each filter value is bound as a named parameter after the command text is built,
				// so the names must match those produced for the dynamic query.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			TList<PlantillaAnalitica> tmp = new TList<PlantillaAnalitica>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close(); 
				commandWrapper = null;
			}
			return tmp;
		}
	
		#endregion Find
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of entities to the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="PlantillaAnalitica"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PlantillaAnalitica> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is given, the bulk copy uses its connection and transaction
			// so the rows commit or roll back with it; otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen) 
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction);
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			// Timeout is in seconds: 360 means 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "PlantillaAnalitica";
			DataTable schemaTable = new DataTable();
			// IdPlantillaAnalitica is written from the entity value, so each new entity must
			// already have a unique identifier set.
			DataColumn dataColumnIdPlantillaAnalitica = schemaTable.Columns.Add("IdPlantillaAnalitica", typeof(System.Int32));
				dataColumnIdPlantillaAnalitica.AllowDBNull = false;
			DataColumn dataColumnPlantillaAnalitica = schemaTable.Columns.Add("PlantillaAnalitica", typeof(System.String));
				dataColumnPlantillaAnalitica.AllowDBNull = false;
			DataColumn dataColumnDescripcionAnalitica = schemaTable.Columns.Add("DescripcionAnalitica", typeof(System.String));
				dataColumnDescripcionAnalitica.AllowDBNull = true;
			DataColumn dataColumnObservacionesAnalitica = schemaTable.Columns.Add("ObservacionesAnalitica", typeof(System.String));
				dataColumnObservacionesAnalitica.AllowDBNull = true;
			DataColumn dataColumnIdTipoPlantillaAnalitica = schemaTable.Columns.Add("IdTipoPlantillaAnalitica", typeof(System.Int32));
				dataColumnIdTipoPlantillaAnalitica.AllowDBNull = true;
			DataColumn dataColumnRequiereSiembra = schemaTable.Columns.Add("RequiereSiembra", typeof(System.Boolean));
				dataColumnRequiereSiembra.AllowDBNull = false;

			// Columns are mapped by name, so the order in the DataTable does not have to match the
			// table. Custom fields are not mapped and are left to the table's defaults.
			bulkCopy.ColumnMappings.Add("IdPlantillaAnalitica", "IdPlantillaAnalitica" );
			bulkCopy.ColumnMappings.Add("PlantillaAnalitica", "PlantillaAnalitica" );
			bulkCopy.ColumnMappings.Add("DescripcionAnalitica", "DescripcionAnalitica" );
			bulkCopy.ColumnMappings.Add("ObservacionesAnalitica", "ObservacionesAnalitica" );
			bulkCopy.ColumnMappings.Add("IdTipoPlantillaAnalitica", "IdTipoPlantillaAnalitica" );
			bulkCopy.ColumnMappings.Add("RequiereSiembra", "RequiereSiembra" );

			foreach (PlantillaAnalitica entity in entities) 
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = schemaTable.NewRow();
			
				dataRow["IdPlantillaAnalitica"] = entity.IdPlantillaAnalitica;
				dataRow["PlantillaAnalitica"] = entity.PlantillaAnalitica;
				dataRow["DescripcionAnalitica"] = entity.DescripcionAnalitica;
				dataRow["ObservacionesAnalitica"] = entity.ObservacionesAnalitica;
				dataRow["IdTipoPlantillaAnalitica"] = entity.IdTipoPlantillaAnalitica.HasValue ? (object)entity.IdTipoPlantillaAnalitica : DBNull.Value;
				dataRow["RequiereSiembra"] = entity.RequiereSiembra;
				
					schemaTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are cleared only after WriteToServer returns, so if the copy throws the
			// entities stay Added and can be sent again.
			foreach (PlantillaAnalitica entity in entities) 
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
	
		#region Insert Methods
	
		/// <summary>
		/// Inserts a <see cref="PlantillaAnalitica"/> object<br/>
		/// Insert based on POCO class with all columns.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to insert.</param>
		/// <returns>A boolean that indicates success.</returns>
		/// <remarks>Insert Method</remarks>
		public override bool Insert(TransactionManager transactionManager, PlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_Insert");
			// The requesting event fires before any parameter is added, so handlers see a command
			// with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@PlantillaAnalitica", DbType.String, entity.PlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@DescripcionAnalitica", DbType.String, entity.DescripcionAnalitica);
			database.AddInParameter(commandWrapper, "@ObservacionesAnalitica", DbType.String, entity.ObservacionesAnalitica);
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, entity.IdTipoPlantillaAnalitica.HasValue ? (object)entity.IdTipoPlantillaAnalitica : DBNull.Value);
			database.AddInParameter(commandWrapper, "@RequiereSiembra", DbType.Boolean, entity.RequiereSiembra);

			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnalitica));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(	commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}

			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the insert the current key is the stored key, so a later Update matches this
			// row through OriginalIdPlantillaAnalitica.
			entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));				
			
			// True when at least one row was affected; a result of 0 gives false, but the entity
			// has already been marked unchanged.
			return (Convert.ToBoolean(results));
		}			

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="PlantillaAnalitica"/> object.<br/>
		/// Update based on POCO class with all columns.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The instance of <see cref="PlantillaAnalitica"/> to update.</param>
		/// <returns>A boolean that indicates success.</returns>
		/// <remarks>Update Method</remarks>
		public override bool Update(TransactionManager transactionManager, PlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnalitica_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));				
				
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			// Both the new and the original key are sent so the procedure can find the row by its
			// old key while the primary key itself is changed.
			database.AddInParameter(commandWrapper, "@OriginalIdPlantillaAnalitica", DbType.Int32, entity.OriginalIdPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@PlantillaAnalitica", DbType.String, entity.PlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@DescripcionAnalitica", DbType.String, entity.DescripcionAnalitica);
			database.AddInParameter(commandWrapper, "@ObservacionesAnalitica", DbType.String, entity.ObservacionesAnalitica);
			database.AddInParameter(commandWrapper, "@IdTipoPlantillaAnalitica", DbType.Int32, entity.IdTipoPlantillaAnalitica.HasValue ? (object)entity.IdTipoPlantillaAnalitica : DBNull.Value);
			database.AddInParameter(commandWrapper, "@RequiereSiembra", DbType.Boolean, entity.RequiereSiembra);

			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnalitica));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(	commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}

			
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the new key becomes the original one, so a second Update finds the
			// row under its current identifier.
			entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted after the requested event, so handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			
			return (Convert.ToBoolean(results));			
		}
		
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="PlantillaAnalitica"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to access the DataSource with.</param>
		/// <param name="entity"><see cref="PlantillaAnalitica"/> instance.</param>
		/// <param name="childTypes">Type List of Property for deep saving.</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> for cascading treatement with included objects.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance Object.</param>
		public override bool DeepSave(TransactionManager transactionManager, PlantillaAnalitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region TipoPlantillaAnaliticaSource	- FK_PlantillaAnalitica_TipoPlantillaAnalitica

			// The parent type is saved first and its identifier is copied into the foreign key, so
			// a new parent gets its key before this row is written with it.
			if (CanDeepSave(entity, "TipoPlantillaAnalitica|IdTipoPlantillaAnaliticaSource", deepSaveType, innerList) 
				&& entity.IdTipoPlantillaAnaliticaSource != null)
			{		
				DataRepository.TipoPlantillaAnaliticaProvider.Save(transactionManager, entity.IdTipoPlantillaAnaliticaSource);
				entity.IdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnaliticaSource.IdTipoPlantillaAnalitica;
			}
			#endregion 
			

			// A live entity is written before its children so they can take its identifier. A
			// deleted one is written only at the end, after its children have been handled, so
			// dependent rows are removed before the row they point to.
			if (!entity.IsDeleted)
			{
			Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			#region IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo, "List<Articulos>|IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo", deepSaveType, innerList)) 
			{
				// Linked articles are saved right away and then also deep saved through the queued
				// handle; the collection is processed only when it has items or pending deletions.
				if (entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo.Count > 0 || entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo.DeletedItems.Count > 0)
				{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo);
					
					deepHandles.Add("IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaPlantillaAnaliticaCollection
			// RelationshipType.OneToMany
			if (CanDeepSave(entity.LineaPlantillaAnaliticaCollection, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepSaveType, innerList)) 
			{
				// Each line takes the key of its own attached template if it has one, and
				// otherwise the key of this entity, which is set by the save above.
				foreach(LineaPlantillaAnalitica child in entity.LineaPlantillaAnaliticaCollection)
				{
					if(child.IdPlantillaAnaliticaSource != null)
					{
						child.IdPlantillaAnalitica = child.IdPlantillaAnaliticaSource.IdPlantillaAnalitica;
					}
					else
					{
						child.IdPlantillaAnalitica = entity.IdPlantillaAnalitica;
					}

				}

				if (entity.LineaPlantillaAnaliticaCollection.Count > 0 || entity.LineaPlantillaAnaliticaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPlantillaAnaliticaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaPlantillaAnalitica >) DataRepository.LineaPlantillaAnaliticaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PlantillaAnaliticaArticuloCollection
			// RelationshipType.OneToMany
			if (CanDeepSave(entity.PlantillaAnaliticaArticuloCollection, "List<PlantillaAnaliticaArticulo>|PlantillaAnaliticaArticuloCollection", deepSaveType, innerList)) 
			{
				// Link rows get their keys from attached objects; a row with no attached
				// template is given this template's identifier.
				foreach(PlantillaAnaliticaArticulo child in entity.PlantillaAnaliticaArticuloCollection)
				{
					if(child.IdPlantillaAnaliticaSource != null)
					{
						child.IdPlantillaAnalitica = child.IdPlantillaAnaliticaSource.IdPlantillaAnalitica;
					}
					else
					{
						child.IdPlantillaAnalitica = entity.IdPlantillaAnalitica;
					}

					if(child.IdArticuloSource != null)
					{
						child.IdArticulo = child.IdArticuloSource.IdArticulo;
					}

				}

				if (entity.PlantillaAnaliticaArticuloCollection.Count > 0 || entity.PlantillaAnaliticaArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlantillaAnaliticaArticuloCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PlantillaAnaliticaArticulo >) DataRepository.PlantillaAnaliticaArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.PlantillaAnaliticaArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run in the order they were added to the dictionary, and all
				// of them run after this entity's own save unless it is deleted.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// See the note above the first save: deletion of the entity itself comes last.
			if (entity.IsDeleted)
			{
			Save(transactionManager, entity);
			}
			deepHandles = null;
			
			return true;
		}
		#endregion	

	} // end class
	#endregion
} // end namespace
