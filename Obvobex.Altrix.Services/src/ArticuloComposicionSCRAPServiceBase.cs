#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'ArticuloComposicionSCRAP' table.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ArticuloComposicionSCRAPServiceBase : ServiceBase<ArticuloComposicionSCRAP, ArticuloComposicionSCRAPKey>, IEntityServiceModel
	{
		#region Factory

		///<summary>
		/// Creates a new <see cref="ArticuloComposicionSCRAP"/> instance.
		///</summary>
		public static Obvobex.Altrix.Model.ArticuloComposicionSCRAP CreateArticuloComposicionSCRAP(long _idArticuloComposicionSCRAP, long _idSysArticulo, long _idSysArticuloSCRAP, System.Decimal _pesoArticuloSCRAP)
		{ 
			// This only fills the four given fields in memory. Nothing is checked or saved.
			ArticuloComposicionSCRAP _articuloComposicionSCRAP = new ArticuloComposicionSCRAP();
			_articuloComposicionSCRAP.IdArticuloComposicionSCRAP = _idArticuloComposicionSCRAP;
			_articuloComposicionSCRAP.IdSysArticulo = _idSysArticulo;
			_articuloComposicionSCRAP.IdSysArticuloSCRAP = _idSysArticuloSCRAP;
			_articuloComposicionSCRAP.PesoArticuloSCRAP = _pesoArticuloSCRAP;

			return _articuloComposicionSCRAP;
		}
		#endregion Factory
		
		#region Methods

		#region GetByIdSysArticulo
		
		/// <summary>
		///	Gets a list of <see cref="ArticuloComposicionSCRAP"/> objects related to a <see cref="Obvobex.Altrix.Model.Articulo"/>
		/// </summary>
		/// <param name="_idSysArticulo">Id Articulo</param>
		/// <returns>Returns a typed collection of <c><see cref="ArticuloComposicionSCRAP"/>/c> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> GetByIdSysArticulo(long _idSysArticulo)
		{
		
			// The list stays null if the provider call fails and the exception policy swallows the
			// error. Callers must allow a null return as well as an empty list.
			TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> list = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				// Read methods use the setup overload without hasTransaction and never commit.
				// They join whatever transaction the setup returns.
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance.
				list = new TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP>(dataProvider.ArticuloComposicionSCRAPProvider.GetByIdSysArticulo(tm, _idSysArticulo));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;

		}
		#endregion
		
		#region GetByIdSysArticuloSCRAP
		
		/// <summary>
		///	Gets a list of <see cref="ArticuloComposicionSCRAP"/> objects related to a <see cref="Obvobex.Altrix.Model.Articulo"/>
		/// </summary>
		/// <param name="_idSysArticuloSCRAP">Id Articulo</param>
		/// <returns>Returns a typed collection of <c><see cref="ArticuloComposicionSCRAP"/>/c> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> GetByIdSysArticuloSCRAP(long _idSysArticuloSCRAP)
		{
		
			TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> list = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// This is the same pattern as GetByIdSysArticulo, but it filters on the scrap
				// article id instead of the owning article id.
				list = new TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP>(dataProvider.ArticuloComposicionSCRAPProvider.GetByIdSysArticuloSCRAP(tm, _idSysArticuloSCRAP));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;

		}
		#endregion

		#region GetFromArticuloComposicionSCRAPKey
		
		///<summary>
		/// Gets a <see cref="ArticuloComposicionSCRAP"/> object from a <see cref="ArticuloComposicionSCRAPKey"/> instance.
		///</summary>
		/// <param name="key">A unique <see cref="ArticuloComposicionSCRAPKey"/> to <see cref="ArticuloComposicionSCRAP"/>.</param>
		/// <returns>A <see cref="ArticuloComposicionSCRAP"/> object.</returns>
		public override Obvobex.Altrix.Model.ArticuloComposicionSCRAP Get(ArticuloComposicionSCRAPKey key)
		{
			// The key is not null-checked, so a null key throws before the lookup.
			return GetByIdArticuloComposicionSCRAP(key.IdArticuloComposicionSCRAP);
		}

		#endregion GetByIdArticuloComposicionSCRAP

		#region GetByIdArticuloComposicionSCRAP

		///<summary>
		/// Gets a <see cref="ArticuloComposicionSCRAP"/> object from a <see cref="ArticuloComposicionSCRAP.IdArticuloComposicionSCRAP"/> column value.
		///</summary>
		/// <remarks>
		/// Referential or unique constraints will affect the return value of this method.
		/// </remarks>
		/// <param name="_idArticuloComposicionSCRAP">ArticuloComposicionSCRAP ID.</param>
		/// <returns>A <c>ArticuloComposicionSCRAP</c> object.</returns>
		public virtual Obvobex.Altrix.Model.ArticuloComposicionSCRAP GetByIdArticuloComposicionSCRAP(long _idArticuloComposicionSCRAP)
		{
		
			// The result is null both when no row has this id and when an exception was handled
			// and not rethrown.
			ArticuloComposicionSCRAP entity = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				entity = dataProvider.ArticuloComposicionSCRAPProvider.GetByIdArticuloComposicionSCRAP(tm, _idArticuloComposicionSCRAP);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;

		}
		#endregion
		
		#endregion

		#region IEntityServiceModel
		/// <summary>
		/// This returns the same list as GetAll. It is null if a data error was handled and not
		/// rethrown.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// The new instance comes from AppService rather than from the constructor or the factory,
		/// and it is not saved here.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.ArticuloComposicionSCRAP>();
		}

		/// <summary>
		/// The entity is cast directly, so an object of any other type throws InvalidCastException
		/// before any database work.
		/// </summary>
		public void SaveEntity(object entity)
		{
			Save((ArticuloComposicionSCRAP)entity);
		}

		public bool DeleteEntity(object entity)
		{
			return Delete((ArticuloComposicionSCRAP)entity);
		}

		/// <summary>
		/// This only hands the instance to AppService. Nothing is written to the database.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// The key can come in any boxed form. Null gives null, a boxed long is used as it is, and
		/// anything else goes through its ToString text. For example an int 42 becomes "42", then
		/// 42L. "abc", or text outside the long range, gives null and no query is run.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			// This is an exact type test, so a boxed int does not match here and takes the parse
			// path below.
			if (key is long) return GetByIdArticuloComposicionSCRAP((long)key);
			long key_;
			if (long.TryParse(key.ToString(), out key_)) 
				return GetByIdArticuloComposicionSCRAP(key_);
			return null;
		}

		/// <summary>
		/// whereClause is passed through as the filter expression. orderBy may be null, and then no
		/// ordering is requested.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		public Type GetEntityType() { return typeof(Obvobex.Altrix.Model.ArticuloComposicionSCRAP); }
		#endregion

		#region GetAll
		
		///<summary>
		/// Gets All <see cref="ArticuloComposicionSCRAP"/> objects.
		///</summary>
		/// <returns>A <c>TList&lt;ArticuloComposicionSCRAP&gt;</c> class.</returns>
		public override TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> GetAll()
		{
			TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> list = null;

			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// Unlike the foreign-key lookups, the provider's list is returned directly,
				// without being wrapped in a new TList.
				list = dataProvider.ArticuloComposicionSCRAPProvider.GetAll(tm);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return list;
		}

		#endregion GetAll

		#region Find

		///<summary>
		/// Find the entities based on the specified criteria <see cref="ArticuloComposicionSCRAP"/>.
		///</summary>
		///<param name="whereClause">Find criteria.</param>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find(parameters, orderBy). A
			// handled exception makes it null, and casting null to TList also gives null.
			return (TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP>)Search(whereClause, null);
		}
		
		///<summary>
		/// Find the entities based on the specified criteria. 
		///</summary>
		///<param name="parameters">Method parameters.</param>
		/// <returns>Returns a typed collection of <see cref="ArticuloComposicionSCRAP"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
        
		///<summary>
		/// Find entries based on the specified criteria.
		///</summary>
		/// <param name="parameters">Method parameters.</param>
		/// <param name="orderBy">Order results by the specified criteria.</param>
		/// <returns>Returns a typed collection of <see cref="ArticuloComposicionSCRAP"/> objects.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> list = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
		
				// parameters and orderBy go to the provider unchanged. A null orderBy leaves the
				// order up to the provider.
				list = dataProvider.ArticuloComposicionSCRAPProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return list;
		}

		#endregion Find
		
		#region Insert
		///<summary>
		///	Inserts a <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entity">the <see cref="ArticuloComposicionSCRAP"/> object to insert.</param>
		/// <returns>A boolean value indicating if the operation succeeds.</returns>
		public override bool Insert(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);
				
				// The provider insert and the sync share the transaction manager from setup.
				// hasTransaction tells HandleTransactionCommit whether this call opened the
				// transaction and so must commit it, or joined an outer one.
				result = dataProvider.ArticuloComposicionSCRAPProvider.Insert(tm, entity);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				// The rollback runs before HandleException decides whether to rethrow. If the
				// policy swallows the exception, the method returns false rather than throwing.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}
		
		///<summary>
		/// Inserts multiple rows into the <see cref="ArticuloComposicionSCRAP"/> table.
		///</summary>
		/// <param name="entityCollection"><see cref="ArticuloComposicionSCRAP"/> collection to be inserted.</param>
		/// <returns>Returns the inserted collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Insert(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				// The items are copied into an EntityBase list so Sync can get the whole batch in
				// one call. The copy is made before the provider insert, so it holds exactly the
				// items that were passed in.
				var affectedEntities = new List<EntityBase>();
				foreach (var item in entityCollection) affectedEntities.Add(item);

				dataProvider.ArticuloComposicionSCRAPProvider.Insert(tm, entityCollection);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities, "Insert");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				// If the exception is swallowed, the same collection comes back as if it had been
				// saved. Callers can't tell success from a handled failure by the return value
				// alone.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		#endregion Insert

		#region Update
		///<summary>
		///	Updates an existing <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entity">the <see cref="ArticuloComposicionSCRAP"/> object to update.</param>
		/// <returns>A boolean value indicating if the operation succeeds.</returns>
		public override bool Update(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				result = dataProvider.ArticuloComposicionSCRAPProvider.Update(tm, entity);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}
				
		///<summary>
		/// Updates multiple rows into the <see cref="ArticuloComposicionSCRAP"/> table.
		///</summary>
		/// <param name="entityCollection"><see cref="ArticuloComposicionSCRAP"/> collection to be updated.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Update(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				var affectedEntities = new List<EntityBase>();
				foreach (var item in entityCollection) affectedEntities.Add(item);

				dataProvider.ArticuloComposicionSCRAPProvider.Update(tm, entityCollection);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities, "Update");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		#endregion Update

		#region Save

		#region SaveArticuloComposicionSCRAP
	
		///<summary>
		/// Saves a <see cref="ArticuloComposicionSCRAP"/>.
		///</summary>
		/// <param name="entity">the <see cref="ArticuloComposicionSCRAP"/> entity.</param>
		/// <returns>Returns the saved entity.</returns>
		public override Obvobex.Altrix.Model.ArticuloComposicionSCRAP Save(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				dataProvider.ArticuloComposicionSCRAPProvider.Save(tm, entity);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
		
		///<summary>
		/// Save rows into the <see cref="ArticuloComposicionSCRAP"/> table.
		///</summary>
		/// <param name="entityCollection"><see cref="ArticuloComposicionSCRAP"/> collection to be updated.</param>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Save(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				var affectedEntities = new List<EntityBase>();
				foreach (var item in entityCollection) affectedEntities.Add(item);

				dataProvider.ArticuloComposicionSCRAPProvider.Save(tm, entityCollection);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities, "Update");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}
		#endregion SaveArticuloComposicionSCRAP
		#endregion Save

		#region Delete

		#region Delete Methods
		///<summary>
		///	Deletes a <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entity">the <see cref="ArticuloComposicionSCRAP"/> object to delete.</param>
		/// <returns>A boolean value indicating if the operation succeeds.</returns>
		public override bool Delete(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				result = dataProvider.ArticuloComposicionSCRAPProvider.Delete(tm, entity);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		///<summary>
		/// Deletes a set of <see cref="ArticuloComposicionSCRAP"/> objects.
		///</summary>
		/// <param name="entityCollection">List of <see cref="ArticuloComposicionSCRAP"/> to delete.</param>
		public virtual TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> Delete(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);
				
				var affectedEntities = new List<EntityBase>();
				foreach (var item in entityCollection) affectedEntities.Add(item);

				dataProvider.ArticuloComposicionSCRAPProvider.Delete(tm, entityCollection);

				//<Sync>
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(affectedEntities, "Delete");
				//</Sync>

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entityCollection;
		}

		/// <summary>
		///	Deletes a <see cref="ArticuloComposicionSCRAP"/> object.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ArticuloComposicionSCRAPKey key)
		{
			// Only IdArticuloComposicionSCRAP is read from the key, so a null key throws
			// NullReferenceException here before any transaction is set up.
			return Delete(key.IdArticuloComposicionSCRAP);
		}

		///<summary>
		/// Deletes a row from the <see cref="ArticuloComposicionSCRAP"/> table through a unique constraint.
		///</summary>
		/// <param name="_idArticuloComposicionSCRAP">Provider unique identifier to delete the existing entity.</param>
		/// <returns>Returns true if the delete operation is successful. False otherwise.</returns>
		public virtual bool Delete(long _idArticuloComposicionSCRAP)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider dataProvider;
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				// This overload deletes by id alone and passes no entity to the sync service. It
				// commits right after the provider call.
				result = dataProvider.ArticuloComposicionSCRAPProvider.Delete(tm, _idArticuloComposicionSCRAP);

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		#endregion Delete Methods
		#endregion Delete

		#region DeepLoad
		
		///<summary>
		///	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collection names in <see cref="ArticuloComposicionSCRAPPropertyNames"/> struct.
		///	Use this method in performance oriented scenarios to deep load only specific child property collections.
		///</summary>
		///<remarks>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collection names in <see cref="ArticuloComposicionSCRAPPropertyNames"/> struct.
		///	Use this method in performance oriented scenarios to deep load only specific child property collections.
		///</remarks>
		///<param name="entity">The <see cref="IEntity"/> object to load.</param>
		///<param name="deep">If true, deep load the object graph connected to this instance.</param>
		///<param name="deepLoadType">Type of deep load method</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// The entity is filled in place and nothing is returned. After a handled exception
				// it may be left only partly loaded.
				dataProvider.ArticuloComposicionSCRAPProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		///<summary>
		/// Deep Load entire <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entity">The <see cref="ArticuloComposicionSCRAP"/> object to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			// The defaults are a shallow load (deep = false) with IncludeChildren and no child
			// types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// Deep Load entire <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entity">The <see cref="ArticuloComposicionSCRAP"/> object to load.</param>
		/// <param name="deep">If true, deep load the object graph connected to this instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity, bool deep)
		{
			// Type.EmptyTypes is passed with IncludeChildren, so no particular child collections
			// are selected here.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ArticuloComposicionSCRAP"/> object with criteria based of the child 
		///	property collection names in <see cref="ArticuloComposicionSCRAPPropertyNames"/> struct.
		///	Use this method in performance oriented scenarios to deep load only specific child property collections.
		/// </summary>
		/// <param name="_idArticuloComposicionSCRAP">Primary Key.</param>
		/// <param name="deep">If true, deep load the object graph connected to this instance.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		/// <param name="childTypes">Property collections to deep load.</param>
		public virtual Obvobex.Altrix.Model.ArticuloComposicionSCRAP DeepLoadByIdArticuloComposicionSCRAP(long _idArticuloComposicionSCRAP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own setup, then DeepLoad sets up again for the loading step.
			// The two steps share a transaction only if one is already open in ConnectionScope.
			ArticuloComposicionSCRAP entity = GetByIdArticuloComposicionSCRAP(_idArticuloComposicionSCRAP);
			// An unknown id returns null, and no deep load is attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///	property collection names in <see cref="ArticuloComposicionSCRAPPropertyNames"/> struct.
		///	Use this method in performance oriented scenarios to deep load only specific child property collections.
		///</summary>
		/// <param name="entityCollection">List of entities to be deep loaded.</param>
		/// <param name="deep">If true, deep load the object graph connected to this instance.</param>
		/// <param name="deepLoadType">Type of DeepLoad</param>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out dataProvider);
				
				// The whole collection is loaded in a single provider call under one transaction
				// setup.
				dataProvider.ArticuloComposicionSCRAPProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		///<summary>
		/// Deep Load entire <see cref="ArticuloComposicionSCRAP"/> object.
		///</summary>
		/// <param name="entityCollection">List of entities to be deep loaded.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ArticuloComposicionSCRAP"/> objects with criteria based of the child 
		///	property collection names in <see cref="ArticuloComposicionSCRAPPropertyNames"/> struct.
		///	Use this method in performance oriented scenarios to deep load only specific child property collections.
		/// </summary>
		/// <param name="entityCollection">List of entities to be deep loaded.</param>
		/// <param name="deep">If true, deep load the object graph connected to this instance.</param>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save the entire <see cref="ArticuloComposicionSCRAP"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ArticuloComposicionSCRAP"/> object to save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity)
		{
			// With no child types given, DeepSave uses IncludeChildren across the full graph.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// DeepSave method that takes in a Type[] array input to specify the properties within the ArticuloComposicionSCRAP object graph that need to be saved.
		///</summary>
		/// <param name="entity">The <see cref="ArticuloComposicionSCRAP"/> object to save.</param>
		/// <param name="deepSaveType">Type of DeepSave</param>
		/// <param name="childTypes">Array of Types that correspond to the property collections to deep save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// validate if the transaction should be kept open at the end of operation
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			bool result = false;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);

				// DeepSave does not call the sync service. Rows written through a deep save are
				// not passed on the way Insert, Update, Save and Delete pass theirs on.
				result = dataProvider.ArticuloComposicionSCRAPProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// The commit takes effect only when this call opened the transaction. Inside an
				// outer transaction the rows stay uncommitted until the caller commits.
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
					HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}

		/// <summary>
		/// Deep Save the entire <see cref="ArticuloComposicionSCRAP"/> List.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ArticuloComposicionSCRAP"/> List to save.</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		///<summary>
		/// DeepSave method that takes in a Type[] array input to specify the properties within the <see cref="Obvobex.Altrix.Model.ArticuloComposicionSCRAP"/> object graph that need to be saved.
		///</summary>
		/// <param name="entityCollection">The <see cref="ArticuloComposicionSCRAP"/> List to save.</param>
		/// <param name="deepSaveType">Type of DeepSave</param>
		/// <param name="childTypes">Array of Types that correspond to the property collections to deep save.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.ArticuloComposicionSCRAP> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// validate if the transaction should be kept open at the end of operation
			bool hasTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider dataProvider = null;
			bool result = false;
			try
			{
				tm = HandleTransactionAndProviderSetup(null, out hasTransaction, out dataProvider);
				// The result is the provider's success flag for the whole collection. It stays
				// false if an exception was handled and not rethrown.
				result = dataProvider.ArticuloComposicionSCRAPProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, hasTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion

		#region Custom Methods

		#endregion

	}
}
