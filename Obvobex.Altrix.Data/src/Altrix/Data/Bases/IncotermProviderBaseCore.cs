/*
 * Reads and writes rows of the Incoterm table through stored procedures and SQL bulk copy, and
 * turns result rows into Incoterm entities. Each command-based method builds a fresh SqlDatabase
 * from the stored connection string. It raises OnDataRequesting before execution and
 * OnDataRequested after it, and runs the command through the given TransactionManager when one is
 * passed, or directly on the database otherwise. All reads go through the static Fill method,
 * which maps the nine fixed columns by position, maps any configured custom fields by name, and
 * accepts each entity's loaded state. DeepLoad and DeepSave handle nine child collections keyed by
 * IdIncoterm, then call each child provider's own deep method in a second pass.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the data access class of the <see cref="Incoterm"/> table.
	///</summary>
	public class IncotermProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Incoterm, Obvobex.Altrix.Model.IncotermKey>
	{		
		#region Custom Methods
		// Class properties
		string _connectionString = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public IncotermProviderBaseCore(string connectionString)
		{
			// No validation happens here; the string is only used when a later method builds its
			// database object or bulk copy.
			_connectionString = connectionString;
		}

		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			// A new value takes effect on the next call, because each method reads the field when
			// it starts.
			set {_connectionString = value; }
		}
		/// <summary>
		/// Returns every row produced by Incoterm_Get_List as a new list filled by Fill; an empty
		/// result gives an empty list rather than null.
		/// </summary>
		public override TList<Incoterm> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no connection state is kept between calls on this
			// provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_Get_List");
			// Declared before the try so the finally block can see it; if ExecuteReader throws, it
			// stays null and the close is skipped.
			IDataReader reader = null;
			TList<Incoterm> tmp = new TList<Incoterm>();
			try
			{				
				// Here the requesting event fires inside the try, so the finally block also runs
				// if a handler throws; handlers receive the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// A supplied transaction manager runs the command on its connection and
				// transaction; without one, the command runs against the database built above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads every remaining row, so the list is complete before OnDataRequested
				// reports it.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally 
			{
				// Closing here releases the reader whether Fill finished or threw.
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">a <see cref="Obvobex.Altrix.Model.IncotermKey"/> key.</param>
		/// <remarks>
		/// 	Deletes based on the Obvobex.Altrix.Model.IncotermKey key.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.IncotermKey key)
		{
			// Only the IdIncoterm part of the key is used; the call goes to the string overload
			// with the same transaction manager.
			return Delete(transactionManager, key.IdIncoterm);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the <c>Incoterm_Delete</c> stored procedure.
		/// </remarks>
		public bool Delete(string _idIncoterm)
		{
			// Passing null as the transaction manager makes the delete run directly on its own
			// database command, outside any transaction.
			return Delete(null, _idIncoterm);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the <c>Incoterm_Delete</c> stored procedure.
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, string _idIncoterm)
		{
			// Removes the row with the given key through Incoterm_Delete and reports whether the
			// command affected any row.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_Delete");
			
			// The key is bound as a string under @IdIncoterm, the only parameter this procedure
			// receives.
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			// Raised after the parameter is added, so subscribers see the complete command before
			// it runs.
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
			// Raised before the row count is checked, so subscribers are notified even when
			// nothing was deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of zero means no row carried that key, and false is returned at once.
			if ( results == 0) 
			{
				return false;
			}
			
			commandWrapper = null;
		// Convert.ToBoolean turns any non-zero count into true, so reports of 1 or 2 affected rows
		// both return true.
		return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.Incoterm object based on its primary key(s)
		/// </summary>
		/// <returns>A Obvobex.Altrix.Model.Incoterm object.</returns>
		public override Obvobex.Altrix.Model.Incoterm Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IncotermKey key)
		{
			// Only IdIncoterm is taken from the key and passed on with the same transaction
			// manager.
			return GetByIdIncoterm(transactionManager, key.IdIncoterm);
		}
		
		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.Incoterm object based on its primary key(s)
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A Obvobex.Altrix.Model.Incoterm object.</returns>
		public Obvobex.Altrix.Model.Incoterm GetByIdIncoterm(TransactionManager transactionManager, string _idIncoterm)
		{
			// Looks up a single Incoterm through Incoterm_GetByIdIncoterm, reading into a
			// temporary list so the number of matches can be checked afterwards.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_GetByIdIncoterm");
			TList<Incoterm> tmp = new TList<Incoterm>(); 
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			// Raised before the try here, with the empty list; if a handler throws, no reader has
			// been opened yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));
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
				// Fill consumes all returned rows, so duplicates are counted rather than silently
				// dropped.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns that entity and zero rows return null. Two or more rows throw a
			// DataException, because a key lookup must find at most one instance; a result of 3
			// rows, for example, throws.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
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
		/// Fills a TList&lt;Incoterm&gt; With the Data of an IDataReader.
		/// </summary>
		/// <param name="reader">IDataReader to read from.</param>
		/// <param name="rows">The list to fill.</param>
		public static TList<Incoterm> Fill(IDataReader reader, TList<Incoterm> rows)
		{
			// Appends entities to the given list and returns that same list, leaving any earlier
			// items in place; the reader must be positioned before its first unread row. Custom
			// field definitions are fetched once per call, and a null result means only the fixed
			// columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incoterm));
			// List change notifications are switched off while rows are added, and switched back
			// on only after the loop completes.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Incoterm c = new Incoterm();
				// Entity events are suppressed while the columns are copied in, and restored just
				// before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by position, so the result must supply IdIncoterm,
				// Incoterm, ModalidadIncoterm and the six flags in exactly this order, or the
				// casts fail.
				c.IdIncoterm = (System.String)reader[0];
				// OriginalIdIncoterm keeps the key as loaded; Update later sends it as
				// @OriginalIdIncoterm next to the current key.
				c.OriginalIdIncoterm = c.IdIncoterm;
				// Only column 1 is checked for DBNull; a DBNull in any other fixed column makes
				// its direct cast throw InvalidCastException.
				c.Incoterm = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.ModalidadIncoterm = (System.Int32)reader[2];
				// The six flag columns are cast straight to Boolean, so each must hold a true or
				// false value.
				c.ConFOB = (System.Boolean)reader[3];
				c.ConTransporte = (System.Boolean)reader[4];
				c.ConSeguro = (System.Boolean)reader[5];
				c.ConFOBCompras = (System.Boolean)reader[6];
				c.ConTransporteCompras = (System.Boolean)reader[7];
				c.ConSeguroCompras = (System.Boolean)reader[8];
				if (customFields != null)
				{
					foreach (LineaTabla tabla in customFields)
					{
						// Custom columns are found by name, so their position in the result does
						// not matter; each configured Campo must be present, or GetOrdinal throws.
						c.CustomFields[tabla.Campo] = reader.GetValue(reader.GetOrdinal(tabla.Campo));
					}
				}
				// Accepting changes here records the freshly read values as the entity's baseline
				// before events are turned back on.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Incoterm"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Incoterm"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Incoterm entity)
		{		
			// Advances the reader to its next row and copies it into an existing entity; if no row
			// remains, the entity is left untouched and nothing is accepted.
			if (!reader.Read()) return;
			
			entity.IdIncoterm = (System.String)reader[0];
			// The original key is read by column name rather than position, so the result must
			// contain a column named IdIncoterm.
			entity.OriginalIdIncoterm = (System.String)reader["IdIncoterm"];
			entity.Incoterm = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.ModalidadIncoterm = (System.Int32)reader[2];
			entity.ConFOB = (System.Boolean)reader[3];
			entity.ConTransporte = (System.Boolean)reader[4];
			entity.ConSeguro = (System.Boolean)reader[5];
			entity.ConFOBCompras = (System.Boolean)reader[6];
			entity.ConTransporteCompras = (System.Boolean)reader[7];
			entity.ConSeguroCompras = (System.Boolean)reader[8];
			// Only the nine fixed columns are copied here; the entity's custom field values keep
			// whatever they held before.
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Incoterm"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Incoterm"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Incoterm entity)
		{
			// Copies the first row of the first table into the entity; an empty DataSet or an
			// empty table makes this indexing throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdIncoterm = (System.String)dataRow["IdIncoterm"];
			entity.OriginalIdIncoterm = (System.String)dataRow["IdIncoterm"];
			// Columns are matched by name here, so the table's column order does not matter,
			// unlike in the reader overload.
			entity.Incoterm = Convert.IsDBNull(dataRow["Incoterm"]) ? null : (System.String)dataRow["Incoterm"];
			entity.ModalidadIncoterm = (System.Int32)dataRow["ModalidadIncoterm"];
			entity.ConFOB = (System.Boolean)dataRow["ConFOB"];
			entity.ConTransporte = (System.Boolean)dataRow["ConTransporte"];
			entity.ConSeguro = (System.Boolean)dataRow["ConSeguro"];
			entity.ConFOBCompras = (System.Boolean)dataRow["ConFOBCompras"];
			entity.ConTransporteCompras = (System.Boolean)dataRow["ConTransporteCompras"];
			entity.ConSeguroCompras = (System.Boolean)dataRow["ConSeguroCompras"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object and all of its child collections.
		/// </summary>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">A boolean flag which specifies whether to get the children recursively</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child to load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Incoterm entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Loads the child collections that reference this Incoterm by IdIncoterm and, when
			// deep is set, recurses into them; a null entity is ignored.
			if (entity == null) return;
			
			// Recursive child loads are queued here, keyed by collection name, and run only after
			// every collection at this level has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ContratosCompraCollection
			// CanDeepLoad decides from the entity, the key string, the load type and the session
			// whether this collection is loaded; the key string pairs the element type with the
			// property name.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				// Children are fetched by the parent's IdIncoterm, and the entity's previous
				// collection is replaced rather than merged.
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				// Recursion is queued only when deep is true and at least one child was found; an
				// empty collection adds no handle.
				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<ContratosCompra>(DataRepository.ContratosCompraProvider.DeepLoad),
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region ProveedorCollection
			// Each remaining collection follows the same pattern: fetch by IdIncoterm, then queue
			// a recursive load if deep is set and the collection is not empty.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Proveedor>(DataRepository.ProveedorProvider.DeepLoad),
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<AlbaranCompra>(DataRepository.AlbaranCompraProvider.DeepLoad),
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Albaranes>(DataRepository.AlbaranesProvider.DeepLoad),
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region OfertasCollection
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList))
			{
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Ofertas>(DataRepository.OfertasProvider.DeepLoad),
						new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region PedidosCompraCollection
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<PedidosCompra>(DataRepository.PedidosCompraProvider.DeepLoad),
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Pedidos>(DataRepository.PedidosProvider.DeepLoad),
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Clientes>(DataRepository.ClientesProvider.DeepLoad),
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			#region ContratosCollection
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm);
				
				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Contratos>(DataRepository.ContratosProvider.DeepLoad),
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}				
			#endregion 
			
			// DynamicInvoke spreads the stored object array as arguments, so its order must match
			// DeepLoad: transaction manager, collection, deep flag, load type, child types,
			// session.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		/// <summary>
		/// Finds Incoterm rows.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> of parameters for the WHERE clause in the SQL SELECT statement.</param>
		/// <param name="orderBy">An expression for the "ORDER BY" clause in the SQL SELECT statement.</param>
		/// <returns>A <see cref="TList&lt;Incoterm&gt;"/> class.</returns>
		public override TList<Incoterm> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Returns rows from Incoterm_Find_Dynamic, filtered by the given parameters and sorted
			// by orderBy, using Fill like the other reads. A null filter collection becomes an
			// empty one, so no parameters are bound and the command is built without filters.
			SqlFilterParameterCollection whereParameters = null;
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and the sort expression go to the command builder;
			// the filter values are bound separately in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_Find_Dynamic", typeof(IncotermColumn), whereParameters, orderBy);
			
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter filter = whereParameters[i];
				// Each filter is bound under its own name and DbType in collection order, so every
				// name the built command refers to receives a value.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<Incoterm> tmp = new TList<Incoterm>();
			// Handlers receive the empty result list before the reader opens, and the same list,
			// filled, afterwards.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#region BulkInsert
		/// <summary>
		/// Writes new entities straight into the Incoterm table with SqlBulkCopy instead of the
		/// insert procedure, so no per-row command, custom field or data event is involved.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Incoterm> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager lends its SqlConnection and SqlTransaction, so the copy
			// joins that transaction; otherwise SqlBulkCopy opens its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
				
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, giving the copy up to six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Incoterm";
			
			// The in-memory table mirrors the nine fixed columns; as in the reads, only Incoterm
			// allows nulls.
			System.Data.DataTable dataTable = new System.Data.DataTable();
			dataTable.Columns.Add("IdIncoterm", typeof(System.String)).AllowDBNull = false;
dataTable.Columns.Add("Incoterm", typeof(System.String)).AllowDBNull = true;
dataTable.Columns.Add("ModalidadIncoterm", typeof(System.Int32)).AllowDBNull = false;
dataTable.Columns.Add("ConFOB", typeof(System.Boolean)).AllowDBNull = false;
dataTable.Columns.Add("ConTransporte", typeof(System.Boolean)).AllowDBNull = false;
dataTable.Columns.Add("ConSeguro", typeof(System.Boolean)).AllowDBNull = false;
dataTable.Columns.Add("ConFOBCompras", typeof(System.Boolean)).AllowDBNull = false;
dataTable.Columns.Add("ConTransporteCompras", typeof(System.Boolean)).AllowDBNull = false;
dataTable.Columns.Add("ConSeguroCompras", typeof(System.Boolean)).AllowDBNull = false;

			foreach (Incoterm entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();
				
				row["IdIncoterm"] = entity.IdIncoterm;
row["Incoterm"] = entity.Incoterm;
row["ModalidadIncoterm"] = entity.ModalidadIncoterm;
row["ConFOB"] = entity.ConFOB;
row["ConTransporte"] = entity.ConTransporte;
row["ConSeguro"] = entity.ConSeguro;
row["ConFOBCompras"] = entity.ConFOBCompras;
row["ConTransporteCompras"] = entity.ConTransporteCompras;
row["ConSeguroCompras"] = entity.ConSeguroCompras;

				dataTable.Rows.Add(row);
			}
			
			#region Set Bulk Mappings
			// Each source column maps to the destination column of the same name, so the table's
			// physical column order does not matter.
			bulkCopy.ColumnMappings.Add("IdIncoterm", @"IdIncoterm");
bulkCopy.ColumnMappings.Add("Incoterm", @"Incoterm");
bulkCopy.ColumnMappings.Add("ModalidadIncoterm", @"ModalidadIncoterm");
bulkCopy.ColumnMappings.Add("ConFOB", @"ConFOB");
bulkCopy.ColumnMappings.Add("ConTransporte", @"ConTransporte");
bulkCopy.ColumnMappings.Add("ConSeguro", @"ConSeguro");
bulkCopy.ColumnMappings.Add("ConFOBCompras", @"ConFOBCompras");
bulkCopy.ColumnMappings.Add("ConTransporteCompras", @"ConTransporteCompras");
bulkCopy.ColumnMappings.Add("ConSeguroCompras", @"ConSeguroCompras");
			#endregion 
			
			try
			{
				// If the copy throws, the bulk copy is still closed and the loop below never runs,
				// so the entities stay in the Added state.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// After a successful copy, each added entity records its current key as the original
			// and accepts its changes; entities skipped earlier are left as they were.
			foreach (Incoterm entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdIncoterm = entity.IdIncoterm;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Incoterm object.
		/// </summary>
		/// <param name="entity">A Obvobex.Altrix.Model.Incoterm object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Incoterm entity)
		{
			// Inserts one entity through Incoterm_Insert, binding the nine fixed columns and then
			// any configured custom fields.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_Insert");
			// Raised before any parameter is added, unlike in Delete, so handlers see the command
			// without its values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
database.AddInParameter(commandWrapper, "@Incoterm", DbType.String, entity.Incoterm);
database.AddInParameter(commandWrapper, "@ModalidadIncoterm", DbType.Int32, entity.ModalidadIncoterm);
database.AddInParameter(commandWrapper, "@ConFOB", DbType.Boolean, entity.ConFOB);
database.AddInParameter(commandWrapper, "@ConTransporte", DbType.Boolean, entity.ConTransporte);
database.AddInParameter(commandWrapper, "@ConSeguro", DbType.Boolean, entity.ConSeguro);
database.AddInParameter(commandWrapper, "@ConFOBCompras", DbType.Boolean, entity.ConFOBCompras);
database.AddInParameter(commandWrapper, "@ConTransporteCompras", DbType.Boolean, entity.ConTransporteCompras);
database.AddInParameter(commandWrapper, "@ConSeguroCompras", DbType.Boolean, entity.ConSeguroCompras);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incoterm));
			if (customFields != null)	// if there are custom fields defined, assign the value to them
			{
				foreach (LineaTabla tabla in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, typed from
					// its source definition; a Campo of Notes, for example, is bound as @Notes.
					database.AddInParameter(commandWrapper, "@" + tabla.Campo, Utility.GetDbType(tabla.IdCampoSource), entity.CustomFields[tabla.Campo]);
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
				
			
					
			// Once the command returns, the current key becomes the original and the entity is
			// accepted, whatever row count was reported.
			entity.OriginalIdIncoterm = entity.IdIncoterm;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero affected-row count converts to true.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing entity.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Incoterm"/> object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Incoterm entity)
		{
			// Updates the stored row through Incoterm_Update, sending both the current and the
			// loaded key together with all column values.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incoterm_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			// For example, an entity loaded as 'A' whose IdIncoterm is then set to 'B' sends
			// @IdIncoterm 'B' and @OriginalIdIncoterm 'A'.
			database.AddInParameter(commandWrapper, "@OriginalIdIncoterm", DbType.String, entity.OriginalIdIncoterm);
database.AddInParameter(commandWrapper, "@Incoterm", DbType.String, entity.Incoterm);
database.AddInParameter(commandWrapper, "@ModalidadIncoterm", DbType.Int32, entity.ModalidadIncoterm);
database.AddInParameter(commandWrapper, "@ConFOB", DbType.Boolean, entity.ConFOB);
database.AddInParameter(commandWrapper, "@ConTransporte", DbType.Boolean, entity.ConTransporte);
database.AddInParameter(commandWrapper, "@ConSeguro", DbType.Boolean, entity.ConSeguro);
database.AddInParameter(commandWrapper, "@ConFOBCompras", DbType.Boolean, entity.ConFOBCompras);
database.AddInParameter(commandWrapper, "@ConTransporteCompras", DbType.Boolean, entity.ConTransporteCompras);
database.AddInParameter(commandWrapper, "@ConSeguroCompras", DbType.Boolean, entity.ConSeguroCompras);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incoterm));
			if (customFields != null)	// if there are custom fields defined, assign the value to them
			{
				foreach (LineaTabla tabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + tabla.Campo, Utility.GetDbType(tabla.IdCampoSource), entity.CustomFields[tabla.Campo]);					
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
				
			
			
			
			// After execution the original key is set to the current key, so a second Update on
			// the same entity sends matching keys.
			entity.OriginalIdIncoterm = entity.IdIncoterm;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted only after OnDataRequested, so handlers of that event still see
			// the entity before acceptance.
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves the entity by either Inserting or Updating it in the underlying database.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Incoterm"/> object.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="innerList">List of inner (already visited) items to avoid round trips.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Incoterm entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Saves the entity and up to nine child collections. The parent is written before its
			// children unless it is being deleted, in which case it is written after them. A null
			// entity returns false without any database call.
			if (entity == null)
			{
				return false;
			}
			// A live entity is saved first, so its key is stored before children that point to it
			// are saved.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// Child saves are queued by collection name and run only after the foreign keys of all
			// collections have been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ContratosCompraCollection

			// CanDeepSave checks the collection itself, its key string, the save type and the
			// session.
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach(ContratosCompra obj in entity.ContratosCompraCollection)
				{
					// A child that holds its own IdIncotermSource object takes that object's key;
					// otherwise it is pointed at this parent's IdIncoterm.
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				// A handle is queued when the collection has items or pending deletions, so
				// removals are written even when the list is now empty.
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<ContratosCompra>(DataRepository.ContratosCompraProvider.DeepSave),
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ProveedorCollection

			// Each remaining collection repeats this pattern: set each child's IdIncoterm, then
			// queue the child provider's DeepSave if there are items or deletions.
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Proveedor obj in entity.ProveedorCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Proveedor>(DataRepository.ProveedorProvider.DeepSave),
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection

			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(AlbaranCompra obj in entity.AlbaranCompraCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<AlbaranCompra>(DataRepository.AlbaranCompraProvider.DeepSave),
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region AlbaranesCollection

			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				foreach(Albaranes obj in entity.AlbaranesCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Albaranes>(DataRepository.AlbaranesProvider.DeepSave),
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region OfertasCollection

			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList))
			{
				foreach(Ofertas obj in entity.OfertasCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Ofertas>(DataRepository.OfertasProvider.DeepSave),
						new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PedidosCompraCollection

			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(PedidosCompra obj in entity.PedidosCompraCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<PedidosCompra>(DataRepository.PedidosCompraProvider.DeepSave),
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PedidosCollection

			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				foreach(Pedidos obj in entity.PedidosCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Pedidos>(DataRepository.PedidosProvider.DeepSave),
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ClientesCollection

			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach(Clientes obj in entity.ClientesCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Clientes>(DataRepository.ClientesProvider.DeepSave),
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ContratosCollection

			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				foreach(Contratos obj in entity.ContratosCollection)
				{
					if(obj.IdIncotermSource != null)
					{
						obj.IdIncoterm = obj.IdIncotermSource.IdIncoterm;
					}
					else
					{
						obj.IdIncoterm = entity.IdIncoterm;
					}
				}
				
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Contratos>(DataRepository.ContratosProvider.DeepSave),
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Queued child saves run after all keys are assigned; each argument array must match
			// DeepSave's parameters: transaction manager, collection, save type, child types,
			// session.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Save Properties
			// A deleted parent is saved only here, after its child collections have been
			// processed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion
			deepHandles = null;
			// True is returned whenever the entity was not null; the results of Save and of the
			// child saves are not passed on.
			return true;
		}
		#endregion
	}
}
