#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaGrupoPropiedadesProviderBase"/> implementation.
	/// It exposes methods to retrieve, search, delete and insert operational items.
	///</summary>
	public class LineaGrupoPropiedadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaGrupoPropiedades, Obvobex.Altrix.Model.LineaGrupoPropiedadesKey>
	{
		#region Declarations
		/// <summary>
		/// Every operation creates a new SqlDatabase from this string, so changing ConnectionString
		/// affects later calls only.
		/// </summary>
		private string _connectionString = null;

		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="LineaGrupoPropiedadesProviderBaseCore"/> instance.
		///</summary>
		public LineaGrupoPropiedadesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties

	
		/// <summary>
		///		The connection string for the <see cref="LineaGrupoPropiedadesProviderBaseCore"/> instance.
		/// </summary>
		/// <value>The name.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Methods
		#region Generated Custom Stored Procedure Methods
		#endregion
		
		#region GetAll

        ///<summary>
        ///		Gets All LineaGrupoPropiedades rows. Returns null if rows not found.
        ///</summary> 
		public override TList<LineaGrupoPropiedades> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
		
			// The command name is fixed. The result columns must follow the positional layout that
			// Fill expects.
			SqlDatabase database = new SqlDatabase(_connectionString);   
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_Get_List");
			
            IDataReader reader = null;
            TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
            
            try
            {				
				// OnDataRequesting receives the still-empty list, and OnDataRequested receives the
				// same list after it is filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp as IList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp as IList));
            }
			finally
			{
				// The reader is closed in finally, so its connection is released even when Fill
				// throws.
				if (reader != null) reader.Close();	
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.LineaGrupoPropiedades object from the DataSource.
		/// </summary>
		/// <remarks>
		///	Delete a unique record in LineaGrupoPropiedades table.
		///</remarks> 	
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override bool Delete(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedadesKey key)
		{
			// The composite key is reduced to its single int column for the keyed delete.
			return Delete(transactionManager, key.IdLineaGrupoPropiedades);
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.LineaGrupoPropiedades object from the DataSource.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s).
		///</remarks> 
		/// <param name="_idLineaGrupoPropiedades"></param>		
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(System.Int32 _idLineaGrupoPropiedades)
		{
			return Delete(null, _idLineaGrupoPropiedades);
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.LineaGrupoPropiedades object from the DataSource.
		/// </summary>
		/// <remarks>
		///	Deletes based on primary key(s).
		///</remarks> 
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaGrupoPropiedades"></param>		
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32 _idLineaGrupoPropiedades)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaGrupoPropiedades", DbType.Int32, _idLineaGrupoPropiedades);
			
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
			
			// A delete that affected no rows returns false. Any nonzero count returns true.
			if (results  == 0) return false;
            commandWrapper = null;

			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region GetByIdSysAxType

		/// <summary>
		///	This method wrap the 'LineaGrupoPropiedades_GetByIdSysAxType' stored procedure. 
		///</summary>
		/// <param name="_idSysAxType"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance or an empty list if pk not found.</returns>
		public TList<LineaGrupoPropiedades> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		
		///<summary>
		///		Gets LineaGrupoPropiedades rows based on primary key(s).
		///		Returns null if rows not found.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysAxType"></param>
        /// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance or an empty list if not found.</returns>
		public TList<LineaGrupoPropiedades> GetByIdSysAxType(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_GetByIdSysAxType");
			
			TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp as IList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp as IList));
			}
			finally
			{
			    if (reader != null) reader.Close();
			
			    commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion

		#region GetByIdSysAxTypeCategory

		/// <summary>
		///	This method wrap the 'LineaGrupoPropiedades_GetByIdSysAxTypeCategory' stored procedure. 
		///</summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance or an empty list if pk not found.</returns>
		public TList<LineaGrupoPropiedades> GetByIdSysAxTypeCategory(System.Int32? _idSysAxTypeCategory)
		{
			return GetByIdSysAxTypeCategory(null, _idSysAxTypeCategory);
		}
		
		
		///<summary>
		///		Gets LineaGrupoPropiedades rows based on primary key(s).
		///		Returns null if rows not found.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysAxTypeCategory"></param>
        /// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance or an empty list if not found.</returns>
		public TList<LineaGrupoPropiedades> GetByIdSysAxTypeCategory(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32? _idSysAxTypeCategory)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_GetByIdSysAxTypeCategory");
			
			TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
			// A null category id is passed as a nullable value to the category lookup procedure.
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, _idSysAxTypeCategory);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", tmp as IList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", tmp as IList));
			}
			finally
			{
			    if (reader != null) reader.Close();
			
			    commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
			
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///		Returns null if rows not found.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity.</returns>
		public override LineaGrupoPropiedades Get(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedadesKey key)
		{
			// Get goes through the single-row lookup, so it returns null for a missing key and
			// throws when the key is duplicated.
			return GetByIdLineaGrupoPropiedades(transactionManager, key.IdLineaGrupoPropiedades);
		}
		
		#endregion

		#region GetByIdGrupoPropiedades

		/// <summary>
		///	This method wrap the 'LineaGrupoPropiedades_GetByIdGrupoPropiedades' stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idGrupoPropiedades"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance or an empty list if pk not found.</returns>
		public TList<LineaGrupoPropiedades> GetByIdGrupoPropiedades(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32 _idGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_GetByIdGrupoPropiedades");
			
			TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, _idGrupoPropiedades);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", tmp as IList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPropiedades", tmp as IList));
			}
			finally
			{
			    if (reader != null) reader.Close();
			
			    commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region GetByIdLineaGrupoPropiedades

		/// <summary>
		///	This method wrap the 'LineaGrupoPropiedades_GetByIdLineaGrupoPropiedades' stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaGrupoPropiedades"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> class.</returns>
		public Obvobex.Altrix.Model.LineaGrupoPropiedades GetByIdLineaGrupoPropiedades(Obvobex.Altrix.Data.TransactionManager transactionManager, System.Int32 _idLineaGrupoPropiedades)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_GetByIdLineaGrupoPropiedades");
			
			TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
			database.AddInParameter(commandWrapper, "@IdLineaGrupoPropiedades", DbType.Int32, _idLineaGrupoPropiedades);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaGrupoPropiedades", tmp as IList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaGrupoPropiedades", tmp as IList));
			}
			finally
			{
			    if (reader != null) reader.Close();
			
			    commandWrapper = null;
			}
			
			// The key should match at most one row: one row returns the entity, none returns null,
			// and more than one throws DataException.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#region Fill Methods

		///<summary>
		/// Fill the TList&lt;LineaGrupoPropiedades&gt; with the records of the IDataReader.
		///</summary>
		///<param name="reader">IDataReader</param>
		///<param name="rows">TList&lt;LineaGrupoPropiedades&gt;</param>
		/// ///'<returns></returns>
		public static TList<LineaGrupoPropiedades> Fill(IDataReader reader, TList<LineaGrupoPropiedades> rows)
		{
            // get custom properties
            TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaGrupoPropiedades));

            // turn off notifications
            rows.RaiseListChangedEvents = false;
            
            // List change notifications are turned off while rows are added and turned back on
            // afterwards. An exception inside the loop leaves them off.
            while (reader.Read())
            {
                Obvobex.Altrix.Model.LineaGrupoPropiedades c = new Obvobex.Altrix.Model.LineaGrupoPropiedades();
                c.SuppressEntityEvents = true;
				
                
				// Values are read by position 0 to 5, so the stored procedures must return
				// IdLineaGrupoPropiedades, Propiedad, IdSysAxType, ValorPorDefecto,
				// IdGrupoPropiedades and IdSysAxTypeCategory in that order.
				c.IdLineaGrupoPropiedades = (System.Int32)reader[0];
				// The original key matches the loaded key, so a later Update can find the row even
				// if the key is changed in memory.
				c.OriginalIdLineaGrupoPropiedades = c.IdLineaGrupoPropiedades;
				c.Propiedad = (System.String)reader[1];
				c.IdSysAxType = (System.Int32)reader[2];
				// A DBNull default value becomes a null string. Casting DBNull straight to string
				// would throw.
				c.ValorPorDefecto = (Convert.IsDBNull(reader[3]))?null:(System.String)reader[3];
				c.IdGrupoPropiedades = (System.Int32)reader[4];
				// A DBNull category becomes a null int?, which keeps "no category" apart from 0.
				c.IdSysAxTypeCategory = (Convert.IsDBNull(reader[5]))?null:(System.Int32?)reader[5];
				// fill custom properties
                if (customProperties != null)
                {
                    foreach (LineaTabla property in customProperties)
                    {
                        // Custom fields are read by column name, so each configured Campo must be
                        // present in every result set that Fill reads. GetOrdinal throws if one is
                        // missing.
                        c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo));
                    }
                }
                // AcceptChanges marks a freshly read entity as unchanged, so reads are not later
                // treated as pending edits.
                c.AcceptChanges();
                
                // Entity events stay suppressed while the fields are assigned, so listeners see
                // only the finished row.
                c.SuppressEntityEvents = false;

                rows.Add(c);
            }

			// turn on notifications
            rows.RaiseListChangedEvents = true;

            return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object.</param>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaGrupoPropiedades entity)
		{
			// Only the first row is used. When the reader has no row the entity is left untouched.
			if (!reader.Read())
				return;

			entity.IdLineaGrupoPropiedades = (System.Int32)reader[0];
			// The original key is read by column name here, while the other fields are read by
			// position, so the result needs both the order and the column name.
			entity.OriginalIdLineaGrupoPropiedades = (System.Int32)reader["IdLineaGrupoPropiedades"];
			entity.Propiedad = (System.String)reader[1];
			entity.IdSysAxType = (System.Int32)reader[2];
			entity.ValorPorDefecto = (Convert.IsDBNull(reader[3]))?null:(System.String)reader[3];
			entity.IdGrupoPropiedades = (System.Int32)reader[4];
			entity.IdSysAxTypeCategory = (Convert.IsDBNull(reader[5]))?null:(System.Int32?)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaGrupoPropiedades entity)
		{
			// Only the first row of the first table is used. An empty table throws on Rows[0].
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdLineaGrupoPropiedades = (System.Int32)dataRow["IdLineaGrupoPropiedades"];
			entity.OriginalIdLineaGrupoPropiedades = (System.Int32)dataRow["IdLineaGrupoPropiedades"];
			entity.Propiedad = (System.String)dataRow["Propiedad"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.ValorPorDefecto = (Convert.IsDBNull(dataRow["ValorPorDefecto"]))?null:(System.String)dataRow["ValorPorDefecto"];
			entity.IdGrupoPropiedades = (System.Int32)dataRow["IdGrupoPropiedades"];
			entity.IdSysAxTypeCategory = (Convert.IsDBNull(dataRow["IdSysAxTypeCategory"]))?null:(System.Int32?)dataRow["IdSysAxTypeCategory"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection.
		///</summary>
		///<param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object.</param>
		///<param name="deep">Boolean. True to deep load the child property collection, false to lazy load.</param>
		///<param name="deepLoadType"><see cref="DeepLoadType"/> value.</param>
		///<param name="childTypes"><see cref="Type"/> Array.</param>
		///<param name="innerList"><see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedades entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
				return;

			#region IdSysAxTypeSource	- FK LineaGrupoPropiedades_AxType
			
			// Deep load child collections - Lazy Load = true			
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeSource == null)
			{
				// The parent is fetched only when the source is still null, so an object that is
				// already attached is kept and not reloaded.
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);

				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is raised only around the nested parent load and lowered
					// straight after, so the parent's own load skips its children.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource as AxType, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion

			#region IdSysAxTypeCategorySource	- FK LineaGrupoPropiedades_AxTypeCategory
			
			// Deep load child collections - Lazy Load = true			
			if (CanDeepLoad(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeCategorySource == null)
			{
				// A null IdSysAxTypeCategory is looked up as category 0. For example, a line with
				// no category asks the category provider for id 0.
				entity.IdSysAxTypeCategorySource = DataRepository.AxTypeCategoryProvider.GetByIdSysAxTypeCategory(transactionManager, (entity.IdSysAxTypeCategory.HasValue) ? entity.IdSysAxTypeCategory.GetValueOrDefault() : 0);

				if (deep && entity.IdSysAxTypeCategorySource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AxTypeCategoryProvider.DeepLoad(transactionManager, entity.IdSysAxTypeCategorySource as AxTypeCategory, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion

			#region IdGrupoPropiedadesSource	- FK LineaGrupoPropiedades_GrupoPropiedades
			
			// Deep load child collections - Lazy Load = true			
			if (CanDeepLoad(entity, "GrupoPropiedades|IdGrupoPropiedadesSource", deepLoadType, innerList) 
				&& entity.IdGrupoPropiedadesSource == null)
			{
				entity.IdGrupoPropiedadesSource = DataRepository.GrupoPropiedadesProvider.GetByIdGrupoPropiedades(transactionManager, entity.IdGrupoPropiedades);

				if (deep && entity.IdGrupoPropiedadesSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GrupoPropiedadesProvider.DeepLoad(transactionManager, entity.IdGrupoPropiedadesSource as GrupoPropiedades, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			
			
			#region AfterDeepLoad

			Dictionary<string, KeyValuePair<System.Delegate, object>> values = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> kvp in values.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			values = null;
			
			#endregion		
		}
		
		#endregion
		
		#region Find

		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">Order by clause acceptable by SQL.</param>
		///  ///'<returns>Returns a typed collection of Obvobex.Altrix.Model.LineaGrupoPropiedades objects.</returns>
		public override TList<LineaGrupoPropiedades> Find(Obvobex.Altrix.Data.TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null parameter collection becomes an empty one, so Find with no filters returns
			// every row in the given order.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and the order-by string are given to the command builder, which
			// builds the dynamic query from them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_Find_Dynamic", typeof(LineaGrupoPropiedadesColumn), sqlFilterParameters, orderBy);
			
			#region Parameter Construction

			// Parameters are added in collection order under their own names, so they must match
			// the placeholders built into the dynamic command.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			#endregion
			
			TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> tmp = new TList<Obvobex.Altrix.Model.LineaGrupoPropiedades>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp as IList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp as IList));
			}
			finally
			{
			    if (reader != null) reader.Close();
			    
			    commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// 	Bulk Insert mechanism for LineaGrupoPropiedades - by uses optimized mechanism using BulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList"/> object.</param>
		public override void BulkInsert(Obvobex.Altrix.Data.TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineaGrupoPropiedades> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When the transaction manager is open, the bulk copy reuses its connection and
			// transaction, so the copied rows commit or roll back with the rest of the unit of
			// work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy, so foreign
				// keys to the type, category and group tables are enforced.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);

			// Set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			// The copy writes straight to the table by name, without going through the Insert
			// stored procedure, so custom fields are not copied here.
			bulkCopy.DestinationTableName = "LineaGrupoPropiedades";


			#region WriteToServer
			DataTable dataTable = new DataTable();

			// -- Create the Columns
			DataColumn IdLineaGrupoPropiedadesColumn = dataTable.Columns.Add("IdLineaGrupoPropiedades", typeof(System.Int32));
			IdLineaGrupoPropiedadesColumn.AllowDBNull = false;

			DataColumn PropiedadColumn = dataTable.Columns.Add("Propiedad", typeof(System.String));
			PropiedadColumn.AllowDBNull = false;

			DataColumn IdSysAxTypeColumn = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			IdSysAxTypeColumn.AllowDBNull = false;

			DataColumn ValorPorDefectoColumn = dataTable.Columns.Add("ValorPorDefecto", typeof(System.String));
			ValorPorDefectoColumn.AllowDBNull = true;

			DataColumn IdGrupoPropiedadesColumn = dataTable.Columns.Add("IdGrupoPropiedades", typeof(System.Int32));
			IdGrupoPropiedadesColumn.AllowDBNull = false;

			DataColumn IdSysAxTypeCategoryColumn = dataTable.Columns.Add("IdSysAxTypeCategory", typeof(System.Int32));
			IdSysAxTypeCategoryColumn.AllowDBNull = true;

			// Create Column Map

			bulkCopy.ColumnMappings.Add("IdLineaGrupoPropiedades", "IdLineaGrupoPropiedades");
			bulkCopy.ColumnMappings.Add("Propiedad", "Propiedad");
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulkCopy.ColumnMappings.Add("ValorPorDefecto", "ValorPorDefecto");
			bulkCopy.ColumnMappings.Add("IdGrupoPropiedades", "IdGrupoPropiedades");
			bulkCopy.ColumnMappings.Add("IdSysAxTypeCategory", "IdSysAxTypeCategory");
			foreach (Obvobex.Altrix.Model.LineaGrupoPropiedades entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities are skipped without being written.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();

				// The key is supplied from the entity, so callers must set IdLineaGrupoPropiedades
				// before a bulk insert.
				row["IdLineaGrupoPropiedades"] = entity.IdLineaGrupoPropiedades;
				row["Propiedad"] = entity.Propiedad;
				row["IdSysAxType"] = entity.IdSysAxType;
				row["ValorPorDefecto"] = entity.ValorPorDefecto;
				row["IdGrupoPropiedades"] = entity.IdGrupoPropiedades;
				// A null category is written as DBNull, because DataRow does not accept a null
				// int? directly.
				row["IdSysAxTypeCategory"] = entity.IdSysAxTypeCategory.HasValue ? (object) entity.IdSysAxTypeCategory.Value : DBNull.Value;
				dataTable.Rows.Add(row);
			}


			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			#endregion

			// Added entities are accepted only after WriteToServer returns. If the copy throws,
			// they stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.LineaGrupoPropiedades entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaGrupoPropiedades = entity.IdLineaGrupoPropiedades;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Insert a row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object.</param>
		
		public override bool Insert(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdLineaGrupoPropiedades", DbType.Int32, entity.IdLineaGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
			// A null category is sent as DBNull, so the column is stored as NULL rather than 0.
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, (entity.IdSysAxTypeCategory.HasValue) ? (object) entity.IdSysAxTypeCategory.GetValueOrDefault() : DBNull.Value);
			
			// custom properties
            TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaGrupoPropiedades));

            if (customProperties != null)
            {
                foreach (LineaTabla property in customProperties)
                {
                    // Each custom field becomes a parameter named "@" plus Campo, so the stored
                    // procedure must declare a matching parameter for every configured field.
                    database.AddInParameter(
                        commandWrapper, 
                        "@" + property.Campo, 
                        Utility.GetDbType(property.IdCampoSource), 
                        entity.CustomFields[property.Campo]);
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
			
			// The original key is set after the insert so that a later Update, which finds the row
			// by the original key, looks up the stored id.
			entity.OriginalIdLineaGrupoPropiedades = entity.IdLineaGrupoPropiedades;
			entity.AcceptChanges();
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The affected-row count is turned into a bool, so any nonzero count gives true and 0
			// gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Update a row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> object.</param>
		public override bool Update(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPropiedades_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaGrupoPropiedades", DbType.Int32, entity.IdLineaGrupoPropiedades);
            // Both the current key and the original key are passed, so the procedure can find the
            // row by the original key while a new key value is written.
            database.AddInParameter(commandWrapper, "@OriginalIdLineaGrupoPropiedades", DbType.Int32, entity.OriginalIdLineaGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@IdGrupoPropiedades", DbType.Int32, entity.IdGrupoPropiedades);
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, (entity.IdSysAxTypeCategory.HasValue) ? (object) entity.IdSysAxTypeCategory.GetValueOrDefault() : DBNull.Value);
			
			// custom properties
            TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaGrupoPropiedades));

            if (customProperties != null)
            {
                foreach (LineaTabla property in customProperties)
                {
                    database.AddInParameter(
                        commandWrapper, 
                        "@" + property.Campo, 
                        Utility.GetDbType(property.IdCampoSource), 
                        entity.CustomFields[property.Campo]);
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

			// After the update the original key follows the current key, so the next update
			// targets the row under its new key.
			entity.OriginalIdLineaGrupoPropiedades = entity.IdLineaGrupoPropiedades;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted only after OnDataRequested, so handlers of that event still see
			// the entity as modified.
			entity.AcceptChanges();
		 	
						
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaGrupoPropiedades object with criteria based of the child 
		/// Type property array and List Search Pattern.
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaGrupoPropiedades"/> instance.</param>
		/// <param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance.</param>
		/// <param name="childTypes"><see cref="Type"/> Array.</param>
		/// <param name="innerList"><see cref="Obvobex.Altrix.Data.DeepSession"/> instance.</param>
		public override bool DeepSave(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.LineaGrupoPropiedades entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdSysAxTypeSource	- FK LineaGrupoPropiedades_AxType
			
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				// This copies the parent's key after its save, so the root's IdSysAxType always
				// follows the saved parent and not an earlier value.
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			#region IdSysAxTypeCategorySource	- FK LineaGrupoPropiedades_AxTypeCategory
			
			if (CanDeepSave(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeCategorySource != null)
			{
				DataRepository.AxTypeCategoryProvider.Save(transactionManager, entity.IdSysAxTypeCategorySource);
				// This assigns the saved category's key, which turns a null IdSysAxTypeCategory
				// into a value whenever a category source object is attached.
				entity.IdSysAxTypeCategory = entity.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
			}
			#endregion 
			
			#region IdGrupoPropiedadesSource	- FK LineaGrupoPropiedades_GrupoPropiedades
			
			if (CanDeepSave(entity, "GrupoPropiedades|IdGrupoPropiedadesSource", deepSaveType, innerList) 
				&& entity.IdGrupoPropiedadesSource != null)
			{
				DataRepository.GrupoPropiedadesProvider.Save(transactionManager, entity.IdGrupoPropiedadesSource);
				entity.IdGrupoPropiedades = entity.IdGrupoPropiedadesSource.IdGrupoPropiedades;
			}
			#endregion 
			
			
		
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#region AfterSave

			Dictionary<string, KeyValuePair<System.Delegate, object>> values = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> kvp in values.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}

			// A deleted entity is saved here, after its parents, so the root's delete runs at the
			// very end.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion	
			
			values = null;
			// This returns true whenever the entity is not null, whatever the individual saves
			// returned.
			return true;
		}
		
		#endregion
		#endregion

	} // end class
	
} // end namespace
