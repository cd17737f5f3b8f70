#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class implementation for the GPMedicadoProvider class.
	///</summary>
	public partial class GPMedicadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPMedicado, Obvobex.Altrix.Model.GPMedicadoKey>
	{
		#region Private Fields

		private string _connectionString;

		#endregion
		
		#region Ctor

		///<summary>
		/// Initializes a new instance of the GPMedicadoProviderBaseCore class.
		///</summary>
		public GPMedicadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get Functions

		/// <summary>
		/// 	Gets all rows from the <c>GPMedicado</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed TList&lt;GPMedicado&gt; class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_Get_List");
			IDataReader dataReader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado>();
			
			try
			{
				// Listeners are notified before execution and again after the list is filled. The
				// reader is closed even when execution or filling throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (dataReader != null) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}

		#endregion
		
		#region Get from Many To Many Relationship Functions
		#region GetByIdEspecieFromGPEspecieMedicado

		/// <summary>
		///	Gets List of GPMedicado objects from the datasource by IdEspecie.
		/// </summary>
		/// <param name="_idEspecie"></param>
		/// <remarks>
		/// The results are retrieved from the Database.
		/// </remarks>
		/// <returns>Returns a typed TList&lt;GPMedicado&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> GetByIdEspecieFromGPEspecieMedicado(int _idEspecie)
		{
			return GetByIdEspecieFromGPEspecieMedicado((TransactionManager)null, _idEspecie);
		}

		/// <summary>
		///	Gets List of GPMedicado objects from the datasource by IdEspecie.
		/// </summary>
		/// <param name="_idEspecie"></param>
		/// <remarks>
		/// This method is for many to many relationships only. 
		/// The GPMedicado rows are related to the given species through the
		/// intermediate GPEspecieMedicado table. The results are retrieved from the Database.
		/// </remarks>
		/// <returns>Returns a typed TList&lt;GPMedicado&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> GetByIdEspecieFromGPEspecieMedicado(TransactionManager transactionManager, int _idEspecie)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_GetByIdEspecieFromGPEspecieMedicado");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado>();
			
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			
			// The species key is bound before listeners are notified, so that handlers of the
			// requesting event see the parameter.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEspecieFromGPEspecieMedicado", entityList));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEspecieFromGPEspecieMedicado", entityList));
			}
			finally
			{
				if (dataReader != null) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#endregion
		
		#region Get By Index Functions
		
		#region Delete Methods

		#region DeleteByIdSysArticulo
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.GPMedicado"/> object from the database using the primary keys.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicadoKey key)
		{
			// The key object carries only IdSysArticulo, so deleting by key is the same as
			// deleting by that value.
			return Delete(transactionManager, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>GPMedicado</c> table.
		/// </summary>
		/// <remarks>
		/// 	Deletes, based on the primary key(s).
		///	</remarks>
		public bool Delete(long _idSysArticulo)
		{
			return Delete(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>GPMedicado</c> table.
		/// </summary>
		/// <remarks>
		/// 	Deletes, based on the primary key(s).
		///	</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_Delete");

			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);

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

			// A delete that affects no rows returns false instead of throwing.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#endregion
		
		#region Get

		/// <summary>
		///		Returns a <see cref="Obvobex.Altrix.Model.GPMedicado"/> object from the database using the primary key.
		/// </summary>
		/// <param name="key">the primary key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GPMedicado"/></returns>
		public override Obvobex.Altrix.Model.GPMedicado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicadoKey key)
		{
			// Getting by key delegates to the lookup by IdSysArticulo, and so behaves the same
			// when no row or several rows are found.
			return GetByIdSysArticulo(transactionManager, key.IdSysArticulo);
		}
		
		#region GetByIdSysArticulo
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the <c>GPMedicado</c> table that match the criteria 'IdSysArticulo = @IdSysArticulo'.
		/// </summary>
		public Obvobex.Altrix.Model.GPMedicado GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{		
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_GetByIdSysArticulo");
			
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado>();
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
			}
			finally
			{
				if (dataReader != null) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			// The key is expected to match at most one row. No row gives null, and more than one
			// row throws a DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			
			if (entityList.Count == 0)
		    {
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#endregion	
		#endregion
		#region Helper Functions
		
		///<summary>
		/// Fill a TList&lt;GPMedicado&gt; From a DataReader.
		///</summary>
		/// <param name="reader">A DataReader object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A collection of GPMedicado objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> rows)
		{
			// a list of custom line tables
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPMedicado));
			
			// List change notifications are turned off while rows are added, so that bound
			// listeners get no event per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPMedicado c = new Obvobex.Altrix.Model.GPMedicado();
				// Entity events are suppressed while properties are assigned, so that loading is
				// not reported as an edit.
				c.SuppressEntityEvents = true;
				// The columns are read by position, so the stored procedures must return them in
				// this order: IdSysArticulo, NumRegistro, Laboratorio, Indicaciones,
				// Contraindicaciones, Retirada, Presentacion, IdGPArticulo. NumRegistro and
				// Retirada are cast without a DBNull check, so a null in either column throws.
				c.IdSysArticulo = (System.Int64)reader[0];
				c.OriginalIdSysArticulo = c.IdSysArticulo;
				c.NumRegistro = (System.String)reader[1];
				c.Laboratorio = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Indicaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Contraindicaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Retirada = (System.Int32)reader[5];
				c.Presentacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdGPArticulo = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
				// Every custom field must be present as a column in the result set. GetOrdinal
				// throws for a column name the reader does not have.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						((System.Collections.Hashtable)(((EntityBase)c).CustomFields))[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Accepting changes marks the freshly read entity as unchanged, so that a later
				// save does not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPMedicado"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="DataReader"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPMedicado entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdSysArticulo = (System.Int64)reader[0];
			entity.OriginalIdSysArticulo = (System.Int64)reader["IdSysArticulo"];
			entity.NumRegistro = (System.String)reader[1];
			entity.Laboratorio = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Indicaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Contraindicaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Retirada = (System.Int32)reader[5];
			entity.Presentacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdGPArticulo = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
			entity.AcceptChanges();
		}		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPMedicado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPMedicado"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPMedicado entity)
		{
			// Only the first row of the first table is used. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.OriginalIdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.NumRegistro = (System.String)dataRow["NumRegistro"];
			entity.Laboratorio = Convert.IsDBNull(dataRow["Laboratorio"]) ? null : (System.String)dataRow["Laboratorio"];
			entity.Indicaciones = Convert.IsDBNull(dataRow["Indicaciones"]) ? null : (System.String)dataRow["Indicaciones"];
			entity.Contraindicaciones = Convert.IsDBNull(dataRow["Contraindicaciones"]) ? null : (System.String)dataRow["Contraindicaciones"];
			entity.Retirada = (System.Int32)dataRow["Retirada"];
			entity.Presentacion = Convert.IsDBNull(dataRow["Presentacion"]) ? null : (System.String)dataRow["Presentacion"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
        /// Use this method to load the child property collections and/or the associated property objects with the pattern 'Source'
        /// in this object to N Levels deep.
        /// This includes all Many-to-Many as well.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPMedicado"/> object to load.</param>
		/// <param name="deep">Boolean flag to signal if the Deep Load should continue throughout
		/// the whole object graph.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use to load child collections and child objects within this object.</param>
		/// <param name="childTypes">Only applies to when the DeepLoadType is set to IncludeChildren, the child property collections to load.
		/// This include the child collections, the child properties and many-to-many collections lists. Send null to not exclude anything in this level of the object graph.</param>
		/// <param name="innerList">The collection of all the objects loaded so far through the DeepLoad method call.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
	
			#region GPArticuloSource	
			// The article is fetched only when it has not already been loaded. When the load goes
			// deep, SkipChildren is set only around the nested article load and is reset
			// afterwards.
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
		
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;					
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;					
				}
			}
			#endregion 
			
			// Deeper loads of the child collections are queued and run only after all collections
			// at this level have been assigned.
			var parent = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>>();

			#region GPComposicionMedicadoCollection
			if (CanDeepLoad(entity, "List<GPComposicionMedicado>|GPComposicionMedicadoCollection", deepLoadType, innerList))
			{
				entity.GPComposicionMedicadoCollection = DataRepository.GPComposicionMedicadoProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				// A collection with no rows queues no deeper load.
				if (deep && entity.GPComposicionMedicadoCollection.Count > 0)
				{
					parent.Add("GPComposicionMedicadoCollection", new System.Collections.Generic.KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPComposicionMedicado>) DataRepository.GPComposicionMedicadoProvider.DeepLoad, new object[] { transactionManager, entity.GPComposicionMedicadoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GPEspecieMedicadoCollection
			if (CanDeepLoad(entity, "List<GPEspecieMedicado>|GPEspecieMedicadoCollection", deepLoadType, innerList))
			{
				entity.GPEspecieMedicadoCollection = DataRepository.GPEspecieMedicadoProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPEspecieMedicadoCollection.Count > 0)
				{
					parent.Add("GPEspecieMedicadoCollection", new System.Collections.Generic.KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPEspecieMedicado>) DataRepository.GPEspecieMedicadoProvider.DeepLoad, new object[] { transactionManager, entity.GPEspecieMedicadoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IdEspecieGPEspecieCollection_From_GPEspecieMedicado
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<GPEspecie>|IdEspecieGPEspecieCollection_From_GPEspecieMedicado", deepLoadType, innerList))
			{
				entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado = DataRepository.GPEspecieProvider.GetByIdSysArticuloFromGPEspecieMedicado(transactionManager, entity.IdSysArticulo);

				// For the species list, the deeper load is queued whenever the list is not null,
				// even if it is empty.
				if (deep && entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado != null)
				{
					parent.Add("IdEspecieGPEspecieCollection_From_GPEspecieMedicado", new System.Collections.Generic.KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPEspecie>) DataRepository.GPEspecieProvider.DeepLoad, new object[] { transactionManager, entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> kvp in parent.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			parent.Clear();
			parent = null;	
		}		
		
		#endregion 
		
		#region Custom Methods
		#region Find
		
		///<summary>
		/// Returns all rows from the datasource that match the criteria, while also specifying the order of the TList of entities.
		/// IMPORTANT: This method only looks for parameters who were set to a non-null value.
		/// So only the parameters with non-null values are applied as filters.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// <para>An <see cref="IFilterParameterCollection"/> instance that represents a collection of <see cref="FilterParameter"/> objects.
		/// This collection can contain one or more default <see cref="FilterParameter"/> objects found in the <see cref="GPMedicadoFilters"/> class.</para>
		/// <para>An <see cref="IFilterParameterCollection"/> instance that represents a collection which can contain zero or more <see cref="DynamicFilterParameter"/> objects.</para>
		/// </param>
		/// <param name="orderBy">Specifies the sort expression.</param>
		/// <returns>A strongly typed <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.GPMedicado"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get the parameters
			SqlFilterParameterCollection parms = null;
			// A null filter collection means no filters, so every row is returned in the requested
			// order.
			if (parameters == null)
			{
				parms = new SqlFilterParameterCollection();
			}
			else
			{
				parms = parameters.GetParameters();
			}
			
			// create the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is built from the filter parameters and the sort expression. Each filter
			// value is then added as an input parameter with the same name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_Find_Dynamic", typeof(GPMedicadoColumn), parms, orderBy);

			// add the parameters
			SqlFilterParameter parm;
			for (int i = 0; i < parms.Count; i++ )
			{
				parm = parms[i];
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}

			// fill a list
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado>();			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			IDataReader dataReader = null;

			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// fill the collection
				Fill(dataReader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (dataReader != null) { dataReader.Close(); }
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region BulkInsert
		
		///<summary>
		/// Performs an insert of many rows using SqlBulkCopy.
		/// The column mapping is done on Name. Only entities in the Added state are inserted.
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado> entities)
		{
			SqlBulkCopy copier = null;
			
			// The copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection from the connection string, outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTran = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy does not do by default.
				copier = new System.Data.SqlClient.SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				copier = new System.Data.SqlClient.SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			copier.BulkCopyTimeout = 360;
			copier.DestinationTableName = "GPMedicado";
			
			// Set up the data table for use in bulk copy/insert
			System.Data.DataTable dt = new System.Data.DataTable();
			System.Data.DataColumn	myVariable;


			//Column [IdSysArticulo] bigint		
			myVariable = dt.Columns.Add("IdSysArticulo", typeof(System.Int64));
			myVariable.AllowDBNull = false;
			
			//Column [NumRegistro] nvarchar 		
			myVariable = dt.Columns.Add("NumRegistro", typeof(System.String));
			myVariable.AllowDBNull = false;
			
			//Column [Laboratorio] nvarchar 		
			myVariable = dt.Columns.Add("Laboratorio", typeof(System.String));
			myVariable.AllowDBNull = true;
			
			//Column [Indicaciones] nvarchar 		
			myVariable = dt.Columns.Add("Indicaciones", typeof(System.String));
			myVariable.AllowDBNull = true;
			
			//Column [Contraindicaciones] nvarchar 		
			myVariable = dt.Columns.Add("Contraindicaciones", typeof(System.String));
			myVariable.AllowDBNull = true;
			
			//Column [Retirada] int		
			myVariable = dt.Columns.Add("Retirada", typeof(System.Int32));
			myVariable.AllowDBNull = false;
			
			//Column [Presentacion] nvarchar 		
			myVariable = dt.Columns.Add("Presentacion", typeof(System.String));
			myVariable.AllowDBNull = true;
			
			//Column [IdGPArticulo] bigint		
			myVariable = dt.Columns.Add("IdGPArticulo", typeof(System.Int64));
			myVariable.AllowDBNull = true;
			// Add each of the GPMedicado items to the data table
			foreach (Obvobex.Altrix.Model.GPMedicado entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped and left untouched.
				if (entity.EntityState != EntityState.Added) continue;

				System.Data.DataRow row = dt.NewRow();
			row["IdSysArticulo"] = entity.IdSysArticulo;
			row["NumRegistro"] = entity.NumRegistro;
			row["Laboratorio"] = entity.Laboratorio;
			row["Indicaciones"] = entity.Indicaciones;
			row["Contraindicaciones"] = entity.Contraindicaciones;
			row["Retirada"] = entity.Retirada;
			row["Presentacion"] = entity.Presentacion;
			// A null IdGPArticulo is written as DBNull, because a DataRow column cannot take a
			// null Nullable value directly.
			row["IdGPArticulo"] = (object) entity.IdGPArticulo ?? System.DBNull.Value;
			dt.Rows.Add(row);
			}

			// map the columns for the bulk insert operation
			copier.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			copier.ColumnMappings.Add("NumRegistro", "NumRegistro");
			copier.ColumnMappings.Add("Laboratorio", "Laboratorio");
			copier.ColumnMappings.Add("Indicaciones", "Indicaciones");
			copier.ColumnMappings.Add("Contraindicaciones", "Contraindicaciones");
			copier.ColumnMappings.Add("Retirada", "Retirada");
			copier.ColumnMappings.Add("Presentacion", "Presentacion");
			copier.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");

			// perform the bulk insert operation
			try
			{
				copier.WriteToServer(dt);
			}
			finally
			{
				copier.Close();
			}
			
			
			// Entities are marked as accepted only after WriteToServer returns. If the copy
			// throws, they stay in the Added state and can be retried.
			foreach (Obvobex.Altrix.Model.GPMedicado entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysArticulo = entity.IdSysArticulo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert

		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.GPMedicado"/> object into the database using a stored procedure.
		/// </summary>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper , "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper , "@NumRegistro", DbType.String, entity.NumRegistro);
			database.AddInParameter(commandWrapper , "@Laboratorio", DbType.String, entity.Laboratorio);
			database.AddInParameter(commandWrapper , "@Indicaciones", DbType.String, entity.Indicaciones);
			database.AddInParameter(commandWrapper , "@Contraindicaciones", DbType.String, entity.Contraindicaciones);
			database.AddInParameter(commandWrapper , "@Retirada", DbType.Int32, entity.Retirada);
			database.AddInParameter(commandWrapper , "@Presentacion", DbType.String, entity.Presentacion);
			database.AddInParameter(commandWrapper , "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			

			// add the custom field parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPMedicado));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name. The
					// stored procedure must therefore declare a matching parameter for every
					// custom field registered for GPMedicado.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((System.Collections.Hashtable)(((EntityBase)entity).CustomFields))[lt.Campo]);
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

			// Refresh properties
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true whenever the procedure reports any affected row count other than
			// zero.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		#region Update

		/// <summary>
		///		Updates a record in the database using a stored procedure. 
		/// </summary>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPMedicado_Update");
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper , "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			// The stored procedure receives both the current key and the key as last read or
			// saved. This lets it locate the row even when IdSysArticulo has been changed on the
			// entity.
			database.AddInParameter(commandWrapper , "@OriginalIdSysArticulo", DbType.Int64, entity.OriginalIdSysArticulo);
			database.AddInParameter(commandWrapper , "@NumRegistro", DbType.String, entity.NumRegistro);
			database.AddInParameter(commandWrapper , "@Laboratorio", DbType.String, entity.Laboratorio);
			database.AddInParameter(commandWrapper , "@Indicaciones", DbType.String, entity.Indicaciones);
			database.AddInParameter(commandWrapper , "@Contraindicaciones", DbType.String, entity.Contraindicaciones);
			database.AddInParameter(commandWrapper , "@Retirada", DbType.Int32, entity.Retirada);
			database.AddInParameter(commandWrapper , "@Presentacion", DbType.String, entity.Presentacion);
			database.AddInParameter(commandWrapper , "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			

			// add the custom field parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPMedicado));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((System.Collections.Hashtable)(((EntityBase)entity).CustomFields))[lt.Campo]);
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
			// Refresh properties
			
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object into the database using transaction,
		/// doing a deep save on all related items in the object graph.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object with started transaction.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPMedicado"/> object to save.</param>
		/// <param name="deepSaveType">The various <see cref="DeepSaveType"/> methods to use to save child collections and child objects within this object.</param>
		/// <param name="childTypes">Only applies to when the DeepSaveType is set to IncludeChildren, the child property collections to save.
		/// This include the child collections, the child properties and many-to-many collections lists. Send null to not exclude anything in this level of the object graph.</param>
		/// <param name="innerList">The collection of all the objects saved so far through the DeepSave method call.</param>
		/// <returns>true if save operations successful, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPMedicado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region GPArticuloSource

			// The linked article is saved first and its key is copied into IdSysArticulo, so the
			// medicated product always shares the article's key. This only happens when the source
			// object is loaded. Otherwise the current IdSysArticulo is kept.
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			// A product that is not deleted is saved before any child collection, so a newly
			// inserted parent row exists before children that point at its IdSysArticulo are
			// written.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<GPEspecie>
				// Deep Save ManyToMany.ListCollection<GPEspecie>
				// RelationshipType.ManyToMany
				
				if (CanDeepSave(entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado, "List<GPEspecie>|IdEspecieGPEspecieCollection_From_GPEspecieMedicado", deepSaveType, innerList)) 
				{
					// Save the M:N relationship between the 'GPMedicado' and 'GPEspecie' using the 'GPEspecieMedicado' table
					if (entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado.Count > 0 || entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado.DeletedItems.Count > 0)
					{
						// The species rows themselves are saved here, before the handle is queued.
						// This lets the GPEspecieMedicado link rows, whose deep save runs later in
						// the same loop, refer to species that already exist.
						DataRepository.GPEspecieProvider.Save(transactionManager, entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado);
						
						deepHandles.Add("IdEspecieGPEspecieCollection_From_GPEspecieMedicado", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPEspecie >) DataRepository.GPEspecieProvider.DeepSave, 
						new object[] { transactionManager, entity.IdEspecieGPEspecieCollection_From_GPEspecieMedicado, deepSaveType, childTypes, innerList }
						));
					}
				}
			#endregion 
			
	
			#region GPComposicionMedicadoCollection
			// Each composition row takes its parent key from its own IdSysArticuloSource if that
			// is set. Otherwise it takes the key from this product. For a product inserted in this
			// call, that is the key assigned above.
			if (CanDeepSave(entity.GPComposicionMedicadoCollection, "List<GPComposicionMedicado>|GPComposicionMedicadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.GPComposicionMedicado child in entity.GPComposicionMedicadoCollection)
				{
					if(child.IdSysArticuloSource != null)
					{
						child.IdSysArticulo = child.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						child.IdSysArticulo = entity.IdSysArticulo;
					}

				}
				// The deep save is also queued when the list is empty but has deleted items, so
				// that removals reach the database.
				if (entity.GPComposicionMedicadoCollection.Count > 0 || entity.GPComposicionMedicadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionMedicadoCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPComposicionMedicado >) DataRepository.GPComposicionMedicadoProvider.DeepSave, 
					new object[] { transactionManager, entity.GPComposicionMedicadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPEspecieMedicadoCollection
			if (CanDeepSave(entity.GPEspecieMedicadoCollection, "List<GPEspecieMedicado>|GPEspecieMedicadoCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.GPEspecieMedicado child in entity.GPEspecieMedicadoCollection)
				{
					// Link rows without a loaded article source are given this product's key, as
					// compositions are. Without a loaded species source they keep their IdEspecie.
					if(child.IdSysArticuloSource != null)
					{
						child.IdSysArticulo = child.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						child.IdSysArticulo = entity.IdSysArticulo;
					}
					
					if(child.IdEspecieSource != null)
					{
						child.IdEspecie = child.IdEspecieSource.IdEspecie;
					}

				}
				if (entity.GPEspecieMedicadoCollection.Count > 0 || entity.GPEspecieMedicadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPEspecieMedicadoCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPEspecieMedicado >) DataRepository.GPEspecieMedicadoProvider.DeepSave, 
					new object[] { transactionManager, entity.GPEspecieMedicadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// Queued child saves run in the order they were added to the dictionary: species, then
			// compositions, then species links. All of them use the same transaction manager.
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			// A deleted medicated product is saved only after its child collections have run their
			// own deep saves, so composition and species link rows that reference this
			// IdSysArticulo are handled before the parent row is removed. Saving the deleted
			// parent earlier could break the references those child rows still hold.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
		#endregion
	}
}
