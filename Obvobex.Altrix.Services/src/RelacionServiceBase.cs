#region AltrixData Namespace

#region Using Directives

using System;
using System.ComponentModel;
using System.Transactions;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

#endregion

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Service for <see cref="Obvobex.Altrix.Model.Relacion"/> entities,
	///  with insert, update and delete transaction support.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class RelacionServiceBase : ServiceBase< Relacion, RelacionKey >, IEntityServiceModel
	{			

		public RelacionServiceBase() : base()
		{			
		}

			
		/// <summary>
		/// Builds an unsaved instance in memory only; nothing is written to the database until
		/// Insert or Save is called with it.
		/// </summary>
		public static Relacion CreateRelacion(int _idRelacion, string _nombre, int _idTabla, int _idTablaForanea, string _version, bool _esPersonalizado)
		{
			Relacion newEntity = new Relacion();
			newEntity.IdRelacion = _idRelacion;
			newEntity.Nombre = _nombre;
			newEntity.IdTabla = _idTabla;
			newEntity.IdTablaForanea = _idTablaForanea;
			newEntity.Version = _version;
			newEntity.EsPersonalizado = _esPersonalizado;
			return newEntity;
		}

		#region Get Methods
	
		/// <summary>
		///     Gets rows from the database using the specified _idTabla index value.
		/// </summary>
		/// <param name="_idTabla">Int32.</param>
		/// <returns>TList&lt;Relacion&gt;</returns>
		public virtual TList<Relacion> GetByIdTabla(Int32 _idTabla)
		{
			// Starts as null so the setup helper can decide whether to join an ambient transaction
			// or open its own.
			TransactionManager transactionManager = null;
			
			TList<Relacion> returnValue = null;
			SqlNetTiersProvider currentData = null;

			// If HandleException returns false, the error is swallowed and the method returns null
			// rather than throwing.
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				// Wrapped in a new TList so callers always get a TList even though the provider
				// result is passed through the constructor.
				returnValue = new TList<Relacion>(currentData.RelacionProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch(Exception _ex)
			{
				// Rollback runs before the exception is handled, so no partial work stays pending
				// when it is rethrown or swallowed.
				HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) {
					throw;
				}
			}

			return returnValue;
		} 
		
		/// <summary>
		///     Gets rows from the database using the specified _idTablaForanea index value.
		/// </summary>
		/// <param name="_idTablaForanea">Int32.</param>
		/// <returns>TList&lt;Relacion&gt;</returns>
		public virtual TList<Relacion> GetByIdTablaForanea(Int32 _idTablaForanea)
		{
			TransactionManager transactionManager = null;
			
			TList<Relacion> returnValue = null;
			SqlNetTiersProvider currentData = null;

			// Same error rule as GetByIdTabla: a swallowed exception yields a null list, not an
			// empty one.
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				returnValue = new TList<Relacion>(currentData.RelacionProvider.GetByIdTablaForanea(transactionManager, _idTablaForanea));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) {
					throw;
				}
			}

			return returnValue;
		} 
			
		/// <summary>
		/// 	Gets a row from the database using the specified index.
		/// </summary>
		/// <param name="key">Relacion key.</param>		
		/// <returns>Relacion</returns>
		public override Relacion Get(RelacionKey key)
		{
			// Only IdRelacion is used from the key; a null key throws NullReferenceException here.
			return GetByIdRelacion(key.IdRelacion);
		}

		/// <summary>
		///     Gets a row from the database using the specified _idRelacion index value.
		/// </summary>
		/// <param name="_idRelacion">Int32.</param>
		/// <returns>Relacion</returns>
		public virtual Relacion GetByIdRelacion(Int32 _idRelacion)
		{
			TransactionManager transactionManager = null;

			Relacion returnValue = null;
			SqlNetTiersProvider currentData = null;
			
			// Returns null both when no row matches and when an exception is swallowed by
			// HandleException.
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				returnValue = currentData.RelacionProvider.GetByIdRelacion(transactionManager, _idRelacion);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);			
				
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return returnValue;
		}		
		#endregion

		#region IEntityServiceModel Members
		
		#region Get Methods
		public IList Get()
		{
			// Goes through GetAll, so it returns null instead of throwing when HandleException
			// swallows an error.
			return GetAll();
        }
   
        /// <summary>
        /// 	Gets new instance of <see cref="Obvobex.Altrix.Model.Relacion"/>
        /// </summary>		
		public virtual object Add()
		{
			// The instance comes from AppService, not from CreateRelacion, so no fields are preset
			// here.
			return AppService.Create<Relacion>();	
		}
 
        /// <summary>
        /// 	Performs save logic on entities.
        /// </summary>
        /// <param name="entity">Relacion to save</param>
		public void SaveEntity(object entity)
		{
            // Throws InvalidCastException for anything that is not a Relacion; a null argument
            // reaches Save as null.
            Save((Relacion)entity);			
        }
		
		
		/// <summary>
		/// 	Delete the specified entity
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity: a non-Relacion argument throws before any delete is
			// attempted.
			return Delete((Relacion)entity);			
		}
		
		/// <summary>
		/// 	Performs rollback of changed entity
		/// </summary>
		/// <param name="entity">Relacion to roll back</param>
		public virtual void Cancel(object entity)
		{
			// Undoing changes is left to AppService; no database call is made here.
			AppService.CancelInstance(entity);
		}
		
		
		/// <summary>
		/// Accepts a boxed Int32 directly, or anything whose ToString parses as one. For example
		/// "42" or a boxed long 42 both load id 42, while "abc" or 3000000000 returns null without
		/// a query.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if(key == null)
				return null;
			
			if(key is Int32)
				return GetByIdRelacion((Int32)key);
			
			Int32 _idRelacion;
			
			if(Int32.TryParse(key.ToString(), out _idRelacion))
				return GetByIdRelacion(_idRelacion);
			
			return null;
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// The raw whereClause becomes the filter expression with no parameters added, so the text
		/// is passed to the provider exactly as given.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
				
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection(); 
			parameters.FilterExpression = whereClause; 

			// Returns the TList from Find typed as IList; Find(string) relies on that when it
			// casts back.
			return Find(parameters, orderBy);
		}
			
		#endregion

		public Type GetEntityType()
		{
			return typeof(Relacion);
        }
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///     Gets the data with no where clause.
		/// </summary>
		public override TList<Relacion> GetAll()
		{
			TransactionManager transactionManager = null;

			TList<Relacion> returnValue = null;
			SqlNetTiersProvider currentData = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);		
				returnValue = currentData.RelacionProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);			
				
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion
		
		#region Find Methods
			
		/// <summary>
		///	Retrieves rows from the database using a SQL where clause.
		/// </summary>
		/// <param name="whereClause">Restriction to be added to the SELECT statement.</param>		
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instances.</returns>
		public virtual TList<Relacion> Find(string whereClause)
		{
			// The cast holds because Search always returns the TList produced by Find; a null
			// result stays null.
			return (TList<Relacion>)Search(whereClause, null);
		}			
			
			
		/// <summary>
		///	Retrieves rows from the database using a filter parameter collection.
		/// </summary>
		/// <param name="parameters">[IFilterParameterCollection] - collection of filter parameters</param>		
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instances.</returns>
		public virtual TList<Relacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
							
		/// <summary>
		///	Retrieves rows from the database using a filter parameter collection.
		/// </summary>
		/// <param name="parameters">[IFilterParameterCollection] - collection of filter parameters</param>			
		/// <param name="orderBy">Order by expression. Set to null if it is not mandatory</param>		
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instances.</returns>
		public virtual TList<Relacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;			
			TList<Relacion> returnValue = null;
			// The doubled semicolon is an empty statement and has no effect.
			SqlNetTiersProvider currentData = null;;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				// A null orderBy leaves ordering to the provider.
				returnValue = currentData.RelacionProvider.Find(transactionManager, parameters, orderBy );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) {
					throw;
				}
			}

			return returnValue;
		}
		
		#endregion
		
		#region Insert methods
		
		/// <summary>	
		///		Inserts a <see cref="Obvobex.Altrix.Model.Relacion"/> instance into the database.
		/// </summary>
		/// <param name="entity">An <see langword="unsaved"/> <see cref="Obvobex.Altrix.Model.Relacion"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Relacion entity)
		{
				// False is returned either when the provider reports failure or when an exception
				// is swallowed by HandleException.
				bool returnValue = false;
				bool isTransactionOpenedHere;
				TransactionManager transactionManager = null;
				try
				{
					SqlNetTiersProvider currentData;
					// isTransactionOpenedHere tells the commit step whether this call owns the
					// transaction; a transaction opened by a caller is left for that caller to
					// commit.
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
					returnValue = currentData.RelacionProvider.Insert(transactionManager, entity);
				
					// Sync runs inside the transaction and before commit, so an exception from it
					// rolls the insert back. When no sync service is registered the
					// null-conditional call skips it.
					AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
					
				
					// Commit comes after Sync so the row and its notification succeed or fail
					// together.
					HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
				
					return returnValue;
				}
				catch(Exception _ex)
				{
				    HandleTransactionRollback(transactionManager);
						
					if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					{
						throw;
					}
				}
				
				return returnValue;
		}
		
		/// <summary>
		///     Inserts a <see cref="TList{Relacion}"/> instance into the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instances</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<Relacion> Insert(TList<Relacion> entityCollection)
		{
			// The same collection is returned whether or not the insert succeeded, so callers
			// cannot tell a swallowed failure from the return value.
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData;
			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
				
				// The entities are copied into a List of EntityBase before the provider call, so
				// Sync receives the entities present when the call began, in the base type it
				// accepts.
				List<EntityBase> entityUpdateCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityUpdateCollection.Add(entity);
                }

				currentData.RelacionProvider.Insert(transactionManager, entityCollection);
				
				// One Sync call covers the whole collection, after all rows were inserted and
				// before commit; an empty collection still sends an empty list.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityUpdateCollection, "Insert");
			
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
					
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
 
		/// <summary>
		///	Persists any changes made to a <see cref="Obvobex.Altrix.Model.Relacion"/> instance into the database.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.Relacion"/> instance that you have <see langword="updated"/>.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(Relacion entity)
		{
				// False comes back both for a provider failure and for an exception that
				// HandleException swallows.
				bool returnValue = false;
				bool isTransactionOpenedHere;
				TransactionManager transactionManager = null;

				try
				{
					SqlNetTiersProvider currentData;
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
					returnValue = currentData.RelacionProvider.Update(transactionManager, entity);
					
					// As with Insert, a Sync failure aborts the update before commit.
					AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
					
				
					HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			
					return returnValue;
				}
				catch(Exception _ex)
				{
				    HandleTransactionRollback(transactionManager);
						
					if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
					{
						throw;
					}
				}
				
				return returnValue;
		}
		
		/// <summary>
		///     Persists a collection of <see cref="TList{Relacion}"/> instance into the database.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instances that you have <see langword="updated"/>.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<Relacion> Update(TList<Relacion> entityCollection)
		{
			// Returns the input collection in every case, including after a rolled-back failure
			// that was not rethrown.
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
				
				// Snapshot in EntityBase form for the single Sync call after the provider update.
				List<EntityBase> entityUpdateCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityUpdateCollection.Add(entity);
                }
				
				currentData.RelacionProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityUpdateCollection, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
					
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion Update Methods
		#region Save Methods
		
		/// <summary>
		///		Saves a Relacion object in the database.
		/// </summary>
		/// <remarks>This method try determinate if a insert or update must be done. </remarks>
		/// <param name="entity">An unsaved <see cref="Obvobex.Altrix.Model.Relacion"/> instance.</param>
		/// <returns>Contains a saved instance of the <see cref="Obvobex.Altrix.Model.Relacion"/> object.</returns>
		public override Relacion Save(Relacion entity)
		{
				// Save lets the provider choose between insert and update for this entity.
				bool isTransactionOpenedHere;
				TransactionManager transactionManager = null;
			try
			{
					SqlNetTiersProvider currentData;
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
					currentData.RelacionProvider.Save(transactionManager, entity);
				
					// Sync is always told "Update" here, even when the provider inserted a new
					// row.
					AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				
					HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
				
					// The same instance passed in is returned; any changes the provider makes are
					// visible on it.
					return entity;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
						
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
				
			return entity;
		}
		
		/// <summary>
		///		Saves a collection of Relacion objects in the database.
		/// </summary>
		/// <remarks>This method try determinate if a insert or update must be done. </remarks>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instance.</param>
		/// <returns>Contains a collection of saved instance of the <see cref="Obvobex.Altrix.Model.Relacion"/> object.</returns>
		public virtual TList<Relacion> Save(TList<Relacion> entityCollection)
		{
			// Returns the input collection regardless of outcome when exceptions are swallowed.
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData;
			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);

				List<EntityBase> entityUpdateCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityUpdateCollection.Add(entity);
                }
				
				currentData.RelacionProvider.Save(transactionManager, entityCollection);
				
				// All entities are reported as "Update" in one call, whatever insert or update the
				// provider performed on each.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityUpdateCollection, "Update");	
				
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
					
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Relacion"/> instance from the database.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Relacion"/> instance to be deleted.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Relacion entity)
		{
				// False is returned for a provider failure or a swallowed exception.
				bool returnValue = false;
				bool isTransactionOpenedHere;
				TransactionManager transactionManager = null;
			try
			{
					SqlNetTiersProvider currentData;
					transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
					returnValue = currentData.RelacionProvider.Delete(transactionManager, entity);
				
					// The notification is sent with the entity after the provider delete but
					// before commit, so a Sync failure restores the row.
					AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
					HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			
					return returnValue;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
						
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
				
			return returnValue;
		}
		
		/// <summary>
		///		Deletes a collection of <see cref="TList{Relacion}"/> instance.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instance.</param>
		/// <returns>The collection that was passed in.</returns>
		public virtual TList<Relacion> Delete(TList<Relacion> entityCollection)
		{
			// The input collection comes back unchanged in every case.
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData;
			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);

			
				// The snapshot is built before the provider delete so Sync still receives every
				// entity that was asked to be deleted.
				List<EntityBase> entityUpdateCollection = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                {
                    entityUpdateCollection.Add(entity);
                }
            
				currentData.RelacionProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityUpdateCollection, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
					
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			return entityCollection;
		}
 
 		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.Relacion"/> instance from the database using the specified index.
		/// </summary>
		/// <param name="key">An <see cref="Obvobex.Altrix.Model.RelacionKey"/> instance to be deleted.</param>
		/// <returns>Returns true if delete operation is successful.</returns>
		public bool Delete(RelacionKey key)
		{
			// The stamp comes from the entity attached to the key when there is one; otherwise a
			// zero-length array is passed. A null key throws NullReferenceException.
			return Delete(key.IdRelacion, key.Entity==null?new byte[0]:key.Entity.IdSysStamp);
		}
		
		/// <summary>
		///     Deletes a <see cref="Obvobex.Altrix.Model.Relacion"/> instance from the database using the specified params.
		/// </summary>
		/// <param name="_idRelacion">Int32.</param>
		/// <returns>Returns true if delete operation is successful.</returns>
		public virtual bool Delete(Int32 _idRelacion, byte[] _idSysStamp)
		{
			// Unlike the entity overloads, this path sends no sync notification after deleting.
			bool returnValue = false;
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentData;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
				// Both the id and the stamp are passed to the provider, which decides how the
				// stamp is used to match the row.
				returnValue = currentData.RelacionProvider.Delete(transactionManager, _idRelacion, _idSysStamp);
				
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
				
				return returnValue;
			}
			catch(Exception _ex)
			{
			    HandleTransactionRollback(transactionManager);
					
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return returnValue;
		}		
		
		#endregion DeleteMethods
		
		#region Deep Load Methods

		public virtual Obvobex.Altrix.Model.Relacion DeepLoadByIdRelacion(int _idRelacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Reads the current connection scope; the value is not used by the rest of this
			// method.
			bool acceptChanges = ConnectionScope.Current.HasTransaction;
			
			// Loads through GetByIdRelacion, so a missing row or swallowed error returns null and
			// skips the deep load.
			Relacion entity = GetByIdRelacion(_idRelacion);

			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
		
		/// <summary>
		/// Deep load the children the speified <see cref="Obvobex.Altrix.Model.Relacion"/> object.		
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object that you wish to load.</param>
		public virtual void DeepLoad(Relacion entity)
		{
			// Defaults: only the first level, including all child types, because the type list is
			// empty.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the children for specified <see cref="Obvobex.Altrix.Model.Relacion"/> object and
		///  may include upto specified level of grand children or related entities based upon parameter
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object that you wish to load.</param>		
		/// <param name="deep">if true load child and grand child related entities (all levels)</param>
		public virtual void DeepLoad(Relacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load children for specified <see cref="Obvobex.Altrix.Model.Relacion"/> instance
		/// by specifying which items to include or exclude
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object that you wish to load.</param>
		/// <param name="deep">if true load child and grand child related entities (all levels)</param>
		/// <param name="deepLoadType">Enumeration value indicating whether to include or exclude child types</param>
		/// <param name="childTypes">Type of child objects to include or exclude in load operation</param>
		public virtual void DeepLoad(Relacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData = null;
		
			try
			{
				// Uses the setup overload without the ownership flag, so this read path never
				// commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				currentData.RelacionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) {
					throw;
				}
			}
		}

		/// <summary>
		/// Deep load the children for speified TList&lt;Relacion&gt; collection instance.
		///  This will load first level foreign key associations only.
		/// </summary>	
		/// <param name="entityCollection">
		/// TList&lt;Relacion&gt; object that you wish to load.</param>		
		public virtual void DeepLoad(TList<Relacion> entityCollection)
		{
			// Same defaults as the single-entity overload: one level, every child type.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load children for specified TList&lt;Relacion&gt; collection instance
		///  and may include upto specified level of grand children or related entities based upon parameter
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Relacion}"/>
		/// object that you wish to load.</param>		
		/// <param name="deep">if true load child and grand child related entities (all levels)</param>
		public virtual void DeepLoad(TList<Relacion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep load children for specified TList&lt;Relacion&gt; collection instance
		/// by specifying which items to include or exclude
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Relacion"/>
		///  object that you wish to load.</param>
		/// <param name="deep">if true load child and grand child related entities (all levels)</param>
		/// <param name="deepLoadType">Enumeration value indicating whether to include or exclude child types</param>
		/// <param name="childTypes">Type of child objects to include or exclude in load operation</param>
		public override void DeepLoad(TList<Relacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData = null;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentData);
				// The collection is filled in place; nothing is returned, so a swallowed exception
				// leaves it partly or not loaded.
				currentData.RelacionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) ) {
					throw;
				}
			}
		}
  
 		/// <summary>
		///		Saves a <see cref="Obvobex.Altrix.Model.Relacion"/> instance and all of its children into the database.
		///		For all entities of type <see cref="Obvobex.Altrix.Model.Relacion"/> that are queued for deletion 
		///     the DeleteRelacion method is called, for all new entities the Save method is called and
		///		for all modified entities in the graph the Update method is called. 
		///		To determine whether an entity is new or not the IsNew property is checked
		/// </summary> 
		/// <param name="entity">The top <see cref="Obvobex.Altrix.Model.Relacion"/> instance in the hierarchy graph that should be saved.</param>
		/// <returns>True if save is successful</returns>
		/// <remarks>Uses a transaction scope to wrap saving the entire hierarchy</remarks>
		public override bool DeepSave(Relacion entity)
		{
			// Defaults to including every child type by passing an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Saves a <see cref="Obvobex.Altrix.Model.Relacion"/> instance using the passed in DeepSaveType parameter:
		///       DeepSaveType.IncludeChildren | DeepSaveType.ExcludeChildren
		///		For example if DeepSaveType.ExcludeChildren is passed then all relations of type one to many,
		///     many to one and many to many are ignored for the save operation. For one to one
		///     relations that point to objects that have changed the Save method is called.
		///     For entities in the graph that are queued for deletion because they are still attached
		///     to the PK, the DeleteRelacion is called.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Relacion"/> object to save.</param>
		/// <param name="deepSaveType">Enumeration value indicating whether to include or exclude child types</param>
		/// <param name="childTypes">Type of child objects to include or exclude in load operation</param>
		/// <returns>True if save is successful</returns>
		public override bool DeepSave(Relacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			
			bool returnResult = false;
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData = null;
			try
			{
				// Deep saves send no sync notification; only the provider's result and the commit
				// happen here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
				returnResult = currentData.RelacionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit covers the whole graph, so a failure in any child rolls back the entire
				// save when this call opened the transaction.
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
						
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			// False is returned both when the provider reports failure and when an exception is
			// swallowed.
			return returnResult;
		}
 
		/// <summary>
		///		Saves a collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instance (TList{Relacion}) and all of its children into the database.
		///		For all entities of type <see cref="Obvobex.Altrix.Model.Relacion"/> that are queued for deletion 
		///     the DeleteRelacion method is called, for all new entities the Save method is called and
		///		for all modified entities in the graph the Update method is called. 
		///		To determine whether an entity is new or not the IsNew property is checked
		/// </summary> 
		/// <param name="entityCollection">The top <see cref="TList{Relacion}"/> collection in the hierarchy graph that should be saved.</param>
		/// <returns>True if save is successful</returns>
		/// <remarks>Uses a transaction scope to wrap saving the entire hierarchy</remarks>
 		public virtual bool DeepSave(TList<Relacion> entityCollection)
		{
			// Includes all child types, matching the single-entity DeepSave default.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
 		}
		
		/// <summary>
		///		Deep Saves a collection of <see cref="Obvobex.Altrix.Model.Relacion"/> instance using the passed in <c>DeepSaveType</c> parameter: DeepSaveType.IncludeChildren | DeepSaveType.ExcludeChildren
		///		For example if DeepSaveType.ExcludeChildren is passed then all relations of type one to many,
		///     many to one and many to many are ignored for the save operation. For one to one
		///     relations that point to objects that have changed the Save method is called.
		///     For entities in the graph that are queued for deletion because they are still attached
		///     to the PK, the DeleteRelacion is called.
		/// </summary>
		/// <param name="entityCollection">The TList{Relacion} object to save.</param>
		/// <param name="deepSaveType">Enumeration value indicating whether to include or exclude child types</param>
		/// <param name="childTypes">Type of child objects to include or exclude in load operation</param>
		/// <returns>True if save is successful</returns>
		public  override bool DeepSave(TList<Relacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			
			bool returnResult = false;
			bool isTransactionOpenedHere;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentData = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOpenedHere, out currentData);
				
				// The whole collection and its children are saved through one provider call inside
				// one transaction.
				returnResult = currentData.RelacionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(transactionManager, isTransactionOpenedHere);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
						
				if ( DomainUtil.HandleException(_ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			return returnResult;
		}		
		#endregion
	} // end class
} // end namespace
