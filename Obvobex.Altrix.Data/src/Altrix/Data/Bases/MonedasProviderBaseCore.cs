/*
 * Reads and writes rows of the Monedas table through stored procedures and SqlBulkCopy. Fill turns
 * reader rows into Monedas entities and keeps each entity's change tracking in step. Each
 * stored-procedure method builds a fresh SqlDatabase from the stored connection string and wraps
 * the named procedure in a command. It runs that command inside the caller's TransactionManager,
 * or on its own when that argument is null, raising OnDataRequesting before and OnDataRequested
 * after. GetAll, GetByIdMoneda and Find pass their readers through Fill. DeepLoad and DeepSave
 * walk the child collections tied to IdMoneda, queue each nested provider call, and run the queue
 * once every first-level collection is handled.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="MonedasProviderBase"/> implementation.
	/// It exposes methods to query and execute queries against the underlying <see cref="Monedas"/> table.
	///</summary>
	
	[CLSCompliant(true)]
	public class MonedasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Monedas, Obvobex.Altrix.Model.MonedasKey>
	{
		#region Declarations
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Connection string shared by every stored-procedure method and by BulkInsert when no open
		/// transaction is supplied. It is read afresh on each call, so changing it affects only
		/// later calls, not commands already built.
		/// </summary>
		private string _connectionString = null;
		
		/// <summary>
		/// Stores the connection string only; no connection is opened here, so an invalid string
		/// surfaces on the first data call instead.
		/// </summary>
		public MonedasProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Exposes the stored connection string so callers can swap databases between calls; each
		/// method reads the field when it runs.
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
		
				
		///<summary>
		/// Gets a <see cref="TList"/> of all rows from the DataSource, using the ConnectionString from the underlying provider.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Monedas objects.</returns>
		public override TList<Obvobex.Altrix.Model.Monedas> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means this provider keeps no open connection between
			// calls; the transaction path below ignores it and uses the transaction's own
			// connection.
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Wraps the list procedure, which takes no parameters, so every row of the table comes
			// back.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_Get_List");	  
		    IDataReader reader = null;
		    // The list is created before the requesting event so handlers receive the same
		    // instance that Fill later populates.
		    TList<Obvobex.Altrix.Model.Monedas> entityList = new TList<Obvobex.Altrix.Model.Monedas>();
		    
			try
			{
				// Raised inside the try block, so if a handler throws, the finally still runs; no
				// reader exists yet at that point.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", (IList) entityList));
				// A non-null TransactionManager makes the read join that transaction; otherwise
				// the command runs on a connection taken from db.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				// Fill drains the reader into entityList, so the list holds one entity per
				// returned row, or none for an empty table.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", (IList) entityList));
			}
			finally
			{
				// The reader is closed whether Fill succeeds or throws, releasing the connection
				// or transaction for the next command.
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			// An empty table yields an empty list, never null.
			return entityList;
		}
 
		
		
		#region DeleteByIdMoneda
			
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="MonedasKey"/> key.</param>
		/// <returns>A <see cref="bool"/>.</returns>      
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MonedasKey key)
		{
			// Only the IdMoneda part of the key is used; a null key throws NullReferenceException
			// here before any database work.
			return Delete(transactionManager, key.IdMoneda);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) in the index parameter.</remarks>		
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="bool"/>.</returns>
		public bool Delete(string _idMoneda)
		{
			// Passing null for the transaction makes the delete run on its own connection, outside
			// any caller transaction.
			return Delete(null, _idMoneda);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="bool"/>.</returns>      
		public bool Delete(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_Delete");	
			// The single input parameter is the key value; a null _idMoneda is passed on to the
			// procedure as given.
			db.AddInParameter(dbCommand, "@IdMoneda", DbType.String, _idMoneda);
			// Unlike the read methods, the events here carry no entity list, only the command and
			// the method name.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			// The affected-row count comes back from Utility.ExecuteNonQuery on either path.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}

			// The requested event is raised even when no row was affected, before the result is
			// checked.
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));

            // Zero affected rows, for example an IdMoneda that does not exist, yields false at
            // once.
            if (results == 0) return false;

			dbCommand = null;
			// Any non-zero count converts to true, so one deleted row gives Convert.ToBoolean(1),
			// which is true.
			return Convert.ToBoolean(results);
		} //End Delete
					
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="MonedasKey"/> key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Monedas"/> class.</returns>
		public override Obvobex.Altrix.Model.Monedas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MonedasKey key)
		{
			// Like Delete, this reads only IdMoneda from the key and throws on a null key.
			return GetByIdMoneda(transactionManager, key.IdMoneda);
		}
		
		/// <summary>
		///		Gets a row from the DataSource.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <remarks>Based on the primary key(s) in the index parameter.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Monedas"/> class.</returns>
		public Obvobex.Altrix.Model.Monedas GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_GetByIdMoneda");	
			// Results go into a list first so the method can tell zero, one or several matches
			// apart afterwards.
			TList<Obvobex.Altrix.Model.Monedas> entityList = new TList<Obvobex.Altrix.Model.Monedas>();
			db.AddInParameter(dbCommand, "@IdMoneda", DbType.String, _idMoneda);
			// Here the requesting event fires before the try block, so a throwing handler leaves
			// no reader to close.
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdMoneda", (IList) entityList));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}

				// The reader may legally return several rows; Fill adds them all and the count
				// check below decides the outcome.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdMoneda", (IList) entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			// Exactly one row is the normal result: for a matching key the list holds one entity
			// and that entity is returned.
			if ( entityList.Count == 1 )
			{
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;
			}
			
			// Reached only when two or more rows came back for one IdMoneda, which breaks the
			// single-key rule this method relies on.
			throw new DataException("Cannot find the unique instance of the class.");
		} //End Get By

		#endregion

		#region Custom Get Functions
		/// <summary>
		///		Fill a TList&lt;Monedas&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;Monedas&gt;"/> object.</param>
		public static TList<Monedas> Fill(IDataReader reader, TList<Monedas> rows)
		{
			// Custom field definitions are looked up once per Fill, not per row; null means the
			// entity type has none.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Monedas));

			// List change notifications are paused while rows are added so bound consumers see one
			// change at the end instead of one per row.
			rows.RaiseListChangedEvents = false;

			// Each Read advances one row; an empty result leaves rows untouched and still
			// re-enables notifications below.
			while (reader.Read())
			{
				Monedas c = new Monedas();
				// Entity events are suppressed while fields are set, so populating from the
				// database is not reported as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdMoneda, 1 Moneda, 2 CambioEuroMoneda, 3
				// CambioMonedaEuro, so the procedure's column order must match. IdMoneda is cast
				// without a null check and a DBNull there throws InvalidCastException.
				c.IdMoneda = (string)reader[0];
				// Recording the loaded key as the original lets a later Update find the stored row
				// even after IdMoneda is changed.
				c.OriginalIdMoneda = c.IdMoneda;
				// Nullable columns become null on DBNull, so a row whose column 1 is DBNull gives
				// Moneda null instead of throwing.
				c.Moneda = reader.IsDBNull(1)?null:(string)reader[1];
				c.CambioEuroMoneda = reader.IsDBNull(2)?null:(System.Decimal?)reader[2];
				c.CambioMonedaEuro = reader.IsDBNull(3)?null:(System.Decimal?)reader[3];
				if (customFields != null)
				{
				    foreach (LineaTabla table in customFields)
					{				
						// Custom columns are found by name, not position; a custom field missing
						// from the result set makes GetOrdinal throw IndexOutOfRangeException.
						c.CustomFields[table.Campo] = reader.GetValue(reader.GetOrdinal(table.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded values as the unchanged baseline, so the
				// entity starts clean instead of looking newly added or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}

			// Notifications resume only after the loop ends, so a throw during reading leaves them
			// switched off on the passed list.
			rows.RaiseListChangedEvents = true;

			// The same list that was passed in is returned, which lets callers chain the call.
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.Monedas"/> object from the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Monedas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Monedas entity)
		{
			// Only the next row is read; with no row available the entity is left exactly as it
			// was and nothing signals the miss.
			if (!reader.Read()) return;
			
			entity.IdMoneda = (string)reader[0];
			// The original key is read by column name while IdMoneda above is read by position 0,
			// so the result set needs both the position and the name to match.
			entity.OriginalIdMoneda = (string)reader["IdMoneda"];
			entity.Moneda = reader.IsDBNull(1)?null:(string)reader[1];
			entity.CambioEuroMoneda = reader.IsDBNull(2)?null:(System.Decimal?)reader[2];
			entity.CambioMonedaEuro = reader.IsDBNull(3)?null:(System.Decimal?)reader[3];
			// After refreshing, the entity is marked unchanged so it matches the database row it
			// was read from.
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.Monedas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Monedas"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Monedas entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException from the Rows indexer.
			System.Data.DataRow row = dataSet.Tables[0].Rows[0];
			// Unlike the reader overload, every column here is read by name, so column order in
			// the DataSet does not matter.
			entity.IdMoneda = (string)row["IdMoneda"];
			entity.OriginalIdMoneda = (string)row["IdMoneda"];
			// Convert.IsDBNull turns a DBNull Moneda into null before the string cast, which would
			// otherwise fail.
			entity.Moneda = (System.Convert.IsDBNull(row["Moneda"]))?null:(string)row["Moneda"];
			entity.CambioEuroMoneda = (System.Convert.IsDBNull(row["CambioEuroMoneda"]))?null:(System.Decimal?)row["CambioEuroMoneda"];
			entity.CambioMonedaEuro = (System.Convert.IsDBNull(row["CambioMonedaEuro"]))?null:(System.Decimal?)row["CambioMonedaEuro"];
			// The refreshed entity is marked unchanged, the same end state that Fill leaves.
			entity.AcceptChanges();
		}
		#endregion Refresh

		#region DeepLoad

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in BusinessEntityType.
		/// </summary>
		/// <remarks>
		/// Use this method to load a property collection with deep loading criteria. It can also be used to 
		/// load nested property collections. Just pass in a string array of the ProperytCollection names.
		/// Filter your child collections by setting the ChildProperty<see cref="PropertyCollection"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Monedas"/> object.</param>
		/// <param name="deep">Boolean. True to recurse through the entire object graph found in the <see cref="IEntity._entityId"/>. 
		/// <remarks>Used for objects that have a BusinessEntityType attribute</remarks></param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array to Exclude or Include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> to track circular references and avoid them</param>
		/// <exception cref="ArgumentNullException"><paramref name="entity"/> is null.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Monedas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns without doing anything, so callers get no exception for it.
			if (entity == null)
				return;

			// Holds the nested DeepLoad calls keyed by collection name, so they run only after
			// every first-level collection below has been fetched; each name is added at most
			// once.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			#region GastoEmpleadoCollection
			// Each block first asks CanDeepLoad, using the "List<type>|PropertyName" string,
			// whether this collection should load for the given deepLoadType, childTypes and
			// session; a false answer leaves that property unchanged.
			if (CanDeepLoad(entity, "List<GastoEmpleado>|GastoEmpleadoCollection", deepLoadType, innerList))
			{
				// The child rows whose IdMoneda equals this entity's key are fetched through the
				// same transaction, so they see uncommitted changes made in it.
				entity.GastoEmpleadoCollection = DataRepository.GastoEmpleadoProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				// Nested loading is queued only when deep is true and the collection is non-empty,
				// since an empty collection has nothing further to load.
				if (deep && entity.GastoEmpleadoCollection.Count > 0)
				{
					// The delegate and its argument array are stored now and invoked later with
					// DynamicInvoke; the array order must match the DeepLoadHandle signature
					// exactly or the call fails at runtime.
					deepHandles.Add("GastoEmpleadoCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepLoad,
					new object[] { transactionManager, entity.GastoEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMonedaComision2
			// Ofertas rows are matched through their second commission currency column via
			// GetByIdMonedaComision2, separate from the two other Ofertas collections below.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdMonedaComision2", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByIdMonedaComision2 = DataRepository.OfertasProvider.GetByIdMonedaComision2(transactionManager, entity.IdMoneda);
				
				if (deep && entity.OfertasCollectionGetByIdMonedaComision2.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMonedaComision2",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdMonedaComision2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturasCollection
			// Facturas tied to this row by IdMoneda.
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCompraCollectionGetByIdMoneda
			// PedidosCompra rows linked by their IdMoneda column; a second PedidosCompra
			// collection further down uses the commission column instead.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.PedidosCompraCollectionGetByIdMoneda = DataRepository.PedidosCompraProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.PedidosCompraCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollectionGetByIdMonedaComision
			// Pedidos linked through the commission currency column via GetByIdMonedaComision,
			// distinct from PedidosCollectionGetByIdMoneda below.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.PedidosCollectionGetByIdMonedaComision = DataRepository.PedidosProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.PedidosCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdMonedaComision
			// AlbaranCompra rows linked by the commission currency; the same provider is queried
			// again below by IdMoneda into another property.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollectionGetByIdMonedaComision = DataRepository.AlbaranCompraProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.AlbaranCompraCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollection
			// ArticuloEmpresa rows referencing this IdMoneda.
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList))
			{
				entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMoneda
			// Contratos appear in three collections; this one uses the plain IdMoneda link.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByIdMoneda = DataRepository.ContratosProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ContratosCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturaCompraCollection
			// FacturaCompra rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList))
			{
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdMoneda
			// Second AlbaranCompra collection, this time by IdMoneda, held under its own
			// dictionary key so it does not collide with the commission one.
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollectionGetByIdMoneda = DataRepository.AlbaranCompraProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.AlbaranCompraCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollectionGetByIdMoneda
			// Pedidos matched by IdMoneda; its distinct key keeps it apart from the
			// commission-based Pedidos entry.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.PedidosCollectionGetByIdMoneda = DataRepository.PedidosProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.PedidosCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CosteProyectoCollection
			// CosteProyecto rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<CosteProyecto>|CosteProyectoCollection", deepLoadType, innerList))
			{
				entity.CosteProyectoCollection = DataRepository.CosteProyectoProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.CosteProyectoCollection.Count > 0)
				{
					deepHandles.Add("CosteProyectoCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.CosteProyecto >) DataRepository.CosteProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.CosteProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOFCollection
			// ParteOF rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOF >) DataRepository.ParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollectionGetByIdMonedaComision
			// Clientes linked via the commission currency column; ClientesCollectionGetByIdMoneda
			// further down holds those linked by IdMoneda.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.ClientesCollectionGetByIdMonedaComision = DataRepository.ClientesProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ClientesCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaCosteIncidenciaCollection
			// LineaCosteIncidencia rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList))
			{
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.LineaCosteIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMoneda
			// Ofertas linked by the plain IdMoneda column, the third Ofertas collection on this
			// entity.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByIdMoneda = DataRepository.OfertasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.OfertasCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SeguroDivisaCollection
			// SeguroDivisa rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<SeguroDivisa>|SeguroDivisaCollection", deepLoadType, innerList))
			{
				entity.SeguroDivisaCollection = DataRepository.SeguroDivisaProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.SeguroDivisaCollection.Count > 0)
				{
					deepHandles.Add("SeguroDivisaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SeguroDivisa >) DataRepository.SeguroDivisaProvider.DeepLoad,
					new object[] { transactionManager, entity.SeguroDivisaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMonedaComision
			// Contratos linked through the first commission currency column.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByIdMonedaComision = DataRepository.ContratosProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ContratosCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			// ParteOTM rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ComisionistaCollection
			// Although the property name has no suffix, this collection is filled with
			// GetByIdMonedaComision, so it holds Comisionista rows linked through their commission
			// currency.
			if (CanDeepLoad(entity, "List<Comisionista>|ComisionistaCollection", deepLoadType, innerList))
			{
				entity.ComisionistaCollection = DataRepository.ComisionistaProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ComisionistaCollection.Count > 0)
				{
					deepHandles.Add("ComisionistaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Comisionista >) DataRepository.ComisionistaProvider.DeepLoad,
					new object[] { transactionManager, entity.ComisionistaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCompraCollectionGetByIdMonedaComision
			// PedidosCompra linked via the commission currency column.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.PedidosCompraCollectionGetByIdMonedaComision = DataRepository.PedidosCompraProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.PedidosCompraCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			// LineaOTM rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region EmpresasCollection
			// Empresas rows that reference this IdMoneda.
			if (CanDeepLoad(entity, "List<Empresas>|EmpresasCollection", deepLoadType, innerList))
			{
				entity.EmpresasCollection = DataRepository.EmpresasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.EmpresasCollection.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Empresas >) DataRepository.EmpresasProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpresasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TarifaCollection
			// Tarifa rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<Tarifa>|TarifaCollection", deepLoadType, innerList))
			{
				entity.TarifaCollection = DataRepository.TarifaProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.TarifaCollection.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Tarifa >) DataRepository.TarifaProvider.DeepLoad,
					new object[] { transactionManager, entity.TarifaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMonedaComision2
			// Contratos linked through the second commission currency column via
			// GetByIdMonedaComision2.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdMonedaComision2", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByIdMonedaComision2 = DataRepository.ContratosProvider.GetByIdMonedaComision2(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ContratosCollectionGetByIdMonedaComision2.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMonedaComision2",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollectionGetByIdMonedaComision2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TarifaArticuloCollection
			// TarifaArticulo rows fetched with GetByIdMoneda.
			if (CanDeepLoad(entity, "List<TarifaArticulo>|TarifaArticuloCollection", deepLoadType, innerList))
			{
				entity.TarifaArticuloCollection = DataRepository.TarifaArticuloProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.TarifaArticuloCollection.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.TarifaArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ArticulosCollection
			// Articulos rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Articulos >) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollectionGetByIdMonedaComision
			// ContratosCompra linked via the commission currency column.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.ContratosCompraCollectionGetByIdMonedaComision = DataRepository.ContratosCompraProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ContratosCompraCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region EmpleadosCollection
			// Empleados rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
			{
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Empleados >) DataRepository.EmpleadosProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaCompuestoCollection
			// LineaCompuesto rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<LineaCompuesto>|LineaCompuestoCollection", deepLoadType, innerList))
			{
				entity.LineaCompuestoCollection = DataRepository.LineaCompuestoProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.LineaCompuestoCollection.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCompuestoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ConfiguracionCollection
			// Configuracion rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollection", deepLoadType, innerList))
			{
				entity.ConfiguracionCollection = DataRepository.ConfiguracionProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ConfiguracionCollection.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMonedaComision
			// Ofertas linked through the first commission currency column, between the Comision2
			// and plain IdMoneda collections.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByIdMonedaComision = DataRepository.OfertasProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.OfertasCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollectionGetByIdMoneda
			// Proveedor rows linked by IdMoneda; the commission-linked Proveedor collection
			// follows later.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.ProveedorCollectionGetByIdMoneda = DataRepository.ProveedorProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ProveedorCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollectionGetByIdMoneda
			// ContratosCompra linked by IdMoneda.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.ContratosCompraCollectionGetByIdMoneda = DataRepository.ContratosCompraProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ContratosCompraCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			// PrecioArticuloEmpresa rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList))
			{
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region SeguimientoComercialCollection
			// SeguimientoComercial rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList))
			{
				entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.SeguimientoComercialCollection.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepLoad,
					new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			// LineaParteOTM rows linked by IdMoneda.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollectionGetByIdMoneda
			// Clientes linked by the plain IdMoneda column.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.ClientesCollectionGetByIdMoneda = DataRepository.ClientesProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ClientesCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollectionGetByIdMonedaComision
			// Proveedor linked via the commission currency column.
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.ProveedorCollectionGetByIdMonedaComision = DataRepository.ProveedorProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.ProveedorCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdMonedaComision
			// Albaranes linked via the commission currency column.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdMonedaComision", deepLoadType, innerList))
			{
				entity.AlbaranesCollectionGetByIdMonedaComision = DataRepository.AlbaranesProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.AlbaranesCollectionGetByIdMonedaComision.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdMonedaComision",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdMonedaComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region RepresentantesCollection
			// Like ComisionistaCollection, this unsuffixed property is filled with
			// GetByIdMonedaComision, so it holds Representantes linked by commission currency.
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList))
			{
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdMonedaComision(transactionManager, entity.IdMoneda);
				
				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Representantes >) DataRepository.RepresentantesProvider.DeepLoad,
					new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdMoneda
			// Albaranes linked by IdMoneda, the last collection before the queued loads run.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollectionGetByIdMoneda", deepLoadType, innerList))
			{
				entity.AlbaranesCollectionGetByIdMoneda = DataRepository.AlbaranesProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				if (deep && entity.AlbaranesCollectionGetByIdMoneda.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdMoneda",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollectionGetByIdMoneda, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Runs the queued nested loads after all first-level collections are set, so an error
			// in one nested load stops the rest but leaves the first-level collections already
			// assigned.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each stored argument array is unpacked as the parameters of the matching
				// provider's DeepLoad; the same innerList session flows into every nested call.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}

			deepHandles = null;
		}
		#endregion 
		#endregion

		#region Find By Dynamic Where

		#region Find
		
		///<summary>
		///		Returns one or more rows that match the search criteria.
		///		Returns a <see cref="TList"/> from the DataSource based on the WHERE criteria in the supplied <see cref="FilterParameterCollection"/>.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">The <see cref="IFilterParameterCollection"/> object for the parameters of the WHERE clause.</param>
		///<param name="orderBy">The expression (in Body Of to construct the ORDER BY clause.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Monedas objects.</returns>
		public override TList<Monedas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Normalises the filter input: a null collection becomes an empty one, so the loop
			// below adds no parameters and the search runs with no WHERE conditions.
			SqlFilterParameterCollection myFilter = null;

			// check if we got a generic object
			if (parameters == null)
			{
				// create a new instance of our special wrapper class
				myFilter = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters converts the caller's generic filter into the SQL-specific
				// collection that the command builder and the loop both use.
				myFilter = parameters.GetParameters();
			}

			// connect to the DB
			SqlDatabase db = new SqlDatabase(_connectionString);
			// The column enum type, filter and orderBy are handed to GetCommandWrapper to build
			// the dynamic search command, so orderBy text must use names it accepts.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_Find_Dynamic", typeof(Obvobex.Altrix.Model.MonedasColumn), myFilter, orderBy);
		    TList<Obvobex.Altrix.Model.Monedas> entityList = new TList<Obvobex.Altrix.Model.Monedas>();
			SqlFilterParameter currParameter;
			// Each filter entry becomes one input parameter with its own name, DbType and value;
			// for a filter with two entries, two parameters are added in collection order.
			for (int ctrl = 0; ctrl < myFilter.Count; ctrl++)
			{
				currParameter = (SqlFilterParameter) myFilter[ctrl];
				db.AddInParameter(dbCommand, currParameter.Name, currParameter.DbType, currParameter.GetValue());
			}

			// Handlers receive the command with all filter parameters already attached and the
			// still-empty result list.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", (IList) entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}

				// As in GetAll, every matching row becomes an entity and no match gives an empty
				// list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", (IList) entityList));
			}
			finally
			{
				// Closing in finally frees the connection even when Fill throws part-way through
				// the rows.
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return entityList;
		}
		#endregion

		#region BulkInsert (SqlBulkCopy)
		///<summary>
        ///	Bulk insert entities that provided to target database using SqlBulkCopy class.
        /// </summary>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        ///<param name="entities">A TList&lt;Monedas&gt; instance.</param>		
        public override void BulkInsert(TransactionManager transactionManager,TList<Obvobex.Altrix.Model.Monedas> entities)   
        {   
            // SqlBulkCopy writes all qualifying rows in one batch, not through the Monedas_Insert
            // procedure, so custom fields and the insert events are not involved.
            SqlBulkCopy copy = null;
 
            // Only an open TransactionManager is joined; a non-null but closed one falls through
            // to a separate connection outside any transaction.
            if(transactionManager != null && transactionManager.IsOpen)   
            {   
                SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;  
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes SQL Server enforce table constraints during the copy, so
                // a violating row fails the write.
                copy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);   
            }   
            else   
            {   
                // Without an open transaction the copy opens its own connection from the stored
                // string and commits independently.
                copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);   
            }   
            // Timeout in seconds for the whole copy, 360 meaning six minutes.
            copy.BulkCopyTimeout = 360;   
            // Target table name is fixed, so the copy always lands in the Monedas table of
            // whichever database the connection points to.
            copy.DestinationTableName = "Monedas";   
            // In-memory staging table whose four columns mirror the ones Fill reads; IdMoneda
            // alone is marked non-nullable.
            DataTable dt = new DataTable();   
            DataColumn c1 = dt.Columns.Add("IdMoneda", typeof(System.String));    
            c1.AllowDBNull = false; 
            DataColumn c2 = dt.Columns.Add("Moneda", typeof(System.String));    
            c2.AllowDBNull = true; 
            DataColumn c3 = dt.Columns.Add("CambioEuroMoneda", typeof(System.Decimal));    
            c3.AllowDBNull = true; 
            DataColumn c4 = dt.Columns.Add("CambioMonedaEuro", typeof(System.Decimal));    
            c4.AllowDBNull = true; 
            // Source and destination names are mapped explicitly, so the staging column order need
            // not match the table's physical order.
            copy.ColumnMappings.Add("IdMoneda", "IdMoneda");
            copy.ColumnMappings.Add("Moneda", "Moneda");
            copy.ColumnMappings.Add("CambioEuroMoneda", "CambioEuroMoneda");
            copy.ColumnMappings.Add("CambioMonedaEuro", "CambioMonedaEuro");
            foreach (Obvobex.Altrix.Model.Monedas entity in entities)    
            {   
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped entirely.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdMoneda"] = entity.IdMoneda;
					row["Moneda"] = entity.Moneda;
					// Nullable decimals are written as DBNull when they have no value, so the
					// column stays NULL in the table.
					row["CambioEuroMoneda"] = entity.CambioEuroMoneda.HasValue ? (object)entity.CambioEuroMoneda : System.DBNull.Value;
					row["CambioMonedaEuro"] = entity.CambioMonedaEuro.HasValue ? (object)entity.CambioMonedaEuro : System.DBNull.Value;
					dt.Rows.Add(row);
				}
            }   

            try
            {
                // All staged rows are sent in one call; an empty staging table still runs the call
                // with nothing to write.
                copy.WriteToServer(dt);
            }
            finally
            {
                // The copy is closed even if WriteToServer throws, releasing its connection; in
                // that case the loop below never runs, so entities stay Added.
                copy.Close();
            }

			//Call AcceptChanges
			foreach (Obvobex.Altrix.Model.Monedas entity in entities)
			{
				// Only the entities just copied are marked clean, using the same Added test as the
				// staging loop so the two sets match.
				if (entity.EntityState == EntityState.Added)
				{
					// Setting the original key lets a later Update locate the new row by its
					// inserted IdMoneda.
					entity.OriginalIdMoneda = entity.IdMoneda;
					entity.AcceptChanges();
				}
			}
        }
		#endregion

				
		#endregion
		
		#region Insert Methods

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.Monedas object using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.Monedas"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Monedas entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_Insert");
			// The requesting event fires before any parameters are added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			db.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			db.AddInParameter(dbCommand, "@Moneda", DbType.String, entity.Moneda);
			// A missing decimal value is sent as DBNull so the procedure stores NULL.
			db.AddInParameter(dbCommand, "@CambioEuroMoneda", DbType.Decimal, entity.CambioEuroMoneda.HasValue ? (object)entity.CambioEuroMoneda : System.DBNull.Value);
			db.AddInParameter(dbCommand, "@CambioMonedaEuro", DbType.Decimal, entity.CambioMonedaEuro.HasValue ? (object)entity.CambioMonedaEuro : System.DBNull.Value);
			// Custom fields add one extra procedure parameter each, so the procedure must declare
			// a matching parameter for every custom field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Monedas));
			if (customFields != null)
			{
				foreach (LineaTabla table in customFields)
				{
					// Each parameter name is "@" plus the field name, so a field named Campo1
					// becomes @Campo1, typed by Utility.GetDbType from the field's IdCampoSource.
					db.AddInParameter(dbCommand, "@" + table.Campo, Utility.GetDbType(table.IdCampoSource), entity.CustomFields[table.Campo]);
				}
			}
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}

			// After the insert, the current key becomes the original so later updates match this
			// row.
			entity.OriginalIdMoneda = entity.IdMoneda;
            // AcceptChanges runs before the requested event, so handlers see the entity already
            // marked unchanged.
            entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			// Any non-zero count returns true; zero affected rows returns false even though the
			// entity was already marked clean.
			return Convert.ToBoolean(results);
		}
		#endregion
				
		#region Update Methods

		///<summary>
		/// Updates a Obvobex.Altrix.Model.Monedas object using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.Monedas"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Monedas entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "Monedas_Update");
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			db.AddInParameter(dbCommand, "@IdMoneda", DbType.String, entity.IdMoneda);
			// Both the current and the original key are passed, so a changed IdMoneda can still
			// locate the row stored under its earlier key.
			db.AddInParameter(dbCommand, "@OriginalIdMoneda", DbType.String, entity.OriginalIdMoneda);
			db.AddInParameter(dbCommand, "@Moneda", DbType.String, entity.Moneda);
			db.AddInParameter(dbCommand, "@CambioEuroMoneda", DbType.Decimal, entity.CambioEuroMoneda.HasValue ? (object)entity.CambioEuroMoneda : System.DBNull.Value);
			db.AddInParameter(dbCommand, "@CambioMonedaEuro", DbType.Decimal, entity.CambioMonedaEuro.HasValue ? (object)entity.CambioMonedaEuro : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Monedas));
			if (customFields != null)
			{
				foreach (LineaTabla table in customFields)
				{
					// Custom fields are sent the same way as in Insert, one "@"-prefixed parameter
					// per field.
					db.AddInParameter(dbCommand, "@" + table.Campo, Utility.GetDbType(table.IdCampoSource), entity.CustomFields[table.Campo]);
				}
			}
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}

			// Once updated, the new key becomes the original, so a second update finds the row
			// under its new IdMoneda.
			entity.OriginalIdMoneda = entity.IdMoneda;
			// Here the requested event fires before AcceptChanges, so handlers still see the
			// entity in its modified state, the reverse of Insert.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			entity.AcceptChanges();
			// One updated row returns true; zero, such as an OriginalIdMoneda with no stored row,
			// returns false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods
			
		/// <summary>
		///	Deep Save the entire object graph of the Obvobex.Altrix.Model.Monedas object with criteria based of the child 
		///	property collection names in BusinessEntityType.
		/// </summary>
		/// <remarks>
		/// Use this method to Save a property collection with deep saving criteria. It can also be used to 
		/// save nested property collections. Just pass in a string array of the ProperytCollection names.
		/// To indicate that all first level child propertycollections should be saved, denote as <c>new string[] { "*" }</c>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Monedas"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array to Exclude or Include in DeepLoad.</param>
        /// <param name="innerList"><see cref="DeepSession"/> to track circular references and avoid them</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Monedas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;

			// Non-deleted parents are saved before their children so the IdMoneda the children
			// copy below refers to a row that already exists.
			if (!entity.IsDeleted)	//save the entity first unless it is to be deleted
				Save(transactionManager, entity);

			// Nested saves are queued here by collection name and run together after every
			// collection has had its keys set.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region GastoEmpleadoCollection
			// Each block asks CanDeepSave, with the collection and its "List<type>|PropertyName"
			// string, whether that collection takes part in this save.
			if (CanDeepSave(entity.GastoEmpleadoCollection, "List<GastoEmpleado>|GastoEmpleadoCollection", deepSaveType, innerList))
				
			{
				// Every child gets its foreign key set before saving, so newly added children
				// point at this row.
				foreach(Obvobex.Altrix.Model.GastoEmpleado tmpItem in entity.GastoEmpleadoCollection)
				{
					// A child that holds its own Monedas reference takes that reference's
					// IdMoneda; for example a child whose IdMonedaSource has key "B" keeps "B"
					// even under a parent with key "A".
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						// Without such a reference the child takes the parent's key, so under
						// parent "A" it gets "A".
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				// Queued when there are live items or pending deletions, so a collection whose
				// items were all removed still gets its deletes saved.
				if (entity.GastoEmpleadoCollection.Count > 0 || entity.GastoEmpleadoCollection.DeletedItems.Count > 0)
				{
					// The argument array must match the DeepSaveHandle signature, which unlike
					// DeepLoad has no deep flag.
					deepHandles.Add("GastoEmpleadoCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GastoEmpleado >) DataRepository.GastoEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.GastoEmpleadoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMonedaComision2
			// Ofertas in this collection get the key in their second commission currency field,
			// IdMonedaComision2, or their own Comision2 reference's key.
			if (CanDeepSave(entity.OfertasCollectionGetByIdMonedaComision2, "List<Ofertas>|OfertasCollectionGetByIdMonedaComision2", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Ofertas tmpItem in entity.OfertasCollectionGetByIdMonedaComision2)
				{
					if (tmpItem.IdMonedaComision2Source != null)
					{
						tmpItem.IdMonedaComision2 = tmpItem.IdMonedaComision2Source.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision2 = entity.IdMoneda;
					}
				}

				if (entity.OfertasCollectionGetByIdMonedaComision2.Count > 0 || entity.OfertasCollectionGetByIdMonedaComision2.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMonedaComision2",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByIdMonedaComision2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FacturasCollection
			// Facturas get IdMoneda from their own reference or from this row.
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Facturas tmpItem in entity.FacturasCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PedidosCompraCollectionGetByIdMoneda
			// PedidosCompra in the IdMoneda collection get IdMoneda set.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdMoneda, "List<PedidosCompra>|PedidosCompraCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra tmpItem in entity.PedidosCompraCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.PedidosCompraCollectionGetByIdMoneda.Count > 0 || entity.PedidosCompraCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PedidosCollectionGetByIdMonedaComision
			// Pedidos in the commission collection have IdMonedaComision set, not IdMoneda,
			// following IdMonedaComisionSource when it is present.
			if (CanDeepSave(entity.PedidosCollectionGetByIdMonedaComision, "List<Pedidos>|PedidosCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Pedidos tmpItem in entity.PedidosCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.PedidosCollectionGetByIdMonedaComision.Count > 0 || entity.PedidosCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdMonedaComision
			// AlbaranCompra commission entries get IdMonedaComision.
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdMonedaComision, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.AlbaranCompra tmpItem in entity.AlbaranCompraCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.AlbaranCompraCollectionGetByIdMonedaComision.Count > 0 || entity.AlbaranCompraCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ArticuloEmpresaCollection
			// ArticuloEmpresa items get IdMoneda.
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.ArticuloEmpresa tmpItem in entity.ArticuloEmpresaCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ArticuloEmpresa >) DataRepository.ArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMoneda
			// Contratos in the plain collection get IdMoneda; the two commission collections below
			// set other fields.
			if (CanDeepSave(entity.ContratosCollectionGetByIdMoneda, "List<Contratos>|ContratosCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Contratos tmpItem in entity.ContratosCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ContratosCollectionGetByIdMoneda.Count > 0 || entity.ContratosCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FacturaCompraCollection
			// FacturaCompra items get IdMoneda.
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.FacturaCompra tmpItem in entity.FacturaCompraCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollectionGetByIdMoneda
			// AlbaranCompra entries in the IdMoneda collection get IdMoneda, apart from the
			// commission field handled above.
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdMoneda, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.AlbaranCompra tmpItem in entity.AlbaranCompraCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.AlbaranCompraCollectionGetByIdMoneda.Count > 0 || entity.AlbaranCompraCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PedidosCollectionGetByIdMoneda
			// Pedidos in the IdMoneda collection get IdMoneda.
			if (CanDeepSave(entity.PedidosCollectionGetByIdMoneda, "List<Pedidos>|PedidosCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Pedidos tmpItem in entity.PedidosCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.PedidosCollectionGetByIdMoneda.Count > 0 || entity.PedidosCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region CosteProyectoCollection
			// CosteProyecto items get IdMoneda.
			if (CanDeepSave(entity.CosteProyectoCollection, "List<CosteProyecto>|CosteProyectoCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.CosteProyecto tmpItem in entity.CosteProyectoCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.CosteProyectoCollection.Count > 0 || entity.CosteProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CosteProyectoCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.CosteProyecto >) DataRepository.CosteProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.CosteProyectoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParteOFCollection
			// ParteOF items get IdMoneda.
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.ParteOF tmpItem in entity.ParteOFCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOF >) DataRepository.ParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ClientesCollectionGetByIdMonedaComision
			// Clientes in the commission collection get IdMonedaComision.
			if (CanDeepSave(entity.ClientesCollectionGetByIdMonedaComision, "List<Clientes>|ClientesCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Clientes tmpItem in entity.ClientesCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.ClientesCollectionGetByIdMonedaComision.Count > 0 || entity.ClientesCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaCosteIncidenciaCollection
			// LineaCosteIncidencia items get IdMoneda.
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.LineaCosteIncidencia tmpItem in entity.LineaCosteIncidenciaCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMoneda
			// Ofertas in the plain collection get IdMoneda.
			if (CanDeepSave(entity.OfertasCollectionGetByIdMoneda, "List<Ofertas>|OfertasCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Ofertas tmpItem in entity.OfertasCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.OfertasCollectionGetByIdMoneda.Count > 0 || entity.OfertasCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region SeguroDivisaCollection
			// SeguroDivisa items get IdMoneda.
			if (CanDeepSave(entity.SeguroDivisaCollection, "List<SeguroDivisa>|SeguroDivisaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.SeguroDivisa tmpItem in entity.SeguroDivisaCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.SeguroDivisaCollection.Count > 0 || entity.SeguroDivisaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguroDivisaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SeguroDivisa >) DataRepository.SeguroDivisaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguroDivisaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMonedaComision
			// Contratos in the first commission collection get IdMonedaComision.
			if (CanDeepSave(entity.ContratosCollectionGetByIdMonedaComision, "List<Contratos>|ContratosCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Contratos tmpItem in entity.ContratosCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.ContratosCollectionGetByIdMonedaComision.Count > 0 || entity.ContratosCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			// ParteOTM items get IdMoneda.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.ParteOTM tmpItem in entity.ParteOTMCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ComisionistaCollection
			// Comisionista items set IdMonedaComision, matching the GetByIdMonedaComision query
			// DeepLoad uses for this collection.
			if (CanDeepSave(entity.ComisionistaCollection, "List<Comisionista>|ComisionistaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Comisionista tmpItem in entity.ComisionistaCollection)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.ComisionistaCollection.Count > 0 || entity.ComisionistaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ComisionistaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Comisionista >) DataRepository.ComisionistaProvider.DeepSave,
						new object[] { transactionManager, entity.ComisionistaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PedidosCompraCollectionGetByIdMonedaComision
			// PedidosCompra in the commission collection get IdMonedaComision.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdMonedaComision, "List<PedidosCompra>|PedidosCompraCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra tmpItem in entity.PedidosCompraCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.PedidosCompraCollectionGetByIdMonedaComision.Count > 0 || entity.PedidosCompraCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			// LineaOTM items get IdMoneda.
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.LineaOTM tmpItem in entity.LineaOTMCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region EmpresasCollection
			// Empresas items get IdMoneda.
			if (CanDeepSave(entity.EmpresasCollection, "List<Empresas>|EmpresasCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Empresas tmpItem in entity.EmpresasCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.EmpresasCollection.Count > 0 || entity.EmpresasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empresas >) DataRepository.EmpresasProvider.DeepSave,
						new object[] { transactionManager, entity.EmpresasCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region TarifaCollection
			// Tarifa items get IdMoneda.
			if (CanDeepSave(entity.TarifaCollection, "List<Tarifa>|TarifaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Tarifa tmpItem in entity.TarifaCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.TarifaCollection.Count > 0 || entity.TarifaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Tarifa >) DataRepository.TarifaProvider.DeepSave,
						new object[] { transactionManager, entity.TarifaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByIdMonedaComision2
			// Contratos in the second commission collection get IdMonedaComision2.
			if (CanDeepSave(entity.ContratosCollectionGetByIdMonedaComision2, "List<Contratos>|ContratosCollectionGetByIdMonedaComision2", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Contratos tmpItem in entity.ContratosCollectionGetByIdMonedaComision2)
				{
					if (tmpItem.IdMonedaComision2Source != null)
					{
						tmpItem.IdMonedaComision2 = tmpItem.IdMonedaComision2Source.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision2 = entity.IdMoneda;
					}
				}

				if (entity.ContratosCollectionGetByIdMonedaComision2.Count > 0 || entity.ContratosCollectionGetByIdMonedaComision2.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdMonedaComision2",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdMonedaComision2, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region TarifaArticuloCollection
			// TarifaArticulo items are queued for their provider's DeepSave under the same count
			// and deleted-items rule as the other collections.
			if (CanDeepSave(entity.TarifaArticuloCollection, "List<TarifaArticulo>|TarifaArticuloCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.TarifaArticulo tmpItem in entity.TarifaArticuloCollection)
				{
				}

				if (entity.TarifaArticuloCollection.Count > 0 || entity.TarifaArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TarifaArticuloCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.TarifaArticulo >) DataRepository.TarifaArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.TarifaArticuloCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ArticulosCollection
			// Articulos items get IdMoneda.
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Articulos tmpItem in entity.ArticulosCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Articulos >) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCompraCollectionGetByIdMonedaComision
			// ContratosCompra commission entries get IdMonedaComision.
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdMonedaComision, "List<ContratosCompra>|ContratosCompraCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.ContratosCompra tmpItem in entity.ContratosCompraCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.ContratosCompraCollectionGetByIdMonedaComision.Count > 0 || entity.ContratosCompraCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region EmpleadosCollection
			// Empleados items get IdMoneda.
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Empleados tmpItem in entity.EmpleadosCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empleados >) DataRepository.EmpleadosProvider.DeepSave,
						new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaCompuestoCollection
			// LineaCompuesto items get IdMoneda.
			if (CanDeepSave(entity.LineaCompuestoCollection, "List<LineaCompuesto>|LineaCompuestoCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.LineaCompuesto tmpItem in entity.LineaCompuestoCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.LineaCompuestoCollection.Count > 0 || entity.LineaCompuestoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCompuestoCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaCompuesto >) DataRepository.LineaCompuestoProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCompuestoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ConfiguracionCollection
			// Configuracion items get IdMoneda.
			if (CanDeepSave(entity.ConfiguracionCollection, "List<Configuracion>|ConfiguracionCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Configuracion tmpItem in entity.ConfiguracionCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ConfiguracionCollection.Count > 0 || entity.ConfiguracionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByIdMonedaComision
			// Ofertas in the first commission collection get IdMonedaComision.
			if (CanDeepSave(entity.OfertasCollectionGetByIdMonedaComision, "List<Ofertas>|OfertasCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Ofertas tmpItem in entity.OfertasCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.OfertasCollectionGetByIdMonedaComision.Count > 0 || entity.OfertasCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ProveedorCollectionGetByIdMoneda
			// Proveedor items in the plain collection get IdMoneda.
			if (CanDeepSave(entity.ProveedorCollectionGetByIdMoneda, "List<Proveedor>|ProveedorCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Proveedor tmpItem in entity.ProveedorCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ProveedorCollectionGetByIdMoneda.Count > 0 || entity.ProveedorCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ContratosCompraCollectionGetByIdMoneda
			// ContratosCompra in the plain collection get IdMoneda.
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdMoneda, "List<ContratosCompra>|ContratosCompraCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.ContratosCompra tmpItem in entity.ContratosCompraCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ContratosCompraCollectionGetByIdMoneda.Count > 0 || entity.ContratosCompraCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region PrecioArticuloEmpresaCollection
			// PrecioArticuloEmpresa items get IdMoneda.
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.PrecioArticuloEmpresa tmpItem in entity.PrecioArticuloEmpresaCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PrecioArticuloEmpresaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region SeguimientoComercialCollection
			// SeguimientoComercial items get IdMoneda.
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.SeguimientoComercial tmpItem in entity.SeguimientoComercialCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			// LineaParteOTM items get IdMoneda.
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.LineaParteOTM tmpItem in entity.LineaParteOTMCollection)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ClientesCollectionGetByIdMoneda
			// Clientes in the plain collection get IdMoneda.
			if (CanDeepSave(entity.ClientesCollectionGetByIdMoneda, "List<Clientes>|ClientesCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Clientes tmpItem in entity.ClientesCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.ClientesCollectionGetByIdMoneda.Count > 0 || entity.ClientesCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ProveedorCollectionGetByIdMonedaComision
			// Proveedor commission entries get IdMonedaComision.
			if (CanDeepSave(entity.ProveedorCollectionGetByIdMonedaComision, "List<Proveedor>|ProveedorCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Proveedor tmpItem in entity.ProveedorCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.ProveedorCollectionGetByIdMonedaComision.Count > 0 || entity.ProveedorCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdMonedaComision
			// Albaranes commission entries get IdMonedaComision.
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdMonedaComision, "List<Albaranes>|AlbaranesCollectionGetByIdMonedaComision", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Albaranes tmpItem in entity.AlbaranesCollectionGetByIdMonedaComision)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.AlbaranesCollectionGetByIdMonedaComision.Count > 0 || entity.AlbaranesCollectionGetByIdMonedaComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdMonedaComision",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdMonedaComision, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region RepresentantesCollection
			// Representantes set IdMonedaComision, matching DeepLoad's use of
			// GetByIdMonedaComision for this unsuffixed collection.
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Representantes tmpItem in entity.RepresentantesCollection)
				{
					if (tmpItem.IdMonedaComisionSource != null)
					{
						tmpItem.IdMonedaComision = tmpItem.IdMonedaComisionSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMonedaComision = entity.IdMoneda;
					}
				}

				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Representantes >) DataRepository.RepresentantesProvider.DeepSave,
						new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region AlbaranesCollectionGetByIdMoneda
			// Albaranes in the plain collection get IdMoneda; it is the last collection queued.
			if (CanDeepSave(entity.AlbaranesCollectionGetByIdMoneda, "List<Albaranes>|AlbaranesCollectionGetByIdMoneda", deepSaveType, innerList))
				
			{
				foreach(Obvobex.Altrix.Model.Albaranes tmpItem in entity.AlbaranesCollectionGetByIdMoneda)
				{
					if (tmpItem.IdMonedaSource != null)
					{
						tmpItem.IdMoneda = tmpItem.IdMonedaSource.IdMoneda;
					}
					else
					{
						tmpItem.IdMoneda = entity.IdMoneda;
					}
				}

				if (entity.AlbaranesCollectionGetByIdMoneda.Count > 0 || entity.AlbaranesCollectionGetByIdMoneda.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollectionGetByIdMoneda",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollectionGetByIdMoneda, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			
			// Runs every queued child save with its stored arguments, all sharing the caller's
			// transaction and session.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// An exception from a nested save propagates out of DynamicInvoke, so the later
				// queued saves and the deferred parent delete do not run.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}

			//call save again to save the foreign key properties
			if (entity.IsDeleted)	//call save only if the object was supposed to be deleted
				Save(transactionManager, entity);
			
			// Returns true once all queued saves ran; the Save results for the parent are not
			// checked.
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
