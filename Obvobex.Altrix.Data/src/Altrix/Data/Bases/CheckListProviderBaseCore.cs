#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="CheckListProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="Obvobex.Altrix.Model.CheckList"/> objects from the data store.
	/// All custom DataProvider should inherit from this class, which also enables developpers to easily swap DataProviders.
	/// </summary>
	[CLSCompliant(true)]
	public class CheckListProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CheckList, Obvobex.Altrix.Model.CheckListKey>
	{		
		#region Connection string and SQL logging fields and properties
		
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the CheckListProviderBaseCore class.
		/// </summary>
		/// <param name="connectionString">Specify the connection string. ex "Data Source=(local);Initial Catalog=Northwind;Integrated Security=True".</param>
		public CheckListProviderBaseCore(string connectionString)
		{
			// Every operation opens its own SqlDatabase from this string whenever no transaction
			// manager is given.
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Represents a connectionstring, used when entities are loaded with their references.
		/// </summary>
        public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#region Get methods

		/// <summary>
		/// Gets list of all entities from database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="TList<T>"/> objects.</returns>
		[CLSCompliant(false)]
		public override TList<CheckList> GetAll(TransactionManager transactionManager)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_Get_List");

			IDataReader reader = null;
			TList<CheckList> rows = new TList<CheckList>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;		
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, CheckListKey key)
		{
			// Deletes by IdCheckList only; the other key fields are not used.
			return Delete(transactionManager, key.IdCheckList);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCheckList">This unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idCheckList)
		{
			return Delete(null, _idCheckList);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCheckList">This unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idCheckList)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				//execute command
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A zero row count returns false. Any positive count converts to true.
			if ( results == 0 ) 
			{ 
				return false;
			}
					
			// Sucessful Operation.
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdResponsableCheckList
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_CheckList_Empleados key.
		/// 	FK_CheckList_Empleados Description: 
		/// </summary>
		/// <param name="_idResponsableCheckList"></param>
		/// <returns>Returns a typesafe collection of <see cref="CheckList"/>objects.</returns>
		public Obvobex.Altrix.Model.TList<CheckList> GetByIdResponsableCheckList(System.String _idResponsableCheckList)
		{
			return GetByIdResponsableCheckList(null, _idResponsableCheckList);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_CheckList_Empleados key.
		/// 	FK_CheckList_Empleados Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableCheckList"></param>
		/// <returns>Returns a typesafe collection of <see cref="CheckList"/>objects.</returns>
		public Obvobex.Altrix.Model.TList<CheckList> GetByIdResponsableCheckList(TransactionManager transactionManager,System.String _idResponsableCheckList)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_GetByIdResponsableCheckList");
			

			TList<CheckList> rows = new TList<CheckList>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableCheckList", DbType.String, _idResponsableCheckList);

			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableCheckList", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableCheckList", rows));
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

		#region GetByIdCheckList
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.CheckList Get(TransactionManager transactionManager, CheckListKey key)
		{
			return GetByIdCheckList(transactionManager, key.IdCheckList);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_CheckList index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCheckList"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="CheckList"/> class.</returns>
		public Obvobex.Altrix.Model.CheckList GetByIdCheckList(TransactionManager transactionManager, System.Int64 _idCheckList)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_GetByIdCheckList");
			
			// Create a new instance of the TList<CheckList> class.
			TList<CheckList> rows = new TList<CheckList>();
				
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));    
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			// Zero rows give null and more than one row throws, so a key that is not unique shows
			// up as a DataException and not a silent pick.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else 
				throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion
		
		#endregion

		/// <summary>
		/// Fill a TList&lt;CheckList&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="listDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;CheckList&gt;"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="TList&lt;CheckList&gt;"/> objects.</returns>
		public static TList<CheckList> Fill(IDataReader reader, TList<CheckList> rows)
		{
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CheckList));
            
            // List-change events are off while filling, so listeners get no event per row; they
            // are switched back on after the loop.
            rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				CheckList c = new CheckList();
				// Entity events are suppressed while fields are set, and AcceptChanges follows, so
				// a freshly read row starts out unchanged rather than modified.
				c.SuppressEntityEvents = true;
				// The column enum is one-based and reader ordinals are zero-based, hence the minus
				// one. The result set must list the columns in enum order.
				c.IdCheckList = (System.Int64)reader[((int)CheckListColumn.IdCheckList - 1)];
				c.OriginalIdCheckList = c.IdCheckList;
				c.CheckList = (reader.IsDBNull(((int)CheckListColumn.CheckList - 1)))?null:(System.String)reader[((int)CheckListColumn.CheckList - 1)];
				c.IdResponsableCheckList = (reader.IsDBNull(((int)CheckListColumn.IdResponsableCheckList - 1)))?null:(System.String)reader[((int)CheckListColumn.IdResponsableCheckList - 1)];
				c.EsModelo = (System.Boolean)reader[((int)CheckListColumn.EsModelo - 1)];
                if (customFields != null)
                {
                    foreach (LineaTabla customField in customFields)
                    {                        
                            // Each custom field is read by column name rather than position, so
                            // the result set must include a column named after every configured
                            // field; a missing one makes GetOrdinal throw.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CheckList"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CheckList"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CheckList entity)
		{
			// An empty reader leaves the entity as it was, with no error.
			if (!reader.Read())
				return;
			
			entity.IdCheckList = (System.Int64)reader[((int)CheckListColumn.IdCheckList - 1)];
			// Reads the id by name while the line above reads it by ordinal; both must name the
			// same column.
			entity.OriginalIdCheckList = (System.Int64)reader["IdCheckList"];
			entity.CheckList = (reader.IsDBNull(((int)CheckListColumn.CheckList - 1)))?null:(System.String)reader[((int)CheckListColumn.CheckList - 1)];
			entity.IdResponsableCheckList = (reader.IsDBNull(((int)CheckListColumn.IdResponsableCheckList - 1)))?null:(System.String)reader[((int)CheckListColumn.IdResponsableCheckList - 1)];
			entity.EsModelo = (System.Boolean)reader[((int)CheckListColumn.EsModelo - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CheckList"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CheckList"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CheckList entity)
		{
			// Takes the first row of the first table only; an empty table makes this throw instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCheckList = (System.Int64)dataRow["IdCheckList"];
			entity.OriginalIdCheckList = (System.Int64)dataRow["IdCheckList"];
			entity.CheckList = Convert.IsDBNull(dataRow["CheckList"]) ? null : (System.String)dataRow["CheckList"];
			entity.IdResponsableCheckList = Convert.IsDBNull(dataRow["IdResponsableCheckList"]) ? null : (System.String)dataRow["IdResponsableCheckList"];
			entity.EsModelo = (System.Boolean)dataRow["EsModelo"];
			entity.AcceptChanges();
		}
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections (master-detail, hierarchical)
		/// in this <see cref="Obvobex.Altrix.Model.CheckList"/> object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CheckList"/> object.</param>
		/// <param name="deep">Boolean. True to deep load the child property collections; otherwise false.</param>
		/// <param name="deepLoadType">Type of deep load. Either DeepLoad, EagerLoad or Lazy Load</param>
		/// <param name="childTypes">CLR <see cref="Obvobex.Altrix.Model.CheckList"/> Types to Include or Exclude from loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CheckList entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Empleados IdResponsableCheckListSource
			// The employee is looked up only when no source object is attached yet, so an object
			// already attached is neither replaced nor reloaded.
			if (CanDeepLoad(entity, "Empleados|IdResponsableCheckListSource", deepLoadType, innerList) 
				&& entity.IdResponsableCheckListSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdResponsableCheckList;
				// LocateOrCreate gets the loader delegate, its arguments and the key, so an
				// employee already tracked in this session can be reused instead of read again.
				Obvobex.Altrix.Model.Empleados tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Empleados>(pkItems, typeof(Obvobex.Altrix.Model.Empleados))
					?? DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableCheckList);
				
				if(tmpEntity != null)
					entity.IdResponsableCheckListSource = tmpEntity;			
				
				if (deep && entity.IdResponsableCheckListSource != null)
				{
					// SkipChildren is set around the employee deep load so that its children are
					// not loaded from here; it is reset afterwards. An exception in between leaves
					// it set.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(
						transactionManager,
						entity.IdResponsableCheckListSource,
						deep,
						deepLoadType,
						childTypes,
						innerList
					);
					innerList.SkipChildren = false;
				}				
			}		
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate, object>>();
			
			#region List<AlbaranCompra>
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Each child collection is replaced by a fresh read keyed on IdCheckList, which
				// drops any unsaved in-memory changes to that collection.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.AlbaranCompraCollection!= null)
				{
					// Child deep loads are only queued here and run after all direct collections
					// are filled, so every collection is present before any grandchild loading
					// starts.
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<PedidosCompra>
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.PedidosCompraCollection!= null)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Formula>
			if (CanDeepLoad(entity, "List<Formula>|FormulaCollection", deepLoadType, innerList)) 
			{
				entity.FormulaCollection = DataRepository.FormulaProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.FormulaCollection!= null)
				{
					deepHandles.Add("FormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Formula >) DataRepository.FormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.FormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<HistoricoFormula>
			if (CanDeepLoad(entity, "List<HistoricoFormula>|HistoricoFormulaCollection", deepLoadType, innerList)) 
			{
				entity.HistoricoFormulaCollection = DataRepository.HistoricoFormulaProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.HistoricoFormulaCollection!= null)
				{
					deepHandles.Add("HistoricoFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Importacion>
			if (CanDeepLoad(entity, "List<Importacion>|ImportacionCollection", deepLoadType, innerList)) 
			{
				entity.ImportacionCollection = DataRepository.ImportacionProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.ImportacionCollection!= null)
				{
					deepHandles.Add("ImportacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Importacion >) DataRepository.ImportacionProvider.DeepLoad,
						new object[] { transactionManager, entity.ImportacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<LineaCheckList>
			if (CanDeepLoad(entity, "List<LineaCheckList>|LineaCheckListCollection", deepLoadType, innerList)) 
			{
				entity.LineaCheckListCollection = DataRepository.LineaCheckListProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);

				if (deep && entity.LineaCheckListCollection!= null)
				{
					deepHandles.Add("LineaCheckListCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCheckList >) DataRepository.LineaCheckListProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaCheckListCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Execute all DeepLoad Delegates for 1:N and M:N collections.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Order of invocation follows the dictionary's enumeration, not the order the
				// sections appear in above.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
            deepHandles = null;
		}
		#endregion 
		
		
		
		#region Find Methods

		/// <summary>
		/// Retrieves a list of rows based using a where filter and a specific order by statement.
		/// </summary>
		/// <param name="parameters">
		///		A <see cref="FilterParameterCollection"/> instance with parameters configured to perform the filtering.
		/// 
		///     <para>
		///         Instead of using a <see cref="string"/> value to indicate the parameter placeholder in the <see cref="FilterParameter"/> 
		///         instance&#39;s <see cref="FilterParameter.Filter"/> property, use of the  <see cref="SqlFilterParameter.Token"/> property 
		///         is encouraged to isolate changes to the underlying `ADO.NET 2.0` provider in use.
		///     </para>
		/// </param>
		/// <param name="orderBy">A valid T-SQL Order By Clause.</param>
		/// <remarks>
		///		<para>
		///		Operators must be used <b>EXACTLY</b> as indicated below (Case Insensitive): 
		///		<list type="definition">
		///			<item>
		///				<term>
		///					=, !=, &gt;, &lt;, &gt;=, &lt;=
		///				</term>
		///				<description>				
		///					For simple Comparasion example: <c>FilterParameter("criteria1", "Michael")</c>
		///				</description>
		///			</item>
		///			<item>
		///				<term>
		///					LIKE
		///				</term>
		///				<description>
		///				For Pattern Matching example: <c>FilterParameter("criteria1", "%" + txtCriteria.Text + "%")</c>
		///                <para>Use "*" In you're Criteria Value to replace the "%" characters.</para>
        ///                <para>Use "!" To Exclude records based on the criteria just like NOT LIKE.</para>
		///				</description>
		///			</item>
		///			<item>
		///				<term>
		///					IN
		///				</term>
		///				<description>
		///					For IN Clauses example: <c>FilterParameter("criteria1", "1, 2, 3, 4")</c>
		///                    <para>Use "!" To Exclude records based on the criteria just like Not IN.</para>
		///				</description>
		///			</item>
		///			<item>
		///				<term>
		///					BETWEEN
		///				</term>
		///				<description>
		///					For BETWEEN Clauses example: <c>FilterParameter("criteria1", "BETWEEN 20 AND 30")</c>
		///                    <para>Use "!" To Exclude records based on the criteria just like Not IN.</para>
		///				</description>
		///			</item>
		///		</list>
		///		</para>
		///		<para>You can only have a statement like this:</para>
		///		<para><c>Id BETWEEN 2 AND 4 AND LastName = 'Michael'</c></para>
		///		<para><c>'Michael' = LastName AND Id BETWEEN 2 AND 4</c></para>
		///		<para>Simple Comparasion ('=', '!=', '&lt;', '&gt;=', etc) must be the last condition</para>
		///		<para>Please Note that using LIKE/NOT LIKE and IN/NOT IN must be in this syntax ("KEY OPERATOR VALUES")</para>
		/// 
		/// <para>For example:</para>
		/// <code>
		/// //45
		/// int counter = dataprovider.GetTotalItems("[column1] = 'xdata1' AND [column2] = 'xdata2' AND [type_code] != 'brt' AND [type_code] IN ('jtr', 'prn', 'csp', 'apr') AND [balance] != '0.00' AND [user] = 'xuser'", null);
		/// 
		/// // 60
		/// counter = dataprovider.GetTotalItems("[activity] IN ('jtr', 'prn', 'csp', 'apr') AND [form_type_code] NOT IN ('invoice_pays', 'credit_pays') AND [void] = '0' AND CONVERT(VARCHAR(12), [post_date], 112)>=CONVERT(VARCHAR(12), '20050101', 112) AND [post_date]<GetDate() AND [user] = 'xuser' AND [store_id] = 'main'", null);
		///
		/// counter = dataprovider.GetTotalItems(@"[OrderDate] BETWEEN '20000101' AND '20000201'");
		/// 
		/// counter = dataprovider.GetTotalItems(@"[OrderDate] BETWEEN '20000101' AND '20000201' AND [ShippedDate] IN ('20000202', '20000203') AND [CustomerID] = 'ALFKI' AND [Freight] != 100");
		/// </code>
        /// <para>
        /// A more advanced example (Pattern Matching):
        /// </para>
        /// <code>
        /// TList&lt;Product&gt; products = productProvider.GetPaged(Query.BuildParameters (Query.CreateFilter(ProductColumn.ProductName, Query.Operand.StartsWith, "chang")), "", start, pageLength, out count);
        /// </code>
		/// <para>SqlFilterParameter case-insensitive example:</para>
		/// <code>
		/// [C#]
		/// string filterExpression = BuildFilterExpression(searchText, SqlStatementBuilder.NewUniqueIdentifier(SqlUtil.PARAMETER_TOKEN));
		/// SqlFilterParameter filter = new SqlFilterParameter(filterExpression, csFilter.Type, csFilter.Format);
		/// 
		/// // Build Filter Expression
		/// string filterExpression = string.Format("[Column1] = {0} OR [Column2] = {1}", filter1.Token,filter1.Token);
		/// </code>
		/// <alert type="note">
		/// If you're object doesn't share a 1:1 relationship with the column names in your database table, 
		/// You can use the <b>AddParameter</b> Method in the <see cref="FilterParameterCollection"/> class. The <b>AddParameter</b>
		/// has a <see cref="System.Collections.Generic.KeyValuePair{TKey, TValue}"/> overload which will allow you to do mapping
		/// between you're <b>Key</b> property and your database column name.
		/// <para>If the AddParameter() can't find a match, null is returned.</para>
		/// </alert>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.CheckList"/> objects.</returns>
		public override TList<CheckList> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    SqlFilterParameterCollection sqlParams = null;
		    // A null filter becomes an empty parameter set, so the dynamic query runs with no
		    // filter parameters.
		    if (parameters == null) 
			    sqlParams = new SqlFilterParameterCollection();
		    else
			    sqlParams = parameters.GetParameters(); 

			
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// orderBy goes to the command builder as given; it is expected to be a T-SQL order-by
			// clause.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_Find_Dynamic", typeof(CheckListColumn), sqlParams, orderBy);

			// Create Parameters
            SqlFilterParameter parameter;
			// Every filter parameter is bound by name, so each name has to match a placeholder the
			// command builder put into the query text.
			for (int i = 0; i < sqlParams.Count; i++) 
			{
                parameter = sqlParams[i];
                database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			TList<CheckList> rows = new TList<CheckList>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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

        #region BulkInsert Methods

        /// <summary>
        ///     This method can be used with .NET 2.0 and above to perform
        ///     bulk inserts of CheckList objects.
        /// </summary>
        /// <remarks>
        ///     <para>
        ///         This method uses the `SqlBulkCopy` class, see:
        ///         `http://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlbulkcopy.aspx`
        ///     </para>
        ///     <para>
        ///         You can use this method to quickly insert a large collection of entities
        ///         at one time. Only entities in the added state are inserted, and constraints
        ///         are checked while data is being inserted.
        ///     </para>
        /// </remarks>
        /// <example>
        /// <code>
        /// CheckListProvider provider = DataRepository.CheckListProvider; // dataprovider
        /// 
        ///     // the TList of T business objects
        ///     TList&lt;CheckList&gt; list = new TList&lt;CheckList&gt;();
        /// 
        ///     // just an example method to create the TList of objects 
        ///     CreateBulkList(list);
        /// 
        ///     // BulkInsert list
        ///     provider.BulkInsert(list);
        /// </code>
        /// </example>
        public override void BulkInsert(TransactionManager transactionManager, TList<CheckList> entities)
        {		        
		    SqlBulkCopy bulkCopy = null;

            // An open transaction lends its connection and transaction, so the bulk rows commit or
            // roll back with the other work; otherwise a separate connection is opened from the
            // connection string.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce check constraints during the copy.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // 6 mins.
            bulkCopy.BulkCopyTimeout = 360;

            bulkCopy.DestinationTableName = @"CheckList";
            DataTable dataTable = new DataTable();

            // Create Schema
            DataColumn dataColumn;
            dataColumn = dataTable.Columns.Add("IdCheckList", typeof(long));
            dataColumn.AllowDBNull = false;
            		
            dataColumn = dataTable.Columns.Add("CheckList", typeof(string));
            dataColumn.AllowDBNull = true;
		
            dataColumn = dataTable.Columns.Add("IdResponsableCheckList", typeof(string));
            dataColumn.AllowDBNull = true;
		
            dataColumn = dataTable.Columns.Add("EsModelo", typeof(bool));
            dataColumn.AllowDBNull = false;
	
            bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList");
            bulkCopy.ColumnMappings.Add("CheckList", "CheckList");
            bulkCopy.ColumnMappings.Add("IdResponsableCheckList", "IdResponsableCheckList");
            bulkCopy.ColumnMappings.Add("EsModelo", "EsModelo");
    
            foreach (CheckList entity in entities)
            {
                // Only entities in the Added state are copied; modified or deleted ones are passed
                // over.
                if(entity.EntityState == EntityState.Added)
                {
                    DataRow row = dataTable.NewRow();
                    
                    row["IdCheckList"] = entity.IdCheckList;
                    // A null string goes into a column that allows DBNull. The mappings list only
                    // the four fixed columns, so custom fields are not bulk inserted.
                    row["CheckList"] = entity.CheckList;
                    row["IdResponsableCheckList"] = entity.IdResponsableCheckList;
                    row["EsModelo"] = entity.EsModelo;
                    
                    dataTable.Rows.Add(row);
                }
            }

            // Entities are marked accepted only after WriteToServer returns, so a failed copy
            // leaves them still in the Added state.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }

            // accept changes for each row that was modified.
            foreach (CheckList currentEntity in entities)
            {
                if (currentEntity.EntityState == EntityState.Added)
                {                    
                    currentEntity.OriginalIdCheckList = currentEntity.IdCheckList;
                    currentEntity.AcceptChanges();
                }
            }
            
        }  
        
        #endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.CheckList"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CheckList"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CheckList entity)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, entity.IdCheckList);			
			database.AddInParameter(commandWrapper, "@CheckList", DbType.String, entity.CheckList);
			database.AddInParameter(commandWrapper, "@IdResponsableCheckList", DbType.String, entity.IdResponsableCheckList);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
            // Custom field values are sent as parameters named after each field, typed from
            // IdCampoSource, so the stored procedure has to declare a matching parameter for every
            // configured field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CheckList));
            if (customFields != null)
            {
                foreach (LineaTabla customField in customFields)
                {
                    // The value comes from the entity's CustomFields by field name.
                    database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// After the insert the original key follows the current key, so a later Update finds
			// the row by this id.
			entity.OriginalIdCheckList = entity.IdCheckList;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True when at least one row was affected.
			return (Convert.ToBoolean(results));
		}		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource with the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CheckList"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CheckList entity)
		{			
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CheckList_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, entity.IdCheckList);
			// The old key is sent along with the new one, so the procedure can locate the row even
			// when IdCheckList itself was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdCheckList", DbType.Int64, entity.OriginalIdCheckList);
			database.AddInParameter(commandWrapper, "@CheckList", DbType.String, entity.CheckList);
			database.AddInParameter(commandWrapper, "@IdResponsableCheckList", DbType.String, entity.IdResponsableCheckList);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CheckList));
            if (customFields != null)
            {
                foreach (LineaTabla customField in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The original key is reset to the new one only after the command has run, so an
			// exception thrown by the command leaves the old key in place.
			entity.OriginalIdCheckList = entity.IdCheckList;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();      
			// True when the command affected at least one row.
			return	( Convert.ToBoolean(results) );			
		}	
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with option of specifying a CLR Type filter
		/// with optional consideration for child collections to save (One Level Deep).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CheckList"/></param>
		/// <param name="deepSaveType">Type of deep save method to initialize.</param>
		/// <param name="childTypes">CLR <see cref="Obvobex.Altrix.Model.CheckList"/> Types to Include or Exclude from updating.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeds, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CheckList entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		
            // Returns false only for a null entity; every other path returns true, whatever the
            // child saves did.
            if (entity == null)
                return false;			

			#region Empleados
			// The responsible employee is saved first and its IdEmpleado copied back, so the
			// checklist row is written with that employee's current key.
			if (CanDeepSave(entity, "Empleados|IdResponsableCheckListSource", deepSaveType, innerList) 
				&& entity.IdResponsableCheckListSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableCheckListSource);
				entity.IdResponsableCheckList = entity.IdResponsableCheckListSource.IdEmpleado;
			}
			#endregion 
			
			
			// only call Save if entity is not deleted, otherwise call Save at the end of this method
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate, object>>();
			
			#region List<AlbaranCompra>
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					// A child that already points at a parent entity takes that parent's id;
					// otherwise it takes this checklist's id. After an insert that id is the one
					// just stored.
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				// Handlers are queued when the collection has current or deleted items, so
				// removing every child still reaches the child provider to delete those rows.
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollection)
				{
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Formula>
			if (CanDeepSave(entity.FormulaCollection, "List<Formula>|FormulaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Formula child in entity.FormulaCollection)
				{
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				if (entity.FormulaCollection.Count > 0 || entity.FormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Formula >) DataRepository.FormulaProvider.DeepSave,
						new object[] { transactionManager, entity.FormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<HistoricoFormula>
			if (CanDeepSave(entity.HistoricoFormulaCollection, "List<HistoricoFormula>|HistoricoFormulaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.HistoricoFormula child in entity.HistoricoFormulaCollection)
				{
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				if (entity.HistoricoFormulaCollection.Count > 0 || entity.HistoricoFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.HistoricoFormula >) DataRepository.HistoricoFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Importacion>
			if (CanDeepSave(entity.ImportacionCollection, "List<Importacion>|ImportacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Importacion child in entity.ImportacionCollection)
				{
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				if (entity.ImportacionCollection.Count > 0 || entity.ImportacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ImportacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Importacion >) DataRepository.ImportacionProvider.DeepSave,
						new object[] { transactionManager, entity.ImportacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaCheckList>
			if (CanDeepSave(entity.LineaCheckListCollection, "List<LineaCheckList>|LineaCheckListCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaCheckList child in entity.LineaCheckListCollection)
				{
					if(child.IdCheckListSource != null)
					{
						child.IdCheckList = child.IdCheckListSource.IdCheckList;
					}
					else
					{
						child.IdCheckList = entity.IdCheckList;
					}

				}

				if (entity.LineaCheckListCollection.Count > 0 || entity.LineaCheckListCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCheckListCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaCheckList >) DataRepository.LineaCheckListProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCheckListCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
					
			
			// Fire all DataProvider 1:M/M:M Save before this line! :)
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The parent row was saved before this loop for a non-deleted entity, so child
				// inserts find their parent; children carry the id assigned in the fix-up loops
				// above.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
            
            // if deleted, then finally save then fire off the deep save code
            if (entity.IsDeleted)
                Save(transactionManager, entity);
		
			
			deepHandles = null;

			return true;
		}
		#endregion
	} // end class
	
} // end namespace
