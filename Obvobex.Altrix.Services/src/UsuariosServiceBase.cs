#region Using Directives

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Diagnostics;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the base service class for the EntityService.
    /// </summary>
    [DataObject]
    [CLSCompliant(true)]
    public class UsuariosServiceBase : ServiceBase<Usuarios, UsuariosKey> , IEntityServiceModel
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the UsuariosServiceBase class.
        /// </summary>
		public UsuariosServiceBase()
        {
        }
        #endregion
        
        #region Helper Methods
    	/// <summary>
		/// 	Creates a new <see cref="Obvobex.Altrix.Model.Usuarios"/> instance.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <param name="_password"></param>
		/// <param name="_ultimoLogin"></param>
		/// <param name="_caducidadLogin"></param>
		/// <param name="_idCulture"></param>
		/// <param name="_idGUI"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_eMail"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_pIN"></param>
		/// <param name="_nombre"></param>
		/// <param name="_foto"></param>
		/// <param name="_idUsuarioAD"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Usuarios</returns>
        public static Usuarios CreateUsuarios(string _idUsuario, string _password, System.DateTime? _ultimoLogin, System.DateTime? _caducidadLogin, string _idCulture, int _idGUI, long _idSysObject, bool _bloqueado, string _eMail, bool _idSysInternal, int? _pIN, string _nombre, byte[] _foto, string _idUsuarioAD, long? _idSysEmpresa)
        {
        	// Assigns every argument to the matching property without checking it; nulls, empty
        	// strings and out-of-range values pass through unchanged and are only rejected, if at
        	// all, when the entity is persisted.
        	Usuarios entity = new Usuarios();
        	entity.IdUsuario = _idUsuario;
			entity.Password = _password;
			entity.UltimoLogin = _ultimoLogin;
			entity.CaducidadLogin = _caducidadLogin;
			entity.IdCulture = _idCulture;
			entity.IdGUI = _idGUI;
			entity.IdSysObject = _idSysObject;
			entity.Bloqueado = _bloqueado;
			entity.EMail = _eMail;
			entity.IdSysInternal = _idSysInternal;
			entity.PIN = _pIN;
			entity.Nombre = _nombre;
			entity.Foto = _foto;
			entity.IdUsuarioAD = _idUsuarioAD;
			entity.IdSysEmpresa = _idSysEmpresa;
			return entity; 
        }
        #endregion
    
        #region Custom Methods
    
		/// <summary>
		///  	Gets rows from the datasource based on the foreign key param.
		/// </summary>
		/// <param name="_idSysEmpresa"></param> 
		/// <returns>TList&lt;Usuarios&gt;</returns>
		public virtual TList<Usuarios> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			TList<Usuarios> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read-only lookups use the setup overload without the transaction flag and never
				// commit, so nothing is written here; on failure the rollback below still runs on
				// whatever transaction was set up.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the provider's.
				results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Usuarios>(provider.UsuariosProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
				
				
				
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				// If HandleException returns false the error is swallowed and the method returns
				// null, so callers must treat null as either "no rows" or "lookup failed".
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return results;	
		}
		/// <summary>
		///  	Gets rows from the datasource based on the foreign key param.
		/// </summary>
		/// <param name="_idGUI"></param> 
		/// <returns>TList&lt;Usuarios&gt;</returns>
		public virtual TList<Usuarios> GetByIdGUI(System.Int32 _idGUI)
		{
			TList<Usuarios> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Usuarios>(provider.UsuariosProvider.GetByIdGUI(transactionManager, _idGUI));
				
				
				
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return results;	
		}
       
       
       
       
       
        #endregion

		#region Get By Index Methods
        /// <summary>
        /// 	Gets a row from the datasource based on its primary key.
        /// </summary>
        /// <param name="key">entity.UsuariosKey</param>
        /// <remarks>Select records from the 'Usuarios' table through the "Get" stored procedure.</remarks>
        /// <returns>Obvobex.Altrix.Model.Usuarios</returns>
        public override Usuarios Get(UsuariosKey key)
        {
            // A null key throws here before any transaction is opened, because IdUsuario is read
            // directly from it.
            return GetByIdUsuario(key.IdUsuario);
        }
        
        
		/// <summary>
		///  	Gets rows from the datasource based on the index 'PK_Usuarios_1' (unique).
		/// </summary>
		/// <param name="_idSysObject"></param>
		/// <remarks>Select records from the 'Usuarios' table through the "GetByIdSysObject"stored procedure.</remarks>
		/// <returns>Obvobex.Altrix.Model.Usuarios</returns>
		public virtual Usuarios GetByIdSysObject(System.Int64 _idSysObject)
		{
			Usuarios entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches this unique index; the deep-load wrappers rely
				// on that null to skip loading children.
				entity = provider.UsuariosProvider.GetByIdSysObject(transactionManager, _idSysObject);
				
				
				
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
				
				
			}
			return entity;
		}
        
		/// <summary>
		///  	Gets rows from the datasource based on the index 'PK_Usuarios' (unique).
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <remarks>Select records from the 'Usuarios' table through the "GetByIdUsuario"stored procedure.</remarks>
		/// <returns>Obvobex.Altrix.Model.Usuarios</returns>
		public virtual Usuarios GetByIdUsuario(System.String _idUsuario)
		{
			Usuarios entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.UsuariosProvider.GetByIdUsuario(transactionManager, _idUsuario);
				
				
				
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
				
				
			}
			return entity;
		}
		
	
		#endregion

		#region IEntityServiceModel members

		public System.Collections.IList Get()
		{ 
			// Returns the same list GetAll produces, typed as a non-generic IList for the
			// entity-service contract; it is null when the error policy swallows a failure.
			return GetAll();
		}
		
		/// <summary>
		///  	Gets a new instance of VO class.
		/// </summary>
		/// <returns>Obvobex.Altrix.Model.Usuarios</returns>
		public virtual object Add()
		{
			return AppService.Create<Usuarios>();
		}

		/// <summary>
		///  	Saves a record.
		/// </summary>
		/// <param name="entity">The entity to be saved</param> 
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a Usuarios, and that
			// exception is raised before Save opens a transaction.
			this.Save((Usuarios)entity);
		}

		/// <summary>
		/// 	Deletes a record.
		/// </summary>
		/// <param name="entity">The entity to be deleted</param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Usuarios)entity);
		}
		
		/// <summary>
		/// <para>Cancel changes in entity</para>
		/// <para>You need to delete cancelled instance after use this method</para>
		/// </summary>
		/// <param name="entity">entity to cancel changes</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key is answered with null without reaching the data source; any non-null key
			// must be a string or the cast below throws.
			if (key == null)
				return null;
				
			return this.GetByIdUsuario( (String)key );
		}
		/// <summary>
		/// 	Searches a record.
		/// </summary>
		/// <param name="whereClause">a where criteria</param>
		/// <param name="orderBy">an order by criteria</param>
		/// <returns><see cref="System.Collections.IList" /> instance</returns>
		/// <remarks>Search record from the data source.</remarks>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as a raw filter expression with no parameters, so the
			// text is used exactly as the caller supplies it.
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		#endregion

