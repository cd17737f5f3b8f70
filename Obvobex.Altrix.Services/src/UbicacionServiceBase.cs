using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// A Service class to perform business ops for the Table 'Ubicacion'.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class UbicacionServiceBase : ServiceBase<Ubicacion, UbicacionKey>, IEntityServiceModel
	{	
		#region Construction
		/// <summary>
		/// Creates a new <see cref="UbicacionServiceBase"/> instance.
		/// </summary>
		public UbicacionServiceBase() : base()
		{					
		}
		#endregion Construction
		#region Create Factory Methods
		/// <summary>
		/// Creates a new <see cref="Ubicacion"/> instance.
		/// </summary>
		/// <param name="_idUbicacion">Maps to the Service Class property</param>
		/// <param name="_ubicacion">Maps to the Service Class property</param>
		/// <param name="_observacionesUbicacion">Maps to the Service Class property</param>
		/// <param name="_idSysAlmacen">Maps to the Service Class property</param>
		public static Ubicacion CreateUbicacion(System.Int32 _idUbicacion, System.String _ubicacion, System.String _observacionesUbicacion, System.Int32 _idSysAlmacen)
		{
			 // Only the four given fields are set. The record is not saved here; pass it to Insert
			 // or Save to persist it.
			 Ubicacion entity = new Ubicacion();
			 entity.IdUbicacion = _idUbicacion;
			 entity.Ubicacion = _ubicacion;
			 entity.ObservacionesUbicacion = _observacionesUbicacion;
			 entity.IdSysAlmacen = _idSysAlmacen;
			 return entity;
		}	
		#endregion Create Factory Methods
		/// <summary>
		/// Gets a TList&lt;Ubicacion&gt;  filtered by IdSysAlmacen
		/// </summary>
		/// <param name="_idSysAlmacen">Column Name: ID_SysAlmacen </param>
		/// <returns>TList&lt;Ubicacion&gt;</returns>
		public virtual TList<Ubicacion> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			// This stays null when the error policy swallows an exception, so callers must handle
			// a null list.
			TList<Ubicacion> entityList = null;
			
			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// Reads use the setup overload with no commit flag, so no commit is ever issued on
				// this path. Rollback still runs on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance.
				entityList = new TList<Ubicacion>(dataProvider.UbicacionProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it. Otherwise the
				// method falls through and returns its default value.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityList;
		}
		
		/// <summary>
		/// Returns an instance of the Entity that this Service is designed to handle.
		/// </summary>
		/// <param name="key">The primary key for the Entity to retreive.</param>
		/// <returns>Ubicacion Class</returns>
		public override Ubicacion Get(UbicacionKey key)
		{
			// A null key throws here before any transaction is set up.
			return GetByIdUbicacion(key.IdUbicacion);
		}

		/// <summary>
		/// Gets a Ubicacion object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idUbicacion">Column Name: ID_Ubicacion</param>
		/// <returns>Ubicacion object</returns>
		public virtual Ubicacion GetByIdUbicacion(System.Int32 _idUbicacion)
		{
			// The result is null both when no row matches and when the error policy swallows a
			// failure.
			Ubicacion entity = null;

			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entity = dataProvider.UbicacionProvider.GetByIdUbicacion(transactionManager, _idUbicacion);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entity;
		}
		
			
		/// <summary>
		/// Get ultilitary model data
		/// </summary>
		public IList Get()
		{
		    // This returns the typed TList from GetAll as a non-generic IList.
		    return GetAll();
		}

		public virtual object Add()
		{ 
            // The new instance comes from the application service and is not stored. Call
            // SaveEntity to persist it.
            return AppService.Create<Ubicacion>();
		}

		public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a Ubicacion.
            this.Save((Ubicacion) entity);
        }

		public bool DeleteEntity(object entity)
        {
            // The cast throws InvalidCastException for any object that is not a Ubicacion.
            return this.Delete((Ubicacion) entity);
        }
		
		/// <summary>
		/// Cancel / Reset on entity
		/// </summary>
		public virtual void Cancel(object entity)
        {
			AppService.CancelInstance(entity);
        }

		public object GetByPrimaryKey(object key)
        {
			// A boxed Int32 is used directly. Any other key is parsed from its ToString text, so
			// the string "42" loads id 42. A text such as "abc" gives null without touching the
			// database.
			if(key == null) return null;
			if(key is System.Int32) return GetByIdUbicacion((int) key);
			int id;
			if(int.TryParse(key.ToString(), out id)) return GetByIdUbicacion(id);
			return null;
        }

        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is passed through unchanged as the filter expression, so callers
            // must supply valid filter syntax.
            var parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        public Type GetEntityType()
        {
            return typeof (Ubicacion);
        }
		#region Base Methods 

		/// <summary>
		///	Fill all IList(of <c>Ubicacion</c>) objects.
		/// </summary>
		/// <returns>List of Ubicacion objects.</returns>
		public override TList<Ubicacion> GetAll()
		{
			TList<Ubicacion> entityList = null;

			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				entityList = dataProvider.UbicacionProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityList;
		}
		
		/// <summary>
		///	Gets the all items filtered by a given where clause.
		/// </summary>
		/// <param name="whereClause">The filter for the SP.</param>
		/// <returns>List of Ubicacion objects.</returns>
		public virtual TList<Ubicacion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find.
			return (TList<Ubicacion>) Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets the data from the DataSource based on pageIndex, pageSize parameters
		/// </summary>
		/// <param name="parameters">The where filter parameter collection.</param>
		/// <returns>VList of Ubicacion objects.</returns>
		public virtual TList<Ubicacion> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes an order-by clause, which is passed
			// here as null.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///	Gets the data from the DataSource based on pageIndex, pageSize parameters
		/// </summary>
		/// <param name="parameters">The where filter parameter collection.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>VList of Ubicacion objects.</returns>
		public virtual TList<Ubicacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			TList<Ubicacion> entityList = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A null orderBy leaves the order up to the provider.
				entityList = dataProvider.UbicacionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityList;
		}

