/*
 * Reads and writes rows of the TipoIVA table through stored procedures, mapping each row to a
 * TipoIVA entity with nine fixed columns plus any configured custom fields. Most database methods
 * build a fresh SqlDatabase from the stored connection string and wrap a named procedure in a
 * command. They raise OnDataRequesting and OnDataRequested around the call, and run it through the
 * given TransactionManager, or directly on the database when none is given. GetAll, GetByIdTipoIVA
 * and Find all turn their readers into entities through the static Fill method. DeepLoad and
 * DeepSave walk ten child collections that hold a TipoIVA key, queue each child provider's deep
 * call, and run the queued calls only after every direct collection has been handled.
 */
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoIVAProviderBase"/> implementation.
	/// </summary>
	public class TipoIVAProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoIVA, Obvobex.Altrix.Model.TipoIVAKey>
	{
		/// <summary>
		/// Shared by every method here. Each call builds its SqlDatabase, or in BulkInsert its
		/// SqlBulkCopy when no open transaction is given, from this value at call time, so a change
		/// through ConnectionString affects only later calls.
		/// </summary>
		private string _connectionString;
		
		///<summary>
		/// Contructs a new instance.
		///</summary>
		/// <param name="connectionString">The database connection string.</param>
		public TipoIVAProviderBaseCore(string connectionString) {
			// The value is stored exactly as given; nothing in this class validates it until a
			// method builds a database object from it.
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string for the underlying database.
		///</summary> 
		public string ConnectionString
		{
			get { return _connectionString; }
			// No connection is kept in a field of this class, so replacing the string needs no
			// cleanup of earlier state.
			set { _connectionString = value; }
		}
		
		
		#region Get Methods
		
		///<summary>
		///  Returns all rows from the TipoIVA table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations performed here will be part of the transaction.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIVA objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built per call and nothing is cached between calls, so the
			// connection string in effect at this moment is the one used.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name picks which stored procedure the command wraps; the get, delete,
			// insert, update and find paths each name their own TipoIVA_ procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_Get_List");
			IDataReader reader = null;
			// The list exists before the command runs so the same object can go into both event
			// arguments: handlers see it empty before the query and filled after it.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA>();
			
			try
			{
				// In GetAll the requesting event fires inside the try, so if a handler throws, the
				// finally block still runs and finds no reader to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// execute command
				if (transactionManager != null)
				{
					// With a transaction manager the command is run through it, so the read is
					// part of that transaction as the remarks state; with null it runs against the
					// database object built above.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill maps each result row by column position, so TipoIVA_Get_List must return
				// the columns in the order Fill reads them.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill or the requested handler
				// throws; the null check covers a failure before any reader was obtained.
				if (reader != null) reader.Close();
			}
				
			return rows;
		}
				
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the TipoIVA table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks> 
		///  Deletes based on primary key(s).
		///  Operations performed here will be part of the transaction.
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVAKey key)
		{
			// The key object contributes only IdTipoIVA, so this overload just unwraps it; a null
			// key throws before any database work is done.
			return Delete(transactionManager, key.IdTipoIVA);
		}
		
		/// <summary>
		/// Deletes a row from the TipoIVA table. 
		/// </summary>
		/// <param name="_idTipoIVA">The original value of the unique identifier of the row to delete.</param>
		/// <remarks>
		///  Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(string _idTipoIVA)
		{
			// Passing null for the transaction manager runs the delete on its own, on a database
			// object built from the stored connection string.
			return Delete(null, _idTipoIVA);
		}

		/// <summary>
		/// Deletes a row from the TipoIVA table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA">The original value of the unique identifier of the row to delete.</param>
		/// <remarks>
		///  Deletes based on primary key(s)
		///  Operations performed here will be part of the transaction.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_Delete");
			
			// The key parameter is added before OnDataRequesting fires, so handlers see the
			// command already carrying the value to delete.
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// execute command	
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// The requested event fires whether or not a row was removed; there is no try block,
			// so an exception from the command skips it.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row matched and gives false; any other count gives true
			// through Convert.ToBoolean, for example a count of 1 becomes true.
			if (results == 0) return false;
			
			return Convert.ToBoolean(results);
		}		
		#endregion Delete Methods

		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the TipoIVA table using the specified primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations performed here will be part of the transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoIVA"/> class.</returns>
		public override Obvobex.Altrix.Model.TipoIVA Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVAKey key)
		{
			// The key object supplies only IdTipoIVA, so this lookup and GetByIdTipoIVA return the
			// same result for the same value.
			return GetByIdTipoIVA(transactionManager, key.IdTipoIVA);
		}
		
		/// <summary>
		/// 	Gets a row from the TipoIVA table using the specified unique index key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations performed here will be part of the transaction.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoIVA"/> class, or null if no row was found.</returns>
		public Obvobex.Altrix.Model.TipoIVA GetByIdTipoIVA(TransactionManager transactionManager, string _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_GetByIdTipoIVA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA>();

			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);

			// Unlike GetAll, the requesting event fires before the try, so a handler exception
			// here happens before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			
			IDataReader reader = null;
			
			try
			{
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			// The outcome depends on the row count: one row is returned as the match, zero rows
			// give null, and two or more throw DataException. For example, if the procedure
			// returned two rows for one id, rows.Count is 2 and the throw is reached.
			if (rows.Count == 1)
				return (Obvobex.Altrix.Model.TipoIVA)rows[0];
			
			if (rows.Count == 0) 
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TipoIVA&gt; with the results from a SqlDataReader.
		/// </summary> 
		/// <param name="reader">SqlDataReader with the correct schema to retrieve table data.</param> 
		/// <param name="rows">The collection to fill or refresh.</param> 
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> rows)
		{
			// Custom field definitions are fetched once per call rather than per row; a null
			// result means only the nine fixed columns are read.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIVA));
			
			// disable list events temporarily
			rows.RaiseListChangedEvents = false;
			
			// iterate until we have all of our data
			while (reader.Read())
			{
				// Each row becomes a new entity with its events suppressed while it is filled. It
				// is added to rows only after it is complete and accepted, so the list never holds
				// a half-filled entity.
				TipoIVA c = new TipoIVA();
				c.SuppressEntityEvents = true;
				
				// Columns 0 to 8 are read by position, so the procedure's column order must match
				// exactly. The casts unbox, so each value's runtime type must be exactly string,
				// decimal, long or bool as written. Only columns 1 and 4 to 7 are checked with
				// IsDBNull, so a NULL in any other column fails its cast.
				c.IdTipoIVA = (string)reader[0];
				// Recording the loaded key as the original lets Update still address this row
				// after IdTipoIVA is changed in memory.
				c.OriginalIdTipoIVA = c.IdTipoIVA;
				c.TipoIVA = (reader.IsDBNull(1)) ? null : (string)reader[1];
				c.IVA = (decimal)reader[2];
				c.Recargo = (decimal)reader[3];
				// A NULL account column becomes null; a value such as 4720 unboxes as long and is
				// stored as a long? holding 4720.
				c.CuentaIVASoportado = (reader.IsDBNull(4)) ? null : (long?)reader[4];
				c.CuentaIVARepercutido = (reader.IsDBNull(5)) ? null : (long?)reader[5];
				c.CuentaIVASoportadoRE = (reader.IsDBNull(6)) ? null : (long?)reader[6];
				c.CuentaIVARepercutidoRE = (reader.IsDBNull(7)) ? null : (long?)reader[7];
				c.Bloqueado = (bool)reader[8];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Custom columns are looked up by name, so each configured Campo must
						// exist in the result set. The raw value, DBNull included, is stored in
						// CustomFields under the same name.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges runs after all assignments, so the loaded values become the
				// entity's accepted state rather than pending edits.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// List change notifications stay off for the whole loop and are switched back on
				// once, after the last row has been added.
				rows.Add(c);
			}

			// enable list events
			rows.RaiseListChangedEvents = true;
			
			// The same list that was passed in is returned; nothing clears it, so existing items
			// are kept and the new rows are appended after them.
			return rows;
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIVA"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">SqlDataReader with the correct schema to retrieve <see cref="TipoIVA"/> data.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIVA object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoIVA entity)
		{
			// Only the first row is consumed. If the reader has no rows, the entity is left
			// untouched and no error is raised. Unlike Fill, this refresh neither reads custom
			// fields nor suppresses entity events.
			if (!reader.Read()) return;
			
			entity.IdTipoIVA = (string)reader[0];
			// The original key is read by column name while the current key is read at position 0,
			// so both must resolve to the same IdTipoIVA column for the two values to agree.
			entity.OriginalIdTipoIVA = (string)reader["IdTipoIVA"];
			entity.TipoIVA = (reader.IsDBNull(1)) ? null : (string)reader[1];
			entity.IVA = (decimal)reader[2];
			entity.Recargo = (decimal)reader[3];
			entity.CuentaIVASoportado = (reader.IsDBNull(4)) ? null : (long?)reader[4];
			entity.CuentaIVARepercutido = (reader.IsDBNull(5)) ? null : (long?)reader[5];
			entity.CuentaIVASoportadoRE = (reader.IsDBNull(6)) ? null : (long?)reader[6];
			entity.CuentaIVARepercutidoRE = (reader.IsDBNull(7)) ? null : (long?)reader[7];
			entity.Bloqueado = (bool)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIVA"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIVA object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoIVA entity)
		{
			// Only the first row of the first table is used: extra rows are ignored, and an empty
			// DataSet or empty table makes this indexer throw. Columns are read by name, so their
			// order in the table does not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoIVA = (string)dataRow["IdTipoIVA"];
			entity.OriginalIdTipoIVA = (string)dataRow["IdTipoIVA"];
			// Convert.IsDBNull guards only the nullable columns; IVA, Recargo and Bloqueado are
			// cast directly and must hold values of exactly those types.
			entity.TipoIVA = Convert.IsDBNull(dataRow["TipoIVA"]) ? null : (string)dataRow["TipoIVA"];
			entity.IVA = (decimal)dataRow["IVA"];
			entity.Recargo = (decimal)dataRow["Recargo"];
			entity.CuentaIVASoportado = Convert.IsDBNull(dataRow["CuentaIVASoportado"]) ? null : (long?)dataRow["CuentaIVASoportado"];
			entity.CuentaIVARepercutido = Convert.IsDBNull(dataRow["CuentaIVARepercutido"]) ? null : (long?)dataRow["CuentaIVARepercutido"];
			entity.CuentaIVASoportadoRE = Convert.IsDBNull(dataRow["CuentaIVASoportadoRE"]) ? null : (long?)dataRow["CuentaIVASoportadoRE"];
			entity.CuentaIVARepercutidoRE = Convert.IsDBNull(dataRow["CuentaIVARepercutidoRE"]) ? null : (long?)dataRow["CuentaIVARepercutidoRE"];
			entity.Bloqueado = (bool)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that uses this provider.
		/// 
		/// </remarks>
		/// <summary>
		/// Deep Load Strategies
		/// 
		/// EXCLUDE  - Shallow - Immediately fetches this entity PK columns and child relations on demand with a data store roundtrip. This behavior is controlled by the architect at design-time.
		/// INCLUDE  - Deep - Immediately fetches this entity with full load of all _entityNestedEntity reference properties and entity collections.
		///</summary> 
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVA entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error, so callers may pass an
			// unloaded reference.
			if (entity == null)
				return;
			
			// Holds one deferred deep-load call per child collection, keyed by property name. The
			// two Configuracion collections use different keys, so both can be queued without a
			// duplicate-key failure in Add.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineasContratosCompraCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList))
			{
				// Whether a relationship is loaded is decided by CanDeepLoad, using the type and
				// property name joined by a pipe. When allowed, the collection is fetched by this
				// entity's key and replaces whatever the property held before.
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				// A child's own deep load is queued only when deep is true and at least one child
				// came back; with deep false, only this single level is loaded.
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					// The arguments are packed in the order the DeepLoadHandle delegate takes
					// them, and the same innerList is passed down so the nested loads share this
					// session. Queued calls run through DynamicInvoke only after every collection
					// in this method has been assigned.
					deepHandles.Add("LineasContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineasAlbaranesCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList))
			{
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasAlbaranes>) DataRepository.LineasAlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region ConfiguracionCollectionGetByIdTipoIVAPortesVenta
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdTipoIVAPortesVenta", deepLoadType, innerList))
			{
				// This collection and the PortesCompra one further down both come from
				// ConfiguracionProvider, but each uses its own lookup method with this entity's
				// key.
				entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta = DataRepository.ConfiguracionProvider.GetByIdTipoIVAPortesVenta(transactionManager, entity.IdTipoIVA);

				if (deep && entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdTipoIVAPortesVenta",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region ArticulosCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Articulos>) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region ConfiguracionCollectionGetByIdTipoIVAPortesCompra
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdTipoIVAPortesCompra", deepLoadType, innerList))
			{
				entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra = DataRepository.ConfiguracionProvider.GetByIdTipoIVAPortesCompra(transactionManager, entity.IdTipoIVA);

				if (deep && entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdTipoIVAPortesCompra",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineasPedidosCompraCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList))
			{
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineasPedidosCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList))
			{
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasPedidos>) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineasContratosCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollection", deepLoadType, innerList))
			{
				entity.LineasContratosCollection = DataRepository.LineasContratosProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineasContratosCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratos>) DataRepository.LineasContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineaAlbaranCompraCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			#region LineasOfertasCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList))
			{
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasOfertas>) DataRepository.LineasOfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion
			
			
			// Call the delegates passing the collections to fill
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			deepHandles = null;
		}
		#endregion

		#region Find Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="parameters">>An IFilterParameterCollection object containing the columns and search values. This can be NULL.</param>
		/// <param name="orderBy">Property name, ASC | DESC</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIVA objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Find turns the optional filter collection into SQL parameters, builds the
			// TipoIVA_Find_Dynamic command from them, and fills the result list through Fill.
			SqlFilterParameterCollection sqlParams = null;
			
			// convert filters to sql parameters
			if (parameters == null)
			{
				// A null filter collection becomes an empty one, so the loop below adds no
				// parameters and the command is built with no filters.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filter parameters and orderBy all go to the command
			// builder; orderBy is passed exactly as received.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_Find_Dynamic", typeof(TipoIVAColumn), sqlParams, orderBy);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA>();
			
			foreach (SqlFilterParameter p in sqlParams)
			{
				// Each filter becomes an input parameter under its own name and DbType, with its
				// value taken from GetValue.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				// execute command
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
				if (reader != null) reader.Close();
			}
			
			return rows;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Writes the entities in the Added state to the TipoIVA table in one bulk copy instead of
		/// one insert per row. No stored procedure, data events or custom fields are involved; only
		/// the nine fixed columns are mapped.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIVA> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// use the TransactionManager if available
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// With an open transaction, the copy reuses that transaction's connection and
				// transaction object, so the rows commit or roll back with it. A transaction
				// manager that is not open is treated the same as null.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction xaction = transactionManager.TransactionObject as SqlTransaction;

				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, xaction);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so the copy may run for up to six minutes.
			// CheckConstraints, set above, makes the server enforce table constraints during the
			// copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoIVA";

			// The in-memory table mirrors the destination columns with matching types and
			// nullability. The mappings below pair each source column with the destination column
			// of the same name.
			DataTable tbl = new DataTable();
			DataColumn column;

			// IdTipoIVA
			column = tbl.Columns.Add("IdTipoIVA", typeof(System.String));
			column.AllowDBNull = false;
			// TipoIVA
			column = tbl.Columns.Add("TipoIVA", typeof(System.String));
			column.AllowDBNull = true;
			// IVA
			column = tbl.Columns.Add("IVA", typeof(System.Decimal));
			column.AllowDBNull = false;
			// Recargo
			column = tbl.Columns.Add("Recargo", typeof(System.Decimal));
			column.AllowDBNull = false;
			// CuentaIVASoportado
			column = tbl.Columns.Add("CuentaIVASoportado", typeof(System.Int64));
			column.AllowDBNull = true;
			// CuentaIVARepercutido
			column = tbl.Columns.Add("CuentaIVARepercutido", typeof(System.Int64));
			column.AllowDBNull = true;
			// CuentaIVASoportadoRE
			column = tbl.Columns.Add("CuentaIVASoportadoRE", typeof(System.Int64));
			column.AllowDBNull = true;
			// CuentaIVARepercutidoRE
			column = tbl.Columns.Add("CuentaIVARepercutidoRE", typeof(System.Int64));
			column.AllowDBNull = true;
			// Bloqueado
			column = tbl.Columns.Add("Bloqueado", typeof(System.Boolean));
			column.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA" );
			bulkCopy.ColumnMappings.Add("TipoIVA", "TipoIVA" );
			bulkCopy.ColumnMappings.Add("IVA", "IVA" );
			bulkCopy.ColumnMappings.Add("Recargo", "Recargo" );
			bulkCopy.ColumnMappings.Add("CuentaIVASoportado", "CuentaIVASoportado" );
			bulkCopy.ColumnMappings.Add("CuentaIVARepercutido", "CuentaIVARepercutido" );
			bulkCopy.ColumnMappings.Add("CuentaIVASoportadoRE", "CuentaIVASoportadoRE" );
			bulkCopy.ColumnMappings.Add("CuentaIVARepercutidoRE", "CuentaIVARepercutidoRE" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );


			foreach (Obvobex.Altrix.Model.TipoIVA entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are skipped, so this method never updates or removes rows.
				if (entity.EntityState != EntityState.Added) continue;

				DataRow row = tbl.NewRow();
				
				row["IdTipoIVA"] = entity.IdTipoIVA;
				row["TipoIVA"] = entity.TipoIVA;
				row["IVA"] = entity.IVA;
				row["Recargo"] = entity.Recargo;
				// A null account number is written as DBNull. A set value is boxed from its
				// nullable form, so 4720 is stored as that Int64.
				row["CuentaIVASoportado"] = (entity.CuentaIVASoportado == null) ? DBNull.Value : (object)entity.CuentaIVASoportado;
				row["CuentaIVARepercutido"] = (entity.CuentaIVARepercutido == null) ? DBNull.Value : (object)entity.CuentaIVARepercutido;
				row["CuentaIVASoportadoRE"] = (entity.CuentaIVASoportadoRE == null) ? DBNull.Value : (object)entity.CuentaIVASoportadoRE;
				row["CuentaIVARepercutidoRE"] = (entity.CuentaIVARepercutidoRE == null) ? DBNull.Value : (object)entity.CuentaIVARepercutidoRE;
				row["Bloqueado"] = entity.Bloqueado;
				tbl.Rows.Add(row);
			}

			try
			{
				// If WriteToServer throws, the copy is still closed but the loop below is never
				// reached, so the entities remain in the Added state.
				bulkCopy.WriteToServer(tbl);
			}
			finally
			{
				bulkCopy.Close();
			}

			// After a successful copy, each Added entity takes its current key as the original and
			// accepts its changes, matching what Insert does for a single entity.
			foreach (Obvobex.Altrix.Model.TipoIVA entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;

				entity.OriginalIdTipoIVA = entity.IdTipoIVA;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// <para>Inserts a Obvobex.Altrix.Model.TipoIVA object using the current connection string.</para>
		/// </summary>
		/// <param name="entity">The table row object containing the data to be inserted into database.</param>
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVA entity)
		{
			// OnDataRequesting fires before this method adds any parameters, unlike Delete and
			// GetByIdTipoIVA, where the key parameter is already present.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@TipoIVA", DbType.String, entity.TipoIVA);
			database.AddInParameter(commandWrapper, "@IVA", DbType.Decimal, entity.IVA);
			database.AddInParameter(commandWrapper, "@Recargo", DbType.Decimal, entity.Recargo);
			// A null account number is sent as DBNull with type Int64; for example
			// CuentaIVASoportado = null sends DBNull, while 4720 is sent as that value.
			database.AddInParameter(commandWrapper, "@CuentaIVASoportado", DbType.Int64, (entity.CuentaIVASoportado == null) ? DBNull.Value : (object)(entity.CuentaIVASoportado));
			database.AddInParameter(commandWrapper, "@CuentaIVARepercutido", DbType.Int64, (entity.CuentaIVARepercutido == null) ? DBNull.Value : (object)(entity.CuentaIVARepercutido));
			database.AddInParameter(commandWrapper, "@CuentaIVASoportadoRE", DbType.Int64, (entity.CuentaIVASoportadoRE == null) ? DBNull.Value : (object)(entity.CuentaIVASoportadoRE));
			database.AddInParameter(commandWrapper, "@CuentaIVARepercutidoRE", DbType.Int64, (entity.CuentaIVARepercutidoRE == null) ? DBNull.Value : (object)(entity.CuentaIVARepercutidoRE));
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIVA));
			if (customFields != null) {
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field parameter is named by putting @ before the field name and
					// is typed from IdCampoSource, so the insert procedure must accept a parameter
					// for every configured custom field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// Setting the original key makes a later Update target the row just written. This step
			// and AcceptChanges run whatever the affected count was, because the count is only
			// checked in the return value.
			entity.OriginalIdTipoIVA = entity.IdTipoIVA;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected count gives true and zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates an existing row in the TipoIVA table.
		/// </summary>
		/// <remarks>
		/// Update(TransactionManager, TipoIVA) Method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoIVA object to update.</param>
		/// <returns>A bool indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIVA_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			// Both the current and the original key are sent, so the procedure can find the row by
			// its old key while writing a changed IdTipoIVA. For example, renaming key A to B
			// sends @IdTipoIVA = B and @OriginalIdTipoIVA = A.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoIVA", DbType.String, entity.OriginalIdTipoIVA);
			database.AddInParameter(commandWrapper, "@TipoIVA", DbType.String, entity.TipoIVA);
			database.AddInParameter(commandWrapper, "@IVA", DbType.Decimal, entity.IVA);
			database.AddInParameter(commandWrapper, "@Recargo", DbType.Decimal, entity.Recargo);
			database.AddInParameter(commandWrapper, "@CuentaIVASoportado", DbType.Int64, (entity.CuentaIVASoportado == null) ? DBNull.Value : (object)(entity.CuentaIVASoportado));
			database.AddInParameter(commandWrapper, "@CuentaIVARepercutido", DbType.Int64, (entity.CuentaIVARepercutido == null) ? DBNull.Value : (object)(entity.CuentaIVARepercutido));
			database.AddInParameter(commandWrapper, "@CuentaIVASoportadoRE", DbType.Int64, (entity.CuentaIVASoportadoRE == null) ? DBNull.Value : (object)(entity.CuentaIVASoportadoRE));
			database.AddInParameter(commandWrapper, "@CuentaIVARepercutidoRE", DbType.Int64, (entity.CuentaIVARepercutidoRE == null) ? DBNull.Value : (object)(entity.CuentaIVARepercutidoRE));
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIVA));
			if (customFields != null) {
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the command runs, the new key becomes the original, so the next Update
			// addresses the row under its current key.
			entity.OriginalIdTipoIVA = entity.IdTipoIVA;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, AcceptChanges runs after OnDataRequested, so the handlers run before
			// the entity's changes are accepted.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		/// <summary>
		/// Saves all changes in this collection to the current databaase based on values/primary keys of each entity. 
		/// </summary> 
		/// <remarks>
		/// All changes to this collection, or to any of the entities it contains, are persisted when this method is called. 
		/// All attempts to synchronize the persisted version of the entity (Obvobex.Altrix.Model.TipoIVA)
		/// with the in-memory version are made. 
		/// Depending on the current state of the entity, the entity will be added/updated/deleted as appropriate.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoIVA object to save.</param>
		/// <param name="deepSaveType">
		/// Deep Save Strategies
		/// 
		/// EXCLUDE  - Shallow - Immediately Save this Action.
		/// INCLUDE  - Deep - Save this Action and recursively call Save() method on child property collections in this entity.
		///</param> 
		/// <param name="childTypes">System.Type[] - Array of Types that contains the collection of complex properties to persist.</param> 
		/// <param name="innerList">A internal <see cref="DeepSession"/> object that contains the current look-up list 
		/// of <see cref="IEntity"/> already saved.</param> 
		/// <returns>Returns a boolean whether the operation was successfully or not.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIVA entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
            // A null entity returns false without touching the database.
            if (entity == null)
                return false;

            // A live entity is saved before its children, so they are written after it under its
            // current key. A deleted entity is held back and saved only after the children below
            // have been processed.
            if (!entity.IsDeleted)
                Save(transactionManager, entity);

            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

            #region List<LineasContratosCompra>
            // CanDeepSave receives the collection itself together with the type and property name.
            // When it allows the relationship, every child is given a key before any child save is
            // queued.
            if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
            {
            
                foreach(Obvobex.Altrix.Model.LineasContratosCompra child in entity.LineasContratosCompraCollection)
                {
					
                    // A child whose Source property points to a TipoIVA takes that entity's key,
                    // which may differ from this parent's; otherwise it takes this parent's key.
                    // For example, a child whose Source is another TipoIVA keyed X keeps X even
                    // inside this parent's collection.
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				// The collection is queued even when it is empty if it still has deleted items, so
				// removals reach the child provider's DeepSave.
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineasAlbaranes>
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineasAlbaranes child in entity.LineasAlbaranesCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasAlbaranes>) DataRepository.LineasAlbaranesProvider.DeepSave,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta, "List<Configuracion>|ConfiguracionCollectionGetByIdTipoIVAPortesVenta", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.Configuracion child in entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta)
                {
					
                    // Configuracion links through IdTipoIVAPortesVenta rather than IdTipoIVA, so
                    // both the Source check and the assignment use that property.
                    if(child.IdTipoIVAPortesVentaSource != null)
					{
						child.IdTipoIVAPortesVenta = child.IdTipoIVAPortesVentaSource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVAPortesVenta = entity.IdTipoIVA;
					}

				}
                
				if (entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta.Count > 0 || entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdTipoIVAPortesVenta",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdTipoIVAPortesVenta, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.Articulos child in entity.ArticulosCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Articulos>) DataRepository.ArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<Configuracion>
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra, "List<Configuracion>|ConfiguracionCollectionGetByIdTipoIVAPortesCompra", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.Configuracion child in entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra)
                {
					
                    // This second Configuracion collection links through IdTipoIVAPortesCompra
                    // instead, with the same Source-first rule as the other collections.
                    if(child.IdTipoIVAPortesCompraSource != null)
					{
						child.IdTipoIVAPortesCompra = child.IdTipoIVAPortesCompraSource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVAPortesCompra = entity.IdTipoIVA;
					}

				}
                
				if (entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra.Count > 0 || entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdTipoIVAPortesCompra",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Configuracion>) DataRepository.ConfiguracionProvider.DeepSave,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdTipoIVAPortesCompra, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineasPedidosCompra>
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineasPedidosCompra child in entity.LineasPedidosCompraCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineasPedidos>
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineasPedidos child in entity.LineasPedidosCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasPedidos>) DataRepository.LineasPedidosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineasContratos>
			if (CanDeepSave(entity.LineasContratosCollection, "List<LineasContratos>|LineasContratosCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineasContratos child in entity.LineasContratosCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineasContratosCollection.Count > 0 || entity.LineasContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasContratos>) DataRepository.LineasContratosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineaAlbaranCompra>
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineaAlbaranCompra child in entity.LineaAlbaranCompraCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineasOfertas>
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList))
			{
            
                foreach(Obvobex.Altrix.Model.LineasOfertas child in entity.LineasOfertasCollection)
                {
					
                    if(child.IdTipoIVASource != null)
					{
						child.IdTipoIVA = child.IdTipoIVASource.IdTipoIVA;
					}
					else
					{						
			    	    child.IdTipoIVA = entity.IdTipoIVA;
					}

				}
                
				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasOfertasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasOfertas>) DataRepository.LineasOfertasProvider.DeepSave,
					new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			// Call the delegates passing the collections to Save
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

            // Saving a deleted parent last lets every queued child save run first, before the
            // parent row itself is removed.
            if (entity.IsDeleted)
                Save(transactionManager, entity);

			deepHandles = null;
			
			// True is returned for any non-null entity; the results of Save and of the child calls
			// are not consulted.
			return true;
		}
		
	}//end class
} // end namespace
