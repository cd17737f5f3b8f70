#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the 'Service' class for the entity ArticuloEPI.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ArticuloEPIServiceBase : Obvobex.Altrix.Services.ServiceBase<ArticuloEPI, ArticuloEPIKey>, IEntityServiceModel
	{
	
		#region CreateEntity and CreateEntityCollection Methods


		/// <summary>
		///	Create a new <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> object.
		/// </summary>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> object.</returns>
		public static ArticuloEPI CreateArticuloEPI(System.String _idArticulo , System.Int32 _idEPI)
		{
			// Only the two key fields are set; every other property keeps the entity's default
			// value. Nothing is written to the database until Insert or Save is called.
			ArticuloEPI item = new ArticuloEPI();
			item.IdArticulo = _idArticulo;
			item.IdEPI = _idEPI;
			return item;
		}

		#endregion CreateEntity and CreateEntityCollection Methods


		#region Finder methods

		
		#region GetByIdArticulo
/// <summary>
/// Gets a collection of <see cref="Obvobex.Altrix.Model.TList<ArticuloEPI>"/>.
/// </summary>
/// <param name="_idArticulo">Value of the Articulo identifier. May not be null.</param>
/// <returns>A <see cref="Obvobex.Altrix.Model.TList{ArticuloEPI}"/> instance.</returns>
		public virtual TList<ArticuloEPI> GetByIdArticulo(System.String _idArticulo)
		{
			// The finders below open a transaction scope but never commit it. That is harmless for
			// a read. On failure they roll back, and the layer's exception policy decides whether
			// to rethrow.
			TList<ArticuloEPI> Result;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				// When no ambient transaction exists, this call may create one. The setup must run
				// before the provider is used, because it also supplies the provider instance.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				Result = new TList<ArticuloEPI>(provider.ArticuloEPIProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException returns true when the policy wants the exception propagated. A
				// bare throw keeps the original stack trace.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				// If the policy swallows the error, the caller gets null rather than an empty
				// list. Callers must check for null.
				return default(TList<ArticuloEPI>);
			}
			return Result;
		}
		#endregion	
		
		#region GetByIdEPI
/// <summary>
/// Gets a collection of <see cref="Obvobex.Altrix.Model.TList<ArticuloEPI>"/>.
/// </summary>
/// <param name="_idEPI">Value of the Epi identifier. May not be null.</param>
/// <returns>A <see cref="Obvobex.Altrix.Model.TList{ArticuloEPI}"/> instance.</returns>
		public virtual TList<ArticuloEPI> GetByIdEPI(System.Int32 _idEPI)
		{
			TList<ArticuloEPI> Result;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is copied into a new TList, so later changes to Result do
				// not touch the provider's list.
				Result = new TList<ArticuloEPI>(provider.ArticuloEPIProvider.GetByIdEPI(transactionManager, _idEPI));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				return default(TList<ArticuloEPI>);
			}
			return Result;
		}
		#endregion	
		
		#region GetByIdArticuloIdEPI

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance.
		/// </summary>
		/// <param name="key">Object that represents the property or properties that compose the Primary Key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEPIKey"/> instance.</returns>
		public override ArticuloEPI Get(ArticuloEPIKey key)
		{
			// The composite key is split into its two parts. A null key throws here, before any
			// transaction is opened.
			return GetByIdArticuloIdEPI(key.IdArticulo, key.IdEPI);
		}
		
