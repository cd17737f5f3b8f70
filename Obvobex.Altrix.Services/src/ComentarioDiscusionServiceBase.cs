namespace Obvobex.Altrix.Services
{
	#region Using Directives
    using System;
    using System.Data.SqlTypes;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Model;
	#endregion

	#region ComentarioDiscusionServiceBase
	///<summary>
	/// This class is the base class for any <see cref="ComentarioDiscusionServiceBase"/> implementation.
	/// It exposes the ability to perform the most common data manipulation tasks against a datasource of type <c>ComentarioDiscusion</c>.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ComentarioDiscusionServiceBase : ServiceBase<ComentarioDiscusion, ComentarioDiscusionKey>, IEntityServiceModel
	{	
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ComentarioDiscusionServiceBase"/> class.
		///</summary>
		public ComentarioDiscusionServiceBase() : base() {}
		#endregion Constructors
		
		///<summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance.
		///</summary>
		public static ComentarioDiscusion CreateComentarioDiscusion
		(
			System.Int64 _idDiscusion,
			System.DateTime _fechaComentario,
			System.String _comentarioDiscusion,
			System.String _idUsuarioCreador,
			System.String _idEmpleadoCreador
		)
		{
			// Only the five given fields are set; the key and every other property keep their
			// defaults until the entity is saved.
			ComentarioDiscusion entity = new ComentarioDiscusion();
			entity.IdDiscusion = _idDiscusion;
			entity.FechaComentario = _fechaComentario;
			entity.ComentarioDiscusion = _comentarioDiscusion;
			entity.IdUsuarioCreador = _idUsuarioCreador;
			entity.IdEmpleadoCreador = _idEmpleadoCreador;
			return entity;
		}
		
		///<summary>
		/// Gets a <see cref="TList&lt;ComentarioDiscusion&gt;"/> instance that contains the entities filtered by the specified unique key.
		///</summary>
		///<param name="_idEmpleadoCreador"></param>
		public virtual TList<ComentarioDiscusion> GetByIdEmpleadoCreador(System.String _idEmpleadoCreador)
		{
			TList<ComentarioDiscusion> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				// Every read obtains the provider and transaction manager from the same setup
				// helper, so it joins any transaction already open on the current scope.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);

				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance.
				tmp = new TList<ComentarioDiscusion>(currentSqlNetTiersProvider.ComentarioDiscusionProvider.GetByIdEmpleadoCreador(transactionManager, _idEmpleadoCreador));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method returns null instead of an
				// empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		///<summary>
		/// Gets a <see cref="TList&lt;ComentarioDiscusion&gt;"/> instance that contains the entities filtered by the specified unique key.
		///</summary>
		///<param name="_idUsuarioCreador"></param>
		public virtual TList<ComentarioDiscusion> GetByIdUsuarioCreador(System.String _idUsuarioCreador)
		{
			TList<ComentarioDiscusion> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);

				// Same pattern as the lookup by employee: a swallowed failure returns null.
				tmp = new TList<ComentarioDiscusion>(currentSqlNetTiersProvider.ComentarioDiscusionProvider.GetByIdUsuarioCreador(transactionManager, _idUsuarioCreador));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
						
						
		/// <summary>
		/// 	Gets a row from the datasource that matches the specified primary key value.
		/// </summary>
		/// <param name="key"><see cref="ComentarioDiscusionKey"/> key instance that respresent the unique item to retrieve.</param>
		/// <returns><see cref="ComentarioDiscusion"/> instance mapped to the underlying data source by the specified unique key.</returns>		
		public override Obvobex.Altrix.Model.ComentarioDiscusion Get(ComentarioDiscusionKey key)
		{
			// Only the IdComentarioDiscusion part of the key is used for the lookup.
			return GetByIdComentarioDiscusion(key.IdComentarioDiscusion);
		}


		///<summary>
		/// Gets a row from the datasource that matches the specified primary key value.
		///</summary>
		///<param name="_idComentarioDiscusion"></param>
		public virtual ComentarioDiscusion GetByIdComentarioDiscusion(System.Int64 _idComentarioDiscusion)
		{
			ComentarioDiscusion entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);

				// The provider returns null when no row matches, and that null is passed straight
				// back.
				entity = currentSqlNetTiersProvider.ComentarioDiscusionProvider.GetByIdComentarioDiscusion(transactionManager, _idComentarioDiscusion);			
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		#region IEntityServiceModel
		
		/// <summary>
		/// Get all entities service
		/// </summary>
		public System.Collections.IList Get() { return GetAll(); }
		
		/// <summary>
		/// New Entity service
		/// </summary>
		public virtual object Add() { return AppService.Create<Obvobex.Altrix.Model.ComentarioDiscusion>(); }	
		
		/// <summary>
		/// Save Entity Service
		/// </summary>
		public void SaveEntity(object entity) { Save((ComentarioDiscusion)entity); }
		
		/// <summary>
		/// Delete Entity Service
		/// </summary>
		public bool DeleteEntity(object entity) { return Delete((ComentarioDiscusion)entity); }
		
		/// <summary>
		/// Cancel action
		/// </summary>
		public virtual void Cancel(object entity) { AppService.CancelInstance(entity); }
		
		/// <summary>
		/// Get By primary key.
		/// </summary>
		/// <param name="key">Primary key, can be <see cref="System.Int64"/> value or a value convertible to it</param>
		public object GetByPrimaryKey(object key)
		{			
			// A null key yields null without touching the data source.
			if (key == null) return null;
			// A boxed Int64 is used directly, skipping string conversion.
			if (key is System.Int64) return GetByIdComentarioDiscusion((System.Int64)key);
			Int64 keyConverted;
			// Any other key is converted through its string form, so "42" and an Int32 of 42 both
			// load row 42; a value that does not parse, such as "abc", returns null instead of
			// throwing.
			if (Int64.TryParse(key.ToString(), out keyConverted)) return GetByIdComentarioDiscusion(keyConverted);
			return null;
		}	
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Search the data source by search clause
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression; Find with only a
			// where clause routes through here with no ordering.
			filters.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)filters, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity managed by this service
		/// </summary>
		public Type GetEntityType() { return typeof(ComentarioDiscusion); }
		#endregion

		#region Data Access methods
		
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		public override TList<ComentarioDiscusion> GetAll()
		{
			TList<ComentarioDiscusion> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);

				// The provider's list is returned as is, without wrapping.
				tmp = currentSqlNetTiersProvider.ComentarioDiscusionProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}

		/// <summary>
		/// 	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="whereClause">The in-line parameterized query where clause.</param>
		public virtual TList<ComentarioDiscusion> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by the two-argument Find.
			return (TList<ComentarioDiscusion>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance that contains the filtering parameters.</param>
		public virtual TList<ComentarioDiscusion> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance that contains the filtering parameters.</param>
		/// <param name="orderBy">The parameterized list of order by clauses.</param>
		public virtual TList<ComentarioDiscusion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ComentarioDiscusion> tmp = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);

				// A null orderBy leaves ordering to the provider.
				tmp = currentSqlNetTiersProvider.ComentarioDiscusionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return tmp;
		}
		
		#region Custom insert methods w/ sync
		
		///<summary>
		/// Inserts a new row in the datasource.
		///</summary>
		public override bool Insert(ComentarioDiscusion entity)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;

				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);

				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.Insert(transactionManager, entity);
						
				// Sync runs inside the open transaction and before the commit, so an exception
				// thrown by the sync service reaches the catch block and rolls back the insert.
				// When no ISyncService is registered, the null-conditional call skips sync and the
				// insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
						
				// Whether this call commits depends on hasTransactionScope from the setup call, so
				// an insert made inside a caller's transaction is left for that caller to commit.
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				// Rollback runs before the policy decides whether to rethrow, so a swallowed
				// exception still leaves no partial write; the method then returns false.
				this.HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the policy call returns true; otherwise
				// execution falls through and the method returns its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Inserts several new rows into the datasource.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="ComentarioDiscusion"/> instances.</param>
		public virtual TList<ComentarioDiscusion> Insert(TList<ComentarioDiscusion> entityCollection)
		{
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// The entities are copied into a List of EntityBase before the provider call,
				// because the sync service takes that list type rather than the typed TList.
				var Entities = new List<EntityBase>();
				foreach(EntityBase bse in entityCollection)
				{
					Entities.Add(bse);
				}

				// The return value of the batch insert is discarded; the method returns the same
				// collection it was given, whether or not the rows were written.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.Insert(transactionManager, entityCollection);
						
				// Sync receives the whole batch in one call, after the provider has written every
				// row and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync( Entities, "Insert");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Custom insert methods w/ sync
		
		#region Custom update methods w/ sync
		
		///<summary>
		/// Updates an existing row in the datasource.
		///</summary>
		public override bool Update(ComentarioDiscusion entity)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);

				// Sync follows the provider update and precedes the commit, so a failure in either
				// rolls the row back.
				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.Update(transactionManager, entity);
						
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Updates several rows in the datasource.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="ComentarioDiscusion"/> instances.</param>
		public virtual TList<ComentarioDiscusion> Update(TList<ComentarioDiscusion> entityCollection)
		{
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// The copy is taken before the update call, so sync gets the same instances the
				// provider changed.
				var Entities = new List<EntityBase>();
				foreach(EntityBase bse in entityCollection)
				{
					Entities.Add(bse);
				}

				// The provider's result for the batch is ignored; the input collection is
				// returned.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.Update(transactionManager, entityCollection);
						
				AltrixApp.Services.Get<ISyncService>()?.Sync( Entities, "Update");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Custom update methods w/ sync
		
		#region Custom save methods w/ sync
		
		///<summary>
		/// Saves a row in the datasource.
		///</summary>
		public override Obvobex.Altrix.Model.ComentarioDiscusion Save(ComentarioDiscusion entity)
		{
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// The result of the provider save is not checked; the same entity instance is
				// returned.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.Save(transactionManager, entity);
				
				// Save may insert or update, but the sync service is always told "Update" here.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		///<summary>
		/// Saves several rows in the datasource.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="ComentarioDiscusion"/> instances.</param>
		public virtual TList<ComentarioDiscusion> Save(TList<ComentarioDiscusion> entityCollection)
		{
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				var Entities = new List<EntityBase>();
				foreach(EntityBase bse in entityCollection)
				{
					Entities.Add(bse);
				}
			
				// As with the batch insert, sync sees the copied list only after the provider has
				// saved every row.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.Save(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(Entities, "Update");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion Custom save methods w/ sync
		#region Custom delete methods
		
		///<summary>
		/// Deletes a row from the datasource.
		///</summary>
		public override bool Delete(Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.Delete(transactionManager, entity);
				
				// Sync is told about the delete before the commit, so a sync failure undoes the
				// delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		///<summary>
		/// Deletes several rows from the datasource.
		///</summary>
		///<param name="entityCollection">Collection of <see cref="ComentarioDiscusion"/> instances.</param>
		public virtual TList<ComentarioDiscusion> Delete(TList<ComentarioDiscusion> entityCollection)
		{
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
					
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				var Entities = new List<EntityBase>();
				foreach(EntityBase bse in entityCollection)
				{
					Entities.Add(bse);
				}

				// The rows are deleted first, and the copied list is then passed to sync as
				// deleted entities.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(Entities, "Delete");
						
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"><see cref="ComentarioDiscusionKey"/> key instance that respresent the unique item to remove.</param>
		public bool Delete(ComentarioDiscusionKey key)
		{
			// Delegates to the Int64 overload, so deleting by key object also skips sync.
			return Delete(key.IdComentarioDiscusion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idComentarioDiscusion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idComentarioDiscusion)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentSqlNetTiersProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// This overload deletes by key only and makes no sync call, unlike the entity
				// overloads.
				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.Delete(transactionManager, _idComentarioDiscusion);
				
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		#endregion Custom delete methods
		#region DeepLoad methods

		///<summary>
		/// Deep Loads by key the <see cref="ComentarioDiscusion"/> object.
		///</summary>
		public virtual ComentarioDiscusion DeepLoadByIdComentarioDiscusion(System.Int64 _idComentarioDiscusion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
    		// The current transaction state is read but not used by the rest of this method.
    		bool hasTransactionScope = ConnectionScope.Current.HasTransaction;
    		// The plain get runs in its own setup call, and the deep load runs in a second one.
    		ComentarioDiscusion entity = this.GetByIdComentarioDiscusion(_idComentarioDiscusion);
			// A missing row returns null, and deep loading is skipped for it.
			if (entity != null) this.DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{
			// Defaults to a shallow load that includes children, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance</param>
		///<param name="deep">Boolean. 
		/// <para>A value of true indicates the Deep loading the entity</para>
		/// <para>A value of false indicates the Shallow loading the entity</para></param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComentarioDiscusion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance</param>
		///<param name="deep">Boolean. 
		/// <para>A value of true indicates the Deep loading the entity</para>
		/// <para>A value of false indicates the Shallow loading the entity</para></param>
		///<param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Exclude or Include Types in the DeepLoad</param>
		///<param name="childTypes"><see cref="System.Type"/> Array of Types Enumeration to Exclude or Include</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ComentarioDiscusion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				// Reads use the setup overload without a scope flag and never commit; a failure
				// still rolls back the transaction manager.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				
				// The entity is filled in place, so the caller's instance gains its related
				// objects.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
				
		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		public virtual void DeepLoad(TList<ComentarioDiscusion> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="deep">Boolean. 
		/// <para>A value of true indicates the Deep loading the entity</para>
		/// <para>A value of false indicates the Shallow loading the entity</para></param>
		public virtual void DeepLoad(TList<ComentarioDiscusion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Load Entire <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="deep">Boolean. 
		/// <para>A value of true indicates the Deep loading the entity</para>
		/// <para>A value of false indicates the Shallow loading the entity</para></param>
		///<param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Exclude or Include Types in the DeepLoad></param>
		///<param name="childTypes"><see cref="System.Type"/> Array of Types Enumeration to Exclude or Include</param>
		public override void DeepLoad(TList<ComentarioDiscusion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentSqlNetTiersProvider);
				
				// The collection is filled in place, item by item, by the provider.
				currentSqlNetTiersProvider.ComentarioDiscusionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ComentarioDiscusion entity)
		{		
			// Defaults to including children with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}



		/// <summary>
		/// Deep Save <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.ComentarioDiscusion"/> instance</param>
		///<param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Exclude or Include Types in the DeepSave</param>
		///<param name="childTypes"><see cref="System.Type"/> Array of Types Enumeration to Exclude or Include</param>
		public override bool DeepSave(Obvobex.Altrix.Model.ComentarioDiscusion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// Deep saves commit through the same transaction handling but make no sync call.
				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// Deep Save <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList<ComentarioDiscusion>"/> instance</param>
		public virtual bool DeepSave(TList<ComentarioDiscusion> entityCollection)
		{		
			// Same defaults as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}



		/// <summary>
		/// Deep Save <see cref="ComentarioDiscusion"/> object.
		///</summary>
		///<param name="entityCollection"><see cref="Obvobex.Altrix.Model.TList<ComentarioDiscusion>"/> instance</param>
		///<param name="deepSaveType"><see cref="Obvobex.Altrix.Data.DeepSaveType"/> Enumeration to Exclude or Include Types in the DeepSave</param>
		///<param name="childTypes"><see cref="System.Type"/> Array of Types Enumeration to Exclude or Include</param>
		public override bool DeepSave(TList<ComentarioDiscusion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool hasTransactionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentSqlNetTiersProvider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out hasTransactionScope, out currentSqlNetTiersProvider);
				
				// The provider's result for the whole collection is returned as one boolean.
				retval = currentSqlNetTiersProvider.ComentarioDiscusionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, hasTransactionScope);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
	
		#endregion DeepSave methods
		#endregion Data Access methods
	} // end class
	#endregion ComentarioDiscusionServiceBase

	#region GPConductorService

	[CLSCompliant(true)]
	public class GPConductorService : GPConductorServiceBase
	{
		static GPConductorService instance = null;
		public GPConductorService() : base() { }

		public override GPConductor Save(GPConductor entity)
		{
			GPConductor saved = base.Save(entity);
			try
			{
				Obvobex.Altrix.Services.Factory.Utilities.ERPIntegration.InformaDriver(saved);
			}
			catch (Exception ex)
			{
				// When an inner exception exists, its message is appended on a new line and it is
				// logged as the cause instead of the outer exception.
				AltrixApp.Logger.Error("Error informando conductor para INTEGRACION ERP:" +
					ex.Message + (ex.InnerException!=null ? Environment.NewLine + ex.InnerException.Message : String.Empty),ex.InnerException!=null ? ex.InnerException : ex);
			}
			// The ERP call runs after the base save, so only a stored driver is reported; any
			// exception from it is logged and swallowed here.
			return saved;
		}

		public static GPConductorService Instance
		{
			get
			{
				// The instance is created lazily on first access and reused for every later call.
				if (instance == null)
					instance = new GPConductorService();
				return instance;
			}
		}
	}

	#endregion
} // end namespace
