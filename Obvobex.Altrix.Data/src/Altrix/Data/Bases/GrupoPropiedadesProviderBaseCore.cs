#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoPropiedadesProviderBase"/> implementation.
	/// It exposes CRUD methods.
	///</summary>
	public class GrupoPropiedadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GrupoPropiedades, Obvobex.Altrix.Model.GrupoPropiedadesKey>
	{
		#region Constructors and Properties
		
		private string _connectionString;
		
		/// <summary>
		/// Creates a new <see cref="GrupoPropiedadesProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the data source.</param>
		public GrupoPropiedadesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Many By Primary Key Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoPropiedades objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Without one it runs on a connection made from this provider's connection string.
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
				// The reader is closed even when Fill or the event handler throws, so the
				// connection is not held open.
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get from One to Many Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="IdTabla"/> foreign key.
		///		FK_TablaGrupoPropiedades_GrupoPropiedades Description: 
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoPropiedades objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> GetByIdTablaFromTablaGrupoPropiedades(System.Int32 _idTabla)
		{
			return GetByIdTablaFromTablaGrupoPropiedades(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="IdTabla"/> foreign key.
		///		FK_TablaGrupoPropiedades_GrupoPropiedades Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoPropiedades objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> GetByIdTablaFromTablaGrupoPropiedades(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_GetByIdTablaFromTablaGrupoPropiedades");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> tmpCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaFromTablaGrupoPropiedades", tmpCollection));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility. ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaFromTablaGrupoPropiedades", tmpCollection));
			}
			finally
			{
				if (null != reader) {reader.Close();}
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		
		#endregion
		
		#region Delete Methods
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is suceeded, false if operation failed.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedadesKey key)
		{
			// The composite key is reduced to its single IdGrupoPropiedades value.
			return Delete(transactionManager, key.IdGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoPropiedades">. Primary Key.</param>
		/// <returns>Returns true if operation is suceeded, false if operation failed.</returns>
		public bool Delete(System.Int32 _idGrupoPropiedades)
		{
			return Delete(null, _idGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoPropiedades">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is suceeded, false if operation failed.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_Delete");
			
			// Delete runs outside a try block. If execution throws, OnDataRequested is not raised.
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);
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
			
			// Zero affected rows means no row had this key, which is reported as false, not as an
			// error.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.GrupoPropiedades Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedadesKey key)
		{
			return GetByIdGrupoPropiedades(transactionManager, key.IdGrupoPropiedades);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="IdGrupoPropiedades"/> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPropiedades"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> class.</returns>
		public Obvobex.Altrix.Model.GrupoPropiedades GetByIdGrupoPropiedades(TransactionManager transactionManager, System.Int32 _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_GetByIdGrupoPropiedades");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> tmpCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades>();
			
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", tmpCollection));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility. ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", tmpCollection));
			}
			finally
			{
				if (null != reader) {reader.Close();}
				commandWrapper = null;
			}
			
			// More than one row for a primary key means the data no longer matches the key, so
			// this throws instead of picking one. No row returns null.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;GrupoPropiedades&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader.</param>
		/// <param name="rows">TList to fill.</param>
		/// <returns>TList&lt;GrupoPropiedades&gt;</returns>
		public static TList<GrupoPropiedades> Fill(IDataReader reader, TList<GrupoPropiedades> rows)
		{
			// The user-defined fields are looked up once per call. Each one must come back as a
			// result column of the same name, because GetOrdinal throws if the column is missing.
			TList<Obvobex.Altrix.Model.LineaTabla> cols = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPropiedades));
			
			// List change events are off while filling, so bound listeners get no event per row.
			// They are turned back on only when the reader is exhausted. If a cast throws part way
			// through, they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				GrupoPropiedades c = new GrupoPropiedades();
				// Events stay suppressed while the columns are copied, and AcceptChanges then
				// marks the row as unchanged, so a freshly read entity is not seen as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdGrupoPropiedades, 1 is Nombre, 2 is
				// Descripcion. The procedures must return them in this order.
				c.IdGrupoPropiedades = (System.Int32)reader[0];
				  // The original key is kept so a later Update can find the row even after
				  // IdGrupoPropiedades is changed.
				  c.OriginalIdGrupoPropiedades = c.IdGrupoPropiedades;
				// Nombre is cast directly, so a DBNull in this column throws InvalidCastException.
				// Only Descripcion may be null.
				c.Nombre = (System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				if (cols != null)
				{
				foreach (LineaTabla col in cols)
				{
					c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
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
		/// Refreshes the <see cref="GrupoPropiedades"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from. </param>
		/// <param name="entity">BusinessObject of type 'Obvobex.Altrix.Model.GrupoPropiedades'.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GrupoPropiedades entity)
		{
			// An empty reader leaves the entity as it was.
			if (!reader.Read())
				return;
			
			entity.IdGrupoPropiedades = (System.Int32)reader[0];
			entity.OriginalIdGrupoPropiedades = (System.Int32)reader["IdGrupoPropiedades"];
			entity.Nombre = (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GrupoPropiedades"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">BusinessObject of type 'Obvobex.Altrix.Model.GrupoPropiedades'.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GrupoPropiedades entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGrupoPropiedades = (System.Int32)dataRow["IdGrupoPropiedades"];
			entity.OriginalIdGrupoPropiedades = (System.Int32)dataRow["IdGrupoPropiedades"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.AcceptChanges();
			
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and it's related property collections with only one line of code.
		///	This method should be called only after the <see cref="IEntity"/> object has been initialized.
		/// 
		/// The <see cref="DeepLoadType"/> property can be used to either Include or Exclude the type parameters from the <see cref="IEntity"/> object Graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> instance.</param>
		/// <param name="deep">[Optional] A boolean specifying if SubCollection deep loading should occur.  True loads entities up to five levels deep.  False only loads the direct descendants of the entity.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		/// <para>Type Array that can be passed in to include or exclude Properties from being loaded.</para>
		/// An easy way to create this Type Array is to first create a List that is then converted to an array.
		/// 
		/// <code>
		///		List<Type> myTypes = new List<Type>();
		///		myTypes.Add(typeof(Entity1));
		///		myTypes.Add(typeof(Entity2));
		///		myTypes.Add(typeof(Entity3));
		///		
		///		//Include Entity1 and Entity3, load all other types.
		///		Obvobex.Altrix.Model.GrupoPropiedades entity = new Obvobex.Altrix.Model.GrupoPropiedades();
		///		DataRepository.GrupoPropiedadesProvider.DeepLoad(transactionManager, entity, DeepLoadType.IncludeChildren, myTypes.ToArray());
		/// 
		///		//Exclude Entity1 and Entity2, load all other types.
		///		Obvobex.Altrix.Model.GrupoPropiedades entity = new Obvobex.Altrix.Model.GrupoPropiedades();
		///		DataRepository.GrupoPropiedadesProvider.DeepLoad(transactionManager, entity, DeepLoadType.ExcludeChildren, myTypes.ToArray());
		/// </code>
		/// 
		///	</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that is used internally to preventumbilical load dependencies.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedades entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass the result of a lookup that found
			// nothing.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Tabla>
			// RelationshipType.OneToMany 
			if (CanDeepLoad(entity, "List<Tabla>|IdTablaTablaCollection_From_TablaGrupoPropiedades", deepLoadType, innerList))
			{
				entity.IdTablaTablaCollection_From_TablaGrupoPropiedades = DataRepository.TablaProvider.GetByIdGrupoPropiedadesFromTablaGrupoPropiedades(transactionManager, entity.IdGrupoPropiedades);

				// The Tabla collection is null-checked, while the two collections below are only
				// checked by Count.
				if (deep && entity.IdTablaTablaCollection_From_TablaGrupoPropiedades != null)
				{
					deepHandles.Add("IdTablaTablaCollection_From_TablaGrupoPropiedades",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Tabla>) DataRepository.TablaProvider.DeepLoad,
						new object[] { transactionManager, entity.IdTablaTablaCollection_From_TablaGrupoPropiedades, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<TablaGrupoPropiedades>
			// RelationshipType.OneToMany 
			if (CanDeepLoad(entity, "List<TablaGrupoPropiedades>|TablaGrupoPropiedadesCollection", deepLoadType, innerList))
			{
				entity.TablaGrupoPropiedadesCollection = DataRepository.TablaGrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, entity.IdGrupoPropiedades);

				if (deep && entity.TablaGrupoPropiedadesCollection.Count > 0)
				{
					deepHandles.Add("TablaGrupoPropiedadesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.TablaGrupoPropiedades>) DataRepository.TablaGrupoPropiedadesProvider.DeepLoad,
						new object[] { transactionManager, entity.TablaGrupoPropiedadesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaGrupoPropiedades>
			// RelationshipType.OneToMany 
			if (CanDeepLoad(entity, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepLoadType, innerList))
			{
				entity.LineaGrupoPropiedadesCollection = DataRepository.LineaGrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, entity.IdGrupoPropiedades);

				if (deep && entity.LineaGrupoPropiedadesCollection.Count > 0)
				{
					deepHandles.Add("LineaGrupoPropiedadesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaGrupoPropiedades>) DataRepository.LineaGrupoPropiedadesProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call Deep Load Method passing all arguments
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads are deferred until all three collections of this entity are
				// loaded, then run with the same transaction, type filter and session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource based on the WHERE clause in the sql query.
		/// </summary>
		/// <remarks>
		///		This method executes a Select query in the DataSource based on a dynamic where clause and parameter collection.
		///		You can update the contents of entities in the returned TList that derives from the Find Method and then persist the entities.
		/// </remarks>
		/// <code>
		///		// Create an Instance of IFilterParameterCollection, Which can used to set parameter with x Amount.
		///		FilterParameterCollection myParameterCollection = new FilterParameterCollection();
		///		
		///		// Use the SqlFilterParameter to create parameters for a Sql query instead.
		///		myParameterCollection.Add(new SqlFilterParameter("@MyParameterName", SqlDbType.NVarChar, 50, "MyParameterValue", MyCustomParameterDirectionEnum.Input));		
		///		TList&lt;GrupoPropiedades&gt; myReturnTList = myTestProvider.Find(myParameterCollection, "ORDER BY [ColumnName] ASC");
		/// </code>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that has the parameters and values to filter the search results.</param>
		/// <param name="orderBy">Specify the ORDER BY clause in order to indicate the sorting of the returned records.  Specify null if no sorting is desired.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GrupoPropiedades objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;

			// With no filter, an empty parameter set is used, so the dynamic search returns every
			// row in the requested order.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_Find_Dynamic", typeof(Obvobex.Altrix.Model.GrupoPropiedadesColumn), sqlFilterParameters, orderBy);
			
			// Add the parameters for the SelectCommand
			SqlFilterParameter filter;
			// Every filter value is added as a command parameter, so filter values are passed as
			// parameters rather than as query text.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				filter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades> tmpCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility. ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (null != reader) {reader.Close();}
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		///		Insert a collection of records into the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoPropiedades> entities)
		{
			SqlBulkCopy sbc = null;
			
			// If the transactionManager is not null, then use it.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				sbc = new SqlBulkCopy(
				transactionManager.TransactionObject.Connection as SqlConnection, 
				SqlBulkCopyOptions.CheckConstraints,
				transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints, which a bulk copy
				// would otherwise skip.
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			//set the destination table name
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "GrupoPropiedades";
			
			DataTable dataTable = new DataTable();
			
			DataColumn colIdGrupoPropiedades = dataTable.Columns.Add("IdGrupoPropiedades", typeof(System.Int32));
			colIdGrupoPropiedades.AllowDBNull = false;
			DataColumn colNombre = dataTable.Columns.Add("Nombre", typeof(System.String));
			colNombre.AllowDBNull = false;
			DataColumn colDescripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			colDescripcion.AllowDBNull = true;

			sbc.ColumnMappings.Add("IdGrupoPropiedades", "IdGrupoPropiedades");
			sbc.ColumnMappings.Add("Nombre", "Nombre");
			sbc.ColumnMappings.Add("Descripcion", "Descripcion");

			// Custom fields are not copied; only the three fixed columns are mapped.
			foreach (GrupoPropiedades entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted ones in the
				// same list are left untouched.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();

				// The key is sent explicitly, so each new entity must already carry its
				// IdGrupoPropiedades.
				row["IdGrupoPropiedades"] = entity.IdGrupoPropiedades;
				row["Nombre"] = entity.Nombre;
				// A null Descripcion is assigned as is. The column allows DBNull, which is what
				// the copy sends.
				row["Descripcion"] = entity.Descripcion;
				dataTable.Rows.Add(row);
			}

			// Nothing is written to the server until this point, and entities are marked as saved
			// only after the copy returns. A failed copy leaves them all Added.
			try
			{
				sbc.WriteToServer(dataTable);
			}
			finally
			{
				((IDisposable)sbc).Dispose();
			}
			// The entity list is walked a second time because AcceptChanges changes EntityState.
			// Marking entities inside the first loop would change which ones the copy sends.
			foreach (GrupoPropiedades entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Persistence Methods

		///<summary>
		/// Inserts a new row in the DataSource.
		///</summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if the entity is inserted, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedades entity)
		{
		    SqlDatabase database = new SqlDatabase(this._connectionString);
			
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
									
			
			// The insert sends the caller's key instead of reading one back, so IdGrupoPropiedades
			// must be set before calling.
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
						
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);


			// Custom Properties
			TList<LineaTabla> cols = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPropiedades));
			if (cols != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla col in cols)
				{
					// Each user-defined field becomes a parameter named after its column, so the
					// stored procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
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
			
			// After a successful write, the current key becomes the original, so the next Update
			// targets the row under its new key.
			entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
			
			
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// A row count of 0 gives false, and any non-zero count gives true. The entity is
			// marked as saved before this result is checked.
			return (bool) Convert.ToBoolean(results);
		}
		

		/// <summary>
		///		Updates an existing entity into the data source.
		/// </summary>
		/// <remarks>
		/// Update GrupoPropiedades_Update Description: 
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if the entity is updated, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedades entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPropiedades_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
									
						
			
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
			
			// The stored procedure finds the row by its original key, which allows the key itself
			// to change. Here the example goes: original 5 and IdGrupoPropiedades 7 moves row 5 to
			// key 7.
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoPropiedades", DbType.Int32, entity.OriginalIdGrupoPropiedades);
						
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);


			// Custom Properties
			TList<LineaTabla> cols = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPropiedades));
			if (cols != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla col in cols)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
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
			
			entity.OriginalIdGrupoPropiedades = entity.IdGrupoPropiedades;
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			// The entity is marked as saved even when no row was affected; only the returned false
			// tells the caller.
			entity.AcceptChanges();
			return (bool) Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GrupoPropiedades object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to Save the <see cref="IEntity"/> object and it's related property collections with only one line of code.
		/// 
		///		The <see cref="DeepSaveType"/> property can be used to either Include or Exclude the type parameters from the <see cref="IEntity"/> object Graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GrupoPropiedades"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">
		/// <para>Type Array that can be passed in to include or exclude Properties from being saved.</para>
		/// An easy way to create this Type Array is to first create a List that is then converted to an array.
		/// 
		/// <code>
		///		List<Type> myTypes = new List<Type>();
		///		myTypes.Add(typeof(Entity1));
		///		myTypes.Add(typeof(Entity2));
		///		myTypes.Add(typeof(Entity3));
		///		
		///		//Include Entity1 and Entity3, Save all other types.
		///		Obvobex.Altrix.Model.GrupoPropiedades entity = new Obvobex.Altrix.Model.GrupoPropiedades();
		///		DataRepository.GrupoPropiedadesProvider.DeepSave(transactionManager, entity, DeepSaveType.IncludeChildren, myTypes.ToArray());
		/// 
		///		//Exclude Entity1 and Entity2, Save all other types.
		///		Obvobex.Altrix.Model.GrupoPropiedades entity = new Obvobex.Altrix.Model.GrupoPropiedades();
		///		DataRepository.GrupoPropiedadesProvider.DeepSave(transactionManager, entity, DeepSaveType.ExcludeChildren, myTypes.ToArray());
		/// </code>
		/// 
		///	</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that is used internally to prevent umbilical save dependencies.</param>
		/// <returns>Returns true if the entity and it's gpraph is Saved, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPropiedades entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			
			// Skipped for a deleted entity; deleting the parent here would run before its child
			// collections are saved.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Tabla>
			if (CanDeepSave(entity.IdTablaTablaCollection_From_TablaGrupoPropiedades, "List<Tabla>|IdTablaTablaCollection_From_TablaGrupoPropiedades", deepSaveType, innerList))
			{
				if (entity.IdTablaTablaCollection_From_TablaGrupoPropiedades.Count > 0 || entity.IdTablaTablaCollection_From_TablaGrupoPropiedades.DeletedItems.Count > 0)
				{
					// This collection is saved here and then saved again through the deferred
					// DeepSave below, so every Tabla in it goes through Save twice in one call.
					DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaTablaCollection_From_TablaGrupoPropiedades);
					
					deepHandles.Add("IdTablaTablaCollection_From_TablaGrupoPropiedades",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Tabla>) DataRepository.TablaProvider.DeepSave,
						new object[] { transactionManager, entity.IdTablaTablaCollection_From_TablaGrupoPropiedades, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<TablaGrupoPropiedades>
			if (CanDeepSave(entity.TablaGrupoPropiedadesCollection, "List<TablaGrupoPropiedades>|TablaGrupoPropiedadesCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.TablaGrupoPropiedades child in entity.TablaGrupoPropiedadesCollection)
				{
					// Children linked to a parent object take the parent's current key, which
					// matters after an insert has assigned or changed it. Children with no source
					// object are given this entity's IdGrupoPropiedades.
					if (child.IdGrupoPropiedadesSource != null)
					{
						child.IdGrupoPropiedades = child.IdGrupoPropiedadesSource.IdGrupoPropiedades;
					}
					else
					{
						child.IdGrupoPropiedades = entity.IdGrupoPropiedades;
					}
					
					if (child.IdTablaSource != null)
					{
						child.IdTabla = child.IdTablaSource.IdTabla;
					}
				}
				
				// A collection that is empty but has deleted items still needs saving so those
				// deletions reach the data source.
				if (entity.TablaGrupoPropiedadesCollection.Count > 0 || entity.TablaGrupoPropiedadesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TablaGrupoPropiedadesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.TablaGrupoPropiedades>) DataRepository.TablaGrupoPropiedadesProvider.DeepSave,
						new object[] { transactionManager, entity.TablaGrupoPropiedadesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaGrupoPropiedades>
			if (CanDeepSave(entity.LineaGrupoPropiedadesCollection, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaGrupoPropiedades child in entity.LineaGrupoPropiedadesCollection)
				{
					if (child.IdGrupoPropiedadesSource != null)
					{
						child.IdGrupoPropiedades = child.IdGrupoPropiedadesSource.IdGrupoPropiedades;
					}
					else
					{
						// Unlike the TablaGrupoPropiedades loop above, a line with no source
						// object is always given this entity's key, so every line ends up pointing
						// at this group.
						child.IdGrupoPropiedades = entity.IdGrupoPropiedades;
					}
				}
				
				if (entity.LineaGrupoPropiedadesCollection.Count > 0 || entity.LineaGrupoPropiedadesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaGrupoPropiedadesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaGrupoPropiedades>) DataRepository.LineaGrupoPropiedadesProvider.DeepSave,
						new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Call Deep Save Method passing all arguments
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted parent is saved only after its children, so child rows are removed before
			// the parent row they reference. A parent that is not deleted is saved first, so
			// children can pick up its key.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}


			deepHandles = null;
			// Returns true whenever the entity is not null. Failures from Save or the child saves
			// are not turned into false here.
			return true;
		}
		#endregion
	} // end class
} // end namespace
