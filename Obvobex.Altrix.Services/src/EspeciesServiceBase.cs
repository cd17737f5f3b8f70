using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{

/// <summary>
///  This class is the base class for any <see cref="EspeciesService"/> implementation.
/// 	It exposes methods to manage the persistence of <see cref="Especies"/> objects.
/// </summary>
	
	[DataObject]
    [CLSCompliant(true)]
    public class EspeciesServiceBase : ServiceBase<Especies, EspeciesKey>, IEntityServiceModel
    {

		#region Constructors

		///<summary>
		/// Creates a new <see cref="EspeciesServiceBase"/> instance.
		///</summary>
		public EspeciesServiceBase()
		{
		}
		#endregion Constructors


		#region CreateEspecies

		///<summary>
		/// 	Creates a new <c>Especies</c> instance.
		///</summary>
		///<param name="_idEspecie"></param>
		///<param name="_nombre"></param>
		///<param name="_desactivado"></param>
		///<returns>Especies Instance</returns>
		public static Especies CreateEspecies(int _idEspecie, string _nombre, bool _desactivado)
		{
			Especies entity = new Especies();
			entity.IdEspecie = _idEspecie;
			entity.Nombre = _nombre;
			entity.Desactivado = _desactivado;
			return entity;
		}

		#endregion CreateEspecies

		#region Get By Index Functions

		///<summary>
		/// 	Gets a Especies object from the DataSource by its primary key.
		///		Returns a null reference if the key does not exist.
		///</summary>
		///<param name="key">The unique identifier of the record (PK) to retrieve.</param>
		public override Especies Get(EspeciesKey key)
		{
			return GetByIdEspecie(key.IdEspecie);
		}

		///<summary>
		/// 	Gets a Especies object from the DataSource by IdEspecie index.
		///		Returns a null reference if the key does not exist.
		///</summary>
		///<param name="_idEspecie"></param>
		public virtual Especies GetByIdEspecie(int _idEspecie)
		{		
			Especies entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read path. This setup overload reports no commit flag and nothing is committed
				// here. A rollback is attempted only if the query throws.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.EspeciesProvider.GetByIdEspecie(transactionManager, _idEspecie);
			}	
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides under the layer policy whether to rethrow. When it
				// returns false the error is swallowed and the method returns null, so callers
				// cannot tell a failure from a missing key.
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entity;
		}


		#endregion

		#region Get Function

		///<summary>
		///Returns all rows from the data source.		
		///</summary>
		public IList Get()
		{
			return GetAll();
		}

		#endregion Get Function

		#region ServiceBase Members

		/// <summary>
		/// Returns a new instance from AppService rather than using the constructor, so Cancel can
		/// later hand the same object back through AppService.CancelInstance.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Especies>();
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object is not an Especies; there is no
		/// type check before it.
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((Especies)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((Especies)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts any key type. An int is used directly. Anything else is converted with ToString
		/// and parsed: "42" and 42L both become 42, while "abc", or a long outside the int range,
		/// returns null. A null key returns null without touching the data source.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;

			if (key is int)
			{
				return GetByIdEspecie((int)key);
			}

			int number;
			// Parsing the text form lets string keys from bound controls resolve to the same
			// record as an int key.
			if (Int32.TryParse(key.ToString(), out number))
			{
				return GetByIdEspecie(number);
			}

			return null;
		}

		/// <summary>
		/// The where clause becomes the filter expression as given, so its syntax must already suit
		/// the provider. A null orderBy leaves the order to the provider.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(Especies);
		}

		#endregion

		#region Get All Function

		///<summary>
		/// 	Retrieves all Especies objects.
		///</summary>
		///<returns>TList&lt;Especies&gt;</returns>
		public override TList<Especies> GetAll()
		{		
			TList<Especies> _entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_entityTList = provider.EspeciesProvider.GetAll(transactionManager);			
			}	
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);                    
				// As in the other methods, a swallowed exception makes this return null rather
				// than an empty list.
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entityTList;
		}

		#endregion Get All Function

		#region Find Function

		///<summary>
		/// 	Returns a TList of rows from the DataSource based on the WHERE clause.
		///</summary>
		///<param name="whereClause">Contains the WHERE clause statement.</param>
		///<returns>A TList of <c>Especies</c> objects.</returns>
		public virtual TList<Especies> Find(string whereClause)
		{
			// Search returns IList, so the cast relies on Find returning a TList of Especies,
			// which the Find overload it calls always does.
			return (TList<Especies>)Search(whereClause, null);
		}
                   
		/// <summary>
        /// <para>Gets a collection of <c cref="Especies"/> objects.</para>
		/// 	Returns a TList of rows from the DataSource	based on the WHERE clause.
		/// </summary>
		/// <param name="parameters">The Filter Parameters to include in the SELECT clause.</param>
		///<returns>A <see cref="TList"/> of <c>Especies"/> objects.</returns>
		public virtual TList<Especies> Find(IFilterParameterCollection parameters)
		{
		    return Find(parameters, null as string);
		}
		 
		/// <summary>
        /// <para>Gets a collection of <c cref="Especies"/> objects.</para>
		/// 	Returns a TList of rows from the DataSource	based on the WHERE clause.
		/// </summary>
		/// <param name="parameters">The Filter Parameters to include in the SELECT clause.</param>
		/// <param name="orderBy">The sort expression.</param>
		///<returns>A <see cref="TList"/> of <c>Especies"/> objects.</returns>
		public virtual TList<Especies> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager transactionManager = null;
			TList<Especies> entityTList = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);				
				entityTList = provider.EspeciesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityTList;
		}

		#endregion Find Function
		
		#region Insert Methods		
		public override bool Insert(Especies entity)
		{
			bool _retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try 
			{			
				SqlNetTiersProvider provider;
				// mustCommit comes from the setup call and decides whether this method commits.
				// When it is false, committing is left to whoever holds the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				_retVal = provider.EspeciesProvider.Insert(transactionManager, entity);
				// The sync service is looked up on every call and may be absent. The
				// null-conditional call then skips notification without error.
				var eSync = AltrixApp.Services.Get<ISyncService>();
				// Sync runs inside the transaction and before the commit, so an exception from
				// Sync rolls back the insert it reports.
				eSync?.Sync(entity, "Insert");           							
				HandleTransactionCommit(transactionManager, mustCommit);			
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Stays false if the provider reports failure, or if an exception is swallowed by the
			// layer policy.
			return _retVal;
		}
				
		///<summary>
		///	
		///		Inserts multiple rows into the DataSource.
		///	
		///</summary>
		///	
		///<param name="entityCollection">TList&lt;Especies&gt;</param>
		///<remarks>
		///	After inserting into the datasource, the entityCollection may be updated with any remote changes
		///</remarks>
		public virtual TList<Especies> Insert(TList<Especies> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The references are copied into a separate List of EntityBase before the provider
				// call. The sync service therefore receives the entities as passed in, even if the
				// provider changes the membership of the collection.
				var eList = new List<EntityBase>();
				foreach (Especies entity in entityCollection)
                {
                    eList.Add(entity);
                }	
	            
				// The whole batch goes through one transaction, so the sync below covers every
				// entity or none, depending on whether the provider throws.
				provider.EspeciesProvider.Insert(transactionManager, entityCollection);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				eSync?.Sync(eList, "Insert");           							
				HandleTransactionCommit(transactionManager, mustCommit);
				
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection object is returned, possibly carrying values the provider wrote
			// back, even when an exception was swallowed.
			return entityCollection;
		}
		#endregion
			
		#region Update Methods
		
		public override bool Update(Especies entity)
		{
			bool _retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try 
			{			
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				_retVal = provider.EspeciesProvider.Update(transactionManager, entity);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				// Reported as "Update" once the provider call returns, whatever the provider's
				// boolean result.
				eSync?.Sync(entity, "Update");           			
				HandleTransactionCommit(transactionManager, mustCommit);
				
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}
		
		///<summary>
		///	
		///		Updates multiple rows into the DataSource.
		///	
		///</summary>
		///	
		///<param name="entityCollection">TList&lt;Especies&gt;</param>
		///<remarks>
		///	After inserting into the datasource, the entityCollection may be updated with any remote changes
		///</remarks>
		public virtual TList<Especies> Update(TList<Especies> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// As in the batch insert, the sync list is copied before the provider call so it
				// reflects the input collection.
				var eList = new List<EntityBase>();
				foreach (Especies entity in entityCollection)
                {
                    eList.Add(entity);
                }	

				provider.EspeciesProvider.Update(transactionManager, entityCollection);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				eSync?.Sync(eList, "Update");           			
				HandleTransactionCommit(transactionManager, mustCommit);
				
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
			
		
		#endregion
		
		#region Save Methods		
		
		///<summary>
		/// Saves an existing entity.
		/// <remarks>After updating the datasource, the entity may be updated with any remote changes</remarks>
		///</summary>
		///<param name="entity">The <c>Especies</c> instance.</param>
		///<returns>A copy of the entity, updated with any changes made to it by the server.</returns>
		public override Especies Save(Especies entity)
		{
            bool mustCommit = false;
			TransactionManager transactionManager = null;
			try 
			{		
				SqlNetTiersProvider provider;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Save covers both new and existing rows, yet sync always receives "Update", so
				// the sync service cannot tell inserts from updates through this path.
				provider.EspeciesProvider.Save(transactionManager, entity);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				eSync?.Sync(entity, "Update");           			
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the instance that was passed in, not a copy. Any values the provider writes
			// back appear on the caller's object.
			return entity;
		}

		///<summary>
		///	Saves the entity Collection into the data source, and return an updated collection including any remote modification.
		///	<remarks>
		///	After updating the datasource, the entityCollection may be updated with any remote changes
		///	</remarks>
		///</summary>
		///<param name="entityCollection">The TList&lt;Especies&gt; instance.</param>
		///<returns>A TList&lt;Especies&gt; with the remote changes .</returns>
		public virtual TList<Especies> Save(TList<Especies> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try 
			{	
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Built before the provider call so the sync list holds the entities as supplied,
				// including any the save marks as removed.
				var eList = new List<EntityBase>();
				foreach (Especies entity in entityCollection)
                {
                    eList.Add(entity);
                }	

				provider.EspeciesProvider.Save(transactionManager, entityCollection);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				// Tagged "Update" for the whole batch, matching the single-entity Save.
				eSync?.Sync(eList, "Update");        			
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes an existing <see cref="Especies"/> object using the <see cref="Especies"/> passed in.		
		///</summary>
		///<param name="entity">entity</param>
		///<returns>A boolean that indicates success or failure.</returns>
		public override bool Delete(Especies entity)
		{
			bool _retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				
				// The entity is reported as "Delete" once the provider call returns, even if the
				// provider returns false.
				_retVal = provider.EspeciesProvider.Delete(transactionManager, entity);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				eSync?.Sync(entity, "Delete");           			
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}
		
		///<summary>
		/// Deletes a list of <see cref="Especies"/> object using the <see cref="TList<Especies>"/> passed in.
		///</summary>	
		///<returns>TList&lt;Especies&gt;</returns>
		public virtual TList<Especies> Delete(TList<Especies> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Copied before the delete because the provider may alter the collection while
				// removing its rows. The sync still gets every entity that was requested.
				var eList = new List<EntityBase>();
				foreach (Especies entity in entityCollection)
                {
                    eList.Add(entity);
                }	

				provider.EspeciesProvider.Delete(transactionManager, entityCollection);
				var eSync = AltrixApp.Services.Get<ISyncService>();
				eSync?.Sync(eList, "Delete");           			
				HandleTransactionCommit(transactionManager, mustCommit);

            }
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(EspeciesKey key)
		{
			// Delegates by the int identifier, so it goes through the same transaction handling as
			// Delete(int).
			return Delete(key.IdEspecie);
		}

		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idEspecie"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idEspecie)
		{
			bool _retVal = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider provider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
                
                // Deletes by identifier only; no entity instance exists here to pass to the sync
                // service.
                _retVal = provider.EspeciesProvider.Delete(transactionManager, _idEspecie);
                			
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _retVal;
		}
		
			#endregion
		
		#region GetByIdSysArticuloFromEspeciesMedicados

		/// <summary>
		/// 	Gets the Especies objects from the datasource using method IdEspeciesMedicados.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns></returns>
		public virtual TList<Especies> GetByIdSysArticuloFromEspeciesMedicados(long _idSysArticulo)
        {
            TList<Especies> _entityTList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns species linked to the article through EspeciesMedicados. The long
				// identifier is passed through unchanged.
				_entityTList = provider.EspeciesProvider.GetByIdSysArticuloFromEspeciesMedicados(transactionManager, _idSysArticulo);
			}	
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _entityTList;
        }

		#endregion
	
		#region DeepLoad By Index Functions

		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the entity based on Index system.
		/// </remarks>
		/// <param name="_idEspecie"></param>
		/// <param name="deep">Indicates a recursive deep load operation is to be performed</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of child objects to include when deep loading</param>
		/// <returns>Especies</returns>
		public virtual Especies DeepLoadByIdEspecie(int _idEspecie, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Reads whether an ambient transaction exists; the value is not used afterwards.
			bool follow = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load each run their own setup call, so they are two separate
			// operations against the data source.
			Especies entity = GetByIdEspecie(_idEspecie);
			// A missing key yields null and skips the deep load, so callers must check for null
			// rather than expecting an exception.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion
    
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entity"><see cref="Especies"/> instance</param>
		public virtual void DeepLoad(Especies entity)
		{		
			// An empty childTypes array together with IncludeChildren leaves the provider to
			// choose which children to load. deep false limits the load to a single level.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entity"><see cref="Especies"/> instance</param>
		/// <param name="deep">Boolean value, indicating a recursive operation is to be performed.</param>
		public virtual void DeepLoad(Especies entity, bool deep)
		{		
			// Same defaults as above, with only the recursion flag chosen by the caller.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entity"><see cref="Especies"/> instance</param>
		/// <param name="deep">Boolean value, indicating a recursive operation is to be performed.</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of child objects to include when deep loading</param>
		public virtual void DeepLoad(Especies entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Loading only reads, so this uses the setup overload without a commit flag. A
				// rollback is attempted on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.EspeciesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}

			catch(Exception exceptionTransaction)
			{
				// If the exception is swallowed, the entity is left in whatever partly loaded
				// state the provider reached.
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		

        /// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entityCollection">the <see cref="Especies"/> object to fill</param>
		public virtual void DeepLoad(TList<Especies> entityCollection)
		{		
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entityCollection">the <see cref="Especies"/> object to fill</param>
		/// <param name="deep">Boolean value, indicating a recursive operation is to be performed.</param>
		public virtual void DeepLoad(TList<Especies> entityCollection, bool deep)
		{		
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Especies"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="Nullable"/> type properties does not participate in this operation.
		/// </remarks>
		/// <param name="entityCollection">the <see cref="Especies"/> object to fill</param>
		/// <param name="deep">Boolean value, indicating a recursive operation is to be performed.</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type of child objects to include when deep loading</param>
		public override void DeepLoad(TList<Especies> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The whole collection is loaded in one provider call under a single setup.
				provider.EspeciesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}

			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
		}		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save Especies object recursivetly, persists the data source.
		/// </summary>
		/// <param name="entity"><see cref="Especies"/> instance</param>
		/// <returns>Success</returns>
		public override bool DeepSave(Especies entity)
		{
			// Defaults to ExcludeChildren with no child types, so only the entity itself is
			// persisted unless an overload names the children.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save Especies object recursivetly, persists the data source.
		/// </summary>
		/// <param name="entity"><see cref="Especies"/> instance</param>
		/// <param name="deepSaveType">Flag for deep save method.</param>
		/// <param name="childTypes">Type of child property to be deep saved.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(Especies entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool mustCommit = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{	
				// Unlike Save, DeepSave sends no sync notification. Changes saved through it are
				// not reported to the sync service here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				// The provider result is returned as is. It stays false if an exception is
				// swallowed.
				result = provider.EspeciesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);				
				HandleTransactionCommit(transactionManager, mustCommit);
			}	
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Deep Save a list of <see cref="Especies"/> objects recursivetly, persists the data source.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Especies&gt; instance</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<Especies> entityCollection)
		{
			// Same ExcludeChildren default as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);		
		}
		
		/// <summary>
		/// Deep Save a list of <see cref="Especies"/> objects recursivetly, persists the data source.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Especies&gt; instance</param>
		/// <param name="deepSaveType">Flag for deep save method.</param>
		/// <param name="childTypes">Type of child property to be deep saved.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TList<Especies> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool mustCommit = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				// The whole collection is saved under one transaction and committed only when
				// mustCommit is set.
				result = provider.EspeciesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCommit);

			}	
			catch(Exception exceptionTransaction)
			{
				HandleTransactionRollback(transactionManager);			
				if(DomainUtil.HandleException(exceptionTransaction, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}	
		#endregion 
		
		
	} // end class
} // end Obvobex.Altrix.Services
