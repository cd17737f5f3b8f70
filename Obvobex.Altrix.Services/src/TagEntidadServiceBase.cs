using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Base service layer implementation for the <see cref="TagEntidadServiceBase"/> class and <see cref="TagEntidad"/> entity.
	///		<para>Auto generated</para>
	/// </summary>
    [DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class TagEntidadServiceBase : ServiceBase<TagEntidad, TagEntidadKey>, IEntityServiceModel
	{
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TagEntidadServiceBase"/> class.
		/// </summary>
		public TagEntidadServiceBase() {}		

		#endregion Constructors
        
        // Create Commands.
		
        #region CreateTagEntidad
        /// <summary>
		///		Initializes a new instance of the <see cref="TagEntidad"/> class.
		///		with 6 parameters.
		/// </summary>
        public static TagEntidad CreateTagEntidad(System.DateTime _fecha, System.String _idUsuario, System.String _entidad, System.String _entidadId, System.String _tag, System.String _color)
        {
			// Plain factory: nothing is checked or saved, and Id is left at its default until the
			// row is inserted.
			TagEntidad _TagEntidad = new TagEntidad();
            _TagEntidad.Fecha = _fecha;
            _TagEntidad.IdUsuario = _idUsuario;
            _TagEntidad.Entidad = _entidad;
            _TagEntidad.EntidadId = _entidadId;
            _TagEntidad.Tag = _tag;
            _TagEntidad.Color = _color;
            return _TagEntidad;
        }
		#endregion CreateTagEntidad

		
		#region GetByIdUsuario
				
		/// <summary>
		/// 	Gets a TList of TagEntidad objects by IdUsuario column.
		/// </summary>
        /// <param name="_idUsuario"> Idusuario. </param>
		/// <returns> A list of <see cref="TagEntidad"/> instances.</returns>
		public virtual TList<TagEntidad> GetByIdUsuario(System.String _idUsuario)
		{
		    
		    TList<TagEntidad> returnValue = null;
			TransactionManager transactionManager = null;
	        SqlNetTiersProvider provider = null;
			
			try
            {
                // Read methods open or join a transaction only to get the provider; they never
                // commit, so a transaction opened here stays open until it is rolled back on error
                // or closed by code outside this method.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider result is wrapped in a new TList; returnValue stays null if an
                // exception is swallowed.
                returnValue = new TList<TagEntidad>(provider.TagEntidadProvider.GetByIdUsuario(transactionManager, _idUsuario));
                
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
				    throw;
				}
			}
			
			// Null, not an empty list, when the exception policy swallows a failure.
			return returnValue;
		}

		#endregion

        #region OnLinqServices
		/// <summary>
		/// 	Gets a <see cref="TagEntidad"/> based on the key property <see cref="TagEntidad.Id"/>.
		/// </summary>
        /// <returns> A <see cref="TagEntidad"/> instance.</returns>
		public override TagEntidad Get(TagEntidadKey key)
		{
			// Only the Id part of the key is used to look the tag up.
			return GetById(key.Id);
		}
		
		#region GetById
        /// <summary>
		/// 	Gets a <see cref="TagEntidad"/> class based on the id value.
		/// </summary>
        /// <returns> A <see cref="TagEntidad"/> instance.</returns>
		public virtual TagEntidad GetById(System.Int32 _id)
		{
		    TagEntidad returnValue = null;
			TransactionManager transactionManager = null;			

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider provider);
                returnValue = provider.TagEntidadProvider.GetById(transactionManager, _id);
                
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}

			// Null either when no tag has this id or when an exception was swallowed.
			return returnValue;
		}
		
		#endregion
		#endregion OnLinqServices		
		
        #region IEntityServiceModel Members
        public System.Collections.IList Get()
        {
			return GetAll();
        }
        
        public virtual object Add()
        {
			// New instances come from the application factory, not from CreateTagEntidad, so no
			// fields are set here.
			return AppService.Create<TagEntidad>();
		}
        
        public void SaveEntity(object entity)
        {
			// The cast throws InvalidCastException for anything that is not a TagEntidad.
			this.Save((TagEntidad) entity);
        }
        
        public bool DeleteEntity(object entity)
        {
			return this.Delete((TagEntidad) entity);
        }
        
        public virtual void Cancel(object entity)
        {
			// Cancel only hands the instance back to the application service; no database call is
			// made.
			AppService.CancelInstance(entity);
		}
        
        public object GetByPrimaryKey(object key)
        {
			// A null key gives null, not an exception.
			if (key == null)
			{
				return null;
			}
			else if (key is Int32)
			{
				// A boxed Int32 is passed straight through without a string round trip.
				return GetById((Int32) key);
			}
			
			Int32 _Int32 = 0;
			// Any other key type is accepted when its string form parses as an Int32; for example
			// the string "42" or a boxed Int64 holding 42 both load id 42.
			if (Int32.TryParse(key.ToString(), out _Int32))
			{
				return GetById(_Int32);
			}
			
			// Keys that do not parse, such as "abc" or a value above Int32.MaxValue, give null
			// rather than an error.
			return null;
		}
        
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
			// The where clause goes into the filter expression without changes, so it must already
			// be valid for the provider's filter syntax.
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
        }
        
        /// <summary>
        /// Returns the <see cref="Type"/> associated with this <see cref="IEntityServiceModel"/> instance.
        /// </summary>
        /// <returns></returns>
        public Type GetEntityType()
        {
			return typeof(TagEntidad);
        }
        #endregion
		
		#region GetAll

        /// <summary>
		/// 	Gets all TagEntidad objects.
        /// </summary>
        /// <returns> A list of <see cref="TagEntidad"/> objects.</returns>
		public override TList<TagEntidad> GetAll()
		{
			TList<TagEntidad> returnValue = null;
			TransactionManager transactionManager = null;			
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider provider);
                returnValue = provider.TagEntidadProvider.GetAll(transactionManager);
                
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}

			// Null when the exception policy swallows a failure.
			return returnValue;
		}

		#endregion GetAll	

		#region Find

		/// <summary>
		/// 	Gets a TList of <see cref="TagEntidad"/> objects by a where clause.
		/// </summary>
		/// <param name="whereClause"> Filter Expression. </param>
		/// <returns> A <see cref="TList{TagEntidad}"/> instance.</returns>
		public virtual TList<TagEntidad> Find(string whereClause)
		{
			// The cast gives null if Search returns a list that is not a TList of tags, and null
			// is also what Find returns when the policy swallows an exception.
			return Search(whereClause, null) as TList<TagEntidad>;
		}

		/// <summary>
		/// 	Gets a TList of <see cref="TagEntidad"/> objects by a where clause.
		/// </summary>
		public virtual TList<TagEntidad> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the overload that takes an order-by string and passes no
			// ordering.
			return Find(parameters, (string) null);
		}
				
		/// <summary>
		/// 	Gets a TList of <see cref="TagEntidad"/> objects based on filter parameters.
		/// </summary>
		/// <param name="parameters"> Filter Parameters. </param>
		/// <returns> A <see cref="TList{TagEntidad}"/> instance.</returns>
		public virtual TList<TagEntidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager transactionManager = null;
            TList<TagEntidad> returnValue = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider provider);
                returnValue = provider.TagEntidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return returnValue;
		}
		
		#endregion Find		
		
		#region Insert

		/// <summary>
		/// 	Inserts a <c>TagEntidad</c> object.
		/// </summary>
		/// <param name="entity"> <see cref="TagEntidad"/> object. </param>
		/// <returns> Returns true if operation suceeded. </returns>
		public override bool Insert(TagEntidad entity)
		{
		    bool result = false;
            bool _sessionAlreadyStarted=false;
            TransactionManager transactionManager = null;

			try
            {
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out SqlNetTiersProvider provider);
                result = provider.TagEntidadProvider.Insert(transactionManager, entity);
				
                // The sync notice goes out after the provider write but before the commit, so it
                // runs inside the same try block; if the sync call throws, the rollback below
                // undoes the insert as well.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only when this call opened the session; when a caller's transaction is
				// already active, committing or rolling back stays with that caller.
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				// Rollback comes before the exception policy decides whether to rethrow, so the
				// transaction is closed whatever the policy says.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the policy asks for it; otherwise it is
				// swallowed and the method returns its default result (false here).
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			// False can mean either that the provider reported failure or that an exception was
			// swallowed by the policy above.
			return result;
		}
		
		/// <summary>
		/// 	Inserts a list of <see cref="TagEntidad"/> objects.
		/// </summary>
		/// <param name="entityCollection"> List of <c>TagEntidad</c> object. </param>
		/// <returns> Returns the inserted collection. </returns>
		public virtual TList<TagEntidad> Insert(TList<TagEntidad> entityCollection)
		{
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);

				// The tags are copied into a list of the base entity type because Sync takes a
				// list of EntityBase, not a typed TList.
				var syncList = new List<Model.EntityBase>();
				
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}
				
				// The whole collection goes to the provider under one transaction, so a failure on
				// any item rolls back every item written by this call.
				provider.TagEntidadProvider.Insert(transactionManager, entityCollection);
				
                // A single sync call covers the whole batch, made after all rows are written and
                // before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Insert");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			// The same collection instance that was passed in is returned, even when an exception
			// was swallowed, so the return value does not show whether the insert succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

        /// <summary>
		/// 	Updates changes in a <c>TagEntidad</c> object.
		/// </summary>		
		/// <param name="entity"> <see cref="TagEntidad"/> object. </param>
		/// <returns> Returns true if operation succeeded. </returns>
		public override bool Update(TagEntidad entity)
		{
		    bool result = false;
            bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out SqlNetTiersProvider provider);
                result = provider.TagEntidadProvider.Update(transactionManager, entity);
				
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Updates a list of <see cref="TagEntidad"/> objects.
		/// </summary>
		/// <param name="entityCollection"> <c>TagEntidad</c> object to update. </param>
		/// <returns> Returns the updated collection. </returns>
		public virtual TList<TagEntidad> Update(TList<TagEntidad> entityCollection)
		{
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);

				var syncList = new List<Model.EntityBase>();
				
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}
				
				// As with batch insert, the batch is written under one transaction and sent to
				// sync in one call before the commit.
				provider.TagEntidadProvider.Update(transactionManager, entityCollection);
				
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save

        /// <summary>
		/// 	Saves a <see cref="TagEntidad"/> object.
		/// </summary>		
		/// <param name="entity"> <see cref="TagEntidad"/> object to save. </param>
		/// <returns> Returns save <see cref="TagEntidad"/> instance. </returns>
		public override TagEntidad Save(TagEntidad entity)
		{
            bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out SqlNetTiersProvider provider);
                provider.TagEntidadProvider.Save(transactionManager, entity);
				
                // Save reports "Update" to the sync service even when the provider inserts a new
                // row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a list of <see cref="TagEntidad"/> objects.
		/// </summary>
		/// <param name="entityCollection"> <c>TagEntidad</c> objects. </param>
		/// <returns> Returns a collection of saved <see cref="TagEntidad"/> objects. </returns>
		public virtual TList<TagEntidad> Save(TList<TagEntidad> entityCollection)
		{
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);

				var syncList = new List<Model.EntityBase>();
				
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}
				
				provider.TagEntidadProvider.Save(transactionManager, entityCollection);
				
                // The batch save also reports every item as "Update", whether each one was
                // inserted or updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return entityCollection;
		}
		
		#endregion	
		
		#region Delete

		/// <summary>
		/// 	Deletes a <see cref="TagEntidad"/> object.
		/// </summary>
		/// <param name="entity"> <c>TagEntidad</c> object to delete. </param>
		/// <returns> Returns true if the instance of the <see cref="TagEntidad"/> class was successfully deleted.</returns>
		public override bool Delete(TagEntidad entity)
		{
		    bool result = false;
            bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out SqlNetTiersProvider provider);
                result = provider.TagEntidadProvider.Delete(transactionManager, entity);
				
                // The entity passed in is sent to sync after its row is removed, so it must still
                // carry its key values at this point.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return result;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="TagEntidad"/> objects.
		/// </summary>
		/// <param name="entityCollection"> List of <c>TagEntidad</c> objects to delete. </param>
		/// <returns> Returns the deleted collection.</returns>
		public virtual TList<TagEntidad> Delete(TList<TagEntidad> entityCollection)
		{
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;

			try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);

				var syncList = new List<Model.EntityBase>();
				
				foreach (var entity in entityCollection)
				{
					syncList.Add(entity);
				}
				
				// Batch delete is all or nothing within this call's transaction; one failing row
				// rolls back the rest.
				provider.TagEntidadProvider.Delete(transactionManager, entityCollection);
				
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncList, "Delete");
				
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return entityCollection;
		}
		
		#endregion	

		/// <summary>
		/// 	Deletes a <see cref="TagEntidad"/> object based on the specified <paramref name="key"/>.
		/// </summary>
		/// <param name="key"> <see cref="TagEntidadKey"/> to delete. </param>
		/// <returns> Returns true if operation suceeded. </returns>
		public bool Delete(TagEntidadKey key)
		{
			// Only the Id component of the key is used.
			return Delete(key.Id);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="TagEntidad"/> object based on the specified <paramref name="_id"/>.
		/// </summary>
		/// <param name="_id"> The value of the Id key. </param>
		/// <returns> Returns true if operation suceeded. </returns>
        public virtual bool Delete(System.Int32 _id)
		{
            bool result = false;
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out SqlNetTiersProvider provider);
                // Deleting by id sends nothing to the sync service, unlike Delete(TagEntidad),
                // because no entity instance is available here.
                result = provider.TagEntidadProvider.Delete(transactionManager, _id);
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
                {
		    		throw;
                }
			}
			
			return result;
		}

		#region Custom Methods

				
		/// <summary>
		/// 	Gets a deep loaded <see cref="TagEntidad"/> object based on its id.
		/// </summary>
		/// <param name="_id"> The value of the Id key. </param>
		/// <param name="deep">
		///		Specifies if related children object should also be loaded. Subsequent chidren object should be
		///		loaded at the code level.
		/// </param>
		/// <param name="deepLoadType">
		///		Indicates if the Deep Load should load child objects with all or only primitive type properties.
		///		Or should it include textual property values as well.
		/// </param>
		/// <param name="childTypes"> 
		///		<para> The child types that should be included in the DeepLoad operation need to be passed in as parameters. </para>
		/// </param>
		/// <returns> Returns a <c>TagEntidad</c> object loaded based on the id. </returns>
		public virtual TagEntidad DeepLoadById(System.Int32 _id, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This local is read from the ambient connection scope but never used afterwards.
			bool _sessionAlreadyStarted = ConnectionScope.Current.HasTransaction;
			
			// The entity is loaded first, in its own GetById call, and then deep loaded in a
			// separate call.
			TagEntidad _tagEntidad = GetById(_id);

			// A missing id returns null with no deep load attempted.
			if (_tagEntidad != null) DeepLoad(_tagEntidad, deep, deepLoadType, childTypes);
			
			return _tagEntidad;
		}
		
		/// <summary> 
		/// 	Deep Loads the <see cref="TagEntidad"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TagEntidad"/>object.</param>
		public virtual void DeepLoad(TagEntidad entity)
		{
            // A shallow deep load with no child types listed.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary> 
		/// 	Deep Loads the <see cref="TagEntidad"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TagEntidad"/>object.</param>
		/// <param name="deep">
		///		Specifies if related children object should also be loaded. Subsequent chidren object should be
		///		loaded at the code level.
		/// </param>
		public virtual void DeepLoad(TagEntidad entity, bool deep)
		{
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary> 
		/// 	Deep Loads the <see cref="TagEntidad"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TagEntidad"/>object.</param>
		/// <param name="deep">
		///		Specifies if related children object should also be loaded. Subsequent chidren object should be
		///		loaded at the code level.
		/// </param>
		/// <param name="deepLoadType">
		///		Indicates if the Deep Load should load child objects with all or only primitive type properties.
		///		Or should it include textual property values as well.
		/// </param>
		/// <param name="childTypes"> 
		///		<para> The child types that should be included in the DeepLoad operation need to be passed in as parameters. </para>
		/// </param>
		public virtual void DeepLoad(TagEntidad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider provider);
                // Deep load runs inside the current transaction when one exists, and never
                // commits.
                provider.TagEntidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList{TagEntidad}"/> object.
		/// </summary>
		/// <param name="entityCollection"> An <see cref="TList{TagEntidad}"/> object. </param>
		public virtual void DeepLoad(TList<TagEntidad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{TagEntidad}"/> object.
		/// </summary>
		/// <param name="entityCollection"> An <see cref="TList{TagEntidad}"/> object. </param>
		/// <param name="deep">
		///		Specifies if related children object should also be loaded. Subsequent chidren object should be
		///		loaded at the code level.
		/// </param>
		public virtual void DeepLoad(TList<TagEntidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList{TagEntidad}"/> object.
		/// </summary>
		/// <param name="entityCollection"> An <see cref="TList{TagEntidad}"/> object. </param>
		/// <param name="deep">
		///		Specifies if related children object should also be loaded. Subsequent chidren object should be
		///		loaded at the code level.
		/// </param>
		/// <param name="deepLoadType">
		///		Indicates if the Deep Load should load child objects with all or only primitive type properties.
		///		Or should it include textual property values as well.
		/// </param>
		/// <param name="childTypes"> 
		///		<para> The child types that should be included in the DeepLoad operation need to be passed in as parameters. </para>
		/// </param>
        public override void DeepLoad(TList<TagEntidad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			
			TransactionManager transactionManager = null;
			
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlNetTiersProvider provider);
                provider.TagEntidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion 		
		
		#region DeepSave

        /// <summary>
		/// Deep Save the entire object graph of the <c>TagEntidad</c> object.
		/// </summary>
		/// <param name="entity"> <see cref="TagEntidad"/> Object to save. </param>
		public override bool DeepSave(TagEntidad entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <c>TagEntidad</c> object with criteria based on the passed in <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"> <see cref="TagEntidad"/> Object to save. </param>
		/// <param name="deepSaveType">
		///		<para> Defines which child objects should be deep saved. </para>
		/// </param>
		/// <param name="childTypes"> <see cref="Type"/> array of non-primitive <c>TagEntidad</c> child objects to include in the operation. </param>
		/// <returns> Returns true if operation suceeded. </returns>
		public override bool DeepSave(TagEntidad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    bool result = false;
		    
			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		    
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);
                // DeepSave does not notify the sync service, unlike Insert, Update, Save and
                // Delete.
                result = provider.TagEntidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);			
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TagEntidad"/> objects.
		/// </summary>
		/// <param name="entityCollection"> <see cref="TagEntidad"/> Objects to save. </param>
		public virtual bool DeepSave(TList<TagEntidad> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="TList{TagEntidad}"/> object.
		/// </summary>
		/// <param name="entityCollection"> <see cref="TagEntidad"/> Objects to save. </param>
		/// <param name="deepSaveType">
		///		<para> Defines which child objects should be deep saved. </para>
		/// </param>
		/// <param name="childTypes"> <see cref="Type"/> array of non-primitive <c>TagEntidad</c> child objects to include in the operation. </param>
		/// <returns> Returns true if operation suceeded. </returns>
		public override bool DeepSave(TList<TagEntidad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
		    bool result = false;

			bool _sessionAlreadyStarted=false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _sessionAlreadyStarted, out provider);
                // The whole graph of every item is saved under one transaction; the result is
                // false if the policy swallows an exception.
                result = provider.TagEntidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _sessionAlreadyStarted);            
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<TagEntidad, TagEntidadKey>.layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		#endregion
	} // End Class
} // End Namespace
