namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Core;
	/// <summary>
	/// This class is the 'ServiceBase' class that is used for the Service Layer.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class NotificacionIncidenciaServiceBase : ServiceBase<NotificacionIncidencia, NotificacionIncidenciaKey>, IEntityServiceModel
	{		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="NotificacionIncidenciaServiceBase"/> instance. 
		/// </summary>
		public NotificacionIncidenciaServiceBase() : base()
		{
		}
		#endregion Constructors


		#region Static CreateEntity Factory method
		/// <summary>
		///  Creates a new <see cref="NotificacionIncidencia"/> instance.
		/// </summary>		
		public static NotificacionIncidencia CreateNotificacionIncidencia(System.Int64 _idNotificacionIncidencia, System.Int64 _idIncidencia, System.DateTime _fechaAlta, System.String _notificadoPor, System.String _descripcionAfectacion, System.Int32 _estadoEnvio)
		{
			// Only the six given fields are set; anything else on the entity keeps whatever the
			// NotificacionIncidencia constructor gives it. No database call happens here, so the
			// result must still go through Insert or Save to be stored.
			NotificacionIncidencia newNotificacionIncidencia = new NotificacionIncidencia();
			newNotificacionIncidencia.IdNotificacionIncidencia = _idNotificacionIncidencia;
			newNotificacionIncidencia.IdIncidencia = _idIncidencia;
			newNotificacionIncidencia.FechaAlta = _fechaAlta;
			newNotificacionIncidencia.NotificadoPor = _notificadoPor;
			newNotificacionIncidencia.DescripcionAfectacion = _descripcionAfectacion;
			newNotificacionIncidencia.EstadoEnvio = _estadoEnvio;
			return newNotificacionIncidencia;
		}

		#endregion Static CreateEntity Factory method

		
		
		#region Custom Methods
				
		#region GetByIdIncidencia
		
		/// <summary>
		/// Gets a object from the datasource based on its
		/// index key. 
		/// </summary>
		/// <remarks>
		/// Postcondition P1: Returns a NotificacionIncidencia object for each associated object (0 or more).
		/// </remarks>
		/// <param name="_idIncidencia">. Cannot be null..</param>
		/// <returns>Returns a typed NotificacionIncidencia Collection.</returns> 
		public virtual TList<NotificacionIncidencia> GetByIdIncidencia(System.Int64 _idIncidencia)
		{
			// Every read method follows the same pattern. If DomainUtil.HandleException returns
			// false under layerExceptionPolicy, the exception is swallowed and this initial null
			// is returned. Callers must therefore tell a null (failed read) apart from an empty
			// list (no notifications for that incident).
			TList<NotificacionIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// This overload has no isConnectionScopeManaged output, so read methods never
				// commit. They only roll back when an exception occurs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object rather than the one the provider returned.
				returnValue = new TList<NotificacionIncidencia>(provider.NotificacionIncidenciaProvider.GetByIdIncidencia(transactionManager, _idIncidencia));				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion GetByIdIncidencia

		#region GetByNotificadoPor
		
		/// <summary>
		/// Gets a object from the datasource based on its
		/// index key. 
		/// </summary>
		/// <remarks>
		/// Postcondition P1: Returns a NotificacionIncidencia object for each associated object (0 or more).
		/// </remarks>
		/// <param name="_notificadoPor">. May be null or an empty string.</param>
		/// <returns>Returns a typed NotificacionIncidencia Collection.</returns> 
		public virtual TList<NotificacionIncidencia> GetByNotificadoPor(System.String _notificadoPor)
		{
			// Same swallow-to-null rule as GetByIdIncidencia: a handled failure returns null, not
			// an empty list.
			TList<NotificacionIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The parameter is passed through unchanged. Whatever the provider does with a
				// null or empty string decides the result.
				returnValue = new TList<NotificacionIncidencia>(provider.NotificacionIncidenciaProvider.GetByNotificadoPor(transactionManager, _notificadoPor));				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion GetByNotificadoPor
		#endregion

		#region Get By Index Methods

		/// <summary>
		/// Gets a Entity from the datasource based on its primary key.
		/// This method assumes that the key is preserved/cached or is not of significant size.
		/// </summary>
		/// <param name="key"> key to get.</param>
		/// <returns> Returns an instance of <see cref="NotificacionIncidencia"/></returns>
		public override NotificacionIncidencia Get(NotificacionIncidenciaKey key)
		{
			// The key is dereferenced here, so a null key throws before any transaction is set up.
			return GetByIdNotificacionIncidencia(key.IdNotificacionIncidencia);
		}
		#region GetByIdNotificacionIncidencia
			
		/// <summary>
		/// Gets a object from the datasource based on its
		/// index key. 
		/// </summary>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <returns>Returns a NotificacionIncidencia object.</returns> 
		public virtual NotificacionIncidencia GetByIdNotificacionIncidencia(System.Int64 _idNotificacionIncidencia)
		{
			// Null comes back both when no row has that id and when a handled exception was
			// swallowed.
			NotificacionIncidencia returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				returnValue = provider.NotificacionIncidenciaProvider.GetByIdNotificacionIncidencia(transactionManager, _idNotificacionIncidencia);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}

		#endregion GetByIdNotificacionIncidencia
		#endregion

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all objects
		/// </summary>
		/// <returns>A generic list of <see cref="NotificacionIncidencia"/> objects.</returns>
		public System.Collections.IList Get()
		{
			// Returns null, not an empty list, when GetAll swallows a failure.
			return GetAll();
		}

		/// <summary/>
		public virtual object Add()
		{
			return AppService.Create<NotificacionIncidencia>();
		}

		/// <summary/>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a
			// NotificacionIncidencia, and that happens before Save opens any transaction.
			Save((NotificacionIncidencia)entity);
		}

		/// <summary/>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity.
			return Delete((NotificacionIncidencia)entity);
		}

		/// <summary/>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary/>
		public object GetByPrimaryKey(object key)
		{
			// Accepts a boxed Int64 directly. Any other object is converted to text and parsed, so
			// Int32 42 or the string "42" both load id 42. A null key, or text that is not an
			// integer such as "abc" or "4.2", yields null without touching the database.
			if( key == null )
				return null;
				
			if( key is System.Int64) 
				return GetByIdNotificacionIncidencia((System.Int64)key);
			
			System.Int64 tempresult;
			// Parsing uses the current culture through Int64.TryParse's default overload. Values
			// outside the Int64 range fail the parse and return null.
			if(System.Int64.TryParse(key.ToString(), out tempresult))
				return GetByIdNotificacionIncidencia(tempresult);
			
			return null;
		}

		/// <summary>
		/// Gets a list of objects using an SqlFilter (sql where clause)
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause used for filtering.</param>
		/// <param name="orderBy">SQL ORDER BY clause used for sorting.</param>
		/// <returns>Returns a (full) collection of <see cref="NotificacionIncidencia"/>. </returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause goes into FilterExpression as raw SQL text. Whatever string arrives here
			// becomes part of the query the provider builds.
			SqlFilterParameterCollection filterParameters = new SqlFilterParameterCollection();
			filterParameters.FilterExpression = whereClause;
			return Find(filterParameters, orderBy);
		}

		/// <summary>
		/// Gets the Entity type
		/// </summary>
		/// <returns>type of <see cref="NotificacionIncidencia"/></returns>
		public System.Type GetEntityType()
		{
			return typeof(NotificacionIncidencia);
		}
		#region GetAll

		/// <summary>
		///	Gets All NotificacionIncidencia objects.
		/// </summary>
		public override TList<NotificacionIncidencia> GetAll()
		{			
			TList<NotificacionIncidencia> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Unlike GetByIdIncidencia, the provider list is returned as is, without being
				// wrapped in a new TList.
				returnValue = provider.NotificacionIncidenciaProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion GetAll

		#region Find Methods

		/// <summary>
		/// Gets a record from the datasource using a SqlFilter
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause used for filtering.</param>
		/// <returns>Returns a (full) collection of <see cref="NotificacionIncidencia"/>.</returns>
		/// <remarks>
		///		<para>Operators must be capitalized ( LIKE, IN, OR, AND). Columns are not case sensitive. Strings are case sensitive unless your database is configured otherwise.</para>
		/// </remarks>	
		public virtual TList<NotificacionIncidencia> Find(string whereClause)
		{
			// The "as" cast turns a null from Search (a swallowed failure) into a null result here
			// too.
			return Search(whereClause, null) as TList<NotificacionIncidencia>;
		}
		
		
			
		/// <summary>
		/// Gets a record from the datasource using a IFilterParameterCollection
		/// </summary>
		/// <param name="parameters">filter parameters</param>
		/// <returns>Returns a (full) collection of <see cref="NotificacionIncidencia"/>.</returns>
		/// <remarks>
		///		<para>Operators must be capitalized ( LIKE, IN, OR, AND). Columns are not case sensitive. Strings are case sensitive unless your database is configured otherwise.</para>
		/// </remarks>	
		public virtual TList<NotificacionIncidencia> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
			
		/// <summary>
		/// Gets a record from the datasource using a SqlFilter
		/// </summary>
		/// <param name="parameters">filter parameters</param>
		/// <param name="orderBy">sort expression</param>
		/// <returns>Returns a (full) collection of <see cref="NotificacionIncidencia"/>.</returns>
		/// <remarks>
		///		<para>Operators must be capitalized ( LIKE, IN, OR, AND). Columns are not case sensitive. Strings are case sensitive unless your database is configured otherwise.</para>
		/// </remarks>	
		
		public virtual TList<NotificacionIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<NotificacionIncidencia> returnValue = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// A null orderBy, as passed by the overloads above, leaves sorting to the
				// provider.
				returnValue = provider.NotificacionIncidenciaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		#endregion Get By Index Functions

				
		#region Insert Methods
		// Inserts a NotificacionIncidencia object
		public override bool Insert(NotificacionIncidencia entity)
		{
			// The single-entity write methods return false when a handled exception is swallowed.
			// False therefore covers both a provider refusal and a rolled-back failure.
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
		    
			TransactionManager transactionManager = null;
		
			try
			{		
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider); 
					
				returnValue = provider.NotificacionIncidenciaProvider.Insert(transactionManager, entity);                    
                
				// The sync service is notified inside the transaction and before the commit. If
				// Sync throws, the insert is rolled back. If the commit itself fails afterwards,
				// the sync has already been told about an insert that never persisted. The service
				// is looked up twice, so it must be registered for the whole call for the null
				// check to hold.
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entity, "Insert");

				// The commit only happens when this call set up the connection scope itself.
				// Inside an outer managed scope, committing is left to that scope's owner.
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		// Inserts a collection of NotificacionIncidencia objects 
		public virtual TList<NotificacionIncidencia> Insert(TList<NotificacionIncidencia> entityCollection)
		{
			// Creates a connection and begins a transaction
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider); 
				
				// The snapshot is taken before the provider call, so Sync receives exactly the
				// items that were in the collection on entry. Later changes to entityCollection
				// are not reflected in it. Every item must be an EntityBase, or the foreach cast
				// throws and the insert is rolled back.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
					
				provider.NotificacionIncidenciaProvider.Insert(transactionManager, entityCollection);

				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
				
	// The same collection instance is always returned, even when a swallowed failure rolled the
	// insert back. The return value does not indicate success.
	return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates a NotificacionIncidencia object
		/// </summary>
		public override bool Update(NotificacionIncidencia entity)
		{			
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
		
			TransactionManager transactionManager = null;
		
			try
			{	
				SqlNetTiersProvider provider = null;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider); 
						
				returnValue = provider.NotificacionIncidenciaProvider.Update(transactionManager, entity);
				

				// Sync runs before the commit, so the same ordering rule as in Insert applies.
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		
			return returnValue;
		}
		
		/// <summary>
		/// Updates a collection of NotificacionIncidencia objects 
		/// </summary>
		public virtual TList<NotificacionIncidencia> Update(TList<NotificacionIncidencia> entityCollection)
		{
			// Creates a connection and begins a transaction
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);
				
				// Snapshot taken before the provider runs, as in the collection Insert.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
					
				provider.NotificacionIncidenciaProvider.Update(transactionManager, entityCollection);

				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entities, "Update");
					
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}	
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returned unchanged whether or not the update committed.
			return entityCollection;
		}
		#endregion
		
		#region Save methods

		/// <summary>
		/// Saves a NotificacionIncidencia object
		/// </summary>
		public override NotificacionIncidencia Save(NotificacionIncidencia entity)
		{			
			bool isConnectionScopeManaged = false;			
			// Creates a connection and begins a transaction
			TransactionManager transactionManager = null;
		
			try
			{	
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider); 
						
				// The provider decides whether this is an insert or an update.
				provider.NotificacionIncidenciaProvider.Save(transactionManager, entity);

				// Sync is always reported as "Update" here, even when Save stored a new row.
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entity, "Update");
					
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same entity instance is returned after a swallowed failure as well, so a
			// non-null result does not mean the save committed.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of NotificacionIncidencia objects 
		/// </summary>
		public virtual TList<NotificacionIncidencia> Save(TList<NotificacionIncidencia> entityCollection)
		{
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);
				
				// Snapshot taken before the provider call, as in the collection Insert.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
					
				provider.NotificacionIncidenciaProvider.Save(transactionManager, entityCollection);

				// Every item is reported as "Update", whatever the provider did with each one.
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entities, "Update");
				// If we are not participating in managed connection scope we must commit the transaction
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);								
			}	
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		#region DeleteByNotificacionIncidenciaKey
		public bool Delete(NotificacionIncidenciaKey key)
		{
			// A null key throws NullReferenceException here, before the transaction starts.
			return Delete(key.IdNotificacionIncidencia);
		}

		#endregion
	
		#region DeleteByIdNotificacionIncidencia
		
		/// <summary>
		/// Deletes based on the IdNotificacionIncidencia key.
		/// </summary>
		/// <remarks>Deletes a object from the datasource based on its primary
		/// key(s). This overloaded method is provided only if the user desires
		/// to avoid the extra overhead that retrieving the object would entail if
		/// they had used a Delete() method that accepts an object.</remarks>
		/// <param name="_idNotificacionIncidencia">Pk, key(s) that makes up the unique key for the object.</param>
		/// <returns>Returns true if operation suceeded else returns false.</returns>
		/// <exception cref="System.Exception"/>        
		public virtual bool Delete(System.Int64 _idNotificacionIncidencia)
		{
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
		
			TransactionManager transactionManager = null;
		
			try
			{	
				SqlNetTiersProvider provider;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);

				// Deleting by id has no entity object, and this path makes no Sync call.
				returnValue = provider.NotificacionIncidenciaProvider.Delete(transactionManager, _idNotificacionIncidencia);							

				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);				
			}					
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Deletes based on the NotificacionIncidencia object
		/// </summary>
		/// <param name="entity"><see cref="NotificacionIncidencia"/> object used to get the Key to delete.</param>
		/// <returns>Returns true if operation suceeded else returns false.</returns>
		/// <exception cref="System.Exception"/>        
		public override bool Delete(NotificacionIncidencia entity)
		{
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
		
			TransactionManager transactionManager = null;
		
			try
			{	
				SqlNetTiersProvider provider = null;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider); 

				

				// The provider derives the key from the entity. Sync is then told "Delete" before
				// the commit, so a failed commit leaves the sync service holding a delete that did
				// not happen.
				returnValue = provider.NotificacionIncidenciaProvider.Delete(transactionManager, entity);
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entity, "Delete");
						
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);				
			}					
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		/// <summary>
		/// Deletes a collection object
		/// </summary>
		/// <param name="entityCollection"><see cref="NotificacionIncidencia"/> object to be deleted.</param> 
		public virtual TList<NotificacionIncidencia> Delete(TList<NotificacionIncidencia> entityCollection)
		{
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);
					
				// The snapshot is built before the delete runs, so Sync receives the items as they
				// were passed in.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				provider.NotificacionIncidenciaProvider.Delete(transactionManager, entityCollection);
				if (AltrixApp.Services.Get<ISyncService>() != null)
					AltrixApp.Services.Get<ISyncService>().Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);				
			}	
						
			catch(Exception exc)
			{			
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// Returned whether or not the delete committed.
			return entityCollection;
		}
		#endregion 
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Gets a NotificacionIncidencia by its key and deep loads its children.
		/// </summary>
		public virtual NotificacionIncidencia DeepLoadByIdNotificacionIncidencia(System.Int64 _idNotificacionIncidencia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is fetched in its own setup/rollback scope, then DeepLoad opens another.
			// The two calls share a transaction only if an outer connection scope supplies one.
			NotificacionIncidencia entity = GetByIdNotificacionIncidencia(_idNotificacionIncidencia);
			// When no notification has that id, or the read failure was swallowed, nothing is deep
			// loaded and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep loads the children of a NotificacionIncidencia object.
		/// </summary>
		public virtual void DeepLoad(NotificacionIncidencia entity)
		{
			// deep=false with no child types loads only the direct relations the provider includes
			// by default.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the children of a NotificacionIncidencia object.
		/// </summary>
		public virtual void DeepLoad(NotificacionIncidencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the children of a NotificacionIncidencia object.
		/// </summary>
		public virtual void DeepLoad(NotificacionIncidencia entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loading fills the passed entity in place. A handled failure leaves it partly
				// loaded, with no signal to the caller.
				provider.NotificacionIncidenciaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep loads the children of a collection of NotificacionIncidencia objects.
		/// </summary>
		public virtual void DeepLoad(TList<NotificacionIncidencia> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the children of a collection of NotificacionIncidencia objects.
		/// </summary>
		public virtual void DeepLoad(TList<NotificacionIncidencia> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the children of a collection of NotificacionIncidencia objects.
		/// </summary>
		public override void DeepLoad(TList<NotificacionIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Fills each item of the collection in place. On a swallowed failure some items
				// may be loaded and others not.
				provider.NotificacionIncidenciaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep saves a NotificacionIncidencia object and its children.
		/// </summary>
		public override bool DeepSave(NotificacionIncidencia entity)
		{
			// No child types combined with IncludeChildren leaves the choice of children to the
			// provider's default.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep saves a NotificacionIncidencia object and its children.
		/// </summary>
		public override bool DeepSave(NotificacionIncidencia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);

				// Unlike Insert, Update and Save, deep saves make no Sync call.
				returnValue = provider.NotificacionIncidenciaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The commit covers the entity and all its saved children together, unless an
				// outer managed scope owns the commit.
				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// False covers both a provider refusal and a swallowed, rolled-back failure.
			return returnValue;
		}

		/// <summary>
		/// Deep saves a collection of NotificacionIncidencia objects and their children.
		/// </summary>
		public virtual bool DeepSave(TList<NotificacionIncidencia> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep saves a collection of NotificacionIncidencia objects and their children.
		/// </summary>
		public override bool DeepSave(TList<NotificacionIncidencia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnValue = false;
			bool isConnectionScopeManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScopeManaged, out provider);

				// One transaction spans the whole collection, so a failure on any item rolls back
				// all of them.
				returnValue = provider.NotificacionIncidenciaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isConnectionScopeManaged);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return returnValue;
		}
		#endregion
		
	} // end class
} // end namespace
