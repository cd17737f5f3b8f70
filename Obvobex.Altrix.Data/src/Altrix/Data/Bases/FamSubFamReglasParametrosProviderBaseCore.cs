#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="FamSubFamReglasParametrosProviderBase"/> implementation. It exposes predefined data access methods
	///	that map to stored procedures.
	///</summary>
	public class FamSubFamReglasParametrosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FamSubFamReglasParametros, Obvobex.Altrix.Model.FamSubFamReglasParametrosKey>
	{		
		#region Constructors
		
		private string _connectionString;
		
		/// <summary>
		/// Creates a new instance using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public FamSubFamReglasParametrosProviderBaseCore(string connectionString)
		{
			// Stored as given. Every operation builds a new SqlDatabase from this value, so
			// changing ConnectionString affects later calls only.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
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
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			
			try
			{
				// Requesting fires before execution with the still-empty list, and Requested fires
				// after Fill with the populated list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows as IList));
				
				// A non-null transaction manager runs the command on its connection and
				// transaction. Null runs it on a fresh connection from the connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows as IList));
			}
			finally
			{
				// The reader is closed even when Fill throws, but only if ExecuteReader got as far
				// as returning one.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametrosKey key)
		{
			// Only the single-integer key is used, so a composite key object still reduces to this
			// one id.
			return Delete(transactionManager, key.IdFamiliaSubFamiliaReglaParametro);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idFamiliaSubFamiliaReglaParametro">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{
			// No transaction manager, so the delete runs on its own connection.
			return Delete(null, _idFamiliaSubFamiliaReglaParametro);
		}		
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idFamiliaSubFamiliaReglaParametro">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_Delete");
			
			database.AddInParameter(commandWrapper, "@IdFamiliaSubFamiliaReglaParametro", DbType.Int32, _idFamiliaSubFamiliaReglaParametro);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results=0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A zero row count means no row matched the key, and the method returns false without
			// throwing.
			if ( results == 0 )
				return false;
			else
                commandWrapper = null;
			
			// Reached only when results is non-zero, so this always returns true. A negative row
			// count, which SQL Server reports when the procedure runs with NOCOUNT on, also counts
			// as success.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion "Delete Methods"

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_FAMILIA index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdFamilia(System.String _idFamilia)
		{
			return GetByIdFamilia(null,  _idFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_FAMILIA index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdFamilia(TransactionManager transactionManager, System.String _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_GetByIdFamilia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			
			// Passed as DbType.String, which maps to nvarchar. A null value is passed through to
			// the procedure as given.
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList as IList));
            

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList as IList));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}
				
                commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_REGLAPARAMETRO index.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdReglaParametro(System.Int32 _idReglaParametro)
		{
			return GetByIdReglaParametro(null, _idReglaParametro);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_REGLAPARAMETRO index.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdReglaParametro(TransactionManager transactionManager, System.Int32 _idReglaParametro)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_GetByIdReglaParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, _idReglaParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", entityList as IList));
            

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", entityList as IList));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}
				
                commandWrapper = null;
			}

			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_SUBFAMILIA index.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			return GetByIdSubFamilia(null,  _idSubFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FAMSUBFAM_SUBFAMILIA index.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> GetByIdSubFamilia(TransactionManager transactionManager, System.String _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_GetByIdSubFamilia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, _idSubFamilia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", entityList as IList));
            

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", entityList as IList));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}
				
                commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region Get By Primary Key(s)
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FAMSUBFAM_REGLASPARAMETROS_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row corresponding to the specified primary key.</returns>
		public override Obvobex.Altrix.Model.FamSubFamReglasParametros Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametrosKey key)
		{
			return GetByIdFamiliaSubFamiliaReglaParametro(transactionManager, key.IdFamiliaSubFamiliaReglaParametro);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FAMSUBFAM_REGLASPARAMETROS_1 index.
		/// </summary>
		/// <param name="_idFamiliaSubFamiliaReglaParametro"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.FamSubFamReglasParametros object.</returns>
		public Obvobex.Altrix.Model.FamSubFamReglasParametros GetByIdFamiliaSubFamiliaReglaParametro(TransactionManager transactionManager, System.Int32 _idFamiliaSubFamiliaReglaParametro)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_GetByIdFamiliaSubFamiliaReglaParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			
			database.AddInParameter(commandWrapper, "@IdFamiliaSubFamiliaReglaParametro", DbType.Int32, _idFamiliaSubFamiliaReglaParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaSubFamiliaReglaParametro", entityList as IList));
            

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaSubFamiliaReglaParametro", entityList as IList));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}
				
                commandWrapper = null;
			}

			if (entityList.Count == 1)
				return entityList[0];
			if (entityList.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// <para>Fill a TList&lt;FamSubFamReglasParametros&gt; From a DataReader.</para>
		/// </summary>
		/// <param name="reader">Datasource dataReader.</param>
		/// <param name="rows">List of entities.</param>
		/// <remarks> After fill, you must call <c>reader.Close()</c> to close the datareader.</remarks>
		/// <returns>A collection of <see cref="FamSubFamReglasParametros"/>.</returns>
		public static TList<FamSubFamReglasParametros> Fill(IDataReader reader, TList<FamSubFamReglasParametros> rows)
		{
		    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamSubFamReglasParametros));
		
			// List change notifications are turned off while rows are added and turned back on at
			// the end. If a read or cast throws partway through, they stay off.
			rows.RaiseListChangedEvents = false;
			while(reader.Read())
			{
				FamSubFamReglasParametros c = new FamSubFamReglasParametros();
				// Entity events stay off while properties are set from the reader, then come back
				// on below.
				c.SuppressEntityEvents = true;
				// Ordinals 0 to 3 must match the column order the Get procedures return: the key,
				// the rule parameter, the family and the subfamily. A direct cast on a DBNull in
				// the two Int32 columns throws InvalidCastException.
				c.IdFamiliaSubFamiliaReglaParametro = (System.Int32)reader[0];
				// Keeps the key as it was loaded, so a later Update can find the row even after
				// the key property changes.
				c.OriginalIdFamiliaSubFamiliaReglaParametro = c.IdFamiliaSubFamiliaReglaParametro;
				c.IdReglaParametro = (System.Int32)reader[1];
				c.IdFamilia = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdSubFamilia = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				if( null != customFields )
				{
					foreach( LineaTabla customProperty in customFields )
					{					
						// Each custom field is looked up by name, so the procedure's result set
						// must include a column for every registered custom field. Otherwise
						// GetOrdinal throws.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so filling it from the reader does
				// not count as a user edit.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;							
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Datasource dataReader.</param>
		/// <param name="entity">The entity.</param>
		/// <remarks> After refresh, you must call <c>reader.Close()</c> to close the datareader.</remarks>
		public static void RefreshEntity(IDataReader reader, FamSubFamReglasParametros entity)
		{
			// If the reader has no row, the entity is left as it was and AcceptChanges is not
			// called, so any pending changes stay marked.
			if (!reader.Read()) return;
			
			entity.IdFamiliaSubFamiliaReglaParametro = (System.Int32)reader[0];
			// Same value as the ordinal read above, read by column name. A result set without this
			// column name fails here even when the ordinals line up.
			entity.OriginalIdFamiliaSubFamiliaReglaParametro = (System.Int32)reader["IdFamiliaSubFamiliaReglaParametro"];
			entity.IdReglaParametro = (System.Int32)reader[1];
			entity.IdFamilia = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdSubFamilia = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.AcceptChanges();
		}
		
		// refresh an entity using a dataset as source
		public static void RefreshEntity(DataSet dataSet, FamSubFamReglasParametros entity)
		{
			// Reads only the first row of the first table. An empty DataSet throws instead of
			// leaving the entity unchanged.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdFamiliaSubFamiliaReglaParametro = (System.Int32)row["IdFamiliaSubFamiliaReglaParametro"];
			entity.OriginalIdFamiliaSubFamiliaReglaParametro = (System.Int32)row["IdFamiliaSubFamiliaReglaParametro"];
			entity.IdReglaParametro = (System.Int32)row["IdReglaParametro"];
			entity.IdFamilia = Convert.IsDBNull(row["IdFamilia"]) ? null : (System.String)row["IdFamilia"];
			entity.IdSubFamilia = Convert.IsDBNull(row["IdSubFamilia"]) ? null : (System.String)row["IdSubFamilia"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>	
		/// Use this method to load the child elements of type <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/>.
		/// <br/> It navigates to the children type.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="FamSubFamReglasParametros"/> object for which to retrieved the child objects.</param>
		/// <param name="deep">If true, continues loading nested collection properties one more level.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method option to use.</param>	
		/// <param name="childTypes">Child Types that are allowed to load.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the objects already loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametros entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
				return;
				
			#region Composite Parent Properties
			
			// A parent is loaded only when this relation is allowed and the source property is
			// still null, so a source the caller already set is never reloaded.
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				// A null IdFamilia is passed as an empty string, which presumably matches no
				// family, so the source most likely stays null.
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia ?? String.Empty);
				if (deep && entity.IdFamiliaSource != null)
				{				
					// SkipChildren is set only for the nested load of the parent and cleared
					// afterwards. An exception in the nested DeepLoad leaves it set to true.
					innerList.SkipChildren = true; 
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "ReglaParametro|IdReglaParametroSource", deepLoadType, innerList) && entity.IdReglaParametroSource == null)
			{
				entity.IdReglaParametroSource = DataRepository.ReglaParametroProvider.GetByIdReglaParametro(transactionManager, entity.IdReglaParametro);
				if (deep && entity.IdReglaParametroSource != null)
				{				
					innerList.SkipChildren = true; 
					DataRepository.ReglaParametroProvider.DeepLoad(transactionManager, entity.IdReglaParametroSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) && entity.IdSubFamiliaSource == null)
			{
				entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia ?? String.Empty);
				if (deep && entity.IdSubFamiliaSource != null)
				{				
					innerList.SkipChildren = true; 
					DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
            // Built empty and never filled, so this loop never runs.
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

            #endregion Composite Parent Properties
		}//end DeepLoad

		#endregion 
		
		#region Find Methods
		
		#region Find by Stored Procedure

		/// <summary>
		/// 	Gets rows from the datasource based on the stored procedure defined.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamSubFamReglasParametros objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myParams = null;
				
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// conditions.
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();	
			}
			else
			{
				myParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Ordering is passed to the command builder along with the column enum, which shapes
			// the dynamic query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_Find_Dynamic", typeof(Obvobex.Altrix.Model.FamSubFamReglasParametrosColumn), myParams, orderBy);


			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>();
			                        
			// Each filter value is bound as a parameter under the name the filter collection
			// generated, not spliced into the SQL text.
			for(int iRow = 0; iRow < myParams.Count; iRow++)
			{
				SqlFilterParameter p = myParams[iRow]; 
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList as IList));
                        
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList as IList));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}
				
                commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		#endregion
		
		#region Bulk Insert
		
		/// <summary>
		/// Performs bulk insert.
		/// </summary>
		/// <param name="transactionManager">.</param>
		/// <param name="entities">.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction, the copy reuses that transaction's connection and
			// transaction, so it commits or rolls back along with the other work. Otherwise it
			// opens its own connection.
			if ( transactionManager!= null && transactionManager.IsOpen)
			{
	            SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
	            SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// create bulkCopy object
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds for the whole copy, six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			
			// set the destination table name
			bulkCopy.DestinationTableName = "FamSubFamReglasParametros";
			
			// fill the data table and set column mappings
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			// column IdFamiliaSubFamiliaReglaParametro - PKey - System.Int32 - NOT NULLABLE
			dataColumn = dataTable.Columns.Add("IdFamiliaSubFamiliaReglaParametro", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			// column IdReglaParametro - System.Int32 - NOT NULLABLE
			dataColumn = dataTable.Columns.Add("IdReglaParametro", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			// column IdFamilia - System.String - NULLABLE
			dataColumn = dataTable.Columns.Add("IdFamilia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// column IdSubFamilia - System.String - NULLABLE
			dataColumn = dataTable.Columns.Add("IdSubFamilia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdFamiliaSubFamiliaReglaParametro", "IdFamiliaSubFamiliaReglaParametro" );
			bulkCopy.ColumnMappings.Add("IdReglaParametro", "IdReglaParametro" );
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia" );
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia" );
			
			// Only entities in the Added state are copied. Unchanged, modified and deleted
			// entities are skipped.
			foreach(FamSubFamReglasParametros entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{					
					DataRow row = dataTable.NewRow();
					// The key is written from the entity as given, so each added entity must
					// already carry a unique key.
					row["IdFamiliaSubFamiliaReglaParametro"] = entity.IdFamiliaSubFamiliaReglaParametro;
					row["IdReglaParametro"] = entity.IdReglaParametro;
					// A null reference assigned to a DataRow column is stored as DBNull, which
					// matches the nullable columns declared above.
					row["IdFamilia"] = entity.IdFamilia;
					row["IdSubFamilia"] = entity.IdSubFamilia;
					dataTable.Rows.Add(row);
				}
			}

			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they all keep the Added state and can be retried.
			foreach(FamSubFamReglasParametros entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{					
					entity.OriginalIdFamiliaSubFamiliaReglaParametro = entity.IdFamiliaSubFamiliaReglaParametro;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.FamSubFamReglasParametros object into the datasource using a stored procedures.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/> object to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametros entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller, not produced by the database, so the entity needs
			// its key set before Insert.
			database.AddInParameter(commandWrapper, "@IdFamiliaSubFamiliaReglaParametro", DbType.Int32, entity.IdFamiliaSubFamiliaReglaParametro);
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamSubFamReglasParametros));
			if( null != customFields )
			{
				foreach( LineaTabla customProperty in customFields )
				{
					// Custom field parameters are named "@" plus the field name, so the stored
					// procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After a successful write, the current key becomes the original key that the next
			// Update will match on.
			entity.OriginalIdFamiliaSubFamiliaReglaParametro = entity.IdFamiliaSubFamiliaReglaParametro;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero rows affected gives false. Any non-zero count, including a negative one, gives
			// true.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/> object from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FamSubFamReglasParametros"/> object to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametros entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamSubFamReglasParametros_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdFamiliaSubFamiliaReglaParametro", DbType.Int32, entity.IdFamiliaSubFamiliaReglaParametro);
			// Both the new key and the key as loaded are sent, so the procedure can locate the row
			// by its old key while changing it.
			database.AddInParameter(commandWrapper, "@OriginalIdFamiliaSubFamiliaReglaParametro", DbType.Int32, entity.OriginalIdFamiliaSubFamiliaReglaParametro);
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamSubFamReglasParametros));
			if( null != customFields )
			{
				foreach( LineaTabla customProperty in customFields )
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			entity.OriginalIdFamiliaSubFamiliaReglaParametro = entity.IdFamiliaSubFamiliaReglaParametro;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here the Requested event fires before AcceptChanges, so handlers still see the
			// entity as modified. Insert does these two steps in the opposite order.
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Static DeepSave Methods
		
		/// <summary>
		///		Deep Save objects into their datasource using a stored procedures.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="FamSubFamReglasParametros"/> object.</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> method option to use.</param>
		/// <param name="childTypes">Array of System.Type that is allowed for deep loading.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the objects already saved.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FamSubFamReglasParametros entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList) 
		{	
			if (entity == null)
				return false;

			#region Composite Parent Properties

			// Each parent is saved before this entity, and its key is copied back, so the row
			// written below points at the parent as stored.
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			if (CanDeepSave(entity, "ReglaParametro|IdReglaParametroSource", deepSaveType, innerList) && entity.IdReglaParametroSource != null)
			{
				DataRepository.ReglaParametroProvider.Save(transactionManager, entity.IdReglaParametroSource);
				entity.IdReglaParametro = entity.IdReglaParametroSource.IdReglaParametro;
			}
			if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) && entity.IdSubFamiliaSource != null)
			{
				DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
				entity.IdSubFamilia = entity.IdSubFamiliaSource.IdSubFamilia;
			}
			#endregion 
			
			// A live entity is saved before the child handlers run. A deleted one is saved after
			// them, so dependants can be handled before the row itself goes away.
			if (!entity.IsDeleted)
			{			
				//This is called to ensure that the Primary Keys are properly updated before updating the child entities.
				Save(transactionManager, entity);

			}
			
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Deleting last keeps the deletion from happening while other rows may still refer to
			// this one.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// Returns true whatever the individual Save calls did, so failures show up only as
			// exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
