#region Using Directives

using System;
using System.ComponentModel;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// <para>This class holds the business methods for the <see cref="Transportistas" /> 
    /// data model object.
    /// It represents the Service layer of the .NetTiers architecture.</para>
    /// 
    /// <para>The class exposes an transactionnal API that its derived classes or
    /// calling code can use to perform operations in a transaction context.
    /// The service methods come with both transactional and non-transactional methods.</para>
    /// 
    /// <para>This class inherits from the base Service class that provides standard methods. 
    /// This class can be overridden by inheritance to enable you to 
    /// extend its capabilities.</para>
    /// </summary>
    [CLSCompliant(true)]
    [DataObject]
	public class TransportistasServiceBase : ServiceBase<Transportistas,TransportistasKey>, IEntityServiceModel
	{
		#region Methods

		#region CreateTransportistas
		/// <summary>
		/// Initializes a new instance of the <see cref="Transportistas"/> class with the required fields.
		/// </summary>
		/// <param name="_idTransportista">cadena de identificacion unica del transportista</param>
		/// <param name="_transportista">identifica el nombre del transportista</param>
		/// <param name="_idSysObject">referencia a la caracteristica de todas las filas que al estar marcada proh&iacute;be su modificaci&oacute;n</param>
		/// <param name="_medioTransporte">medio de transporte que utiliza este transportista</param>
		/// <param name="_contactos">lista de contactos de este transportista</param>
		/// <param name="_telefono">telefono basico de contacto con el transportista</param>
		/// <param name="_telefono2">telefono secundario de contacto con el transportista</param>
		/// <param name="_fAX">teléfono del fax del transportista</param>
		/// <param name="_eMail">correo electr&eacuteonico del transportista</param>
		/// <param name="_direccion">dirección del transportista</param>
		/// <param name="_codigoPostal">c&oacutedigo postal del transportista.</param>
		/// <param name="_municipio">municipio del transportista</param>
		/// <param name="_provincia">provincia o estado del transportista</param>
		/// <param name="_idPais">c&oacutedigo del pais al que pertenece el transportista.</param>
		/// <param name="_observaciones">campo de observaciones de uso general del transportista</param>
		/// <param name="_idProveedor">referencia al proveedor del transportista</param>
		/// <param name="_matriculaVehiculo">n&uacutemero matricula de el vehiculo con el que el transportista hace sus entregas/recogidas</param>
		/// <param name="_cIFDNI">c&oacutedigo de identificacion fiscal del transportista.</param>
		/// <param name="_web">p&aacutegina Web del transportista</param>
		/// <param name="_bloqueado">identifica un transportista que no puede utilizarse</param>
		public static Transportistas CreateTransportistas(System.String _idTransportista, System.String _transportista, System.Int64 _idSysObject, System.String _medioTransporte, System.String _contactos, System.String _telefono, System.String _telefono2, System.String _fAX, System.String _eMail, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _observaciones, System.String _idProveedor, System.String _matriculaVehiculo, System.String _cIFDNI, System.String _web, System.Boolean _bloqueado)
		{
			// Builds the entity in memory only; nothing is written to the data store until Save or
			// Insert is called with it.
			Transportistas entity = new Transportistas();
			entity.IdTransportista = _idTransportista;
			entity.Transportista = _transportista;
			entity.IdSysObject = _idSysObject;
			entity.MedioTransporte = _medioTransporte;
			entity.Contactos = _contactos;
			entity.Telefono = _telefono;
			entity.Telefono2 = _telefono2;
			entity.FAX = _fAX;
			entity.EMail = _eMail;
			entity.Direccion = _direccion;
			entity.CodigoPostal = _codigoPostal;
			entity.Municipio = _municipio;
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			entity.Observaciones = _observaciones;
			entity.IdProveedor = _idProveedor;
			entity.MatriculaVehiculo = _matriculaVehiculo;
			entity.CIFDNI = _cIFDNI;
			entity.Web = _web;
			entity.Bloqueado = _bloqueado;
			return entity;
		}
		#endregion		
		
		#region GetByIdPais
		
		/// <summary>
		/// Gets Transportistas objects from the datasource by IdPais index.
		/// </summary>		
		public virtual TList<Transportistas> GetByIdPais(System.String _idPais)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			TList<Transportistas> collection = null;

			try
			{
				// This overload does not report whether it opened the transaction, so read methods
				// never commit; they only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Wraps the provider result in a new TList, so callers get a separate list object
				// from the one the provider returned.
				collection = new TList<Transportistas>(provider.TransportistasProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch(Exception exc)
			{
				// On failure the transaction is rolled back first, and only then does the layer
				// policy decide whether to rethrow.
				HandleTransactionRollback(transactionManager);
				// When the policy says not to rethrow, execution falls through and the method
				// returns null instead of a list.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return collection;
		}
		#endregion
		
		#region GetByIdProveedor
		
		/// <summary>
		/// Gets Transportistas objects from the datasource by IdProveedor index.
		/// </summary>		
		public virtual TList<Transportistas> GetByIdProveedor(System.String _idProveedor)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			TList<Transportistas> collection = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Same read pattern as GetByIdPais, filtered by the IdProveedor index instead.
				collection = new TList<Transportistas>(provider.TransportistasProvider.GetByIdProveedor(transactionManager, _idProveedor));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return collection;
		}
		#endregion
		
		#region Get by Foreign Key Functions
		
		#endregion
		
		#region Get By Function Methods
		
		/// <summary>
		/// Get a entity through the primary key
		/// </summary>
		/// <param name="key">Primary key</param>
        public override Transportistas Get(TransportistasKey key)
		{
			// Only the IdTransportista part of the key is used to look up the row.
			return GetByIdTransportista(key.IdTransportista);
		}
		
		/// <summary>
		/// 	<para>Gets Transportistas objects from the datasource by its primary key.</para>
		/// </summary>
		public virtual Transportistas GetByIdTransportista(System.String _idTransportista)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			Transportistas entity = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Returns null when no row matches the key or when an error is swallowed by the
				// exception policy.
				entity = provider.TransportistasProvider.GetByIdTransportista(transactionManager, _idTransportista);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
		#endregion
		
		#region Interfaced

		public IList Get()
		{
			// Untyped entry point required by IEntityServiceModel; it hands back the same typed
			// list as GetAll.
			return GetAll();
		}

		public virtual object Add()
		{
			// Entity creation goes through AppService rather than CreateTransportistas, so no
			// fields are filled in here.
			return AppService.Create<Transportistas>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if anything other than a Transportistas is
			// passed. The call is virtual, so on the derived service it also runs the ERP
			// notification.
			Save((Transportistas)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Deletes by entity, which sends the "Delete" sync notification; deleting by key
			// string does not.
			return Delete((Transportistas)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null right away, without touching the data store.
			if (key == null)
			{
				return null;
			}
			// The key must be the IdTransportista string itself; any other type makes the cast
			// throw.
			return this.GetByIdTransportista((System.String)key);
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is used as-is as the filter expression; no parameters are bound
			// from it.
			parameters.FilterExpression = whereClause;

			// This resolves to the Find overload taking IFilterParameterCollection and orderBy,
			// which runs inside the transaction setup.
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Transportistas);
		}
		#endregion
		
		#endregion
		
	 	#region Find Methods
		
		#region GetAll
        /// <summary>
		/// 	<para>Gets all rows from the datasource.</para>
		/// </summary>
		/// <returns>Returns a typed collection of Transportistas objects.</returns>

		public override TList<Transportistas> GetAll()
		{
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			
			TList<Transportistas> collection = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Unlike the index lookups, the provider's collection is returned as-is, without
				// being copied into a new TList.
				collection = provider.TransportistasProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return collection;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// <para>Gets a collection of Transportistas objects from the datasource that matches the specified where clause.</para>
		/// </summary>
		/// <remarks>
		/// The ESQL WHERE (without WHERE) expression limits the rows returned; if null, limiting is not performed.
		/// </remarks>
		/// <param name="whereClause">The ESQL WHERE (without WHERE) expression limiting the rows returned; if null, limiting is not performed.</param>
		/// <returns>Returns a typed collection of Transportistas objects.</returns>
		public virtual TList<Transportistas> Find(string whereClause)
		{
			// A Search result that is not a TList<Transportistas> turns into null because of the
			// as-cast.
			return Search(whereClause, null) as TList<Transportistas>;
		}
		
		/// <summary>
		/// <para>Gets a collection of Transportistas objects from the datasource that matches the specified where clause and order.</para>
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Returns a typed collection of Transportistas objects.</returns>
		public virtual TList<Transportistas> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// <para>Gets a collection of Transportistas objects from the datasource that matches the specified where clause and order.</para>
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The Order By clause.</param>
		/// <returns>Returns a typed collection of Transportistas objects.</returns>
		public virtual TList<Transportistas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Transportistas> collection = null;

            SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Null orderBy is passed straight to the provider, which leaves the row order to
				// the data store.
				collection = provider.TransportistasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

            return collection;
		}
				#endregion Find
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Inserts a Transportistas object in datasource.
		/// </summary>
		/// <param name="entity">The entity to add.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Transportistas entity)
		{
		 	bool returnResult = false;
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider; 
                // isTransactionManagerInitialized tells whether this call opened the transaction;
                // commit below only finalizes it in that case, so a caller's outer transaction
                // stays open.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

				returnResult = provider.TransportistasProvider.Insert(transactionManager, entity);
                // Sync runs after the insert but before the commit, so a later rollback does not
                // undo the notification. The null-conditional call skips syncing when no
                // ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit is the last step inside try, so an exception from the provider or from
                // Sync rolls back the insert.
                HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
            return returnResult;
		}
		
		/// <summary>
		/// Inserts a Transportistas object in datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns>The new inserted collection.</returns>
		public virtual TList<Transportistas> Insert(TList<Transportistas> entityCollection)
		{
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

                // The items are copied into an EntityBase list because Sync takes the batch as one
                // list of base entities.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entityCollectionItem in entityCollection)
                {
                    toSync.Add(entityCollectionItem);
                }

				// The whole collection is inserted in one transaction; a failure on any item rolls
				// back all of them.
				provider.TransportistasProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Insert");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the same collection instance that was passed in, not a copy.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns true if operation suceeded</returns>
		public override bool Update(Transportistas entity)
		{
		 	bool returnResult = false;
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

				returnResult = provider.TransportistasProvider.Update(transactionManager, entity);
                // Sync is sent before the commit, with the same rollback caveat as in Insert.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

            return returnResult;			
		}
		
		/// <summary>
		/// Updates the specified  entity.
		/// </summary>
		/// <param name="entityCollection">The collection to update from datasource.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<Transportistas> Update(TList<Transportistas> entityCollection)
		{
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

                // The batch is snapshot for Sync before the provider update runs, so Sync gets the
                // same items even if the provider changes the collection.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entityCollectionItem in entityCollection)
                {
                    toSync.Add(entityCollectionItem);
                }


				provider.TransportistasProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Save the specified entity by doing an automatic insert or update operation.
		/// </summary>
		/// <param name="entity">The entity .</param>
		/// <returns>The new saved entity</returns>
		public override Transportistas Save(Transportistas entity)
		{
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);
				
                provider.TransportistasProvider.Save(transactionManager, entity);
                // Save may insert or update, but the sync label here is always "Update", even for
                // new rows.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the entity that was passed in, even when the save failed and the exception
			// was swallowed.
			return entity;
		}
		
		/// <summary>
		/// Save the specified collection by doing an automatic insert or update operation.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList`<Transportistas`>"/> collection to save.</param>
		/// <returns>The new saved <see cref="TList`<Transportistas`>"/> collection.</returns>
		public virtual TList<Transportistas> Save(TList<Transportistas> entityCollection)
		{
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

                // Same pre-save snapshot as in the batch Insert; the sync label is again "Update"
                // whatever the row state.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entityCollectionItem in entityCollection)
                {
                    toSync.Add(entityCollectionItem);
                }

                provider.TransportistasProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Update");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion

		#region Delete Methods

	
		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <param name="entity">The entity.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(Transportistas entity)
		{
		 	bool returnResult = false;
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;

			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);
				
				returnResult = provider.TransportistasProvider.Delete(transactionManager, entity);
                // The entity passed to Sync is the one just deleted, so receivers only get the
                // values held in memory.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

            return returnResult;
		}
		
		/// <summary> 
		/// 	<para>Deletes rows from the DataSource that matches the specified collection.</para>
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>The deleted collection.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual TList<Transportistas> Delete(TList<Transportistas> entityCollection)
		{
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);

                // The items are collected before the delete so the sync list holds every entity
                // the call was given.
                List<EntityBase> toSync = new List<EntityBase>();
                foreach (EntityBase entityCollectionItem in entityCollection)
                {
                    toSync.Add(entityCollectionItem);
                }

				provider.TransportistasProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(toSync, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
        
			return entityCollection;
		}

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransportistasKey key)
		{
			// Goes through the string overload, so no sync notification is sent for key-based
			// deletes.
			return Delete(key.IdTransportista);
		}

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="_idTransportista">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.String _idTransportista)
		{
		 	bool returnResult = false;
            bool isTransactionManagerInitialized = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);
				
				// Unlike the entity overload, there is no Sync call here; sync receivers are not
				// told of deletes made by key.
				returnResult = provider.TransportistasProvider.Delete(transactionManager, _idTransportista);
                HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
            return returnResult;
		}
		#endregion

		#region Custom Methods

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the various levels of the current object requested.
		/// </summary>
		/// <remarks>
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="_idTransportista">. Primary Key.</param>
		/// <param name="deep">If true, will load all composite properties of the entity.</param>
		/// <param name="deepLoadType">True if we want to explicitly set in/exclude types to load.</param>
		/// <param name="childTypes">Types explicitly included or excluded when deep loading.</param>
		/// <returns>The loaded entity, or null if it was not found.</returns>
		public virtual Transportistas DeepLoadByIdTransportista(System.String _idTransportista, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// transactionalMode is read from the ambient scope but never used afterwards.
			bool transactionalMode = ConnectionScope.Current.HasTransaction;
			// The lookup runs in its own transaction setup; DeepLoad below sets up a second one.
			Transportistas fullObject = GetByIdTransportista(_idTransportista);
			
			// A missing row skips the deep load and returns null.
			if (fullObject != null)
			{
				//Load properties recursively
				DeepLoad(fullObject, deep, deepLoadType, childTypes);
			}
			return fullObject;
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Default behavior: recursive=false, deepLoadType=ExcludeChildren
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entity">Transportistas object to deep load.</param>
		public virtual void DeepLoad(Transportistas entity)
		{
			// Defaults: not recursive, no child types given under ExcludeChildren.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// Default behavior: deepLoadType=ExcludeChildren
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entity">Transportistas object to deep load.</param>
		/// <param name="deep">If true, will load all composite properties of the entity.</param>
		public virtual void DeepLoad(Transportistas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entity">Transportistas object to deep load.</param>
		/// <param name="deep">If true, will load all composite properties of the entity.</param>
		/// <param name="deepLoadType">True if we want to explicitly set in/exclude types to load.</param>
		/// <param name="childTypes">Types explicitly included or excluded when deep loading.</param>
		public virtual void DeepLoad(Transportistas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep load is a read, so there is no commit here, only rollback on failure.
				provider.TransportistasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}	
		
		/// <summary>
		/// Deep Loads the various levels of the current object requested.
		/// </summary>
		/// <remarks>
		/// Default behavior: recursive=false, deepLoadType=ExcludeChildren
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entityCollection">Transportistas collection to deep load.</param>
		public virtual void DeepLoad(TList<Transportistas> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to each entity in the
			// collection.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Loads the various levels of the Transportistas object requested.
		/// </summary>
		/// <remarks>
		/// Default behavior: deepLoadType=ExcludeChildren
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entityCollection">Transportistas collection to deep load.</param>
		/// <param name="deep">If true, will load all composite properties of the Transportistas objects.</param>
		public virtual void DeepLoad(TList<Transportistas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <remarks>
		/// DeepLoad an Entity with complex property types like:
		/// List<>, TList<>, EntityCollection<>, or any custom classes
		/// This method overload uses the .NetTiers Custom Data Access Plus feature.
		/// </remarks>
		/// <param name="entityCollection">Transportistas collection to deep load.</param>
		/// <param name="deep">If true, will load all composite properties of the Transportistas objects.</param>
		/// <param name="deepLoadType">True if we want to explicitly set in/exclude types to load.</param>
		/// <param name="childTypes">Types explicitly included or excluded when deep loading.</param>
		public override void DeepLoad(TList<Transportistas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads related data for every entity in the collection within one transaction
				// setup.
				provider.TransportistasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}	


		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Transportistas object with criteria based of a leaf Type
		/// This overload will persist the current object and all loaded child objects
		/// If this is a new object (IsNew=True), this operation is deep inserting the entire object graph
		/// If this is an existing object (created from a Get, Find, GetByKey, etc. methods), 
		///			 this operation is smart enough to determine what have changed in the object graph
		///			 and will automatically determine which objects needs to be deep inserted, updated or deleted.
		/// <remarks>
		/// This method provide the ability to granularly control what object graph nodes are
		/// getting deep saved based on child Types criteria to include/excluse when saving.
		/// <seealso cref="IncludeChildren(Type[])"/>
		/// <seealso cref="ExcludeChildren(Type[])"/>
		/// For some complex object model, Deep saving can be a very expensive operation.
		/// You can control what specific child needs to be deep saved using this method.
		/// </remarks>
		/// <code>
		/// <example>			
		/// Hierarchy levels
		///Customer
		///-Foo
		///-Bar
		///	-Foo
		///	-Bar
		///		-Foo
		///		-Bar
		///	-Bang
		///	-Foo
		/// 		-Bar
		/// 			-Foo
		///				-Bar
		///		-Hello
		///			-Foo
		///			-Bar
		///		-World
		///			-Bar
		///			-Foo
		///			-Bang
		/// 
		/// SqlNetTiersProvider.Save(transaction, customer);				// save the customer object
		/// SqlNetTiersProvider.DeepSave(transaction, customer, criteria);	// save the entire object graph by specifying child criterias
		/// 
		/// The following will save only Customer objects
		///		Exclude all child since Customer has no child objects.
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{};
		/// 
		/// The following will save only the direct child objects of Customer of type Foo
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Foo) };
		/// 
		/// The following will save all Customer's Bar object (and all child objects of Bar)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save all Customer's Bar objects (without any Bar's child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save only customer's Bar object of the second level
		/// (Hello's Foo and Bar child objects, World's Bar, Foo and Bang child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo), typeof(Foo.FooUser) };
		/// 		
		/// The following will save all customer's child objetcs (all levels)
		/// except Bar (and all of Bar child objects) and Foo's FooUser and FooManager child objects
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo.FooUser), typeof(Foo.FooManager) };
		/// </example>
		/// </code>
		/// </remarks>
		/// <param name="entity">Transportistas object updated or created to be saved with its graph objects.</param>
		public override bool DeepSave(Transportistas entity)
      {
          // IncludeChildren with an empty type list is the default criteria for saving the
          // entity's graph.
          return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
      }
      
		/// <summary>
		/// Deep Save the entire object graph of the Transportistas object with criteria based of a leaf Type
		/// This overload will persist the current object and all loaded child objects.
		/// If this is a new object (IsNew=True), this operation is deep inserting the entire object graph
		/// If this is an existing object (created from a Get, Find, GetByKey, etc. methods), 
		///			 this operation is smart enough to determine what have changed in the object graph
		///			 and will automatically determine which objects needs to be deep inserted, updated or deleted.
		/// <remarks>
		/// This method provide the ability to granularly control what object graph nodes are
		/// getting deep saved based on child Types criteria to include/excluse when saving.
		/// <seealso cref="IncludeChildren(Type[])"/>
		/// <seealso cref="ExcludeChildren(Type[])"/>
		/// For some complex object model, Deep saving can be a very expensive operation.
		/// You can control what specific child needs to be deep saved using this method.
		/// </remarks>
		/// <code>
		/// <example>			
		/// Hierarchy levels
		///Customer
		///-Foo
		///-Bar
		///	-Foo
		///	-Bar
		///		-Foo
		///		-Bar
		///	-Bang
		///	-Foo
		/// 		-Bar
		/// 			-Foo
		///				-Bar
		///		-Hello
		///			-Foo
		///			-Bar
		///		-World
		///			-Bar
		///			-Foo
		///			-Bang
		/// 
		/// SqlNetTiersProvider.Save(transaction, customer);				// save the customer object
		/// SqlNetTiersProvider.DeepSave(transaction, customer, criteria);	// save the entire object graph by specifying child criterias
		/// 
		/// The following will save only Customer objects
		///		Exclude all child since Customer has no child objects.
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{};
		/// 
		/// The following will save only the direct child objects of Customer of type Foo
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Foo) };
		/// 
		/// The following will save all Customer's Bar object (and all child objects of Bar)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save all Customer's Bar objects (without any Bar's child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save only customer's Bar object of the second level
		/// (Hello's Foo and Bar child objects, World's Bar, Foo and Bang child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo), typeof(Foo.FooUser) };
		/// 		
		/// The following will save all customer's child objetcs (all levels)
		/// except Bar (and all of Bar child objects) and Foo's FooUser and FooManager child objects
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo.FooUser), typeof(Foo.FooManager) };
		/// </example>
		/// </code>
		/// </remarks>
		/// <param name="entity">Transportistas object updated or created to be saved with its graph objects.</param>
		/// <param name="deepSaveType">True if we want to explicitly set in/exclude types to save.</param>
		/// <param name="childTypes">Types explicitly included or excluded when deep saving.</param>
		public override bool DeepSave(Transportistas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			
			TransactionManager transactionManager = null;
		
			bool isTransactionManagerInitialized = false;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);
				// Deep saves send no sync notification and skip the ERP call that Save makes, so
				// changes saved this way reach neither.
				retVal = provider.TransportistasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit only happens when this call opened the transaction; otherwise the
				// caller's transaction decides.
				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Stays false when the provider fails and the policy swallows the exception.
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Transportistas object with criteria based of a leaf Type
		/// This overload will persist the current object and all loaded child objects
		/// If an entity is new (IsNew=True), this operation is deep inserting the entire object graph
		/// If an entity is existing (created from a Get, Find, GetByKey, etc. methods), 
		///			 this operation is smart enough to determine what have changed in the object graph
		///			 and will automatically determine which objects needs to be deep inserted, updated or deleted.
		/// <remarks>
		/// This method provide the ability to granularly control what object graph nodes are
		/// getting deep saved based on child Types criteria to include/excluse when saving.
		/// <seealso cref="IncludeChildren(Type[])"/>
		/// <seealso cref="ExcludeChildren(Type[])"/>
		/// For some complex object model, Deep saving can be a very expensive operation.
		/// You can control what specific child needs to be deep saved using this method.
		/// </remarks>
		/// <code>
		/// <example>			
		/// Hierarchy levels
		///Customer
		///-Foo
		///-Bar
		///	-Foo
		///	-Bar
		///		-Foo
		///		-Bar
		///	-Bang
		///	-Foo
		/// 		-Bar
		/// 			-Foo
		///				-Bar
		///		-Hello
		///			-Foo
		///			-Bar
		///		-World
		///			-Bar
		///			-Foo
		///			-Bang
		/// 
		/// SqlNetTiersProvider.Save(transaction, customer);				// save the customer object
		/// SqlNetTiersProvider.DeepSave(transaction, customer, criteria);	// save the entire object graph by specifying child criterias
		/// 
		/// The following will save only Customer objects
		///		Exclude all child since Customer has no child objects.
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{};
		/// 
		/// The following will save only the direct child objects of Customer of type Foo
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Foo) };
		/// 
		/// The following will save all Customer's Bar object (and all child objects of Bar)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save all Customer's Bar objects (without any Bar's child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save only customer's Bar object of the second level
		/// (Hello's Foo and Bar child objects, World's Bar, Foo and Bang child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo), typeof(Foo.FooUser) };
		/// 		
		/// The following will save all customer's child objetcs (all levels)
		/// except Bar (and all of Bar child objects) and Foo's FooUser and FooManager child objects
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo.FooUser), typeof(Foo.FooManager) };
		/// </example>
		/// </code>
		/// </remarks>
		/// <param name="entityCollection">Transportistas collection to be saved with its updated or created graph objects.</param>
		public virtual bool DeepSave(TList<Transportistas> entityCollection)
		{
		 	// Same default criteria as the single-entity DeepSave.
		 	return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Transportistas object with criteria based of a leaf Type
		/// This overload will persist the current object and all loaded child objects
		/// If this is a new object (IsNew=True), this operation is deep inserting the entire object graph
		/// If this is an existing object (created from a Get, Find, GetByKey, etc. methods), 
		///			 this operation is smart enough to determine what have changed in the object graph
		///			 and will automatically determine which objects needs to be deep inserted, updated or deleted.
		/// <remarks>
		/// This method provide the ability to granularly control what object graph nodes are
		/// getting deep saved based on child Types criteria to include/excluse when saving.
		/// <seealso cref="IncludeChildren(Type[])"/>
		/// <seealso cref="ExcludeChildren(Type[])"/>
		/// For some complex object model, Deep saving can be a very expensive operation.
		/// You can control what specific child needs to be deep saved using this method.
		/// </remarks>
		/// <code>
		/// <example>			
		/// Hierarchy levels
		///Customer
		///-Foo
		///-Bar
		///	-Foo
		///	-Bar
		///		-Foo
		///		-Bar
		///	-Bang
		///	-Foo
		/// 		-Bar
		/// 			-Foo
		///				-Bar
		///		-Hello
		///			-Foo
		///			-Bar
		///		-World
		///			-Bar
		///			-Foo
		///			-Bang
		/// 
		/// SqlNetTiersProvider.Save(transaction, customer);				// save the customer object
		/// SqlNetTiersProvider.DeepSave(transaction, customer, criteria);	// save the entire object graph by specifying child criterias
		/// 
		/// The following will save only Customer objects
		///		Exclude all child since Customer has no child objects.
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{};
		/// 
		/// The following will save only the direct child objects of Customer of type Foo
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Foo) };
		/// 
		/// The following will save all Customer's Bar object (and all child objects of Bar)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.IncludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save all Customer's Bar objects (without any Bar's child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar) };
		/// 
		/// The following will save only customer's Bar object of the second level
		/// (Hello's Foo and Bar child objects, World's Bar, Foo and Bang child objects)
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo), typeof(Foo.FooUser) };
		/// 		
		/// The following will save all customer's child objetcs (all levels)
		/// except Bar (and all of Bar child objects) and Foo's FooUser and FooManager child objects
		/// AbstractEntityBase entity = customer;
		/// DeepSaveType deepSaveType = DeepSaveType.ExcludeChildren;
		/// Type[] childTypes = new Type[]{ typeof(Bar), typeof(Foo.FooUser), typeof(Foo.FooManager) };
		/// </example>
		/// </code>
		/// </remarks>
		/// <param name="entityCollection">Transportistas collection to be saved with its updated or created graph objects.</param>
		/// <param name="deepSaveType">True if we want to explicitly set in/exclude types to save.</param>
		/// <param name="childTypes">Types explicitly included or excluded when deep saving.</param>
		public override bool DeepSave(TList<Transportistas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			
			TransactionManager transactionManager = null;
			
			bool isTransactionManagerInitialized = false;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManagerInitialized, out provider);
				// The whole collection graph is saved in one transaction, so any failure rolls
				// back every entity in it.
				retVal = provider.TransportistasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isTransactionManagerInitialized);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}

		#endregion		
		#endregion
	} // end class
} // end namespace
