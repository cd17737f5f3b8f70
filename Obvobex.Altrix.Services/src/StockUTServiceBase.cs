using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides basic service layer functionality for the <see cref="StockUT"/> type.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class StockUTServiceBase : ServiceBase<StockUT, StockUTKey>, IEntityServiceModel
	{	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="StockUTServiceBase"/> instance.
		/// </summary>
		public StockUTServiceBase() { }
		#endregion Constructors
		
		#region CreateEntityWithMinimumRequirements
		/// <summary>
		/// Creates a new <see cref="StockUT"/> instance with the minimum requirements.
		/// </summary>
		/// <returns></returns>
		public static StockUT CreateStockUT(System.String _idArticulo, System.String _idLote, System.Decimal _stock, System.String _idUnidadBase, System.Decimal _precio, System.String _idUnidadPrecio, System.Int32 _idSysAlmacen, System.DateTime _fechaAlta, System.Int64 _idUT)
		{	StockUT newStockUT = new StockUT();
			// Sets only the fields a row needs before insert; IdStockUT is not set here and is
			// left to the data layer. Nothing is validated or saved by this method.
			newStockUT.IdArticulo = _idArticulo;
			newStockUT.IdLote = _idLote;
			newStockUT.Stock = _stock;
			newStockUT.IdUnidadBase = _idUnidadBase;
			newStockUT.Precio = _precio;
			newStockUT.IdUnidadPrecio = _idUnidadPrecio;
			newStockUT.IdSysAlmacen = _idSysAlmacen;
			newStockUT.FechaAlta = _fechaAlta;
			newStockUT.IdUT = _idUT;
			return newStockUT;
		}
		#endregion CreateEntityWithMinimumRequirements

		#region Convenience Methods
		
					
		/// <summary>
		/// 	Gets a <see cref="TList&lt;StockUT&gt;"/> instance using the '<c>IdSysAlmacen</c>' index.
		///		</summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="TList&lt;StockUT&gt;"/> instance.</returns>
		public virtual TList<StockUT> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			// Stays null when the lookup throws and the exception policy swallows it, so callers
			// must handle a null list as well as an empty one.
			TList<StockUT> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// Copies the provider result into a new TList so the caller gets its own list.
				tmp = new TList<StockUT>(provider.StockUTProvider.GetByIdSysAlmacen(tm,  _idSysAlmacen));
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				// Rethrows only when the layer policy asks for it; otherwise the method falls
				// through and returns null.
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			

			#region GetByIdSysAlmacen Line

			#endregion

			return tmp;
		}
		
		
					
		/// <summary>
		/// 	Gets a <see cref="TList&lt;StockUT&gt;"/> instance using the '<c>IdArticulo</c>' index.
		///		</summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="TList&lt;StockUT&gt;"/> instance.</returns>
		public virtual TList<StockUT> GetByIdArticulo(System.String _idArticulo)
		{
			TList<StockUT> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = new TList<StockUT>(provider.StockUTProvider.GetByIdArticulo(tm,  _idArticulo));
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			

			#region GetByIdArticulo Line

			#endregion

			return tmp;
		}
		
		
					
		/// <summary>
		/// 	Gets a <see cref="TList&lt;StockUT&gt;"/> instance using the '<c>IdUT</c>' index.
		///		</summary>
		/// <param name="_idUT"></param>
		/// <returns>Returns a <see cref="TList&lt;StockUT&gt;"/> instance.</returns>
		public virtual TList<StockUT> GetByIdUT(System.Int64 _idUT)
		{
			TList<StockUT> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = new TList<StockUT>(provider.StockUTProvider.GetByIdUT(tm,  _idUT));
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			

			#region GetByIdUT Line

			#endregion

			return tmp;
		}
		
		
					
		/// <summary>
		/// 	Gets a <see cref="TList&lt;StockUT&gt;"/> instance using the '<c>IdUnidadBase</c>' index.
		///		</summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="TList&lt;StockUT&gt;"/> instance.</returns>
		public virtual TList<StockUT> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<StockUT> tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = new TList<StockUT>(provider.StockUTProvider.GetByIdUnidadBase(tm,  _idUnidadBase));
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
			

			#region GetByIdUnidadBase Line

			#endregion

			return tmp;
		}
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance using the '<c>PrimaryKey</c>' index.
		///		</summary>
		/// <param name="key">The unique identifier of the record to get.</param>
		/// <returns>Returns a <see cref="StockUT"/> instance.</returns>
		public override StockUT Get(StockUTKey key)
		{
			// Only IdStockUT is read from the key, so the key must be non-null or this throws
			// NullReferenceException.
			return GetByIdStockUT(key.IdStockUT);
		}
		
		
					
		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance using the '<c>StockUTStockUT</c>' index.
		///		</summary>
		/// <param name="_idStockUT"></param>
		/// <returns>Returns a <see cref="StockUT"/> instance.</returns>
		public virtual StockUT GetByIdStockUT(System.Int64 _idStockUT)
		{
			// Null means either no row with this id or an error swallowed by the exception policy;
			// the two cases cannot be told apart here.
			StockUT tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = provider.StockUTProvider.GetByIdStockUT(tm,  _idStockUT);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			#region GetByIdStockUT Line

			#endregion

			return tmp;
		}
		
		
					
		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance using the '<c>IxStockUT_ConstraintName</c>' index.
		///		</summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns a <see cref="StockUT"/> instance.</returns>
		public virtual StockUT GetByIdArticuloIdSysAlmacenIdLote(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote)
		{
			StockUT tmp = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// The three values are passed together because the lookup goes through one index
				// over article, warehouse and batch, and a single row is expected back.
				tmp = provider.StockUTProvider.GetByIdArticuloIdSysAlmacenIdLote(tm,  _idArticulo, _idSysAlmacen, _idLote);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			#region GetByIdArticuloIdSysAlmacenIdLote Line

			#endregion

			return tmp;
		}
		#endregion methods

		#region IEntityServiceModel
		/// <summary>
		/// 	Gets all rows of the <see cref="StockUT"/> type as a list.
		/// </summary>
		public System.Collections.IList Get()
		{
			// Returns the full table with no paging, so the cost grows with row count.
			return GetAll();
		}

		/// <summary>
		/// 	Creates a new <see cref="StockUT"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// Creates the instance through AppService rather than with new, so any setup done
			// there also applies to entities made here.
			return AppService.Create<StockUT>();
		}

		/// <summary>
		/// 	Saves the given <see cref="StockUT"/> instance.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a StockUT, so callers
			// must pass that exact type.
			Save((StockUT)entity);
		}

		/// <summary>
		/// 	Deletes the given <see cref="StockUT"/> instance.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return Delete((StockUT)entity);
		}

		/// <summary>
		/// 	Cancels the edition of the given instance.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance by its primary key value.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than throwing, which matches the result for a key that
			// cannot be parsed.
			if (key == null)
				return null;

			// Boxed longs go straight to the lookup and skip the string round trip below.
			if (key is System.Int64)
				return GetByIdStockUT((System.Int64)key);

			System.Int64 id;
			// Other types are accepted when their text is a valid long, for example the string
			// "42" or an int 42; text such as "4.2" fails and gives null.
			if (System.Int64.TryParse(key.ToString(), out id))
				return GetByIdStockUT(id);

			return null;
		}

		/// <summary>
		/// 	Searches <see cref="StockUT"/> rows using a filter expression.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression, so its text must be
			// valid for the provider.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// 	Gets the entity type handled by this service.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(StockUT);
		}
		#endregion IEntityServiceModel

		#region GetAll
		/// <summary>
		/// 	Gets all rows of the <see cref="StockUT"/> type.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;StockUT&gt;"/> instance.</returns>
		public override TList<StockUT> GetAll()
		{
			TList<StockUT> tmp = null;

			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = provider.StockUTProvider.GetAll(tm);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}
		#endregion GetAll

		#region Find
		/// <summary>
		/// 	Finds <see cref="StockUT"/> rows using a where clause.
		/// </summary>
		public virtual TList<StockUT> Find(string whereClause)
		{
			// The cast relies on the IList from Search being a TList<StockUT>; a null result casts
			// to null.
			return (TList<StockUT>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds <see cref="StockUT"/> rows using filter parameters.
		/// </summary>
		public virtual TList<StockUT> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload that takes a sort expression, so no order is
			// applied.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Finds <see cref="StockUT"/> rows using filter parameters and a sort expression.
		/// </summary>
		public virtual TList<StockUT> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<StockUT> tmp = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = provider.StockUTProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return tmp;
		}
		#endregion Find

		#region Insert Overrides
		///<summary>
		/// Inserts a <see cref="StockUT"/> instance.
		///</summary>
		///<param name="entity">A valid <c>Entity</c> instance</param>
		///<returns>Returns a boolean indicating success or failure. </returns>
		public override bool Insert(StockUT entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				// mustCommit tells whether this call opened the transaction; only then does
				// HandleTransactionCommit commit, so a surrounding transaction stays open for its
				// owner.
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				result = provider.StockUTProvider.Insert(tm, entity);

				// The sync service is looked up on every call and may be absent; the
				// null-conditional call then skips the notice with no error.
				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The notice is sent before commit and inside the try, so a sync failure rolls
				// back the insert as well.
				sync?.Sync(entity, "Insert");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Inserts a <see cref="TList&lt;StockUT&gt;"/> collection.
		///</summary>
		public virtual TList<StockUT> Insert(TList<StockUT> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// Copied into a List<EntityBase> because the sync service takes that type and
				// TList<StockUT> cannot be passed for it directly.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);

				// The provider's own result is discarded, and the same collection is returned
				// whether each row succeeded or not.
				provider.StockUTProvider.Insert(tm, entityCollection);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entities, "Insert");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion Insert Overrides

		#region Update Overrides
		///<summary>
		/// Updates a <see cref="StockUT"/> instance.
		///</summary>
		///<returns>Returns a boolean indicating success or failure. </returns>
		public override bool Update(StockUT entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// result is false when the provider reports no row changed, yet the sync notice
				// below is sent anyway.
				result = provider.StockUTProvider.Update(tm, entity);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entity, "Update");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		///<summary>
		/// Updates a <see cref="TList&lt;StockUT&gt;"/> collection.
		///</summary>
		public virtual TList<StockUT> Update(TList<StockUT> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);

				provider.StockUTProvider.Update(tm, entityCollection);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entities, "Update");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion Update Overrides
		
		#region Save Overrides
		/// <summary>
		/// 	Saves the data contained in this entity.
		/// </summary>
		/// <param name="entity">The <c>StockUT</c> object to save. If this object is null, a new one is added (it must provide non-null keys).</param>
		public override StockUT Save(StockUT entity)
		{
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// Save can insert, update or delete depending on the entity state, but the notice
				// is always sent as "Update", so the sync service cannot see the real action from
				// it.
				provider.StockUTProvider.Save(tm, entity);

				
				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entity, "Update");
			

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}

		/// <summary>
		/// 	Saves the data contained in the given collection.
		/// </summary>
		public virtual TList<StockUT> Save(TList<StockUT> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);

				// As with the single save, every item is reported as "Update" whatever the
				// provider did with it.
				provider.StockUTProvider.Save(tm, entityCollection);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entities, "Update");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}
		#endregion Save Overrides

		#region Delete Overrides
		/// <summary>
		/// 	Deletes a <see cref="StockUT"/> instance.
		/// </summary>
		/// <returns>Returns a boolean indicating success or failure.</returns>
		public override bool Delete(StockUT entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// The sync notice goes out while the entity object still holds its values, so it
				// can describe the deleted row.
				result = provider.StockUTProvider.Delete(tm, entity);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entity, "Delete");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		/// 	Deletes a <see cref="TList&lt;StockUT&gt;"/> collection.
		/// </summary>
		public virtual TList<StockUT> Delete(TList<StockUT> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
					entities.Add(item);

				provider.StockUTProvider.Delete(tm, entityCollection);

				var sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				sync?.Sync(entities, "Delete");

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row by its key.
		/// </summary>
		public bool Delete(StockUTKey key)
		{
			// Only IdStockUT is used from the key, and a null key throws before any transaction is
			// opened.
			return Delete(key.IdStockUT);
		}

		/// <summary>
		/// 	Deletes a row by its primary key value.
		/// </summary>
		/// <param name="_idStockUT"></param>
		/// <returns>Returns a boolean indicating success or failure.</returns>
		public virtual bool Delete(System.Int64 _idStockUT)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// Unlike the entity overloads, this delete by id sends no sync notice, so other
				// systems are not told about it.
				result = provider.StockUTProvider.Delete(tm, _idStockUT);

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		#endregion Delete Overrides

		#region DeepLoad
		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance by its primary key and deep loads it.
		/// </summary>
		public virtual StockUT DeepLoadByIdStockUT(System.Int64 _idStockUT, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is set but never read, so it has no effect on loading.
			bool isValidTransaction = ConnectionScope.Current.HasTransaction;

			StockUT entity = GetByIdStockUT(_idStockUT);
			if (entity != null)
			{
				// Deep loading runs in its own provider call after the read, so the row and its
				// related data are read in two steps.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		/// <summary>
		/// 	Gets a <see cref="StockUT"/> instance by article, warehouse and batch and deep loads it.
		/// </summary>
		public virtual StockUT DeepLoadByIdArticuloIdSysAlmacenIdLote(System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isValidTransaction = ConnectionScope.Current.HasTransaction;

			StockUT entity = GetByIdArticuloIdSysAlmacenIdLote(_idArticulo, _idSysAlmacen, _idLote);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

			return entity;
		}

		/// <summary>
		/// 	Deep loads the given entity without its children.
		/// </summary>
		public virtual void DeepLoad(StockUT entity)
		{
			// ExcludeChildren with an empty type list loads no child collections.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep loads the given entity.
		/// </summary>
		public virtual void DeepLoad(StockUT entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep loads the given entity with the given child types.
		/// </summary>
		public virtual void DeepLoad(StockUT entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				provider.StockUTProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// 	Deep loads the given collection without its children.
		/// </summary>
		public virtual void DeepLoad(TList<StockUT> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep loads the given collection.
		/// </summary>
		public virtual void DeepLoad(TList<StockUT> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep loads the given collection with the given child types.
		/// </summary>
		public override void DeepLoad(TList<StockUT> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				provider.StockUTProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _ex)
			{
				// Rollback global transaction
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion DeepLoad

		#region DeepSave
		/// <summary>
		/// 	Deep saves the given entity without its children.
		/// </summary>
		public override bool DeepSave(StockUT entity)
		{
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep saves the given entity with the given child types.
		/// </summary>
		public override bool DeepSave(StockUT entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// Deep saves send no sync notice, unlike Insert, Update, Save and Delete on the
				// entity.
				result = provider.StockUTProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}

		/// <summary>
		/// 	Deep saves the given collection without its children.
		/// </summary>
		public virtual bool DeepSave(TList<StockUT> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep saves the given collection with the given child types.
		/// </summary>
		public override bool DeepSave(TList<StockUT> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out provider);

				// The single bool result covers the whole collection, so one failing item cannot
				// be picked out from it.
				result = provider.StockUTProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				// commit global transaction
				HandleTransactionCommit(tm, mustCommit);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		#endregion DeepSave
	} // end class
} // end namespace