#endregion

		/// <summary>
		/// ModelBase (Insert) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entity">Ubicacion object.</param>
		/// <returns>Returns a typed Ubicacion object.</returns>
        public override bool Insert(Ubicacion entity)
		{
		    // This stays false if the error policy swallows an exception.
		    var rta = false;
			#region Exception Handler
			var commit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				// The commit flag tells HandleTransactionCommit whether this call owns the
				// transaction and should commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

				rta = dataProvider.UbicacionProvider.Insert(transactionManager, entity);

				// The sync service is notified inside the open transaction and before the commit.
				// If Sync throws, the insert is rolled back. When no ISyncService is registered,
				// the null-conditional skips the notification.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Insert");

				// The commit runs only after both the data write and the sync notification have
				// succeeded.
				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		
		/// <summary>
		/// ModelCollectionBase (Insert) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entityCollection">Ubicacion collection object.</param>
		/// <returns>Returns a typed Ubicacion object.</returns>
		public virtual TList<Ubicacion> Insert(TList<Ubicacion> entityCollection)
		{
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);
                
                // The entities are copied into a snapshot before the provider call. Sync then
                // receives the same entities that were in the collection at that point, whatever
                // the provider does to the collection.
                List<EntityBase> listForArqAndSync = new List<EntityBase>();
                foreach(EntityBase entity in entityCollection) listForArqAndSync.Add((EntityBase) entity);
                
				dataProvider.UbicacionProvider.Insert(transactionManager, entityCollection);

				// All entities are sent in one Sync call, inside the same transaction as the batch
				// insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(listForArqAndSync, "Insert");

				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			// The input collection is returned even when the error policy swallowed a failure, so
			// getting it back does not mean it was saved.
			return entityCollection;
		}
		
		/// <summary>
		/// ModelBase (Update) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entity">Ubicacion object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(Ubicacion entity)
		{
			bool rta = false;

			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);
				
				rta = dataProvider.UbicacionProvider.Update(transactionManager, entity);

				// A Sync failure rolls back the update, because the commit comes after it.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Update");

				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		
		/// <summary>
		/// ModelCollectionBase (Update) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entityCollection">Ubicacion collection object.</param>
		/// <returns>Returns a typed Ubicacion object.</returns>
		public virtual TList<Ubicacion> Update(TList<Ubicacion> entityCollection)
		{
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);
				
                // The snapshot is taken before the batch update, just as on the insert path.
                List<EntityBase> listForArqAndSync = new List<EntityBase>();
                foreach(EntityBase entity in entityCollection) listForArqAndSync.Add((EntityBase) entity);
                
                dataProvider.UbicacionProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(listForArqAndSync, "Update");

				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			// The collection is returned whether or not the update succeeded.
			return entityCollection;
		}

		#region Save Methods
			/// <summary>
			///	Persists the <see cref="Ubicacion"/> instance.
			/// </summary>
			public override Ubicacion Save(Ubicacion entity)
			{
			    #region Exception Handler
			    var commit = false;
			    TransactionManager transactionManager = null;
			    try
			    {
			        SqlNetTiersProvider dataProvider;
			        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

			        // Save lets the provider pick insert, update or delete. Sync is told "Update"
			        // whatever the provider actually did.
			        dataProvider.UbicacionProvider.Save(transactionManager, entity);

			        // This is notified before the commit. If it throws, the save is rolled back.
			        AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Update");

			        this.HandleTransactionCommit(transactionManager, commit);
			    }
			    catch(Exception exp)
			    {
			        this.HandleTransactionRollback(transactionManager);
			        if (DomainUtil.HandleException(exp, layerExceptionPolicy))
			        {
			            throw;
			        }
			    }
			    #endregion
			    // The same instance is returned as passed in, including when a swallowed failure
			    // left it unsaved.
			    return entity;
			}

			/// <summary>
			///	Persists the <see cref="Ubicacion"/> instance.
			/// </summary>
			public virtual TList<Ubicacion> Save(TList<Ubicacion> entityCollection)
			{
			    #region Exception Handler
			    bool commit = false;
			    TransactionManager transactionManager = null;
			    SqlNetTiersProvider dataProvider = null;
			    try
			    {
			        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

                    // The snapshot is taken before Save, so entities the provider handles are
                    // still reported.
                    List<EntityBase> listForArqAndSync = new List<EntityBase>();
			        foreach (var entity in entityCollection) listForArqAndSync.Add((EntityBase)entity);

                    dataProvider.UbicacionProvider.Save(transactionManager, entityCollection);

			        // The whole batch is reported as "Update", whatever each entity's state was.
			        AltrixApp.Services.Get<ISyncService>()?.Sync(listForArqAndSync, "Update");

			        this.HandleTransactionCommit(transactionManager, commit);
			    }
			    catch(Exception exp)
			    {
			        this.HandleTransactionRollback(transactionManager);
			        if (DomainUtil.HandleException(exp, layerExceptionPolicy))
			        {
			            throw;
			        }
			    }
			    #endregion
			    return entityCollection;
			}
		#endregion
				
		#region ModelBase (Delete) or Custom (Disable)
		/// <summary>
		/// ModelBase (Delete) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entity">Ubicacion object.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(Ubicacion entity)
		{
		     bool rta = false;
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);
                
                // The delete and its notification share one transaction. If Sync fails, the row is
                // restored.
                rta = dataProvider.UbicacionProvider.Delete(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase) entity, "Delete");

				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		
		/// <summary>
		/// ModelCollectionBase (Delete) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="entityCollection">Ubicacion collection object.</param>
		/// <returns>Returns a typed Ubicacion object.</returns>
		public virtual TList<Ubicacion> Delete(TList<Ubicacion> entityCollection)
		{
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

                // The snapshot is taken before the delete call, so Sync still receives every
                // entity the caller passed in.
                var listForArqAndSync = new List<EntityBase>();
                foreach (var entity in entityCollection) listForArqAndSync.Add((EntityBase)entity);

                dataProvider.UbicacionProvider.Delete(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(listForArqAndSync, "Delete");

				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return entityCollection;
		}
		#endregion "ModelBase (Delete) or Custom (Disable)"
		
		#region "Delete Methods"

		/// <summary>
		/// ModelCollectionBase (Delete) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="key">UbicacionKey key.</param>
		public bool Delete(UbicacionKey key)
		{
			// A null key throws here before any transaction is set up.
			return Delete(key.IdUbicacion);
		}

		/// <summary>
		/// ModelBase (Delete) for <c>Ubicacion</c> object.
		/// </summary>
		/// <param name="_idUbicacion">Column Name: ID_Ubicacion</param>
		public virtual bool Delete(System.Int32 _idUbicacion)
		{
			bool rta = false;
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);
				
				// This overload deletes by id only and sends nothing to the sync service, unlike
				// Delete(Ubicacion).
				rta = dataProvider.UbicacionProvider.Delete(transactionManager, _idUbicacion);
				this.HandleTransactionCommit(transactionManager, commit);				
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		
		#endregion Delete Methods	
			
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="Ubicacion"/> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idUbicacion">Column Name: ID_Ubicacion</param>
		/// <remarks>Use this method with caution as you could potentially loaded an entire
		/// collection of data, recursively.</remarks>
		public virtual Ubicacion DeepLoadByIdUbicacion(System.Int32 _idUbicacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            var rta = ConnectionScope.Current.HasTransaction;
			// The load and the deep load run as separate service calls, each with its own setup
			// through HandleTransactionAndProviderSetup.
			Ubicacion entity = GetByIdUbicacion(_idUbicacion);
			// A missing row returns null and skips the deep load.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Ubicacion"/> object with criteria based on the child 
		/// Property collections only 2 Levels Deep.
		/// </summary>
		public virtual void DeepLoad(Ubicacion entity)
		{
			// An empty type array together with deep false loads only the direct children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="Ubicacion"/> object with criteria based on the child 
		/// Property collections only 2 Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>Use this method with caution as you could potentially loaded an entire
		/// collection of data, recursively.</remarks>
		public virtual void DeepLoad(Ubicacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren) ;
		}

		///<summary>
		/// Deep Loads the <see cref="Ubicacion"/> object based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Ubicacion"/> instance</param>
		/// <param name="deep">property flag as to whether to load all nested child reference properties</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes"><see cref="Type"/> Array collection for </param>
		/// <remarks>Use this method with caution as you could potentially loaded an entire
		/// collection of data, recursively.</remarks>
		public virtual void DeepLoad(Ubicacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				// DeepLoad only reads, so no commit is issued. Only a failure triggers rollback.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// The entity is filled in place, and nothing is returned.
				dataProvider.UbicacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Ubicacion"/> object with criteria based on the child 
		/// Property collections only 1 Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		public virtual void DeepLoad(TList<Ubicacion> entityCollection)
		{
			// An empty type array together with deep false loads only the direct children of each
			// item.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Ubicacion"/> object with criteria based on the child 
		/// Property collections only 1 Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		/// <remarks>Use this method with caution as you could potentially loaded an entire
		/// collection of data, recursively.</remarks>
		public virtual void DeepLoad(TList<Ubicacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren) ;
		}

		/// <summary>
		/// Deep Loads the <c>Ubicacion</c> object with criteria based on the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		/// <param name="deep">property flag as to whether to load all nested child reference properties</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enumeration</param>
		/// <param name="childTypes"><see cref="Type"/> Array collection for </param>
		/// <remarks>Use this method with caution as you could potentially loaded an entire
		/// collection of data, recursively.</remarks>
		public override void DeepLoad(TList<Ubicacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Exception Handler
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Every item in the collection is filled in place within one provider call.
				dataProvider.UbicacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
		}

		#endregion 
		
		#region DeepSave Methods
		/// <summary>
		/// Saves all the modified items of the entity graph into datasource.
		/// </summary>
		/// <param name="entity"><see cref="Ubicacion"/> object.</param>
		/// <returns>Returns true if operation is succesful else false.</returns>
		public override bool DeepSave(Ubicacion entity)
		{
			// An empty exclusion list means no child types are left out of the save.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Saves all the modified items of the entity graph into datasource.
		/// </summary>
		/// <param name="entity"><see cref="Ubicacion"/> object.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> enumeration</param>
		/// <param name="childTypes"><see cref="Type"/> Array collection for Type to be excluded </param>
		/// <returns>Returns true if operation is succesful else false.</returns>
		public override bool DeepSave(Ubicacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool rta = false;
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

				// DeepSave writes the whole graph but sends nothing to the sync service.
				rta = dataProvider.UbicacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit runs only after the whole graph has saved, so a partial graph is
				// rolled back on failure.
				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		
		/// <summary>
		/// Saves all the modified items of the entity graph into datasource.
		/// </summary>
		/// <param name="entityCollection">Collection to save.</param>
		/// <returns>Returns true if operation is succesful else false.</returns>
		public virtual bool DeepSave(TList<Ubicacion> entityCollection)
		{
			// An empty exclusion list means no child types are left out of the save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Saves all the modified items of the entity graph into datasource.
		/// </summary>
		/// <param name="entityCollection">Collection to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> enumeration</param>
		/// <param name="childTypes"><see cref="Type"/> Array collection for Type to be excluded </param>
		/// <returns>Returns true if operation is succesful else false.</returns>
		public override bool DeepSave(TList<Ubicacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool rta = false;
			#region Exception Handler
			bool commit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out commit, out dataProvider);

				// Every entity graph in the collection saves in one transaction. A failure rolls
				// back all of them.
				rta = dataProvider.UbicacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, commit);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			#endregion
			return rta;
		}
		#endregion 
	} // End Class
} // End namespace