/// <summary>
/// Gets a <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance.
/// </summary>
/// <param name="_idArticulo">Value of the Articulo identifier. May not be null.</param>
/// <param name="_idEPI">Value of the Epi identifier. May not be null.</param>
/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance.</returns>
		public virtual ArticuloEPI GetByIdArticuloIdEPI(System.String _idArticulo, System.Int32 _idEPI)
		{
			ArticuloEPI Result;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				Result = provider.ArticuloEPIProvider.GetByIdArticuloIdEPI(transactionManager, _idArticulo, _idEPI);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;

				// A swallowed failure looks the same as "not found": both return null.
				return default(ArticuloEPI);
			}
			return Result;
		}		
		#endregion



		
		#endregion


		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Adds the item.
		/// </summary>
		public virtual object Add()
		{
			// The entity is created through AppService rather than with new. Cancel later relies
			// on AppService.CancelInstance knowing about it.
			return AppService.Create<ArticuloEPI>();
		}

		/// <summary>
		/// Saves the entity.
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the entity is not an ArticuloEPI. That
			// exception is not caught here.
			this.Save((ArticuloEPI) entity);
		}

		/// <summary>
		/// Deletes the item.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ArticuloEPI) entity);
		}

		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		/// <summary>
		/// Gets the by primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without any lookup.
			if (key == null) return null;
			try
			{
				// The key must be an object[] holding a string and then an int, in the order of
				// GetByIdArticuloIdEPI's parameters. Examples: { "A1", 5 }. Any other shape, a
				// failed cast or an exception inside the lookup is swallowed, and the method
				// returns null.
				return this.GetType().InvokeMember("GetByIdArticuloIdEPI",
				   BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, this, (object[])key);
			}
			catch { return null; }
		}
			
		/// <summary>
		/// Searches the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			// The where clause is passed through as a raw filter expression. Its syntax must match
			// what the provider's Find accepts.
			filters.FilterExpression = whereClause;
			return this.Find(filters, orderBy);
		}

		/// <summary>
		/// Gets the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType() { return typeof(ArticuloEPI);}

		#endregion

		#region Get Methods
		
		/// <summary>
		///	Returns all rows from the ArticuloEPI table that match the criteria 'All'.
		/// </summary>
		/// <returns>
		///	A TList&lt;ArticuloEPI&gt; instance.
		/// </returns>
		public override TList<ArticuloEPI> GetAll()
		{
			TList<ArticuloEPI> Result;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				Result = provider.ArticuloEPIProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				return default(TList<ArticuloEPI>);
			}
			return Result;
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		///	Finds rows in the database that match the parameters passed. 
		/// </summary>
		/// <param name="whereClause">The criteria to find the records on.</param>
		/// <returns>A <see cref="TList{ArticuloEPI}"/> instance.</returns>
		public virtual TList<ArticuloEPI> Find(string whereClause)
		{
			// The cast is valid because Search returns the TList that Find produces. If Find
			// swallows an error, the result is null.
			return (TList<ArticuloEPI>)Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows in the database that match the parameters passed.
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>A <see cref="TList{ArticuloEPI}"/> instance.</returns>
		public virtual TList<ArticuloEPI> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
		/// <summary>
		///	Finds rows in the database that match the parameters passed, sorted by the specified sort expression.
		///	<remarks>
		///  	The caller of the method is responsible for catching any exception thrown by the service layer.
		/// </remarks>
		/// </summary>
		/// <param name="parameters">The parameters to match when finding data.</param>
		/// <param name="orderBy">The property used to sort the information.</param>
		/// <returns>A <see cref="TList{ArticuloEPI}"/> instance.</returns>
		public virtual TList<ArticuloEPI> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The comment above makes the caller responsible for exceptions. Even so, the policy
			// may swallow an error, and then rows stays null.
			TransactionManager transactionManager = null;
			TList<ArticuloEPI> rows = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.ArticuloEPIProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return rows;
		}

		#endregion



		#region Insert Methods

		/// <summary>
		/// 	Inserts a ArticuloEPI record.
		/// </summary>
		/// <param name="entity">ArticuloEPI instance</param>
		/// <remarks>After inserting the entity, the <see cref="EntityBase.EntityId"/> property 
		/// is read back from database and updated in the entity instance.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(ArticuloEPI entity)
		{
			bool result = false;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider sqlProvider;
				// isLocalTransaction tells Commit whether this method owns the transaction. A
				// transaction started by a caller is left open for that caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out sqlProvider);



				// The entity is inserted first. The sync notification comes after the insert but
				// before the commit, so if sync throws, the insert is rolled back too.
				result = sqlProvider.ArticuloEPIProvider.Insert(transactionManager, entity);

				// SYNC LAND
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit comes last. Moving it above the sync call would leave committed rows
				// without a matching sync on failure.
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				// This rollback covers both a failed insert and a failed sync notification.
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Result stays false when an exception was swallowed by the policy.
			return result;
		}

		/// <summary>
		/// 	Inserts multiple rows
		/// </summary>
		/// <param name="entityCollection">List&lt;ArticuloEPI&gt; instance.</param>
		public virtual TList<ArticuloEPI> Insert(TList<ArticuloEPI> entityCollection)
		{
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				// The whole batch shares one transaction. A failure on any item rolls back every
				// item.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// sync
				var collection = new List<EntityBase>();
				// The entities are copied into a List<EntityBase> before the provider call,
				// because Sync takes a list of the base type and a TList<ArticuloEPI> cannot be
				// passed as that list. Each element must derive from EntityBase, or the foreach
				// cast throws.
				foreach (EntityBase entity in entityCollection)
				{
					collection.Add(entity);
				}


				// The provider call's return value is ignored. The method returns the collection
				// that was passed in, whatever happened.
				provider.ArticuloEPIProvider.Insert(transactionManager, entityCollection);

				// SYNC LAND
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(collection, "Insert");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// This same collection is returned even when an exception was swallowed, so a returned
			// list does not prove the batch was stored.
			return entityCollection;
		} 
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates an existing ArticuloEPI record.
		/// </summary>
		/// <param name="entity">ArticuloEPI instance</param>
		public override bool Update(ArticuloEPI entity)
		{
			bool result = false;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out sqlProvider);





				// The sync call sits between the provider call and the commit, as in Insert, so a
				// failing sync undoes the update.
				result = sqlProvider.ArticuloEPIProvider.Update(transactionManager, entity);

				// SYNCH LAND
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return result;
		}
				
		/// <summary>
		/// 	Updates an existing list of ArticuloEPI records.
		/// </summary>
		/// <param name="entityCollection">List&lt;ArticuloEPI&gt; instance.</param>
		public virtual TList<ArticuloEPI> Update(TList<ArticuloEPI> entityCollection)
		{
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// sync
				var collection = new List<EntityBase>();
				// This copy exists only to give Sync a List<EntityBase>. An empty collection still
				// produces one Sync call with an empty list.
				foreach (EntityBase entity in entityCollection)
				{
					collection.Add(entity);
				}


				provider.ArticuloEPIProvider.Update(transactionManager, entityCollection);

				// SYNC LAND
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(collection, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
        } 
		
		#endregion
		
		#region Save Methods
		/// <summary>
		///	Saves a ArticuloEPI record.
		///	<remarks>This method is used to save new items into database.</remarks> 
		/// </summary>
		/// <param name="entity">ArticuloEPI instance</param>
		public override ArticuloEPI Save(ArticuloEPI entity)
		{
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out sqlProvider);



				// Save may insert or update depending on the entity's state, but the sync below
				// always reports "Update", even for a new entity.
				sqlProvider.ArticuloEPIProvider.Save(transactionManager, entity);

				// SAVE IS CALLED
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Saves a list of ArticuloEPI records.
		/// </summary>
		/// <param name="entityCollection">List&lt;ArticuloEPI&gt; instance.</param>
		/// <remarks>This method is used to save a List of items into database.</remarks> 
		public virtual TList<ArticuloEPI> Save(TList<ArticuloEPI> entityCollection)
		{
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// sync
				var collection = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					collection.Add(entity);
				}


				// A mixed batch of new and changed entities is reported to sync as a single
				// "Update".
				provider.ArticuloEPIProvider.Save(transactionManager, entityCollection);

				// SAVE CALLED
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(collection, "Update");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a ArticuloEPI record.
		/// </summary>
		/// <param name="entity">ArticuloEPI instance</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(ArticuloEPI entity)
		{
			bool result = false;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out sqlProvider);

				// DELETE IS CALLED
				result = sqlProvider.ArticuloEPIProvider.Delete(transactionManager, entity);
				// "Delete" is sent to sync whether result is true or false.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return result;
        } 
		
		/// <summary>
		/// 	Deletes a list of ArticuloEPI records.
		/// </summary>
		/// <param name="entityCollection">List&lt;ArticuloEPI&gt; instance.</param>
		/// <remarks>This method is used to delete a list of items from database.</remarks>
		public virtual TList<ArticuloEPI> Delete(TList<ArticuloEPI> entityCollection)
		{
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// sync
				var collection = new List<EntityBase>();
				// The entities are copied before the provider deletes them, so Sync receives the
				// same instances that were passed in.
				foreach (EntityBase entity in entityCollection)
				{
					collection.Add(entity);
				}

				provider.ArticuloEPIProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(collection, "Delete");

				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		} 
		
