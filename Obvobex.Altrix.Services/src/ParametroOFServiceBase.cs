namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Collections;
	using System.ComponentModel;
	
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	///		Encapsulates the 'ParametroOF' entity business logic.
	/// </summary>
		
	[DataObject, CLSCompliant(true)]
	public class ParametroOFServiceBase : ServiceBase<ParametroOF, ParametroOFKey>, IEntityServiceModel
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the ParametroOFServiceBase class.
		///</summary>
		public ParametroOFServiceBase()
		{
		}
	#endregion Constructors

	#region Factory Methods

		/// <summary>
		///  Creates a new <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <param name="_idParametroProduccion">Identificador del parametro de proceso</param>
		/// <param name="_nombreParametro">Nombre del parámetro</param>
		/// <param name="_idOF">Id OF</param>
		/// <param name="_valorParametro">Valor parámetro introducido en producción</param>
		/// <param name="_observacionesProduccion">Observacions introducidas en producción</param>
		/// <param name="_idNode">Node</param>
		/// <returns>A new <see cref="ParametroOF"/> instance.</returns>		
		public static ParametroOF CreateParametroOF(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idOF, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode)
		{
			// Builds the entity in memory only. Nothing is persisted, and IdParametroOF is left
			// unset, so Insert or Save must follow for it to reach the database.
			ParametroOF entity = new ParametroOF();
			entity.IdParametroProduccion = _idParametroProduccion;
			entity.NombreParametro = _nombreParametro;
			entity.IdOF = _idOF;
			entity.ValorParametro = _valorParametro;
			entity.ObservacionesProduccion = _observacionesProduccion;
			entity.IdNode = _idNode;
			return entity;
		}
	#endregion Factory Methods

	#region Custom Methods
		/// <summary>
		/// Gets rows from the datasource based on the IX_ParametrosOF_1 index.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <returns>Returns a typed collection of ParametroOF objects.</returns>
		public virtual TList<ParametroOF> GetByIdOF(System.Int64 _idOF)
		{
			// Stays null if the query fails and the exception policy swallows the error, so
			// callers must handle a null list as well as an empty one.
			TList<ParametroOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Read-only operations use the setup overload without acceptChanges and never
				// commit. They only roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				tmp = new TList<ParametroOF>(currentProvider.ParametroOFProvider.GetByIdOF(transactionManager, _idOF));
			}
			catch(Exception ex)
			{
				// Rollback runs before the policy decides whether to rethrow, so the transaction
				// is released either way.
				HandleTransactionRollback(transactionManager);

				// Rethrows only when the layer policy asks for it. Otherwise the error is absorbed
				// and the method falls through to return null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		} 

		/// <summary>
		/// Gets rows from the datasource based on the IX_ParametrosOF_Node index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of ParametroOF objects.</returns>
		public virtual TList<ParametroOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<ParametroOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);

				tmp = new TList<ParametroOF>(currentProvider.ParametroOFProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		} 

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametrosOF_4 index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of ParametroOF objects.</returns>
		public virtual TList<ParametroOF> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			TList<ParametroOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = new TList<ParametroOF>(currentProvider.ParametroOFProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametrosOF index.
		/// </summary>
		/// <param name="key">Holds the key to the index in the datasource.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ParametroOF Get(ParametroOFKey key)
		{		
			// Only the IdParametroOF member of the key is used to find the row.
			return GetByIdParametroOF(key.IdParametroOF);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametrosOF index.
		/// </summary>
		/// <param name="_idParametroOF"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual ParametroOF GetByIdParametroOF(System.Int64 _idParametroOF)
		{
			ParametroOF tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Returns null when no row has this primary key, and also when a failure is
				// swallowed by the policy.
				tmp = currentProvider.ParametroOFProvider.GetByIdParametroOF(transactionManager, _idParametroOF);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametrosOF_Composite index.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of ParametroOF objects.</returns>
		public virtual TList<ParametroOF> GetByIdOFIdParametroProduccionNombreParametroIdNode(System.Int64 _idOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode)
		{
			TList<ParametroOF> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is returned as is, without the TList copy the single-column
				// lookups make.
				tmp = currentProvider.ParametroOFProvider.GetByIdOFIdParametroProduccionNombreParametroIdNode(transactionManager, _idOF, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}

		#region IEntityServiceModel
			
		/// <summary>
		/// Provides an alternative to the strongly typed Get() method which
		/// returns an IList collection of all records from the DataSource.
		/// </summary>
		/// <returns>An IList of all managed instances of the entity business type.</returns>
		public IList Get()
		{
			// Same as GetAll, typed as IList for IEntityServiceModel callers. Null if the read
			// fails and is swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <returns>A new <code>ParametroOF</code> instance.</returns>
		public virtual object Add()
		{
			return AppService.Create<ParametroOF>(); 
		}

		/// <summary>
		/// Persists an entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException for anything that is not a ParametroOF, before any
			// transaction is opened.
			this.Save((ParametroOF) entity);
		}

		/// <summary>
		/// Deletes an entity.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Casts the same way as SaveEntity. The entity overload of Delete is the one that
			// reports to the sync service.
			return this.Delete((ParametroOF) entity);
		}

		/// <summary>
		/// Cancels a new, pending-to-be-persisted entity instance.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns an entity based on its primary key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if(key == null) 
				return null;
			
			// Primary Key Class type
			if(key is System.Int64)
			{
				// A boxed long is used directly. A boxed int is not a long, so it takes the string
				// path below.
				return this.GetByIdParametroOF((System.Int64) key);
			}
		
			// If possible, returned value is an instance
			long identity;
			// Any other key is converted through its text form. For example, int 42 becomes "42"
			// and then 42L, while "abc" or a value beyond the Int64 range returns null without
			// touching the database.
			if(Int64.TryParse(key.ToString(), out identity))
			{
				return this.GetByIdParametroOF(identity);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns a collection of entities from the data source.
		/// </summary>
		/// <param name="whereClause">The where clause for the query.</param>
		/// <param name="orderBy">The order by clause for the query.</param>
		/// <returns>A collection of all instances of the managed business entity type.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection criterias = new SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression. Any null or empty handling is
			// left to the provider.
			criterias.FilterExpression = whereClause; // dynamic criterias
			return this.Find(criterias, orderBy);
		}
			
		/// <summary>
		/// Gets an instance of the Type managed regarding business entity.
		/// </summary>
		/// <returns>The type of the business entity associated to the service.</returns>
		public Type GetEntityType()
		{
			return typeof(ParametroOF);
		}

		#endregion
		#endregion
		
		#region Standard Methods	
		/// <summary>
		///	Gets the All items from the 
		///	<see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore{ParametroOF, ParametroOFKey}.GetAll()"/> method.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroOF objects.</returns>
		public override TList<ParametroOF> GetAll()
		{
			TList<ParametroOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{		
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.ParametroOFProvider.GetAll (transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}

		/// <summary>
		///	Gets a collection of <see cref="ParametroOF"/> objects from the
		///	<see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore{ParametroOF, ParametroOFKey}.Find(IFilterParameterCollection)"/> method.
		/// </summary>
		/// <param name="whereClause">Holds the Dynamic Where Clause</param>
		/// <returns>A collection of <see cref="ParametroOF"/> objects.</returns>
		public virtual TList<ParametroOF> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A swallowed
			// failure gives null here.
			return (TList<ParametroOF>) Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets a collection of <see cref="ParametroOF"/> objects from the
		///	<see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore{ParametroOF, ParametroOFKey}.Find(IFilterParameterCollection)"/> method.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <returns>A requested collection of <see cref="ParametroOF"/> objects.</returns>
		public virtual TList<ParametroOF> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload rather than an ambiguous null argument.
			return Find (parameters, (string) null);
		}
		
		/// <summary>
		///	Gets a collection of <see cref="ParametroOF"/> objects from the
		///	<see cref="Obvobex.Altrix.Data.Bases.EntityProviderBaseCore{ParametroOF, ParametroOFKey}.Find(IFilterParameterCollection, string)"/> method.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">Holds the Dynamic Order By Clause</param>
		/// <returns>A requested collection of <see cref="ParametroOF"/> objects.</returns>
		public virtual TList<ParametroOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ParametroOF> tmp = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				tmp = currentProvider.ParametroOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Inserts a ParametroOF object.
		/// </summary>
		/// <param name="entity">ParametroOF object to insert.</param>
		/// <remarks>
		/// After the object has been inserted into the database, its primary
		/// identity field will have been updated with the actual value from
		/// the database, so the ParametroOF object will have been updated in-place.
		/// </remarks>
		public override bool Insert(ParametroOF entity)
		{
			// Reports false if the failure is swallowed by the policy, so callers cannot tell a
			// swallowed error from a provider refusal.
			bool retValue = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				// Per the remarks, the provider writes the generated identity back into this same
				// instance. The sync call below therefore sees the final key.
				retValue = currentProvider.ParametroOFProvider.Insert(transactionManager, entity);
				// Sync runs inside the transaction and before the commit. If it throws, the insert
				// is rolled back. When no ISyncService is registered, the null-conditional skips
				// it and the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// acceptChanges comes from the setup call. The commit is left to
				// HandleTransactionCommit, which takes that flag.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}
		
		/// <summary>
		/// Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">ParametroOF collection to insert.</param>
		public virtual TList<ParametroOF> Insert(TList<ParametroOF> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				// Copies the references into a List of EntityBase, the shape the batch Sync call
				// takes. The copy is made before the provider call, so it lists exactly the
				// entities passed in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
				    entities.Add(ent);
				}
				currentProvider.ParametroOFProvider.Insert(transactionManager, entityCollection);
				// One sync notification for the whole batch. A throw here rolls back every row of
				// the batch.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the same collection instance that was passed in, even when a failure was
			// swallowed. Success cannot be read from the return value.
			return entityCollection;
		}
		
		
		
		/// <summary>
		/// Updates an existing ParametroOF object.
		/// </summary>
		/// <param name="entity">ParametroOF object to update.</param>
		public override bool Update(ParametroOF entity)
		{
			bool retValue = false;
			TransactionManager transactionManager = null;
			bool acceptChanges = false;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				// The provider result is returned, but the sync and the commit happen regardless
				// of whether it reports true or false.
				retValue = currentProvider.ParametroOFProvider.Update(transactionManager, entity);
				// As with Insert, a sync failure here undoes the update because the commit has not
				// yet run.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}
		
		/// <summary>
		/// Updates rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">ParametroOF collection to update.</param>
		public virtual TList<ParametroOF> Update(TList<ParametroOF> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				// Reference copy for the batch sync call, taken before the provider update.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
				    entities.Add(ent);
				}
					
				currentProvider.ParametroOFProvider.Update(transactionManager, entityCollection);
				// The whole batch is reported under one "Update" notification, inside the
				// transaction.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Saves ParametroOF object.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> instance to save.</param>
		/// <returns>Returns the saved <see cref="ParametroOF"/> instance.</returns>
		public override ParametroOF Save(ParametroOF entity)
		{
			TransactionManager transactionManager = null;
			bool acceptChanges = false;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				// The provider decides per entity state what to write. The sync notification below
				// is always sent as "Update", whatever that state was.
				currentProvider.ParametroOFProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the instance passed in, modified in place by the provider. It is returned
			// even if the save failed and the error was swallowed.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of <see cref="ParametroOF"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="ParametroOF"/> objects to save.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<ParametroOF> Save(TList<ParametroOF> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				// Reference copy taken before the provider save, so it lists every entity passed
				// in.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
				    entities.Add(ent);
				}
				currentProvider.ParametroOFProvider.Save(transactionManager, entityCollection);
				// The batch is reported as "Update" regardless of each entity's individual state.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes an existing ParametroOF object.
		/// </summary>
		/// <param name="entity">ParametroOF object to delete.</param>
		public override bool Delete(ParametroOF entity)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				// The provider result is captured before syncing so the value returned reflects
				// the delete itself.
				bool retValue = currentProvider.ParametroOFProvider.Delete(transactionManager, entity);
				// Sync happens before commit, so a failing notification restores the row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, acceptChanges);
				// Returns from inside the try. The false at the end is reached only when an error
				// was swallowed.
				return retValue;
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return false;
		}
		
		/// <summary>
		/// Deletes rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">ParametroOF collection to delete.</param>
		public virtual TList<ParametroOF> Delete(TList<ParametroOF> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				// Reference copy for the sync call. It keeps the deleted entities listed for the
				// notification after the provider call.
				var entities = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase ent in entityCollection)
				{
				    entities.Add(ent);
				}
					
				currentProvider.ParametroOFProvider.Delete(transactionManager, entityCollection);
				// Reports the deletion of the whole batch in one call, inside the transaction.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ParametroOFKey key)
		{
			// Delegates to the Int64 overload, so this path has the same behaviour as deleting by
			// id.
			return Delete(key.IdParametroOF);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the PK_ParametrosOF index.
		/// </remarks>
		/// <param name="_idParametroOF"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idParametroOF)
		{
			bool retValue = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				// Deletes by id only, with no entity instance. Unlike the entity overloads, this
				// path makes no sync call.
				retValue = currentProvider.ParametroOFProvider.Delete(transactionManager, _idParametroOF);
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
	
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametrosOF index.
		/// </summary>
		/// <param name="_idParametroOF"></param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		/// <returns>An <see cref="ParametroOF"/> instance.</returns>
		public virtual ParametroOF DeepLoadByIdParametroOF(System.Int64 _idParametroOF, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionSetup = ConnectionScope.Current.HasTransaction;
			
			// Returns null for a missing row, and also when the lookup failure was swallowed,
			// before any deep load is attempted.
			ParametroOF entity = GetByIdParametroOF(_idParametroOF);
			if(entity == null) 
				return null;

			// Runs in its own transaction setup, separate from the lookup above.
			DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
			
		#region Composite Based Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametrosOF_Composite index.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		/// <returns>An <see cref="ParametroOF"/> instance.</returns>
		public virtual TList<ParametroOF> DeepLoadByIdOFIdParametroProduccionNombreParametroIdNode(System.Int64 _idOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool transactionSetup = ConnectionScope.Current.HasTransaction;
			
			// A null list here means the lookup failed and was swallowed. An empty list is still
			// passed on to DeepLoad.
			TList<ParametroOF> list = GetByIdOFIdParametroProduccionNombreParametroIdNode(_idOF, _idParametroProduccion, _nombreParametro, _idNode);
			if(list == null) 
				return null;

			DeepLoad(list, deep, deepLoadType, childTypes);
			return list;
		}
			
		#endregion

		/// <summary>
		/// Deep Loads the specified <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> object to load.</param>
		public virtual void DeepLoad(ParametroOF entity)
		{
			// Shallow load with all child types allowed, since the empty type array sets no
			// restriction list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> object to load.</param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		public virtual void DeepLoad(ParametroOF entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="ParametroOF"/> instance.
		/// <see cref="ParametroOF"/> instance before deep loading is disabled.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> object to load.</param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		public virtual void DeepLoad(ParametroOF entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region DeepLoad Properties
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Loading only reads related data, so there is no commit on this path. A swallowed
				// failure leaves the entity partly loaded.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				currentProvider.ParametroOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			#endregion
		}		
		
		
		/// <summary>
		/// Deep Loads the item collection <see cref="TList{ParametroOF}"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroOF}"/> instance to load.</param>
		public virtual void DeepLoad(TList<ParametroOF> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the item collection <see cref="TList{ParametroOF}"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroOF}"/> instance to load.</param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		public virtual void DeepLoad(TList<ParametroOF> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the item collection <see cref="TList{ParametroOF}"/> instance.
		/// <see cref="ParametroOF"/> instance before deep loading is disabled.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroOF}"/> instance to load.</param>
		/// <param name="deep">If true, the hierarchy will be deeply loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		public override void DeepLoad(TList<ParametroOF> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region DeepLoad Properties
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The same deep-load rules apply to each item in the collection, within one
				// provider call.
				currentProvider.ParametroOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			#endregion
		}	
		#endregion
	
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> instance to save.</param>		
		public override bool DeepSave(ParametroOF entity)
		{
			// Saves the entity together with its children, with no restriction on child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="ParametroOF"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="ParametroOF"/> instance to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		/// <returns>A value of true if successful.</returns>
		public override bool DeepSave(ParametroOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool acceptChanges = false;
			SqlNetTiersProvider currentProvider = null;
			bool retVal = false;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);
				
				#region ParametroOF
				
				// The provider saves the entity graph within this transaction. No sync
				// notification is sent for deep saves.
				retVal = currentProvider.ParametroOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				#endregion

				// Commits only after the whole graph is saved. A failure anywhere rolls back every
				// part of it.
				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TList{ParametroOF}"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroOF}"/> instance to save.</param>
		/// <remarks>All change(s) will be under transactional management, such that if one 
		/// save fails the entire operation will be discarded.</remarks>
		public virtual bool DeepSave(TList<ParametroOF> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList{ParametroOF}"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ParametroOF}"/> instance to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to load the object.</param>
		/// <param name="childTypes">.</param>
		/// <returns>A value of true if successful.</returns>
		public override bool DeepSave(TList<ParametroOF> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			bool acceptChanges = false;
			SqlNetTiersProvider currentProvider = null;
			bool retVal = false;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out currentProvider);

				#region ParametroOFCollection

				// One transaction covers the whole collection, so a failure on any item discards
				// all of them, as the remarks state.
				retVal = currentProvider.ParametroOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				#endregion

				this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False either when the provider reports failure or when an error was swallowed by the
			// policy.
			return retVal;
		}
		#endregion
	}
}
