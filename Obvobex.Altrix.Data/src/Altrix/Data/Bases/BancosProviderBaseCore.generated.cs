/*
 * Reads and writes rows of the Bancos table through named stored procedures, mapping reader rows
 * to Bancos entities and entity values back to command parameters. Each stored-procedure method
 * builds a fresh SqlDatabase from the stored connection string. It runs its command inside the
 * given TransactionManager, or directly against the database when that argument is null, and
 * raises OnDataRequesting before and OnDataRequested after execution. Fill and RefreshEntity set
 * OriginalIdBanco to the loaded key and then call AcceptChanges, and Update later sends that
 * original key alongside the current one. DeepLoad and DeepSave handle every child collection
 * keyed by IdBanco at this level first, then invoke queued child-provider delegates to go deeper.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="BancosProviderBase"/> implementation.
	/// It exposes methods that allows you to manipulate and query entities in the <see cref="Bancos"/> type.
	///</summary>
	public class BancosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Bancos, Obvobex.Altrix.Model.BancosKey>
	{		
		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the provider that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public BancosProviderBaseCore(string connectionString)
		{
			// Only stores the string; no connection is opened here. Every query method reads the
			// field at call time, so a later change through ConnectionString affects only calls
			// made after it.
			this._connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties - Connection
		
		/// <summary>
		/// Shared by every method in the class, including BulkInsert when no open transaction is
		/// supplied; it stays null until the constructor or the setter assigns it.
		/// </summary>
		private string _connectionString = null; 
		/// <summary>
		/// <para>Specifies the connection string that will be used to login to the underlying DataSource.</para>
		/// <para>You must set this property in order to exectue any query.</para>
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			// No validation is done, and nothing built from the old value is kept, so the new
			// string simply takes effect on the next call.
			set { this._connectionString = value; }
			get { return this._connectionString; }
		}
		
		#endregion
		
		#region Get By Index Methods
		/// <summary>
		/// 	Gets all rows from the datasource, using the optional <see cref="TransactionManager">TransactionManager</see> object.
		/// </summary>
		/// <param name="transactionManager">This optional <see cref="TransactionManager">TransactionManager</see> object will be used to query the server in the current transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Bancos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built per call and nothing is cached between calls, so each
			// call reflects the current ConnectionString.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure takes no parameters, so every row the procedure returns ends up in the
			// result.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos>();

			try
			{
				// Handlers receive the command and the still-empty collection before anything is
				// executed.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null transactionManager makes the read join its transaction; otherwise the
				// read runs directly against the database built above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper
					);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper
					);
				}
				
				// fill the collection
				Fill(reader, rows);
				// Raised only after Fill succeeds, so handlers see the populated collection; if
				// execution or Fill throws, this event is not raised.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
					
			}
			finally
			{
				// The reader is closed in the finally block, so it is released even when Fill
				// throws partway through the rows.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// An empty result yields an empty collection, not null.
			return rows;
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.BancosKey key)
		{
			// Dereferences key, so a null key throws NullReferenceException; the key's single
			// IdBanco value is all that is used.
			return Delete(transactionManager, key.IdBanco);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idBanco">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idBanco)
		{
			// Passing a null transaction makes the delete run directly on a new database instance
			// rather than inside any transaction.
			return Delete(null, _idBanco);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource, using the option <see cref="TransactionManager.">TransactionManager</see>.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_Delete");
			
			
			
			// The parameter name must match the one the Bancos_Delete procedure declares.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			// Raised after @IdBanco is added, so handlers can inspect the key being deleted.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			
			
			// With a transaction the delete commits or rolls back together with that transaction.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised whatever count came back, including zero.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero count, for example when no row has that key, returns false straight away.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			
			// Any nonzero count converts to true, so 1 gives true and so would a negative count.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		#region Get By Index Methods
		
		/// <summary> 
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param> 
		/// <returns>Returns an instance of Entity class.</returns>
		public override Obvobex.Altrix.Model.Bancos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.BancosKey key)
		{
			// Dereferences key, so a null key throws NullReferenceException before any query runs.
			return GetByIdBanco(transactionManager, key.IdBanco);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">This optional <see cref="TransactionManager">TransactionManager</see> object will be used to query the server in the current transaction.</param>
		/// <param name="_idBanco"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Bancos"/> class.</returns>
		public Obvobex.Altrix.Model.Bancos GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The lookup goes through a list, so the count check below can tell an empty result
			// from a non-unique one.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_GetByIdBanco");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos>();
			
			// The key is sent as a string parameter named to match the Bancos_GetByIdBanco
			// procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			// Declared before the try so the finally block can close whatever was opened.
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
				// fill the collection
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// One row returns that entity and zero rows return null. Two or more rows, for example
			// two rows sharing the key, fall through to the DataException, which is thrown after
			// the reader has already been closed.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// 	Fills a <see cref="Obvobex.Altrix.Model.TList&lt;Bancos&gt;"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The '<see cref="IDataReader"/> object to use to fill the collection from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Bancos objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> rows)
		{
			// get custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Bancos));
			
			// List-change notifications are switched off while rows are added one by one and
			// switched back on after the loop, so anything watching the list is not notified once
			// per added row. The custom field list fetched just above is looked up once per call,
			// not once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Bancos c = new Obvobex.Altrix.Model.Bancos();
				// Entity events are held off while the loader assigns properties and are
				// re-enabled only after AcceptChanges, so these assignments are not reported as
				// edits.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: 0 IdBanco, 1 Banco, 2 SWIFT, 3 Bloqueado. The
				// procedure's column order must match. Columns 0 and 3 are cast directly, so a
				// DBNull there throws InvalidCastException, while columns 1 and 2 turn DBNull into
				// null.
				c.IdBanco = (System.String)reader[0];
				// Recording the loaded key lets Update send it as @OriginalIdBanco even after
				// IdBanco itself is changed.
				c.OriginalIdBanco = c.IdBanco;
				c.Banco = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.SWIFT = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Bloqueado = (System.Boolean)reader[3];
				if (customFields != null)
				{
				    foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				    {
				        // Custom columns are found by name through GetOrdinal, which throws if the
				        // reader has no column with that name. GetValue stores DBNull.Value as-is
				        // for a null database value.
				        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				    }
				}
				
				// Called only after every field, custom ones included, is assigned, so all these
				// values form the entity's loaded baseline.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// Entities are appended in reader order after any entries rows already held.
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			// Returns the same collection instance it was given, so callers may ignore the return
			// value.
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// 	Refreshes the <see cref="Bancos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The '<see cref="IDataReader"/> object to use to refresh the entity from.</param>
		/// <param name="entity">The Bancos object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Bancos entity)
		{
			// Reads at most the first row; if the reader is empty the entity is left untouched.
			// Custom fields are not refreshed here, unlike in Fill.
			if (!reader.Read())
				return;
			
			entity.IdBanco = (System.String)reader[0];
			// The key is read by position on the line above and by name here, so both reads must
			// resolve to the same column for the two values to agree.
			entity.OriginalIdBanco = (System.String)reader["IdBanco"];
			entity.Banco = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.SWIFT = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Bloqueado = (System.Boolean)reader[3];
			// Accepting after the refresh makes the newly read values the entity's baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Bancos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the entity from.</param>
		/// <param name="entity">The Bancos object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Bancos entity)
		{
			// Only the first row of the first table is used; a DataSet with no tables or no rows
			// makes this indexing throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdBanco = (System.String)dataRow["IdBanco"];
			entity.OriginalIdBanco = (System.String)dataRow["IdBanco"];
			// Columns are looked up by name here, so the table's column order does not matter, but
			// the four names must exist.
			entity.Banco = Convert.IsDBNull(dataRow["Banco"]) ? null : (System.String)dataRow["Banco"];
			entity.SWIFT = Convert.IsDBNull(dataRow["SWIFT"]) ? null : (System.String)dataRow["SWIFT"];
			// Bloqueado is cast directly, so a DBNull in that column throws InvalidCastException.
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are
		/// of type <see cref="TList`1"/>.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Bancos"/> object to load.</param>
		/// <param name="deep">Boolean. If true recursively loads the <see cref="DeepLoad(TransactionManager,IEntity,Boolean,DeepLoadType,Type[],DeepSession)"/>
		/// child property collections in all loaded entities. If false, only one level deep is loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use in assisting deep loading will method to use in assisting deep loading.</param>
		/// <param name="childTypes">The list of Types to include (<see cref="DeepLoadType.IncludeChildren"/>)or exclude (<see cref="DeepLoadType.ExcludeChildren"/>) in the load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Bancos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently, so nothing is loaded and nothing is thrown.
			if (entity == null)
				return;
			
			// Collects each recursive child load as a delegate plus its argument array. Recursion
			// is deferred until every collection at this level has been fetched.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region PedidosCompraCollection
			// A collection is fetched only when CanDeepLoad allows it and the property is still
			// null. A collection that is already assigned is neither refetched nor recursed into,
			// even when deep is true.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList) 
				&& entity.PedidosCompraCollection == null)
			{
				// The child rows are fetched by this entity's IdBanco, and transactionManager is
				// passed through so the child reads join the same transaction.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				// With deep false only this level is filled. A recursive load is queued only when
				// deep is true and the provider returned a collection.
				if (deep && entity.PedidosCompraCollection != null)
				{
					// Each section uses its own distinct key string; Dictionary.Add would throw on
					// a duplicate key.
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			// Sections run one after another and independently. An exception from any child fetch
			// leaves later collections unloaded, and no queued recursive load runs, because
			// handles are invoked only after the last section.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList) 
				&& entity.ProveedorCollection == null)
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.ProveedorCollection != null)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturasCollection
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList) 
				&& entity.FacturasCollection == null)
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.FacturasCollection != null)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList) 
				&& entity.AlbaranCompraCollection == null)
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.AlbaranCompraCollection != null)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList) 
				&& entity.AlbaranesCollection == null)
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.AlbaranesCollection != null)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CobroCollection
			if (CanDeepLoad(entity, "List<Cobro>|CobroCollection", deepLoadType, innerList) 
				&& entity.CobroCollection == null)
			{
				entity.CobroCollection = DataRepository.CobroProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.CobroCollection != null)
				{
					deepHandles.Add("CobroCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Cobro>) DataRepository.CobroProvider.DeepLoad,
						new object[] { transactionManager, entity.CobroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturaCompraCollection
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList) 
				&& entity.FacturaCompraCollection == null)
			{
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.FacturaCompraCollection != null)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FacturaCompra>) DataRepository.FacturaCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList) 
				&& entity.ContratosCompraCollection == null)
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.ContratosCompraCollection != null)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CuentasBancariasCollection
			// Same check as the other sections: a CuentasBancariasCollection already assigned by
			// the caller stays as it was.
			if (CanDeepLoad(entity, "List<CuentasBancarias>|CuentasBancariasCollection", deepLoadType, innerList) 
				&& entity.CuentasBancariasCollection == null)
			{
				entity.CuentasBancariasCollection = DataRepository.CuentasBancariasProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.CuentasBancariasCollection != null)
				{
					deepHandles.Add("CuentasBancariasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CuentasBancarias>) DataRepository.CuentasBancariasProvider.DeepLoad,
						new object[] { transactionManager, entity.CuentasBancariasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList) 
				&& entity.ClientesCollection == null)
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.ClientesCollection != null)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SeguroDivisaCollection
			if (CanDeepLoad(entity, "List<SeguroDivisa>|SeguroDivisaCollection", deepLoadType, innerList) 
				&& entity.SeguroDivisaCollection == null)
			{
				entity.SeguroDivisaCollection = DataRepository.SeguroDivisaProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.SeguroDivisaCollection != null)
				{
					deepHandles.Add("SeguroDivisaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SeguroDivisa>) DataRepository.SeguroDivisaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguroDivisaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList) 
				&& entity.PedidosCollection == null)
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.PedidosCollection != null)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PagoCollection
			if (CanDeepLoad(entity, "List<Pago>|PagoCollection", deepLoadType, innerList) 
				&& entity.PagoCollection == null)
			{
				entity.PagoCollection = DataRepository.PagoProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.PagoCollection != null)
				{
					deepHandles.Add("PagoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pago>) DataRepository.PagoProvider.DeepLoad,
						new object[] { transactionManager, entity.PagoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollection
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList) 
				&& entity.ContratosCollection == null)
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdBanco(transactionManager, entity.IdBanco);

				if (deep && entity.ContratosCollection != null)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call DeepLoad on entities that are not fetched by foreign key.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			// The handles above run through DynamicInvoke with the stored argument array, so an
			// exception from a child DeepLoad reaches the caller wrapped in
			// TargetInvocationException.
			deepHandles = null;
		}			
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource using the supplied <see cref="SqlFilterParameter"/> objects and
		/// 	using the optional <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">If not null, the <see cref="SqlTransaction"/> object to use to getch the data from the dataSource.</param>
		/// <param name="parameters">A list of <see cref="SqlFilterParameter"/> objects.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Bancos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument becomes an empty filter collection, so the command then
			// carries no filter parameters.
			SqlFilterParameterCollection sqlFilters = null;
			if(parameters == null)
				sqlFilters = new SqlFilterParameterCollection();
			else
				sqlFilters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enumeration, the filters and orderBy, so the
			// filter names used to build it must match the parameter names added below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_Find_Dynamic", typeof(Obvobex.Altrix.Model.BancosColumn), sqlFilters, orderBy);
			// Each filter becomes one input parameter named by filter.Name, with its own DbType
			// and the value from GetValue.
			for (int i = 0; i < sqlFilters.Count; i++)
			{
				SqlFilterParameter filter = sqlFilters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos>();

			// Raised after all filter parameters are attached, so handlers see the complete
			// command.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper
					);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper
					);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Returns an empty collection, never null, when nothing matches.
			return rows;
		}
		#endregion
		
		#region BulkInsert Method
		/// <summary>
		/// Bulk Copy inserts a collection of input entities. 
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="Obvobex.Altrix.Model.TList&lt;Bancos&gt;"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Bancos> entities)
		{
			SqlBulkCopy bulkcopy = null;
			// Only an open transaction is reused: its connection and transaction are handed to
			// SqlBulkCopy so the copied rows commit or roll back with it. A manager that is
			// non-null but not open falls through to a separate connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkcopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// SqlBulkCopy opens its own connection from the connection string here.
				// CheckConstraints makes the server check constraints on the copied rows.
				bulkcopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            // BulkCopyTimeout is in seconds, so a copy may run for up to six minutes before timing
            // out.
            bulkcopy.BulkCopyTimeout = 360;

			// set the destination table name
			bulkcopy.DestinationTableName = "Bancos";

			// sets the schema
			DataTable bulkDataTable = new DataTable();
			
			// The in-memory table mirrors the four table columns. IdBanco and Bloqueado reject
			// nulls, so a row missing either fails when it is added to the table, before anything
			// is sent.
			DataColumn c = null;
			
			// IdBanco
			c = bulkDataTable.Columns.Add("IdBanco", typeof(System.String));
			// IdBanco is marked non-nullable.
			c.AllowDBNull = false;
			
			// Banco
			c = bulkDataTable.Columns.Add("Banco", typeof(System.String));
			c.AllowDBNull = true;
			
			// SWIFT
			c = bulkDataTable.Columns.Add("SWIFT", typeof(System.String));
			c.AllowDBNull = true;
			
			// Bloqueado
			c = bulkDataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			c.AllowDBNull = false;
			
			// Add the column mappings.
			bulkcopy.ColumnMappings.Add("IdBanco", "IdBanco");
			// Mappings pair source and destination columns by name, so the column order of the
			// DataTable does not matter.
			bulkcopy.ColumnMappings.Add("Banco", "Banco");
			bulkcopy.ColumnMappings.Add("SWIFT", "SWIFT");
			bulkcopy.ColumnMappings.Add("Bloqueado", "Bloqueado");

		
			// fill the table.
			foreach (Obvobex.Altrix.Model.Bancos entity in entities)
			{
				// Only entities in the Added state are copied; all others are skipped. Custom
				// fields are not part of the bulk copy, unlike in Insert and Update.
				if(entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// NewRow creates the row with this table's schema, but the row joins the table
					// only when Rows.Add is called below.
					DataRow row = bulkDataTable.NewRow();
					
					// IdBanco
					row["IdBanco"] = entity.IdBanco;
					
					// Banco
					row["Banco"] = entity.Banco;
					
					// SWIFT
					row["SWIFT"] = entity.SWIFT;
					
					// Bloqueado
					row["Bloqueado"] = entity.Bloqueado;
					
					// add row
					bulkDataTable.Rows.Add(row);
				}
			} // foreach
			
			try
			{
				// The whole table is sent in one WriteToServer call.
				bulkcopy.WriteToServer(bulkDataTable);
			}
			finally
			{
				// The bulk copy is closed even if WriteToServer throws.
				bulkcopy.Close();
			}
			
			// accept all changes
			foreach (Obvobex.Altrix.Model.Bancos entity1 in entities)
				if (entity1.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// Reached only if WriteToServer succeeded, so a failed copy leaves every
					// entity unaccepted. The Added filter repeats the one above, so with three
					// entities of which two are Added, two rows are copied and those same two are
					// accepted.
					entity1.OriginalIdBanco = entity1.IdBanco;
					entity1.AcceptChanges();
				}
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Bancos object using a <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Bancos object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Bancos entity)
		{
			// Like the other single-row methods, a new database object is built from the current
			// connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_Insert");
			// Raised before any parameter is attached, so handlers here see the command without
			// its parameters, unlike Delete and Find.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			
			// Parameter names must match those declared by the Bancos_Insert procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			
			database.AddInParameter(commandWrapper, "@Banco", DbType.String, entity.Banco);
			
			database.AddInParameter(commandWrapper, "@SWIFT", DbType.String, entity.SWIFT);
			
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			// The custom field definitions for the Bancos type drive extra parameters on the
			// insert command.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Bancos));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
			        // Each custom field adds a parameter named "@" plus its Campo, typed through
			        // Utility.GetDbType on IdCampoSource. A field with Campo "Extra" adds "@Extra"
			        // holding entity.CustomFields["Extra"].
			        database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
					
			
			int results = 0;
			// A non-null transactionManager makes the insert part of its transaction; otherwise it
			// runs directly.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// These run whatever count came back, so a zero count still leaves the entity accepted
			// with its key recorded, while the method returns false.
			entity.OriginalIdBanco = entity.IdBanco;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count converts to true.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates an existing row in the DataSource with the supplied <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Bancos object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Bancos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Bancos_Update");
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Both the current and the original key are sent. If the key was loaded as "A" and
			// changed to "B", @IdBanco is "B" and @OriginalIdBanco is "A".
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@OriginalIdBanco", DbType.String, entity.OriginalIdBanco);
			
			database.AddInParameter(commandWrapper, "@Banco", DbType.String, entity.Banco);
			
			database.AddInParameter(commandWrapper, "@SWIFT", DbType.String, entity.SWIFT);
			
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			// Custom fields are added exactly as in Insert, one "@"-prefixed parameter per field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Bancos));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
			        database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// After the update, the original key is moved to the current value. In the example
			// above both become "B", so the next Update sends "B" as the original key.
			entity.OriginalIdBanco = entity.IdBanco;
			// Raised before AcceptChanges here, whereas Insert raises it after, so Update handlers
			// still see the entity's pre-acceptance state.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// A zero count returns false, but the entity has already been accepted above.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> object to the DataSource, N Levels Deep, based on the <see cref="DeepSaveType"/> method.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Bancos</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use in assisting deep saving will method to use in assisting deep saving.</param>
		/// <param name="childTypes">The list of Types to include (<see cref="DeepLoadType.IncludeChildren"/>)or exclude (<see cref="DeepLoadType.ExcludeChildren"/>) in the load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>Using a value of DeepSave... 
		/// Insert: will cause the call to <see cref="DeepInsert(TransactionManager,IEntity,DeepSaveType,Type[],DeepSession)"/> method.
		/// Update: will cause the call to <see cref="DeepUpdate(TransactionManager,IEntity,DeepSaveType,Type[],DeepSession)"/> method.
		/// Save: will cause the call to <see cref="DeepSave(TransactionManager,IEntity,DeepSaveType,Type[],DeepSession)"/> method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Bancos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; every other path ends by returning true.
			if (entity == null)
				return false;
			
			// Save Root Entity through Insert, Update, or Save ...
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Call Save on entities that are not fetched by foreign key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region PedidosCompraCollection
			// Each child's IdBanco is set from its IdBancoSource when one is set, otherwise from
			// this entity. A child with no source under a parent with IdBanco "X" gets "X".
			// Because a non-deleted root is saved before this point, children pick up the root's
			// key as saved.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra item in entity.PedidosCompraCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				// The provider is queued only if there is something to write, meaning live items
				// or items in DeletedItems; a collection with neither is skipped.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ProveedorCollection
			// Every collection section repeats the same steps independently, and none of them
			// saves anything until the queued handles run after the last section.
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Proveedor item in entity.ProveedorCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Proveedor>) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturasCollection
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Facturas item in entity.FacturasCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Facturas>) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.AlbaranCompra item in entity.AlbaranCompraCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Albaranes item in entity.AlbaranesCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region CobroCollection
			if (CanDeepSave(entity.CobroCollection, "List<Cobro>|CobroCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Cobro item in entity.CobroCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.CobroCollection.Count > 0 || entity.CobroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CobroCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Cobro>) DataRepository.CobroProvider.DeepSave,
						new object[] { transactionManager, entity.CobroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturaCompraCollection
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.FacturaCompra item in entity.FacturaCompraCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.FacturaCompra>) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContratosCompraCollection
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.ContratosCompra item in entity.ContratosCompraCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region CuentasBancariasCollection
			// CanDeepSave receives the collection itself rather than the entity, so the check sees
			// the collection's current contents.
			if (CanDeepSave(entity.CuentasBancariasCollection, "List<CuentasBancarias>|CuentasBancariasCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.CuentasBancarias item in entity.CuentasBancariasCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.CuentasBancariasCollection.Count > 0 || entity.CuentasBancariasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CuentasBancariasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.CuentasBancarias>) DataRepository.CuentasBancariasProvider.DeepSave,
						new object[] { transactionManager, entity.CuentasBancariasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ClientesCollection
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Clientes item in entity.ClientesCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region SeguroDivisaCollection
			if (CanDeepSave(entity.SeguroDivisaCollection, "List<SeguroDivisa>|SeguroDivisaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.SeguroDivisa item in entity.SeguroDivisaCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.SeguroDivisaCollection.Count > 0 || entity.SeguroDivisaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguroDivisaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguroDivisa>) DataRepository.SeguroDivisaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguroDivisaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PedidosCollection
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Pedidos item in entity.PedidosCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PagoCollection
			if (CanDeepSave(entity.PagoCollection, "List<Pago>|PagoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Pago item in entity.PagoCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.PagoCollection.Count > 0 || entity.PagoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PagoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Pago>) DataRepository.PagoProvider.DeepSave,
						new object[] { transactionManager, entity.PagoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContratosCollection
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.Contratos item in entity.ContratosCollection)
				{
					if(item.IdBancoSource != null)
					{
						item.IdBanco = item.IdBancoSource.IdBanco;
					}
					else
					{
						item.IdBanco = entity.IdBanco;
					}
				}

				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			// Call DeepSave on entities that are not fetched by foreign key.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			// Child DeepSave handles run through DynamicInvoke, so their exceptions reach the
			// caller wrapped in TargetInvocationException, and the deleted-root save below is then
			// skipped.
			deepHandles = null;

			// A root marked deleted is saved only after its children, so child changes, deletions
			// included, are written before the parent row is removed. A root that is not deleted
			// was saved at the start, before children took its IdBanco.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			// Returns true whatever the Save calls or child handles produced; only a null entity
			// gives false.
			return true;
		}
		#endregion	
	} // end class
}
