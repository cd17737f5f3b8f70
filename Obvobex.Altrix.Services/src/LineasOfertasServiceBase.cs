#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
#endregion

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// Base service for <see cref="LineasOfertas"/> entities. It wraps the DAL Layer methods so that all
	/// calls go through service class instances, handling transactions and exceptions.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class LineasOfertasServiceBase : ServiceBase<Obvobex.Altrix.Model.LineasOfertas, Obvobex.Altrix.Model.LineasOfertasKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
        /// Constructs the Service class with default DAL Provider
        public LineasOfertasServiceBase()
        {
		} 
		
		/// <summary>
		/// Creates a new LineasOfertas instance from the supplied values. 
        /// Does not insert a created instance into the database. 
		/// </summary>
		public static Obvobex.Altrix.Model.LineasOfertas CreateLineasOfertas(string _idOferta, int _ejercicioOferta, long _idLineaOferta, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, bool _iVAIncluido, decimal _precioCompetencia, string _observacionesLinea, string _idUnidadBase, string _idTipoIVA, System.Nullable<long> _idSysOferta, string _idUnidadPrecio, decimal _precioCoste, System.Nullable<long> _idSysArticuloEmpresa, System.Nullable<long> _idEmpresaCompetencia, System.Nullable<long> _idTarifa)
        {
			// Only sets the fields. Nothing is validated or stored here, and the key IdLineaOferta
			// is taken as given.
			var sitem = new Obvobex.Altrix.Model.LineasOfertas();
			
			sitem.IdOferta = _idOferta;
			sitem.EjercicioOferta = _ejercicioOferta;
			sitem.IdLineaOferta = _idLineaOferta;
			sitem.IdArticulo = _idArticulo;
			sitem.DescripcionArticulo = _descripcionArticulo;
			sitem.Unidades = _unidades;
			sitem.PrecioVenta = _precioVenta;
			sitem.BaseImponible = _baseImponible;
			sitem.ImporteTotal = _importeTotal;
			sitem.ImporteIVA = _importeIVA;
			sitem.IVAIncluido = _iVAIncluido;
			sitem.PrecioCompetencia = _precioCompetencia;
			sitem.ObservacionesLinea = _observacionesLinea;
			sitem.IdUnidadBase = _idUnidadBase;
			sitem.IdTipoIVA = _idTipoIVA;
			sitem.IdSysOferta = _idSysOferta;
			sitem.IdUnidadPrecio = _idUnidadPrecio;
			sitem.PrecioCoste = _precioCoste;
			sitem.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			sitem.IdEmpresaCompetencia = _idEmpresaCompetencia;
			sitem.IdTarifa = _idTarifa;
			
			// The returned instance is new and unsaved until Insert or Save is called.
			return sitem;
		}
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdSysArticuloEmpresa.
        /// </summary>
        /// <param name="_idSysArticuloEmpresa">The IdSysArticuloEmpresa to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdSysArticuloEmpresa(System.Nullable<long> _idSysArticuloEmpresa)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			// This overload has no mustCommit output, because a read never commits. Rollback
       			// on error still applies to a transaction this call opened.
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is wrapped in a new TList. Callers therefore get their own
				// list object, while the entities in it are the same instances. On a swallowed
				// error tmp stays null.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));


			}
			catch(Exception exc)
			{            
				// Rollback runs before the policy check, so the transaction is cleaned up whether
				// the exception is rethrown or swallowed.
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            // Null here means the lookup failed and the policy swallowed the error. A search with
            // no match returns an empty list instead.
            return tmp;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdArticulo.
        /// </summary>
        /// <param name="_idArticulo">The IdArticulo to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdArticulo(string _idArticulo)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Wrapped in a new TList like the other foreign-key lookups. The string id is
				// passed on unchanged, including null.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdArticulo(transactionManager, _idArticulo));


			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            return tmp;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdEmpresaCompetencia.
        /// </summary>
        /// <param name="_idEmpresaCompetencia">The IdEmpresaCompetencia to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdEmpresaCompetencia(System.Nullable<long> _idEmpresaCompetencia)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// A null IdEmpresaCompetencia is passed to the provider as is. How null is matched
				// depends on the provider.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdEmpresaCompetencia(transactionManager, _idEmpresaCompetencia));


			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            return tmp;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdTarifa.
        /// </summary>
        /// <param name="_idTarifa">The IdTarifa to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdTarifa(System.Nullable<long> _idTarifa)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Same wrapping and error handling as the other foreign-key lookups. Null is
				// returned only on a swallowed error.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdTarifa(transactionManager, _idTarifa));


			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            return tmp;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdTipoIVA.
        /// </summary>
        /// <param name="_idTipoIVA">The IdTipoIVA to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdTipoIVA(string _idTipoIVA)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The tax type id is passed on unchanged. Null is returned only on a swallowed
				// error.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdTipoIVA(transactionManager, _idTipoIVA));


			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            return tmp;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdUnidadBase.
        /// </summary>
        /// <param name="_idUnidadBase">The IdUnidadBase to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdUnidadBase(string _idUnidadBase)
        {
            TList<LineasOfertas> tmp = null;
            TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The unit id is passed on unchanged. Null is returned only on a swallowed error.
				tmp = new TList<LineasOfertas>(provider.LineasOfertasProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));


			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
            return tmp;
        }



        /// <summary>
		///	Gets the record associated with the indicated LineasOfertas instance. 
        /// </summary>
		/// <param name="key">The unique identifier of the desired LineasOfertas instance.</param>		
		/// <returns>An instance of LineasOfertas if found, null otherwise</returns>
		public override Obvobex.Altrix.Model.LineasOfertas Get(Obvobex.Altrix.Model.LineasOfertasKey key)
		{
			// Only IdLineaOferta is used for the lookup. A null key throws before the try block,
			// so the exception policy does not handle it.
			return GetByIdLineaOferta(key.IdLineaOferta);
		}
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdSysOferta.
        /// </summary>
        /// <param name="_idSysOferta">The IdSysOferta to look for.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
        public virtual TList<LineasOfertas> GetByIdSysOferta(System.Nullable<long> _idSysOferta)
        {
			SqlNetTiersProvider provider = null;
            TransactionManager transactionManager = null;
       		// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is returned directly, without wrapping it in a new TList as
				// the other lookups do. A swallowed error falls through to return null.
				return provider.LineasOfertasProvider.GetByIdSysOferta(transactionManager, _idSysOferta);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
			return null;
        }
				
		
				
        /// <summary>
		///	Gets the LineasOfertas instance with the given IdLineaOferta.
        /// </summary>
        /// <param name="_idLineaOferta">The IdLineaOferta to look for.</param>
		/// <returns>Returns an instance of LineasOfertas</returns>
        public virtual LineasOfertas GetByIdLineaOferta(long _idLineaOferta)
        {
			SqlNetTiersProvider provider = null;
            TransactionManager transactionManager = null;
       		// do the actual get
			try
			{
       			transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns whatever the provider gives for an unknown id. A swallowed error returns
				// null, so callers cannot tell "not found" from "failed".
				return provider.LineasOfertasProvider.GetByIdLineaOferta(transactionManager, _idLineaOferta);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
			return null;
        }



		/// <summary>
		/// Gets all records from the data source. Use this method with caution since calling
		///  this method on a large collection might cause service to time-out.
        /// </summary>
		/// <returns>A collection of <see cref="LineasOfertas"/> class.</returns>
        public System.Collections.IList Get()
        {
            // Exposes GetAll through the untyped IList contract. It loads every row in one query.
            return GetAll();
        }
		
		/// <summary>
		/// Creates a new instance of the <see cref="LineasOfertas"/> class.
		/// </summary>
        public virtual object Add()
        {
            // The instance is created through the application service and not stored. It is saved
            // only when SaveEntity or Save is called.
            return AppService.Create<LineasOfertas>();
        }
        
        /// <summary>
        /// Saves the given LineasOfertas 
        /// </summary>
		/// <param name="entity">The LineasOfertas instance you want to save</param>		
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a LineasOfertas, and
            // does so before any transaction starts.
            this.Save((LineasOfertas)entity);
        }        
        
        /// <summary>
		/// Deletes the indicated LineasOfertas
        /// </summary>
		/// <param name="entity">The called LineasOfertas instance you want to delete</param>		        
        public bool DeleteEntity(object entity)
        {
            // Same cast rule as SaveEntity. Goes through Delete(entity), so a sync "Delete" report
            // is sent.
            return this.Delete((LineasOfertas)entity);
        }      

        /// <summary>
		/// Cancels the LineasOfertas
        /// </summary>
		/// <param name="entity">The called LineasOfertas instance you want to cancel</param>		        
        public virtual void Cancel(object entity)
        {
            // Calls the application service directly and involves no transaction or provider.
            AppService.CancelInstance(entity);
        }                

        public object GetByPrimaryKey(object key)
        {
            // A null key returns null rather than throwing.
            if(key == null) return null;
            // A boxed long is used directly. Any other type is converted through ToString and
            // parsed, so the string "42" and an int 42 both find line 42.
            if (key is long)
            {
                return GetByIdLineaOferta((long)key);
            }
            long val;
            // A key that does not parse as a long, such as "abc" or a value above long.MaxValue,
            // returns null instead of raising an error.
            if(long.TryParse(key.ToString(), out val))
            {
                return GetByIdLineaOferta(val);
            }
            return null;
        }
        
        
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed on as raw filter text. The caller is responsible for the
            // text being valid for the provider.
            var filter = new SqlFilterParameterCollection();
            filter.FilterExpression = whereClause;
            return this.Find(filter, orderBy);
        }
        
        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.LineasOfertas);
        }
  
		/// <summary>
		/// Gets all records from the data source. Use this method with caution since calling
		///  this method on a large collection might cause service to time-out.
        /// </summary>
		/// <returns>A collection of <see cref="LineasOfertas"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetAll()
		{
        	TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> tmp = null;
			
			// do the actual get
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// All rows are read in one call. On a swallowed error tmp stays null, not empty.
				tmp = provider.LineasOfertasProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
			return tmp; 		  
		} 
		
		/// <summary>
		/// Gets a collection of LineasOfertas instances in the datasource that matches the 'whereClause' parameter.
        /// </summary>
		/// <param name="whereClause">The where clause</param>
		/// <returns>A collection of <see cref="LineasOfertas"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Find(string whereClause)
		{
			// The cast works because Find(parameters, orderBy) returns a TList through the IList
			// from Search. A null result from a swallowed error passes through the cast as null.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>) this.Search(whereClause, null);
		}
    
		/// <summary>
		/// Gets a collection of LineasOfertas instances in the datasource that matches the filter parameters.
        /// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>A collection of <see cref="LineasOfertas"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Gets a collection of LineasOfertas instances in the datasource that matches the filter parameters.
        /// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The order by clause expression</param>
		/// <returns>A collection of <see cref="LineasOfertas"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			TList<LineasOfertas> tmp = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null orderBy is passed through, and the order then depends on the provider.
				tmp = provider.LineasOfertasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		#region Insert

        /// <summary>
		/// Inserts a LineasOfertas instance and notifies the sync service.
        /// </summary>
		/// <param name="entity">LineasOfertas instance</param>
		/// <returns>Returns true if operation succeeded otherwise false</returns>
		public override bool Insert(Obvobex.Altrix.Model.LineasOfertas entity)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{	
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				retVal = provider.LineasOfertasProvider.Insert(transactionManager, entity);
				
				// The sync call runs inside the open transaction and before the commit. If the
				// sync service throws, the catch rolls back the insert, so the sync call can never
				// report a row that was then rolled back here.
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// A missing sync service is allowed. The null-conditional call skips the report
				// and the insert still commits.
				syncService?.Sync(entity,"Insert");
				
				// mustCommit is set by the setup call. When the caller already owns a transaction,
				// this commit is left to that caller, so an outer rollback still undoes this
				// insert.
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				// The exception is rethrown only when the layer policy says so. Otherwise it is
				// swallowed and retVal stays false, so callers must check the return value rather
				// than rely on an exception.
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return retVal;
		}


		/// <summary>
		/// Inserts a collection of LineasOfertas instances.
        /// </summary>
		/// <param name="entityCollection">List of <c>LineasOfertas</c> instances</param>
		/// <returns>A collection of inserted <c>LineasOfertas</c> instances.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
        {
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				// The entities are copied into a plain EntityBase list before the provider call.
				// The sync service then gets the same instances that were passed in, typed as
				// EntityBase.
				var entityHashSet = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityHashSet.Add(entity);
				}
				
				// One provider call writes the whole collection under a single transaction. A
				// failure on any item rolls back every item in this call.
				provider.LineasOfertasProvider.Insert(transactionManager, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>(); 
				// The sync report is one call for the whole batch, not one call per entity.
				syncService?.Sync(entityHashSet, "Insert");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       

			// The input collection itself is returned, not a copy. On a swallowed error it comes
			// back unchanged, so the return value does not show whether the rows were written.
			return entityCollection;
		}
		#endregion
		
		#region Update

        /// <summary>
		/// Updates the indicated <see cref="LineasOfertas"/> instance in the database and notifies the sync service.
        /// </summary>
		/// <param name="entity">The <c>LineasOfertas</c> instance to update.</param>
		/// <returns>Returns true if operation succeeded otherwise false</returns>
		public override bool Update(Obvobex.Altrix.Model.LineasOfertas entity)
		{
			bool retVal = false;
			bool mustCommit = false;
            TransactionManager transactionManager = null;


			try
			{	
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Sync and commit follow the provider update in the same try block, so a sync
				// failure rolls back the update.
				retVal = provider.LineasOfertasProvider.Update(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity,"Update");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return retVal;
		}        

		/// <summary>
		/// Update the indicated collection of <see cref="LineasOfertas"/> instances
        /// </summary>
		/// <param name="entityCollection">A collection of LineasOfertas instances that need to be updated.</param>
		/// <returns>Returns an updated collection of <see cref="LineasOfertas"/> instances</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
        {
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				var entityHashSet = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityHashSet.Add(entity);
				}
				
				// The whole collection is updated in one transaction. Any failure rolls back all
				// items.
				provider.LineasOfertasProvider.Update(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entityHashSet,"Update");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return entityCollection;
        }


        /// <summary>
		/// Saves the specified <see cref="LineasOfertas"/> instance, inserting or updating it as needed.
        /// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance</param>
		/// <returns>Returns the saved <see cref="LineasOfertas"/> instance</returns>
		public override Obvobex.Altrix.Model.LineasOfertas Save(Obvobex.Altrix.Model.LineasOfertas entity)
		{             
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{

				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The provider decides between insert and update from the entity state.
				provider.LineasOfertasProvider.Save(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Save may insert or update, but the sync service is always told "Update" here.
				syncService?.Sync(entity,"Update");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);				
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return entity;
		}
		
		/// <summary>
		/// Updates or inserts a collection of <see cref="LineasOfertas"/> instances.
        /// </summary>
		/// <param name="entityCollection">A collection of LineasOfertas instances that need to be updated.</param>
		/// <returns>Returns an updated collection of LineasOfertas instances</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
        {
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
								
				var entityHashSet = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityHashSet.Add(entity);
				}
				
				provider.LineasOfertasProvider.Save(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The batch save also reports "Update" for every entity, whether the provider
				// inserted or updated it.
				syncService?.Sync(entityHashSet,"Update");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return entityCollection;
          
        }
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="LineasOfertas"/> instance from the data source.
        /// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance</param>
		/// <returns>Returns true if operation is successful</returns>
		public override bool Delete(Obvobex.Altrix.Model.LineasOfertas entity)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The sync report follows the delete and comes before the commit. A sync failure
				// restores the row.
				retVal = provider.LineasOfertasProvider.Delete(transactionManager, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity,"Delete");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return retVal;
		}		
		
        /// <summary>
		/// Deletes a collection of LineasOfertas instances in the database.  
        /// </summary>
		/// <param name="entityCollection">Collection of entities that needs to be deleted.</param>
		/// <returns>Returns the collection of deleted instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
        {
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				var entityHashSet = new System.Collections.Generic.List<EntityBase>();
				foreach(EntityBase entity in entityCollection)
				{
					entityHashSet.Add(entity);
				}
				
				// The batch delete is all-or-nothing within this call's transaction.
				provider.LineasOfertasProvider.Delete(transactionManager, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entityHashSet,"Delete");
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			// The same collection instance is returned whether or not the delete succeeded.
			return entityCollection;
        }
        
        /// <summary>
        /// Deletes the specified LineasOfertas instance. 
        /// </summary>
		/// <param name="key">The unique identifier of the LineasOfertas instance to be removed.</param>		
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public bool Delete(Obvobex.Altrix.Model.LineasOfertasKey key)
		{
			// Only IdLineaOferta is read from the key. A null key throws NullReferenceException
			// before any transaction is opened.
			return Delete(key.IdLineaOferta);
		}
		
		/// <summary>
		///	Deletes a <c>LineasOfertas</c> instance from the database.   
        /// </summary>
		/// <param name="_idLineaOferta"></param>
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public virtual bool Delete(long _idLineaOferta)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{			
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Deleting by key makes no sync call, unlike Delete(entity), which reports
				// "Delete". Only the provider result and the commit happen here.
				retVal = provider.LineasOfertasProvider.Delete(transactionManager, _idLineaOferta);
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
			
			return retVal;
		}

        #endregion Delete Methods


		#region Custom Methods	
		
				
        /// <summary>
		///	Gets the LineasOfertas instances with the given IdSysOferta and deep loads them.
        /// </summary>
        /// <param name="_idSysOferta"></param>
        /// <param name="deep">Loading Depth. true if sub tables are also to be loaded.</param>
		/// <param name="deepLoadType">Type of Deep Load.</param>
		/// <param name="childTypes">Types that describe which property to load (ie.  typeof(Address)) {Pass in Nothing to load the whole object graph}.</param>
		/// <returns>Returns a composite object of Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;</returns>
		public virtual TList<LineasOfertas> DeepLoadByIdSysOferta(System.Nullable<long> _idSysOferta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	    {
		    // The flag is computed from the ambient connection scope and is not used afterwards.
		    // Each called method sets up its own transaction.
		    bool tmpMustCommit = ConnectionScope.Current.HasTransaction ? false : true;
			// If the lookup fails and the policy swallows the error, the result is null, and deep
			// loading is skipped.
			TList<LineasOfertas> tmp = GetByIdSysOferta(_idSysOferta);
			if (tmp != null)
			    this.DeepLoad(tmp, deep, deepLoadType, childTypes);

		
			return tmp;
	    }
		
				
        /// <summary>
		///	Gets the LineasOfertas instance with the given IdLineaOferta and deep loads it.
        /// </summary>
        /// <param name="_idLineaOferta"></param>
        /// <param name="deep">Loading Depth. true if sub tables are also to be loaded.</param>
		/// <param name="deepLoadType">Type of Deep Load.</param>
		/// <param name="childTypes">Types that describe which property to load (ie.  typeof(Address)) {Pass in Nothing to load the whole object graph}.</param>
		/// <returns>Returns a composite object of Obvobex.Altrix.Model.LineasOfertas</returns>
		public virtual LineasOfertas DeepLoadByIdLineaOferta(long _idLineaOferta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
	    {
		    // Same ambient-scope check as in DeepLoadByIdSysOferta. The value is not used later in
		    // this method.
		    bool tmpMustCommit = ConnectionScope.Current.HasTransaction ? false : true;
			LineasOfertas entity = GetByIdLineaOferta(_idLineaOferta);
			// A missing line, or a swallowed lookup error, returns null without any deep load.
			if (entity != null)
			    this.DeepLoad(entity, deep, deepLoadType, childTypes);	
		
			return entity;        
			
	    }
#endregion
		
		#region Custom Methods - DeepLoad, DeepSave

		#region DeepLoad (single instance)

		/// <summary>
		/// Deep Loads the entity.
		/// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasOfertas entity)
		{
			// System.Type.EmptyTypes with IncludeChildren and deep false loads one level of
			// related data.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the entity.
		/// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance.</param>
		/// <param name="deep">Determines if the object model should be recursively checked for 1-1 and 1:M attributes to load as well.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasOfertas entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the entity with an option to specify DeepLoadType, 
		/// boolean typed parameter indicating if all the 1:1 and 1:M child associations should be loaded and the child types to skip loading.
		/// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance.</param>
		/// <param name="deep">Determines if the object model should be recursively checked for 1-1 and 1:M attributes to load as well.</param>
		/// <param name="deepLoadType">Indicates if properties from the entity type passed should be exluded or included in the load process.</param>
		/// <param name="childTypes">An array of types <see cref="Type"/> indicating the properties to exclude or include in the Load process.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.LineasOfertas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

	    	// do the actual get
			try
			{
        		transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Deep load only reads data, so there is no commit. Loaded children are attached
				// to the passed entity.
				provider.LineasOfertasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
				
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepLoad (collections)

		/// <summary>
		/// Deep Loads the <see cref="LineasOfertas"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collectio of <see cref="LineasOfertas"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="LineasOfertas"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collectio of <see cref="LineasOfertas"/> instance.</param>
		/// <param name="deep">Determines if the object model should be recursively checked for 1-1 and 1:M attributes to load as well.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineasOfertas"/> collection with an option to specify DeepLoadType, 
		/// boolean typed parameter indicating if all the 1:1 and 1:M child associations should be loaded and the child types to skip loading.
		/// </summary>
		/// <param name="entityCollection">Collectio of <see cref="LineasOfertas"/> instance.</param>
		/// <param name="deep">Determines if the object model should be recursively checked for 1-1 and 1:M attributes to load as well.</param>
		/// <param name="deepLoadType">Indicates if properties from the entity type passed should be exluded or included in the load process.</param>
		/// <param name="childTypes">An array of types <see cref="Type"/> indicating the properties to exclude or include in the Load process.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

	    	// do the actual get
			try
			{
        		transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Related data for the whole collection is loaded in one provider call.
				provider.LineasOfertasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
					
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave (multiple instances)

		/// <summary>
		/// Deep save this instance. 
		/// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance</param>
		/// <returns>Returns true if all the objects are successfully updated.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.LineasOfertas entity)
		{
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save this instance. 
		/// </summary>
		/// <param name="entity"><see cref="LineasOfertas"/> instance.</param>
		/// <param name="deepSaveType">Indicates if properties from the entity type passed should be exluded or included in the Save process.</param>
		/// <param name="childTypes">Types that describe which property to save (ie.  typeof(Address)) {Pass in Nothing to save the whole object graph}.</param>
		/// <returns>Returns true if all the objects are successfully updated.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.LineasOfertas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				// The entity and its selected children are saved in one transaction. Deep save
				// sends no sync report.
				retVal = provider.LineasOfertasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
					
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			return retVal;
		}		
		
		/// <summary>
		/// Deep save the collection of <see cref="LineasOfertas"/> instances. 
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineasOfertas"/> instances.</param>
		/// <returns>Returns true if all the objects are successfully updated.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep save the collection of <see cref="LineasOfertas"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineasOfertas"/> instances.</param>
		/// <param name="deepSaveType">Indicates if properties from the entity type passed should be excluded or included in the Save process.</param>
		/// <param name="childTypes">Types that describe which property to save (ie.  typeof(Address)) {Pass in Nothing to save the whole object graph}.</param>
		/// <returns>Returns true if all the objects are successfully updated.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				// The collection and its children are saved in one transaction. No sync report is
				// sent.
				retVal = provider.LineasOfertasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exc)
			{            
				this.HandleTransactionRollback(transactionManager);				
					
				if (DomainUtil.HandleException(exc, LineasOfertasServiceBase.layerExceptionPolicy)) throw;
			}       
			// False comes either from the provider or from a swallowed error.
			return retVal;
		}
		#endregion	
		#endregion
} // end class
} // end namespace
