using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;

using System.Diagnostics.CodeAnalysis;
using System.IO;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the base for the ValoresPosicionService class.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ValoresPosicionServiceBase : ServiceBase<ValoresPosicion, ValoresPosicionKey> , Obvobex.Altrix.Model.IEntityServiceModel
	{	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ValoresPosicionServiceBase"/> instance.
		///</summary>
		public ValoresPosicionServiceBase()
		{
		}
        
		/// <summary>
		/// Support for Fluent API
		/// </summary>
		/// <param name="_fechaPosicion"></param>
		/// <param name="_mercado"></param>
		/// <param name="_idSysPosicion"></param>
		/// <param name="_valorPosicion"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_tipoCambioActual"></param>
		public static ValoresPosicion CreateValoresPosicion(System.Nullable<DateTime> _fechaPosicion, System.Nullable<int> _mercado, System.Nullable<long> _idSysPosicion, System.Nullable<decimal> _valorPosicion, System.String _idMoneda, System.Nullable<decimal> _tipoCambioActual)
		{
			return new ValoresPosicion() 
			{
			 FechaPosicion =  _fechaPosicion,
			 Mercado =  _mercado,
			 IdSysPosicion =  _idSysPosicion,
			 ValorPosicion =  _valorPosicion,
			 IdMoneda =  _idMoneda,
			 TipoCambioActual =  _tipoCambioActual,
			};
		}

		#endregion
			
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a <see cref="ValoresPosicion"/> instance from the underlying data source using its key.
		/// </summary>
		/// <param name="key">The <see cref="ValoresPosicionKey"/> of the instance.</param>
		/// <returns>the <see cref="ValoresPosicion"/> instance or a null reference if the instance does not exist.</returns>
		public override ValoresPosicion Get(ValoresPosicionKey key)
		{
			// Only the IdSysValorPosicion part of the key is used for the lookup.
			return GetByIdSysValorPosicion(key.IdSysValorPosicion);
		}
		
		/// <summary>
		/// 	Gets a <see cref="ValoresPosicion"/> instance from the underlying data source using a foreign key constraint.
		/// </summary>
		/// <returns>the <see cref="ValoresPosicion"/> instance or a null reference if the instance does not exist.</returns>
        public virtual ValoresPosicion GetByIdSysValorPosicion(long _idSysValorPosicion)
		{
			ValoresPosicion retVal = null;
			TransactionManager tm = null;
			
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);

                // The read runs on whatever transaction the setup hands back; no commit is made
                // here, so a read never ends a caller's transaction.
                retVal = provider.ValoresPosicionProvider.GetByIdSysValorPosicion(tm, _idSysValorPosicion);
			}
			catch(Exception ex)
			{
				// If the handler returns false the exception is swallowed and the method returns
				// null, so callers cannot tell "not found" from a failed read.
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
		#endregion

		#region IEntityServiceModel Support

		/// <summary>
		/// Entity Search (Grid, Default)
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}
		/// <summary>
		/// Creates a new Entity instance
		/// </summary>
		public virtual object Add()
		{
            return AppService.Create<ValoresPosicion>();
		}

		public void SaveEntity(object entity)
		{
			this.Save((ValoresPosicion)entity);
		}
		/// <summary>
		/// Delete the entity
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((ValoresPosicion)entity);
		}
		/// <summary>
		/// Discard any changes
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Accepts a boxed long or anything whose ToString parses as a long, for example the string
		/// "42" or a boxed int 42; null or unparseable input yields null instead of throwing.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			if (key == null) return null;
			if (key is Int64) return this.GetByIdSysValorPosicion((Int64)key);
			Int64 temp = 0;
			// The parse takes the key's text form, so a value outside the long range such as
			// "9223372036854775808" fails and returns null.
			if (Int64.TryParse(key.ToString(), out temp)) return this.GetByIdSysValorPosicion(temp);
			return null;
		}
		/// <summary>
		/// The where clause goes into the filter expression as given, and orderBy may be null for
		/// no explicit ordering.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		public System.Type GetEntityType()
		{
			return typeof(ValoresPosicion);
		}
		#endregion


		#region Get By Property(s) Functions

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the underlying data source using the list of supplied parameters to form the sql WHERE clause.
		/// </summary>
		/// <returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type <see cref="ValoresPosicion"/>.</returns>
        public override TList<ValoresPosicion> GetAll()
        {
            TList<ValoresPosicion> retVal = null;
            TransactionManager tm = null;

            SqlNetTiersProvider provider;
            try
            {
                tm = HandleTransactionAndProviderSetup(tm, out provider);

                retVal = provider.ValoresPosicionProvider.GetAll(tm);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(tm);
                // When the handler returns false the exception is swallowed and null is returned
                // in place of a list.
                if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
                    throw;
            }

            return retVal;
        }

        /// <summary>
        ///		Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the underlying data source using a supplied parameter as a sql WHERE clause.
        /// </summary>
        /// <param name="whereClause">The row for the <see cref="ValoresPosicion"/> object.</param>
        /// <returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type <see cref="ValoresPosicion"/>.</returns>
        public virtual TList<ValoresPosicion> Find(string whereClause)
        {
            // Search returns an IList; the "as" cast gives null if Find ever returns a list that
            // is not a TList.
            return Search(whereClause, null) as TList<ValoresPosicion>;
        }

        /// <summary>
        ///		Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the underlying data source using the list of supplied parameters to form the sql WHERE clause.
        /// </summary>
        /// <param name="parameters">Filter Parameter Collection.</param>
        /// <returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type <see cref="ValoresPosicion"/>.</returns>
        public virtual TList<ValoresPosicion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
        /// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> instance from the underlying data source using the list of supplied parameters to form the sql WHERE clause.
        /// </summary>
        /// <returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type <see cref="ValoresPosicion"/>.</returns>
		public virtual TList<ValoresPosicion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			
			TList<ValoresPosicion> retVal= null;

			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);

                retVal = provider.ValoresPosicionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
		
		#region Insert Methods		
		/// <summary>
		///		Inserts a <see cref="ValoresPosicion"/> instance into the database.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> instance to be updated.</param>
		public override bool Insert(ValoresPosicion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports whether the transaction was opened here, so that the
				// commit below only finalizes a transaction this method owns.
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

				result = provider.ValoresPosicionProvider.Insert(tm, entity);

                // The sync notice is sent before the commit and inside the same try block, so a
                // failure in Sync rolls the insert back; when no sync service is registered the
                // "?." skips the notice.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			// Stays false when a swallowed exception stops the insert.
			return result;
		}
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.TList`1"/> of <see cref="ValoresPosicion"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1"/> collection of <see cref="ValoresPosicion"/> instances to be updated.</param>
		public virtual TList<ValoresPosicion> Insert(TList<ValoresPosicion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);
				
                // The items are copied into a plain EntityBase list before the provider runs, and
                // that copy is what Sync receives; the insert runs between the copy and the
                // notice.
                List<EntityBase> entityCollectionCopy = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entityCollectionCopy.Add(item);
                }

                provider.ValoresPosicionProvider.Insert(tm, entityCollection);

                // The sync is given the snapshot taken before the insert, not entityCollection
                // itself.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionCopy, "Insert");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			// The same collection is returned whether or not the insert succeeded, so a swallowed
			// failure is not visible from the return value.
			return entityCollection;
		}
		#endregion 
		
		#region Update Methods
		/// <summary>
		///		Updates an existing <see cref="ValoresPosicion"/> instance in the database.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> instance to be updated.</param>
		public override bool Update(ValoresPosicion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

                result = provider.ValoresPosicionProvider.Update(tm, entity);
				
                // As with insert, the notice comes before the commit, so if Sync throws the update
                // is rolled back.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		///		Updates a list of <see cref="ValoresPosicion"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValoresPosicion"/> list to Update.</param>
		public virtual TList<ValoresPosicion> Update(TList<ValoresPosicion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

                // The snapshot for Sync is taken before the provider update runs.
                List<EntityBase> entityCollectionCopy = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entityCollectionCopy.Add(item);
                }

                provider.ValoresPosicionProvider.Update(tm, entityCollection);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionCopy, "Update");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// Saves (Inserts/Updates) a <see cref="ValoresPosicion"/> instance in the database.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> entity to save.</param>
		public override ValoresPosicion Save(ValoresPosicion entity)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);
                
                provider.ValoresPosicionProvider.Save(tm, entity);

                // Save can either insert or update, but the sync notice is always labelled
                // "Update".
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			// The same entity instance is returned even when a swallowed exception stopped the
			// save.
			return entity;
		}

		
		/// <summary>
		///		Saves a list of <see cref="ValoresPosicion"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList`1"/> of <see cref="ValoresPosicion"/> instances to save.</param>
		public virtual TList<ValoresPosicion> Save(TList<ValoresPosicion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);
				
                List<EntityBase> entityCollectionCopy = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entityCollectionCopy.Add(item);
                }

                provider.ValoresPosicionProvider.Save(tm, entityCollection);

                // Every item is reported to Sync as "Update", including rows that Save actually
                // inserted.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionCopy, "Update");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion 
		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="ValoresPosicion"/> instance from the database.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> instance to delete from db.</param>
		/// <remarks>
		///   Even though this <c>DELETE</c>-method accepts an entity of <see cref="ValoresPosicion"/> as parameter, only the primary keys of the object is taken into account for the actual deletion.
		///  <para> Associated <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> objects are not deleted.</para>
		/// </remarks>
		public override bool Delete(ValoresPosicion entity)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

                result = provider.ValoresPosicionProvider.Delete(tm, entity);

                // Sync is sent the full entity as well as the "Delete" label, before the commit.
                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		///	Deletes a list of <see cref="ValoresPosicion"/> instances from the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValoresPosicion"/> list to Delete.</param>
		/// <remarks>
		///   Even though this <c>DELETE</c>-method accepts an entity of <see cref="ValoresPosicion"/> as parameter, only the primary keys of the object is taken into account for the actual deletion.
		/// <para> Associated <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> objects are not deleted.</para>
		/// </remarks>
		public virtual TList<ValoresPosicion> Delete(TList<ValoresPosicion> entityCollection)
		{
			bool localTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

                // The items are copied into the snapshot before the provider delete runs.
                List<EntityBase> entityCollectionCopy = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entityCollectionCopy.Add(item);
                }

                provider.ValoresPosicionProvider.Delete(tm, entityCollection);

                Obvobex.Altrix.Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityCollectionCopy, "Delete");

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		///<summary>
		/// Deletes a <see cref="ValoresPosicion"/> instance from the database using the <see cref="ValoresPosicionKey"/> key.
		///</summary>
        ///<remarks>
		///   Even though this <c>DELETE</c>-method accepts an entity of <see cref="ValoresPosicion"/> as parameter, only the primary keys of the object is taken into account for the actual deletion.
		/// <para> Associated <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> objects are not deleted.</para>
        ///</remarks>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(ValoresPosicionKey key)
		{
			// Forwards to the long overload, so a delete made through the key sends no sync
			// notice.
			return Delete(key.IdSysValorPosicion);
		}

		///<summary>
		/// Deletes a <see cref="ValoresPosicion"/> instance from the database using the key.
		///</summary>
        ///<remarks>
		///   Even though this <c>DELETE</c>-method accepts an entity of <see cref="ValoresPosicion"/> as parameter, only the primary keys of the object is taken into account for the actual deletion.
		/// <para> Associated <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> objects are not deleted.</para>
        ///</remarks>
        /// <param name="_idSysValorPosicion">IdSysValorPosicion: </param>		
		///<returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idSysValorPosicion)
		{
			bool result = false;
			bool localTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

                // This path calls no ISyncService, unlike the entity-based Delete overloads.
                result = provider.ValoresPosicionProvider.Delete(tm, _idSysValorPosicion);

                HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				// If the handler swallows the exception the method returns false, the same result
				// as a delete that matched no row.
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
				throw;
			}
			return result;
		}
		
		#endregion Delete Methods

		#region Deep Load Methods
		
			
		///<summary>
		///  Deep Loads the <see cref="DeepLoad(ValoresPosicion, bool, DeepLoadType, Type[])"/> method with the specified <see cref="DeepLoadType"/> 
		///	 using the DeepLoad Method.
		///</summary>
		///<param name="_idSysValorPosicion"></param>
		/// <param name="deep">Tell's DeepLoad if it has to load child collection while executing.</param>
		/// <param name="deepLoadType">Tells DeepLoad would be executed.</param>
		///<returns>
		///<see cref="ValoresPosicion"/>
		///</returns>
		///<remarks>
		///</remarks>
		public virtual ValoresPosicion DeepLoadByIdSysValorPosicion(long _idSysValorPosicion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is computed but never read in this method.
			bool transactionAlreadyExist = ConnectionScope.Current.HasTransaction;

			// The load and the deep load each set up their own transaction handling, so they run
			// as two separate calls.
			ValoresPosicion retVal = GetByIdSysValorPosicion(_idSysValorPosicion);
			// An id that is not found returns null without a deep load.
			if (retVal != null)
			{
				//Load deep child
				DeepLoad(retVal, deep, deepLoadType, childTypes);
			}

			return retVal;
		}
			
		/// <summary>
		/// Deep Loads the <see cref="ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> object to load.</param>
		public virtual void DeepLoad(ValoresPosicion entity)
		{
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> object to load.</param>
		/// <param name="deep">Tell's DeepLoad if it has to load child collection while executing.</param>
		public virtual void DeepLoad(ValoresPosicion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Loads the <see cref="DeepLoad(ValoresPosicion, bool, DeepLoadType, Type[])"/> method with the specified <see cref="DeepLoadType"/> using the DeepLoad Method.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> object to load.</param>
		/// <param name="deep">Tell's DeepLoad if it has to load child collection while executing.</param>
		/// <param name="deepLoadType">Tells DeepLoad would be executed.</param>
		/// <remarks>Shortcut to call DeepLoad methods without transactions</remarks>
		/// <returns></returns>
		public virtual void DeepLoad(ValoresPosicion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				// The overload without localTransaction is used and nothing is committed, as in
				// the other read paths.
				tm = HandleTransactionAndProviderSetup(tm, out provider);

				provider.ValoresPosicionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValoresPosicion"/> object to load.</param>
		/// <remarks>Shortcut to call DeepLoad methods without transactions</remarks>
		public virtual void DeepLoad(TList<ValoresPosicion> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValoresPosicion"/> object to load.</param>
		/// <param name="deep">Tell's DeepLoad if it has to load child collection while executing.</param>
		/// <remarks>Shortcut to call DeepLoad methods without transactions</remarks>
		public virtual void DeepLoad(TList<ValoresPosicion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);

		}
		/// <summary>
		///  Deep Loads the <see cref="DeepLoad(ValoresPosicion, bool, DeepLoadType, Type[])"/> method with the specified <see cref="DeepLoadType"/> 
		///	 using the DeepLoad Method.
		/// </summary>
		/// <param name="entityCollection">The <see cref="ValoresPosicion"/> object to load.</param>
		/// <param name="deep">Tell's DeepLoad if it has to load child collection while executing.</param>
		/// <param name="deepLoadType">Tells DeepLoad would be executed.</param>
		/// <remarks>Shortcut to call DeepLoad methods without transactions</remarks>
		/// <returns></returns>
		public override void DeepLoad(TList<ValoresPosicion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);

				provider.ValoresPosicionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ValoresPosicion"/> object with a default <see cref="Obvobex.Altrix.Data.DeepSaveType"/> of <c>IncludeChildren</c>.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> object to save.</param>
		public override bool DeepSave(ValoresPosicion entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// Deep Saves the <see cref="ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="ValoresPosicion"/> object to save.</param>
		/// <param name="deepSaveType">The deep save options to take effect when persisting.</param>
		/// <param name="childTypes">The types of child objects that will be updated as a result of the <paramref name="deepSaveType"/> parameter.</param>
		public override bool DeepSave(ValoresPosicion entity, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool result = false;
			
			bool localTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

				// Deep save sends no sync notice, unlike Save, Insert, Update and Delete.
				result = provider.ValoresPosicionProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Saves the entire <see cref="TList{ValoresPosicion}"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ValoresPosicion}"/> object to save.</param>
		public virtual bool DeepSave(TList<ValoresPosicion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the entire collection of the <see cref="ValoresPosicion"/> objects.
		///  <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{ValoresPosicion}"/> object to save.</param>
		/// <param name="deepSaveType">The deep save options to take effect when persisting.</param>
		/// <param name="childTypes">The types of child objects that will be updated as a result of the <paramref name="deepSaveType"/> parameter.</param>
		public override bool DeepSave(TList<ValoresPosicion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool result  = false;
			
			bool localTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out localTransaction, out provider);

				// For collections too, no sync notice is sent on this path.
				result = provider.ValoresPosicionProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(tm, localTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, ServiceBaseCore<ValoresPosicion, ValoresPosicionKey>.layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		#endregion
	} // end class
} // end namespace
