using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region PropiedadTablaProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the data provider for <see cref="PropiedadTabla"/> entities.
	/// It exposes predefined DataAccess methods (CRUD).
	///</summary>
	public class PropiedadTablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PropiedadTabla, Obvobex.Altrix.Model.PropiedadTablaKey>
	{
		#region Private members
		private string _connectionString;
		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="PropiedadTablaProviderBaseCore"/> instance.
		///</summary>
		public PropiedadTablaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// Gets or sets the connectionString
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region PropiedadTablaGetAll
		///<summary>
		///<c>Get</c> methods for the collection.
		///</summary>
		///<remarks>
		/// Methods are exposed based on the table properties and returns a <see cref="TList"/> as result.
		/// The results depends of the parameters used. 
		/// This method represent the PK index.
		/// Load all Obvobex.Altrix.Model.PropiedadTabla objects.
		///</remarks>
		///<param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		///<returns>A <see cref="TList"/> of <c>PropiedadTabla</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>();
			try
			{
				// OnDataRequesting runs before the command executes, so handlers can still inspect
				// or change the command.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// Read all records
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}        	
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when reading or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		#region PropiedadTablaDelete Methods

		/// <summary>
		///	Deletes a row from the DataSource (using primary key).
		///	This method internally calls the new overload with key paramater.
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="key">Primary key of the row to delete.</param>	
		///
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTablaKey key)
		{
			// Only the key's IdPropiedadTabla is used.
			return Delete(transactionManager, key.IdPropiedadTabla);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource (using primary key) without concurrency.
		///	Based on primary key(s) 
		///	</summary>
		/// <param name="_idPropiedadTabla">Primary Key.</param>
		public bool Delete(System.Int32 _idPropiedadTabla)
		{
			return Delete(null, _idPropiedadTabla);
		}

		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="_idPropiedadTabla">Value System.Int32</param>	
		public bool Delete(TransactionManager transactionManager, System.Int32 _idPropiedadTabla)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_Delete");	
						
			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, _idPropiedadTabla);		
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			
			int results = 0;			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}			
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));			
			
			// Zero affected rows means nothing was deleted; any other count gives true.
			if (results == 0) { return false; }			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region PropiedadTabla_GetByIdSysAxType

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropiedadTabla_1 index.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropiedadTabla_1 index.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_GetByIdSysAxType");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>();

			#region Append parameters

			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", entityList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
			
		}
		#endregion
		
		#region GetBy Functions
		
		#region Get
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="key">Primary key of the row to load.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.PropiedadTabla class.</returns>
		public override Obvobex.Altrix.Model.PropiedadTabla Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTablaKey key)
		{
			// Loads through the primary key lookup, so a missing row gives null.
			return GetByIdPropiedadTabla(transactionManager, key.IdPropiedadTabla);
		}
		
		#endregion
		
		#region PropiedadTabla_GetByIdTabla

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PropiedadTabla_Tabla index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PropiedadTabla objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_GetByIdTabla");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>();

			#region Append parameters

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
			
		}
		#endregion

		#region PropiedadTabla_GetByIdPropiedadTabla

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="_idPropiedadTabla"></param>
		/// <returns>
		/// Returns an instance of Obvobex.Altrix.Model.PropiedadTabla class.
		/// </returns>
		public Obvobex.Altrix.Model.PropiedadTabla GetByIdPropiedadTabla(TransactionManager transactionManager, System.Int32 _idPropiedadTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_GetByIdPropiedadTabla");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>();

			#region Append parameters

			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, _idPropiedadTabla);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTabla", entityList));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTabla", entityList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Zero rows means no match and returns null; more than one row for a primary key means
			// the key is not unique in the result, so it throws instead of picking one.
			if (entityList.Count == 1)
				return entityList[0];
			else if (entityList.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;PropiedadTabla&gt; From a Reader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static TList<PropiedadTabla> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadTabla));
			// disable property changed events
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PropiedadTabla c = new PropiedadTabla();
				// Entity events stay off while the fields are set, so loading raises no change
				// notifications.
				c.SuppressEntityEvents = true;	
				
				// Columns are read by position, so the procedure must return them in this order:
				// IdPropiedadTabla, Propiedad, DescripcionPropiedad, IdSysAxType, IdTabla,
				// ValorMaximo, ValorMinimo. Positions 0, 1, 3 and 4 are cast without a null check,
				// so a NULL there throws.
				c.IdPropiedadTabla = (System.Int32)reader[0];
				// Recording the loaded key as the original lets Update address this row even if
				// the key is changed later.
				c.OriginalIdPropiedadTabla = c.IdPropiedadTabla;
				c.Propiedad = (System.String)reader[1];
				c.DescripcionPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysAxType = (System.Int32)reader[3];
				c.IdTabla = (System.Int32)reader[4];
				c.ValorMaximo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.ValorMinimo = (reader.IsDBNull(6))?null:(System.String)reader[6];
				if (customFields != null)
				{
					foreach (LineaTabla lf in customFields)
					{
						// Custom fields are looked up by column name, so each one must exist in
						// the result set or GetOrdinal throws.
						c.CustomFields[lf.Campo] = reader.GetValue(reader.GetOrdinal(lf.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged so a later save does not treat it
				// as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PropiedadTabla"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><c>SqlDataReader</c> object to load into <c>PropiedadTabla</c>.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PropiedadTabla entity)
		{	
			// With no row in the reader the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdPropiedadTabla = (System.Int32)reader[0];
			// The key is read here by name and elsewhere by position, so both must refer to the
			// same column.
			entity.OriginalIdPropiedadTabla = (System.Int32)reader["IdPropiedadTabla"];
			entity.Propiedad = (System.String)reader[1];
			entity.DescripcionPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysAxType = (System.Int32)reader[3];
			entity.IdTabla = (System.Int32)reader[4];
			entity.ValorMaximo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.ValorMinimo = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PropiedadTabla"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><c>DataSet</c> object to load into <c>PropiedadTabla</c>.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PropiedadTabla entity)
		{	
			// Only the first row of the first table is used; an empty table throws when Rows[0] is
			// read.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPropiedadTabla = (System.Int32)dataRow["IdPropiedadTabla"];
			entity.OriginalIdPropiedadTabla = (System.Int32)dataRow["IdPropiedadTabla"];
			entity.Propiedad = (System.String)dataRow["Propiedad"];
			entity.DescripcionPropiedad = (Convert.IsDBNull(dataRow["DescripcionPropiedad"]))?null:(System.String)dataRow["DescripcionPropiedad"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.ValorMaximo = (Convert.IsDBNull(dataRow["ValorMaximo"]))?null:(System.String)dataRow["ValorMaximo"];
			entity.ValorMinimo = (Convert.IsDBNull(dataRow["ValorMinimo"]))?null:(System.String)dataRow["ValorMinimo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child properties (<see cref="IEntity"/> or <see cref="TList{T}"/> properties) in this instance only. 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="entity">The <see cref="PropiedadTabla"/> object to load.</param>
		/// <param name="deep">Boolean. indicates if <see cref="TList{T}"/> properties having child object are also loaded.</param>
		/// <param name="deepLoadType">Enumeration that indicates how properties (<see cref="IEntity"/> or <see cref="TList{T}"/>) is to be loaded.</param>
		/// <param name="childTypes">System.Type Array. Indicates which properties must be loaded based on the Type provided.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTabla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
	
			#region ForeignKeys
			#region AxType
			// A reference that is already loaded is kept; only a null reference is fetched.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
						&& entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
		
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set while the parent is deep loaded so its child collections
					// are not loaded, and it is cleared again right after.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
						&& entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
		
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<ParametroTabla>
			// Unlike the references above, the collection is always fetched again when allowed,
			// replacing what was there.
			if (CanDeepLoad(entity, "List<ParametroTabla>|ParametroTablaCollection", deepLoadType, innerList))
			{
				entity.ParametroTablaCollection = DataRepository.ParametroTablaProvider.GetByIdPropiedadTabla(transactionManager, entity.IdPropiedadTabla);

				// Deep loads of the collection are only queued here and run after every direct
				// child of this entity is loaded.
				if (deep && entity.ParametroTablaCollection.Count > 0)
				{
					deepHandles.Add("ParametroTablaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroTabla>) DataRepository.ParametroTablaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroTablaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepLoad Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		


		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child properties (<see cref="IEntity"/> or <see cref="TList{T}"/> properties) in this instance only. 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="entity">The <see cref="PropiedadTabla"/> object to Save.</param>
		/// <param name="deepSaveType">Enumeration that indicates how child <see cref="Type"/> property (<see cref="IEntity"/> or <see cref="TList{T}"/>) is to be saved.</param>
		/// <param name="childTypes">System.Type Array. Indicates which properties must be saved based on the Type provided.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTabla entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			

			if (entity == null)
			{
				return false;
			}

			#region Foreign keys
			#region AxType
			// Referenced entities are saved first so that their keys, which may be new, can be
			// copied into this entity's foreign keys before it is saved.
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			#endregion 
	
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<ParametroTabla>
			if (CanDeepSave(entity.ParametroTablaCollection, "List<ParametroTabla>|ParametroTablaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ParametroTabla child in entity.ParametroTablaCollection)
				{
					// A child linked to its own loaded parent keeps that parent's key; any other
					// child is tied to this entity.
					if(child.IdPropiedadTablaSource != null)
					{
						child.IdPropiedadTabla = child.IdPropiedadTablaSource.IdPropiedadTabla;
					}
					else
					{
						child.IdPropiedadTabla = entity.IdPropiedadTabla;
					}
			
				}
				// The collection is still handed on when it is empty but has deleted items, so
				// those deletions are saved too.
				if (entity.ParametroTablaCollection.Count > 0 || entity.ParametroTablaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroTablaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroTabla >) DataRepository.ParametroTablaProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroTablaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			deepHandles = null;
			return true;
		}
		#endregion	
	
		#region Find

        /// <summary>
        /// Find rows in the database that match the parameters passed. 
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
        /// <param name="parameters">SqlFilterParameter collection</param>
        /// <param name="orderBy">string containing the OrderBy clause. (Don't include the words 'ORDER BY').</param>
        /// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilter = null;
			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// conditions.
			if (parameters == null)
			{
				sqlFilter = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadTabla_Find_Dynamic", typeof(Obvobex.Altrix.Model.PropiedadTablaColumn), sqlFilter, orderBy);
			
			for (int i=0; i < sqlFilter.Count; i++)
			{
				SqlFilterParameter filter = sqlFilter[i];
				// Each filter value goes in as a named parameter whose name must match the one
				// used when the command text was built.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
				
			try
			{
				if(transactionManager != null)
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
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
        /// Insert A collection of Obvobex.Altrix.Model.PropiedadTabla objects In One Transaction.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
        /// <param name="entities">Collection of PropiedadTabla objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla> entities)
        {
        	SqlBulkCopy bulkCopy = null;
        	
			// When an open transaction is given, the bulk copy joins its connection and
			// transaction; otherwise it opens its own connection and the rows are not part of any
			// caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce check and foreign key constraints on
				// the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			

			// Set the Timeout to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PropiedadTabla";

			DataTable dataTable = new DataTable();

			// The key column is copied as given, so each entity must already hold its
			// IdPropiedadTabla.
			DataColumn IdPropiedadTabla = dataTable.Columns.Add("IdPropiedadTabla", typeof(System.Int32));
			IdPropiedadTabla.AllowDBNull = false;

			DataColumn Propiedad = dataTable.Columns.Add("Propiedad", typeof(System.String));
			Propiedad.AllowDBNull = false;

			DataColumn DescripcionPropiedad = dataTable.Columns.Add("DescripcionPropiedad", typeof(System.String));
			DescripcionPropiedad.AllowDBNull = true;

			DataColumn IdSysAxType = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			IdSysAxType.AllowDBNull = false;

			DataColumn IdTabla = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			IdTabla.AllowDBNull = false;

			DataColumn ValorMaximo = dataTable.Columns.Add("ValorMaximo", typeof(System.String));
			ValorMaximo.AllowDBNull = true;

			DataColumn ValorMinimo = dataTable.Columns.Add("ValorMinimo", typeof(System.String));
			ValorMinimo.AllowDBNull = true;


			bulkCopy.ColumnMappings.Add("IdPropiedadTabla", "IdPropiedadTabla");
			bulkCopy.ColumnMappings.Add("Propiedad", "Propiedad");
			bulkCopy.ColumnMappings.Add("DescripcionPropiedad", "DescripcionPropiedad");
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("ValorMaximo", "ValorMaximo");
			bulkCopy.ColumnMappings.Add("ValorMinimo", "ValorMinimo");
        	
			foreach (PropiedadTabla entity in entities)
			{
			    // Only entities in the Added state are copied; unchanged, modified and deleted
			    // entities are skipped.
			    if (entity.EntityState == EntityState.Added)
			    {
					DataRow row = dataTable.NewRow();

					row["IdPropiedadTabla"] = entity.IdPropiedadTabla;
					row["Propiedad"] = entity.Propiedad;
					row["DescripcionPropiedad"] = entity.DescripcionPropiedad;
					row["IdSysAxType"] = entity.IdSysAxType;
					row["IdTabla"] = entity.IdTabla;
					row["ValorMaximo"] = entity.ValorMaximo;
					row["ValorMinimo"] = entity.ValorMinimo;
					dataTable.Rows.Add(row);
				}
			}
			
			// All selected rows are sent in one call; if it throws, no entity is marked as
			// accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after the write completes, so a failed copy
			// leaves them as Added.
			foreach (PropiedadTabla entity in entities)
			{
			    if (entity.EntityState == EntityState.Added)
			    {
					entity.OriginalIdPropiedadTabla = entity.IdPropiedadTabla;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods

		#region _Insert1

        /// <summary>
        /// 	Inserts a Obvobex.Altrix.Model.PropiedadTabla object into the database.
        /// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PropiedadTabla object to insert</param>
		/// <returns>true if insert succeeds, false if insert fails.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTabla entity)
		{
			SqlDatabase _db = new SqlDatabase(this._connectionString);
			DbCommand _cmd = StoredProcedureProvider.GetCommandWrapper(_db, "PropiedadTabla_Insert");
			
			this.OnDataRequesting(new CommandEventArgs(_cmd, "Insert", entity));
			
			// The key is passed in by the caller and not read back, so the entity must carry its
			// IdPropiedadTabla before the insert.
			_db.AddInParameter(_cmd, "@IdPropiedadTabla", DbType.Int32, entity.IdPropiedadTabla);
			_db.AddInParameter(_cmd, "@Propiedad", DbType.String, entity.Propiedad);
			_db.AddInParameter(_cmd, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			_db.AddInParameter(_cmd, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			_db.AddInParameter(_cmd, "@IdTabla", DbType.Int32, entity.IdTabla);
			_db.AddInParameter(_cmd, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			_db.AddInParameter(_cmd, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadTabla));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named after its column, and its type
					// comes from the field definition; the procedure must accept every such
					// parameter.
					_db.AddInParameter(_cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, _cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_db, _cmd);			
			}
			
			// Refresh the entity's Original Value (issue only when key value is modified.)
			entity.OriginalIdPropiedadTabla = entity.IdPropiedadTabla;
			
			// Changes are accepted whatever the affected-row count, so a false return still leaves
			// the entity marked unchanged.
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(_cmd, "Insert", entity));
			// Any nonzero count of affected rows gives true.
			return Convert.ToBoolean(results);
		}		
					
		#endregion 
		#endregion _Insert1

		#region Update Methods
		 #region _Update1

		/// <summary>
		///	Updates a record in the PropiedadTabla table.	Uses the transaction object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used in transactional methods.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PropiedadTabla object updated</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadTabla entity)
		{
			SqlDatabase _db = new SqlDatabase(this._connectionString);
			DbCommand _cmd = StoredProcedureProvider.GetCommandWrapper(_db, "PropiedadTabla_Update");
			
			this.OnDataRequesting(new CommandEventArgs(_cmd, "Update", entity));
			
			_db.AddInParameter(_cmd, "@IdPropiedadTabla", DbType.Int32, entity.IdPropiedadTabla);
			// The original key lets the procedure find the stored row even after the caller
			// changed IdPropiedadTabla; both keys are equal unless the key itself was edited.
			_db.AddInParameter(_cmd, "@OriginalIdPropiedadTabla", DbType.Int32, entity.OriginalIdPropiedadTabla);
			_db.AddInParameter(_cmd, "@Propiedad", DbType.String, entity.Propiedad);
			_db.AddInParameter(_cmd, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			_db.AddInParameter(_cmd, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			_db.AddInParameter(_cmd, "@IdTabla", DbType.Int32, entity.IdTabla);
			_db.AddInParameter(_cmd, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			_db.AddInParameter(_cmd, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadTabla));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					_db.AddInParameter(_cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, _cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_db, _cmd);			
			}
			
			// Refresh the entity's Original Value (issue only when key value is modified.)
			entity.OriginalIdPropiedadTabla = entity.IdPropiedadTabla;
			
			// Handlers of OnDataRequested run before AcceptChanges, so they still see the entity
			// as modified.
			this.OnDataRequested(new CommandEventArgs(_cmd, "Update", entity));
			entity.AcceptChanges();
			// Zero affected rows, for example when no row matches the original key, returns false,
			// yet the entity has already been accepted.
			return Convert.ToBoolean(results);
		}
		
#endregion
		#endregion
		
	} // end class
} // end namespace
#endregion
