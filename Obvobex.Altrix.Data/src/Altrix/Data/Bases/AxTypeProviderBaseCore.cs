using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AxTypeProviderBase"/> implementation.
	/// It exposes methods to retrieve items from persistent storage.
	///</summary>	
	public  class AxTypeProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AxType, Obvobex.Altrix.Model.AxTypeKey>
	{	
		#region Variable Declarations
		
		#region ConnectionStringUsed
		/// <summary>
		/// Every operation creates its own SqlDatabase from this string at call time, so a change
		/// through ConnectionString applies to the next call.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Supply your own connection string for data access.
		/// </summary>
		public AxTypeProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Current Connectionstring being used.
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
		#endregion ConnectionStringUsed
		#endregion
		
		#region Custom Methods
		
		#region GetAll
		
		///<summary>
		/// Retrieves all rows from the database table. 
		///</summary>	
		///<param name="transactionManager">
		///<see cref="TransactionManager"/> object.
		///</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public override TList<AxType> GetAll(TransactionManager transactionManager)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// GetAll takes no parameters and returns every row the AxType_Get_List procedure
			// yields.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_Get_List");
			
			IDataReader reader = null;
			
				TList<AxType> entityList = new TList<AxType>();
			
			try
			{
				// The requesting and requested events receive the same list instance, so a handler
				// sees it before and after it is filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList) entityList));
				
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList) entityList));
			}
			finally
			{
				// The reader is closed on every path, including when Fill throws partway through.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion

		#region Delete
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s)
		/// of the provided key object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeKey key)
		{
			// The key object carries only IdSysAxType, so this simply forwards it to the overload
			// that takes the integer.
			return Delete(transactionManager, key.IdSysAxType);	
		}
		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key.
		/// </remarks>
		/// <param name="_idSysAxType">The primary key of the row to delete.</param>
		public bool Delete(int _idSysAxType)
		{
			return Delete(null, _idSysAxType);
		}

		
		/// <summary>
		/// Deletes a row from the DataSource. 
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxType">The primary key of the row to delete.</param>
		public bool Delete(TransactionManager transactionManager, int _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_Delete");
		
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);							
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A call that affects no rows returns false. In that case commandWrapper is never
			// cleared, but it is only a local reference.
			if(results == 0)
				return false;
				
			commandWrapper = null;
			// Any nonzero row count, including one greater than 1 when triggers also count,
			// converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdSysAxBaseType
		
		///<summary>
		/// Retrieves rows from the database table. 
		///</summary>	
		///<param name="_idSysAxBaseType">Id del sistema del tipo base.A utilizar  solo  por el sistema.</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public TList<AxType> GetByIdSysAxBaseType(System.Nullable<System.Int32> _idSysAxBaseType)
		{
			return GetByIdSysAxBaseType(null,_idSysAxBaseType);
		}
		
		///<summary>
		/// Retrieves rows from the database table. 
		///</summary>	
		///<param name="_idSysAxBaseType">Id del sistema del tipo base.A utilizar  solo  por el sistema.</param>
		///<param name="transactionManager">
		///<see cref="TransactionManager"/> object.
		///</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public TList<AxType> GetByIdSysAxBaseType(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAxBaseType)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_GetByIdSysAxBaseType");
			TList<AxType> entityList = new TList<AxType>();
			
			// A null base type id is passed through as a parameter value. Which rows that matches
			// depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysAxBaseType", DbType.Int32, _idSysAxBaseType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxBaseType", entityList));
			
			IDataReader reader = null; 
			
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxBaseType", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion

		#region GetByIdSysAxTypeCategory
		
		///<summary>
		/// Retrieves rows from the database table. 
		///</summary>	
		///<param name="_idSysAxTypeCategory">IdSysAxTypeCategory.</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public TList<AxType> GetByIdSysAxTypeCategory(System.Nullable<System.Int32> _idSysAxTypeCategory)
		{
			return GetByIdSysAxTypeCategory(null,_idSysAxTypeCategory);
		}
		
		///<summary>
		/// Retrieves rows from the database table. 
		///</summary>	
		///<param name="_idSysAxTypeCategory">IdSysAxTypeCategory.</param>
		///<param name="transactionManager">
		///<see cref="TransactionManager"/> object.
		///</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public TList<AxType> GetByIdSysAxTypeCategory(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAxTypeCategory)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_GetByIdSysAxTypeCategory");
			TList<AxType> entityList = new TList<AxType>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, _idSysAxTypeCategory);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", entityList));
			
			IDataReader reader = null; 
			
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AxType Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeKey key)
		{
			return GetByIdSysAxType(transactionManager, key.IdSysAxType);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the primary key key field.
		/// </summary>
		/// <remarks>Derived from the GetByIdSysAxType method using the primary key.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AxType GetByIdSysAxType(TransactionManager transactionManager, int _idSysAxType)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_GetByIdSysAxType");
			TList<AxType> entityList = new TList<AxType>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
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
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			// The primary key lookup returns one row or none. Any other count is treated as an
			// inconsistent table and throws instead of choosing a row.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{				
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get By Index Functions
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a model object collection from a <see cref="IDataReader"/>. 
		/// </summary>
		/// <param name="reader">The reader used to obtain data from the repository.</param>
		public static  TList<AxType> Fill(IDataReader reader, TList<AxType> rows)
		{
			// Custom field columns are read by name, so every column listed here must be present
			// in the reader's result set, or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxType));
						
			// List change events are turned off while the rows are added and turned back on at the
			// end, so bound consumers are not notified once per row. If an exception is thrown
			// they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				AxType c = new AxType();
				// Entity events are suppressed while the values are copied in, so loading from the
				// database does not count as a user edit.
				c.SuppressEntityEvents = true;
				
				// The columns are read by the ordinal positions in AxTypeColumn, so the
				// procedure's column order must match that enum.
				c.IdSysAxType = (System.Int32)reader[(int)AxTypeColumn.IdSysAxType - 1];
				// The original key is captured at load time, so a later change to IdSysAxType can
				// still be matched by Update.
				c.OriginalIdSysAxType = c.IdSysAxType;
				c.TypeName = (System.String)reader[(int)AxTypeColumn.TypeName - 1];
				c.TypeDescription = (reader.IsDBNull((int)AxTypeColumn.TypeDescription - 1)) ? null : (System.String)reader[(int)AxTypeColumn.TypeDescription - 1];
				c.IdSysInternal = (System.Boolean)reader[(int)AxTypeColumn.IdSysInternal - 1];
				c.IdSysAxTypeCategory = (reader.IsDBNull((int)AxTypeColumn.IdSysAxTypeCategory - 1)) ? null : (System.Int32?)reader[(int)AxTypeColumn.IdSysAxTypeCategory - 1];
				c.IdSysAxBaseType = (reader.IsDBNull((int)AxTypeColumn.IdSysAxBaseType - 1)) ? null : (System.Int32?)reader[(int)AxTypeColumn.IdSysAxBaseType - 1];
				c.InternalTypeName = (reader.IsDBNull((int)AxTypeColumn.InternalTypeName - 1)) ? null : (System.String)reader[(int)AxTypeColumn.InternalTypeName - 1];
				
				//Load the custom properties
				if (customProperties != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla tableLine in customProperties)
					{
						c.CustomFields[tableLine.Campo] = reader.GetValue(reader.GetOrdinal(tableLine.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so it is not saved
				// again unless it is edited afterwards.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AxType"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to pull data from.</param>
		public static void RefreshEntity(IDataReader reader, AxType entity)
		{
			// With no row in the reader the entity is left as it is instead of being cleared.
			if (!reader.Read())
				return;
			
			entity.IdSysAxType = (System.Int32)reader[(int)AxTypeColumn.IdSysAxType - 1];
			entity.OriginalIdSysAxType = (System.Int32)reader["IdSysAxType"];				
			entity.TypeName = (System.String)reader[(int)AxTypeColumn.TypeName - 1];
			entity.TypeDescription = (reader.IsDBNull((int)AxTypeColumn.TypeDescription - 1)) ? null : (System.String)reader[(int)AxTypeColumn.TypeDescription - 1];
			entity.IdSysInternal = (System.Boolean)reader[(int)AxTypeColumn.IdSysInternal - 1];
			entity.IdSysAxTypeCategory = (reader.IsDBNull((int)AxTypeColumn.IdSysAxTypeCategory - 1)) ? null : (System.Int32?)reader[(int)AxTypeColumn.IdSysAxTypeCategory - 1];
			entity.IdSysAxBaseType = (reader.IsDBNull((int)AxTypeColumn.IdSysAxBaseType - 1)) ? null : (System.Int32?)reader[(int)AxTypeColumn.IdSysAxBaseType - 1];
			entity.InternalTypeName = (reader.IsDBNull((int)AxTypeColumn.InternalTypeName - 1)) ? null : (System.String)reader[(int)AxTypeColumn.InternalTypeName - 1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AxType"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull data from.</param>
		public static void RefreshEntity(DataSet dataSet, AxType entity)
		{
			// Only the first row of the first table is used. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.OriginalIdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.TypeName = (System.String)dataRow["TypeName"];
			entity.TypeDescription = Convert.IsDBNull(dataRow["TypeDescription"]) ? null : (System.String)dataRow["TypeDescription"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.IdSysAxTypeCategory = Convert.IsDBNull(dataRow["IdSysAxTypeCategory"]) ? null : (System.Int32?)dataRow["IdSysAxTypeCategory"];
			entity.IdSysAxBaseType = Convert.IsDBNull(dataRow["IdSysAxBaseType"]) ? null : (System.Int32?)dataRow["IdSysAxBaseType"];
			entity.InternalTypeName = Convert.IsDBNull(dataRow["InternalTypeName"]) ? null : (System.String)dataRow["InternalTypeName"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object and the
		/// sub-child property collection objects in those objects up to N levels deep.
		/// N level loads are not recommended since you may load up your entire database by specifying a very high level
		/// if you have many property collections specified.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity that represents a row in the database.</param>
		/// <param name="deep">
		///			Boolean flag to specify whether or not to  load all descendents with this Master.
		/// </param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration type.</param>
		/// <param name="childTypes">
		///			<see cref="IEntity"/> Type Array to Exclude or Include when doing a deep load
		/// </param>
		/// <param name="innerList">
		///			A collection of child types used to exclude deep objects that have already been loaded
		///			to prevent cyclic deep loads.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AxType entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdSysAxBaseTypeSource
			if (CanDeepLoad(entity, "AxType|IdSysAxBaseTypeSource", deepLoadType, innerList) && entity.IdSysAxBaseTypeSource == null)
			{
				// When IdSysAxBaseType is null the lookup runs with 0, so a type without a base
				// type gets whatever row has IdSysAxType 0, or null if there is none.
				entity.IdSysAxBaseTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxBaseType ?? (int)0);
				
				if (deep && entity.IdSysAxBaseTypeSource != null)
				{
					// SkipChildren is set for the recursive call into the parent-side entity and
					// cleared afterwards, so that the referenced base type is loaded without
					// walking back down into its own child collections.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxBaseTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion
			
			#region IdSysAxTypeCategorySource
			if (CanDeepLoad(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepLoadType, innerList) && entity.IdSysAxTypeCategorySource == null)
			{
				// A null IdSysAxTypeCategory is looked up as 0, as with the base type above.
				entity.IdSysAxTypeCategorySource = DataRepository.AxTypeCategoryProvider.GetByIdSysAxTypeCategory(transactionManager, entity.IdSysAxTypeCategory ?? (int)0);
				
				if (deep && entity.IdSysAxTypeCategorySource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AxTypeCategoryProvider.DeepLoad(transactionManager, entity.IdSysAxTypeCategorySource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion

			
			// Deep loads are queued here and run together at the end instead of immediately after
			// each fetch.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			
			#region LineaPlantillaAnaliticaCollection
			if (CanDeepLoad(entity, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepLoadType, innerList)) 
			{
				entity.LineaPlantillaAnaliticaCollection = DataRepository.LineaPlantillaAnaliticaProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.LineaPlantillaAnaliticaCollection.Count > 0)
				{
				deepHandles.Add("LineaPlantillaAnaliticaCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPlantillaAnalitica >) DataRepository.LineaPlantillaAnaliticaProvider.DeepLoad,
				new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroCCCollection
			if (CanDeepLoad(entity, "List<ParametroCC>|ParametroCCCollection", deepLoadType, innerList)) 
			{
				entity.ParametroCCCollection = DataRepository.ParametroCCProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.ParametroCCCollection.Count > 0)
				{
				deepHandles.Add("ParametroCCCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroCC >) DataRepository.ParametroCCProvider.DeepLoad,
				new object[] { transactionManager, entity.ParametroCCCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadTablaCollection
			if (CanDeepLoad(entity, "List<PropiedadTabla>|PropiedadTablaCollection", deepLoadType, innerList)) 
			{
				entity.PropiedadTablaCollection = DataRepository.PropiedadTablaProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.PropiedadTablaCollection.Count > 0)
				{
				deepHandles.Add("PropiedadTablaCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< PropiedadTabla >) DataRepository.PropiedadTablaProvider.DeepLoad,
				new object[] { transactionManager, entity.PropiedadTablaCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadCollection
			if (CanDeepLoad(entity, "List<Propiedad>|PropiedadCollection", deepLoadType, innerList)) 
			{
				entity.PropiedadCollection = DataRepository.PropiedadProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.PropiedadCollection.Count > 0)
				{
				deepHandles.Add("PropiedadCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< Propiedad >) DataRepository.PropiedadProvider.DeepLoad,
				new object[] { transactionManager, entity.PropiedadCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeCollection
			if (CanDeepLoad(entity, "List<AxType>|AxTypeCollection", deepLoadType, innerList)) 
			{
				// Child types are found through their IdSysAxBaseType, so this collection holds
				// the types whose base type is this entity rather than rows keyed by IdSysAxType.
				entity.AxTypeCollection = DataRepository.AxTypeProvider.GetByIdSysAxBaseType(transactionManager, entity.IdSysAxType);

				if (deep && entity.AxTypeCollection.Count > 0)
				{
				deepHandles.Add("AxTypeCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< AxType >) DataRepository.AxTypeProvider.DeepLoad,
				new object[] { transactionManager, entity.AxTypeCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadLoteCollection
			if (CanDeepLoad(entity, "List<PropiedadLote>|PropiedadLoteCollection", deepLoadType, innerList)) 
			{
				entity.PropiedadLoteCollection = DataRepository.PropiedadLoteProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.PropiedadLoteCollection.Count > 0)
				{
				deepHandles.Add("PropiedadLoteCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< PropiedadLote >) DataRepository.PropiedadLoteProvider.DeepLoad,
				new object[] { transactionManager, entity.PropiedadLoteCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadRecetaCollection
			if (CanDeepLoad(entity, "List<PropiedadReceta>|PropiedadRecetaCollection", deepLoadType, innerList)) 
			{
				entity.PropiedadRecetaCollection = DataRepository.PropiedadRecetaProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.PropiedadRecetaCollection.Count > 0)
				{
				deepHandles.Add("PropiedadRecetaCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< PropiedadReceta >) DataRepository.PropiedadRecetaProvider.DeepLoad,
				new object[] { transactionManager, entity.PropiedadRecetaCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroSCRAPCollection
			if (CanDeepLoad(entity, "List<ParametroSCRAP>|ParametroSCRAPCollection", deepLoadType, innerList)) 
			{
				entity.ParametroSCRAPCollection = DataRepository.ParametroSCRAPProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.ParametroSCRAPCollection.Count > 0)
				{
				deepHandles.Add("ParametroSCRAPCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroSCRAP >) DataRepository.ParametroSCRAPProvider.DeepLoad,
				new object[] { transactionManager, entity.ParametroSCRAPCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeMemberCollectionGetByIdSysAxType
			if (CanDeepLoad(entity, "List<AxTypeMember>|AxTypeMemberCollectionGetByIdSysAxType", deepLoadType, innerList)) 
			{
				entity.AxTypeMemberCollectionGetByIdSysAxType = DataRepository.AxTypeMemberProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.AxTypeMemberCollectionGetByIdSysAxType.Count > 0)
				{
				deepHandles.Add("AxTypeMemberCollectionGetByIdSysAxType",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< AxTypeMember >) DataRepository.AxTypeMemberProvider.DeepLoad,
				new object[] { transactionManager, entity.AxTypeMemberCollectionGetByIdSysAxType, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroProduccionCollection
			if (CanDeepLoad(entity, "List<ParametroProduccion>|ParametroProduccionCollection", deepLoadType, innerList)) 
			{
				entity.ParametroProduccionCollection = DataRepository.ParametroProduccionProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.ParametroProduccionCollection.Count > 0)
				{
				deepHandles.Add("ParametroProduccionCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroProduccion >) DataRepository.ParametroProduccionProvider.DeepLoad,
				new object[] { transactionManager, entity.ParametroProduccionCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeMemberCollectionGetByIdSysAxDeclaringType
			if (CanDeepLoad(entity, "List<AxTypeMember>|AxTypeMemberCollectionGetByIdSysAxDeclaringType", deepLoadType, innerList)) 
			{
				entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType = DataRepository.AxTypeMemberProvider.GetByIdSysAxDeclaringType(transactionManager, entity.IdSysAxType);

				if (deep && entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType.Count > 0)
				{
				deepHandles.Add("AxTypeMemberCollectionGetByIdSysAxDeclaringType",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< AxTypeMember >) DataRepository.AxTypeMemberProvider.DeepLoad,
				new object[] { transactionManager, entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region LineaGrupoPropiedadesCollection
			if (CanDeepLoad(entity, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepLoadType, innerList)) 
			{
				entity.LineaGrupoPropiedadesCollection = DataRepository.LineaGrupoPropiedadesProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.LineaGrupoPropiedadesCollection.Count > 0)
				{
				deepHandles.Add("LineaGrupoPropiedadesCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaGrupoPropiedades >) DataRepository.LineaGrupoPropiedadesProvider.DeepLoad,
				new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deep, deepLoadType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			
			//Execute all of the collected deep load handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The collected deep loads run only after every collection on this entity has been
				// assigned. The dictionary key is the property name, so each collection is deep
				// loaded at most once per call.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
			
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.AxType"/> object using the <see cref="Obvobex.Altrix.Model.AxType"/> object and the <see cref="DeepSaveType"/> option.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> object.</param>
		/// <param name="childTypes">Type Array to Exclude or Include when saving the <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// <param name="innerList">
		///			A collection of child types used to exclude deep objects that have already been saved
		///			to prevent cyclic deep save.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AxType entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region IdSysAxBaseTypeSource
			if (CanDeepSave(entity, "AxType|IdSysAxBaseTypeSource", deepSaveType, innerList) && entity.IdSysAxBaseTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxBaseTypeSource);
				// The base type is saved first and its id is copied back, so the foreign key
				// written for this entity matches the saved row.
				entity.IdSysAxBaseType = entity.IdSysAxBaseTypeSource.IdSysAxType;
			}
			#endregion 

			#region IdSysAxTypeCategorySource
			if (CanDeepSave(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepSaveType, innerList) && entity.IdSysAxTypeCategorySource != null)
			{
				DataRepository.AxTypeCategoryProvider.Save(transactionManager, entity.IdSysAxTypeCategorySource);
				// The category is saved before this entity for the same reason, and its id is
				// copied into IdSysAxTypeCategory.
				entity.IdSysAxTypeCategory = entity.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
			}
			#endregion 
			
			// Save the entity via the provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Deep saves of child collections are queued and run after every child has had its
			// parent id set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			//  Save each child collection
			
			#region LineaPlantillaAnaliticaCollection
			if (CanDeepSave(entity.LineaPlantillaAnaliticaCollection, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaPlantillaAnalitica child in entity.LineaPlantillaAnaliticaCollection)
				{
					// A child that already references a loaded parent object takes that object's
					// id. Otherwise it takes this entity's id, which after an insert is the value
					// just saved.
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				// The deep save is queued even when the collection is empty if there are deleted
				// items, so that removals still reach the database.
				if (entity.LineaPlantillaAnaliticaCollection.Count > 0 || entity.LineaPlantillaAnaliticaCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("LineaPlantillaAnaliticaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaPlantillaAnalitica >) DataRepository.LineaPlantillaAnaliticaProvider.DeepSave,
				new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroCCCollection
			if (CanDeepSave(entity.ParametroCCCollection, "List<ParametroCC>|ParametroCCCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParametroCC child in entity.ParametroCCCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.ParametroCCCollection.Count > 0 || entity.ParametroCCCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("ParametroCCCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroCC >) DataRepository.ParametroCCProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroCCCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadTablaCollection
			if (CanDeepSave(entity.PropiedadTablaCollection, "List<PropiedadTabla>|PropiedadTablaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PropiedadTabla child in entity.PropiedadTablaCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.PropiedadTablaCollection.Count > 0 || entity.PropiedadTablaCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("PropiedadTablaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< PropiedadTabla >) DataRepository.PropiedadTablaProvider.DeepSave,
				new object[] { transactionManager, entity.PropiedadTablaCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadCollection
			if (CanDeepSave(entity.PropiedadCollection, "List<Propiedad>|PropiedadCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Propiedad child in entity.PropiedadCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.PropiedadCollection.Count > 0 || entity.PropiedadCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("PropiedadCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Propiedad >) DataRepository.PropiedadProvider.DeepSave,
				new object[] { transactionManager, entity.PropiedadCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeCollection
			if (CanDeepSave(entity.AxTypeCollection, "List<AxType>|AxTypeCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AxType child in entity.AxTypeCollection)
				{
					// For child types the link back to this entity is IdSysAxBaseType, not
					// IdSysAxType; a child that already holds its own base type object keeps that
					// object's id.
					if(child.IdSysAxBaseTypeSource != null)
					{
						child.IdSysAxBaseType = child.IdSysAxBaseTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxBaseType = entity.IdSysAxType;
					}
				}
			
				if (entity.AxTypeCollection.Count > 0 || entity.AxTypeCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("AxTypeCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< AxType >) DataRepository.AxTypeProvider.DeepSave,
				new object[] { transactionManager, entity.AxTypeCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadLoteCollection
			if (CanDeepSave(entity.PropiedadLoteCollection, "List<PropiedadLote>|PropiedadLoteCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PropiedadLote child in entity.PropiedadLoteCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.PropiedadLoteCollection.Count > 0 || entity.PropiedadLoteCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("PropiedadLoteCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< PropiedadLote >) DataRepository.PropiedadLoteProvider.DeepSave,
				new object[] { transactionManager, entity.PropiedadLoteCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region PropiedadRecetaCollection
			if (CanDeepSave(entity.PropiedadRecetaCollection, "List<PropiedadReceta>|PropiedadRecetaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PropiedadReceta child in entity.PropiedadRecetaCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.PropiedadRecetaCollection.Count > 0 || entity.PropiedadRecetaCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("PropiedadRecetaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< PropiedadReceta >) DataRepository.PropiedadRecetaProvider.DeepSave,
				new object[] { transactionManager, entity.PropiedadRecetaCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroSCRAPCollection
			if (CanDeepSave(entity.ParametroSCRAPCollection, "List<ParametroSCRAP>|ParametroSCRAPCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParametroSCRAP child in entity.ParametroSCRAPCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.ParametroSCRAPCollection.Count > 0 || entity.ParametroSCRAPCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("ParametroSCRAPCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroSCRAP >) DataRepository.ParametroSCRAPProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroSCRAPCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeMemberCollectionGetByIdSysAxType
			if (CanDeepSave(entity.AxTypeMemberCollectionGetByIdSysAxType, "List<AxTypeMember>|AxTypeMemberCollectionGetByIdSysAxType", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AxTypeMember child in entity.AxTypeMemberCollectionGetByIdSysAxType)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.AxTypeMemberCollectionGetByIdSysAxType.Count > 0 || entity.AxTypeMemberCollectionGetByIdSysAxType.DeletedItems.Count > 0)
				{
				deepHandles.Add("AxTypeMemberCollectionGetByIdSysAxType",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< AxTypeMember >) DataRepository.AxTypeMemberProvider.DeepSave,
				new object[] { transactionManager, entity.AxTypeMemberCollectionGetByIdSysAxType, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region ParametroProduccionCollection
			if (CanDeepSave(entity.ParametroProduccionCollection, "List<ParametroProduccion>|ParametroProduccionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParametroProduccion child in entity.ParametroProduccionCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.ParametroProduccionCollection.Count > 0 || entity.ParametroProduccionCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("ParametroProduccionCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroProduccion >) DataRepository.ParametroProduccionProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroProduccionCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region AxTypeMemberCollectionGetByIdSysAxDeclaringType
			if (CanDeepSave(entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType, "List<AxTypeMember>|AxTypeMemberCollectionGetByIdSysAxDeclaringType", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AxTypeMember child in entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType)
				{
					// Members in this collection point at this entity through
					// IdSysAxDeclaringType, so that column is set instead of IdSysAxType.
					if(child.IdSysAxDeclaringTypeSource != null)
					{
						child.IdSysAxDeclaringType = child.IdSysAxDeclaringTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxDeclaringType = entity.IdSysAxType;
					}
				}
			
				if (entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType.Count > 0 || entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType.DeletedItems.Count > 0)
				{
				deepHandles.Add("AxTypeMemberCollectionGetByIdSysAxDeclaringType",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< AxTypeMember >) DataRepository.AxTypeMemberProvider.DeepSave,
				new object[] { transactionManager, entity.AxTypeMemberCollectionGetByIdSysAxDeclaringType, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			#region LineaGrupoPropiedadesCollection
			if (CanDeepSave(entity.LineaGrupoPropiedadesCollection, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaGrupoPropiedades child in entity.LineaGrupoPropiedadesCollection)
				{
					if(child.IdSysAxTypeSource != null)
					{
						child.IdSysAxType = child.IdSysAxTypeSource.IdSysAxType;
					}
					else
					{
						child.IdSysAxType = entity.IdSysAxType;
					}
				}
			
				if (entity.LineaGrupoPropiedadesCollection.Count > 0 || entity.LineaGrupoPropiedadesCollection.DeletedItems.Count > 0)
				{
				deepHandles.Add("LineaGrupoPropiedadesCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaGrupoPropiedades >) DataRepository.LineaGrupoPropiedadesProvider.DeepSave,
				new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			
			//Execute all of the collected deep save handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child collections are saved only after the parent row is saved, so that every
				// child already carries the parent's final IdSysAxType before its own insert or
				// update runs.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted parent is removed last, after all child collections have been processed,
			// so that rows still pointing at it are handled before its own row goes.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			return true; 
		}
		#endregion

		#region CRUD Methods
		
		///<summary>
		/// Retrieves rows from the database table 
		/// matching the given filter parameters.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="parameters"><see cref="IFilterParameterCollection"/> Object.</param>
		///<param name="orderBy">String.</param>
		///<returns>Returns a collection of the Entity class.</returns>
		public override TList<AxType> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			
			// Create the parameter collection
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// A null filter set is treated as no filter, which returns every row in the
				// requested order.
				whereParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// NOTE: The name of the stored procedure is explicitly defined.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(
				database,
				"AxType_Find_Dynamic",
				typeof(AxTypeColumn),
				whereParameters,
				orderBy);
				
			foreach (SqlFilterParameter whereParameter in whereParameters)
			{
				// Each filter value is bound as its own parameter and not concatenated into the
				// query text.
				database.AddInParameter(commandWrapper, whereParameter.Name, whereParameter.DbType, whereParameter.GetValue());
			}
			
			TList<AxType> entityList = new TList<AxType>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.AxType object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		///	<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AxType entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(commandWrapper, "@TypeDescription", DbType.String, entity.TypeDescription);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, entity.IdSysAxTypeCategory.HasValue ? (object) entity.IdSysAxTypeCategory : System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@IdSysAxBaseType", DbType.Int32, entity.IdSysAxBaseType.HasValue ? (object) entity.IdSysAxBaseType : System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@InternalTypeName", DbType.String, entity.InternalTypeName);
			
			//Add out custom properties
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxType));
			
			if (customProperties != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla tableLine in customProperties)
				{
					// Custom fields are passed as extra stored-procedure parameters named "@" plus
					// the field name, so the procedure must declare a matching parameter for each
					// custom field.
					database.AddInParameter(commandWrapper, "@" + tableLine.Campo, Utility.GetDbType(tableLine.IdCampoSource), entity.CustomFields[tableLine.Campo]);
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
			
			// The stored procedure takes the key from the caller, so the current key becomes the
			// original one. Later updates pass it as @OriginalIdSysAxType to locate the row even
			// if the key is changed.
			entity.OriginalIdSysAxType = entity.IdSysAxType;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when at least one row was affected and false when none were.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.AxType object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxType"/> object.</param>
		/// 	<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AxType entity)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxType_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			// The row is located by its original key, which allows the primary key itself to be
			// changed in one update.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAxType", DbType.Int32, entity.OriginalIdSysAxType);
			database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(commandWrapper, "@TypeDescription", DbType.String, entity.TypeDescription);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, entity.IdSysAxTypeCategory.HasValue ? (object) entity.IdSysAxTypeCategory : System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@IdSysAxBaseType", DbType.Int32, entity.IdSysAxBaseType.HasValue ? (object) entity.IdSysAxBaseType : System.DBNull.Value );
			database.AddInParameter(commandWrapper, "@InternalTypeName", DbType.String, entity.InternalTypeName);
			
			//Add out custom properties
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxType));
			
			if (customProperties != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla tableLine in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + tableLine.Campo, Utility.GetDbType(tableLine.IdCampoSource), entity.CustomFields[tableLine.Campo]);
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
			
			// After the update the new key becomes the original key for any further update of the
			// same entity.
			entity.OriginalIdSysAxType = entity.IdSysAxType;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Inserts all added entities of the collection using a bulk copy.
		/// </summary>	
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList{AxType} to be inserted.</param>	
		public override void BulkInsert(TransactionManager transactionManager, TList<AxType> entities)
		{		
			// Use the open transaction's connection when there is one,
			// otherwise let SqlBulkCopy open its own connection.
			SqlBulkCopy sbc = null;
                           
			// A bulk copy inside an open transaction must use that transaction's connection and
			// transaction object to take part in it. Otherwise SqlBulkCopy opens its own
			// connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy otherwise skips.
				sbc = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			} 
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			sbc.BulkCopyTimeout = 360;

			sbc.DestinationTableName = "AxType";
            
			// Set up the column mappings by name.
			DataTable dt = new DataTable();

			DataColumn c_idSysAxType = dt.Columns.Add("IdSysAxType", typeof(System.Int32));
			c_idSysAxType.AllowDBNull = false;
			DataColumn c_typeName = dt.Columns.Add("TypeName", typeof(System.String));
			c_typeName.AllowDBNull = false;
			DataColumn c_typeDescription = dt.Columns.Add("TypeDescription", typeof(System.String));
			c_typeDescription.AllowDBNull = true;
			DataColumn c_idSysInternal = dt.Columns.Add("IdSysInternal", typeof(System.Boolean));
			c_idSysInternal.AllowDBNull = false;
			DataColumn c_idSysAxTypeCategory = dt.Columns.Add("IdSysAxTypeCategory", typeof(System.Int32));
			c_idSysAxTypeCategory.AllowDBNull = true;
			DataColumn c_idSysAxBaseType = dt.Columns.Add("IdSysAxBaseType", typeof(System.Int32));
			c_idSysAxBaseType.AllowDBNull = true;
			DataColumn c_internalTypeName = dt.Columns.Add("InternalTypeName", typeof(System.String));
			c_internalTypeName.AllowDBNull = true;
			
			// Mapping by column name means the order of the DataTable columns does not have to
			// follow the table's own column order.
			sbc.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			sbc.ColumnMappings.Add("TypeName", "TypeName");
			sbc.ColumnMappings.Add("TypeDescription", "TypeDescription");
			sbc.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			sbc.ColumnMappings.Add("IdSysAxTypeCategory", "IdSysAxTypeCategory");
			sbc.ColumnMappings.Add("IdSysAxBaseType", "IdSysAxBaseType");
			sbc.ColumnMappings.Add("InternalTypeName", "InternalTypeName");
			foreach (AxType c in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored by a bulk insert.
				if (c.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdSysAxType"] = c.IdSysAxType;
					row["TypeName"] = c.TypeName;
					// A null string stored in a DataRow column is held as DBNull, so the nullable
					// text columns need no explicit conversion, unlike the nullable ints.
					row["TypeDescription"] = c.TypeDescription;
					row["IdSysInternal"] = c.IdSysInternal;
					row["IdSysAxTypeCategory"] = c.IdSysAxTypeCategory == null ? System.DBNull.Value : (object)c.IdSysAxTypeCategory;
					row["IdSysAxBaseType"] = c.IdSysAxBaseType == null ? System.DBNull.Value : (object)c.IdSysAxBaseType;
					row["InternalTypeName"] = c.InternalTypeName;
					dt.Rows.Add(row);
				}
			}
		
			// Custom fields are not part of the DataTable, so a bulk insert leaves them at their
			// database defaults.
			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}

			// Mark the bulk inserted entities as unchanged.
			foreach (AxType c in entities)
			{
				// Entities are marked unchanged only after WriteToServer returns. If the copy
				// throws, they keep the Added state and can be retried.
				if (c.EntityState == EntityState.Added)
				{
					c.OriginalIdSysAxType = c.IdSysAxType;
					c.AcceptChanges();
				}
			}
		}
		#endregion
	} // end class
}
