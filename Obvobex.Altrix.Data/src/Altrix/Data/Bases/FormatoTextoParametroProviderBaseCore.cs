#region Using Directives
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FormatoTextoParametroProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods wrapping internally calls to DbCommand objects that use
	/// either the DAAB (Data Access Application Base from the Microsoft Enterprise Library)
	/// or the BClass (code generation tool) Custom DAAB implementations. 
	/// All methods in this class strongly type their parameters and return values.
	///</summary>
	public class FormatoTextoParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FormatoTextoParametro, Obvobex.Altrix.Model.FormatoTextoParametroKey>
	{		
		#region Fields

		private string _connectionString;

		#endregion

		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="FormatoTextoParametroProviderBaseCore"/> class.
		/// </summary>
		public FormatoTextoParametroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the connection string used by this provider.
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

		#region Custom Methods

		#endregion

		#region Get One By One Methods
		
		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> GetAll(TransactionManager transactionManager)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_Get_List");

			IDataReader reader =null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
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
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}


		#endregion

		#endregion
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametroKey key)
		{
			return Delete(transactionManager, key.IdFormatoTexto, key.IdParametroCC);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		///	<remarks>
		/// Deletes based on the PK Index.
		///	</remarks>
		/// </summary>
		/// <param name="_idFormatoTexto">idFormatoTexto description.</param>
		/// <param name="_idParametroCC">idParametroCC description.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idFormatoTexto, string _idParametroCC)
		{
			return Delete(null, _idFormatoTexto, _idParametroCC);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		///	<remarks>
		/// Deletes based on the PK Index.
		///	</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormatoTexto">idFormatoTexto description.</param>
		/// <param name="_idParametroCC">idParametroCC description.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idFormatoTexto, string _idParametroCC)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_Delete");
			
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			// Unlike the readers, the command here runs outside try/finally, so if execution
			// throws, the requested event is not raised and the method ends without returning a
			// result.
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
			// A delete that touches no row returns false without raising an error, so deleting a
			// key that is already gone is reported but not treated as a failure.
			if(results == 0)
			{ 
				return false;
			}
			commandWrapper = null;
			// Any non-zero count converts to true, so a procedure that removes more than one row
			// still reports plain success.
			return Convert.ToBoolean(results);		
		}
		#endregion
		
		#region Find Methods
		
		#region GetByIdFormatoTexto
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the FK_FormatoTextoParametro_FormatoTexto Index.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The DataSource should have a Stored Procedure named: <c>FormatoTextoParametro_GetByIdFormatoTexto</c>
		///		</para>
		/// </remarks>
		/// <param name="_idFormatoTexto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> GetByIdFormatoTexto(int _idFormatoTexto)
		{
			return GetByIdFormatoTexto(null, _idFormatoTexto);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the FK_FormatoTextoParametro_FormatoTexto Index.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The DataSource should have a Stored Procedure named: <c>FormatoTextoParametro_GetByIdFormatoTexto</c>
		///		</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormatoTexto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> GetByIdFormatoTexto(TransactionManager transactionManager, int _idFormatoTexto)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_GetByIdFormatoTexto");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormatoTexto", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormatoTexto", entityList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#region GetByIdParametroCC
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the FK_FormatoTextoParametro_ParametroCC Index.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The DataSource should have a Stored Procedure named: <c>FormatoTextoParametro_GetByIdParametroCC</c>
		///		</para>
		/// </remarks>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> GetByIdParametroCC(string _idParametroCC)
		{
			return GetByIdParametroCC(null, _idParametroCC);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the FK_FormatoTextoParametro_ParametroCC Index.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The DataSource should have a Stored Procedure named: <c>FormatoTextoParametro_GetByIdParametroCC</c>
		///		</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> GetByIdParametroCC(TransactionManager transactionManager, string _idParametroCC)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_GetByIdParametroCC");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", entityList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion

		#region GetByIdFormatoTextoIdParametroCC
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FormatoTextoParametro index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.FormatoTextoParametro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametroKey key)
		{
			return GetByIdFormatoTextoIdParametroCC(transactionManager, key.IdFormatoTexto, key.IdParametroCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FormatoTextoParametro index.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The DataSource should have a Stored Procedure named: <c>FormatoTextoParametro_GetByIdFormatoTextoIdParametroCC</c>
        ///		</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormatoTexto"></param>
		/// <param name="_idParametroCC"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/> class.</returns>
		public Obvobex.Altrix.Model.FormatoTextoParametro GetByIdFormatoTextoIdParametroCC(TransactionManager transactionManager, int _idFormatoTexto, string _idParametroCC)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_GetByIdFormatoTextoIdParametroCC");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormatoTextoIdParametroCC", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormatoTextoIdParametroCC", entityList));
			}
			finally
			{				
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			// The result is decided only after the reader is closed, so a caller always gets
			// either the single row, null, or an exception, never a partly read list.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			// Two or more rows for one key pair means the composite key is not unique in the data,
			// so this throws rather than picking one; no row returns null instead of throwing.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// Fill a TList&lt;FormatoTextoParametro&gt; From a an open IDataReader
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader" />.</param>
		/// <param name="rows">A collection of FormatoTextoParametro objects.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FormatoTextoParametro objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> rows)
		{
			#region Init Lists
			// The custom field list is looked up once per call, not once per row.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customfields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormatoTextoParametro));
			// Turn off notification
			rows.RaiseListChangedEvents = false;
			#endregion
			
			while (reader.Read())
			{
				FormatoTextoParametro c = new FormatoTextoParametro();
				// Entity events stay off while the fields are set, so loading a row does not look
				// like a user edit; they are turned back on before the row joins the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must return IdFormatoTexto,
				// IdParametroCC and FormatoTexto as its first three columns in that order; a
				// DBNull in any of them makes the cast throw.
				c.IdFormatoTexto = (System.Int32)reader[0];
				// Setting the Original key values to the values just read lets a later Update find
				// this row even if the caller then changes IdFormatoTexto or IdParametroCC.
				c.OriginalIdFormatoTexto = c.IdFormatoTexto;
				c.IdParametroCC = (System.String)reader[1];
				c.OriginalIdParametroCC = c.IdParametroCC;
				c.FormatoTexto = (System.String)reader[2];
				if (customfields != null)
				{
					foreach (LineaTabla field in customfields)
					{
						// Every custom field name must exist as a column in the reader, since
						// GetOrdinal throws for a name it cannot find.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not saved
				// again unless the caller edits it.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            
            // Turn on notification
            rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.FormatoTextoParametro object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FormatoTextoParametro entity)
		{
			// An empty reader leaves the entity as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdFormatoTexto = (System.Int32)reader[0];
			// The Original values are read by column name while the current values are read by
			// position, so the result set must both use these names and keep this column order.
			entity.OriginalIdFormatoTexto = (System.Int32)reader["IdFormatoTexto"];
			entity.IdParametroCC = (System.String)reader[1];
			entity.OriginalIdParametroCC = (System.String)reader["IdParametroCC"];
			entity.FormatoTexto = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.FormatoTextoParametro object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FormatoTextoParametro entity)
		{
			// Only the first row of the first table is used; an empty DataSet makes this throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFormatoTexto = (System.Int32)dataRow["IdFormatoTexto"];
			entity.OriginalIdFormatoTexto = (System.Int32)dataRow["IdFormatoTexto"];
			entity.IdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.OriginalIdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.FormatoTexto = (System.String)dataRow["FormatoTexto"];
			entity.AcceptChanges();
		}

        #region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections and the 
		/// nested Property collections more than one level deep.
		/// <para> Default <see cref="DeepLoadType"/> is set to <see cref="DeepLoadType.IncludeChildren"/>.</para>
		/// </remarks>
		/// <remarks>
		/// <para> 
		/// <see cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, TypeCollection&lt;Type&gt;)"/> for more details.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.FormatoTextoParametro object.</param>
		/// <param name="deep">Boolean flag used to signify if a recursive loading model is used.</param>
		/// <param name="deepLoadType">Loading models used to include/exclude related objects when deep loading an object.</param>
		/// <param name="childTypes">Types of child objects to exclude when recursively deep loading an object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;
			
			// Load each property marked with attribute LoadAttribute
			#region FormatoTexto
			if (CanDeepLoad(entity, "FormatoTexto|IdFormatoTextoSource", deepLoadType, innerList) 
				&& entity.IdFormatoTextoSource == null)
			{
				// The linked format is fetched only while the property is still null, so a source
				// the caller already set is neither reloaded nor overwritten.
				entity.IdFormatoTextoSource = DataRepository.FormatoTextoProvider.GetByIdFormatoTexto(transactionManager, entity.IdFormatoTexto);
				
				if (deep && entity.IdFormatoTextoSource != null)
				{
					// SkipChildren stays set only for the nested load and is cleared again
					// afterwards, so the child's own children are not pulled in through this path.
					innerList.SkipChildren = true;
				    DataRepository.FormatoTextoProvider.DeepLoad(transactionManager, entity.IdFormatoTextoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region ParametroCC
			if (CanDeepLoad(entity, "ParametroCC|IdParametroCCSource", deepLoadType, innerList) 
				&& entity.IdParametroCCSource == null)
			{
				// As with the format, an IdParametroCCSource that is already set is kept as it is.
				entity.IdParametroCCSource = DataRepository.ParametroCCProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.IdParametroCCSource != null)
				{
					innerList.SkipChildren = true;
				    DataRepository.ParametroCCProvider.DeepLoad(transactionManager, entity.IdParametroCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

            // Recursive deep loading
            Dictionary<string, KeyValuePair<System.Delegate, object>> dynamicProperties = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
            #region recursive De-serialize
            // The dictionary is always empty here, so this loop never runs.
            foreach (KeyValuePair<System.Delegate, object>entry  in dynamicProperties.Values)
            {
                entry.Key.DynamicInvoke((object[])entry.Value);
            }
            #endregion
            dynamicProperties = null;			
		}
		

        #endregion

		#region Find By Methods
		
		/// <summary>
		/// <para> Iterate on Find method with optional parameters to get the results.</para>
		/// <para> A method like this is quite handy to use if you want to map a complex query (e.g. with 
		/// joins and subqueries) and a TEntity object, that you created using the Abstract Wizard.. </para>
		/// </summary>
		/// <remarks>
		///		<para>Find uses a <see cref="IFilterParameterCollection"/> collection to dynamically 
		///		build WHERE clauses for searching.</para
		///		>
		///		<para>
		///		The examples below show various usages of the Find method.
		///		</para>
		/// </remarks>
		/// <example>
		/// The code below will get all the items from a table using the Find method.
		/// To limit the columns returned, you may create an Enum in the generated TEntity object 
		/// that has a ColumnEnum suffix at the end of the class name. For instance,
		/// <c>FormatoTextoParametroColumn.ItemName, ItemId, ItemPrice</c>. It will return only the columns you specified in the enum.
		/// Notice that this method also allows you to control the WHERE and ORDER BY clauses.
		/// If you will be doing more than one operation in a transaction, you should pass
		/// in a TransactionManager object. 
		/// <code>
		/// TransactionManager tm = DataRepository.Provider.CreateTransaction(IsolationLevel.ReadCommitted);
		/// SqlParameterCollection parms = new SqlParameterCollection();
		/// parms.Add(FormatoTextoParametroColumn.ProductName.ToString("c"), OperatorEnum.Contains, "foo bar");
		/// TList&lt;FormatoTextoParametro&gt; entities = _FormatoTextoParametroProvider.Find(tm, parms, null);
		/// TransactionManager.Commit(tm);
		/// </code>
		/// </example>
		/// <example>
		/// You can also use the FilterParameter type to do fuzzy matching.
		/// <code>
		/// FilterParameter pm = new FilterParameter();
		/// pm.Value = "foo bar";
		/// pm.Operator = OperatorEnum.NotEquals;
		/// pm.Property = ProductColumn.ProductName.ToString("c");
		/// parms.Add(pm);
		/// </code>
		/// Get all rows where the column value is different then 'foo bar'.
		/// </example>
		/// <param name="transactionManager">A <see cref="TransactionManager"></see> object</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"></see> object having the search parameters.</param>
		/// <param name="orderBy">A 'virtual' column name to sort the results by. For instance, <c>ProductColumn.ProductName.ToString("c") + "&#32;DESC"</c> if
		/// you have an TEntity object created from a stored procedure.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.FormatoTextoParametro object</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null) 
			{
				// A null filter becomes an empty collection, so Find with no parameters returns
				// every row rather than failing.
				sqlParams = new SqlFilterParameterCollection();
			}
			else 
			{
				sqlParams = parameters.GetParameters();
			}
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_Find_Dynamic", typeof(Obvobex.Altrix.Model.FormatoTextoParametroColumn), sqlParams, orderBy);
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter) sqlParams[i];
				// Each filter value is bound as a command parameter and is not written into the
				// SQL text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}		
		#endregion
		
		#region Bulk Insert
		
		/// <summary>
		/// Bulk Insert with a collection of entities. 
		/// Only entities in the Added state are written. No Identity or Concurrency check is made.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList"/> of <see cref="FormatoTextoParametro"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<FormatoTextoParametro> entities)
		{
			// Save data in datasource
			System.Data.SqlClient.SqlBulkCopy bulkCopy;
			// A transaction manager that exists but is not open is ignored, and the copy runs on
			// its own connection outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check the table's constraints on copied rows,
				// so rows that break them make the copy fail.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds, that is six minutes, before the copy times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FormatoTextoParametro";
			
			DataTable dataTable = new DataTable();
			DataColumn IdFormatoTexto = dataTable.Columns.Add("IdFormatoTexto", typeof(System.Int32));
			// These columns are non-nullable, so an Added entity with a null IdParametroCC or
			// FormatoTexto throws while the table is being filled, before anything is sent to the
			// server.
			IdFormatoTexto.AllowDBNull = false;
			DataColumn IdParametroCC = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
			IdParametroCC.AllowDBNull = false;
			DataColumn FormatoTexto = dataTable.Columns.Add("FormatoTexto", typeof(System.String));
			FormatoTexto.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("IdFormatoTexto", "IdFormatoTexto" );
			bulkCopy.ColumnMappings.Add("IdParametroCC", "IdParametroCC" );
			bulkCopy.ColumnMappings.Add("FormatoTexto", "FormatoTexto" );
			
			foreach (FormatoTextoParametro entity in entities)
			{
				// Only entities in the Added state are copied; the rest are left untouched and
				// keep their state.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["IdFormatoTexto"] = entity.IdFormatoTexto;
				row["IdParametroCC"] = entity.IdParametroCC;
				row["FormatoTexto"] = entity.FormatoTexto;
				
				dataTable.Rows.Add(row);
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
			
			// This runs only after WriteToServer returns, so a failed copy leaves every entity
			// still marked Added.
			for (int i = 0; i < entities.Count; i++)
			{
				if (entities[i].EntityState == EntityState.Added)
				{
					entities[i].OriginalIdFormatoTexto = entities[i].IdFormatoTexto;
					entities[i].OriginalIdParametroCC = entities[i].IdParametroCC;
					entities[i].AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.FormatoTextoParametro object using a DbCommand object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="FormatoTextoParametro"/> object.</param> 		
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametro entity)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, entity.IdFormatoTexto);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@FormatoTexto", DbType.String, entity.FormatoTexto);
			
			
			//append custom fields in the stored procedure parameters if available
			TList<LineaTabla> customfields = ( EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormatoTextoParametro)) != null)?EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormatoTextoParametro)):null;

			if (customfields != null)
			{
				foreach (LineaTabla field in customfields)
				{
				   // Each custom field needs a matching parameter in the stored procedure, named
				   // as the field with an @ prefix.
				   database.AddInParameter(commandWrapper, "@"+field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Set the PK values in case it was an Identity column
			entity.OriginalIdFormatoTexto = entity.IdFormatoTexto;
			entity.OriginalIdParametroCC = entity.IdParametroCC;


			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			return (bool)(Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.FormatoTextoParametro"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="FormatoTextoParametro"/> object.</param>
		/// <remarks>
		///	We recommend using this method only when there is only one column that was modified in the object.
		/// Use <c>UpdateByPk</c> if you want to keep track of the original value for the Pk.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametro entity)
		{
            Database database = new SqlDatabase(_connectionString);
			
			// Create the stored procedure command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormatoTextoParametro_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));	
					
			database.AddInParameter(commandWrapper, "@IdFormatoTexto", DbType.Int32, entity.IdFormatoTexto);
			// The Original key values locate the existing row, while IdFormatoTexto and
			// IdParametroCC carry the new values, which is how an Update can change the primary
			// key.
			database.AddInParameter(commandWrapper, "@OriginalIdFormatoTexto", DbType.Int32, entity.OriginalIdFormatoTexto);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@OriginalIdParametroCC", DbType.String, entity.OriginalIdParametroCC);
			database.AddInParameter(commandWrapper, "@FormatoTexto", DbType.String, entity.FormatoTexto);
			
			
			//append custom fields in the stored procedure parameters if available
			TList<LineaTabla> customfields = ( EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormatoTextoParametro)) != null)?EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormatoTextoParametro)):null;

			if (customfields != null)
			{
				foreach (LineaTabla field in customfields)
				{
				   database.AddInParameter(commandWrapper, "@"+field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			// Execute the Stored Procedure

			int results = 0;

			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Set the PK values in case it was modified
			entity.OriginalIdFormatoTexto = entity.IdFormatoTexto;
			entity.OriginalIdParametroCC = entity.IdParametroCC;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
            // A result of zero rows, meaning the Original key was not found, returns false and
            // does not throw.
            return (bool)(Convert.ToBoolean(results));
		}
		#endregion
		
		#region Deep Save

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object
		/// </summary>
		/// <remarks>return false if the entity is null.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.FormatoTextoParametro object.</param>
		/// <param name="deepSaveType">Flag used to indicate the type of save operation is being performed.</param>
		/// <param name="childTypes">Types of child objects to exclude from the loading operation.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FormatoTextoParametro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return false;

			// Save each composite property which has the SaveAttribute set to true
			#region FormatoTexto
			if (CanDeepSave(entity, "FormatoTexto|IdFormatoTextoSource", deepSaveType, innerList) 
				&& entity.IdFormatoTextoSource != null)
			{
				// The linked format is saved first and its key is copied back, so the foreign key
				// stored on this row matches the saved format.
				DataRepository.FormatoTextoProvider.Save(transactionManager, entity.IdFormatoTextoSource);
				entity.IdFormatoTexto = entity.IdFormatoTextoSource.IdFormatoTexto;
			}
			#endregion 
			
			#region ParametroCC
			if (CanDeepSave(entity, "ParametroCC|IdParametroCCSource", deepSaveType, innerList) 
				&& entity.IdParametroCCSource != null)
			{
				// The linked parameter is saved the same way, before this entity, so IdParametroCC
				// matches it.
				DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCSource);
				entity.IdParametroCC = entity.IdParametroCCSource.IdParametroCC;
			}
			#endregion 

			// A live entity is saved after its parents, and a deleted one is saved only after the
			// nested saves below, so any children go before the row they point to.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);


			// Save each property of nested type which has the SaveAttribute set to true
            Dictionary<string, KeyValuePair<System.Delegate, object>> dynamicProperties = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region deep save from dynamicProperties	            
            foreach (KeyValuePair<System.Delegate, object> entry in dynamicProperties.Values)
            {
                entry.Key.DynamicInvoke((object[])entry.Value);
            }  
			#endregion
            if (entity.IsDeleted)
            {
                Save(transactionManager, entity);
            }

            dynamicProperties = null;
			// True is returned whatever the individual saves report; only a null entity gives
			// false.
			return true;
		}

		#endregion
	} // end class
	
	#region FormatoTextoParametroFilterBuilder : SqlFilterBuilder<FormatoTextoParametroColumn>

	/// <summary>
	/// This only passes the case and And/Or options through to the generic filter builder for this
	/// table's columns.
	/// </summary>
	[CLSCompliant(true)]
	public class FormatoTextoParametroFilterBuilder : SqlFilterBuilder<FormatoTextoParametroColumn>
	{
		public FormatoTextoParametroFilterBuilder() : base() { }

		public FormatoTextoParametroFilterBuilder(bool ignoreCase) :
			base(ignoreCase) { }

		public FormatoTextoParametroFilterBuilder(bool ignoreCase, bool useAnd) : 
			base(ignoreCase, useAnd) { }
		
	}
	#endregion

	#region FormatoTextoParametroParameterBuilder : ParameterizedSqlFilterBuilder<FormatoTextoParametroColumn>

	/// <summary>
	/// This is the parameterized counterpart of the filter builder above, with the same constructor
	/// options.
	/// </summary>
	[CLSCompliant(true)]
	public class FormatoTextoParametroParameterBuilder : ParameterizedSqlFilterBuilder<FormatoTextoParametroColumn>
	{
		public FormatoTextoParametroParameterBuilder() : base() { }

		public FormatoTextoParametroParameterBuilder(bool ignoreCase) :
			base(ignoreCase) { }

		public FormatoTextoParametroParameterBuilder(bool ignoreCase, bool useAnd) : 
			base(ignoreCase, useAnd) { }
		
	}
	#endregion

} // end namespace