#region SearchMethods

		public System.Type GetEntityType()
		{
			return typeof(Usuarios);
		}

#endregion

		#region GetAll Methods
		
		///<summary>
		/// 	Gets all rows from the datasource.
		///</summary>
		///<returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt;</returns>
		public override TList<Usuarios> GetAll()
		{
			TList<Usuarios> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.UsuariosProvider.GetAll(transactionManager);
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return results;	
		}
		#endregion

		#region Find Methods

		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the datasource.
		/// </summary>
		/// <param name="whereClause">An expression that must be satisfied in order for rows to be returned</param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt; </returns>
		public virtual TList<Usuarios> Find(string whereClause)
		{
			// Search returns the result of Find, so this cast always succeeds, or yields null when
			// the error policy swallows a failure.
			return (TList<Usuarios>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the datasource.
		/// </summary>
		/// <param name="parameters">A parameters to search for</param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt; </returns>
		public virtual TList<Usuarios> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Returns all rows meeting the whereclause condition from the datasource.
		/// </summary>
		/// <param name="parameters">A parameters to search for</param>
		/// <param name="orderBy">A parameters to order by search result</param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt; </returns>
		public virtual TList<Usuarios> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Usuarios> results = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.UsuariosProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return results;	
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts Usuarios entity.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Usuarios entity</param>
		/// <returns>A boolean, true for success</returns>
		public override bool Insert(Usuarios entity)
		{
			bool resultOperation = false;
			bool useTransactions = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// This overload also reports whether the call owns its transaction; the flag is
				// passed to the commit so a caller's outer transaction is left for the caller to
				// commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransactions, out provider);
	
				// The insert result is not checked before syncing, so the sync service is told
				// about the insert even when the provider returns false.
				resultOperation = provider.UsuariosProvider.Insert(transactionManager, entity);
 
               
               
                // The sync service is looked up on every call, so one registered after this
                // service was created is still used; when none is registered the report is skipped
                // and the write proceeds.
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Sync runs before the commit. An exception thrown by Sync rolls back the insert,
                // and a commit that fails afterwards leaves the sync service already informed of a
                // change that did not persist.
                syncService?.Sync(entity, "Insert");

				
				HandleTransactionCommit(transactionManager, useTransactions);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			// Stays false when the error policy swallows an exception, so false can mean either a
			// rejected insert or a handled failure.
			return resultOperation;
		}

		/// <summary>
		/// 	Inserts an pre-existing TList&lt;Usuarios&gt; collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Usuarios&gt; collection of Obvobex.Altrix.Model.Usuarios</param>
		/// <returns>The TList&lt;Usuarios&gt; collection</returns>
		public virtual TList<Usuarios> Insert(TList<Usuarios> entityCollection)
		{
			bool isConnectionScope = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
            	
				// dynamic way
				List<EntityBase> list2Sync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list2Sync.Add(entity);

			
				// The provider's return value is discarded; success is judged only by the absence
				// of an exception.
				provider.UsuariosProvider.Insert(transactionManager, entityCollection); 

				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list2Sync, "Insert");

			
				// Commits only when this call created the transaction; inside an outer scope the
				// outer owner decides.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			// The input collection is returned even when a swallowed exception rolled the work
			// back, so the return value does not indicate success.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods
 		public override bool Update(Usuarios entity)
		{
			bool resultOperation = false;
			bool useTransactions = false; 
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransactions, out provider);
				// Sync below runs whatever the update result is, including false.
				resultOperation = provider.UsuariosProvider.Update(transactionManager, entity); 

				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // As with Insert, this report precedes the commit; a Sync failure rolls back the
                // update.
                syncService?.Sync(entity, "Update");


              
				HandleTransactionCommit(transactionManager, useTransactions);
			}
			catch(Exception error)
			{  
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
				
			return resultOperation;
		}
		
		/// <summary>
		/// 	Update an existing TList&lt;Usuarios&gt; collection.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Usuarios&gt; instance</param>
		/// <returns>The TList&lt;Usuarios&gt; collection</returns>
		public virtual TList<Usuarios> Update(TList<Usuarios> entityCollection)
		{
			bool isConnectionScope = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
            	

				// dynamic way
				List<EntityBase> list2Sync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list2Sync.Add(entity);



				// Unlike the single-entity Update, the per-row outcome is not collected here; only
				// an exception marks failure.
				provider.UsuariosProvider.Update(transactionManager, entityCollection); 

				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list2Sync, "Update");



			
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{  
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
				
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		/// <summary>
		/// <para>Saves a Obvobex.Altrix.Model.Usuarios </para>
		/// <para>Conditional insert or update.</para>
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Usuarios</param>
		/// <returns>The saved entity</returns>
		public override Usuarios Save(Usuarios entity)
		{
			bool isConnectionScope = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
            	
				// Save may insert or update, but the change is reported below as "Update" in both
				// cases.
				provider.UsuariosProvider.Save(transactionManager, entity);
				
				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // The sync service is therefore never told "Insert" by a Save, even for a new
                // entity.
                syncService?.Sync(entity, "Update");
				

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves data from TList&lt;Usuarios&gt; that wrap modified entities.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Usuarios&gt; collection</param>
		/// <returns>The TList&lt;Usuarios&gt; collection</returns>
		public virtual TList<Usuarios> Save(TList<Usuarios> entityCollection)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
                
				// dynamic way
				List<EntityBase> list2Sync = new List<EntityBase>();
				// Captured before the provider call, like the other batch methods, so the sync
				// list reflects the collection at entry.
				foreach (EntityBase entity in entityCollection)
					list2Sync.Add(entity);


				provider.UsuariosProvider.Save(transactionManager, entityCollection);


				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                // Every member is reported as "Update", whether the provider inserted, updated or
                // left it unchanged.
                syncService?.Sync(list2Sync, "Update");
				

				HandleTransactionCommit(transactionManager, isConnectionScope);
				
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))	
					throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Usuarios</param>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool Delete(Usuarios entity)
		{
			bool resultOperation = false;
			bool useTransactions = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTransactions, out provider);
				
				// The entity is reported as deleted below even when the provider returns false.
				resultOperation = provider.UsuariosProvider.Delete(transactionManager, entity); 
				
				
                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");


              
				HandleTransactionCommit(transactionManager, useTransactions);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return resultOperation;
		}
		
		/// <summary>
		/// 	Deletes the rows of the provided collection from the DataSource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Usuarios&gt; collection</param>
		/// <returns>The TList&lt;Usuarios&gt; collection</returns>
		public virtual TList<Usuarios> Delete(TList<Usuarios> entityCollection)
		{
			bool isConnectionScope = false;  
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
            
				// dynamic way
				List<EntityBase> list2Sync = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					list2Sync.Add(entity);



				// The collection is reported as deleted once the provider call returns without an
				// exception.
				provider.UsuariosProvider.Delete(transactionManager, entityCollection);

                ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(list2Sync, "Delete");


		
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///  	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false</returns>
		public bool Delete(UsuariosKey key)
		{
			// A null key throws here before any transaction is opened.
			return Delete(key.IdUsuario);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded otherwise, false</returns>
		/// <param name="_idUsuario"></param>
		public virtual bool Delete(System.String _idUsuario)
		{
			bool isConnectionScope = false; 
			bool resultOperation = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// Deleting by key sends no report to the sync service, unlike deleting by entity
				// or collection; callers needing sync must delete through the entity overload.
				resultOperation = provider.UsuariosProvider.Delete(transactionManager, _idUsuario);
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			// Stays false when the error policy swallows an exception.
			return resultOperation;
		}

		#endregion
		

		#region Custom Methods
	
		/// <summary>
		///  	Gets rows from the datasource based on the foreign key param.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt;</returns>
		/// <remarks>SELECT * FROM Usuarios  WHERE IdUsuario = (SELECT IdUsuario FROM EstadoNotificacion WHERE IdNotificacion=_idNotificacion)</remarks>
		public virtual TList<Usuarios> GetByIdNotificacionFromEstadoNotificacion(System.Int64 _idNotificacion)
		{
			TList<Usuarios> tList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is returned as is, without the wrapping the foreign-key
				// lookups use.
				tList = provider.UsuariosProvider.GetByIdNotificacionFromEstadoNotificacion(transactionManager, _idNotificacion);
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return tList;	
		}
				
		/// <summary>
		///  	Gets rows from the datasource based on the foreign key param.
		/// </summary>
		/// <param name="_idRol"></param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;Usuarios&gt;</returns>
		/// <remarks>SELECT * FROM Usuarios  WHERE IdUsuario = (SELECT IdUsuario FROM RolUsuario WHERE IdRol=_idRol)</remarks>
		public virtual TList<Usuarios> GetByIdRolFromRolUsuario(System.String _idRol)
		{
			TList<Usuarios> tList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				tList = provider.UsuariosProvider.GetByIdRolFromRolUsuario(transactionManager, _idRol);
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			return tList;	
		}
				

		///<summary>
		///  	Delete rows from 'Usuarios' table related with the separate data. 
		/// </summary>
		/// <remarks>FullDelete based on primary key(s).</remarks>
		/// <returns>Void</returns>
		/// <param name="idUsuario"></param>
		public virtual void FullDelete(System.String idUsuario)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
                // Read before ValidateOrCreateTransaction, so the flag records whether a
                // transaction existed before this call and the commit below is left to an outer
                // owner when one did.
                isConnectionScope = ConnectionScope.Current.HasTransaction;
                // The scope is used directly here instead of the shared setup helper; the ordering
                // above is what keeps commit ownership correct.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction();
			    provider = ConnectionScope.Current.DataProvider;
			    // The full delete sends no report to the sync service.
			    provider.UsuariosProvider.FullDelete(transactionManager, idUsuario);
			    HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
			    HandleTransactionRollback(transactionManager);    
			
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepLoad
		// DEEP LOAD
		// Deep load by method 
		/// <summary>
		/// 	Gets rows from the datasource based on the index 'PK_Usuarios_1' index.
		/// </summary>
		/// <param name="_idSysObject">_idSysObject</param> 
		/// <param name="deep">Specify if you want to load all related entity.</param> 
		/// <param name="deepLoadType">Type of deep load</param> 
		/// <param name="childTypes">Types List</param> 
		/// <returns>Obvobex.Altrix.Model.Usuarios</returns>
		public virtual Usuarios DeepLoadByIdSysObject(System.Int64 _idSysObject, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			// A missing row gives null, which is returned without attempting the deep load.
			Usuarios entity = GetByIdSysObject(_idSysObject);
			if (entity != null)
			{
				// DeepLoad opens its own setup and error handling, so a failure there is handled
				// separately from the lookup above.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
		return entity;
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the index 'PK_Usuarios' index.
		/// </summary>
		/// <param name="_idUsuario">_idUsuario</param> 
		/// <param name="deep">Specify if you want to load all related entity.</param> 
		/// <param name="deepLoadType">Type of deep load</param> 
		/// <param name="childTypes">Types List</param> 
		/// <returns>Obvobex.Altrix.Model.Usuarios</returns>
		public virtual Usuarios DeepLoadByIdUsuario(System.String _idUsuario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool isConnectionScope = ConnectionScope.Current.HasTransaction;
			Usuarios entity = GetByIdUsuario(_idUsuario);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
		return entity;
		}
		#region DeepLoad By Entity
		// This will fill all related list of T property types. 		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		/// <param name="entity">entity to load</param>
        public virtual void DeepLoad(Usuarios entity)
		{  	
            // Defaults to a shallow load of the immediate children only.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
        /// Deep Loads the specified entity.
        /// </summary>
		/// <param name="entity">entity to load</param>
		/// <param name="deep">Specify if you want to load all related entity.</param>
        public virtual void DeepLoad(Usuarios entity, bool deep)
		{  	
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
        
		/// <summary>
		/// 	Deep load the  child nodes of a service.
		/// </summary>
		/// <param name="entity">Instance object of the entity that is needed to populate the whole object node.</param>
		/// <param name="deep">Specify if you want to load all related entity.</param>   
		/// <param name="deepLoadType">Type of deep load</param>   
		/// <param name="childTypes">Types List</param>   	
        public virtual void DeepLoad(Usuarios entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loading does not commit; on failure any transaction is rolled back and the
				// entity may be left partly populated.
				provider.UsuariosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception error)//catch all exceptions expecially EntityNotFoundException
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}	
		}

		#endregion
		
		#region DeepLoad Methods by List

		/// <summary>
        /// 	Deep Loads the specified entityCollection.
		/// </summary>
        /// <param name="entityCollection">entityCollection to load</param>
		public virtual void DeepLoad(TList<Usuarios> entityCollection) 
        { 
            // Defaults to a shallow load of the children of every entity in the collection.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
        }
	
		/// <summary>
		/// Deep Loads the specified entityCollection.
		/// </summary>
        /// <param name="entityCollection">entityCollection instance</param>
		/// <param name="deep">Specify if you want to load all related entity.</param>
		public virtual void DeepLoad(TList<Usuarios> entityCollection, bool deep)
        { 
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
        }

		#endregion

		#region DeepLoad Methods Generic
        /// <summary>
		/// 	Deep load the child nodes of a collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList{Usuarios}" /> instance.</param>
		/// <param name="deep">Flag to indicate if should deep load recursively</param> 
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Types List</param>
        public override void DeepLoad(TList<Usuarios> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Loading writes nothing; on a swallowed failure the collection may be left partly
				// populated.
				provider.UsuariosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(error, layerExceptionPolicy))	
					throw;
			}
		}	
		#endregion

		#endregion 
		#region DeepSave Methods
		/// <summary>
		/// 	<c>DeepSave</c> method that persists the <c>Usuarios</c> object graph to the database.
		/// </summary>
		/// <seealso cref="DeepSave(Usuarios, DeepSaveType, Type[])"/>
		/// <seealso cref="DeepLoad(Usuarios , bool , DeepLoadType, Type[])"/>
        /// <seealso cref="DeepLoad(TList{Usuarios})"/>
        public override bool DeepSave(Usuarios entity)
		{
			// Default DeepSaveType is IncludeChildren
			return this.DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep saves the <see cref="Obvobex.Altrix.Model.Usuarios"/> instance.
		/// </summary>
		/// <param name="entity">The entity to save</param>
		/// <param name="childTypes">Types list what child type will save</param>
		/// <param name="deepSaveType">A SqlDeepSave preference to use when saving the object graph.</param>
		/// <remarks>Deep save using DeepSaveType</remarks>
		public override bool DeepSave(Usuarios entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isConnectionScope = false;
			bool resultOperation = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// Deep saves report nothing to the sync service, so graphs saved this way are not
				// seen by it.
				resultOperation = provider.UsuariosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call owns the transaction, so the whole graph is written
				// as one unit or rolled back together.
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			// False both when the provider reports failure and when a swallowed exception caused a
			// rollback.
			return resultOperation;
		}
		
		/// <summary>
		/// 	<c>DeepSave</c> method that persists the <c>Usuarios</c> collection to the database.
		/// </summary>
		/// <seealso cref="DeepSave(TList{Usuarios}, DeepSaveType, Type[])"/>
		/// <seealso cref="DeepLoad(Usuarios , bool , DeepLoadType, Type[])"/>
        /// <seealso cref="DeepLoad(TList{Usuarios})"/>
		public virtual bool DeepSave(TList<Usuarios> entityCollection)
		{
			// Uses IncludeChildren, the same default as the single-entity DeepSave.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep saves the <see cref="Obvobex.Altrix.Model.TList{Usuarios}"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <c>TList&lt;Usuarios&gt;</c> instance to save.</param>
		/// <param name="childTypes">Types list what child type will save</param>
		/// <param name="deepSaveType">A SqlDeepSave preference to use when saving the object graph.</param>
		/// <remarks>Deep save using DeepSaveType</remarks>
		public override bool DeepSave(TList<Usuarios> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isConnectionScope = false;
			bool resultOperation = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// The whole collection and its children share one transaction; one failure rolls
				// back every entity in it.
				resultOperation = provider.UsuariosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception error)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(error, layerExceptionPolicy))
					throw;
			}
			
			return resultOperation;
		}
		#endregion
	} // End Class
} // End namespace
