#region using

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		This class service's the CosteProyecto object.
	/// </summary>
	/// <remarks>
	///		This class service's the CosteProyecto object for the Zennolin data tier.
	///		It inherits its functionality from the generic service base class.
	/// </remarks>
	/// <remarks>
	/// 	This class is the service class for the CosteProyecto component.  Although this class
	/// 	is fully defined and is currently being used by the application, generally
	/// 	this class is intended to include any specific service needs.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class CosteProyectoServiceBase : ServiceBase<CosteProyecto, CosteProyectoKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Initializes a CosteProyectoServiceBase object
		/// </summary>
		public CosteProyectoServiceBase() : base() { }

		#endregion
		#region Helper Methods

		#region Create
		
		/// <summary>
		/// Creates a new CosteProyecto object instance
		/// </summary>
		public static CosteProyecto CreateCosteProyecto(System.Int64 _idCosteProyecto, System.String _idProyecto, System.String _idDocumento, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _precioCoste, System.String _idUnidadPrecio, System.String _idMoneda, System.String _descripcion, System.Decimal _importeTotal, System.Boolean _idSysInternal, System.String _observacionesImputacion, System.Int32? _idTabla, System.Boolean _esPrevisto)
		{
			// Only builds an instance in memory; nothing is saved until Insert or Save is called.
			CosteProyecto newinst = new CosteProyecto();
			newinst.IdCosteProyecto = _idCosteProyecto;
			newinst.IdProyecto = _idProyecto;
			newinst.IdDocumento = _idDocumento;
			newinst.Unidades = _unidades;
			newinst.IdUnidadBase = _idUnidadBase;
			newinst.PrecioCoste = _precioCoste;
			newinst.IdUnidadPrecio = _idUnidadPrecio;
			newinst.IdMoneda = _idMoneda;
			newinst.Descripcion = _descripcion;
			newinst.ImporteTotal = _importeTotal;
			newinst.IdSysInternal = _idSysInternal;
			newinst.ObservacionesImputacion = _observacionesImputacion;
			// IdTabla is the only nullable column here; null means no table is linked.
			newinst.IdTabla = _idTabla;
			newinst.EsPrevisto = _esPrevisto;
			
			return newinst;
		}
		
		#endregion Create
		
		#region From FK
		
		/// <summary>
		/// Gets a collection of CosteProyecto objects from the current DAL based on the foreign key IdMoneda.
		/// </summary>
		public virtual TList<CosteProyecto> GetByIdMoneda(System.String _idMoneda)
		{
			TList<CosteProyecto> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// A read has no commit step; rollback runs only when the provider throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList, so callers get a list of their
				// own and not the one the provider built.
				_entity = new TList<CosteProyecto>(
					dataProvider.CosteProyectoProvider.GetByIdMoneda(transactionManager, _idMoneda)
					);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false the exception is swallowed and null is
				// returned, so callers cannot tell a failed read apart from an empty result.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}		
		
		/// <summary>
		/// Gets a collection of CosteProyecto objects from the current DAL based on the foreign key IdProyecto.
		/// </summary>
		public virtual TList<CosteProyecto> GetByIdProyecto(System.String _idProyecto)
		{
			TList<CosteProyecto> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_entity = new TList<CosteProyecto>(
					dataProvider.CosteProyectoProvider.GetByIdProyecto(transactionManager, _idProyecto)
					);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}		
		
		/// <summary>
		/// Gets a collection of CosteProyecto objects from the current DAL based on the foreign key IdTabla.
		/// </summary>
		public virtual TList<CosteProyecto> GetByIdTabla(System.Int32? _idTabla)
		{
			TList<CosteProyecto> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_entity = new TList<CosteProyecto>(
					dataProvider.CosteProyectoProvider.GetByIdTabla(transactionManager, _idTabla)
					);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}		
		
		/// <summary>
		/// Gets a collection of CosteProyecto objects from the current DAL based on the foreign key IdUnidadBase.
		/// </summary>
		public virtual TList<CosteProyecto> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<CosteProyecto> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_entity = new TList<CosteProyecto>(
					dataProvider.CosteProyectoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase)
					);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}		
		
		/// <summary>
		/// Gets a collection of CosteProyecto objects from the current DAL based on the foreign key IdUnidadPrecio.
		/// </summary>
		public virtual TList<CosteProyecto> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<CosteProyecto> _entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_entity = new TList<CosteProyecto>(
					dataProvider.CosteProyectoProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio)
					);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}		
		
		#endregion From FK
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a CosteProyecto object from the DAL by the composite primary key value(s).
		/// </summary>
		/// <param name="key">A unique <see cref="CosteProyecto"/> object instance used to retrieve the entity.</param>
		/// <returns>Returns an instance of the Entity on success, null if no object match key criteria.</returns>
		public override CosteProyecto Get(CosteProyectoKey key)
		{
			// A key object is reduced to its only column, IdCosteProyecto, and sent to the Int64
			// overload.
			return GetByIdCosteProyecto(key.IdCosteProyecto);
		}
		
		/// <summary>
		/// 	Gets a CosteProyecto object from the DAL using the supplied primary or composite key parameters.
		/// </summary>
		/// <param name="_idCosteProyecto">From primary key field IdCosteProyecto in table CosteProyecto.</param>
		/// <returns>A unique instance of <see cref="CosteProyecto">CosteProyecto</see>.</returns>
		public virtual CosteProyecto GetByIdCosteProyecto(System.Int64 _idCosteProyecto)
		{
			CosteProyecto _entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Returns null when no row has this key.
				_entity = dataProvider.CosteProyectoProvider.GetByIdCosteProyecto(transactionManager, _idCosteProyecto);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}
		
		#endregion Get By Index Functions

		#endregion

		#region IEntityServiceModel Implementation

		/// <summary>
		/// Untyped form of GetAll, needed by IEntityServiceModel.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// 	Creates a new entity instance.
		/// </summary>
		/// <returns>The new entity instance.</returns>
		public virtual object Add()
		{
			// Creates the entity through AppService instead of calling new, so any setup
			// AppService applies to the instance also happens here.
			return AppService.Create<CosteProyecto>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((CosteProyecto)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return this.Delete((CosteProyecto)entity);
		}

		/// <summary>
		/// 	Cancels the pending changes of the entity instance.
		/// </summary>
		/// <param name="entity">The entity instance to CancelChanges on.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null, the same result as a key that matches no record.
			if (key == null)
				return null;

			// A boxed long goes straight to the lookup; any other type is tried through its string
			// form, so "42" and an int 42 both reach record 42.
			if (key is long)
				return this.GetByIdCosteProyecto((long)key);

			long x;
			// Text that does not parse as a long, such as "abc" or a value beyond the Int64 range,
			// gives null here instead of an exception.
			if (long.TryParse(key.ToString(),out x))
				return this.GetByIdCosteProyecto(x);

			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filterCollection = new SqlFilterParameterCollection();
			// The where clause is set as raw filter text with no parameters, so the caller has to
			// supply SQL the provider accepts.
			filterCollection.FilterExpression = whereClause;

			return this.Find(filterCollection, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(CosteProyecto);
		}
	
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Gets all CosteProyecto objects from the database.
		/// </summary>
		/// <returns>A list of <see cref="CosteProyecto"/> objects.</returns>
		public override TList<CosteProyecto> GetAll()
		{
			TList<CosteProyecto> _entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_entity = dataProvider.CosteProyectoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return _entity;
		}

		/// <summary>
		/// 	Gets a TList of CosteProyecto objects from the database.
		/// </summary>
		/// <returns>A find result list of <see cref="CosteProyecto"/> instances.</returns>
		public virtual TList<CosteProyecto> Find(string whereClause)
		{
			// A null order string leaves the sort order up to the provider.
			return (TList<CosteProyecto>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets a TList of CosteProyecto objects from the database.
		/// </summary>
		/// <returns>A find result list of <see cref="CosteProyecto"/> instances.</returns>
		public virtual TList<CosteProyecto> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the two-argument overload instead of this one.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Gets a TList of CosteProyecto objects from the database.
		/// </summary>
		/// <returns>A find result list of <see cref="CosteProyecto"/> instances.</returns>
		public virtual TList<CosteProyecto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<CosteProyecto> _entity = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				_entity = dataProvider.CosteProyectoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback( transactionManager );
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _entity;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a CosteProyecto object into the database.
		/// </summary>
		/// <param name="entity">A <see cref="CosteProyecto"/> instance to be inserted. </param>
		/// <returns>A boolean value indicating if the operation succeeded. </returns>
		public override bool Insert(CosteProyecto entity)
		{
			bool returnResult = false;
			
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				// The sync call sits inside the try, before the commit, so a failing sync service
				// rolls back the insert that was just written.
				returnResult = dataProvider.CosteProyectoProvider.Insert(transactionManager, entity);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync item (only if sync service exist)
				syncService?.Sync(entity, "Insert");
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				// When DomainUtil.HandleException returns false the exception is swallowed and the
				// method returns false, so a false result covers both a refused insert and a
				// handled failure.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}

		/// <summary>
		///		Inserts a list of CosteProyecto objects into the database.
		/// </summary>
		/// <param name="entityCollection"> A list of CosteProyecto objects to be inserted.</param>
		/// <returns>The inserted collection.</returns>
		/// <remarks>
		/// 		<code>
		///			using(TransactionScope scope = new TransactionScope())
		///			{
		///				// Get a TList collection of all records.
		///				TList&lt; CosteProyecto &gt; testData = _CosteProyectoService.GetAll();
		///				
		///				// Add item to collection.
		///				testData.Add( GenerateTestRecord() );
		///
		///				// Insert test record into database.
		///				_CosteProyectoService.Insert( testData );
		///				
		///				// Sets transaction as complete.
		///				scope.Complete();
		///			}
		///		</code>
		/// </remarks>
		public virtual TList<CosteProyecto> Insert(TList<CosteProyecto> entityCollection)
		{
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				// The items are copied into a List of EntityBase because the sync service takes
				// that type and not a TList of CosteProyecto; the copy is made before the provider
				// call, so it holds the same instances the provider then writes.
				List<EntityBase> syncCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncCollection.Add(entity);
				// The provider result is not checked; the method always returns the collection it
				// was given, even when an exception was handled and swallowed.
				dataProvider.CosteProyectoProvider.Insert(transactionManager, entityCollection);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync items (only if sync service exist)
				syncService?.Sync(syncCollection, "Insert");
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		///		Updates a CosteProyecto object in the database.
		/// </summary>
		/// <param name="entity">A <see cref="CosteProyecto"/> instance to be updated.</param>
		/// <returns>A boolean value indicating if the operation succeeded.</returns>
		public override bool Update(CosteProyecto entity)
		{
			bool returnResult = false;
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				returnResult = dataProvider.CosteProyectoProvider.Update(transactionManager, entity);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync item (only if sync service exist)
				syncService?.Sync(entity, "Update");
				// Commit transaction
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		/// <summary>
		///		Updates a list of CosteProyecto objects in the database.
		/// </summary>
		/// <param name="entityCollection"> A list of CosteProyecto objects to be updated.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<CosteProyecto> Update(TList<CosteProyecto> entityCollection)
		{
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);				
				// Same EntityBase copy as in the collection Insert, made before the provider runs.
				List<EntityBase> syncCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncCollection.Add(entity);
				dataProvider.CosteProyectoProvider.Update(transactionManager, entityCollection);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync items (only if sync service exist)
				syncService?.Sync(syncCollection, "Update");
				// A sync failure still lands in the catch below and rolls back the whole batch, so
				// a batch is written together with its notification or not at all.
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}

		#endregion Update Methods
		
		#region Save Methods

		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		/// <returns>The saved entity.</returns>
		/// <remarks>
		/// 	<para>
		/// 	If the primary key is not specified (that is, if it is new), an Insert
		/// 	is performed. After the Insert, the primary key property is populated with the
		/// 	value from the database in cases where the key is an IDENTITY or
		/// 	auto-increment column.  If the primary key is specified, an update is performed.
		///	</para>
		/// </remarks>
		public override CosteProyecto Save(CosteProyecto entity)
		{
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			try
			{	
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				// Save picks insert or update inside the provider, yet the sync call below always
				// reports "Update", even when the record was new and got inserted.
				dataProvider.CosteProyectoProvider.Save(transactionManager, entity);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync item (only if sync service exist)
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}

		/// <summary>
		/// 	Saves all CosteProyecto entities in the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to save.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<CosteProyecto> Save(TList<CosteProyecto> entityCollection)
		{
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				List<EntityBase> syncCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncCollection.Add(entity);
				// The collection Save likewise reports every item as "Update", whichever of insert
				// or update the provider ran for it.
				dataProvider.CosteProyectoProvider.Save(transactionManager, entityCollection);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync items (only if sync service exist)
				syncService?.Sync(syncCollection, "Update");
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}		

		#endregion Save Methods
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a CosteProyecto object from the database.
		/// </summary>
		/// <param name="entity">A <see cref="CosteProyecto"/> instance to be deleted.</param>
		/// <returns>A boolean value indicating if the operation succeeded.</returns>
		public override bool Delete(CosteProyecto entity)
		{
			bool returnResult = false;
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				returnResult = dataProvider.CosteProyectoProvider.Delete(transactionManager, entity);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync item (only if sync service exist)
				syncService?.Sync(entity, "Delete");
				// The sync call comes before this commit, so a sync service that throws cancels
				// the delete.
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		/// <summary>
		///		Deletes a list of CosteProyecto objects from the database.
		/// </summary>
		/// <param name="entityCollection"> A list of CosteProyecto objects to be deleted.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<CosteProyecto> Delete(TList<CosteProyecto> entityCollection)
		{
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);				
				// The copy is taken before the provider call, so the sync service still gets every
				// instance the caller passed in, even if the provider deletes the rows.
				List<EntityBase> syncCollection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					syncCollection.Add(entity);
				dataProvider.CosteProyectoProvider.Delete(transactionManager, entityCollection);
				// Get sync service
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync items (only if sync service exist)
				syncService?.Sync(syncCollection, "Delete");
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a CosteProyecto object from the database using the sql composite primary key value(s).
		/// </summary>
		/// <param name="key">The primary key of the CosteProyecto to delete.</param>
		/// <remarks>
		/// 	<code>
		///			using(TransactionScope scope = new TransactionScope())
		///			{
		///				// Remove the item.
		///				CosteProyectoKey key = testData.Item(0).CreateKey();
		///			
		///				// Remove the first item.
		///				_CosteProyectoService.Delete(key);
		///				
		///				// Persist changes.
		///				scope.Complete();
		///			}
		///
		/// 	</code>
		/// </remarks>
		/// <returns>A boolean value indicating if the operation succeeded.</returns>
		public bool Delete(CosteProyectoKey key)
		{
			// Sends the key's only column to the Int64 overload, which does not notify the sync
			// service.
			return Delete(key.IdCosteProyecto);
		}

		/// <summary>
		/// 	Deletes a CosteProyecto object from the database using the supplied primary or composite key parameters.
		/// </summary>
		/// <param name="_idCosteProyecto">From primary key field IdCosteProyecto in table CosteProyecto.</param>
		/// <remarks>
		/// 	<code>
		///			using(TransactionScope scope = new TransactionScope())
		///			{
		///				// Remove the first item.
		///				_CosteProyectoService.Delete( testData.Item(0).IdCosteProyecto);
		///			
		///				// Persist changes.
		///				scope.Complete();
		///			}
		/// 	</code>
		/// </remarks>
		/// <returns>A boolean value indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.Int64 _idCosteProyecto)
		{
			bool returnResult = false;
			// Deleting by key raises no sync call, unlike Delete(entity) and Delete(collection),
			// so a sync service hears nothing of deletes made through this overload or through
			// Delete(CosteProyectoKey).
			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			
			try
			{	
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				// Only the primary key value is available here, so there is no entity instance
				// that could be passed to a sync call.
				returnResult = dataProvider.CosteProyectoProvider.Delete(transactionManager, _idCosteProyecto);
				
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnResult;
		}
		
		#endregion Delete Methods
		
		#region Custom Methods
		
		/// <summary>
		///	  Gets the planned CosteProyecto objects of a project.
		/// </summary>
		/// <param name="idProyecto">The project identifier.</param>
		/// <returns>A list of <see cref="CosteProyecto"/> objects.</returns>
		public virtual TList<CosteProyecto> GetFullCostePrevistoByIdProyecto(System.String idProyecto)
		{
			bool innerTx = false;
			TList<CosteProyecto> _entity = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// The innerTx value is read but never used afterwards; transaction handling here
				// relies only on ValidateOrCreateTransaction.
				innerTx = ConnectionScope.Current.HasTransaction;
				// Unlike the FK and index lookups, these project queries get their transaction and
				// provider straight from ConnectionScope, and noTranByDefault decides whether a
				// transaction is opened. Nothing is committed here because the call is read only.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_entity = dataProvider.CosteProyectoProvider.GetFullCostePrevistoByIdProyecto(transactionManager, idProyecto);
			}
			catch (Exception ex)
			{
				// Rollback runs only on failure; on success any transaction is left to the
				// connection scope.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}		
		
		/// <summary>
		///	  Gets the expense CosteProyecto objects of a project.
		/// </summary>
		/// <param name="idProyecto">The project identifier.</param>
		/// <returns>A list of <see cref="CosteProyecto"/> objects.</returns>
		public virtual TList<CosteProyecto> GetExpensesByIdProyecto(System.String idProyecto)
		{
			bool innerTx = false;
			TList<CosteProyecto> _entity = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				innerTx = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_entity = dataProvider.CosteProyectoProvider.GetExpensesByIdProyecto(transactionManager, idProyecto);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}		
		
		/// <summary>
		///	  Gets all CosteProyecto objects of a project.
		/// </summary>
		/// <param name="idProyecto">The project identifier.</param>
		/// <returns>A list of <see cref="CosteProyecto"/> objects.</returns>
		public virtual TList<CosteProyecto> GetFullCosteByIdProyecto(System.String idProyecto)
		{
			bool innerTx = false;
			TList<CosteProyecto> _entity = null;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				innerTx = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				_entity = dataProvider.CosteProyectoProvider.GetFullCosteByIdProyecto(transactionManager, idProyecto);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entity;
		}
		
		
		#endregion
		
		
		#region Deep Loaded By Methods

		/// <summary>
		/// Find By Primary Key(s) - Deep load
		/// </summary>
		/// <param name="_idCosteProyecto"></param>
		/// <param name="deep">Boolean flag to indicate deep or shallow loading</param>
		/// <param name="deepLoadType">DeepLoad Behaviour (Exclude or Include collection typed properties in load)</param>
		/// <param name="childTypes">Type of child property to include or exclude in load operation</param>
		/// <remarks>
		///	  Call this method to load a <see cref="CosteProyecto"/> object with specific relations defined by the developer.
		/// </remarks>
		/// <returns>An instance of the <see cref="CosteProyecto"/> class.</returns>
		public virtual CosteProyecto DeepLoadByIdCosteProyecto(System.Int64 _idCosteProyecto, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool innerTx = ConnectionScope.Current.HasTransaction;
			// The row is fetched in its own call and the deep load runs in a second call, so each
			// step sets up a transaction on its own.
			CosteProyecto entity = GetByIdCosteProyecto(_idCosteProyecto);
			
			// When no row has that key the deep load is skipped and null comes back, never an
			// exception.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion
		
		#region Deep Load/Save Methods

		/// <summary>
		/// 	<para>DeepLoad method with full graph control.</para>	
		/// </summary>
		/// <param name="entity"><see cref="CosteProyecto"/> instance</param>
		/// <remarks>
		///		Deep loads the <see cref="CosteProyecto"/> object.
		///	</remarks>
		public virtual void DeepLoad(CosteProyecto entity)
		{
			// This and the shorter overloads below load only the first level (deep false) with
			// children included and an empty type filter.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load <see cref="CosteProyecto"/> object
		/// </summary>
		/// <param name="deep">True to Load against the entire Object Graph (every sub-level).</param>
		/// <param name="entity"><see cref="CosteProyecto"/> instance</param>
		/// <remarks>Builds object graph (composite dependent properities) for a <see cref="CosteProyecto" /> instance.</remarks>
		public virtual void DeepLoad(CosteProyecto entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	<para>DeepLoad method with full graph control.</para>	
		/// </summary>
		/// <param name="deep">True to Load against the entire Object Graph (every sub-level).</param>
		/// <param name="entity"><see cref="CosteProyecto"/> instance</param>
		/// <param name="deepLoadType"><see cref="CosteProyecto"/> DeepLoadType for Collection (Exclude or Include)</param>
		/// <param name="childTypes">Type Array of child Types to Include or Exclude in Deep Load Operation</param>
		/// <remarks>
		///		Deep loads the <see cref="CosteProyecto"/> object.
		///	</remarks>
		public virtual void DeepLoad(CosteProyecto entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				dataProvider.CosteProyectoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// 	<para>DeepLoad method with full graph control.</para>	
		/// </summary>
		/// <remarks>
		///		Deep loads the <see cref="CosteProyecto"/> collection.
		///	</remarks>
		/// <param name="entityCollection"><see cref="CosteProyecto"/> instance</param>
		public virtual void DeepLoad(TList<CosteProyecto> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load entire Object Graph for each item in the collection
		/// </summary>
		/// <param name="deep">True to Load against the entire Object Graph (every sub-level).</param>
		/// <param name="entityCollection"><see cref="CosteProyecto"/> instance</param>
		/// <remarks>Performs deep load on <see cref="CosteProyecto" /> graph starting from the <see cref="TList&lt;CosteProyecto&gt;" /> entity instance.</remarks>
		public virtual void DeepLoad(TList<CosteProyecto> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	<para>DeepLoad method with full graph control.</para>	
		/// </summary>
		/// <remarks>
		///		Deep loads the <see cref="CosteProyecto"/> collection.
		///	</remarks>
		/// <param name="entityCollection"><see cref="CosteProyecto"/> instance</param>
		/// <param name="deep">True to Load against the entire Object Graph (every sub-level).</param>
		/// <param name="deepLoadType"><see cref="CosteProyecto"/> DeepLoadType for Collection (Exclude or Include)</param>
		/// <param name="childTypes">Type Array of child Types to Include or Exclude in Deep Load Operation</param>
		public override void DeepLoad(TList<CosteProyecto> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				dataProvider.CosteProyectoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// DeepSave persistent graph
		/// </summary>
		public override bool DeepSave(CosteProyecto entity)
		{
			// Sends the entity to the full overload with children included and no type filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new Type[]{});
		}
	
		/// <summary>
		/// DeepSave with savestrategy specifying the type of deepsave operation to perform
		/// </summary>
		public override bool DeepSave(CosteProyecto entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;

			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				// Deep saves raise no sync call for the root entity or its children, so only the
				// flat Insert, Update, Save and Delete paths notify a sync service.
				returnResult = dataProvider.CosteProyectoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}
		
		/// <summary>
		/// DeepSave persistent graph for an entire TList of <see cref="CosteProyecto"/>.
		/// </summary>
		public virtual bool DeepSave(TList<CosteProyecto> entityCollection)
		{
			// Sends the collection to the full overload with children included and no type filter.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new Type[]{});
		}
	
		/// <summary>
		/// DeepSave with savestrategy specifying the type of deepsave operation to perform 
		/// for an entire TList of <see cref="CosteProyecto"/>
		/// </summary>
		public override bool DeepSave(TList<CosteProyecto> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;

			bool isTxCmd = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCmd, out dataProvider);
				returnResult = dataProvider.CosteProyectoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commits only if this call opened the transaction (isTxCmd); a transaction opened
				// by the caller is left for the caller to commit.
				HandleTransactionCommit(transactionManager, isTxCmd);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}
		#endregion
	} // End Class	
	
} // End Namespace
