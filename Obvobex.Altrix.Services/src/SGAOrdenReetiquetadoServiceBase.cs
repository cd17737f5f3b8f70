using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.IO;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// This class is the 'service layer' class for the table SGAOrdenReetiquetado
	/// that other layers should use to interact with the 'SGAOrdenReetiquetado' table.
	///</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SGAOrdenReetiquetadoServiceBase : ServiceBase<SGAOrdenReetiquetado, SGAOrdenReetiquetadoKey>, IEntityServiceModel
	{
	
		#region Constructors
	
		///<summary>
		/// Creates an instance of the <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> class filled with the given values.
		///</summary>
		/// <returns>An instance of <see cref="SGAOrdenReetiquetado"/> model class</returns>
		public static SGAOrdenReetiquetado CreateSGAOrdenReetiquetado(
			long _idOrdenReetiquetado,
			string _idArticuloOriginal,
			string _idLoteOriginal,
			string _idArticuloReetiquetado,
			string _idLoteReetiquetado,
			DateTime _fechaCreacion,
			DateTime? _fechaFin,
			DateTime _fechaAltaPaleOriginal,
			DateTime _fechaCaducidadPaleOriginal,
			DateTime _fechaAltaPaleReetiquetado,
			DateTime _fechaCaducidadPaleReetiquetado,
			string _idUsuario,
			int _estadoOrdenReetiquetado,
			long? _idEtiquetaSacoOriginal,
			long? _idEtiquetaPaleOriginal,
			long? _idEtiquetaSacoReetiquetado,
			long? _idEtiquetaPaleReetiquetado,
			string _observaciones
		)
		{
			// Only builds the object in memory and touches no database. The caller decides when to
			// insert it, through Insert or Save, and how the key is filled in.
			SGAOrdenReetiquetado _sGAOrdenReetiquetado = new SGAOrdenReetiquetado();
			_sGAOrdenReetiquetado.IdOrdenReetiquetado = _idOrdenReetiquetado;
			_sGAOrdenReetiquetado.IdArticuloOriginal = _idArticuloOriginal;
			_sGAOrdenReetiquetado.IdLoteOriginal = _idLoteOriginal;
			_sGAOrdenReetiquetado.IdArticuloReetiquetado = _idArticuloReetiquetado;
			_sGAOrdenReetiquetado.IdLoteReetiquetado = _idLoteReetiquetado;
			_sGAOrdenReetiquetado.FechaCreacion = _fechaCreacion;
			_sGAOrdenReetiquetado.FechaFin = _fechaFin;
			_sGAOrdenReetiquetado.FechaAltaPaleOriginal = _fechaAltaPaleOriginal;
			_sGAOrdenReetiquetado.FechaCaducidadPaleOriginal = _fechaCaducidadPaleOriginal;
			_sGAOrdenReetiquetado.FechaAltaPaleReetiquetado = _fechaAltaPaleReetiquetado;
			_sGAOrdenReetiquetado.FechaCaducidadPaleReetiquetado = _fechaCaducidadPaleReetiquetado;
			_sGAOrdenReetiquetado.IdUsuario = _idUsuario;
			_sGAOrdenReetiquetado.EstadoOrdenReetiquetado = _estadoOrdenReetiquetado;
			_sGAOrdenReetiquetado.IdEtiquetaSacoOriginal = _idEtiquetaSacoOriginal;
			_sGAOrdenReetiquetado.IdEtiquetaPaleOriginal = _idEtiquetaPaleOriginal;
			_sGAOrdenReetiquetado.IdEtiquetaSacoReetiquetado = _idEtiquetaSacoReetiquetado;
			_sGAOrdenReetiquetado.IdEtiquetaPaleReetiquetado = _idEtiquetaPaleReetiquetado;
			_sGAOrdenReetiquetado.Observaciones = _observaciones;
			return _sGAOrdenReetiquetado;
		}
		#endregion Constructors
	
		#region Find By Methods

		public virtual TList<SGAOrdenReetiquetado> GetByIdArticuloOriginal(string _idArticuloOriginal)
		{
			TList<SGAOrdenReetiquetado> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's result is wrapped in a new TList, so the caller gets its own list
				// object.
				rows = new TList<SGAOrdenReetiquetado>(provider.SGAOrdenReetiquetadoProvider.GetByIdArticuloOriginal(transactionManager, _idArticuloOriginal));
			}
			catch(Exception ex)
			{
				// Read paths open no transaction of their own to commit. On error they only roll
				// back whatever the setup joined.
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return rows;
		}

		public virtual TList<SGAOrdenReetiquetado> GetByIdArticuloReetiquetado(string _idArticuloReetiquetado)
		{
			TList<SGAOrdenReetiquetado> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = new TList<SGAOrdenReetiquetado>(provider.SGAOrdenReetiquetadoProvider.GetByIdArticuloReetiquetado(transactionManager, _idArticuloReetiquetado));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return rows;
		}

		public virtual TList<SGAOrdenReetiquetado> GetByIdUsuario(string _idUsuario)
		{
			TList<SGAOrdenReetiquetado> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = new TList<SGAOrdenReetiquetado>(provider.SGAOrdenReetiquetadoProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return rows;
		}

		public override SGAOrdenReetiquetado Get(SGAOrdenReetiquetadoKey key)
		{
			// Only IdOrdenReetiquetado makes up the key, so this is the single-row lookup.
			return GetByIdOrdenReetiquetado(key.IdOrdenReetiquetado);
		}

		
		public virtual SGAOrdenReetiquetado GetByIdOrdenReetiquetado(long _idOrdenReetiquetado)
		{
			SGAOrdenReetiquetado _sGAOrdenReetiquetado = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row has this id.
				_sGAOrdenReetiquetado = provider.SGAOrdenReetiquetadoProvider.GetByIdOrdenReetiquetado(transactionManager, _idOrdenReetiquetado);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return _sGAOrdenReetiquetado;
		}
		
		#endregion "Find By Methods"

		#region IEntityServiceModel members

		/// <summary>
		/// Gets all entities as an untyped IList
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// This returns the typed GetAll list through the untyped interface. It is null if the
			// policy swallowed a read error.
			return this.GetAll();
		}

		/// <summary>
		/// Adds a new instance of the SGAOrdenReetiquetado class.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
		    return AppService.Create<SGAOrdenReetiquetado>();
		}


		/// <summary>
		/// Saves the entity
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type, before a transaction is
			// opened.
			this.Save((SGAOrdenReetiquetado)entity);
		}

		/// <summary>
		/// Deletes the entity
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws before any database work for objects that are not this entity type.
			return this.Delete((SGAOrdenReetiquetado)entity);
		}

		/// <summary>
		/// Cancels the pending changes on an entity
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
		    AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the typed entity from its string key representation
		/// </summary>
		/// <param name="key">the string key representation</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null, not an exception.
			if (key == null)
			{
				return null;
			}
			long entityKey;
			// A boxed long is used directly, without a string round trip.
			if (key is long)
			{
				return GetByIdOrdenReetiquetado((long)key);
			}
            // Any other key type is parsed from its string form. For example, int 42 gives "42",
            // which gives 42L. "abc", or a number beyond the long range, fails to parse and falls
            // through to null.
            if (long.TryParse(key.ToString(), out entityKey))
            {
                return GetByIdOrdenReetiquetado(entityKey);
            }

			return null;
		}

		/// <summary>
		/// Gets the typed entity list using the filter criterias.
		/// </summary>
		/// <param name="whereClause">The filter criterias.</param>
		/// <param name="orderBy">Sort order</param>
		/// <returns>The selected entities</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression. The text is used as given,
			// not split into parameters.
			parameters.FilterExpression = whereClause;
			// A null orderBy leaves the provider's default order in place.
			return this.Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets the entity type
		/// </summary>
		/// <returns>the entity type</returns>
		public Type GetEntityType()
		{
			return typeof(SGAOrdenReetiquetado);
		}
	
		#endregion

        #region GetAll
		
		/// <summary>
		/// Gets All SGAOrdenReetiquetado objects.
		/// </summary>
		/// <returns>A list of SGAOrdenReetiquetado objects</returns>
        public override TList<SGAOrdenReetiquetado> GetAll()
        {
			TList<SGAOrdenReetiquetado> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's list is returned as is, with no copy made here.
				rows = provider.SGAOrdenReetiquetadoProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return rows;
        }
        
		#endregion GetAll methods
        
        #region Find Methods
		
        /// <summary>
		/// Gets SGAOrdenReetiquetado objects using the filter criterias.
		/// </summary>
		/// <param name="whereClause">The filter criterias.</param>
		/// <returns>A list of SGAOrdenReetiquetado objects</returns>
		public virtual TList<SGAOrdenReetiquetado> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList produced by Find. A null result,
			// from a swallowed error, casts to null.
			return (TList<SGAOrdenReetiquetado>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Gets SGAOrdenReetiquetado objects using a dynamic filter string.
		/// </summary>
		/// <param name="parameters">The filter</param>
		/// <returns>A list of SGAOrdenReetiquetado objects</returns>
		public virtual TList<SGAOrdenReetiquetado> Find(IFilterParameterCollection parameters)
		{
			// The string cast selects the overload that takes orderBy, rather than recursing into
			// this one.
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Gets SGAOrdenReetiquetado objects using a dynamic filter string and sorting.
		/// </summary>
		/// <param name="parameters">The filter parameters</param>
		/// <param name="orderBy">The sort expression</param>
		/// <returns>A list of SGAOrdenReetiquetado objects</returns>
		public virtual TList<SGAOrdenReetiquetado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SGAOrdenReetiquetado> rows = null; 
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This runs inside whatever transaction the setup joined or created. No commit
				// follows because nothing is written.
				rows = provider.SGAOrdenReetiquetadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return rows;
		}
		
		#endregion Find Methods
        
		#region Insert overloads

		/// <summary>	
		/// Inserts a SGAOrdenReetiquetado instance.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado instance to insert.</param>
        /// <returns>true if the record was inserted; false otherwise</returns>
		/// <remarks>After inserting the row the entity will represent the newly inserted row including any identity values.</remarks>
        public override bool Insert(SGAOrdenReetiquetado entity)
        {
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				result = provider.SGAOrdenReetiquetadoProvider.Insert(transactionManager, entity);

                // The sync service is looked up on every call. When none is registered the
                // null-conditional call skips it, and the insert still commits.
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs inside the open transaction and before the commit. If it throws, the
                // catch block rolls back the insert, so the row and the sync notice succeed or
                // fail together. It runs after the provider insert so the entity already carries
                // any identity value the insert produced.
                syncService?.Sync(entity, "Insert");

				// The commit comes last so that a failure in either the insert or the sync leaves
				// nothing written. The lockTaken flag from setup is passed back here.
				HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return result;
        }
 
		/// <summary>	
		/// Inserts multiple rows in the database.
		/// </summary>
		/// <param name="entityCollection">SGAOrdenReetiquetado List to insert.</param>
        /// <returns>The collection that was passed in</returns>
		/// <remarks>After inserting the entity will represent the last row inserted</remarks>
		public virtual TList<SGAOrdenReetiquetado> Insert(TList<SGAOrdenReetiquetado> entityCollection)
		{
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
                // The entities are copied into a List of EntityBase because the sync service takes
                // that base type. The copy is made before the provider call, so it holds every
                // entity passed in, whatever the provider later does to the collection. The copy
                // holds the same object references, so values written back by the insert are
                // visible through it.
                List<EntityBase> list = new List<EntityBase>();
                
                foreach( EntityBase item in entityCollection )
                {
                    list.Add(item);
                }
                
				// The whole collection is written under one transaction. A failure on any row
				// rolls back every row, including rows written earlier in the loop.
				provider.SGAOrdenReetiquetadoProvider.Insert(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // One sync call covers the whole batch, tagged "Insert". It runs before the
                // commit, so a sync failure undoes the batch.
                syncService?.Sync(list, "Insert");
                
				HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			// The same collection object is returned even if the exception policy swallowed an
			// error. A returned collection therefore does not prove the rows were stored.
			return entityCollection;
		}	
		
		#endregion Insert overloads
		
		#region Update Methods
   
		/// <summary>	
		/// Updates an existing SGAOrdenReetiquetado object in the database.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado object to be saved.</param>
		/// <returns>A bool indicating success or failure of the operation.</returns>
		public override bool Update(SGAOrdenReetiquetado entity)
		{
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// The result reports whether the provider updated the row. Sync is still called
				// when it returns false.
				result = provider.SGAOrdenReetiquetadoProvider.Update(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync notice is sent before the commit, so a sync failure rolls back the
                // update.
                syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return result;
		}	
		
		/// <summary>	
		/// Updates multiple SGAOrdenReetiquetado objects in the database.
		/// </summary>
		/// <param name="entityCollection">A collection of existing SGAOrdenReetiquetado objects to be updated.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<SGAOrdenReetiquetado> Update(TList<SGAOrdenReetiquetado> entityCollection)
		{
			bool lockTaken = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
                // This is a copy into the base type for the sync call, made before the provider
                // runs. It holds the same entity references, not clones.
                List<EntityBase> list = new List<EntityBase>();
                
                foreach( EntityBase item in entityCollection )
                {
                    list.Add(item);
                }
				provider.SGAOrdenReetiquetadoProvider.Update(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The batch is tagged "Update" once for all entities, inside the transaction.
                syncService?.Sync(list, "Update");
                
				HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entityCollection;
		}	
		
		#endregion Update Methods
    
		#region Save Method
		/// <summary>	
		/// Saves a SGAOrdenReetiquetado row in the database.
		/// The row will be inserted or updated depending on the state of the entity.
		/// </summary>
		/// <param name="entity">>SGAOrdenReetiquetado object to be saved</param>
		/// <returns></returns>
		public override SGAOrdenReetiquetado Save(SGAOrdenReetiquetado entity)
		{
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// The provider chooses insert or update from the entity's state. The sync tag
				// below is "Update" in both cases.
				provider.SGAOrdenReetiquetadoProvider.Save(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync receives the entity after the provider has written it, so any key assigned
                // by an insert is already set.
                syncService?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			// The passed-in entity is returned, not a reloaded copy. If the policy swallowed an
			// error, it is returned unchanged from the caller's point of view.
			return entity;
		}

		/// <summary>	
		/// Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">A collection of SGAOrdenReetiquetado objects to be saved.</param>
		/// <returns></returns>
		public virtual TList<SGAOrdenReetiquetado> Save(TList<SGAOrdenReetiquetado> entityCollection)
		{
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
                List<EntityBase> list = new List<EntityBase>();
                
                foreach( EntityBase item in entityCollection )
                {
                    list.Add(item);
                }
				// The provider decides insert or update per entity. The sync call below tags the
				// whole batch "Update".
				provider.SGAOrdenReetiquetadoProvider.Save(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list, "Update");
                
                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion	

		#region Delete Methods
	
		/// <summary>
		/// Deletes a SGAOrdenReetiquetado object from the database using a SGAOrdenReetiquetado object.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado object to delete.</param>
		/// <returns>true if the row was successfully deleted.</returns>
		public override bool Delete(SGAOrdenReetiquetado entity)
		{
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// Sync is called with the entity even when the provider reports that no row was
				// deleted.
				result = provider.SGAOrdenReetiquetadoProvider.Delete(transactionManager, entity);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The "Delete" notice runs before the commit, so a sync failure restores the row.
                syncService?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return result;
		}	

        /// <summary>
		/// Deletes multiple SGAOrdenReetiquetado objects from the database 
		/// </summary>
		/// <param name="entityCollection">collection of SGAOrdenReetiquetado objects.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<SGAOrdenReetiquetado> Delete(TList<SGAOrdenReetiquetado> entityCollection)
		{
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
                // The snapshot is taken before the provider call, so the sync still lists every
                // entity handed in, whatever the delete does to the collection.
                List<EntityBase> list = new List<EntityBase>();
                
                foreach( EntityBase item in entityCollection )
                {
                    list.Add(item);
                }
                
				provider.SGAOrdenReetiquetadoProvider.Delete(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list, "Delete");

                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entityCollection;
		}		
		
		/// <summary>
		/// Deletes a SGAOrdenReetiquetado object from the database using its key.
		/// </summary>
		/// <param name="key">SGAOrdenReetiquetadoKey to delete.</param>
		/// <returns>true if the row was successfully deleted.</returns>
		public bool Delete(SGAOrdenReetiquetadoKey key)
		{
			// This goes through the key-only overload below, not through Delete(entity). It takes
			// that path's behaviour.
			return Delete(key.IdOrdenReetiquetado);
		}

		/// <summary>
		/// Deletes rows from the database through the 'IdOrdenReetiquetado' method.
		/// </summary>
		/// <param name="_idOrdenReetiquetado">Primary Key.</param>
		/// <returns>true if the row was successfully deleted.</returns>
		public virtual bool Delete(long _idOrdenReetiquetado)
		{
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// This deletes by key alone, inside its own transaction. The result is false when
				// no row matched.
				result = provider.SGAOrdenReetiquetadoProvider.Delete(transactionManager, _idOrdenReetiquetado);

				HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return result;
		}
		#endregion Delete Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="_idOrdenReetiquetado">Primary Key</param>
		/// <param name="deep">Indicates whether to deep load child objects or not</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> to use</param>
		/// <param name="childTypes">Optional. A list of Types to include.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/>.</returns>
		/// <remarks></remarks>
		public virtual SGAOrdenReetiquetado DeepLoadByIdOrdenReetiquetado(long _idOrdenReetiquetado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
				bool isConnectionScopeWithTransaction = ConnectionScope.Current.HasTransaction;	
				// The entity is fetched in its own call first. When no row exists, null is
				// returned and no deep load is tried.
				SGAOrdenReetiquetado entity = GetByIdOrdenReetiquetado(_idOrdenReetiquetado);
			if( entity != null )
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep loads the entity and its child types.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado object to load.</param>
		public virtual void DeepLoad(SGAOrdenReetiquetado entity)
		{
			// The default is a shallow load, deep false, that includes children of every type,
			// since the type list is empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entity and its child types.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado object to load.</param>
		/// <param name="deep">Indicates whether to deep load child objects or not</param>
		public virtual void DeepLoad(SGAOrdenReetiquetado entity, bool deep)
		{
			// Only the depth is chosen here. The child filter stays at every type.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entity and the specified child types.
		/// </summary>
		/// <param name="entity">SGAOrdenReetiquetado object to load.</param>
		/// <param name="deep">Indicates whether to deep load child objects or not</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> to use</param>
		/// <param name="childTypes">Optional. A list of Types to include.</param>
		/// <returns></returns>
		public virtual void DeepLoad(SGAOrdenReetiquetado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The deep load is read-only, so there is no commit. A failure rolls back and then
				// follows the exception policy.
				provider.SGAOrdenReetiquetadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
		}		
		
		#region DeepLoad Property Collection
		/// <summary>
		/// Deep loads the entities and their child types.
		/// </summary>
		/// <param name="entityCollection">Collection of SGAOrdenReetiquetado object to load.</param>
		public virtual void DeepLoad(TList<SGAOrdenReetiquetado> entityCollection)
		{
			// The collection overload applies the same defaults as the single-entity one: shallow,
			// including all children.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entities and their child types.
		/// </summary>
		/// <param name="entityCollection">Collection of SGAOrdenReetiquetado object to load.</param>
		/// <param name="deep">Indicates whether to deep load child objects or not</param>
		public virtual void DeepLoad(TList<SGAOrdenReetiquetado> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep loads the entities and the specified child types.
		/// </summary>
		/// <param name="entityCollection">Collection of SGAOrdenReetiquetado object to load.</param>
		/// <param name="deep">Indicates whether to deep load child objects or not</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> to use</param>
		/// <param name="childTypes">Optional. A list of Types to include.</param>
		/// <returns></returns>
		public override void DeepLoad(TList<SGAOrdenReetiquetado> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Each entity in the collection is loaded in place. Nothing is returned, and the
				// caller's objects are filled in.
				provider.SGAOrdenReetiquetadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
		}
		#endregion

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SGAOrdenReetiquetado"/> object</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>This overload uses the <see cref="DeepSaveType.IncludeChildren"/> value for the <see cref="DeepSaveType"/> enumeration.</remarks>
		public override bool DeepSave(SGAOrdenReetiquetado entity)
		{
			// Children of every type are included, since the type list is empty.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="entity"><see cref="SGAOrdenReetiquetado"/> object</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> specifying the Save mode.</param>
		/// <param name="childTypes">Optional. A list of child types to include in the deep save operation.</param>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(SGAOrdenReetiquetado entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// The deep save of the entity and its children shares one transaction, so a
				// failure in any child undoes the parent too.
				result = provider.SGAOrdenReetiquetadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // No sync notice is sent on this path. Only the commit follows the provider call.
                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Deep save the collection of <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="entityCollection">Collection of SGAOrdenReetiquetado object to save.</param>
		/// <returns>Success/Failure</returns>
		/// <remarks>This overload uses the <see cref="DeepSaveType.IncludeChildren"/> value for the <see cref="DeepSaveType"/> enumeration.</remarks>
		public virtual bool DeepSave(TList<SGAOrdenReetiquetado> entityCollection)
		{
			// This applies the same IncludeChildren default with no type filter, for every entity
			// in the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep save the collection of <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="entityCollection">Collection of SGAOrdenReetiquetado object to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> specifying the Save mode.</param>
		/// <param name="childTypes">Optional. A list of child types to include in the deep save operation.</param>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(TList<SGAOrdenReetiquetado> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;
			bool lockTaken = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out lockTaken, out provider);
				// The whole collection and its children are saved in one transaction. The result
				// is the provider's single success flag for the batch.
				result = provider.SGAOrdenReetiquetadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, lockTaken);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				/*This rethrow is here to support layer boundary exception policies*/
				if ( DomainUtil.HandleException(ex, SGAOrdenReetiquetadoServiceBase.layerExceptionPolicy) )
				{
					throw;
				}
			}
			// The result is false when the policy swallowed an error, the same as a save the
			// provider reported as failed.
			return result;
		}
		#endregion	
		
	} // end class
} // end namespace
