using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="FormulaEmpresaProviderBase"/> implementation.
	/// It exposes additional methods to have domain specific find methods.
	///</summary>
	public class FormulaEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FormulaEmpresa, Obvobex.Altrix.Model.FormulaEmpresaKey>
	{	
		/// <summary>
		/// The connection string is read on every call, so a change made through ConnectionString
		/// takes effect on the next operation.
		/// </summary>
		private string _connectionString;

		#region Constructors
		///<summary> 
		/// Initializes a new instance of the FormulaEmpresaProviderBaseCore class.
		///</summary>
		///<param name="connectionString"></param>
		public FormulaEmpresaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion Constructors

        /// <summary>
        ///     [DAL] - Getter/Setter propiedad <c>_connectionString</c>.
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

		#region Get By Index Methods

		#region GetAll
		
		///<summary>
		///Gets All rows from the datasource.
		///</summary>
		///<remarks>Select * from FormulaEmpresa</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of FormulaEmpresaCore objects.</returns>
		public override TList<FormulaEmpresa> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built for each call from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_Get_List");
            
			IDataReader reader = null;

            TList<FormulaEmpresa> entityList = new TList<FormulaEmpresa>();
                        
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", entityList));

                // A supplied transaction manager runs the reader inside its transaction. With
                // null, the command runs on its own connection built from the connection string.
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, dbCommand);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, dbCommand);
                }

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in the finally block so the connection is released even
				// when Fill or an event handler throws.
				if(reader != null)
				{
					reader.Close();
				}

				dbCommand = null;
			}
			return entityList;
		}

		#endregion

		#endregion

		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.FormulaEmpresaKey"/> key.</param>
		/// <remarks>
		///		Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaEmpresaKey key)
		{
		    // The composite key is split into its two parts. Both are needed to identify one row.
		    return Delete(transactionManager, key.IdSysFormula, key.IdCliente);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// <br/>
		/// 	Deletes from FormulaEmpresa
		///</remarks>
		/// <param name="_idSysFormula"> Primary Key.</param>
		/// <param name="_idCliente"> Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idSysFormula, string _idCliente)
		{
		    // Passing null runs the delete outside any transaction.
		    return Delete(null, _idSysFormula, _idCliente);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// <br/>
		/// 	Deletes from FormulaEmpresa
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"> Primary Key.</param>
		/// <param name="_idCliente"> Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysFormula, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_Delete");
			
			database.AddInParameter(dbCommand, "@IdSysFormula", DbType.Int64, _idSysFormula);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));

            int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}		
			else
			{		
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));


			dbCommand = null;
						
			// Zero affected rows returns false. Any other count, including a count above 1,
			// returns true.
			if(results == 0)
				return false;
			
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find By Index Methods
		
        #region GetByIdCliente
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormulaEmpresaCliente index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a <see cref="TList&lt;FormulaEmpresa&gt;"/> class.</returns>
		/// <remarks>
		/// 	Pertenencia de los lineas de la formula a un Cliente
		/// 	<br/>
		/// 	Select * from FormulaEmpresa where IdCliente = _idCliente
		///</remarks>
		public TList<FormulaEmpresa> GetByIdCliente(string _idCliente)
		{
			// Passing null runs the query outside any transaction.
			return GetByIdCliente(null, _idCliente);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormulaEmpresaCliente index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a <see cref="TList&lt;FormulaEmpresa&gt;"/> class.</returns>
		/// <remarks>
		/// 	Pertenencia de los lineas de la formula a un Cliente
		/// 	<br/>
		/// 	Select * from FormulaEmpresa where IdCliente = _idCliente
		///</remarks>
		public TList<FormulaEmpresa> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_GetByIdCliente");
			
			TList<FormulaEmpresa> entityList = new TList<FormulaEmpresa>();
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, _idCliente);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdCliente", entityList));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdCliente", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}

				dbCommand = null;
			}
			
			return entityList;
		}
		
		#endregion
		
        #region GetByIdSysFormula
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormulaEmpresaFormula index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a <see cref="TList&lt;FormulaEmpresa&gt;"/> class.</returns>
		/// <remarks>
		/// 	Todas las lineas de las formulas de la empresa organizadas por formula empresa
		/// 	<br/>
		/// 	Select * from FormulaEmpresa where IdSysFormula = _idSysFormula
		///</remarks>
		public TList<FormulaEmpresa> GetByIdSysFormula(long _idSysFormula)
		{
			// Passing null runs the query outside any transaction.
			return GetByIdSysFormula(null, _idSysFormula);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FormulaEmpresaFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a <see cref="TList&lt;FormulaEmpresa&gt;"/> class.</returns>
		/// <remarks>
		/// 	Todas las lineas de las formulas de la empresa organizadas por formula empresa
		/// 	<br/>
		/// 	Select * from FormulaEmpresa where IdSysFormula = _idSysFormula
		///</remarks>
		public TList<FormulaEmpresa> GetByIdSysFormula(TransactionManager transactionManager, long _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_GetByIdSysFormula");
			
			TList<FormulaEmpresa> entityList = new TList<FormulaEmpresa>();
			database.AddInParameter(dbCommand, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysFormula", entityList));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysFormula", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}

				dbCommand = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#endregion

		#region Custom Get By Index Methods
		#region GetByIdSysFormulaIdCliente
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index key FK_FormulaEmpresa_Formula_0.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.FormulaEmpresaKey"/> key.</param>
		/// <returns>Returns an instance of <see cref="FormulaEmpresa"/> class.</returns>
		/// <remarks>
		/// 	Todas las lineas de las formulas de la empresa organizadas por formula empresa
		/// 	<br/>
		/// 	Select * from FormulaEmpresa where IdSysFormula = _idSysFormula and IdCliente = _idCliente
		///</remarks>
		public override FormulaEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaEmpresaKey key)
		{
		    // This delegates to the unique-key lookup, so it returns null when no row matches and
		    // throws when more than one row does.
		    return GetByIdSysFormulaIdCliente(transactionManager, key.IdSysFormula, key.IdCliente);
		} 
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index key FK_FormulaEmpresa_Formula_0.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns an instance of <see cref="FormulaEmpresa"/> class.</returns>
		public FormulaEmpresa GetByIdSysFormulaIdCliente(TransactionManager transactionManager, long _idSysFormula, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_GetByIdSysFormulaIdCliente");
			
			TList<FormulaEmpresa> entityList = new TList<FormulaEmpresa>();
			database.AddInParameter(dbCommand, "@IdSysFormula", DbType.Int64, _idSysFormula);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysFormulaIdCliente", entityList));
			
			IDataReader reader = null;
			
		    try
		    {
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, dbCommand);
                }

		        Fill(reader, entityList);
		        OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysFormulaIdCliente", entityList));
		    }
		    finally
		    {
				if(reader != null)
				{
					reader.Close();
				}

				dbCommand = null;
		    }

		    // The key is expected to match at most one row. Zero rows gives null, and two or more
		    // rows throw DataException instead of silently picking one.
		    if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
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
			
		///<summary>
		/// Fill a TList&lt;FormulaEmpresa&gt; From a DataReader
		///</summary>
		///<param name="reader">A <see cref="DataReader"/> object.</param>
		///<param name="rows">The results.</param>
		public static TList<FormulaEmpresa> Fill(IDataReader reader, TList<FormulaEmpresa> rows)
		{
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormulaEmpresa));
			
			// List change notifications stay off while rows are added and are turned back on at
			// the end. An exception from the reader leaves them off for this list.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				FormulaEmpresa c = new FormulaEmpresa();
				// Entity events are suppressed while columns are assigned, and AcceptChanges runs
				// before they are turned back on, so a freshly read row counts as unchanged and
				// not as modified.
				c.SuppressEntityEvents = true;
				// Column positions 0, 1 and 2 are fixed to IdSysFormula, IdCliente and IdFormula.
				// The stored procedures must return the columns in that order.
				c.IdSysFormula = (System.Int64)reader[0];
				// The Original key values are set to the loaded keys so that a later Update can
				// find the row by its old key even after the key properties are changed.
				c.OriginalIdSysFormula = c.IdSysFormula;
				c.IdCliente = (System.String)reader[1];
				c.OriginalIdCliente = c.IdCliente;
				// IdFormula is the only nullable column. The two key columns are cast directly, so
				// a NULL in either of them throws InvalidCastException.
				c.IdFormula = (reader.IsDBNull(2))?null:(System.String)reader[2];
                if (customList != null)
                {
                    foreach (var customField in customList)
                    {
                        // Each custom field is read by column name, so the result set must carry a
                        // column named exactly as every configured field, or GetOrdinal throws and
                        // the whole fill fails.
                        c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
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
		/// Refreshes the <see cref="FormulaEmpresa"/> object from the <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="FormulaEmpresa"/> object.</param>
		public static void RefreshEntity(IDataReader reader, FormulaEmpresa entity)
		{
			// When the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read())
				return;
				
			entity.IdSysFormula = (System.Int64)reader[0];
			entity.OriginalIdSysFormula = (System.Int64)reader["IdSysFormula"];
			entity.IdCliente = (System.String)reader[1];
			entity.OriginalIdCliente = (System.String)reader["IdCliente"];
			entity.IdFormula = (reader.IsDBNull(2))?null:(System.String)reader[2];
            entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="FormulaEmpresa"/> object from the <see cref="IDataReader"/>
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to read from.</param>
		/// <param name="entity">The <see cref="FormulaEmpresa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, FormulaEmpresa entity)
		{
			// This reads only the first row of the first table. An empty result throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			entity.OriginalIdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.OriginalIdCliente = (System.String)dataRow["IdCliente"];
			entity.IdFormula = Convert.IsDBNull(dataRow["IdFormula"]) ? null : (System.String)dataRow["IdFormula"];
            entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/> and DeepLoad Properties. 
		/// The <see cref="Type"/> indentifies the child property member to load.
		///</summary>
		///<remarks>
		/// 
		/// For example:
		///		Deep Loads the Clientes category based on the Type
		/// 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean flag to determine deep or shallow loading.</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/>, 
		///		<see cref="DeepLoadType.ExcludeChildren"/>
		/// </param>
		/// <param name="childTypes">Type array to enumerate the property collections to 
		/// include/exclude in deep loading.</param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> object that maintains a list of objects
		/// already loaded on a deep load operation to avoid circular loading.
		/// This should be set to null when calling it externally.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, FormulaEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{ 
			if (entity == null)
			{ 
				return;
			}

			#region Clientes
			// The parent client is loaded only when CanDeepLoad allows it and no source object is
			// already attached, so an entity that already holds a source is not queried again.
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				if (deep && entity.IdClienteSource != null)
				{
					// SkipChildren is set to true around the nested load and reset afterwards. If
					// the nested DeepLoad throws, the flag stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Formula
			// The formula parent follows the same rule: it is loaded only when allowed and not
			// already attached.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region ListadoFormulaEmpresaCollectionGetByIdSysFormulaIdCliente
			
			// RELATIONSHIP n:n
			Dictionary<string, KeyValuePair<Delegate, object>> tIdSysFormulaSource = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in tIdSysFormulaSource.Values)
			{
			    pair.Key.DynamicInvoke((object[])pair.Value);
			}
			tIdSysFormulaSource = null;
			
			#endregion
		}
	
		#endregion	
		
		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// <p>Gets a list of rows from the DataSource based on the specified criteria.</p>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> that contains your requested filter parameters.</param>
		/// <param name="orderBy">A string that contains the orderBy clause applicable to the filtered data. This parameter should be empty or null if a sort is not needed.</param>
		/// <returns>Returns a typed collection of FormulaEmpresaCore objects.</returns>
		public override TList<FormulaEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Create Filter Parameters

			SqlFilterParameterCollection filterParameters = null;
			// A null parameters argument is replaced by an empty collection, so Find with no
			// filter returns every row.
			if (parameters == null)
			{
				filterParameters = new SqlFilterParameterCollection();
			}
			else
	  		{
				filterParameters = parameters.GetParameters();
			}		
			#endregion Create Filter Parameters
										
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic procedure receives the filter and the orderBy text. A null or empty
			// orderBy means the results are not sorted.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_Find_Dynamic", typeof(FormulaEmpresaColumn), filterParameters, orderBy);

			for(int i=0; i < filterParameters.Count;i++)
			{
				SqlFilterParameter param = filterParameters[i];
				// Each filter parameter is added with its own name, type and value, in collection
				// order.
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}

			IDataReader reader = null;
			TList<FormulaEmpresa> entityList = new TList<FormulaEmpresa>();
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", entityList));
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", entityList));
			}
			finally
			{
				if(reader != null)
					reader.Close();

				dbCommand = null;
			}
			return entityList;
		}
		
		#endregion
		
		#endregion
	
		#region Insert Methods
		
		/// <summary>
		///	Inserts a FormulaEmpresa object using a Transaction if transactionManager is not null
		///	and persist the value of the <see cref="Obvobex.Altrix.Model.IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.</param>
		/// <remarks>After inserting into the datasource, the <c>entity</c> object.</remarks>
		/// <returns>If the function succeeds, the return value is true.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_Insert");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			database.AddInParameter(dbCommand, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(dbCommand, "@IdFormula", DbType.String, entity.IdFormula);



            TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormulaEmpresa));
            if (customList != null)
            {
                foreach (var customField in customList)
                {
                    // Each custom field becomes a parameter named "@" followed by the field name.
                    // Its type comes from the field's IdCampoSource, so the procedure must declare
                    // a matching parameter for every configured field.
                    database.AddInParameter(dbCommand, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
                }
            }
            int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}

            // These steps run whatever the row count is, so an insert that affected 0 rows still
            // leaves the entity marked unchanged, while the method returns false.
            entity.OriginalIdSysFormula = entity.IdSysFormula;
            entity.OriginalIdCliente = entity.IdCliente;
		    entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Convert.ToBoolean maps any non-zero affected-row count to true. For example, 1 gives
			// true and 0 gives false.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

        #region BulkInsert
        /// <summary>
        ///  Bulk Insert to the DataSource and update the entity object.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> objects to insert.</param>
        /// <remarks>
        ///  Developers intending to use BulkInsert SHOULD take note of the following information.
        /// <list type="bullet">
        /// <item><description>Identity columns are not updated after a BulkInsert completes.</description></item>
        /// <item><description>Default constraints are not updated after a BulkInsert completes.</description></item>
        /// <item><description>No acceptable rows are returned after a BulkInsert completes. All records are treated as errors.</description></item>
        /// <item><description>Timestamp columns are not updated after a BulkInsert completes.</description></item>
        /// </list>
        /// An inserted entity will not be reflected back on your entity since there is no inserted data
        /// returned from the database. Application development should take actions to requery the data 
        /// after the BulkInsert completes.
        /// </remarks>
        public override void BulkInsert(TransactionManager transactionManager, TList<FormulaEmpresa> entities)
        {
            SqlBulkCopy sqlBulkCopy = null;
            // When an open transaction is supplied, the bulk copy reuses its connection and
            // transaction, so the rows commit or roll back with it. Otherwise the bulk copy opens
            // its own connection.
            if ((transactionManager != null) && transactionManager.IsOpen)
            {
                var connection = transactionManager.TransactionObject.Connection as SqlConnection;
                var sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes SQL Server enforce check constraints on the copied rows,
                // which a bulk copy does not do by default.
                sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {
                sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            // The timeout is in seconds, so 360 allows six minutes for the whole write.
            sqlBulkCopy.BulkCopyTimeout = 360;
            sqlBulkCopy.DestinationTableName = "FormulaEmpresa";

            DataTable dataTable = new DataTable();
            DataColumn dataColumn;
            // The DataTable columns and the column mappings use the table's column names. Custom
            // fields are not included in a bulk insert.
            dataColumn = dataTable.Columns.Add("IdSysFormula", typeof(Int64));
            dataColumn.AllowDBNull = false;
            dataColumn = dataTable.Columns.Add("IdCliente", typeof(String));
            dataColumn.AllowDBNull = false;
            dataColumn = dataTable.Columns.Add("IdFormula", typeof(String));
            dataColumn.AllowDBNull = true;
            sqlBulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
            sqlBulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
            sqlBulkCopy.ColumnMappings.Add("IdFormula", "IdFormula");
            foreach (FormulaEmpresa entity in entities)
            {
                // Only entities in the Added state are copied. Rows that are modified, deleted or
                // unchanged are skipped without any error.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow dataRow = dataTable.NewRow();

                    dataRow["IdSysFormula"] = entity.IdSysFormula;
                    dataRow["IdCliente"] = entity.IdCliente;
                    dataRow["IdFormula"] = entity.IdFormula;
                    dataTable.Rows.Add(dataRow);
                }
            }
            try
            {
                sqlBulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                sqlBulkCopy.Close();
            }
            // AcceptChanges runs only after WriteToServer returns. If the copy throws, every
            // entity keeps its Added state and can be sent again.
            foreach (FormulaEmpresa entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdCliente = entity.IdCliente;
                    entity.OriginalIdSysFormula = entity.IdSysFormula;
                    entity.AcceptChanges();
                }
            }
        }
        #endregion

        /// <summary>
		///		Updates an existing row in the DataSource with the primary key(s) specified in the <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/> object.</param >
		/// <remarks>All column values are updated, regardless of Original Values.
		/// If primary key values are changed in the <c>entity</c> object, they will be persisted in the datasource.</remarks>  
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "FormulaEmpresa_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			// Both the new key values and the Original key values are passed, so the procedure can
			// locate the row by its old key and write the new one. This is how a changed primary
			// key gets persisted.
			database.AddInParameter(dbCommand, "@OriginalIdSysFormula", DbType.Int64, entity.OriginalIdSysFormula);
			database.AddInParameter(dbCommand, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(dbCommand, "@OriginalIdCliente", DbType.String, entity.OriginalIdCliente);
			database.AddInParameter(dbCommand, "@IdFormula", DbType.String, entity.IdFormula);



            TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FormulaEmpresa));
            if (customList != null)
            {
                foreach (var customField in customList)
                {
                    database.AddInParameter(dbCommand, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
                }
            }
            int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);			
			}

            // The Original keys are moved to the current keys only after the command has run, so a
            // second Update targets the row under its new key.
            entity.OriginalIdSysFormula = entity.IdSysFormula;
            entity.OriginalIdCliente = entity.IdCliente;
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            // AcceptChanges runs after OnDataRequested here, so handlers of that event still see
            // the entity as modified. Insert does the opposite and accepts before raising the
            // event.
            entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
 
		#endregion Update Methods
	
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FormulaEmpresa object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>. 
		/// The <see cref="Type"/> indentifies the child property member to load.
		/// </summary>
		/// <remarks>
		///		Please note that the <see cref="SqlTransactionManager"/> instance must be explicitly disposed by you.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deepSaveType">
		/// 	Not currently used in the .NET Framework version of this method.  Pass in null for this value.
		/// </param>
		/// <param name="childTypes">Type array to enumerate the property collections to 
		/// include/exclude in deep saving.</param>
		/// <param name="entity">The <see cref="IEntity"/> instance to save.</param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> object that maintains a list of objects
		/// already deep saved to avoid circular deep saves.
		/// This should be set to null when calling it externally.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, FormulaEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
			{
				return false;
			}
			#region Clientes
			// Parents are saved first and their keys are copied back into this entity, so the
			// entity's foreign keys match what was stored before it is saved itself.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 

			// Live entities are saved before their related collections, while deleted entities are
			// saved after them. This ordering lets child rows be handled before the parent row is
			// removed.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#region List<ListadoFormulaEmpresa>
				// Save Data for ListadoFormulaEmpresaCollection
				// RELATIONSHIP n:n 
				Dictionary<string, KeyValuePair<Delegate, object>> tIdSysFormulaSource = new Dictionary<string, KeyValuePair<Delegate, object>>();
				foreach (KeyValuePair<Delegate, object> pair in tIdSysFormulaSource.Values)
				{
				    pair.Key.DynamicInvoke((object[])pair.Value);
				}
			#endregion

			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			tIdSysFormulaSource = null;
			
			return true;
		}
		#endregion
	} // End Class
} // End namespace
