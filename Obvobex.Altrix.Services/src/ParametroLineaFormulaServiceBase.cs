using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		This class is used to exchange ParametroLineaFormula data between
	///		the Service Tier and the Presentation Tier.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class ParametroLineaFormulaServiceBase : ServiceBase<ParametroLineaFormula, ParametroLineaFormulaKey>, IEntityServiceModel
	{	
		#region Constructors 
		public ParametroLineaFormulaServiceBase()
		{
		}
		#endregion Constructors
 
		#region helper methods
		/// <summary>
		/// Builds an entity in memory only, without touching the database. _idNode may be null. The
		/// primary key is not set here.
		/// </summary>
		public static ParametroLineaFormula CreateParametroLineaFormula(int _idParametroProduccion, string _nombreParametro, long _idLineaFormula, string _valorParametro, string _observacionesProduccion, System.Nullable<int> _idNode)
		{
		    ParametroLineaFormula value = new ParametroLineaFormula();
		    value.IdParametroProduccion = _idParametroProduccion;
		    value.NombreParametro = _nombreParametro;
		    value.IdLineaFormula = _idLineaFormula;
		    value.ValorParametro = _valorParametro;
		    value.ObservacionesProduccion = _observacionesProduccion;
		    value.IdNode = _idNode;
		    return value;
		}
		#endregion helper methods
 
		#region GetByFKProperty
		/// <summary>
		/// Gets ParametroLineaFormula objects from the datasource by IdLineaFormula column.
		/// </summary>
		public virtual TList<ParametroLineaFormula> GetByIdLineaFormula(long _idLineaFormula)
		{
			TList<ParametroLineaFormula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The provider result is wrapped in a new TList. If the lookup fails and the
				// policy swallows the error, null is returned rather than an empty list.
				tmp = new TList<ParametroLineaFormula>(SqlProvider.ParametroLineaFormulaProvider.GetByIdLineaFormula(transactionManager, _idLineaFormula));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets ParametroLineaFormula objects from the datasource by IdNode column.
		/// </summary>
		public virtual TList<ParametroLineaFormula> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<ParametroLineaFormula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// A null _idNode is passed on to the provider as it is.
				tmp = new TList<ParametroLineaFormula>(SqlProvider.ParametroLineaFormulaProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets ParametroLineaFormula objects from the datasource by IdParametroProduccion column.
		/// </summary>
		public virtual TList<ParametroLineaFormula> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			TList<ParametroLineaFormula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				tmp = new TList<ParametroLineaFormula>(SqlProvider.ParametroLineaFormulaProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		#endregion GetByFKProperty
 		
		#region Get By Index Functions
		public override ParametroLineaFormula Get(ParametroLineaFormulaKey key)
		{
			// The key must not be null. Only IdParametroLineaFormula from the key is used for the
			// lookup.
			return GetByIdParametroLineaFormula(key.IdParametroLineaFormula);
		}
		
		/// <summary>
		/// 	Gets an object from the datasource based on its primary key values.
		/// </summary>
		/// <returns>Returns an instance if present; otherwise, a null reference (Nothing in Visual Basic).</returns>
		public virtual ParametroLineaFormula GetByIdParametroLineaFormula(System.Int64 _idParametroLineaFormula)
		{
			ParametroLineaFormula tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				tmp = SqlProvider.ParametroLineaFormulaProvider.GetByIdParametroLineaFormula(transactionManager, _idParametroLineaFormula);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets an object from the datasource based on its index values.
		/// </summary>
		/// <returns>Returns an instance if present; otherwise, a null reference (Nothing in Visual Basic).</returns>
		public virtual ParametroLineaFormula GetByIdLineaFormulaIdParametroProduccionNombreParametro(System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
			ParametroLineaFormula tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The three values together identify at most one row. The result is null when none
				// matches.
				tmp = SqlProvider.ParametroLineaFormulaProvider.GetByIdLineaFormulaIdParametroProduccionNombreParametro(transactionManager, _idLineaFormula, _idParametroProduccion, _nombreParametro);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		
		/// <summary>
		/// 	Gets an object from the datasource based on its index values.
		/// </summary>
		/// <returns>Returns an instance if present; otherwise, a null reference (Nothing in Visual Basic).</returns>
		public virtual ParametroLineaFormula GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode(System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode)
		{
			ParametroLineaFormula tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// Like the three-value lookup, with _idNode added. The nullable value is passed to
				// the provider unchanged.
				tmp = SqlProvider.ParametroLineaFormulaProvider.GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode(transactionManager, _idLineaFormula, _idParametroProduccion, _nombreParametro, _idNode);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		
		#endregion Get By Index Functions
		
		#region Interface Method 		
		public System.Collections.IList Get()
		{
			// Exposes GetAll through the non-generic IList interface. The result is null if
			// loading failed and the error was swallowed.
			return GetAll();
		}
		
		public virtual object Add()
		{
			 // The new instance is created through AppService and is not persisted. Call
			 // SaveEntity to store it.
			 return AppService.Create<ParametroLineaFormula>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a
			// ParametroLineaFormula. That happens before any transaction is opened.
			this.Save((ParametroLineaFormula)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The cast rules of SaveEntity apply here too, and the result of the entity delete is
			// passed through.
			return this.Delete((ParametroLineaFormula)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Resolves a loosely typed key to an entity. Null returns null. A boxed Int64 is used as
		/// it is. Any other value goes through its string form, so the int 42 or the string "42"
		/// both look up id 42. Text that is not a 64-bit integer, such as "abc" or a value beyond
		/// the Int64 range, returns null and does not throw.
		/// </summary>
		public object GetByPrimaryKey(object key) 
		{
		    if (key == null)
		        return null;
		    
		    // Only a boxed long matches this test. A boxed int fails it and is parsed from its
		    // string form below.
		    if (key is Int64)
		    {
		        long sqlKey = (long) key;
		        return GetByIdParametroLineaFormula(sqlKey);
		    }
		
		    long intKey;
		    if (Int64.TryParse(key.ToString(), out intKey))
		        return GetByIdParametroLineaFormula(intKey);
		
		    return null;
		}
		
		/// <summary>
		/// The where clause is given to the filter collection as its expression, and no parameters
		/// are added. Any values must therefore already be part of the clause text.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
		    return Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(ParametroLineaFormula);
		}
		#endregion
 
		#region GetAll
		public override TList<ParametroLineaFormula> GetAll()
		{
			TList<ParametroLineaFormula> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The provider list is returned directly, without being wrapped.
				tmp = SqlProvider.ParametroLineaFormulaProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		#endregion GetAll
 
		#region Find By Functions
		public virtual TList<ParametroLineaFormula> Find(string whereClause)
		{
			// Search returns an IList, and the 'as' cast gives a TList only when Find produced
			// one. If the lookup failed and the exception was swallowed, this returns null.
			return this.Search(whereClause, null) as TList<ParametroLineaFormula>;
		}
            
		/// <summary>	
		///		Gets a list of ParametroLineaFormula objects that matches the filter.
		/// </summary>
		public virtual TList<ParametroLineaFormula> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string picks the overload with an orderBy string, so no ordering is
			// applied.
			return Find(parameters, null as string);
		}
		
		/// <summary>	
		///		Gets a list of ParametroLineaFormula objects that matches the filter and sorted by orderBy.
		/// </summary>
		public virtual TList<ParametroLineaFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
            TList<ParametroLineaFormula> tmp = null;
            SqlNetTiersProvider SqlProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// A null orderBy leaves the ordering to the provider.
				tmp = SqlProvider.ParametroLineaFormulaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return tmp;
		}
		#endregion Find By Functions
		
		#region Insert Methods
		/// <summary>
		///		Inserts a ParametroLineaFormula object.
		///     Returns boolean "true" if successful.
		/// </summary>
		public override bool Insert(ParametroLineaFormula entity)
		{
			bool returnValue = false;
			bool previousHasTransactionValue = false; 
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
                // The setup reports whether a transaction was already open before this call. That
                // value is handed to the commit step along with the manager.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
				returnValue = SqlProvider.ParametroLineaFormulaProvider.Insert(transactionManager, entity);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// The sync service is resolved on every call and may be absent. The
				// null-conditional call then skips notification without failing the insert. It
				// runs before the commit, so an exception thrown from Sync takes the catch path
				// and rolls back the insert.
				sync?.Sync(entity, nameof(Insert));
				
				// The commit comes after both the provider call and the sync notification. A
				// failure in either one leaves the work uncommitted and goes to the rollback
				// below.
				HandleTransactionCommit(transactionManager, previousHasTransactionValue); 
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager); 
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			} 
			// This is the provider's result. It stays false when the exception policy swallows an
			// error.
			return returnValue;
		}
		
		/// <summary>
		///		Inserts a list of ParametroLineaFormula objects.
		/// </summary>
		public virtual TList<ParametroLineaFormula> Insert(TList<ParametroLineaFormula> entityCollection)
		{
			bool previousHasTransactionValue = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousHasTransactionValue, out SqlProvider);
				// A copy typed as EntityBase is built because the sync service is called with a
				// List<EntityBase>, not with the typed TList. The copy is taken before the
				// provider insert, so it holds the same instances in the same order.
				var entityList = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
				{
				     entityList.Add(entity);
				}
				
				SqlProvider.ParametroLineaFormulaProvider.Insert(transactionManager, entityCollection);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// This runs after the whole batch is inserted and before the commit. If there is
				// no sync service, nothing is reported.
				sync?.Sync(entityList, nameof(Insert));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue); 
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			// The same collection instance is returned, not a copy, whether or not the insert
			// succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Persists all changes to the specified <c>ParametroLineaFormula</c> to the database, 
		///		encompassed by a transaction. 
		/// </summary>
		/// <param name="entity">An instance of <c>ParametroLineaFormula</c> with the data to persist.</param>
		/// <returns>Returns boolean "true" if successful.</returns>
		public override bool Update(ParametroLineaFormula entity)
		{
			bool returnValue = false;
			bool previousHasTransactionValue = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
				returnValue = SqlProvider.ParametroLineaFormulaProvider.Update(transactionManager, entity);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// Reports the change after the row is written and before the commit, so a sync
				// failure rolls the update back.
				sync?.Sync(entity, nameof(Update));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///		Persists all changes to the <c>ParametroLineaFormula</c> objects in the collection to the database, 
		///		encompassed by a transaction. 
		/// </summary>
		/// <param name="entityCollection">A collection of <c>ParametroLineaFormula</c> with the data to persist.</param>
		/// <returns>Returns the collection passed in.</returns>
		public virtual TList<ParametroLineaFormula> Update(TList<ParametroLineaFormula> entityCollection)
		{
			bool previousHasTransactionValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousHasTransactionValue, out SqlProvider);
				var entityList = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
				{
				     entityList.Add(entity);
				}
				
				SqlProvider.ParametroLineaFormulaProvider.Update(transactionManager, entityCollection);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// The sync notification sees every item of the batch, copied before the provider
				// update.
				sync?.Sync(entityList, nameof(Update));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			// Returns the caller's collection as it is, including after a swallowed failure.
			return entityCollection;
		}
		
		#endregion 
		
		#region Save Methods
		
		/// <summary>
		///		Save all changes to the <c>ParametroLineaFormula</c>object to the database,
		///     encompassed by a transaction.
		///		If <c>ParametroLineaFormula</c> is New, the record is inserted, otherwise it is updated.
		/// </summary>
		public override ParametroLineaFormula Save(ParametroLineaFormula entity)
		{
			bool previousHasTransactionValue = false; 
			TransactionManager transactionManager = null;
			
			try
			{
			    SqlNetTiersProvider SqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
			    SqlProvider.ParametroLineaFormulaProvider.Save(transactionManager, entity);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// Save reports to the sync service under the name of Update, whether the provider
				// inserted or updated the row.
				sync?.Sync(entity, nameof(Update));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return entity;
		}
		
		/// <summary>
		///		Save all changes to the <c>ParametroLineaFormula</c> collection to the database,
		///     encompassed by a transaction.
		///		If an object is New, the record is inserted, otherwise it is updated.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>ParametroLineaFormula</c> with the data to persist.</param>
		/// <returns>Returns the collection passed in.</returns>
		public virtual TList<ParametroLineaFormula> Save(TList<ParametroLineaFormula> entityCollection)
		{
			bool previousHasTransactionValue = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
				var entityList = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
				{
				     entityList.Add(entity);
				}
				
				SqlProvider.ParametroLineaFormulaProvider.Save(transactionManager, entityCollection);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				// The batch save also reports under the name of Update, for new and existing items
				// alike.
				sync?.Sync(entityList, nameof(Update));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			 }
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>true if item was successfully deleted.</returns>
		public override bool Delete(ParametroLineaFormula entity)
		{
			bool returnValue = false;
			bool previousHasTransactionValue = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
			    // The provider result is kept for the caller. The sync notification is sent even
			    // when this result is false.
			    returnValue = SqlProvider.ParametroLineaFormulaProvider.Delete(transactionManager, entity);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				sync?.Sync(entity, nameof(Delete));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return returnValue;
		}
		
		/// <summary>
		///		Deletes the rows of the collection from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The instances of <c>ParametroLineaFormula</c> to be deleted.</param>
		/// <returns>Returns the collection passed in.</returns>
		public virtual TList<ParametroLineaFormula> Delete(TList<ParametroLineaFormula> entityCollection)
		{
			bool previousHasTransactionValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out previousHasTransactionValue, out SqlProvider);
				var entityList = new List<EntityBase>();
				
				foreach (var entity in entityCollection)
				{
				     entityList.Add(entity);
				}
				
				// Items are copied before the provider delete, so the sync notification still
				// receives every entity of the batch.
				SqlProvider.ParametroLineaFormulaProvider.Delete(transactionManager, entityCollection);
				
				var sync = AltrixApp.Services.Get<ISyncService>();
				sync?.Sync(entityList, nameof(Delete));
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///     Deletes the row identified by the primary key held in the key.
		/// </summary>
		/// <param name="key">The instance of <c>ParametroLineaFormulaKey</c> identifying the row to delete.</param>
		/// <returns>true if item was successfully deleted.</returns>
		public bool Delete(ParametroLineaFormulaKey key)
		{
			// The key must not be null, because its IdParametroLineaFormula is read directly.
			return Delete(key.IdParametroLineaFormula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource and returns a boolean indicating success of operation performed.
		/// <remarks> 
		/// 	This version specifies the full primary key to delete.
		/// </remarks>
		/// </summary>
		/// <returns>true if item was successfully deleted.</returns>
		public virtual bool Delete(System.Int64 _idParametroLineaFormula)
		{
			bool returnValue = false;
			bool previousHasTransactionValue = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
			    // Deleting by primary key commits without a sync notification. The overloads that
			    // take an entity or a collection do report the delete.
			    returnValue = SqlProvider.ParametroLineaFormulaProvider.Delete(transactionManager, _idParametroLineaFormula);
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			return returnValue;
		}
		#endregion 
		
		#region DeepLoad By Functions
		
		/// <summary>
		/// 	Gets the object by its primary key and deep loads its child objects.
		/// </summary>
		/// <param name="_idParametroLineaFormula"></param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		/// <param name="deepLoadType">Loading Strategy</param>
		/// <param name="childTypes">Child Types to load</param>
		public virtual ParametroLineaFormula DeepLoadByIdParametroLineaFormula(System.Int64 _idParametroLineaFormula, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// DeepLoad starts its own setup, so the only role of the by-key load here is to find
			// the root entity first. When nothing matches, null is returned and no deep load is
			// attempted.
			bool previousHasTransactionValue = ConnectionScope.Current.HasTransaction;
			ParametroLineaFormula entity = GetByIdParametroLineaFormula(_idParametroLineaFormula);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// 	Gets the object by its index values and deep loads its child objects.
		/// </summary>
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		/// <param name="deepLoadType">Loading Strategy</param>
		/// <param name="childTypes">Child Types to load</param>
		public virtual ParametroLineaFormula DeepLoadByIdLineaFormulaIdParametroProduccionNombreParametro(System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Returns null without deep loading when no row matches the three index values.
			bool previousHasTransactionValue = ConnectionScope.Current.HasTransaction;
			ParametroLineaFormula entity = GetByIdLineaFormulaIdParametroProduccionNombreParametro(_idLineaFormula, _idParametroProduccion, _nombreParametro);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// 	Gets the object by its index values and deep loads its child objects.
		/// </summary>
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		/// <param name="deepLoadType">Loading Strategy</param>
		/// <param name="childTypes">Child Types to load</param>
		public virtual ParametroLineaFormula DeepLoadByIdLineaFormulaIdParametroProduccionNombreParametroIdNode(System.Int64 _idLineaFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Returns null without deep loading when no row matches the four index values. A null
			// _idNode is passed on to the lookup as it is.
			bool previousHasTransactionValue = ConnectionScope.Current.HasTransaction;
			ParametroLineaFormula entity = GetByIdLineaFormulaIdParametroProduccionNombreParametroIdNode(_idLineaFormula, _idParametroProduccion, _nombreParametro, _idNode);
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		#endregion DeepLoad By Functions
		
		#region DeepLoad
		
		/// <summary>
		/// 	Loads the child objects first level deep, passing <see cref="DeepLoadType.ExcludeChildren"/> for deepload type parameter.
		/// </summary>
		/// <param name="entity"><see cref="ParametroLineaFormula"/> instance</param>
		public virtual void DeepLoad(ParametroLineaFormula entity)
		{
			// This is shallow by default: deep is false, children are excluded, and the child type
			// list is empty.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Loads the child objects, passing <see cref="DeepLoadType.ExcludeChildren"/> for deepload type parameter.
		/// </summary>
		/// <param name="entity"><see cref="ParametroLineaFormula"/> instance</param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		public virtual void DeepLoad(ParametroLineaFormula entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="ParametroLineaFormula"/> object.
		/// </summary>
		/// <param name="entity"><see cref="ParametroLineaFormula"/> instance</param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Child Types to load.</param>
		public virtual void DeepLoad(ParametroLineaFormula entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Open the database connection if it hasn't been opened already
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// Read paths use the setup overload that reports no previous transaction state,
				// and they never commit. On failure they still roll back through the same manager
				// as the write paths.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,out SqlProvider);
				   
			    SqlProvider.ParametroLineaFormulaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList&lt;ParametroLineaFormula&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroLineaFormula&gt; instance</param>
		public virtual void DeepLoad(TList<ParametroLineaFormula> entityCollection)
		{
			// These are the same defaults as the single-entity overload, applied to every item in
			// the collection.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, new Type[]{});
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList&lt;ParametroLineaFormula&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ParametroLineaFormula&gt;"/> instance</param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		public virtual void DeepLoad(TList<ParametroLineaFormula> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, new Type[]{});
		}

		
		/// <summary>
		///		Deep Loads the <see cref="TList&lt;ParametroLineaFormula&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ParametroLineaFormula&gt;"/> instance</param>
		/// <param name="deep">Should any child object be loaded as well? For <see cref="EntityComposite"/> types, all levels are loaded.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Child Types to load.</param>
		public override void DeepLoad(TList<ParametroLineaFormula> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Open the database connection if it hasn't been opened already
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,out SqlProvider);
			    SqlProvider.ParametroLineaFormulaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
		}
		
		#endregion
		
		#region DeepSaveCollection
		
		/// <summary>
		/// Saves all changes within this Deep object graph, using DeepSaveType.IncludeChildren for deep save type parameter.
		/// </summary>
		/// <param name="entity">ParametroLineaFormula instance</param>
		public override bool DeepSave(ParametroLineaFormula entity)
		{
			// Uses DeepSaveType.IncludeChildren and an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
	
		/// <summary>
		/// Saves all changes within this Deep object graph, using DeepSaveType.IncludeChildren for deep save type parameter.
		/// </summary>
		/// <param name="entityCollection">TList&lt;ParametroLineaFormula&gt; instance</param>
		public virtual bool DeepSave(TList<ParametroLineaFormula> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}

		/// <summary>
		/// 	Saves all changes to this object and child objects to the <see cref="SqlNetTiersProvider"/>.
		/// </summary>
		/// <param name="entity"><see cref="ParametroLineaFormula"/> instance</param>
		/// <param name="deepSaveType">The DeepSavetype object.</param>
		/// <param name="childTypes">Child Types to Save.</param>
		public override bool DeepSave(ParametroLineaFormula entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool previousHasTransactionValue = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
		    
			    // The deep save does not notify the sync service. Only the plain insert, update,
			    // save and delete paths do.
			    returnValue = SqlProvider.ParametroLineaFormulaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Saves all changes to these objects and child objects to the <see cref="SqlNetTiersProvider"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;ParametroLineaFormula&gt;"/> instance</param>
		/// <param name="deepSaveType">The DeepSavetype object.</param>
		/// <param name="childTypes">Child Types to Save.</param>
		public override bool DeepSave(TList<ParametroLineaFormula> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool previousHasTransactionValue = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager,out previousHasTransactionValue,out SqlProvider);
		
				// One provider call saves the whole collection inside a single transaction scope,
				// and the result is committed only if no exception occurred.
				returnValue = SqlProvider.ParametroLineaFormulaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, previousHasTransactionValue);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(ex, layerExceptionPolicy))
			        throw;
			}
			
			return returnValue;
		}
		#endregion
	} // End class
} // End namespace
