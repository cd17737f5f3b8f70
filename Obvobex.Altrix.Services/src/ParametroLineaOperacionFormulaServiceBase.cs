using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	The data service class for the <see cref="ParametroLineaOperacionFormula"/> domain model.
	/// </summary>
	[DataObject, CLSCompliant(true)]	
	public class ParametroLineaOperacionFormulaServiceBase : ServiceBase<ParametroLineaOperacionFormula, ParametroLineaOperacionFormulaKey>, IEntityServiceModel
	{
	    #region Custom Methods
		#region Create Methods
		/// <summary>
		/// Creates a new <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_valorParametro"></param>
		/// <param name="_observacionesProduccion"></param>
		/// <param name="_idNode"></param>

		public static ParametroLineaOperacionFormula CreateParametroLineaOperacionFormula(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idLineaOperacionFormula, System.String _valorParametro, System.String _observacionesProduccion, System.Int32? _idNode)
		{
			// Only fields are filled in. Nothing is saved, and no transaction or sync notice is
			// involved until Insert or Save is called.
			ParametroLineaOperacionFormula entity = new ParametroLineaOperacionFormula();	
			entity.IdParametroProduccion = _idParametroProduccion;			
			entity.NombreParametro = _nombreParametro;			
			entity.IdLineaOperacionFormula = _idLineaOperacionFormula;			
			entity.ValorParametro = _valorParametro;			
			entity.ObservacionesProduccion = _observacionesProduccion;			
			entity.IdNode = _idNode;			
			return entity;
		}
		#endregion
		#region Get By Foreign Keys
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> list by IdLineaOperacionFormula.
		/// </summary>
		/// <param name="_idLineaOperacionFormula" type="System.Int64">A <c>System.Int64</c> instance.</param>
		/// <returns>A <c>TList&lt;ParametroLineaOperacionFormula&gt;</c> list.</returns>
		public virtual TList<ParametroLineaOperacionFormula> GetByIdLineaOperacionFormula(System.Int64 _idLineaOperacionFormula)
		{
			TList<ParametroLineaOperacionFormula> Results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload does not return isTxCreator and the method never commits. A read
				// therefore relies on the setup helper to join an outer transaction or to run
				// without one of its own.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				Results = new TList<ParametroLineaOperacionFormula>(provider.ParametroLineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, _idLineaOperacionFormula));
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the caller gets null back. The
				// caller cannot tell a swallowed failure from a lookup that found no rows.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return Results;				
			}
			
			return Results;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> list by IdNode.
		/// </summary>
		/// <param name="_idNode" type="System.Int32?">A <c>System.Int32?</c> instance.</param>
		/// <returns>A <c>TList&lt;ParametroLineaOperacionFormula&gt;</c> list.</returns>
		public virtual TList<ParametroLineaOperacionFormula> GetByIdNode(System.Int32? _idNode)
		{
			TList<ParametroLineaOperacionFormula> Results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				Results = new TList<ParametroLineaOperacionFormula>(provider.ParametroLineaOperacionFormulaProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return Results;				
			}
			
			return Results;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> list by IdParametroProduccion.
		/// </summary>
		/// <param name="_idParametroProduccion" type="System.Int32">A <c>System.Int32</c> instance.</param>
		/// <returns>A <c>TList&lt;ParametroLineaOperacionFormula&gt;</c> list.</returns>
		public virtual TList<ParametroLineaOperacionFormula> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			TList<ParametroLineaOperacionFormula> Results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				Results = new TList<ParametroLineaOperacionFormula>(provider.ParametroLineaOperacionFormulaProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return Results;				
			}
			
			return Results;
		}
		
		#endregion

		#region Get By Index Methods
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> instance by the PrimaryKey. 
		/// </summary>
		/// <param name="key">
		/// The <see cref="ParametroLineaOperacionFormulaKey"/> key.
		/// </param>
		/// <returns>
		/// A <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </returns>
		public override ParametroLineaOperacionFormula Get(ParametroLineaOperacionFormulaKey key)
		{
			// Only IdParametroLineaOperacionFormula is read from the key, so the key is the single
			// Int64 primary key.
			return GetByIdParametroLineaOperacionFormula(key.IdParametroLineaOperacionFormula);
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> instance by the IdParametroLineaOperacionFormula.
		/// </summary>
		/// <param name="_idParametroLineaOperacionFormula" type="System.Int64">A <c>System.Int64</c> instance.</param>
		/// <returns>A <c>ParametroLineaOperacionFormula</c> instance.</returns>
		public virtual ParametroLineaOperacionFormula GetByIdParametroLineaOperacionFormula(System.Int64 _idParametroLineaOperacionFormula)
		{
			ParametroLineaOperacionFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.ParametroLineaOperacionFormulaProvider.GetByIdParametroLineaOperacionFormula(transactionManager, _idParametroLineaOperacionFormula);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entity;				
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> instance by the IdLineaOperacionFormula, IdParametroProduccion, NombreParametro, IdNode.
		/// </summary>
		/// <param name="_idLineaOperacionFormula" type="System.Int64">A <c>System.Int64</c> instance.</param>
		/// <param name="_idParametroProduccion" type="System.Int32">A <c>System.Int32</c> instance.</param>
		/// <param name="_nombreParametro" type="System.String">A <c>System.String</c> instance.</param>
		/// <param name="_idNode" type="System.Int32?">A <c>System.Int32?</c> instance.</param>
		/// <returns>A <c>ParametroLineaOperacionFormula</c> instance.</returns>
		public virtual ParametroLineaOperacionFormula GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode(System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int32? _idNode)
		{
			ParametroLineaOperacionFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// IdNode is nullable and is passed through unchanged. What the provider matches
				// when it is null is decided by the provider, not here.
				entity = provider.ParametroLineaOperacionFormulaProvider.GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode(transactionManager, _idLineaOperacionFormula, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entity;				
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> instance by the IdLineaOperacionFormula, IdParametroProduccion, NombreParametro.
		/// </summary>
		/// <param name="_idLineaOperacionFormula" type="System.Int64">A <c>System.Int64</c> instance.</param>
		/// <param name="_idParametroProduccion" type="System.Int32">A <c>System.Int32</c> instance.</param>
		/// <param name="_nombreParametro" type="System.String">A <c>System.String</c> instance.</param>
		/// <returns>A <c>ParametroLineaOperacionFormula</c> instance.</returns>
		public virtual ParametroLineaOperacionFormula GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro(System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			ParametroLineaOperacionFormula entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// This lookup leaves IdNode out of the match. If more than one row shares the
				// other three values, which row comes back is decided by the provider.
				entity = provider.ParametroLineaOperacionFormulaProvider.GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro(transactionManager, _idLineaOperacionFormula, _idParametroProduccion, _nombreParametro);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entity;				
			}
			
			return entity;
		}
		#endregion
		
		#region IEntityServiceModel implementation
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The instance is created by AppService and not by
			// CreateParametroLineaOperacionFormula, so none of the fields are set here.
			return AppService.Create<ParametroLineaOperacionFormula>();
		}
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for an object of another type. That happens
			// before any transaction is opened.
			Save((ParametroLineaOperacionFormula) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
            // The entity overload is the one called, so a delete made through this interface
            // method sends a sync notice.
            return Delete((ParametroLineaOperacionFormula)entity);
		}
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, the same result as a key that
			// matches no row.
			if (key == null) { return null; }
			
			// A boxed Int64 is used directly, which avoids formatting and re-parsing it.
			if (key is System.Int64)
			{
				return GetByIdParametroLineaOperacionFormula((System.Int64)key);
			}
			
			Int64 keyValue0;
			// Any other key type goes through ToString() and Int64.TryParse. A boxed Int32 such as
			// 42 becomes "42" and then 42L. A string like "42" also works, while "abc" or a value
			// past Int64.MaxValue returns null instead of throwing.
			if (Int64.TryParse(key.ToString(), out keyValue0))
			{
				return GetByIdParametroLineaOperacionFormula(keyValue0);
			}
			
			return null;
		}
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection p = new SqlFilterParameterCollection();
			p.FilterExpression = whereClause;
			// The value is a TList<ParametroLineaOperacionFormula> held as an IList. Find(string)
			// depends on this when it casts the result back.
			return Find(p, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(ParametroLineaOperacionFormula);
		}	
		#endregion
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Gets all the entities on the <see cref="TList{ParametroLineaOperacionFormula}"/> class.
		/// </summary>
		/// <returns>All the entities.</returns>
		public override TList<ParametroLineaOperacionFormula> GetAll()
		{
			TList<ParametroLineaOperacionFormula> Results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				Results = provider.ParametroLineaOperacionFormulaProvider.GetAll(transactionManager);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return Results;				
			}

            return Results;
		}
		
		/// <summary>
		/// Finds all the entities on the <see cref="TList{ParametroLineaOperacionFormula}"/> class which match the filter provided.
		/// </summary>
		/// <param name="whereClause">Filter clause. 'WHERE' keyword is not considered.</param>
		/// <returns>A collection of the matched entities.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Find(string whereClause)
		{
			// The cast holds only while Search returns a TList. When the exception policy swallows
			// a failure, the null result casts to null without error.
			return (TList<ParametroLineaOperacionFormula>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Finds all the entities on the <see cref="TList{ParametroLineaOperacionFormula}"/> class which match the filter provided.
		/// </summary>
		/// <param name="parameters">Object implementing the filter to use in the query.</param>
		/// <returns>A collection of the matched entities.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Finds all the entities on the <see cref="TList{ParametroLineaOperacionFormula}"/> class which match the filter provided.
		/// </summary>
		/// <param name="parameters">Object implementing the filters to use in the query.</param>
		/// <param name="orderBy">Orderby SQL format clause (eg. 'ColName ASC'). 'ORDER BY' keyword is not considered.</param>
		/// <returns>A collection of the matched entities.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{			
			TransactionManager transactionManager = null;
			TList<ParametroLineaOperacionFormula> results = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.ParametroLineaOperacionFormulaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return results;				
			}
			
			return results;
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts a <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public override bool Insert(ParametroLineaOperacionFormula entity)
		{
			bool returnResult = false;
			bool isTxCreator;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				returnResult = provider.ParametroLineaOperacionFormulaProvider.Insert(transactionManager, entity);
				// The sync notice is sent before the commit, so if the commit then throws, the
				// rollback undoes the insert but the sync service has already been told of it.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isTxCreator);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				// On a swallowed failure the method returns false, so the caller cannot tell a
				// failed insert from a provider that reported false.
				return returnResult;				
			}
			
			return returnResult;
		}		
				
		/// <summary>
		/// Inserts multiple <see cref="ParametroLineaOperacionFormula"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of entity instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Insert(TList<ParametroLineaOperacionFormula> entityCollection)
		{
			bool isTxCreator;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);				
                // The entities are copied into a List<EntityBase> because the sync service takes a
                // list of EntityBase, not the typed TList.
                List<EntityBase> list = new List<EntityBase>();
				foreach(ParametroLineaOperacionFormula entity in entityCollection)
				    list.Add(entity);
				
                provider.ParametroLineaOperacionFormulaProvider.Insert(transactionManager, entityCollection);                
                // One sync call covers the whole batch, and it is made only after the provider
                // call returns. If the provider throws partway through, nothing is announced and
                // the rollback undoes the rows already written.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
                this.HandleTransactionCommit(transactionManager, isTxCreator);				
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				// The same collection is returned on success and on a swallowed failure. The
				// caller cannot use it to find out whether the rows were written.
				return entityCollection;				
			}
			
			return entityCollection;								
		}
				
		#endregion Insert	
				
		#region Update
		/// <summary>
		/// Updates an existing <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public override bool Update(ParametroLineaOperacionFormula entity)
		{
			bool returnResult = false;
			bool isTxCreator;		
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider;
			
			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				returnResult = provider.ParametroLineaOperacionFormulaProvider.Update(transactionManager, entity);
                // As with Insert, the sync notice goes out before the commit and is not withdrawn
                // when the rollback runs.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return returnResult;				
			}
			
			return returnResult;
		}		
				
		/// <summary>
		/// Updates multiple <see cref="ParametroLineaOperacionFormula"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of entity instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Update(TList<ParametroLineaOperacionFormula> entityCollection)
		{
			bool isTxCreator;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
                List<EntityBase> list = new List<EntityBase>();
				foreach(ParametroLineaOperacionFormula entity in entityCollection)
				    list.Add(entity);
                // The list is built before the provider call, so it holds every entity passed in,
                // whether or not the provider changed it.
                provider.ParametroLineaOperacionFormulaProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entityCollection;				
			}
			
			return entityCollection;								
		}
		#endregion Update
		
		#region Save
		/// <summary>
		/// Saves an existing <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public override ParametroLineaOperacionFormula Save(ParametroLineaOperacionFormula entity)
		{
			bool isTxCreator;		
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider = null;
			
			try
			{				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				provider.ParametroLineaOperacionFormulaProvider.Save(transactionManager, entity);
                // Save announces the change as "Update" even when the provider inserts a new
                // record, so a sync listener cannot tell an insert from an update by this tag.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				// After a swallowed failure the entity is returned as it was left by the provider
				// call, which may be part-way through, while the database change was rolled back.
				return entity;				
			}
			
			return entity;
		}		
				
		/// <summary>
		/// Updates multiple <see cref="ParametroLineaOperacionFormula"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of entity instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public virtual TList<ParametroLineaOperacionFormula> Save(TList<ParametroLineaOperacionFormula> entityCollection)
		{
			bool isTxCreator;			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);

                List<EntityBase> list = new List<EntityBase>();
				foreach(ParametroLineaOperacionFormula entity in entityCollection)
				    list.Add(entity);
                
                provider.ParametroLineaOperacionFormulaProvider.Save(transactionManager, entityCollection);
                // The whole batch is reported as "Update", whatever mix of inserts, updates and
                // deletes the provider's Save carried out.
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entityCollection;				
			}
			
			return entityCollection;								
		}
		#endregion Save
		
		#region Delete
		/// <summary>
		/// Deletes a <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public override bool Delete(ParametroLineaOperacionFormula entity)
		{
			bool returnResult = false;
			bool isTxCreator;		
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);				
				returnResult = provider.ParametroLineaOperacionFormulaProvider.Delete(transactionManager, entity);				
				// The sync notice is sent while the transaction is still open and before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return returnResult;				
			}
			
			return returnResult;		
		}
		
		/// <summary>
		/// Deletes a list of <see cref="ParametroLineaOperacionFormula"/> instances.
		/// </summary>
		/// <param name="entityCollection">A collection of entity instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>		
		public virtual TList<ParametroLineaOperacionFormula> Delete(TList<ParametroLineaOperacionFormula> entityCollection)
		{			
			bool isTxCreator;		
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);				
                List<EntityBase> list = new List<EntityBase>();
				foreach(ParametroLineaOperacionFormula entity in entityCollection)
				    list.Add(entity);				
                // Sync listeners receive the same entity objects that the provider has just
                // processed for deletion.
                provider.ParametroLineaOperacionFormulaProvider.Delete(transactionManager, entityCollection);                
                AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return entityCollection;				
			}
			
			return entityCollection;		
		}
		
		/// <summary>
		/// Deletes a <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to delete.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public bool Delete(ParametroLineaOperacionFormulaKey key)
		{
			// The key is passed on as a plain Int64, so this path also sends no sync notice.
			return Delete(key.IdParametroLineaOperacionFormula);
		}
		
		/// <summary>
		/// Deletes a <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <param name="_idParametroLineaOperacionFormula" type="System.Int64">A <c>System.Int64</c> instance.</param>
		/// <returns>A boolean value indicating the result of the operation.</returns>
		public virtual bool Delete(System.Int64 _idParametroLineaOperacionFormula)
		{
			bool returnResult = false;
			bool isTxCreator;		
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);				
				// This key-only delete commits without any sync notice, unlike Delete(entity) and
				// Delete(TList), so a listener never hears of records removed this way.
				returnResult = provider.ParametroLineaOperacionFormulaProvider.Delete(transactionManager, _idParametroLineaOperacionFormula);				
                this.HandleTransactionCommit(transactionManager, isTxCreator);			
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return returnResult;				
			}
			
			return returnResult;
		}
		#endregion	
			
		#region DeepLoad Methods		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> and its entity relations instance by the PrimaryKey.
		/// </summary>
		/// <param name="_idParametroLineaOperacionFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/> instance that determines the collection properties to be loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the collection properties to be loaded.</param>
		public virtual ParametroLineaOperacionFormula DeepLoadByIdParametroLineaOperacionFormula(System.Int64 _idParametroLineaOperacionFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			#region Init Local Variables			
			// hasTransaction is read but never used, so this line only touches
			// ConnectionScope.Current.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;			
			#endregion
		
			ParametroLineaOperacionFormula entity = this.GetByIdParametroLineaOperacionFormula(_idParametroLineaOperacionFormula);
			// A missing row returns null without calling DeepLoad, so the child collections are
			// never requested for an id that does not exist.
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> and its entity relations instance by the IdLineaOperacionFormula, IdParametroProduccion, NombreParametro, IdNode.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="_idParametroProduccion">A <c>System.Int32</c> instance.</param>
		/// <param name="_nombreParametro">A <c>System.String</c> instance.</param>
		/// <param name="_idNode">A <c>System.Int32?</c> instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/> instance that determines the collection properties to be loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the collection properties to be loaded.</param>
		public virtual ParametroLineaOperacionFormula DeepLoadByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode(System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int32? _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			#region Init Local Variables			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;			
			#endregion
		
			ParametroLineaOperacionFormula entity = this.GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode(_idLineaOperacionFormula, _idParametroProduccion, _nombreParametro, _idNode);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Gets a <see cref="ParametroLineaOperacionFormula"/> and its entity relations instance by the IdLineaOperacionFormula, IdParametroProduccion, NombreParametro.
		/// </summary>
		/// <param name="_idLineaOperacionFormula">A <c>System.Int64</c> instance.</param>
		/// <param name="_idParametroProduccion">A <c>System.Int32</c> instance.</param>
		/// <param name="_nombreParametro">A <c>System.String</c> instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/> instance that determines the collection properties to be loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the collection properties to be loaded.</param>
		public virtual ParametroLineaOperacionFormula DeepLoadByIdLineaOperacionFormulaIdParametroProduccionNombreParametro(System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			#region Init Local Variables			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;			
			#endregion
		
			// The match here ignores IdNode, the same as the three-column lookup above.
			ParametroLineaOperacionFormula entity = this.GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro(_idLineaOperacionFormula, _idParametroProduccion, _nombreParametro);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		#region DeepLoad By Entity
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>The entity instance supplied determines the primary key with which to load
		/// its related entity relations.</remarks>
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		public virtual void DeepLoad(ParametroLineaOperacionFormula entity)
		{
			// deep is false and there are no child types, so only the entity's direct relations
			// are loaded, not the relations of those related entities.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroLineaOperacionFormula"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>The entity instance supplied determines the primary key with which to load
		/// its related entity relations.</remarks>
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		public virtual void DeepLoad(ParametroLineaOperacionFormula entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroLineaOperacionFormula"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>The entity instance supplied determines the primary key with which to load
		/// its related entity relations.</remarks>
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/> instance that determines the collection properties to be loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the collection properties to be loaded.</param>
		public virtual void DeepLoad(ParametroLineaOperacionFormula entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ParametroLineaOperacionFormulaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{				
				this.HandleTransactionRollback(transactionManager);
				// When the policy swallows the failure, the method returns normally with the
				// entity only partly loaded, and the caller gets no signal of this.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroLineaOperacionFormula}"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroLineaOperacionFormula&gt; instance.</param>
		public virtual void DeepLoad(TList<ParametroLineaOperacionFormula> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroLineaOperacionFormula}"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroLineaOperacionFormula&gt; instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		public virtual void DeepLoad(TList<ParametroLineaOperacionFormula> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroLineaOperacionFormula}"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroLineaOperacionFormula&gt; instance.</param>
		/// <param name="deep">Indicates whether the data from the related entities should be loaded for this instance.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/> instance that determines the collection properties to be loaded.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the collection properties to be loaded.</param>
		public override void DeepLoad(TList<ParametroLineaOperacionFormula> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ParametroLineaOperacionFormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				// The same holds for the collection. Some entities may have their relations loaded
				// and others may not.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }		
			}
		}
        #endregion 
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroLineaOperacionFormula"/> instance.
		/// </summary>
		/// <remarks>This overload just calls <see cref="DeepSave(ParametroLineaOperacionFormula entity, DeepSaveType deepSaveType, params Type[] childTypes)"/> only with <c>DeepSaveType.IncludeChildren</c> and no child types.</remarks>		
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		public override bool DeepSave(ParametroLineaOperacionFormula entity)
		{
			// IncludeChildren with no child types is passed, and the childTypes params array
			// arrives empty.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ParametroLineaOperacionFormula"/> instance. 
		/// see <see cref="DeepSaveType"/> for a summary of the save options available for related
		/// child objects to be saved automatically with the parent object graph.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> instance that determines the entity object graph to save.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the child Types to save.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		public override bool DeepSave(ParametroLineaOperacionFormula entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isTxCreator = false;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);
				// Deep saves commit without a sync notice, so changes written through this path,
				// children included, are not announced.
				returnResult = provider.ParametroLineaOperacionFormulaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, isTxCreator);
            }
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				// On a swallowed failure the method returns false and the rollback undoes the
				// whole object graph written so far.
				return returnResult;
			}
			
			return returnResult;
		}

		/// <summary>
		/// Saves the entire object graph of the <see cref="ParametroLineaOperacionFormula"/> instance. 
		/// </summary>
		/// <param name="entityCollection">A <see cref="ParametroLineaOperacionFormula"/> instance.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		public virtual bool DeepSave(TList<ParametroLineaOperacionFormula> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
	
		/// <summary>
		/// Deep Saves the <see cref="ParametroLineaOperacionFormula"/> instance. 
		/// see <see cref="DeepSaveType"/> for a summary of the save options available for related
		/// child objects to be saved automatically with the parent object graph.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{ParametroLineaOperacionFormula}"/> instance.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> instance that determines the objects to save.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> instances determining the child entity types to save.</param>
		/// <returns>A boolean value indicating the success of the operation.</returns>
		public override bool DeepSave(TList<ParametroLineaOperacionFormula> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool isTxCreator = false;			
			TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTxCreator, out provider);				
				// As in the single-entity deep save, no sync notice is sent for the collection or
				// its children.
				returnResult = provider.ParametroLineaOperacionFormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);				
                this.HandleTransactionCommit(transactionManager, isTxCreator);
            }
			catch(Exception exce)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) { throw; }
				return returnResult;
			}
			
			return returnResult;
		}
		#endregion	
	} // end class
} // end namespace
