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
	/// This class is the base class for any <see cref="SubfamiliasProviderBase"/> implementation.
	/// It exposes methods to manipulate the items in the Subfamilias table.
	/// </summary>
	public class SubfamiliasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Subfamilias, Obvobex.Altrix.Model.SubfamiliasKey>
	{	
		#region Constructors
		
		/// <summary>
		/// Holds the connection string that every method uses unless a transaction manager is
		/// passed in.
		/// </summary>
		private string _connectionString = null;
		
		/// <summary>
		/// 	Creates a new <see cref="SubfamiliasProviderBaseCore"/> instance.
		/// </summary>
		public SubfamiliasProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion	
		
		#region Properties
		
		/// <summary>
		///		Gets or sets the connection string to use to make calls to the database.
		/// </summary>
		/// <value>
		///		This property can be used to specify a specific connection string that should
		///		be used when calls are made using this instance of the data access class.
		/// </value>
		public string ConnectionString
		{
			get	{ return _connectionString; }
			set	{ _connectionString = value; }
		}
		#endregion
		
		#region GetAll Methods

        ///<summary>
        /// 	Gets All rows from the datasource.
        ///</summary>
        ///<param name="transactionManager">
        ///	<see cref="TransactionManager"/> object.
        ///</param>
        /// <remarks>
        ///		The caller is responsible for disposing of (or closing) the <see cref="TransactionManager"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
        ///</remarks>
        ///<returns>Returns A <see cref="TList"/> of <c>Subfamilias</c> class.</returns>
        public override TList<Subfamilias> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call. When a transaction manager is given, the
			// command runs on its connection instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_Get_List");
			
			IDataReader reader = null;
			TList<Subfamilias> rows = new TList<Subfamilias>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
	
				if ( transactionManager != null )
				{
					// Passing a TransactionManager enlists the read in the caller's transaction.
					// Without one, the call runs on its own connection.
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
				// The reader is closed in finally, so its connection is released even if Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">
		///	A <see cref="TransactionManager"/> object.
		///</param>	
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasKey key)
		{
			// The key object carries only IdSubFamilia, the single primary key column.
			return Delete(transactionManager, key.IdSubFamilia);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSubFamilia">. Primary Key.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idSubFamilia)
		{
			return Delete(null, _idSubFamilia);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key.
		/// </remarks>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="TransactionManager"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamilia">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, _idSubFamilia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;

			// check if we have an active transaction
			if ( transactionManager != null )
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper );
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Returns false when no row matched the key. commandWrapper is then left set, which
			// makes no difference to the result.
			if ( results == 0 ) { return false; }
			
			commandWrapper = null;
			
			// Any non-zero affected-row count converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		
		#region GetByIdFamilia
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdFamilia index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="TList"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
		///</remarks>
		/// <returns cref="TList"> Returns a typed collection of Subfamilias objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> GetByIdFamilia(string _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdFamilia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamilia"></param>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="TList"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
        /// </remarks>
		/// <returns cref="TList"> Returns a typed collection of Subfamilias objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> GetByIdFamilia(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_GetByIdFamilia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias>();

			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));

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
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region GetByIdSubFamilia
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamilia">. Primary Key.</param>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="Subfamilias"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
        /// </remarks>
		/// <returns cref="Subfamilias"/> Returns a Subfamilias object.</returns>
		public Obvobex.Altrix.Model.Subfamilias GetByIdSubFamilia(TransactionManager transactionManager, string _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_GetByIdSubFamilia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias>();

			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, _idSubFamilia);

			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));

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
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A lookup by primary key gives one row, or null when nothing matches. Two or more
			// rows mean the key is not unique, and a DataException is thrown.
			if (rows.Count == 1) return rows[0];
			
			if (rows.Count == 0) return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion
		
		#region Custom Methods			
		
		#region Get By SubFamiliasKey

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">.Primary Key.</param>
		/// <returns>Returns a Subfamilias object.</returns>
		public override Obvobex.Altrix.Model.Subfamilias Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasKey key)
		{
			return GetByIdSubFamilia(transactionManager, key.IdSubFamilia );
		}
		
		#endregion
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;Subfamilias&gt; From a DataReader
		/// </summary>
		/// <param name="reader">The Typed DataReader to use.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A Filled TList&lt;Subfamilias&gt;.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> rows)
		{
			// get the custom fields for current Type
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Subfamilias));
		
			// List change events are switched off while loading, so one reset does the work of a
			// notification for every row. They are switched on again at the end, but not if
			// reading throws.
			rows.RaiseListChangedEvents = false;
			
			// iterate through the datareader
			while (reader.Read())
			{
				Subfamilias c = new Subfamilias();
				// Entity events are suppressed while the columns are assigned, so loading from the
				// database does not look like user edits.
				c.SuppressEntityEvents = true;
			
				// Columns are read by position: 0 IdSubFamilia, 1 SubFamilia, 2 IdFamilia, 3
				// IdArancelario. The stored procedures must return them in this order. Columns 0
				// and 2 are cast straight to string, so a DB null in them throws.
				c.IdSubFamilia = (string)reader[0];
				// The original key is recorded so a later Update can find this row even if
				// IdSubFamilia is changed.
				c.OriginalIdSubFamilia = c.IdSubFamilia;
				c.SubFamilia = (reader.IsDBNull(1)) ? null : (string)reader[1];
				c.IdFamilia = (string)reader[2];
				c.IdArancelario = (reader.IsDBNull(3)) ? null : (string)reader[3];
				
				// Custom fields are read by column name, so each configured field must be in every
				// result set this reader comes from, or GetOrdinal throws.
				if (customFields != null)
				{
					// import the custom fields
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}		
					
				// AcceptChanges marks the freshly read entity as unchanged, so a save right after
				// loading does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}					
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Subfamilias"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Subfamilias"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Subfamilias entity)
		{
			// An empty reader leaves the entity unchanged and does not call AcceptChanges.
			if (!reader.Read())
				return;
				
			entity.IdSubFamilia = (string)reader[0];
			entity.OriginalIdSubFamilia = (string)reader["IdSubFamilia"];
			entity.SubFamilia = (reader.IsDBNull(1)) ? null : (string)reader[1];
			entity.IdFamilia = (string)reader[2];
			entity.IdArancelario = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Subfamilias"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the Subfamilias object.</param>
		/// <param name="entity">The <see cref="Subfamilias"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Subfamilias entity)
		{
			// Only the first row of the first table is used, and an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSubFamilia = (string)dataRow["IdSubFamilia"];
			entity.OriginalIdSubFamilia = (string)dataRow["IdSubFamilia"];
			entity.SubFamilia = Convert.IsDBNull(dataRow["SubFamilia"]) ? null : (string)dataRow["SubFamilia"];
			entity.IdFamilia = (string)dataRow["IdFamilia"];
			entity.IdArancelario = Convert.IsDBNull(dataRow["IdArancelario"]) ? null : (string)dataRow["IdArancelario"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IDeep"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Subfamilias"/> object.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load.</param> 
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include (Exclude/Include) or Exclude the listed types.</param>
		/// <param name="childTypes"><see cref="Type"/> array to Include or Exclude from load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object.</param>
		/// <remarks>This methods recursively loads the associated child entities. </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Subfamilias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			#region Familias
			// The family is loaded only when IdFamiliaSource is still null, so an object already
			// attached is never replaced or fetched again.
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				if (deep && entity.IdFamiliaSource != null)
				{
					// SkipChildren is set while the family is deep loaded and cleared right after.
					// This stops the family from loading its own child lists again through this
					// shared session. If that DeepLoad throws, the flag stays set for the rest of
					// the session.
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			
			#region List<HistoricoLineaFormula>
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList))
			{
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				// Only non-empty collections are queued for a deep load. Every collection passed
				// by CanDeepLoad is still replaced with a fresh query result, even when it is
				// empty.
				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<SGAReglas>
			if (CanDeepLoad(entity, "List<SGAReglas>|SGAReglasCollection", deepLoadType, innerList))
			{
				entity.SGAReglasCollection = DataRepository.SGAReglasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				if (deep && entity.SGAReglasCollection.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepLoad,
						new object[] { transactionManager, entity.SGAReglasCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<FamSubFamReglasParametros>
			if (CanDeepLoad(entity, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepLoadType, innerList))
			{
				entity.FamSubFamReglasParametrosCollection = DataRepository.FamSubFamReglasParametrosProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				if (deep && entity.FamSubFamReglasParametrosCollection.Count > 0)
				{
					deepHandles.Add("FamSubFamReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FamSubFamReglasParametros >) DataRepository.FamSubFamReglasParametrosProvider.DeepLoad,
						new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<OrganizacionArticulo>
			if (CanDeepLoad(entity, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepLoadType, innerList))
			{
				entity.OrganizacionArticuloCollection = DataRepository.OrganizacionArticuloProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				if (deep && entity.OrganizacionArticuloCollection.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<LineaFormula>
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList))
			{
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);

				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			
			// The nested deep loads run only after all direct collections are filled, so each
			// child list is loaded once before its own children are fetched.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		
		#endregion "DeepLoad Methods"
		
		#region Find By DynamicParameters

		///<summary>
		/// 	Finds Rows in the DataSource.
		///</summary>
		///<param name="transactionManager">
		///	<see cref="TransactionManager"/> object.
		///</param>
		///<param name="parameters">
		///	<see cref="IFilterParameterCollection"/> object.
		///</param>
		///<param name="orderBy">
		///	Sort expression
		///</param>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="TList"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
		///</remarks>
		/// <returns>Returns A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.Subfamilias"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)			
		{
			SqlFilterParameterCollection parms = null;
			// A null filter collection is treated as no filters, so the dynamic find returns every
			// row.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type and sort expression are passed when the command is built. Each
			// filter value is then bound as a separate parameter below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_Find_Dynamic", typeof(SubfamiliasColumn), parms, orderBy);
			
			// Parameters are added in collection order, under the names the command wrapper
			// expects from the same collection.
			for (int i = 0; i < parms.Count; i++)
			{
				SqlFilterParameter parm = parms[i];
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias>();	
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
			
					Fill(reader, rows);

					OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert

        ///<summary>
        /// Bulk inserts a <see cref="TList{Subfamilias}"/> instance.
        ///</summary>
        ///<param name="transactionManager">
        /// <see cref="TransactionManager"/> object.
        ///</param>
        /// <param name="entities">A <see cref="TList{Subfamilias}"/> instance.</param>
        /// <remarks>
        ///		The caller is responsible for disposing of (or closing) the <see cref="TransactionManager"/> object.
        ///		The created connection/transaction should only be closed by this object's closing method.
        ///    <br>	
        ///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
        ///		</br>
        ///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias> entities)
		{
			// Setup Bulk Insert Object
			SqlBulkCopy bulkInsert = null;
			// An open transaction manager makes the bulk copy use its connection and transaction,
			// so the rows commit or roll back together with the caller's other work. Otherwise the
			// copy opens its own connection.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// With CheckConstraints, table constraints are checked during the copy, so a bad
				// IdFamilia, for example, makes the whole write fail.
				bulkInsert = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkInsert = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkInsert.BulkCopyTimeout = 360;
			bulkInsert.DestinationTableName = "Subfamilias";
		
			// Setup DataTable
			DataTable dataTable = new DataTable();
			
			// Table Definition
			DataColumn IdSubFamiliaColumn = dataTable.Columns.Add("IdSubFamilia", typeof (System.String));
			// AllowDBNull matches the two columns that Fill casts without a null check. A null
			// IdSubFamilia or IdFamilia is rejected here, before anything is sent.
			IdSubFamiliaColumn.AllowDBNull = false;
			DataColumn SubFamiliaColumn = dataTable.Columns.Add("SubFamilia", typeof (System.String));
			SubFamiliaColumn.AllowDBNull = true;
			DataColumn IdFamiliaColumn = dataTable.Columns.Add("IdFamilia", typeof (System.String));
			IdFamiliaColumn.AllowDBNull = false;
			DataColumn IdArancelarioColumn = dataTable.Columns.Add("IdArancelario", typeof (System.String));
			IdArancelarioColumn.AllowDBNull = true;

			// Bulk Table Mapping
			bulkInsert.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia");
			bulkInsert.ColumnMappings.Add("SubFamilia", "SubFamilia");
			bulkInsert.ColumnMappings.Add("IdFamilia", "IdFamilia");
			bulkInsert.ColumnMappings.Add("IdArancelario", "IdArancelario");
		
			// Insert Data into DataRow
			foreach (Subfamilias entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the same list are skipped and are not saved.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
			
					row["IdSubFamilia"] = entity.IdSubFamilia;
					row["SubFamilia"] = entity.SubFamilia;
					row["IdFamilia"] = entity.IdFamilia;
					row["IdArancelario"] = entity.IdArancelario;
				
					dataTable.Rows.Add(row);
				}
			}
		
			// Send it to the server for bulk execution
			try
			{
				bulkInsert.WriteToServer(dataTable);
			}
			finally
			{
				bulkInsert.Close();
			}

			// Accept Change
			foreach (Subfamilias entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSubFamilia = entity.IdSubFamilia;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Subfamilias object to the DataSource.
		///</summary>
		///<param name="transactionManager">
		///	A <see cref="TransactionManager"/> object.
		///</param>	
		///<param name="entity">The <see cref="Subfamilias"/> object to insert.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Subfamilias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@SubFamilia", DbType.String, entity.SubFamilia);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdArancelario", DbType.String, entity.IdArancelario);
			
			// Each custom field becomes a parameter named "@" plus its field name, typed from the
			// field's source. The procedure must declare a parameter for every configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Subfamilias));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, '@' + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}		
			
			int results = 0;
			if ( transactionManager != null )
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper );

			// Insert sets the original key and accepts changes no matter what row count comes
			// back. The return value is the only sign that nothing was inserted.
			entity.OriginalIdSubFamilia = entity.IdSubFamilia;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing <see cref="Subfamilias"/> object.
		///</summary>
		///<param name="transactionManager">
		///	A <see cref="TransactionManager"/> object.
		///</param>	
		///<param name="entity">The <see cref="Subfamilias"/> object to be updated.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Subfamilias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Subfamilias_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			// OriginalIdSubFamilia tells the procedure which row to update, so the primary key
			// itself can be changed. After the call it is reset to the new key, so a second Update
			// finds the row.
			database.AddInParameter(commandWrapper, "@OriginalIdSubFamilia", DbType.String, entity.OriginalIdSubFamilia);
			database.AddInParameter(commandWrapper, "@SubFamilia", DbType.String, entity.SubFamilia);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdArancelario", DbType.String, entity.IdArancelario);
		
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Subfamilias));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, '@' + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}		
			
			int results = 0;
			if ( transactionManager != null )
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper );

			// OnDataRequested fires here before AcceptChanges, so handlers still see the entity's
			// pending state. Insert does it the other way round.
			entity.OriginalIdSubFamilia = entity.IdSubFamilia;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// 	Saves all changes to this data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Subfamilias"/> object to save.</param>
		/// <remarks>
		///		The caller is responsible for disposing of (or closing) the <see cref="transactionManager"/> object.
		///		The created connection/transaction should only be closed by this object's closing method.
		///    <br>	
		///		Use <see cref="TransactionManager"/> if this and other function calls need to be run under one transaction.
		///		</br>
		/// </remarks>
		/// <remarks>This method recursively saves the associated child entities. </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Subfamilias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region Familias
			// The family is saved first and its key copied into IdFamilia, so the subfamily row
			// written below always points at the family as it was just stored. This only runs when
			// IdFamiliaSource is set.
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			#endregion 
			
			// A subfamily that is not deleted is saved before its children, so the parent row
			// exists when the child rows that reference it are inserted.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
				
			#region List<HistoricoLineaFormula>
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList))
			{
				foreach (HistoricoLineaFormula child in entity.HistoricoLineaFormulaCollection)
				{
					// A child with its own IdSubFamiliaSource takes that object's key. Otherwise
					// it takes this subfamily's key, so a child keeps its links after IdSubFamilia
					// is changed and saved above.
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				// The child provider is still called when the list is empty but has DeletedItems,
				// because those deletes must reach the database too.
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
				foreach (Articulos child in entity.ArticulosCollection)
				{
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<SGAReglas>
			if (CanDeepSave(entity.SGAReglasCollection, "List<SGAReglas>|SGAReglasCollection", deepSaveType, innerList))
			{
				foreach (SGAReglas child in entity.SGAReglasCollection)
				{
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				if (entity.SGAReglasCollection.Count > 0 || entity.SGAReglasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAReglasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAReglas >) DataRepository.SGAReglasProvider.DeepSave,
						new object[] { transactionManager, entity.SGAReglasCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<FamSubFamReglasParametros>
			if (CanDeepSave(entity.FamSubFamReglasParametrosCollection, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepSaveType, innerList))
			{
				foreach (FamSubFamReglasParametros child in entity.FamSubFamReglasParametrosCollection)
				{
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				if (entity.FamSubFamReglasParametrosCollection.Count > 0 || entity.FamSubFamReglasParametrosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamSubFamReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FamSubFamReglasParametros >) DataRepository.FamSubFamReglasParametrosProvider.DeepSave,
						new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<OrganizacionArticulo>
			if (CanDeepSave(entity.OrganizacionArticuloCollection, "List<OrganizacionArticulo>|OrganizacionArticuloCollection", deepSaveType, innerList))
			{
				foreach (OrganizacionArticulo child in entity.OrganizacionArticuloCollection)
				{
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				if (entity.OrganizacionArticuloCollection.Count > 0 || entity.OrganizacionArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrganizacionArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionArticulo >) DataRepository.OrganizacionArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OrganizacionArticuloCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region List<LineaFormula>
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList))
			{
				foreach (LineaFormula child in entity.LineaFormulaCollection)
				{
					if(child.IdSubFamiliaSource != null)
					{
						child.IdSubFamilia = child.IdSubFamiliaSource.IdSubFamilia;
					}
					else
					{
						child.IdSubFamilia = entity.IdSubFamilia;
					}

				}
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			
			
			// Child saves run only after every collection has been queued and its keys set. They
			// run in the order the entries were added to the dictionary.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
			// Deleting the row comes only after all child collections are saved, so children can
			// be removed or repointed first and no foreign key from a child blocks the parent
			// delete. A parent marked deleted is never saved before this point.
			if ( entity.IsDeleted )
				this.Save(transactionManager, entity);
				
			deepHandles = null;

			return true;
		}
		
		#endregion
		
	}// end class
} // end namespace
