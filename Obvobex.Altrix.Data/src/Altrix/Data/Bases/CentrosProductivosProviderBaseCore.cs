/*
 * Reads and writes CentrosProductivos rows and turns them into CentrosProductivos entities, using
 * named procedures, a dynamic find command and SqlBulkCopy. Each query, insert, update and delete
 * builds a fresh SqlDatabase from the stored connection string and binds its parameters. It raises
 * OnDataRequesting before the command runs and OnDataRequested after it, and runs inside the
 * caller's TransactionManager, or directly on the database when that argument is null. Every read
 * path hands its reader to the static Fill, which converts rows by column position and marks each
 * entity unchanged. DeepLoad and DeepSave handle the RegistroServidor parent and the child
 * collections of this entity first, queue the recursive provider calls, and run those calls at the
 * end.
 */
#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for the specialized data access logic class.
	///</summary>
	public class CentrosProductivosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CentrosProductivos, Obvobex.Altrix.Model.CentrosProductivosKey>
	{		
		#region Private Fields
		/// <summary>
		/// The only field this class declares. No connection is kept open: each call builds its own
		/// SqlDatabase from this string, so a new value affects later calls but not one already
		/// running.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Stores the string as given. No connection is opened and nothing is validated here, so a
		/// bad value surfaces only on the first query, save or bulk copy.
		/// </summary>
		public CentrosProductivosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties	
		/// <summary>
		/// Read afresh by every method on each call, so assigning a new value redirects the next
		/// operation without recreating the provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		/// <summary>
		/// Returns every row the list procedure yields, in reader order. An empty result gives an
		/// empty list, never null.
		/// </summary>
		public override TList<CentrosProductivos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_Get_List");
			IDataReader reader = null;
			TList<CentrosProductivos> entityList = new TList<CentrosProductivos>();
			try
			{
				// Handlers receive the command and the still-empty list, so they can inspect or
				// adjust parameters before execution.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// A non-null transaction manager runs the reader inside its open transaction. With
				// null, the database runs the command on a connection of its own. Every data
				// method here repeats this choice.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Fill consumes the whole reader, so OnDataRequested then sees the fully populated
				// list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill throws partway, for
				// example on DBNull in a non-nullable column. In that case the exception
				// propagates and no list is returned.
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		/// <summary>
		///	Gets List of CentrosProductivos objects that are filter by a
		///	member of this object.
		/// </summary>
		/// <remarks>
		///	Gets a rows from the datasource based on the TraspasoTablasCentroProductivoCollection
		///	for the object.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> class.</returns>
		public TList<CentrosProductivos> GetByIdTablaFromTraspasoTablasCentroProductivo(System.Int32 _idTabla)
		{
			// Passing null as the transaction manager makes the lookup run outside any
			// transaction.
			return GetByIdTablaFromTraspasoTablasCentroProductivo(null, _idTabla);
		}
				
		/// <summary>
		///	Gets List of CentrosProductivos objects that are filter by a
		///	member of this object.
		/// </summary>
		/// <remarks>
		///	Gets a rows from the datasource based on the TraspasoTablasCentroProductivoCollection
		///	for the object.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> class.</returns>
		public TList<CentrosProductivos> GetByIdTablaFromTraspasoTablasCentroProductivo(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			// Selects the centres tied to one table id through the TraspasoTablasCentroProductivo
			// link. The selection itself is left to the named procedure; this method only binds
			// @IdTabla and fills the result.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_GetByIdTablaFromTraspasoTablasCentroProductivo");
			TList<CentrosProductivos> entityList = new TList<CentrosProductivos>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			// Unlike GetAll, the requesting event fires before the try block, so an exception from
			// a handler leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaFromTraspasoTablasCentroProductivo", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaFromTraspasoTablasCentroProductivo", entityList));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#region GetByIdSysCentroProductivo
		#region GetByIdSysCentroProductivo - Delete

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, CentrosProductivosKey key)
		{
			// Unpacks the key object to its single integer column and reuses the integer overload.
			// A null key throws here before any database work.
			return Delete(transactionManager, key.IdSysCentroProductivo);
		}

		public bool Delete(System.Int32 _idSysCentroProductivo)
		{
			// Runs the delete without a transaction; the result follows the rules of the overload
			// it calls.
			return Delete(null, _idSysCentroProductivo);
		}
		
		// Delete
		public bool Delete(TransactionManager transactionManager, System.Int32 _idSysCentroProductivo)
		{
			// Runs the delete procedure for one key and reports whether any row was affected. No
			// list is involved, so the events carry only the command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_Delete");
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
	
			// Zero affected rows, for example a key that no longer exists, gives false. Any other
			// count converts to true, so deleting one row returns true.
			if (results == 0)
				return false;
			commandWrapper = null;
	
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdSysCentroProductivo - GetByIdRegistroServidor
			
		/// <summary>
		///	Gets List of CentrosProductivos objects that are filter by a
		///	member of this object.
		/// </summary>
		/// <remarks>
		///	Gets a rows from the datasource based on the IdRegistroServidor index.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> class.</returns>
		public TList<CentrosProductivos> GetByIdRegistroServidor(System.Nullable<System.Int32> _idRegistroServidor)
		{
			// Runs outside any transaction; see the overload below for how the nullable key is
			// bound.
			return GetByIdRegistroServidor(null, _idRegistroServidor);
		}
		
		/// <summary>
		///	Gets List of CentrosProductivos objects that are filter by a
		///	member of this object.
		/// </summary>
		/// <remarks>
		///	Gets a rows from the datasource based on the IdRegistroServidor index.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> class.</returns>
		public TList<CentrosProductivos> GetByIdRegistroServidor(TransactionManager transactionManager, System.Nullable<System.Int32> _idRegistroServidor)
		{
			// Returns every row sharing one IdRegistroServidor, in the order the procedure
			// produces them. An empty list means no match.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_GetByIdRegistroServidor");
			TList<CentrosProductivos> entityList = new TList<CentrosProductivos>();
			
			// The nullable argument goes to AddInParameter unchanged, whereas Insert and Update
			// map a missing value to DBNull.Value explicitly.
			database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, _idRegistroServidor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", entityList));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
	
		#region GetByIdSysCentroProductivo - Get Methods	
		
		#region Get By Primary Key(s)		
		/// <summary>
		/// Entry point used through the generic base type. It delegates to the primary-key lookup,
		/// so a missing row also yields null here.
		/// </summary>
		public override CentrosProductivos Get(TransactionManager transactionManager, CentrosProductivosKey key)
		{
			return GetByIdSysCentroProductivo(transactionManager, key.IdSysCentroProductivo);
		}		
		
		/// <summary>
		///	Gets Obvobex.Altrix.Model.CentrosProductivos object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysCentroProductivo">CentrosProductivos.IdSysCentroProductivo key.</param>
		/// <remarks>
		///	Gets a row from the DataSource based on its primary key.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> class corresponding to the proper row.</returns>
		/// <exception cref="System.Data.DataException"><c>System.Data.DataException</c> when the return datas is invalid. An exception is thrown if more than one row is returned.</exception>
		public  CentrosProductivos GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Int32 _idSysCentroProductivo)
		{
			// Even a primary-key lookup is read into a list so the shared Fill path applies.
			// Uniqueness is checked only after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_GetByIdSysCentroProductivo");
			
			TList<CentrosProductivos> entityList = new TList<CentrosProductivos>();
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
		
			// One row returns that entity and zero rows return null. Two or more throw
			// DataException: if the procedure returned two rows for key 7, Count would be 2 and
			// the call would fail.
			if(entityList.Count == 1)
				return entityList[0];
		    else if(entityList.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
	
		}
		#endregion		
		
		#endregion	
			#endregion
		
		#endregion
		#region Fill Methods
		
		/// <summary> 
		/// Fill a TList&lt;CentrosProductivos&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to load the entity from.</param>
		/// <param name="rows">The collection to load the data into.</param>
		public static TList<CentrosProductivos> Fill(IDataReader reader, TList<CentrosProductivos> rows)
		{
			// Custom field definitions are fetched once per call, not once per row. When present,
			// every row must also carry a column named after each field's Campo.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivos));
		
			// List-changed notifications are off during the load, so bound listeners are not
			// notified once per added row. They are switched back on after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				CentrosProductivos c = new CentrosProductivos();
                // Entity events are muted while properties are assigned, so loading is not
                // reported as edits to the entity.
                c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's select list must keep this
				// order: key, code, description, type, server record, company, parent key.
				// Positions 0 and 3 are cast with no null check and throw InvalidCastException on
				// DBNull.
				c.IdSysCentroProductivo = (System.Int32)reader[0];
				// Text columns map DBNull to null. For example, a row whose code column is NULL
				// leaves IdCentroProductivo null.
				c.IdCentroProductivo = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.DescripcionCentroProductivo = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdTipoCentroProductivo = (System.Int32)reader[3];
				// Nullable integer columns are checked with IsDBNull first. A row with DBNull at
				// position 4 therefore leaves IdRegistroServidor null instead of failing the cast.
				c.IdRegistroServidor = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.IdEmpresa = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				// The parent key is optional in the same way: DBNull becomes a null
				// IdSysCentroProductivoParent.
				c.IdSysCentroProductivoParent = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				if (customFields != null)
				{
					// Each custom value is stored raw, DBNull included, under its Campo name.
					// GetOrdinal fails if the reader has no column with that name.
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}

				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
                c.SuppressEntityEvents = false;
            
				// Entities are added only after they are accepted and their events are re-enabled,
				// so the list holds unchanged entities.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
		
			return rows;
		}
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, CentrosProductivos entity)
		{
			// Consumes only the next row. On an empty reader the entity is left untouched and no
			// error is raised. Custom fields are not refreshed, only the seven fixed columns.
			if (!reader.Read()) return;
		
			entity.IdSysCentroProductivo = (System.Int32)reader[0];
			entity.IdCentroProductivo = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.DescripcionCentroProductivo = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdTipoCentroProductivo = (System.Int32)reader[3];
			entity.IdRegistroServidor = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.IdEmpresa = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.IdSysCentroProductivoParent = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
		
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, CentrosProductivos entity)
		{
			// Only the first row of the first table is used, and an empty table makes Rows[0]
			// throw. Columns are matched by name here, so their order in the DataSet does not
			// matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysCentroProductivo = (System.Int32)dataRow["IdSysCentroProductivo"];
			// Convert.IsDBNull guards every nullable column before its cast, mirroring the reader
			// path. The key and type columns are cast directly.
			entity.IdCentroProductivo = Convert.IsDBNull(dataRow["IdCentroProductivo"]) ? null : (System.String)dataRow["IdCentroProductivo"];
			entity.DescripcionCentroProductivo = Convert.IsDBNull(dataRow["DescripcionCentroProductivo"]) ? null : (System.String)dataRow["DescripcionCentroProductivo"];
			entity.IdTipoCentroProductivo = (System.Int32)dataRow["IdTipoCentroProductivo"];
			entity.IdRegistroServidor = Convert.IsDBNull(dataRow["IdRegistroServidor"]) ? null : (System.Int32?)dataRow["IdRegistroServidor"];
			entity.IdEmpresa = Convert.IsDBNull(dataRow["IdEmpresa"]) ? null : (System.String)dataRow["IdEmpresa"];
			entity.IdSysCentroProductivoParent = Convert.IsDBNull(dataRow["IdSysCentroProductivoParent"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivoParent"];
			// Accepting changes last makes the refreshed values the new baseline for change
			// tracking.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, CentrosProductivos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected, so a lookup result that found nothing
			// can be passed straight in.
			if (entity == null)
				return;

			#region IdRegistroServidorSource	- M:1 - FK_CentrosProductivos_IdRegistroServidor
			// The parent is fetched only when CanDeepLoad allows this property and no parent is
			// attached yet. A parent that is already loaded is kept as it is.
			if (CanDeepLoad(entity, "RegistroServidor|IdRegistroServidorSource", deepLoadType, innerList) 
				&& entity.IdRegistroServidorSource == null)
			{
				// A null foreign key is replaced by 0 in the lookup. Whatever that lookup returns,
				// possibly null, becomes the attached parent.
				entity.IdRegistroServidorSource = DataRepository.RegistroServidorProvider.GetByIdRegistroServidor(transactionManager, (entity.IdRegistroServidor ?? (int)0));
				if (deep && entity.IdRegistroServidorSource != null) 
				{
					// SkipChildren is set only around the parent's recursive load and cleared
					// right after it, so the flag does not reach the child collections loaded
					// below.
					innerList.SkipChildren = true;
					DataRepository.RegistroServidorProvider.DeepLoad(transactionManager, entity.IdRegistroServidorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Recursive child loads are queued here by property name rather than run at once, so
			// every collection of this entity is filled before any deeper level. Each name is
			// added once; a repeated name would make Add throw.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					
			#region PedidosCompraCollection
			// CanDeepLoad receives a "Type|Property" string and decides, for this property,
			// whether this pass loads it.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				// The collection is replaced even if one is already attached, unlike the parent
				// above. With this entity's key at 12, it holds the PedidosCompra rows whose
				// IdSysCentroProductivo is 12.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				// Recursion is queued only for a deep load with at least one child. An empty
				// collection stays assigned but is not walked further.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The argument array must match the DeepLoadHandle signature in order, because
					// DynamicInvoke binds it by position when the queue runs.
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region OfertasCollection
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList)) 
			{
				// Same load-then-queue pattern, keyed by this entity's IdSysCentroProductivo, for
				// the Ofertas children.
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.OfertasCollection.Count > 0)
				{
					deepHandles.Add("OfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Ofertas>) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region PropuestaMejoraCollection
			if (CanDeepLoad(entity, "List<PropuestaMejora>|PropuestaMejoraCollection", deepLoadType, innerList)) 
			{
				entity.PropuestaMejoraCollection = DataRepository.PropuestaMejoraProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.PropuestaMejoraCollection.Count > 0)
				{
					deepHandles.Add("PropuestaMejoraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PropuestaMejora>) DataRepository.PropuestaMejoraProvider.DeepLoad,
					new object[] { transactionManager, entity.PropuestaMejoraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region FacturasCollection
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList)) 
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Facturas>) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region SyncMasterCollection
			if (CanDeepLoad(entity, "List<SyncMaster>|SyncMasterCollection", deepLoadType, innerList)) 
			{
				entity.SyncMasterCollection = DataRepository.SyncMasterProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.SyncMasterCollection.Count > 0)
				{
					deepHandles.Add("SyncMasterCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SyncMaster>) DataRepository.SyncMasterProvider.DeepLoad,
					new object[] { transactionManager, entity.SyncMasterCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region AlmacenCollection
			if (CanDeepLoad(entity, "List<Almacen>|AlmacenCollection", deepLoadType, innerList)) 
			{
				entity.AlmacenCollection = DataRepository.AlmacenProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.AlmacenCollection.Count > 0)
				{
					deepHandles.Add("AlmacenCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Almacen>) DataRepository.AlmacenProvider.DeepLoad,
					new object[] { transactionManager, entity.AlmacenCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region TraspasoTablasCentroProductivoCollection
			if (CanDeepLoad(entity, "List<TraspasoTablasCentroProductivo>|TraspasoTablasCentroProductivoCollection", deepLoadType, innerList)) 
			{
				// Loads the link rows themselves. The Tabla rows reached through them are loaded
				// separately below.
				entity.TraspasoTablasCentroProductivoCollection = DataRepository.TraspasoTablasCentroProductivoProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.TraspasoTablasCentroProductivoCollection.Count > 0)
				{
					deepHandles.Add("TraspasoTablasCentroProductivoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< TraspasoTablasCentroProductivo>) DataRepository.TraspasoTablasCentroProductivoProvider.DeepLoad,
					new object[] { transactionManager, entity.TraspasoTablasCentroProductivoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
			
			#region IdTablaTablaCollection_From_TraspasoTablasCentroProductivo	- C:M:1
			if (CanDeepLoad(entity, "List<Tabla>|IdTablaTablaCollection_From_TraspasoTablasCentroProductivo", deepLoadType, innerList)) 
			{
				// TablaProvider is asked for the Tabla rows tied to this centre's key through the
				// link table, giving the far side of the many-to-many relation.
				entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo = DataRepository.TablaProvider.GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				// Here the queue condition tests for a non-null collection instead of Count > 0,
				// so a deep load queues the Tabla recursion even for an empty list.
				if (deep && entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo != null)
				{
					deepHandles.Add("IdTablaTablaCollection_From_TraspasoTablasCentroProductivo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Tabla>) DataRepository.TablaProvider.DeepLoad,
					new object[] { transactionManager, entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
					
			#region ItemsDelegacionCollection
			if (CanDeepLoad(entity, "List<ItemsDelegacion>|ItemsDelegacionCollection", deepLoadType, innerList)) 
			{
				entity.ItemsDelegacionCollection = DataRepository.ItemsDelegacionProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.ItemsDelegacionCollection.Count > 0)
				{
					deepHandles.Add("ItemsDelegacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ItemsDelegacion>) DataRepository.ItemsDelegacionProvider.DeepLoad,
					new object[] { transactionManager, entity.ItemsDelegacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region CentrosProductivosDelegacionCollection
			if (CanDeepLoad(entity, "List<CentrosProductivosDelegacion>|CentrosProductivosDelegacionCollection", deepLoadType, innerList)) 
			{
				entity.CentrosProductivosDelegacionCollection = DataRepository.CentrosProductivosDelegacionProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.CentrosProductivosDelegacionCollection.Count > 0)
				{
					deepHandles.Add("CentrosProductivosDelegacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< CentrosProductivosDelegacion>) DataRepository.CentrosProductivosDelegacionProvider.DeepLoad,
					new object[] { transactionManager, entity.CentrosProductivosDelegacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region FacturaCompraCollection
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList)) 
			{
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturaCompra>) DataRepository.FacturaCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region PedidosCollection
			// Same pattern. Any Pedidos list already attached is discarded in favour of a fresh
			// lookup.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList)) 
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos>) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region IncidenciaCollection
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList)) 
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Incidencia>) DataRepository.IncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region PlantillaIncidenciaCollection
			if (CanDeepLoad(entity, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepLoadType, innerList)) 
			{
				entity.PlantillaIncidenciaCollection = DataRepository.PlantillaIncidenciaProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.PlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PlantillaIncidencia>) DataRepository.PlantillaIncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 
					
			#region ContratosCollection
			// Last child collection. Once it is loaded, the queued recursive loads below can run.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);

				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion 

			// The queued recursions run only now, in the dictionary's enumeration order. Each
			// receives the same transaction, flags, child types and session as this call.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			deepHandles = null;
		}	
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// Gets a row from the DataSource based on a dynamic filter.
		/// </summary>
		public override TList<CentrosProductivos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Build SQL
		
			// A null filter collection becomes an empty one, so the binding loop below adds
			// nothing and the command carries no filter values.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// GetCommandWrapper receives the column enum type, the filters and orderBy and builds
			// the dynamic command. This method only supplies the parameter values afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_Find_Dynamic", typeof(CentrosProductivosColumn), sqlParams, orderBy);
	
			for(int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter param=sqlParams[i];
				// Each filter is bound under its own name and DbType with the value from GetValue,
				// in collection order.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}	

			#endregion Build SQL

			TList<CentrosProductivos> entityList = new TList<CentrosProductivos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Inserts a collection of <see cref="CentrosProductivos"/> objects into the database in one SqlBulkCopy operation.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to bulk load with.</param>
		/// <param name="entities">A collection of <see cref="CentrosProductivos"/> objects to bulk load.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<CentrosProductivos> entities)
		{
			// An open transaction manager lends its connection and transaction, so the copy
			// commits or rolls back with the rest of that work. Otherwise SqlBulkCopy opens its
			// own connection from the string.
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints on the copied rows;
				// SqlBulkCopy skips that check by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			// The timeout is in seconds, so a copy still running after six minutes is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CentrosProductivos";
			
			#region Create In-Memory DataTable
			
			// The in-memory table mirrors the seven fixed columns with matching nullability.
			// Custom fields are not included in a bulk copy.
			DataTable dataTable = new DataTable();
			DataColumn dc;
			
			// Create Columns
			dc = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("IdCentroProductivo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("DescripcionCentroProductivo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdTipoCentroProductivo", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = dataTable.Columns.Add("IdRegistroServidor", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdEmpresa", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dataTable.Columns.Add("IdSysCentroProductivoParent", typeof(System.Int32));
			dc.AllowDBNull = true;
			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo" ,"IdSysCentroProductivo");
			// Like the mapping above, each pair links a source column to the destination column of
			// the same name, so matching is by name, not by position.
			bulkCopy.ColumnMappings.Add("IdCentroProductivo" ,"IdCentroProductivo");
			bulkCopy.ColumnMappings.Add("DescripcionCentroProductivo" ,"DescripcionCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdTipoCentroProductivo" ,"IdTipoCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdRegistroServidor" ,"IdRegistroServidor");
			bulkCopy.ColumnMappings.Add("IdEmpresa" ,"IdEmpresa");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivoParent" ,"IdSysCentroProductivoParent");
			
			foreach (CentrosProductivos entity in entities)
			{				
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are ignored, so a list with no Added entities sends an
				// empty table.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow(); 
					
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo;
					row["IdCentroProductivo"] = entity.IdCentroProductivo;
					row["DescripcionCentroProductivo"] = entity.DescripcionCentroProductivo;
					row["IdTipoCentroProductivo"] = entity.IdTipoCentroProductivo;
					// A missing nullable integer is written as DBNull.Value. The string columns
					// are assigned as they stand.
					row["IdRegistroServidor"] = entity.IdRegistroServidor.HasValue ? (object) entity.IdRegistroServidor  : System.DBNull.Value;
					row["IdEmpresa"] = entity.IdEmpresa;
					row["IdSysCentroProductivoParent"] = entity.IdSysCentroProductivoParent.HasValue ? (object) entity.IdSysCentroProductivoParent  : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			#endregion
			
			// Write from the source to the destination.
			try
			{
				// All collected rows go to the server in one WriteToServer call. Close in finally
				// releases the copy object whether or not the write succeeds.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are accepted only after a successful write; if the copy throws, this loop
			// is never reached and they stay Added. Their IdSysCentroProductivo values are not
			// read back from the server.
			foreach (CentrosProductivos entity in entities)
			{				
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion BulkInsert

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="CentrosProductivos"/> object into the datasource and reads back its new identity value.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to use, or null.</param>
		/// <param name="entity">The <see cref="CentrosProductivos"/> object to insert.</param>
		/// <returns>True if a row was inserted.</returns>
		public override bool Insert(TransactionManager transactionManager, CentrosProductivos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an output parameter four bytes wide. The procedure supplies it, and it is
			// read back into the entity after execution.
			database.AddOutParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, 4);
			// The two descriptive text columns go as AnsiString while IdEmpresa below goes as
			// String, so each must match the type the procedure declares.
			database.AddInParameter(commandWrapper, "@IdCentroProductivo", DbType.AnsiString, entity.IdCentroProductivo);
			database.AddInParameter(commandWrapper, "@DescripcionCentroProductivo", DbType.AnsiString, entity.DescripcionCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdTipoCentroProductivo", DbType.Int32, entity.IdTipoCentroProductivo);
			// A missing nullable value is sent as DBNull.Value rather than as an empty Nullable.
			database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, (entity.IdRegistroServidor.HasValue ? (object) entity.IdRegistroServidor  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivoParent", DbType.Int32, (entity.IdSysCentroProductivoParent.HasValue ? (object) entity.IdSysCentroProductivoParent  : System.DBNull.Value));
			
			// Each custom field adds a parameter named "@" plus its Campo, typed through
			// Utility.GetDbType from IdCampoSource. The procedure must declare every such name, or
			// the call fails.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivos));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The output value is cast straight to Int32; for example, an output of 41 sets the
			// entity key to 41. A DBNull output would make this cast throw.
			object _idSysCentroProductivo = database.GetParameterValue(commandWrapper, "@IdSysCentroProductivo");
			entity.IdSysCentroProductivo = (System.Int32)_idSysCentroProductivo;
			
			// Accepting changes before OnDataRequested means handlers see the entity already
			// unchanged and carrying its new key.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a <see cref="CentrosProductivos"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to use, or null.</param>
		/// <param name="entity">The <see cref="CentrosProductivos"/> object to update.</param>
		/// <returns>True if a row was updated.</returns>
		public override bool Update(TransactionManager transactionManager, CentrosProductivos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentrosProductivos_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Here the key is an input that identifies the row to change. This call never alters
			// it.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdCentroProductivo", DbType.AnsiString, entity.IdCentroProductivo);
			database.AddInParameter(commandWrapper, "@DescripcionCentroProductivo", DbType.AnsiString, entity.DescripcionCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdTipoCentroProductivo", DbType.Int32, entity.IdTipoCentroProductivo);
			database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, (entity.IdRegistroServidor.HasValue ? (object) entity.IdRegistroServidor  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivoParent", DbType.Int32, (entity.IdSysCentroProductivoParent.HasValue ? (object) entity.IdSysCentroProductivoParent  : System.DBNull.Value));
			
			// Custom fields are bound exactly as in Insert, one "@"-prefixed parameter per
			// configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CentrosProductivos));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The requested event fires before AcceptChanges, the reverse of Insert, so handlers
			// still see the entity's pending-change state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// Zero affected rows, for example a key no longer present, returns false, yet the
			// entity has already been marked unchanged above.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the CentrosProductivos object with criteria based of the 
		/// property collections only N Level Deep if needed.
		/// i.e. if Customer has a one-to-many relationship with Order, you can insert/update the order collection of 
		/// the customer and its child collections and all of its parent's and so forth. This should be 
		/// used when you are only interested in saving only this entity's child and parent entities.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, CentrosProductivos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
				return false;

			#region RegistroServidorSource			- M:1 - FK_CentrosProductivos_IdRegistroServidor
			// The parent is saved first, and whatever key it holds afterwards is copied into this
			// entity's foreign key. A parent holding key 9 after its save makes IdRegistroServidor
			// 9 before this entity is written.
			if (CanDeepSave(entity, "RegistroServidor|IdRegistroServidorSource", deepSaveType, innerList) 
				&& entity.IdRegistroServidorSource != null)
			{
				DataRepository.RegistroServidorProvider.Save(transactionManager, entity.IdRegistroServidorSource);
				entity.IdRegistroServidor = entity.IdRegistroServidorSource.IdRegistroServidor;
			}
			#endregion 
			
			// A live entity is saved before its children so they can take its key, including one
			// just produced by Insert. A deleted entity is held back until the end.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Child saves are queued here and run only after every child foreign key has been
			// assigned, mirroring DeepLoad.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object>>();
			
			#region CollectionIdSysCentroProductivoCollection_From_TraspasoTablasCentroProductivo		- M:M - FetchDeep=False - ProviderDefinedDeepSave=False
			
			// The link-side Tabla collection is saved at once through TablaProvider.Save and is
			// also queued for a recursive DeepSave.
			if (CanDeepSave(entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo, "List<Tabla>|IdTablaTablaCollection_From_TraspasoTablasCentroProductivo", deepSaveType, innerList)) 
			{
				// Work is done when the list has members or pending deletions. An empty list with
				// nothing removed is skipped.
				if (entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo.Count > 0 || entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo.DeletedItems.Count > 0)
				{
					DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo); 
					deepHandles.Add("IdTablaTablaCollection_From_TraspasoTablasCentroProductivo", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Tabla >) DataRepository.TablaProvider.DeepSave,
					new object[] { transactionManager, entity.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			#region PedidosCompraCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				// Each child's foreign key comes from its attached parent object when there is
				// one, otherwise from this entity. A child attached to a different centre
				// therefore keeps that centre's key.
				foreach(PedidosCompra tmpEntity in entity.PedidosCompraCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				// Queued when there are items or pending deletions, so children removed from the
				// list still reach their provider's DeepSave.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region OfertasCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList)) 
			{
				// Same key assignment as above for Ofertas. The actual save is left to the queued
				// DeepSave.
				foreach(Ofertas tmpEntity in entity.OfertasCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OfertasCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Ofertas >) DataRepository.OfertasProvider.DeepSave,
					new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region PropuestaMejoraCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.PropuestaMejoraCollection, "List<PropuestaMejora>|PropuestaMejoraCollection", deepSaveType, innerList)) 
			{
				// Keys are assigned to every PropuestaMejora child before anything is queued, so
				// the deferred save writes consistent foreign keys.
				foreach(PropuestaMejora tmpEntity in entity.PropuestaMejoraCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.PropuestaMejoraCollection.Count > 0 || entity.PropuestaMejoraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PropuestaMejoraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PropuestaMejora >) DataRepository.PropuestaMejoraProvider.DeepSave,
					new object[] { transactionManager, entity.PropuestaMejoraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region FacturasCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList)) 
			{
				foreach(Facturas tmpEntity in entity.FacturasCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Facturas >) DataRepository.FacturasProvider.DeepSave,
					new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region SyncMasterCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.SyncMasterCollection, "List<SyncMaster>|SyncMasterCollection", deepSaveType, innerList)) 
			{
				foreach(SyncMaster tmpEntity in entity.SyncMasterCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.SyncMasterCollection.Count > 0 || entity.SyncMasterCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SyncMasterCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< SyncMaster >) DataRepository.SyncMasterProvider.DeepSave,
					new object[] { transactionManager, entity.SyncMasterCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region AlbaranCompraCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra tmpEntity in entity.AlbaranCompraCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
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
			
			#region AlmacenCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.AlmacenCollection, "List<Almacen>|AlmacenCollection", deepSaveType, innerList)) 
			{
				foreach(Almacen tmpEntity in entity.AlmacenCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.AlmacenCollection.Count > 0 || entity.AlmacenCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlmacenCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Almacen >) DataRepository.AlmacenProvider.DeepSave,
					new object[] { transactionManager, entity.AlmacenCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region AlbaranesCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				foreach(Albaranes tmpEntity in entity.AlbaranesCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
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
			
			#region TraspasoTablasCentroProductivoCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.TraspasoTablasCentroProductivoCollection, "List<TraspasoTablasCentroProductivo>|TraspasoTablasCentroProductivoCollection", deepSaveType, innerList)) 
			{
				foreach(TraspasoTablasCentroProductivo tmpEntity in entity.TraspasoTablasCentroProductivoCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
					// The key is taken from the attached source, or else from this entity; the link
					// also depends on IdTabla.
					if (tmpEntity.IdTablaSource != null)
					{
						// Only an attached Tabla overrides IdTabla. Without one, the row keeps the
						// value it already holds.
						tmpEntity.IdTabla = tmpEntity.IdTablaSource.IdTabla;
					}
				}
				
				if (entity.TraspasoTablasCentroProductivoCollection.Count > 0 || entity.TraspasoTablasCentroProductivoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TraspasoTablasCentroProductivoCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TraspasoTablasCentroProductivo >) DataRepository.TraspasoTablasCentroProductivoProvider.DeepSave,
					new object[] { transactionManager, entity.TraspasoTablasCentroProductivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region ItemsDelegacionCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.ItemsDelegacionCollection, "List<ItemsDelegacion>|ItemsDelegacionCollection", deepSaveType, innerList)) 
			{
				foreach(ItemsDelegacion tmpEntity in entity.ItemsDelegacionCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.ItemsDelegacionCollection.Count > 0 || entity.ItemsDelegacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ItemsDelegacionCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ItemsDelegacion >) DataRepository.ItemsDelegacionProvider.DeepSave,
					new object[] { transactionManager, entity.ItemsDelegacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region CentrosProductivosDelegacionCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.CentrosProductivosDelegacionCollection, "List<CentrosProductivosDelegacion>|CentrosProductivosDelegacionCollection", deepSaveType, innerList)) 
			{
				foreach(CentrosProductivosDelegacion tmpEntity in entity.CentrosProductivosDelegacionCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.CentrosProductivosDelegacionCollection.Count > 0 || entity.CentrosProductivosDelegacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CentrosProductivosDelegacionCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< CentrosProductivosDelegacion >) DataRepository.CentrosProductivosDelegacionProvider.DeepSave,
					new object[] { transactionManager, entity.CentrosProductivosDelegacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region FacturaCompraCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList)) 
			{
				// Same pattern for FacturaCompra: the key is set now and the save is deferred to
				// the queue.
				foreach(FacturaCompra tmpEntity in entity.FacturaCompraCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
					new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region ContratosCompraCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(ContratosCompra tmpEntity in entity.ContratosCompraCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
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
			
			#region PedidosCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{
				// Pedidos children get this entity's key unless they carry their own attached
				// centre.
				foreach(Pedidos tmpEntity in entity.PedidosCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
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
			
			#region IncidenciaCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList)) 
			{
				foreach(Incidencia tmpEntity in entity.IncidenciaCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region PlantillaIncidenciaCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.PlantillaIncidenciaCollection, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepSaveType, innerList)) 
			{
				// Same pattern for PlantillaIncidencia. Pending deletions alone are enough to
				// queue the save.
				foreach(PlantillaIncidencia tmpEntity in entity.PlantillaIncidenciaCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.PlantillaIncidenciaCollection.Count > 0 || entity.PlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PlantillaIncidencia >) DataRepository.PlantillaIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			
			#region ContratosCollection	- C:M - Save Only
			// Save collection only
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList)) 
			{
				// Last collection. As with the others, only keys are set here and the save itself
				// runs from the queue.
				foreach(Contratos tmpEntity in entity.ContratosCollection)
				{
					if (tmpEntity.IdSysCentroProductivoSource != null)
					{
						tmpEntity.IdSysCentroProductivo = tmpEntity.IdSysCentroProductivoSource.IdSysCentroProductivo;
					}
					else
					{
						tmpEntity.IdSysCentroProductivo = entity.IdSysCentroProductivo;
					}
				}
				
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion	
			// All queued child saves run here, after this entity has been written and every
			// foreign key set.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after its children have been processed, so dependent
			// rows are updated or removed before the parent row is.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// Returns true for any non-null entity, whether or not a row changed. Failures surface
			// only as exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
