/*
 * Loads and stores FormaPagos rows on SQL Server through named stored procedures, and adds a
 * bulk-copy insert path and recursive load and save of the child collections that reference a
 * FormaPagos by IdFormaPago. The read methods run a procedure through Utility.ExecuteReader and
 * pass the reader to Fill, which turns each row into a FormaPagos entity. The write methods copy
 * entity properties into command parameters and then align OriginalIdFormaPago with IdFormaPago.
 * The only instance state is the connection string; each stored-procedure call builds its own
 * SqlDatabase and command, and runs inside the caller's TransactionManager when one is given.
 * OnDataRequesting and OnDataRequested bracket the procedure calls so that subscribers see each
 * command and its result list or entity.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="FormaPagosProviderBase"/> implementation.
	/// It exposes overridable versions of the standard methods, including custom finders. 
	///</summary>
	public class FormaPagosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FormaPagos, Obvobex.Altrix.Model.FormaPagosKey>
	{		
		#region Fields
			
		/// <summary>
		/// Connection string shared by every method of the instance; it is read on each call, never
		/// cached in a connection, so a new value applies from the next call onward.
		/// </summary>
		string _connectionString = null;
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the connection string to use to connect to the data store.
		/// </summary>
		public string ConnectionString
		{
			// Returns the same value the constructor stored unless the setter has replaced it
			// since.
			get { return _connectionString; }
			// Replacing the value does not affect a call already running, because each method
			// builds its SqlDatabase or SqlBulkCopy from the field at the start of the call.
			set { _connectionString = value; }
		}

		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FormaPagosProviderBaseCore"/> class.
		/// </summary>
		public FormaPagosProviderBaseCore(string connectionString)
		{
			// The string is stored as given; nothing here opens a connection or checks the value,
			// so a bad string only fails when a data method first runs.
			_connectionString = connectionString;
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Retrieves all rows from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <c>FormaPagos</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<FormaPagos> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is built per call from the current connection string, and the
			// command wraps the FormaPagos_Get_List procedure, which takes no parameters here.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_Get_List");
			
			// Declared outside the try so the finally block can close it, and left null if
			// execution throws before a reader exists, which the finally block checks.
			IDataReader reader = null;
		
			// The list is created before the command runs so the same instance can be handed to
			// the requesting and requested events and then filled in place by Fill.
			Obvobex.Altrix.Model.TList< FormaPagos> tmpList = new Obvobex.Altrix.Model.TList<FormaPagos>();
			try
			{
				// Subscribers receive the command, the operation name and the still-empty list
				// before any database work starts.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
				// With a transaction manager the reader is opened through it, so the query takes
				// part in its transaction; otherwise it runs directly against the database built
				// above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads every row the procedure returns into tmpList; an empty result leaves
				// the list empty rather than null.
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				return tmpList;
			}
			finally
			{
                // The reader is closed whether Fill succeeds or throws, so a failed read does not
                // leave it open.
                if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}

		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagosKey key)
		{
			// Only the IdFormaPago part of the composite key type is used, so the key object must
			// not be null.
			return Delete(transactionManager, key.IdFormaPago);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Based on the Primary Key(s).
		/// </remarks>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idFormaPago)
		{
			// Passing null as the transaction manager makes the overload below run the delete
			// directly on a connection from the connection string.
			return Delete(null, _idFormaPago);
		}
		
		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idFormaPago"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idFormaPago)
		{
			// A new SqlDatabase is built from the stored connection string for this single delete.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_Delete");

			// The key is sent as a string parameter named @IdFormaPago, which must match the
			// parameter name of FormaPagos_Delete.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);

			// The requesting event here carries only the command and the operation name, with no
			// entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));				
			int results = 0;
			// The affected-row count comes from ExecuteNonQuery, either inside the caller's
			// transaction or on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			
			// Zero affected rows means no row had that key, so the method reports false; the
			// requested event has already fired either way.
			if(results == 0)
				return false;


			commandWrapper = null;


			// Any nonzero count converts to true, so a count of 1 and a count of 3 both give true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// Load a single entity using a <see cref="FormaPagosKey">FormaPagosKey</see> that
		/// defines the key for the row to retrieve.
		/// </remarks>			
		public override Obvobex.Altrix.Model.FormaPagos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagosKey key)
		{
		    // Lookup by key delegates to the IdFormaPago finder, which returns null when no row
		    // matches.
		    return GetByIdFormaPago(transactionManager, key.IdFormaPago );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.FormaPagos GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			// A new SqlDatabase and a command for FormaPagos_GetByIdFormaPago are made for this
			// single lookup.
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_GetByIdFormaPago");
			
			Obvobex.Altrix.Model.TList<FormaPagos> tmpList = new Obvobex.Altrix.Model.TList<FormaPagos>();
			// The key value is bound as a string to @IdFormaPago before any event fires, so the
			// requesting handlers see the filled parameter.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			// The requesting event fires before the try block, so an exception thrown by a handler
			// propagates without reaching the finally block.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmpList));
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
				
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmpList));
			}
			finally
			{
                if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
			
			// The number of rows decides the outcome: 0 rows gives null, exactly 1 gives that
			// entity, and 2 or more throw a DataException because the key is expected to be
			// unique.
			if (tmpList.Count == 0)
			{
			    return null;
			}
			else if (tmpList.Count == 1)
			{
			    return tmpList[0];
			}
			else
			{
			    // Reached only when the procedure returned two or more rows for one IdFormaPago.
			    throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get By Index Functions

		#region Fill Methods
		/// <summary>
		/// Fills a list of <see cref="Obvobex.Altrix.Model.FormaPagos"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="rows">A list of <see cref="Obvobex.Altrix.Model.FormaPagos"/> objects.</param>
		/// <returns>The filled list.</returns>
		public static Obvobex.Altrix.Model.TList<FormaPagos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<FormaPagos> rows)
		{
			// The custom field list is fetched once per call, not once per row, and is reused for
			// every row read below.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormaPagos));
			// List change notifications are switched off while rows are added and switched back on
			// after the last row, so bound consumers are not notified once per added entity.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.FormaPagos c = new Obvobex.Altrix.Model.FormaPagos();
				// Entity events are suppressed while the properties are assigned, so setting the
				// loaded values does not raise per-property events.
				c.SuppressEntityEvents = true;

				// Columns are read by ordinal, so the procedure's result must return these
				// thirteen columns first, in this order: key, description, the five integer
				// columns, the two dates, then the two flags, the Int64 IdSysObject and the last
				// flag.
				c.IdFormaPago = (System.String)reader[0];
					c.OriginalIdFormaPago = c.IdFormaPago;
				// Nullable columns are checked with IsDBNull first; a DBNull in column 1 becomes a
				// null DescripcionFormaPago, and a value in column 2 such as 3 becomes NumeroPagos
				// 3.
				c.DescripcionFormaPago = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.NumeroPagos = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				c.DiasPrimerPago = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.DiasSiguientesPagos = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.DiaPago1 = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.DiaPago2 = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				c.InicioNoPago = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
				c.FinNoPago = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
				// Columns 9 to 12 and column 0 are cast directly without a null check, so a DBNull
				// in any of them makes the cast throw InvalidCastException and stops the fill.
				c.VencimientoNatural = (System.Boolean)reader[9];
				c.IdSysObject = (System.Int64)reader[10];
				c.RequiereCuentaBancaria = (System.Boolean)reader[11];
				c.PermiteCuentaPropia = (System.Boolean)reader[12];
				// Custom fields are read by column name through GetOrdinal, so each custom field's
				// Campo must exist as a column in the result set or GetOrdinal throws.
				if (customFields != null)
				{
					foreach (LineaTabla customProperty in customFields)
					{
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				// Called after every value is in place so the entity starts from the loaded values
				// as its accepted state rather than as pending edits.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// Restored only after the loop ends normally; the same list instance is returned so
			// callers can chain or ignore the return value.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormaPagos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to refresh from.</param>
		/// <param name="entity">The Entity<see cref="Obvobex.Altrix.Model.FormaPagos"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FormaPagos entity)
		{	
			// Only the first row of the reader is used; when the reader has no row the entity is
			// left unchanged.
			if (!reader.Read())
				return;

			entity.IdFormaPago = (System.String)reader[0];
			// The original key is read from the same IdFormaPago column by name, so after the
			// refresh the entity's key and original key hold the same value.
			entity.OriginalIdFormaPago = (System.String)reader["IdFormaPago"];
			entity.DescripcionFormaPago = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.NumeroPagos = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.DiasPrimerPago = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.DiasSiguientesPagos = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.DiaPago1 = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.DiaPago2 = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.InicioNoPago = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
			entity.FinNoPago = (reader.IsDBNull(8))?null:(System.DateTime?)reader[8];
			entity.VencimientoNatural = (System.Boolean)reader[9];
			entity.IdSysObject = (System.Int64)reader[10];
			entity.RequiereCuentaBancaria = (System.Boolean)reader[11];
			entity.PermiteCuentaPropia = (System.Boolean)reader[12];
			// Unlike Fill, this refresh reads no custom fields and does not toggle
			// SuppressEntityEvents before assigning the properties.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormaPagos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormaPagos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FormaPagos entity)
		{	
			// Only the first row of the first table is used; an empty table or a data set with no
			// tables makes the indexer throw rather than return.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns here are read by name, so the table's column order does not matter, but each
			// named column must be present.
			entity.IdFormaPago = (System.String)dataRow["IdFormaPago"];
			entity.OriginalIdFormaPago = (System.String)dataRow["IdFormaPago"];
			entity.DescripcionFormaPago = Convert.IsDBNull(dataRow["DescripcionFormaPago"]) ? null : (System.String)dataRow["DescripcionFormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? null : (System.Int32?)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? null : (System.DateTime?)dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? null : (System.DateTime?)dataRow["FinNoPago"];
			// As in Fill, these four columns are cast without a DBNull check, so a null in any of
			// them throws.
			entity.VencimientoNatural = (System.Boolean)dataRow["VencimientoNatural"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.RequiereCuentaBancaria = (System.Boolean)dataRow["RequiereCuentaBancaria"];
			entity.PermiteCuentaPropia = (System.Boolean)dataRow["PermiteCuentaPropia"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/>, to the specified depth.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Entity.</param>
		/// <param name="deep">
		///	The bool indicating whether to DeepLoad or Shallow Load nested <see cref="IEntity"/> objects. 
		/// </param>
		/// <param name="deepLoadType">
		/// Type used to load collections: <see cref="DeepLoadType.IncludeChildren">IncludeChildren</see>,
		/// <see cref="DeepLoadType.ExcludeChildren">ExcludeChildren</see>, <see cref="DeepLoadType.Excludes">Excludes</see>.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Model.FormaPagos"/> Property Collections to include or exclude while deep loading.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> instance that is passed into each nested <c>DeepLoad</c> method to prevent infinite recursion.
		/// </param>
		public override void DeepLoad(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored silently and nothing is loaded.
			if (entity == null)
				return;

			// Collects one pending recursive call per child collection, keyed by collection name,
			// so recursion only starts after every collection of this entity has been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region PedidosCompraCollection
			// Each child collection is loaded only when CanDeepLoad accepts its descriptor string
			// for this entity, load type and session.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				// The child rows are queried with the same transaction manager as the parent, by
				// the parent's IdFormaPago, and replace whatever collection the entity held
				// before.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				// The child collection is loaded even when deep is false; deep only decides
				// whether each child's own collections are loaded in turn, and an empty collection
				// is never recursed into.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The delegate and its argument array are stored together; the array order
					// must match DeepLoadHandle's parameters, because DynamicInvoke passes them
					// positionally.
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PedidosCollection
			// Same pattern as above: load by IdFormaPago, then queue a recursive load only when
			// deep is set and rows came back.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OfertasCollection
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList))
			{
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepLoad,
						new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ProveedorCollection
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturacionContratoCollection
			if (CanDeepLoad(entity, "List<FacturacionContrato>|FacturacionContratoCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCollection = DataRepository.FacturacionContratoProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.FacturacionContratoCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionContratoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturasCollection
			// The same transaction manager, deep flag, load type, child types and session are
			// handed down unchanged, so the whole graph is loaded under one set of rules.
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturacionContratoCompraCollection
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionContratoCompra >) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturacionOfertaCollection
			if (CanDeepLoad(entity, "List<FacturacionOferta>|FacturacionOfertaCollection", deepLoadType, innerList))
			{
				entity.FacturacionOfertaCollection = DataRepository.FacturacionOfertaProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.FacturacionOfertaCollection.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionOfertaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region FacturaCompraCollection
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList))
			{
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ClientesCollection
			// Each dictionary key is a distinct collection name, so Add never meets a duplicate
			// within one call.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region GastoEmpleadoCollection
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContratosCollection
			// This block is handled the same way; its recursive call, like the others, waits until
			// the loop below.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago);

				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// Recursive call
			foreach (KeyValuePair<System.Delegate, object> handles in deepHandles.Values)
			{
				// Each queued DeepLoad runs with its stored argument array; an exception thrown
				// inside a child DeepLoad reaches the caller wrapped in a
				// TargetInvocationException because the call goes through DynamicInvoke.
				handles.Key.DynamicInvoke(handles.Value as object[]);
			}

			// Clearing the local has no effect beyond this method; the dictionary is not shared
			// with anything else.
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		/// <summary>
		///		Used to retrieve data from a datasource using a <c>WHERE</c> clause on one or more columns of the <see cref="FormaPagos"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The collection of parameters to query the <c>WHERE</c> clause with.</param>
		/// <param name="orderBy">An expression used for specifying the sort order of the query using a comma separated list of column names followed optionally by <c> ASC </c> (ascending) or <c> DESC </c> (descending).</param>
		/// <returns>A list of zero or more <see cref="Obvobex.Altrix.Model.FormaPagos"/> objects in the datasource that match the criteria.</returns>
		/// <remarks>
		/// 		This method creates a where clause based on the properties and their values in the <c>parameters</c> collection, and also a sort order 
		///			based on the orderByClause parameter.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<FormaPagos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereFilters = null;
			// A null parameters argument becomes an empty filter collection, so the procedure runs
			// with no WHERE filters and returns every row in the requested order.
			if (parameters == null)
			{
				whereFilters = new SqlFilterParameterCollection();
			}
			else
			{
				whereFilters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            // The command for FormaPagos_Find_Dynamic is built from the FormaPagosColumn type, the
            // filters and the orderBy text, so the filter set and sort order shape the query text
            // before any values are bound.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_Find_Dynamic", typeof(FormaPagosColumn), whereFilters, orderBy);
            // Each filter's value is then bound as a parameter under the filter's own name and
            // DbType, in the order the filters appear in the collection.
            for (int i = 0; i < whereFilters.Count; i++)
			{
                SqlFilterParameter currentFilter = whereFilters[i];
                database.AddInParameter(commandWrapper, currentFilter.Name, currentFilter.DbType, currentFilter.GetValue());
			}

			Obvobex.Altrix.Model.TList<FormaPagos> tmpList = new Obvobex.Altrix.Model.TList<FormaPagos>();
			// The requesting event fires after all filter values are bound, with the still-empty
			// result list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
			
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
				// Matching rows are read through Fill, so custom fields and the column order rules
				// of Fill apply to this procedure's result as well.
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
				return tmpList;
			}
			finally
			{
                // The reader is closed even if Fill or the requested event throws.
                if (reader != null) { reader.Close(); }
                commandWrapper = null;
			}
		}

		#endregion
		 
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a list of <c>FormaPagos</c> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.FormaPagos"/> objects.</param>
		/// <exception cref="Exception">Thrown when an error occurs while Inserting.</exception>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormaPagos> entities)
		{		
			// SqlBulkCopy sends all rows in a single batch operation instead of one Insert call
			// per entity.
			SqlBulkCopy bulkCopy = null;
			
			// The caller's transaction is used only when the manager exists and is open; a manager
			// that is not open falls back to a separate connection, so those rows are not part of
			// its transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The transaction's connection and transaction objects are cast to their SqlClient
				// types because SqlBulkCopy needs them.
				bulkCopy = new SqlBulkCopy(
					transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection,
					SqlBulkCopyOptions.CheckConstraints,
					transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction
				);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the copy may run for up to six minutes before it
			// times out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows are written straight into the FormaPagos table, not through a stored procedure,
			// so no insert procedure runs for these rows.
			bulkCopy.DestinationTableName = "FormaPagos";

			// The in-memory table is filled with one row per added entity and then passed to
			// WriteToServer.
			DataTable dt = new DataTable();

			DataColumn col = null;

			// Add columns
			col = dt.Columns.Add("IdFormaPago", typeof(System.String));
			// AllowDBNull mirrors the columns that Fill reads without a null check: the key, the
			// three flags and IdSysObject must have values, the other columns may be null.
			col.AllowDBNull = false;
			col = dt.Columns.Add("DescripcionFormaPago", typeof(System.String));
			col.AllowDBNull = true;
			col = dt.Columns.Add("NumeroPagos", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dt.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dt.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dt.Columns.Add("DiaPago1", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dt.Columns.Add("DiaPago2", typeof(System.Int32));
			col.AllowDBNull = true;
			col = dt.Columns.Add("InicioNoPago", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = dt.Columns.Add("FinNoPago", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = dt.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = dt.Columns.Add("IdSysObject", typeof(System.Int64));
			col.AllowDBNull = false;
			col = dt.Columns.Add("RequiereCuentaBancaria", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = dt.Columns.Add("PermiteCuentaPropia", typeof(System.Boolean));
			col.AllowDBNull = false;

			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago" ); 
			// Each mapping ties a DataTable column to the destination column of the same name, so
			// the copy does not depend on the table's column order.
			bulkCopy.ColumnMappings.Add("DescripcionFormaPago", "DescripcionFormaPago" ); 
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos" ); 
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago" ); 
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos" ); 
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1" ); 
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2" ); 
			bulkCopy.ColumnMappings.Add("InicioNoPago", "InicioNoPago" ); 
			bulkCopy.ColumnMappings.Add("FinNoPago", "FinNoPago" ); 
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural" ); 
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject" ); 
			bulkCopy.ColumnMappings.Add("RequiereCuentaBancaria", "RequiereCuentaBancaria" ); 
			bulkCopy.ColumnMappings.Add("PermiteCuentaPropia", "PermiteCuentaPropia" ); 
			foreach (Obvobex.Altrix.Model.FormaPagos entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped without error.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dt.NewRow();
 
                row["IdFormaPago"] = entity.IdFormaPago;
                row["DescripcionFormaPago"] = entity.DescripcionFormaPago;
                // Boxing a null nullable int gives null, which the ?? replaces with DBNull.Value;
                // a NumeroPagos of 3 is stored as 3 and a null one as a database null.
                row["NumeroPagos"] = (object)entity.NumeroPagos ?? DBNull.Value;
                row["DiasPrimerPago"] = (object)entity.DiasPrimerPago ?? DBNull.Value;
                row["DiasSiguientesPagos"] = (object)entity.DiasSiguientesPagos ?? DBNull.Value;
                row["DiaPago1"] = (object)entity.DiaPago1 ?? DBNull.Value;
                row["DiaPago2"] = (object)entity.DiaPago2 ?? DBNull.Value;
                row["InicioNoPago"] = (object)entity.InicioNoPago ?? DBNull.Value;
                row["FinNoPago"] = (object)entity.FinNoPago ?? DBNull.Value;
                row["VencimientoNatural"] = entity.VencimientoNatural;
                row["IdSysObject"] = entity.IdSysObject;
                row["RequiereCuentaBancaria"] = entity.RequiereCuentaBancaria;
                row["PermiteCuentaPropia"] = entity.PermiteCuentaPropia;

				dt.Rows.Add(row);
			}
			
			// The bulk copy is closed whether WriteToServer succeeds or throws.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Runs only after WriteToServer returned, so entities are marked as saved only when
			// the copy succeeded; with a list of three entities where two are Added, only those
			// two get their original key set and their changes accepted.
			foreach (Obvobex.Altrix.Model.FormaPagos entity in entities)
			{
				if (entity.EntityState == EntityState.Added){
					entity.OriginalIdFormaPago = entity.IdFormaPago;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="FormaPagos"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormaPagos"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the original key of the <see cref="FormaPagos"/> object is updated and its changes accepted.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagos entity)
		{
			// A new SqlDatabase and a command for FormaPagos_Insert are built for this single
			// insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_Insert");
					
			// The requesting event fires before any parameter is added, so its handlers see the
			// command without the entity's values bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
														
			// Parameter names and DbTypes mirror the thirteen table columns; nullable properties
			// become DBNull.Value through the ?? pattern, while the string columns are passed as
			// they are.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@DescripcionFormaPago", DbType.String, entity.DescripcionFormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (object)entity.NumeroPagos ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (object)entity.DiasPrimerPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (object)entity.DiasSiguientesPagos ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (object)entity.DiaPago1 ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (object)entity.DiaPago2 ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (object)entity.InicioNoPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (object)entity.FinNoPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@RequiereCuentaBancaria", DbType.Boolean, entity.RequiereCuentaBancaria);
			database.AddInParameter(commandWrapper, "@PermiteCuentaPropia", DbType.Boolean, entity.PermiteCuentaPropia);
			// Custom fields are added as extra parameters after the fixed columns, named "@" plus
			// each field's Campo, with the DbType chosen by Utility.GetDbType from the field's
			// IdCampoSource.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormaPagos));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					// The value comes from the entity's CustomFields dictionary under the same
					// Campo name used by Fill when reading.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// After the insert the original key is aligned with the current key, so a later Update
			// locates the row by the key it was inserted with.
			entity.OriginalIdFormaPago = entity.IdFormaPago;


			// Changes are accepted even when the procedure affected no rows, because results is
			// checked only for the return value.
			entity.AcceptChanges();
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			// Zero affected rows gives false and any other count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormaPagos"/> object to update.</param>
		/// <remarks> After updating the datasource, the original key of the <see cref="FormaPagos"/> object is updated and its changes accepted.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagos entity)
		{
			// A new SqlDatabase and a command for FormaPagos_Update are built per call, as in
			// Insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormaPagos_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));	
															
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			// Both keys are sent so the procedure receives the key the row was loaded with and the
			// possibly changed current key; renaming key A to B sends @IdFormaPago B and
			// @OriginalIdFormaPago A.
			database.AddInParameter(commandWrapper, "@OriginalIdFormaPago", DbType.String, entity.OriginalIdFormaPago);
			database.AddInParameter(commandWrapper, "@DescripcionFormaPago", DbType.String, entity.DescripcionFormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (object)entity.NumeroPagos ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (object)entity.DiasPrimerPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (object)entity.DiasSiguientesPagos ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (object)entity.DiaPago1 ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (object)entity.DiaPago2 ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (object)entity.InicioNoPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (object)entity.FinNoPago ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@RequiereCuentaBancaria", DbType.Boolean, entity.RequiereCuentaBancaria);
			database.AddInParameter(commandWrapper, "@PermiteCuentaPropia", DbType.Boolean, entity.PermiteCuentaPropia);
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FormaPagos));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					// Custom fields are bound exactly as in Insert, so the update procedure must
					// accept a parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// After the call the original key becomes the current key, so in the rename example
			// OriginalIdFormaPago is B and the next update looks for B.
			entity.OriginalIdFormaPago = entity.IdFormaPago;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	
			
			
			// Changes are accepted after the requested event, so handlers of that event still see
			// the entity's pending state.
			entity.AcceptChanges();
			
			// Zero affected rows, for example when no row had the original key, gives false; any
			// other count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FormaPagos object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FormaPagos"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">The inner list.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.FormaPagos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{		
			// A null entity returns false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
	
			// A live entity is saved before its children, so the row exists and its IdFormaPago is
			// settled before the child rows that carry it are written.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
		
			// As in DeepLoad, the recursive saves are queued per collection and run only after
			// every child's foreign key has been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			#region FormaPagosGraph
			// Save collections
    		
			#region PedidosCompraCollection
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				// Update foreign collection PedidosCompraCollection
				foreach( Obvobex.Altrix.Model.PedidosCompra tmpEntity in entity.PedidosCompraCollection)
				{
					// A child linked to a FormaPagos object through IdFormaPagoSource takes that
					// object's key; otherwise it takes the parent's key, so a child with no source
					// under parent CONT gets CONT, and one whose source has key X gets X.
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				// A recursive save is queued when the collection still holds items or has removed
				// items in DeletedItems, so removing every child still sends their deletes.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					// The argument array matches DeepSaveHandle's parameters in order and passes
					// the same transaction manager, save type, child types and session down the
					// graph.
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				// Update foreign collection PedidosCollection
				foreach( Obvobex.Altrix.Model.Pedidos tmpEntity in entity.PedidosCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollection
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList))
			{
				// Update foreign collection OfertasCollection
				foreach( Obvobex.Altrix.Model.Ofertas tmpEntity in entity.OfertasCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				// Update foreign collection ProveedorCollection
				foreach( Obvobex.Altrix.Model.Proveedor tmpEntity in entity.ProveedorCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCollection
			// The same key propagation and queueing rules apply to this collection as to the ones
			// above.
			if (CanDeepSave(entity.FacturacionContratoCollection, "List<FacturacionContrato>|FacturacionContratoCollection", deepSaveType, innerList))
			{
				// Update foreign collection FacturacionContratoCollection
				foreach( Obvobex.Altrix.Model.FacturacionContrato tmpEntity in entity.FacturacionContratoCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.FacturacionContratoCollection.Count > 0 || entity.FacturacionContratoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturasCollection
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				// Update foreign collection FacturasCollection
				foreach( Obvobex.Altrix.Model.Facturas tmpEntity in entity.FacturasCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// Update foreign collection AlbaranCompraCollection
				foreach( Obvobex.Altrix.Model.AlbaranCompra tmpEntity in entity.AlbaranCompraCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				// Update foreign collection AlbaranesCollection
				foreach( Obvobex.Altrix.Model.Albaranes tmpEntity in entity.AlbaranesCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCompraCollection
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList))
			{
				// Update foreign collection FacturacionContratoCompraCollection
				foreach( Obvobex.Altrix.Model.FacturacionContratoCompra tmpEntity in entity.FacturacionContratoCompraCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturacionContratoCompra >) DataRepository.FacturacionContratoCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionOfertaCollection
			if (CanDeepSave(entity.FacturacionOfertaCollection, "List<FacturacionOferta>|FacturacionOfertaCollection", deepSaveType, innerList))
			{
				// Update foreign collection FacturacionOfertaCollection
				foreach( Obvobex.Altrix.Model.FacturacionOferta tmpEntity in entity.FacturacionOfertaCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.FacturacionOfertaCollection.Count > 0 || entity.FacturacionOfertaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionOfertaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturaCompraCollection
			// The check receives the collection itself rather than the parent entity, unlike
			// CanDeepLoad, which receives the entity.
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
			{
				// Update foreign collection FacturaCompraCollection
				foreach( Obvobex.Altrix.Model.FacturaCompra tmpEntity in entity.FacturaCompraCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				// Update foreign collection ContratosCompraCollection
				foreach( Obvobex.Altrix.Model.ContratosCompra tmpEntity in entity.ContratosCompraCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				// Update foreign collection ClientesCollection
				foreach( Obvobex.Altrix.Model.Clientes tmpEntity in entity.ClientesCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GastoEmpleadoCollection
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList))
			{
				// Update foreign collection GastoEmpleadoCollection
				foreach( Obvobex.Altrix.Model.GastoEmpleado tmpEntity in entity.GastoEmpleadoCollection)
				{
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollection
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				// Update foreign collection ContratosCollection
				foreach( Obvobex.Altrix.Model.Contratos tmpEntity in entity.ContratosCollection)
				{
					// Overwriting IdFormaPago here also covers children that were moved from
					// another FormaPagos, as long as no source object points elsewhere.
					if (tmpEntity.IdFormaPagoSource != null)
					{
						tmpEntity.IdFormaPago = tmpEntity.IdFormaPagoSource.IdFormaPago;
					}
					else			
					{
						tmpEntity.IdFormaPago = entity.IdFormaPago;
					}
				}
				
				// A collection that is empty and has no deleted items is skipped entirely, so no
				// recursive save runs for it.
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Recursive call
			foreach (KeyValuePair<System.Delegate, object> handles in deepHandles.Values)
			{
				// Each queued DeepSave runs with its stored arguments; a failure inside one is
				// rethrown wrapped by DynamicInvoke and stops the remaining saves, including the
				// final parent save below.
				handles.Key.DynamicInvoke(handles.Value as object[]);
			}

			#endregion
			
			// A deleted parent is saved only after its child collections have been processed, so
			// children are updated or deleted before the parent row is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// True is returned whenever the entity is not null; the results of Save and of the
			// child saves are not checked.
			return true;
		}
		#endregion 
	
	}
	
} // end namespace
