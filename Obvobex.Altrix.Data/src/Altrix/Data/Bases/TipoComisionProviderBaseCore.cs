/*
 * Reads and writes rows of the TipoComision table through stored procedures and SQL bulk copy,
 * mapping each row to a TipoComision entity and back. Every data method builds a fresh SqlDatabase
 * from the stored connection string. It runs its command either through a supplied
 * TransactionManager or directly against that database, raising OnDataRequesting before the call
 * and OnDataRequested after it. Readers become entities through the static Fill and RefreshEntity
 * methods, which mark each loaded entity as unchanged and copy its key into OriginalTipoComision
 * so that a later Update can send both keys. DeepLoad and DeepSave walk fourteen child collections
 * that refer to this table, load or save each one through its own provider on DataRepository, and
 * queue the recursive calls until every collection has been handled.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoComisionProviderBase"/> implementation.
	/// It exposes  a datasource independent list of methods for retrieving, updating, adding and deleting data.
	///</summary>
	///<remarks>
	/// Override this class if you want to provide a custom data-access solution. Otherwise you should override the 
	/// main <see cref="TipoComisionProviderBase"/> class.
	///</remarks>
	public partial class TipoComisionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoComision, Obvobex.Altrix.Model.TipoComisionKey>
	{		
		#region Private members
		
		/// <summary>
		/// Connection string that every data method reads at call time; each call builds its own
		/// SqlDatabase or SqlBulkCopy from it, so no connection object is held between calls.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="TipoComisionProviderBaseCore"/> instance.
		///</summary>
		public TipoComisionProviderBaseCore(string connectionString)
		{
			// The value is stored here without any check and is first used when a data method
			// builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Because each method reads the field anew, changing it affects every later call,
			// including BulkInsert when no open transaction is supplied, while calls already
			// running keep the database they built.
			set { _connectionString = value; }
		}
		
		#endregion

		#region Get Methods

		///<summary>
		/// Returns all rows from the TipoComision table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoComision objects.</returns>
		public override Obvobex.Altrix.Model.TList<TipoComision> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call binds this query to whatever connection string is current
			// at this moment.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// GetAll adds no parameters to this command, so every row the procedure returns ends
			// up in tmp.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_Get_List");
			// Declared outside the try so that the finally block can close it; it stays null if
			// execution throws, which the null check there handles.
			IDataReader reader =null;
			Obvobex.Altrix.Model.TList<TipoComision> tmp = new Obvobex.Altrix.Model.TList<TipoComision>();

			try
			{
				// Handlers receive the command before it runs, together with the still empty list
				// that Fill will populate.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager the reader runs inside that manager's transaction;
				// with null it runs directly against the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends one entity per returned row; an empty result leaves tmp empty, so
				// callers get an empty list rather than null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}	
			finally
			{
				// Closing in finally releases the reader even when Fill throws on a cast, and the
				// exception still propagates to the caller.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}	
			return tmp;
		}
		
		
		#endregion 
		
		#region Delete Methods

		
		/// <summary>
		///	Deletes a row from the TipoComision table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete. Cannot be null.</param>
		/// <returns>true if operation is successful.</returns>		
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComisionKey key)
		{
			// Unwraps the key's single integer; a null key throws NullReferenceException here,
			// before any command is built.
			return Delete(transactionManager, key.TipoComision);
		}		
		
		/// <summary>
		/// 	Deletes a row from the TipoComision table.
		/// </summary>
		/// <remarks>
		///		Deletes based on the primary key(s) of the TipoComision table.
		/// </remarks>
		/// <param name="_tipoComision">tipo comision</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public bool Delete(int _tipoComision)
		{
			// Passing null as the manager makes the delete run directly against the database,
			// outside any transaction.
			return Delete(null, _tipoComision);
		}
		
		/// <summary>
		/// 	Deletes a row from the TipoComision table.
		/// </summary>
		/// <remarks>
		///		Deletes based on the primary key(s) of the TipoComision table.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object</param>
		/// <param name="_tipoComision">tipo comision</param>
		/// <returns>Returns true if operation is successful otherwise, false.</returns>
		public bool Delete(TransactionManager transactionManager, int _tipoComision)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_Delete");
			// The key bound as Int32 to @TipoComision is the only parameter this command carries.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			// Raised after the parameter is added, so handlers see the complete command; there is
			// no try block, so if execution throws, OnDataRequested is never raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A result of 0 returns false straight away, skipping the conversion below.
			if (results == 0)
				return false;

			commandWrapper = null;
			// Convert.ToBoolean maps any nonzero value to true, so a result of 1, 2 or even -1
			// reports success.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Index Methods
		
		
		/// <summary>
		///	Gets a row from the TipoComision table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve. Cannot be null.</param>
		/// <remarks>Returns an instance of the Entity class.</remarks>
		public override Obvobex.Altrix.Model.TipoComision Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComisionKey key)
		{
			// Same unwrapping as Delete: a null key throws before any query runs, and the lookup
			// itself is done by GetByTipoComision.
			return GetByTipoComision(transactionManager, key.TipoComision );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) of the TipoComision table.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object</param>
		/// <param name="_tipoComision">tipo comision</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoComision GetByTipoComision(TransactionManager transactionManager, int _tipoComision)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_GetByTipoComision");

			// Results go into a list even though one row is expected, so that the count check
			// below can tell zero, one and several rows apart.
			Obvobex.Altrix.Model.TList<TipoComision> tmp = new Obvobex.Altrix.Model.TList<TipoComision>();
			// The key is bound before the requesting event, so handlers see the command with its
			// parameter; this event is raised outside the try, so an exception from a handler
			// propagates before any reader exists.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmp));
			IDataReader dataReader = null; 
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, tmp);			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmp));
			}
			finally
			{
				if (null != dataReader)
				{
					dataReader.Close();
				}
				
				commandWrapper = null;
			}
		
			// Exactly one row yields that entity, none yields null, and more than one throws
			// DataException; for example, if key 5 returned two rows, the caller gets the
			// exception and neither row.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");		
			}
		}

		#endregion Get By Index Methods
		

		#region Fill Methods
		
		/// <summary>
		/// Fills an instance of the <see cref="Obvobex.Altrix.Model.TList{TipoComision}"/> class
		/// with the <see cref="Obvobex.Altrix.Model.TipoComision"/>s from the <see cref="IDataReader"/> instance.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains the list of Obvobex.Altrix.Model.TipoComision objects.</param>
		/// <param name="rows">A <see cref="System.Collections.Generic.List"/> of Obvobex.Altrix.Model.TipoComision objects to fill.</param>
		public static TList<TipoComision> Fill(IDataReader reader, TList<TipoComision> rows)
		{
			// Custom field definitions are looked up once per call rather than once per row; a
			// null result means the loop below adds no custom values.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoComision));
			// Notifications are turned off for the duration of the loop so that the list is not
			// asked to raise a change event for each added row, and they are turned back on once
			// all rows are in.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				TipoComision c = new Obvobex.Altrix.Model.TipoComision();
				// Entity events are suppressed while the fields are set, and AcceptChanges runs
				// before they are re-enabled, so each loaded entity ends up in the unchanged state
				// rather than as modified.
				c.SuppressEntityEvents = true;				
				// Columns are read by position: the column enum's values are used as one-based
				// positions, so subtracting 1 gives the reader's zero-based ordinal, and a member
				// valued 1 reads column 0. The procedure's column order must therefore match the
				// enum.
				c.TipoComision = (System.Int32)reader[((int)TipoComisionColumn.TipoComision - 1)];
				// Recording the loaded key lets Update later send the key the row was read under,
				// even if TipoComision is changed afterwards.
				c.OriginalTipoComision = c.TipoComision;
				// Nombre and IdSysInternal, like the key, are cast without a DBNull check, so the
				// result set must not hold NULL in those columns or the cast throws
				// InvalidCastException.
				c.Nombre = (System.String)reader[((int)TipoComisionColumn.Nombre - 1)];
				// Nullable columns are tested with IsDBNull first and map a database NULL to a C#
				// null; the four decimal columns come back as decimal? in the same way.
				c.DescripcionTipoComision = (reader.IsDBNull(((int)TipoComisionColumn.DescripcionTipoComision - 1)))?null:(System.String)reader[((int)TipoComisionColumn.DescripcionTipoComision - 1)];
				c.PorcentajeComision = (reader.IsDBNull(((int)TipoComisionColumn.PorcentajeComision - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.PorcentajeComision - 1)];
				c.ImporteComision = (reader.IsDBNull(((int)TipoComisionColumn.ImporteComision - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteComision - 1)];
				c.ImporteMinimo = (reader.IsDBNull(((int)TipoComisionColumn.ImporteMinimo - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteMinimo - 1)];
				c.ImporteMaximo = (reader.IsDBNull(((int)TipoComisionColumn.ImporteMaximo - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteMaximo - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)TipoComisionColumn.IdSysInternal - 1)];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
					{
						// Custom fields are read by column name through GetOrdinal instead of by
						// enum position, so they may sit anywhere in the result set; a name that
						// is not in the result makes GetOrdinal throw.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				// The entity is added only after AcceptChanges, so each list item arrives already
				// in the unchanged state.
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			// Returns the same list that was passed in, now holding any items it already had plus
			// one entity per row read.
			return rows;
		}
		
		
		#endregion

		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoComision"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains the list of Obvobex.Altrix.Model.TipoComision objects.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.TipoComision object to fill.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoComision entity)
		{
			// Only the next row is consumed; if the reader has no row, the entity is left
			// untouched and no exception is raised.
			if (!reader.Read())
				return;
					
			entity.TipoComision = (System.Int32)reader[((int)TipoComisionColumn.TipoComision - 1)];
			// The original key is read by column name here while the current key is read by
			// position, so both must resolve to the same column for the two values to agree.
			entity.OriginalTipoComision = (System.Int32)reader["TipoComision"];
			entity.Nombre = (System.String)reader[((int)TipoComisionColumn.Nombre - 1)];
			entity.DescripcionTipoComision = (reader.IsDBNull(((int)TipoComisionColumn.DescripcionTipoComision - 1)))?null:(System.String)reader[((int)TipoComisionColumn.DescripcionTipoComision - 1)];
			entity.PorcentajeComision = (reader.IsDBNull(((int)TipoComisionColumn.PorcentajeComision - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.PorcentajeComision - 1)];
			entity.ImporteComision = (reader.IsDBNull(((int)TipoComisionColumn.ImporteComision - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteComision - 1)];
			entity.ImporteMinimo = (reader.IsDBNull(((int)TipoComisionColumn.ImporteMinimo - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteMinimo - 1)];
			entity.ImporteMaximo = (reader.IsDBNull(((int)TipoComisionColumn.ImporteMaximo - 1)))?null:(System.Decimal?)reader[((int)TipoComisionColumn.ImporteMaximo - 1)];
			entity.IdSysInternal = (System.Boolean)reader[((int)TipoComisionColumn.IdSysInternal - 1)];
			
			// AcceptChanges makes the refreshed values the entity's saved state, so a later Update
			// starts from these values.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoComision"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance which contains the row values.</param>
		/// <param name="entity">A Obvobex.Altrix.Model.TipoComision object to fill.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoComision entity)
		{
			// Only the first row of the first table is used; an empty DataSet or table throws
			// IndexOutOfRangeException here, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so the DataSet's column order does not matter, but
			// each name must exist in the table.
			entity.TipoComision = (System.Int32)dataRow["TipoComision"];
			entity.OriginalTipoComision = (System.Int32)dataRow["TipoComision"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			// Convert.IsDBNull guards each nullable column, so a NULL becomes a C# null instead of
			// failing the cast.
			entity.DescripcionTipoComision = (Convert.IsDBNull(dataRow["DescripcionTipoComision"]))?null:(System.String)dataRow["DescripcionTipoComision"];
			entity.PorcentajeComision = (Convert.IsDBNull(dataRow["PorcentajeComision"]))?null:(System.Decimal?)dataRow["PorcentajeComision"];
			entity.ImporteComision = (Convert.IsDBNull(dataRow["ImporteComision"]))?null:(System.Decimal?)dataRow["ImporteComision"];
			entity.ImporteMinimo = (Convert.IsDBNull(dataRow["ImporteMinimo"]))?null:(System.Decimal?)dataRow["ImporteMinimo"];
			entity.ImporteMaximo = (Convert.IsDBNull(dataRow["ImporteMaximo"]))?null:(System.Decimal?)dataRow["ImporteMaximo"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate association of child types.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoComision"/> object to load.</param>		
		/// <param name="deep">Boolean. True to deep load the entire object graph. False otherwise.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">.NET Type Collection of child types to load.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComision entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity makes the call a no-op rather than an error.
			if (entity == null)
				return;
		
			// Collects the recursive loads, keyed by property name, so that all direct collections
			// of this entity are fetched first and the deeper levels run afterwards in a single
			// pass.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region PedidosCompraCollection
			// CanDeepLoad receives the entity, a "List<Type>|PropertyName" descriptor, the load
			// type and the session; only when it returns true is this collection fetched and the
			// property replaced.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				// The fetched list replaces whatever the property held, using this entity's key as
				// the filter value.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				// Recursion into the children is queued only when deep is true and at least one
				// child came back; an empty result adds no entry.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The object array must match the DeepLoad parameter order exactly (manager,
					// collection, deep, load type, child types, session) because DynamicInvoke
					// binds it by position; the key must be unique, since Dictionary.Add throws on
					// a duplicate.
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByTipoComision
			// Ofertas refers to this table twice: this block uses GetByTipoComision and a later
			// block uses GetByTipoComision2, and each fills its own property.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByTipoComision", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByTipoComision = DataRepository.OfertasProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.OfertasCollectionGetByTipoComision.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByTipoComision",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Ofertas >) DataRepository.OfertasProvider.DeepLoad,
						new object[] { transactionManager, entity.OfertasCollectionGetByTipoComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByTipoComision2
			// Contratos also has two references here: this block fills its property through
			// GetByTipoComision2, and the last block does so through GetByTipoComision.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByTipoComision2", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByTipoComision2 = DataRepository.ContratosProvider.GetByTipoComision2(transactionManager, entity.TipoComision);

				if (deep && entity.ContratosCollectionGetByTipoComision2.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByTipoComision2",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByTipoComision2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProyectoCollection
			// The blocks from here on repeat the same pattern for one provider each, so adding a
			// relation means adding a block with its own descriptor string and a dictionary key
			// not used elsewhere.
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proyecto >) DataRepository.ProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ComisionistaCollection
			if (CanDeepLoad(entity, "List<Comisionista>|ComisionistaCollection", deepLoadType, innerList))
			{
				entity.ComisionistaCollection = DataRepository.ComisionistaProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ComisionistaCollection.Count > 0)
				{
					deepHandles.Add("ComisionistaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Comisionista >) DataRepository.ComisionistaProvider.DeepLoad,
						new object[] { transactionManager, entity.ComisionistaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region RepresentantesCollection
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList))
			{
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Representantes >) DataRepository.RepresentantesProvider.DeepLoad,
						new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByTipoComision2
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollectionGetByTipoComision2", deepLoadType, innerList))
			{
				entity.OfertasCollectionGetByTipoComision2 = DataRepository.OfertasProvider.GetByTipoComision2(transactionManager, entity.TipoComision);

				if (deep && entity.OfertasCollectionGetByTipoComision2.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByTipoComision2",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Ofertas >) DataRepository.OfertasProvider.DeepLoad,
						new object[] { transactionManager, entity.OfertasCollectionGetByTipoComision2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByTipoComision
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByTipoComision", deepLoadType, innerList))
			{
				entity.ContratosCollectionGetByTipoComision = DataRepository.ContratosProvider.GetByTipoComision(transactionManager, entity.TipoComision);

				if (deep && entity.ContratosCollectionGetByTipoComision.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByTipoComision",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByTipoComision, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Queued child loads run only after every collection on this entity has been assigned,
			// so each recursive call sees a fully populated parent; the order among them follows
			// the dictionary's enumeration.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps any exception from a child provider in a
				// TargetInvocationException, and the loads not yet run are then skipped.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion
    
		#region Find Methods
		/// <summary>
		/// Finds rows in the datasource that match the parameters passed. 
		/// If the parameters do not contain SqlFilterParameters, all rows are returned.
		/// </summary>
		/// <remarks>
		/// SqlFilterParameters include BeginsWith, Contains, EndsWith, Between, Equals, IsGreaterThan, 
		/// IsGreaterThanOrEqual, In, IsLessThan, IsLessThanOrEqual, IsLike, IsNotNull, IsNull, IsNot, 
		/// IsNotLike, NotIn and NotBetween.
		/// </remarks>
		/// <param name="parameters">The parameters</param>
		/// <returns>A Collection of Obvobex.Altrix.Model.TipoComision objects</returns>
        public override TList<TipoComision> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			SqlFilterParameterCollection sqlParameters = null;
			// A null filter set is replaced by an empty one, which, as the summary states, returns
			// every row; it also keeps the loop below from dereferencing null.
			if (parameters == null)
			{
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParameters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and the orderBy text are all passed to
			// GetCommandWrapper together with the dynamic find procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoComisionColumn), sqlParameters, orderBy);
			SqlFilterParameter param;

			for (int i = 0; i < sqlParameters.Count; i++) 
			{
				param = sqlParameters[i];
				// Each filter becomes an input parameter carrying its own name, DbType and value
				// from GetValue.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<TipoComision> tmp = new Obvobex.Altrix.Model.TList<TipoComision>();
			// Raised after all the filter parameters are in place, so handlers see the final
			// command and the empty result list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				// As in GetAll, rows go through Fill, and the reader is closed in finally whether
				// or not the filling succeeds.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}	
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}	
			return tmp;
		}	
		#endregion
    
		#region BulkInsert
		/// <summary>
		/// Copies the Added entities of the list into the table with SqlBulkCopy, rather than
		/// calling the insert procedure once per row, and then marks those entities as saved.
		/// </summary>
		override public void BulkInsert(TransactionManager transactionManager, TList<TipoComision> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// The manager is used only when it is non-null and open, and the copy then shares its
			// SqlConnection and SqlTransaction; otherwise SqlBulkCopy opens its own connection
			// from the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connTransaction = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// SqlBulkCopyOptions.CheckConstraints makes the server check constraints while
				// inserting, which bulk copy does not do by default.
				bulkCopy = new SqlBulkCopy(connTransaction, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds for the whole copy, so 360 allows six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoComision";		
			// An in-memory DataTable stages the rows, with column types and nullability that
			// mirror the entity properties.
			DataTable dataTable = new DataTable();
		
			DataColumn dataColumn;

			dataColumn = dataTable.Columns.Add("TipoComision", typeof(System.Int32));
			// AllowDBNull false on the key, Nombre and IdSysInternal makes Rows.Add reject a row
			// holding DBNull in those columns before anything reaches the server.
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DescripcionTipoComision", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("PorcentajeComision", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteComision", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteMinimo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImporteMaximo", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			
			#region Bulk Copy Collection Mappings
			
			// Columns are mapped by name, so the destination table's column order need not match
			// the DataTable's, but each destination name must exist.
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("DescripcionTipoComision", "DescripcionTipoComision" );
			bulkCopy.ColumnMappings.Add("PorcentajeComision", "PorcentajeComision" );
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision" );
			bulkCopy.ColumnMappings.Add("ImporteMinimo", "ImporteMinimo" );
			bulkCopy.ColumnMappings.Add("ImporteMaximo", "ImporteMaximo" );
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );

			#endregion
						
			foreach (TipoComision entity in entities)
			{
				// Only entities in the Added state are copied; for example, a list of three
				// entities with two Added and one Unchanged yields a two-row table and leaves the
				// third entity untouched.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();

					dataRow["TipoComision"] = entity.TipoComision;
					dataRow["Nombre"] = entity.Nombre;
					dataRow["DescripcionTipoComision"] = entity.DescripcionTipoComision;
					// A null decimal? becomes DBNull.Value through the boxed null and the ??
					// operator, because a DataRow stores a database NULL as DBNull rather than as
					// null.
					dataRow["PorcentajeComision"] = (object)entity.PorcentajeComision ?? DBNull.Value;
					dataRow["ImporteComision"] = (object)entity.ImporteComision ?? DBNull.Value;
					dataRow["ImporteMinimo"] = (object)entity.ImporteMinimo ?? DBNull.Value;
					dataRow["ImporteMaximo"] = (object)entity.ImporteMaximo ?? DBNull.Value;
					dataRow["IdSysInternal"] = entity.IdSysInternal;
					
					dataTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				// WriteToServer sends the whole table in one operation, and Close in finally
				// releases the copy's resources even if the write throws.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// This loop runs only after a successful write, so if WriteToServer throws, every
			// entity keeps its Added state.
			foreach (TipoComision entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Each copied entity has its key recorded as the original and is accepted,
					// matching what Insert does for a single row.
					entity.OriginalTipoComision = entity.TipoComision;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	
		#region Insert Methods
	
		#region InsertNoIdentity
		/// <summary>
		///  Inserts a Obvobex.Altrix.Model.TipoComision object into the datasource using a transaction object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoComision object to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComision entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_Insert");
			// The requesting event fires before this method adds its parameters, as Update also
			// does, while Delete raises it afterwards.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key value comes from the caller and is passed in as is; nothing here generates a
			// key or reads one back.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionTipoComision", DbType.String, entity.DescripcionTipoComision);
			// PorcentajeComision is sent as Decimal while the three Importe amounts use Currency;
			// a null value becomes DBNull.Value so that the parameter carries a database NULL.
			database.AddInParameter(commandWrapper, "@PorcentajeComision", DbType.Decimal, (object)entity.PorcentajeComision ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, (object)entity.ImporteComision ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteMinimo", DbType.Currency, (object)entity.ImporteMinimo ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteMaximo", DbType.Currency, (object)entity.ImporteMaximo ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoComision));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus the field name,
					// typed by Utility.GetDbType from the field's IdCampoSource and valued from
					// entity.CustomFields, so a field named Zona becomes @Zona.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results=0;
			// A non-null manager runs the insert in its transaction; unlike BulkInsert, the
			// manager's IsOpen state is not checked here.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// These steps do not depend on results: the original key is set and the entity
			// accepted even when the call returns 0 and the method returns false.
			entity.OriginalTipoComision = entity.TipoComision;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean turns the result into the return value, so 0 gives false and any
			// other value gives true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoComision object to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComision entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoComision_Update");
			
			// Raised before the parameters are added, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
					database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			// Both the current key and the loaded key are sent; for example, a row loaded as 3 and
			// edited to 8 sends 8 as @TipoComision and 3 as @OriginalTipoComision.
			database.AddInParameter(commandWrapper, "@OriginalTipoComision", DbType.Int32, entity.OriginalTipoComision);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionTipoComision", DbType.String, entity.DescripcionTipoComision);
			database.AddInParameter(commandWrapper, "@PorcentajeComision", DbType.Decimal, (object)entity.PorcentajeComision ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, (object)entity.ImporteComision ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteMinimo", DbType.Currency, (object)entity.ImporteMinimo ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteMaximo", DbType.Currency, (object)entity.ImporteMaximo ?? DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoComision));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
				{
					// Custom fields are passed the same way as in Insert, one "@" parameter for
					// each defined field.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results=0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Once the call returns, the current key becomes the original, so a following Update
			// in the example above sends 8 for both values.
			entity.OriginalTipoComision = entity.TipoComision;
			
			// Handlers of the requested event run before AcceptChanges here, whereas Insert calls
			// AcceptChanges first and raises the event afterwards.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Save the entire object graph with the <see cref="DeepSaveType"/> specified.
		/// </summary>
		/// <remarks>
		/// <para>If the entity does not exist, it will be added otherwise it will just be updated. </para>
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoComision"/> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">.NET Type Collection of child types to save.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoComision entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
			
			// An entity that is not deleted is saved before its children so the parent row is
			// written first; a deleted one waits until the end, after its child collections have
			// been processed.
			if (entity.IsDeleted == false)
				Save(transactionManager, entity);
			
			// Queues one child save per collection; the queued saves run only after the foreign
			// keys of every collection below have been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region PedidosCompraCollection
			// CanDeepSave receives the collection itself, not the entity, along with the
			// descriptor, the save type and the session.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(PedidosCompra child in entity.PedidosCompraCollection)
				{
					// Each child's foreign key comes from its TipoComisionSource when one is
					// attached and from this entity otherwise; a child whose source has key 7
					// keeps 7 even under a parent with key 3, while a child without a source gets
					// 3.
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				// The save is queued when the collection has items or pending deletions, so
				// removing every child still reaches the provider; a collection with neither adds
				// no entry.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByTipoComision
			if (CanDeepSave(entity.OfertasCollectionGetByTipoComision, "List<Ofertas>|OfertasCollectionGetByTipoComision", deepSaveType, innerList))
			{
				foreach(Ofertas child in entity.OfertasCollectionGetByTipoComision)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.OfertasCollectionGetByTipoComision.Count > 0 || entity.OfertasCollectionGetByTipoComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByTipoComision",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByTipoComision, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByTipoComision2
			// The second Contratos reference goes through TipoComision2 and TipoComision2Source,
			// which are set the same way but on the second key property.
			if (CanDeepSave(entity.ContratosCollectionGetByTipoComision2, "List<Contratos>|ContratosCollectionGetByTipoComision2", deepSaveType, innerList))
			{
				foreach(Contratos child in entity.ContratosCollectionGetByTipoComision2)
				{
					if(child.TipoComision2Source != null)
					{
						child.TipoComision2 = child.TipoComision2Source.TipoComision;
					}
					else
					{
						child.TipoComision2 = entity.TipoComision;
					}
				}
				

				if (entity.ContratosCollectionGetByTipoComision2.Count > 0 || entity.ContratosCollectionGetByTipoComision2.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByTipoComision2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByTipoComision2, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProyectoCollection
			// The blocks that follow repeat the same three steps for one child type each: check
			// the collection, set its foreign key, and queue the save under a unique dictionary
			// key.
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList))
			{
				foreach(Proyecto child in entity.ProyectoCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proyecto >) DataRepository.ProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				foreach(Albaranes child in entity.AlbaranesCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ComisionistaCollection
			if (CanDeepSave(entity.ComisionistaCollection, "List<Comisionista>|ComisionistaCollection", deepSaveType, innerList))
			{
				foreach(Comisionista child in entity.ComisionistaCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ComisionistaCollection.Count > 0 || entity.ComisionistaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ComisionistaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Comisionista >) DataRepository.ComisionistaProvider.DeepSave,
						new object[] { transactionManager, entity.ComisionistaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region RepresentantesCollection
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList))
			{
				foreach(Representantes child in entity.RepresentantesCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Representantes >) DataRepository.RepresentantesProvider.DeepSave,
						new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Proveedor child in entity.ProveedorCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OfertasCollectionGetByTipoComision2
			if (CanDeepSave(entity.OfertasCollectionGetByTipoComision2, "List<Ofertas>|OfertasCollectionGetByTipoComision2", deepSaveType, innerList))
			{
				foreach(Ofertas child in entity.OfertasCollectionGetByTipoComision2)
				{
					// The second Ofertas reference is likewise set through TipoComision2Source and
					// TipoComision2, leaving the first key property to the earlier Ofertas block.
					if(child.TipoComision2Source != null)
					{
						child.TipoComision2 = child.TipoComision2Source.TipoComision;
					}
					else
					{
						child.TipoComision2 = entity.TipoComision;
					}
				}
				

				if (entity.OfertasCollectionGetByTipoComision2.Count > 0 || entity.OfertasCollectionGetByTipoComision2.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollectionGetByTipoComision2",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Ofertas >) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollectionGetByTipoComision2, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCompraCollection
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach(ContratosCompra child in entity.ContratosCompraCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach(Clientes child in entity.ClientesCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				foreach(Pedidos child in entity.PedidosCollection)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollectionGetByTipoComision
			// This block fills the first Contratos reference by setting TipoComision, while the
			// earlier ContratosCollectionGetByTipoComision2 block sets TipoComision2.
			if (CanDeepSave(entity.ContratosCollectionGetByTipoComision, "List<Contratos>|ContratosCollectionGetByTipoComision", deepSaveType, innerList))
			{
				foreach(Contratos child in entity.ContratosCollectionGetByTipoComision)
				{
					if(child.TipoComisionSource != null)
					{
						child.TipoComision = child.TipoComisionSource.TipoComision;
					}
					else
					{
						child.TipoComision = entity.TipoComision;
					}
				}
				

				if (entity.ContratosCollectionGetByTipoComision.Count > 0 || entity.ContratosCollectionGetByTipoComision.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByTipoComision",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByTipoComision, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Child saves run only after every collection has had its foreign keys set;
			// DynamicInvoke wraps a provider exception in TargetInvocationException, and the
			// remaining saves are skipped.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted parent is saved only now, after its child collections have been handled,
			// so the rows that refer to it are processed before it.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			// Any non-null entity that reaches this point returns true; the results of the
			// individual saves are not inspected.
			return true;
		}
		#endregion
	} // end class
} // end namespace
