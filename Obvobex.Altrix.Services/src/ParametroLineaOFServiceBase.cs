#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Core.Services;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	#region ParametroLineaOFServiceBase
	
	/// <summary>
	/// Provides basic services to manage Obvobex.Altrix.Model.ParametroLineaOF objects
	///<see cref="Obvobex.Altrix.Model.ParametroLineaOF"/>
	///</summary>
	
	[CLSCompliant(true)]
	[DataObject]
	public class ParametroLineaOFServiceBase : ServiceBase<ParametroLineaOF, ParametroLineaOFKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Create a new <see cref="ParametroLineaOF"/> record with arguments.
		/// </summary>
		public static ParametroLineaOF CreateParametroLineaOF(System.Int32 _idParametroLineaOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idLineaOF, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode)
		{
			// Only populates the object in memory. Nothing is read from or written to the data
			// source, and _idNode may be null.
			ParametroLineaOF entity = new ParametroLineaOF();
			entity.IdParametroLineaOF = _idParametroLineaOF;
			entity.IdParametroProduccion = _idParametroProduccion;
			entity.NombreParametro = _nombreParametro;
			entity.IdLineaOF = _idLineaOF;
			entity.ValorParametro = _valorParametro;
			entity.ObservacionesProduccion = _observacionesProduccion;
			entity.IdNode = _idNode;

            return entity;
		}

        #region Custom Methods
         
        /// <summary>
        /// 	Gets rows from the datasource based on the IX_ParametroLineaOF_1 index.
        /// </summary>
        /// <param name="_idLineaOF"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> GetByIdLineaOF(System.Int64 _idLineaOF)
		{
			// This is the shared read pattern: open or join a transaction, call the provider, and
			// return. Reads never call HandleTransactionCommit, so they leave any transaction the
			// caller opened untouched.
			TList<ParametroLineaOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// This overload has no _acceptChanges out parameter, because a read never decides
				// whether to commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so callers receive their own list
				// instance rather than the provider's.
				tmp = new TList<ParametroLineaOF>(currentProvider.ParametroLineaOFProvider.GetByIdLineaOF(transactionManager, _idLineaOF));
			}
			catch (Exception ex)
			{				
				// Rollback runs before the exception policy is consulted, so the transaction is
				// already undone whether or not the exception is rethrown.
				this.HandleTransactionRollback(transactionManager);
				// If the policy returns false the exception is swallowed and the method returns
				// null, so callers must treat null as either "nothing found" or "failed and
				// handled".
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					// A bare throw keeps the original stack trace.
					throw;
				}
			}

			return tmp;
		}
		
		/// <summary>
        /// 	Gets rows from the datasource based on the IX_ParametroLineaOF_3 index.
        /// </summary>
        /// <param name="_idNode"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			TList<ParametroLineaOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// _idNode is nullable and is passed through as given; null is sent to the provider
				// as the search value.
				tmp = new TList<ParametroLineaOF>(currentProvider.ParametroLineaOFProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}

			return tmp;
		}
		
		/// <summary>
        /// 	Gets rows from the datasource based on the IX_ParametroLineaOF_2 index.
        /// </summary>
        /// <param name="_idParametroProduccion"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			TList<ParametroLineaOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// This follows the same pattern as GetByIdLineaOF. The result is null only when
				// the exception policy swallows a failure.
				tmp = new TList<ParametroLineaOF>(currentProvider.ParametroLineaOFProvider.GetByIdParametroProduccion(transactionManager, _idParametroProduccion));
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}

			return tmp;
		}
		
		
		
		/// <summary>
		///		Gets an Obvobex.Altrix.Model.ParametroLineaOF object from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <remarks>
		///		The Obvobex.Altrix.Model.ParametroLineaOF object returned corresponds to the Obvobex.Altrix.Model.ParametroLineaOFKey object passed into the method.
		/// </remarks>		
		/// <returns>Returns an Obvobex.Altrix.Model.ParametroLineaOF object.</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOF Get(Obvobex.Altrix.Model.ParametroLineaOFKey key)
		{
			// Primary-key lookup goes through GetByIdParametroLineaOF, so it gets the same
			// transaction and exception handling. A null key throws NullReferenceException here,
			// before any transaction is opened.
			return GetByIdParametroLineaOF(key.IdParametroLineaOF);
		}

		/// <summary>
		///	Gets a Obvobex.Altrix.Model.ParametroLineaOF object from the DataSource based on its primary key passed as
		///	a Primitive Type parameter.
		/// </summary>
		/// <param name="_idParametroLineaOF"></param> Search criteria	/// <remarks>
		///		Strongly typed return object method that wraps the Stored Procedure
		///    	Return a ParametroLineaOF object from the DataSource based on its primary key
		/// </remarks>		
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroLineaOF object.</returns>

		public virtual Obvobex.Altrix.Model.ParametroLineaOF GetByIdParametroLineaOF(System.Int32 _idParametroLineaOF)
		{
				// This returns null both when no row has this key and when a failure is swallowed
				// by the exception policy.
				Obvobex.Altrix.Model.ParametroLineaOF tmp=null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// The provider is given the ambient transaction manager, so the read sees
					// uncommitted changes made earlier in the same transaction.
					tmp = currentProvider.ParametroLineaOFProvider.GetByIdParametroLineaOF(transactionManager, _idParametroLineaOF);	
				}
				catch (Exception ex)
				{				
					this.HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
					{
						throw;
					}
				}
				return tmp;
		}
		
		/// <summary>
		///	Gets a Obvobex.Altrix.Model.ParametroLineaOF object from the DataSource based on its primary key passed as
		///	a Primitive Type parameter.
		/// </summary>
		/// <param name="_idLineaOF"></param> Search criteria
		/// <param name="_idParametroProduccion"></param> Search criteria
		/// <param name="_nombreParametro"></param> Search criteria	/// <remarks>
		///		Strongly typed return object method that wraps the Stored Procedure
		///    	Return a ParametroLineaOF object from the DataSource based on its primary key
		/// </remarks>		
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroLineaOF object.</returns>

		public virtual Obvobex.Altrix.Model.ParametroLineaOF GetByIdLineaOFIdParametroProduccionNombreParametro(System.Int64 _idLineaOF, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{
				// This looks up by the three-part combination of order line, production parameter
				// and name. The name is passed as given, including null.
				Obvobex.Altrix.Model.ParametroLineaOF tmp=null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// The provider returns a single entity, so the result is null when no row
					// matches this combination.
					tmp = currentProvider.ParametroLineaOFProvider.GetByIdLineaOFIdParametroProduccionNombreParametro(transactionManager, _idLineaOF, _idParametroProduccion, _nombreParametro);	
				}
				catch (Exception ex)
				{				
					this.HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
					{
						throw;
					}
				}
				return tmp;
		}
		
		/// <summary>
		///	Gets a Obvobex.Altrix.Model.ParametroLineaOF object from the DataSource based on its primary key passed as
		///	a Primitive Type parameter.
		/// </summary>
		/// <param name="_idLineaOF"></param> Search criteria
		/// <param name="_idParametroProduccion"></param> Search criteria
		/// <param name="_nombreParametro"></param> Search criteria
		/// <param name="_idNode"></param> Search criteria	/// <remarks>
		///		Strongly typed return object method that wraps the Stored Procedure
		///    	Return a ParametroLineaOF object from the DataSource based on its primary key
		/// </remarks>		
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroLineaOF object.</returns>

		public virtual Obvobex.Altrix.Model.ParametroLineaOF GetByIdLineaOFIdParametroProduccionNombreParametroIdNode(System.Int64 _idLineaOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode)
		{
				// This is the same lookup as the three-part version, with the node added as a
				// fourth criterion. _idNode may be null.
				Obvobex.Altrix.Model.ParametroLineaOF tmp=null;
				TransactionManager transactionManager = null;
				SqlNetTiersProvider currentProvider = null;
				try
				{
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// A null _idNode is forwarded unchanged. How null matches is decided by the
					// provider.
					tmp = currentProvider.ParametroLineaOFProvider.GetByIdLineaOFIdParametroProduccionNombreParametroIdNode(transactionManager, _idLineaOF, _idParametroProduccion, _nombreParametro, _idNode);	
				}
				catch (Exception ex)
				{				
					this.HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
					{
						throw;
					}
				}
				return tmp;
		}
        #endregion

		#region IEntityServiceModel Members

		/// <summary> 
		/// 	Gets an IList with all rows in the datasource.
		///		<remarks>MAY NOT BE SUPPORTED BY ALL PROVIDERS</remarks>
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public IList Get()
		{ 
			//Return all records
			return this.GetAll();
		}

		/// <summary> 
		/// 	Creates a new <see cref="ParametroLineaOF"/> instance.
		/// </summary>
		public virtual object Add()
		{ 
			// The instance is created through AppService rather than with new, so whatever set-up
			// AppService applies to new instances also applies here.
			return AppService.Create<ParametroLineaOF>();
		}
		
		/// <summary> 
		/// 	Saves the ParametroLineaOF.
		/// </summary>
		public void SaveEntity(object entity)
		{ 
			// A direct cast is used, so an argument of another type throws InvalidCastException.
			// That exception is raised before Save opens a transaction.
			ParametroLineaOF item = (ParametroLineaOF)entity;
			// Save decides between insert and update and raises the sync notification, so this
			// path behaves the same as calling Save directly.
			this.Save(item);
		}
		
		/// <summary> 
		/// 	Deletes the ParametroLineaOF.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// This uses the same direct cast as SaveEntity and the entity overload of Delete,
			// which sends a "Delete" sync notification.
			return this.Delete((ParametroLineaOF)entity);
		}

		/// <summary> 
		/// 	Undo any pending changes in the ParametroLineaOF.
		/// </summary>
		public virtual void Cancel(object entity)
		{ 
			// The entity is passed as object without a cast, so AppService decides how to handle
			// it.
			AppService.CancelInstance(entity);
		}
		
		/// <summary> 
		/// 	Gets an instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> using the specified key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{ 
		    // A null key returns null without touching the data source.
		    if(key == null)
		    {
		        return null;
		    }
		    // This is the fast path for a boxed Int32, which avoids the string round trip below.
		    if(key is System.Int32)
		    {
		        return this.GetByIdParametroLineaOF((System.Int32)key);
		    }	
		    // Any other key type is converted through ToString and parsed. For example, the string
		    // "42" or a boxed long 42 gives 42. "4.2", "abc" or a long above Int32.MaxValue fails
		    // to parse and returns null.
		    System.Int32 _idParametroLineaOF;
			if(Int32.TryParse(key.ToString(), out _idParametroLineaOF))
			{
		        // Only a successful parse reaches the data source. An unparsable key never causes
		        // a query.
		        return this.GetByIdParametroLineaOF(_idParametroLineaOF);
			}
			return null;
		}

		/// <summary>
		/// 	Searches the store for rows that satisfy the filter and order criteria specified.
		///		<remarks>This method exists for ObjectDataSource.</remarks>
		/// </summary>
		/// <param name="whereClause">Filter criteria.</param>
		/// <param name="orderBy">Column ordering.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{ 
		    // whereClause is placed into FilterExpression exactly as received. Its syntax is
		    // interpreted by the provider's Find, not here.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
			// Find returns a TList, so the IList result can be cast back to
			// TList<ParametroLineaOF>, which Find(string) relies on.
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the DataObject.
		/// </summary>
		/// <returns>An System.Type object</returns>
		public Type GetEntityType()
		{ 
			return typeof(ParametroLineaOF);
		}
		#endregion
		#region Strongly Typed Methods

		/// <summary>
		/// 	Gets All Obvobex.Altrix.Model.ParametroLineaOF objects.
		///		<remarks>MAY NOT BE SUPPORTED BY ALL PROVIDERS</remarks>
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroLineaOF> GetAll()
		{
			TList<ParametroLineaOF> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider's list is returned directly, not copied as it is in GetByIdLineaOF.
				tmp = currentProvider.ParametroLineaOFProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}

			// This is null only when the exception policy swallows a failure. An empty table gives
			// whatever the provider returns for no rows.
			return tmp;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		///		<remarks>MAY NOT BE SUPPORTED BY ALL PROVIDERS</remarks>
		/// </summary>
		/// <param name="whereClause">Filter criteria.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> Find(string whereClause)
		{
		    // orderBy is null, so row order is left to the provider. The cast is valid because
		    // Search returns the TList produced by Find.
		    return (TList<ParametroLineaOF>) this.Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified WHERE clause.
		///		<remarks>This method is intended to be used with the Matching Profile and user authorization.</remarks>
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves ordering to the provider.
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified Query object.
		///		<remarks>This method is intended to be used with the Matching Profile and user authorization.</remarks>
		/// </summary>
		/// <param name="parameters">Query object.</param>
		/// <param name="orderBy">Column ordering.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroLineaOF objects.</returns>
		public virtual TList<ParametroLineaOF> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<ParametroLineaOF> tmp = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The parameters object is passed through unchanged. An empty filter expression is
				// the provider's concern.
				tmp = currentProvider.ParametroLineaOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{						
					throw;
				}
			}	
			
			return tmp;		
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametroLineaOF object.
		/// </summary>
		/// <remarks>
		///		After the Obvobex.Altrix.Model.ParametroLineaOF object calls it's DataBase.InsertParametroLineaOF(), this implementation
		///		syncs the Obvobex.Altrix.Model.ParametroLineaOF Primary Key values ( if the Primary Key was a computed column). Also, this gets Auto Generated timestamp 
		///		column value if present.
		///		Use this method to save an object. Inserts if the object has no primary key, updates otherwise.
		/// </remarks>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
			// This write pattern opens or joins a transaction, writes, notifies sync, and then
			// commits. The sync call sits between the write and the commit, so an exception thrown
			// by Sync rolls the insert back.
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// _acceptChanges comes back from the set-up call and is handed to
				// HandleTransactionCommit, which decides whether this call commits or leaves it to
				// an enclosing transaction.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// After the provider insert, any values the provider writes back to the entity,
				// such as a generated key, are visible to Sync below.
				result = currentProvider.ParametroLineaOFProvider.Insert(transactionManager, entity);

                // The "?." means nothing is sent when no ISyncService is registered, and the
                // insert still commits. The operation name is passed as a plain string, so it must
                // match what the sync service expects.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit comes last, so a failure anywhere above lands in the catch block and is
                // rolled back.
                this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// This is false if the provider reported failure or if an exception was swallowed by
			// the policy.
			return result;
		}

        /// <summary>
        /// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> objects.
        /// </summary>
        /// <remarks>
        ///		After the Obvobex.Altrix.Model.ParametroLineaOF objects are inserteds, in the collection, this implementation
        ///		sync the Obvobex.Altrix.Model.ParametroLineaOF primary key values ( if the primary key was a computed column ). Also, the last fetch
        ///		timestamp column - if present - will be fetched in the operation.
        ///		Use this method as a batch operation if no conflict concurrency checking, and validation is needed.
        /// </remarks>
		public virtual TList<ParametroLineaOF> Insert(TList<Obvobex.Altrix.Model.ParametroLineaOF> entityCollection)
		{
			// The collection writes follow the same order as the single-entity ones: write, sync,
			// commit.
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// The list is built before the provider call as a separate list of the same entity
				// references. Sync therefore receives the entities as they were ordered when the
				// call started, even if the provider changes the collection's contents.
				var entities = entityCollection.Select(p => p as Obvobex.Altrix.Model.EntityBase).ToList();
				
                // The provider's return value is ignored. Success is signalled only by the absence
                // of an exception.
                currentProvider.ParametroLineaOFProvider.Insert(transactionManager, entityCollection);

                // A single Sync call covers the whole batch. An empty collection still produces a
                // call with an empty list when a sync service is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

                this.HandleTransactionCommit(transactionManager, _acceptChanges);

			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned, including when a failure was swallowed, so
			// the return value alone does not show success.
			return entityCollection;
		}
	
		/// <summary>
		/// 	Save an <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.
		/// </summary>
		/// <remarks>
		///		After the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object calls it's DataBase.UpdateParametroLineaOF(), this implementation
		///		syncs the <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> primary key values (if the primary key values were a computed column), and
		///		the timestamp columns value (if an timestamp column was present).
		///		Use this method to save an object. Inserts if the object has no primary key, updates otherwise.
		///		<para>This method is intended to be used with the Matching Profile and user authorization.</para>
		/// </remarks>
		public override bool Update(Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
			// This has the same order as Insert: write, sync, commit. A throwing sync service
			// undoes the update.
			bool result = false;
			
			TransactionManager transactionManager = null;
			try
			{
				// This is assigned by the out parameter of the set-up call before any use, so it
				// needs no initial value.
				bool _acceptChanges;
				SqlNetTiersProvider currentProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// result reflects the provider's own report, which may be false without an
				// exception.
				result = currentProvider.ParametroLineaOFProvider.Update(transactionManager, entity);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}

        /// <summary>
        /// 	Updates a collection of Obvobex.Altrix.Model.ParametroLineaOF objects.
        /// </summary>
        /// <remarks>
        ///		After the Obvobex.Altrix.Model.ParametroLineaOF objects are updated, in the collection, this implementation
        ///		syncs the Obvobex.Altrix.Model.ParametroLineaOF primary key values ( if the primary key was a computed column ). Also, the last fetch
        ///		timestamp column - if present - will be fetched in the operation.
        ///		<para>Use this method as a batch operation if no conflict concurrency checking, and validation is needed.</para>
        /// </remarks>
	    public virtual TList<ParametroLineaOF> Update(TList<ParametroLineaOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager=null;
			SqlNetTiersProvider currentProvider = null;
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
                
                // As with the collection Insert, this snapshot is taken before the provider runs
                // and is the list handed to Sync.
                var entities = entityCollection.Select(p => p as Obvobex.Altrix.Model.EntityBase).ToList();

                // The provider's return value is not used here either. Errors surface only as
                // exceptions.
                currentProvider.ParametroLineaOFProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
                this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Save an Obvobex.Altrix.Model.ParametroLineaOF object.
		/// </summary>
		/// <remarks>
		///		After the Obvobex.Altrix.Model.ParametroLineaOF object calls it's DataBase.UpdateParametroLineaOF(), this implementation
		///		syncs the Obvobex.Altrix.Model.ParametroLineaOF primary key values (if the primary key values were a computed column), and
		///		the timestamp columns value (if an timestamp column was present).
		///		Use this method to save an object. Inserts if the object has no primary key, updates otherwise.
		/// </remarks>
		public override ParametroLineaOF Save(ParametroLineaOF entity)
		{
            // The provider's Save chooses between insert and update. This method's own control
            // flow is the same either way.
            bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				
				// The provider's Save works on the entity in place, and that same object is
				// returned at the end.
				currentProvider.ParametroLineaOFProvider.Save(transactionManager, entity);
				
                // The sync operation is always sent as "Update" for this path, whatever the
                // provider did.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                this.HandleTransactionCommit(transactionManager, _acceptChanges);
				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity passed in is returned, even when a failure was swallowed.
			return entity;
		}
		
		/// <summary>
        /// 	Saves a collection of Obvobex.Altrix.Model.ParametroLineaOF objects.
		/// </summary>
		/// <remarks>
		///		After the Obvobex.Altrix.Model.ParametroLineaOF objects are updated, in the collection, this implementation
		///		syncs the Obvobex.Altrix.Model.ParametroLineaOF primary key values ( if the primary key was a computed column ). Also, the last fetch
		///		timestamp column - if present - will be fetched in the operation.
		///	</remarks>
		public virtual TList<ParametroLineaOF> Save(TList<ParametroLineaOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider=null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);

                // The list is built before the provider call, so Sync sees the original set of
                // references.
                var entities = entityCollection.Select(p => p as Obvobex.Altrix.Model.EntityBase).ToList();
                currentProvider.ParametroLineaOFProvider.Save(transactionManager, entityCollection);
                
                // A batch saved through this method is reported to sync as "Update" in one call.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

                this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.ParametroLineaOF object from the datasource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s) in the entity object.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(ParametroLineaOF entity)
		{
			// The entity overload sends a "Delete" notification before committing, so a sync
			// failure keeps the row.
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				
				// The provider deletes by the primary key held in the entity.
				result = currentProvider.ParametroLineaOFProvider.Delete(transactionManager, entity);
				
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                
                this.HandleTransactionCommit(transactionManager, _acceptChanges);				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes a collection of Obvobex.Altrix.Model.ParametroLineaOF objects from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> collection to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual TList<ParametroLineaOF> Delete(TList<ParametroLineaOF> entityCollection)
		{		
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider=null;
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// The snapshot is taken before the provider runs. Sync therefore still receives
				// every entity even if the provider changes the collection while deleting.
				var entities = entityCollection.Select(p => p as Obvobex.Altrix.Model.EntityBase).ToList();
				currentProvider.ParametroLineaOFProvider.Delete(transactionManager, entityCollection);
				// One "Delete" notification covers the whole batch, inside the same transaction as
				// the delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
                
                this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The caller's collection instance is returned unchanged in identity.
			return entityCollection;
		}
		#endregion "Strongly Typed Methods"

		#region Delete Methods


		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s) in the entity object.
		///	</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="key">Obvobex.Altrix.Model.ParametroLineaOFKey key.ParametroLineaOF Primary Key.</param>
		/// <remarks>
		///		Deletes a Obvobex.Altrix.Model.ParametroLineaOF object from the datasource.
		/// </remarks>
		public bool Delete(Obvobex.Altrix.Model.ParametroLineaOFKey key)
		{
			// A null key throws NullReferenceException here. Otherwise the call goes to the Int32
			// overload.
			return Delete(key.IdParametroLineaOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///		<remarks>This method is intended to be used with the Matching Profile and user authorization.</remarks>
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_idParametroLineaOF"></param>
		public virtual bool Delete(System.Int32 _idParametroLineaOF)
		{

			// Deletes by key value alone. Unlike the entity overloads, this path makes no Sync
			// call.
			bool result = false;
            bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				
				// result is whatever the provider reports for this key.
				result = currentProvider.ParametroLineaOFProvider.Delete(transactionManager, _idParametroLineaOF);
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}



		#endregion
		
		#region Deep Load

		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object with criteria based on the foreign keys in the database.
		/// </summary>
		/// <remarks>
		///		Deep Load's are Functions that allow you to specify what Foreign Keys you wish to walk and how deep you want the retrieval to cascade.
		///		In the auto-generated architecture, we found the need to create a Oracle-style deep loading method, but using .NET data types. 
		///		After first retrieving the requested <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object, you supply Deep Load with
		///		a <see cref="DeepLoadType"/> Enumeration value of <b>IncludeChildren</b> that provides the way to specify your filtering and sorting criteria. This method
		///		can also step through the children collections and walk them to a specified depth. 
		///		This is the same as an Oracle Deep Load as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="_idParametroLineaOF"></param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		/// <param name="deepLoadType">Includes all children by default.</param>
		/// <param name="childTypes">ParametroLineaOF Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOF DeepLoadByIdParametroLineaOF(int _idParametroLineaOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

            // HasTransaction is read from the current ConnectionScope. The value is not used
            // further in this method.
            bool _acceptChanges = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own GetByIdParametroLineaOF call, and DeepLoad then sets up
			// its transaction separately.
			Obvobex.Altrix.Model.ParametroLineaOF retValue = GetByIdParametroLineaOF(_idParametroLineaOF);
			// A missing row returns null at once, so DeepLoad is never called with a null entity
			// from this path.
			if (retValue == null) return retValue;
		
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
        
		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object with criteria based on the foreign keys in the database.
		/// </summary>
		/// <remarks>
		///		Deep Load's are Functions that allow you to specify what Foreign Keys you wish to walk and how deep you want the retrieval to cascade.
		///		In the auto-generated architecture, we found the need to create a Oracle-style deep loading method, but using .NET data types. 
		///		After first retrieving the requested <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object, you supply Deep Load with
		///		a <see cref="DeepLoadType"/> Enumeration value of <b>IncludeChildren</b> that provides the way to specify your filtering and sorting criteria. This method
		///		can also step through the children collections and walk them to a specified depth. 
		///		This is the same as an Oracle Deep Load as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="_idLineaOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		/// <param name="deepLoadType">Includes all children by default.</param>
		/// <param name="childTypes">ParametroLineaOF Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOF DeepLoadByIdLineaOFIdParametroProduccionNombreParametro(long _idLineaOF, int _idParametroProduccion, string _nombreParametro, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

            bool _acceptChanges = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			
			// The three-part lookup comes first. Deep loading happens only if a row matched.
			Obvobex.Altrix.Model.ParametroLineaOF retValue = GetByIdLineaOFIdParametroProduccionNombreParametro(_idLineaOF, _idParametroProduccion, _nombreParametro);
			if (retValue == null) return retValue;
		
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
        
		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object with criteria based on the foreign keys in the database.
		/// </summary>
		/// <remarks>
		///		Deep Load's are Functions that allow you to specify what Foreign Keys you wish to walk and how deep you want the retrieval to cascade.
		///		In the auto-generated architecture, we found the need to create a Oracle-style deep loading method, but using .NET data types. 
		///		After first retrieving the requested <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object, you supply Deep Load with
		///		a <see cref="DeepLoadType"/> Enumeration value of <b>IncludeChildren</b> that provides the way to specify your filtering and sorting criteria. This method
		///		can also step through the children collections and walk them to a specified depth. 
		///		This is the same as an Oracle Deep Load as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="_idLineaOF"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		/// <param name="deepLoadType">Includes all children by default.</param>
		/// <param name="childTypes">ParametroLineaOF Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object.</returns>
		public virtual Obvobex.Altrix.Model.ParametroLineaOF DeepLoadByIdLineaOFIdParametroProduccionNombreParametroIdNode(long _idLineaOF, int _idParametroProduccion, string _nombreParametro, System.Nullable<int> _idNode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

            bool _acceptChanges = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
			
			Obvobex.Altrix.Model.ParametroLineaOF retValue = GetByIdLineaOFIdParametroProduccionNombreParametroIdNode(_idLineaOF, _idParametroProduccion, _nombreParametro, _idNode);
			// If the four-part lookup finds nothing, no child loading is attempted.
			if (retValue == null) return retValue;
		
			DeepLoad(retValue, deep, deepLoadType, childTypes);
			return retValue;
		}
        
		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object with criteria based on the foreign keys in the database.
		/// </summary>
		/// <remarks>the default is EntityProviderBase.DeepLoad(transaction, entity, deep, DeepLoadType.IncludeChildren, types) where deep = true and types = null.
		/// The default is passing in no child types so all child types will be included.</remarks>
		/// <param name="entity">ParametroLineaOF object to deep load.</param>
		public virtual void DeepLoad(ParametroLineaOF entity)
		{		
			// deep is false here, so only the first level of related objects is loaded. The empty
			// type array leaves child selection to the provider, and Array.Empty avoids allocating
			// a new array on each call.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Array.Empty<Type>());
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object.
		/// </summary>
		/// <remarks>Deep Load will recursively load child collections on all contained objects contained in this collection. Setting 
		/// deep to false will load only this level of objects contained in the collection.</remarks>
		/// <param name="entity">ParametroLineaOF object to deep load.</param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		public virtual void DeepLoad(ParametroLineaOF entity, bool deep)
		{		
			// This is the same as the parameterless overload except that the caller chooses deep.
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Array.Empty<Type>());
		}		

		/// <summary>
		/// 	Deep Loads the <see cref="IParametroLineaOFService"/> object with criteria based the foreign keys in the database.
		/// </summary>
		/// <remarks>
		///		Deep Load's are Functions that allow you to specify what Foreign Keys you with to walk and how deep you want the retrieval to cascade.
		///		In the auto-generated architecture, we found the need to create a Oracle-style deep loading method, but using .NET data types. 
		///		After first retrieving the requested <see cref="Obvobex.Altrix.Model.ParametroLineaOF"/> object, you supply Deep Load with
		///		a <see cref="DeepLoadType"/> Enumeration value of <b>IncludeChildren</b> that provides the way to specify your filtering and sorting criteria. This method
		///		can also step through the children collections and walk them to specified depth. This is the same as an Oracle Deep Load
		///		as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="entity">ParametroLineaOF object to deep load.</param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		/// <param name="deepLoadType">Includes all children by default.</param> 		
		/// <param name="childTypes">ParametroLineaOF Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		public virtual void DeepLoad(ParametroLineaOF entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider=null;
			try
			{
				// Deep loading uses the read-style set-up without _acceptChanges and never
				// commits, because it only fills the object graph.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The entity is filled in place and nothing is returned. A swallowed failure
				// leaves it partly or wholly unloaded.
				currentProvider.ParametroLineaOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);			
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
		}	
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList"/> object with criteria based on the foreign keys in the database.
		/// </summary>
		/// <remarks>the default is EntityProviderBase.DeepLoad(transaction, entity, deep, DeepLoadType.IncludeChildren, types) where deep = true and types = null.
		/// The default is passing in no child types so all child types will be included.</remarks>
		/// <param name="entityCollection">ParametroLineaOF object to deep load.</param>
		public virtual void DeepLoad(TList<ParametroLineaOF> entityCollection)
		{
			// This collection version calls the full overload with deep set to false, the same
			// choice made for a single entity.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Array.Empty<Type>());
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList"/> object.
		/// </summary>
		/// <remarks>Deep Load will recursively load child collections on all contained objects contained in this collection. Setting 
		/// deep to false will load only this level of objects contained in the collection.</remarks>		
		/// <param name="entityCollection">ParametroLineaOF object to deep load.</param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		public virtual void DeepLoad(TList<ParametroLineaOF> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Array.Empty<Type>());
		}

		/// <summary>
		/// 	Deep Loads the <see cref="TList"/> object with criteria based the foreign keys in the database.
		/// </summary>
		/// <remarks>the default is EntityProviderBase.DeepLoad(transaction, entity, deep, DeepLoadType.IncludeChildren, childTypes)</remarks>		
		/// <param name="entityCollection">ParametroLineaOF object to deep load.</param>
		/// <param name="deep">Recursive if true. This will deep load all property collections to the second level.</param>
		/// <param name="deepLoadType">Includes all children by default.</param> 		
		/// <param name="childTypes">ParametroLineaOF Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		public override void DeepLoad(TList<ParametroLineaOF> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider=null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The whole collection is loaded in one provider call inside the same transaction
				// scope.
				currentProvider.ParametroLineaOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
		}
	#endregion

		#region Deep Save
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOF object with criteria based on the foreign keys
		///     in the database. There are no Deep Load methods in the DAL that contain DeepSaveType.
		/// </summary>
		/// <remarks>
		///		Deep Save recursively save all child collections in the object graph. Save operations always save
		///		the immediate properties that reside on the table this type is targetting. To get the Deep Save behavior
        ///		to work, we must first Deep Load the entire object graph, set any parent object references, and 
        ///		then pass the object into the Deep Save method. During the Deep Save, you can specify a 
		///		<see cref="DeepSaveType"/> Enumeration Value of <b>IncludeChildren</b> that provides the way to specify your filtering
		///		and sorting criteria at each level of the graph.
		///		The other alternative is to programmatically answer the questions that the Deep Save method
		///		can walk you through. For example, assume you have Order and OrderDetail objects that both have
		///		an IsDirty flag (indicating they are modified), and a IsDeleted flag (indicating they have been deleted).
		///		You programmatically iterate over the child graph, answering these questions accordingly. At the
		///		end of the iteration, call this method and it'll persist your object graph to the database accordingly.
		///		This is the same as an Oracle DeepSave, as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		///<returns>Returns true if operation is successful.</returns>		
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
			// This defaults to IncludeChildren with an empty type array.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Array.Empty<Type>());
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOF object with criteria based on the foreign keys
		///     in the database. There are no Deep Load methods in the DAL that contain DeepSaveType.
		/// </summary>
		/// <remarks>
		///		Deep Save recursively save all child collections in the object graph. Save operations always save
		///		the immediate properties that reside on the table this type is targetting. To get the Deep Save behavior
        ///		to work, we must first Deep Load the entire object graph, set any parent object references, and 
        ///		then pass the object into the Deep Save method. During the Deep Save, you can specify a 
		///		<see cref="DeepSaveType"/> Enumeration Value of <b>IncludeChildren</b> that provides the way to specify your filtering
		///		and sorting criteria at each level of the graph.
		///		The other alternative is to programmatically answer the questions that the Deep Save method
		///		can walk you through. For example, assume you have Order and OrderDetail objects that both have
		///		an IsDirty flag (indicating they are modified), and a IsDeleted flag (indicating they have been deleted).
		///		You programmatically iterate over the child graph, answering these questions accordingly. At the
		///		end of the iteration, call this method and it'll persist your object graph to the database accordingly.
		///		This is the same as an Oracle DeepSave, as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOF object to deep save.</param> 
		/// <param name="deepSaveType">Includes all children by default.</param> 		
		/// <param name="childTypes">Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.ParametroLineaOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider = null;
				// Deep saves use the write-style set-up, so the whole graph is committed or rolled
				// back together.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// The provider walks the graph. This method only wraps it in a transaction and
				// applies the exception policy, and no sync notification is raised here.
				result = currentProvider.ParametroLineaOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit runs only after the whole graph has been written. A failure partway
				// through rolls back every level.
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			// This is false when the provider reports failure or when an exception was swallowed.
			return result;
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOF objects with criteria based on the foreign keys.
     	///     in the database. There are no Deep Load methods in the DAL that contain DeepSaveType.   
     	///     
		/// </summary>
		/// <remarks>
		///		Deep Save recursively save all child collections in the object graph. Save operations always save
		///		the immediate properties that reside on the table this type is targetting. To get the Deep Save behavior
        ///		to work, we must first Deep Load the entire object graph, set any parent object references, and 
        ///		then pass the object into the Deep Save method. During the Deep Save, you can specify a 
		///		<see cref="DeepSaveType"/> Enumeration Value of <b>IncludeChildren</b> that provides the way to specify your filtering
		///		and sorting criteria at each level of the graph.
		///		The other alternative is to programmatically answer the questions that the Deep Save method
		///		can walk you through. For example, assume you have Order and OrderDetail objects that both have
		///		an IsDirty flag (indicating they are modified), and a IsDeleted flag (indicating they have been deleted).
		///		You programmatically iterate over the child graph, answering these questions accordingly. At the
		///		end of the iteration, call this method and it'll persist your object graph to the database accordingly.
		///		This is the same as an Oracle DeepSave, as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		///<returns>Returns true if operation is successful.</returns>		
		public virtual bool DeepSave(TList<ParametroLineaOF > entityCollection)
		{
			// This is the collection version of the default deep save, with IncludeChildren and an
			// empty type array.
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Array.Empty<Type>());
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOF objects with criteria based on the foreign keys.
     	///     in the database. There are no Deep Load methods in the DAL that contain DeepSaveType.   
     	///     
		/// </summary>
		/// <remarks>
		///		Deep Save recursively save all child collections in the object graph. Save operations always save
		///		the immediate properties that reside on the table this type is targetting. To get the Deep Save behavior
        ///		to work, we must first Deep Load the entire object graph, set any parent object references, and 
        ///		then pass the object into the Deep Save method. During the Deep Save, you can specify a 
		///		<see cref="DeepSaveType"/> Enumeration Value of <b>IncludeChildren</b> that provides the way to specify your filtering
		///		and sorting criteria at each level of the graph.
		///		The other alternative is to programmatically answer the questions that the Deep Save method
		///		can walk you through. For example, assume you have Order and OrderDetail objects that both have
		///		an IsDirty flag (indicating they are modified), and a IsDeleted flag (indicating they have been deleted).
		///		You programmatically iterate over the child graph, answering these questions accordingly. At the
		///		end of the iteration, call this method and it'll persist your object graph to the database accordingly.
		///		This is the same as an Oracle DeepSave, as it is making a best guess effort to save you database trips for hydrate your object graph.  
		/// </remarks>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroLineaOF collection to deep save.</param> 
		/// <param name="deepSaveType">Includes all children by default.</param> 		
		/// <param name="childTypes">Type Array, used when <see cref="DeepLoadType"/> Enumeration Value <b>IncludeChildren</b> is passed in.</param>
		///<returns>Returns true if operation is successful.</returns>		
		public override bool DeepSave(TList<ParametroLineaOF > entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			try
			{
				
				SqlNetTiersProvider currentProvider = null;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out currentProvider);
				// Every entity in the collection, and its children, is saved inside the one
				// transaction opened above.
				result = currentProvider.ParametroLineaOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// The single commit covers the entire batch, so one failing entity rolls back all
				// of them.
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
				
			}
			catch (Exception ex)
			{				
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, ParametroLineaOFServiceBase.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		#endregion
	} // end class
	#endregion

} // end namespace