/// <summary>
/// 	Deletes a <see cref="Obvobex.Altrix.Model.ArticuloEPIKey"/> key.
/// </summary>
/// <param name="key">ArticuloEPIKey key.</param>
/// <returns>A bool indicating if the operation succeeded.</returns>
		public bool Delete(ArticuloEPIKey key)
		{
			return this.Delete(key.IdArticulo, key.IdEPI);
		}
		
/// <summary>
/// 	Deletes based on the <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> index.
/// </summary>
/// <returns>A boolean value indicating if the operation succeeded.</returns>
/// <param name="_idArticulo">Value of the Articulo identifier. May not be null.</param>
/// <param name="_idEPI">Value of the Epi identifier. May not be null.</param>
/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.String _idArticulo, System.Int32 _idEPI)
		{
			bool result;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;

			Obvobex.Altrix.Data.SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);

				// Deleting by key sends no sync notification, unlike Delete(entity). Sync
				// therefore does not see removals made through this path or through
				// Delete(ArticuloEPIKey).
				result = provider.ArticuloEPIProvider.Delete(transactionManager, _idArticulo, _idEPI);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				// A swallowed failure returns false, the same as "nothing deleted".
				return default(bool);
			}
			return result;
		}
		#endregion
		
		#region DeepLoad methods

		#region GetByIdArticuloIdEPI
		/// <summary>
		/// 	Gets a row from the ArticuloEPI table and recursively loads each item based on the default fetching strategy.
		///		See the <see cref="DeepLoad(ArticuloEPI)"/> method for details on exacty what will be loaded.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ArticuloEPI"/> object.</returns>
        public virtual ArticuloEPI DeepLoadByIdArticuloIdEPI(System.String _idArticulo, System.Int32 _idEPI, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool HasTransaction = ConnectionScope.Current.HasTransaction;

			// This does its own lookup in a separate transaction scope. The deep load below opens
			// another one.
			ArticuloEPI entity = GetByIdArticuloIdEPI(_idArticulo, _idEPI);

			// If the row is not found, no deep load runs and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(ArticuloEPI)"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance</param>
		public virtual void DeepLoad(ArticuloEPI entity)
		{
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(ArticuloEPI, bool)"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance</param>
		/// <param name="deep">Indicates wheter to drill down the chain of object hierarchies indefinitely (true) or not (false).</param>
		public virtual void DeepLoad(ArticuloEPI entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(ArticuloEPI, bool, DeepLoadType, Type[])"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ArticuloEPI"/> instance</param>
		/// <param name="deep">Indicates whether to drill down the chain of object hierarchies indefinitely (true) or not (false).</param>
		/// <param name="deepLoadType">Type of deepload method to use. (<see cref="Obvobex.Altrix.Data.DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of types that you don't want to load. This parameter 
		/// is ignored if you have choosen <see cref="DeepLoadType.IncludeChildren"/> as DeepLoadType.</param>
		public virtual void DeepLoad(ArticuloEPI entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading only reads, so there is no commit. A failure rolls back any local
				// transaction before the policy runs.
				provider.ArticuloEPIProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IList{ArticuloEPI}"/> object with criteria based of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(TList{ArticuloEPI})"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.
		/// <para>
		/// <b>Note 1: </b> For DeepLoad method that loads all nested child object hieararchies pass a value of true to the Deep parameter.
		/// For DeepLoad method that loads one level of child object hierarchy pass a value of false to the Deep parameter and DeepSave will consider, for
		/// loading, only the immediate child properties collections.
		/// </para>
		/// <para>
		/// <b>Note 2: </b> DeepLoad using SqlClientTM considerations: When the number of SQL parameters exceeds 2098 additional
		/// queries will be issued to load those child objects such that for each iteration, the number of SQL parameters is less than the limit.
		/// </para></remarks>
		/// <param name="entityCollection">TList&lt;ArticuloEPI&gt; instance</param>
		public virtual void DeepLoad(TList<ArticuloEPI> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{ArticuloEPI}"/> object up to 1 level of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(TList{ArticuloEPI})"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.
		/// <para>
		/// <b>Note 1: </b> For DeepLoad method that loads all nested child object hieararchies pass a value of true to the Deep parameter.
		/// For DeepLoad method that loads one level of child object hierarchy pass a value of false to the Deep parameter and DeepSave will consider, for
		/// loading, only the immediate child properties collections.
		/// </para>
		/// <para>
		/// <b>Note 2: </b> DeepLoad using SqlClientTM considerations: When the number of SQL parameters exceeds 2098 additional
		/// queries will be issued to load those child objects such that for each iteration, the number of SQL parameters is less than the limit.
		/// </para></remarks>
		/// <param name="entityCollection">TList&lt;ArticuloEPI&gt; instance</param>
		/// <param name="deep">Indicates wheter to drill down the chain of object hierarchies indefinitely (true) or not (false).</param>
		public virtual void DeepLoad(TList<ArticuloEPI> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="IList{ArticuloEPI}"/> object with criteria based of the child 
		/// property collections only N level down.
		/// </summary>
		/// <remarks>The <see cref="DeepLoad(TList{ArticuloEPI}, bool, DeepLoadType, Type[])"/> method is typically called on an entity that is fresly 
		/// retrieved using a GetByXXX methods that don't have deep loading capabilities.
		/// <para>
		/// <b>Note 1: </b> For DeepLoad method that loads all nested child object hieararchies pass a value of true to the Deep parameter.
		/// For DeepLoad method that loads one level of child object hierarchy pass a value of false to the Deep parameter and DeepSave will consider, for
		/// loading, only the immediate child properties collections.
		/// </para>
		/// <para>
		/// <b>Note 2: </b> DeepLoad using SqlClientTM considerations: When the number of SQL parameters exceeds 2098 additional
		/// queries will be issued to load those child objects such that for each iteration, the number of SQL parameters is less than the limit.
		/// </para></remarks>
		/// <param name="entityCollection">TList&lt;ArticuloEPI&gt; instance</param>
		/// <param name="deep">Indicates whether to drill down the chain of object hierarchies indefinitely (true) or not (false).</param>
		/// <param name="deepLoadType">Type of deepload method to use (<see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="childTypes"><see cref="Type"/> array of types that you don't want to load. This parameter 
		/// is ignored if you have choosen DeepLoadType.IncludeChildren as deepLoadType.</param>
		public override void DeepLoad(TList<ArticuloEPI> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Large collections are split by the provider into several queries to stay under
				// the SQL parameter limit, as described above.
				provider.ArticuloEPIProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		#endregion
		#endregion

		#region DeepSave methods
		/// <summary>
		/// Saves the <see cref="IArticuloEPI"/> object with the data in all child property collections only N level down.
		/// N is 1 i.e Immmediate child levels.
		/// <remarks>
		/// If you want to save the property collections multiple levels down, you need to use the overloaded
		/// methods of DeepSave that offers load options.
		/// This method could be used in a Web client scenario.
		/// </remarks>
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public override bool DeepSave(ArticuloEPI entity)
		{
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Saves the <see cref="IArticuloEPI"/> object with the data in all child property collections only N levels down based
		///	on the DeepSaveType options.
		/// <remarks>
		///	Deep Save allows you to save an object graph in to the database with any changes sucessfully from any property collection.
		///	</remarks>
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns></returns>
		public override bool DeepSave(ArticuloEPI entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// DeepSave sends no sync notification, so changes saved through it do not reach
				// the sync service.
				result = provider.ArticuloEPIProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				// A swallowed failure returns false.
				return default(bool);
			}
			return result;
		}
		
		/// <summary>
		/// Saves the <see cref="IArticuloEPI"/> object with the data in all child property collections only N level down.
		/// N is 1 i.e Immmediate child levels.
		/// <remarks>
		/// If you want to save the property collections multiple levels down, you need to use the overloaded
		/// methods of DeepSave that offers load options.
		/// This method could be used in a Web client scenario.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns></returns>
		public virtual bool DeepSave(TList<ArticuloEPI> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///	Saves the <see cref="IArticuloEPI"/> object with the data in all child property collections only N levels down based
		///	on the DeepSaveType options.
		/// <remarks>
		///	Deep Save allows you to save an object graph in to the database with any changes sucessfully from any property collection.
		///	</remarks>
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns></returns>
		public override bool DeepSave(TList<ArticuloEPI> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isLocalTransaction = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out provider);
				// The whole graph for every entity is saved in one transaction. The result is
				// whatever the provider reports for the batch.
				result = provider.ArticuloEPIProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception exc)
			{
			    HandleTransactionRollback(transactionManager);
			    if(DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
				return default(bool);
			}
			return result;
		}

		#endregion

    } // end class
} // end namespace
