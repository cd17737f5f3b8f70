using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides and encapsulates all the business logic operations defined for Almacen objects. 
	/// </summary> 
	[DataObjectAttribute()]
	[CLSCompliant(true)]
	public class AlmacenServiceBase : ServiceBase<Almacen, AlmacenKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="AlmacenServiceBase"></see> class.
		/// </summary>
		public AlmacenServiceBase()
		{
		}		
		#endregion Constructors
		
		#region Custom Methods
		
		
		/// <summary>
		/// Binds a EntityBase to a new Almacen instance. 
		/// </summary>
		/// <param name="_idSysParentAlmacen">A String that contains the id sys parent almacen.</param>
		/// <param name="_idPais">A String that contains the id pais.</param>
		/// <param name="_idTipoAlmacen">A Int32 number that contains the id tipo almacen.</param>
		/// <param name="_idUnidadBase">A String that contains the id unidad base.</param>
		/// <returns>Almacen instance</returns>
		public static Almacen CreateAlmacen(
			System.String _almacen, 
			System.String _direccion, 
			System.String _codigoPostal, 
			System.String _municipio, 
			System.String _provincia, 
			System.String _idPais, 
			System.String _observaciones, 
			System.Int32 _idTipoAlmacen, 
			System.Int32 _idSysAlmacen, 
			System.Nullable<System.Int32> _idSysParentAlmacen, 
			System.Int32 _nodeDepth, 
			System.Int32 _orden, 
			System.String _nodePath, 
			System.String _path, 
			System.Nullable<System.Decimal> _capacidad, 
			System.String _idUnidadBase, 
			System.Nullable<System.Int32> _altura, 
			System.Boolean _bloqueado, 
			System.Int32 _fila, 
			System.Int32 _nivel, 
			System.Int32 _posicionPrimeraFila, 
			System.Int32 _buscaLoteAConsumir, 
			System.Nullable<System.Boolean> _noStock, 
			System.Nullable<System.Int32> _idSysCentroProductivo, 
			System.Nullable<System.Int32> _idSysAlmacenCentroProductivo, 
			System.Nullable<System.Boolean> _almacenPDA, 
			System.Boolean _esZona)
		{
			// Builds the object in memory only and checks nothing: no value is validated and
			// nothing is written to the datasource until Insert or Save is called.
			Almacen _Almacen = new Almacen();
			_Almacen.Almacen = _almacen;
			_Almacen.Direccion = _direccion;
			_Almacen.CodigoPostal = _codigoPostal;
			_Almacen.Municipio = _municipio;
			_Almacen.Provincia = _provincia;
			_Almacen.IdPais = _idPais;
			_Almacen.Observaciones = _observaciones;
			_Almacen.IdTipoAlmacen = _idTipoAlmacen;
			_Almacen.IdSysAlmacen = _idSysAlmacen;
			_Almacen.IdSysParentAlmacen = _idSysParentAlmacen;
			_Almacen.NodeDepth = _nodeDepth;
			_Almacen.Orden = _orden;
			_Almacen.NodePath = _nodePath;
			_Almacen.Path = _path;
			_Almacen.Capacidad = _capacidad;
			_Almacen.IdUnidadBase = _idUnidadBase;
			_Almacen.Altura = _altura;
			_Almacen.Bloqueado = _bloqueado;
			_Almacen.Fila = _fila;
			_Almacen.Nivel = _nivel;
			_Almacen.PosicionPrimeraFila = _posicionPrimeraFila;
			_Almacen.BuscaLoteAConsumir = _buscaLoteAConsumir;
			_Almacen.NoStock = _noStock;
			_Almacen.IdSysCentroProductivo = _idSysCentroProductivo;
			_Almacen.IdSysAlmacenCentroProductivo = _idSysAlmacenCentroProductivo;
			_Almacen.AlmacenPDA = _almacenPDA;
			_Almacen.EsZona = _esZona;
			return _Almacen;
		}
		
		/// <summary>
		/// Gets a list of Almacen objects by the IdSysParentAlmacen index.
		/// </summary>
		/// <param name="_idSysParentAlmacen">Valor del campo IdSysParentAlmacen.</param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual TList<Almacen> GetByIdSysParentAlmacen(System.Nullable<System.Int32> _idSysParentAlmacen)
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read methods use the setup overload without the isTransaction flag and never
				// commit; they only roll back when the provider call fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so the caller gets its own list
				// instead of the provider's.
				list = new TList<Almacen>( provider.AlmacenProvider.GetByIdSysParentAlmacen(transactionManager, _idSysParentAlmacen) );
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				// When the exception policy returns true, the exception is rethrown; otherwise it
				// is swallowed and the method returns null.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}		
		
		/// <summary>
		/// Gets a list of Almacen objects by the IdSysCentroProductivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo">Valor del campo IdSysCentroProductivo.</param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual TList<Almacen> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Almacen>( provider.AlmacenProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo) );
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}		
		
		/// <summary>
		/// Gets a list of Almacen objects by the IdPais index.
		/// </summary>
		/// <param name="_idPais">Valor del campo IdPais.</param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual TList<Almacen> GetByIdPais(System.String _idPais)
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Almacen>( provider.AlmacenProvider.GetByIdPais(transactionManager, _idPais) );
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}		
		
		/// <summary>
		/// Gets a list of Almacen objects by the IdTipoAlmacen index.
		/// </summary>
		/// <param name="_idTipoAlmacen">Valor del campo IdTipoAlmacen.</param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual TList<Almacen> GetByIdTipoAlmacen(System.Int32 _idTipoAlmacen)
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Almacen>( provider.AlmacenProvider.GetByIdTipoAlmacen(transactionManager, _idTipoAlmacen) );
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}		
		
		/// <summary>
		/// Gets a list of Almacen objects by the IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase">Valor del campo IdUnidadBase.</param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual TList<Almacen> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = new TList<Almacen>( provider.AlmacenProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase) );
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}		
		
		#endregion Custom Methods
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets a Almacen object from the datasource by IdSysAlmacen in the unique index.
		/// </summary>
		/// <param name="key">AlmacenKey key.</param>
		/// <returns>Returns Almacen object.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public override Almacen Get(AlmacenKey key)
		{
			// Only IdSysAlmacen is read from the key, so this lookup goes through the same
			// unique-index query as GetByIdSysAlmacen.
			return GetByIdSysAlmacen(key.IdSysAlmacen);
		}
		
		/// <summary>
		/// Gets a Almacen object from the datasource by IdSysAlmacen in the unique index.
		/// </summary>
		/// <param name="_idSysAlmacen">Valor del campo IdSysAlmacen.</param>
		/// <returns>Returns Almacen object.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual Almacen GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			Almacen entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches the id, or when the exception policy swallows a
				// failure.
				entity = provider.AlmacenProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen);
			}
			catch (System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion Get By Index Methods
		
		#region GetAll Methods

		/// <summary>
        /// Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns all rows.</returns>
		public IList Get()
		{
		    // Untyped entry point for IEntityServiceModel callers. It returns the same list as
		    // GetAll.
		    return GetAll(); 		
		}		

		/// <summary>
        /// Creates a new Almacen instance.
        /// </summary>
        /// <returns>Returns the new instance.</returns>
		public virtual object Add() 
		{
			// The instance is created through AppService and is not persisted here.
			return AppService.Create<Almacen>();
		}
		
	    /// <summary>
        /// Save an internal entity
        /// </summary>
        /// 
        public void SaveEntity(object entity)
        {
            // An argument that is not an Almacen throws InvalidCastException before any
            // transaction is opened.
            Save((Almacen)entity);        
        }

	    /// <summary>
        /// Delete an internal entity
        /// </summary>
        public bool DeleteEntity(object entity)
        {
            // Goes through Delete(Almacen), so the sync service gets a "Delete" notice for this
            // entity.
            return Delete((Almacen)entity);
        }
        
	    /// <summary>
       	/// Cancel (only for windows applications)
        /// </summary>
		public virtual void Cancel(object entity)
		{
			// Instance cancellation is handed to AppService; this service itself does not touch
			// the datasource.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a row from the datasource via key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="Object"/></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null without a query.
			if(key == null)
			{
				return null;
			}
			else if(key is System.Int32)
			{
				// An Int32 key is used as it is, without a string round trip.
				return GetByIdSysAlmacen((System.Int32)key);
			}	

			int id;
            // Any other key is parsed from its ToString text. For example, "42" looks up id 42,
            // while "4.2" or "abc" fails to parse and returns null.
            if (Int32.TryParse(key.ToString(), out id))
            {
                return GetByIdSysAlmacen(id);
            }
			
			return null;
		}

		/// <summary>
        /// Gets rows from the datasource.
        /// </summary>
        /// <param name="whereClause"></param>
        /// <param name="orderBy"></param>
        /// <returns>Returns IList.</returns>
		public IList Search(string whereClause, string orderBy)
		{
		    // The where clause becomes the filter expression as it is, with no parameters added;
		    // the text goes to the provider's Find unchanged.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
		    			
            return this.Find(parameters, orderBy); 		
		}

		/// <summary>
        /// Gets the entity type.
        /// </summary>
        /// <returns>Returns the entity type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(Almacen); 		
		}

		/// <summary>
        /// Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns all rows.</returns>
		public override TList<Almacen> GetAll()
		{
			TList<Almacen> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// GetAll returns the provider's list directly rather than a copy.
				list = provider.AlmacenProvider.GetAll(transactionManager);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		/// <summary>
		/// Gets a list of Almacen objects Filter.
		/// </summary>
		/// <param name="whereClause">
		/// Clave que permite consultar un objeto Almacen en la base de datos. 
		/// </param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>The business logic may be modified without affecting the rest of the application.</remarks>
		public virtual TList<Almacen> Find(string whereClause)
		{
		    // Search returns IList, so the cast relies on Find(parameters, orderBy) returning a
		    // TList<Almacen> or null.
		    return (TList<Almacen>) this.Search(whereClause, null); 
		}
		
		/// <summary>
		/// Gets a list of Almacen objects Filter.
		/// </summary>
		/// <param name="parameters">
		/// Clave que permite consultar un objeto Almacen en la base de datos. 
		/// </param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>The business logic may be modified without affecting the rest of the application.</remarks>
		public virtual TList<Almacen> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so that this call binds to the Find overload that takes
			// an orderBy.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Gets a list of Almacen objects Filter.
		/// </summary>
		/// <param name="parameters">
		/// Clave que permite consultar un objeto Almacen en la base de datos. 
		/// </param>
		
		/// <param name="orderBy">
		/// Ordena rows filtrados en el datasource.
		/// </param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		/// <remarks>The business logic may be modified without affecting the rest of the application.</remarks>
		public virtual TList<Almacen> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Almacen> list = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.AlmacenProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				// Same policy as the other methods, named here through the base type.
				if(DomainUtil.HandleException(exception, ServiceBaseCore<Almacen,AlmacenKey>.layerExceptionPolicy))
					throw;
			}
			return list;
		}

		#endregion
	
		#region Insert Methods

		/// <summary>
		/// Inserts the entity into the datasource.
		/// </summary>
		/// <param name="entity">an <see cref="Object"/> instance.</param>
		/// <remarks>After inserting into the datasource, the entity will be updated if the datasource modified any values.</remarks>
		public override bool Insert(Almacen entity)
		{
			bool retVal = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Write methods get the isTransaction flag so that HandleTransactionCommit can
				// tell whether this call owns the transaction it commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction ,out provider);
				// retVal holds the provider's result. It stays false when the exception policy
				// swallows a failure.
				retVal = provider.AlmacenProvider.Insert(transactionManager, entity);
				
				// The sync service is optional: when none is registered, the row is still inserted
				// and committed without any notice.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Insert");
				    
			    // The commit comes last, so a failure in the provider or in Sync leaves nothing
			    // committed.
			    this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
	
		/// <summary>
		/// Inserts the entity into the datasource.
		/// </summary>
		/// <param name="entity">an <see cref="Object"/> instance.</param>
		/// <remarks>After inserting into the datasource, the entity will be updated if the datasource modified any values.</remarks>
		public virtual TList<Almacen> Insert(TList<Almacen> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// Copies the entity references before the provider runs. The sync list therefore
				// holds every entity that was in the collection on entry, whatever the provider
				// then does to the collection.
				List<EntityBase> changedEntityList = new List<EntityBase>();
				// Each item is typed as EntityBase because the collection-level Sync takes a
				// List<EntityBase>.
				foreach(EntityBase entity in entityCollection)
				{
				    changedEntityList.Add(entity);
				} 		
				
				// The whole collection is inserted under one transaction, so a failure on any row
				// rolls back all of them.
				provider.AlmacenProvider.Insert(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(changedEntityList, "Insert");
				
				// Committed only after both the batch insert and Sync succeed.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}	
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance that was passed in is returned, including when the
			// exception policy swallows a failure.
			return entityCollection;			
		}	
		#endregion

		#region Update Methods
			
		/// <summary>
		/// Updates a row in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Update(Almacen entity)
		{
			bool retVal = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// retVal is the provider's update result. It is false when the policy swallows an
				// exception.
				retVal = provider.AlmacenProvider.Update(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		#endregion
		
		#region Update By Collection

		/// <summary>
		/// Updates a collection of rows in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<Almacen> Update(TList<Almacen> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// Reference snapshot taken before the batch update, for the same reason as in the
				// batch insert.
				List<EntityBase> changedEntityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
				    changedEntityList.Add(entity);
				} 		
				
				// All rows are updated in one transaction; one failing row rolls back the batch.
				provider.AlmacenProvider.Update(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(changedEntityList, "Update");

				this.HandleTransactionCommit(transactionManager, isTransaction);
			}	
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;			
		}
		#endregion		
		
		#region Save Methods

		/// <summary>
		/// Save an instance of Almacen. This method internally determine if the Insert
		/// or Update methods need to be called.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override Almacen Save(Almacen entity)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// The provider decides whether the row is inserted or updated.
				provider.AlmacenProvider.Save(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync always gets "Update" here, whether the provider inserted or updated the
				// row.
				if (syncService != null)
				    syncService.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// The same entity is returned, with any values the provider set during the save.
			return entity;
		}
		
		/// <summary>
		/// Inserts the entity into the datasource.
		/// </summary>
		/// <param name="entity">an <see cref="Object"/> instance.</param>
		/// <remarks>After inserting into the datasource, the entity will be updated if the datasource modified any values.</remarks>
		public virtual TList<Almacen> Save(TList<Almacen> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// Snapshot taken before the provider saves the collection, so Sync sees the
				// entities that were passed in.
				List<EntityBase> changedEntityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
				    changedEntityList.Add(entity);
				} 						
				
				provider.AlmacenProvider.Save(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The batch is reported as "Update" for every entity, whichever action the
				// provider took for each row.
				if (syncService != null)
				    syncService.Sync(changedEntityList, "Update");
				
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}	
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;			
		}	
		
		#endregion
	
				
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">a <see cref="Obvobex.Altrix.Model.Almacen"/> instance.</param>
		/// <returns>True if operation is suceeded.</returns>
		public override bool Delete(Almacen entity)
		{
			bool retVal = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// retVal is the provider's delete result. It stays false when the policy swallows
				// an exception.
				retVal = provider.AlmacenProvider.Delete(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(entity, "Delete");
				
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		#endregion
		
		#region Delete Collection Methods
		
		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="entityCollection">a <see cref="Obvobex.Altrix.Model.Almacen"/> instance.</param>
		/// <returns>True if operation is suceeded.</returns>
		public virtual TList<Almacen> Delete (TList<Almacen> entityCollection )
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// The references are copied before the batch delete. Sync then still receives
				// every entity that was passed in, whatever the provider does to the collection.
				List<EntityBase> changedEntityList = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
				    changedEntityList.Add(entity);
				} 						
				
				// One transaction covers all the deletes; a failure on any row rolls back the
				// whole batch.
				provider.AlmacenProvider.Delete(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				if (syncService != null)
				    syncService.Sync(changedEntityList, "Delete");
				
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}	
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;					
		}	
		/// <summary>
		/// Deletes a list of objects from Almacen
		/// </summary>
		/// <param name="_idSysAlmacen">Valor del campo IdSysAlmacen.</param>
		/// <returns>True if the row was deleted.</returns>
		public bool Delete(AlmacenKey key )
		{
			// Only IdSysAlmacen is read from the key before delegating to the id-based delete.
			return Delete(key.IdSysAlmacen); 
		}
		/// <summary>
		/// Deletes a list of objects from Almacen
		/// </summary>
		/// <param name="_idSysAlmacen">Valor del campo IdSysAlmacen.</param>
		/// <returns>True if the row was deleted.</returns>
		public virtual bool Delete(System.Int32 _idSysAlmacen)
		{
			bool retVal = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Deletes by id alone, so no entity is loaded and no Sync call is made on this
				// path.
				retVal = provider.AlmacenProvider.Delete(transactionManager, _idSysAlmacen);
				// Committed straight after the provider call when this method owns the
				// transaction.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_AlmacenNodo_SYS_Almacen key.
		/// FK_AlmacenNodo_SYS_Almacen Description: 
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		public virtual TList<Almacen> GetByIdNodeFromAlmacenNodo(System.Int32 _idNode)
		{
			TransactionManager transactionManager = null;
			TList<Almacen> list = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Rows are found through the FK_AlmacenNodo_SYS_Almacen relation using the given
				// node id.
				list = provider.AlmacenProvider.GetByIdNodeFromAlmacenNodo(transactionManager, _idNode);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets rows from the datasource based on the fK_Id_Regla_SGA_ReglasAlmacen key.
		/// fK_Id_Regla_SGA_ReglasAlmacen Description: 
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		public virtual TList<Almacen> GetByIdReglaFromSGAReglasAlmacen(System.Int64 _idRegla)
		{
			TransactionManager transactionManager = null;
			TList<Almacen> list = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The rule id is an Int64, unlike the Int32 ids used elsewhere in this service.
				list = provider.AlmacenProvider.GetByIdReglaFromSGAReglasAlmacen(transactionManager, _idRegla);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}

		/// <summary>
		/// Gets rows from the datasource based on the FK_Silo_SYS_Almacen key.
		/// FK_Silo_SYS_Almacen Description: 
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Almacen objects.</returns>
		public virtual TList<Almacen> GetByIdNodeFromSiloNodo(System.Int32 _idNode)
		{
			TransactionManager transactionManager = null;
			TList<Almacen> list = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Rows are found through the FK_Silo_SYS_Almacen relation using the given node id.
				list = provider.AlmacenProvider.GetByIdNodeFromSiloNodo(transactionManager, _idNode);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			return list;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Deep Load Methods
		/// <summary>
		/// Gets a Almacen object from the datasource by IdSysAlmacen in the unique index.
		/// </summary>
		/// <param name="_idSysAlmacen">Valor del campo IdSysAlmacen.</param>
		/// <returns>Returns Almacen object.</returns>
		/// <remarks>Returns <see cref="System.Data.DataSet"></see> with the data get.</remarks>
		public virtual Almacen DeepLoadByIdSysAlmacen(System.Int32 _idSysAlmacen, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useTransactions = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load run as two separate service calls.
			Almacen entity = GetByIdSysAlmacen(_idSysAlmacen);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		public virtual void DeepLoad(Almacen entity)
		{
			// Defaults: not deep, children included, and no child type filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		/// <param name="deep">
		/// Create new inner type object instances
		/// </param>
		public virtual void DeepLoad(Almacen entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		/// <param name="deep">
		/// Create new inner type object instances
		/// </param>
		/// <param name="deepLoadType">
		/// Type of DeepLoad
		/// </param>
		/// <param name="childTypes">
		/// Array of <see cref="Type"/> objects.
		/// Only these properties will be deep loaded.
		/// </param>
		/// <remarks>
		/// <see cref="Obvobex.Altrix.Model.Almacen"/> objects using an <see cref="System.Collections.ArrayList"/>.</remarks>
		public virtual void DeepLoad(Almacen entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loads related data into the passed entity in place; nothing is returned.
				provider.AlmacenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exception)
			{
				// Rolled back on failure; a swallowed exception leaves the entity only partly
				// loaded.
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		public virtual void DeepLoad(TList<Almacen> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad, applied to every entity in the
			// collection.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		/// <param name="deep">
		/// Create new inner type object instances
		/// </param>
		public virtual void DeepLoad(TList<Almacen> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Almacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// The <see cref="Almacen"/> object to load.
		/// </param>
		/// <param name="deep">
		/// Create new inner type object instances
		/// </param>
		/// <param name="deepLoadType">
		/// Type of DeepLoad
		/// </param>
		/// <param name="childTypes">
		/// Array of <see cref="Type"/> objects.
		/// Only these properties will be deep loaded.
		/// </param>
		/// <remarks>
		/// <see cref="Obvobex.Altrix.Model.Almacen"/> objects using an <see cref="System.Collections.ArrayList"/>.</remarks>
		public override void DeepLoad(TList<Almacen> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole collection is loaded through one provider call.
				provider.AlmacenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
		}
				
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.Almacen object and all of its child 
		/// collections using a <see cref="Transaction"/> object to ensure atomicity. If 
		/// the <see cref="Transaction"/> argument is passed in as a null value, then the
		/// method will create its own.  This method uses the The <see cref="DeepSaveType"/>.IncludeChildren
		/// to determine which related items in the child collection will be saved to the datasource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to save.</param>
		/// <returns>
		/// true if the save operation was successful, false if it was not.
		/// </returns>
		/// <remarks>
		/// This method will recursively deep save all <see cref="Obvobex.Altrix.Model.Almacen"/> objects
		/// and its chilren in the object graph 
		/// using a <see cref="Transaction"/> object to ensure atomicity.
		/// </remarks>
		public override bool DeepSave(Almacen entity)
		{
			// Children included with an empty type filter, passed to the full overload.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save Obvobex.Altrix.Model.Almacen object and its child collections using a 
		/// <see cref="Transaction"/> object to ensure atomicity. If the <see cref="Transaction"/> argument
		/// is passed in as a null value, then the method will create its own.
		/// This method uses the The <see cref="DeepSaveType"/>.IncludeChildren
		/// to determine which related items in the child collection will be saved to the datasource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to save.</param>
		/// /// <param name="deepSaveType">An option to include child objects or only save the given object <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Array of child <see cref="System.Type"/> objects.
		/// to determine which objects will get deep saved.</param>
		/// <remarks>
		/// This method allows the users to specify child <see cref="System.Type"/> objects to save.
		/// For example to save a <see cref="Order"/> object and only the <see cref="OrderItem"/> 
		/// child collection the function would look like.
		/// <code>
		///	OrderService.DeepSave( order, DeepSaveType.IncludeChildren, typeof(System.Collections.Generic.List<OrderItem>) );
		/// </code>
		/// </remarks>
		/// <returns>
		/// true if the save operation was successful, false if it was not.
		/// </returns>
		public override bool DeepSave(Almacen entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// The entity and its related collections are saved in one transaction, so a
				// failure anywhere rolls back the whole graph.
				success = provider.AlmacenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// DeepSave sends no Sync notice; only the provider call and the commit happen
				// here.
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// success is false when the exception policy swallows a failure.
			return success;
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Almacen object with criteria based on a <see cref="DeepSaveType"/>
		/// using a <see cref="Transaction"/> object to ensure atomicity.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to save.</param>
		/// /// <param name="deepSaveType">An option to include child objects or only save the given object <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Array of child <see cref="System.Type"/> objects.
		/// to determine which objects will get deep saved.</param>
		/// <returns>
		/// true if the save operation was successful, false if it was not.
		/// </returns>
		/// <remarks>
		/// This method will deep recursively save all <see cref="Obvobex.Altrix.Model.Almacen"/> objects
		/// and its chilren in the object graph 
		/// with criteria based on a DeepSaveType
		/// using a <see cref="Transaction"/> object to ensure atomicity.
		/// </remarks>
		public virtual bool DeepSave(TList<Almacen> entityCollection)
		{
			// Children included with an empty type filter for every entity in the collection.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Almacen object with criteria based on a <see cref="DeepSaveType"/>
		/// using a <see cref="Transaction"/> object to ensure atomicity.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Almacen object to save.</param>		/// <param name="transaction">A <see cref="Transaction"/> object.</param>
		/// <param name="deepSaveType">An option to include child objects or only save the given object <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Array of child <see cref="System.Type"/> objects.
		/// to determine which objects will get deep saved.</param>
		/// <returns>
		/// true if the save operation was successful, false if it was not.
		/// </returns>
		/// <remarks>
		/// This method will deep recursively save all <see cref="Obvobex.Altrix.Model.Almacen"/> objects
		/// and its chilren in the object graph 
		/// with criteria based on a DeepSaveType
		/// using a <see cref="Transaction"/> object to ensure atomicity.
		/// </remarks>
		public override bool DeepSave(TList<Almacen> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransaction = false;
			bool success = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				
				// The whole collection graph is saved through one provider call inside one
				// transaction.
				success = provider.AlmacenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(System.Exception exception)
			{
				this.HandleTransactionRollback (transactionManager);
				if(DomainUtil.HandleException(exception, layerExceptionPolicy))
					throw;
			}
			// success stays false when the exception policy swallows a failure.
			return success;
		}		
		#endregion
	}
}
