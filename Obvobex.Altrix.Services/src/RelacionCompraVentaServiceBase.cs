#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'RelacionCompraVenta' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class RelacionCompraVentaServiceBase : ServiceBase<RelacionCompraVenta, RelacionCompraVentaKey>, IEntityServiceModel
	{
		#region Constructs
		///<summary>
		///	Initializes a new instance of the <see cref="RelacionCompraVentaServiceBase"></see> class.
		///</summary>
		public RelacionCompraVentaServiceBase() : base() { }
		#endregion Constructs
	
		#region Factory Methods
		#region CreateRelacionCompraVenta
		///<summary>
		/// Creates a new <see cref="RelacionCompraVenta"/> object.
		///</summary>
		///<param name="_idSysAlbaranCompra"></param>
		///<param name="_idSysAlbaranVenta"></param>
		///<param name="_tipoRelacionCompraVenta"></param>
		///<returns>A new <see cref="RelacionCompraVenta"/> object.</returns>
		public static RelacionCompraVenta CreateRelacionCompraVenta(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			// The three values together form the composite primary key, so two links with the same
			// purchase and sales notes but different type strings are separate rows.
			RelacionCompraVenta newRelacionCompraVenta = new RelacionCompraVenta();
			newRelacionCompraVenta.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newRelacionCompraVenta.IdSysAlbaranVenta = _idSysAlbaranVenta;
			newRelacionCompraVenta.TipoRelacionCompraVenta = _tipoRelacionCompraVenta;
			return newRelacionCompraVenta;
		}
		#endregion CreateRelacionCompraVenta
		#endregion Factory Methods
		
		
		#region GetByIdSysAlbaranCompra
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_RelacionCompraVenta index.
		/// </summary>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public virtual TList<RelacionCompraVenta> GetByIdSysAlbaranCompra(long _idSysAlbaranCompra)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			TList<RelacionCompraVenta> rptList = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rptList = new TList<RelacionCompraVenta>(provider.RelacionCompraVentaProvider.GetByIdSysAlbaranCompra(transactionManager, _idSysAlbaranCompra));
				return rptList;
			}
			catch (Exception exp)
			{
				#region handling code
				// Reads can still leave a transaction to clean up when the setup enlisted one, so
				// the rollback is kept here too.
				this.HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, execution falls through and the
				// method returns null.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Reached only after a swallowed exception; the value is then null.
			return rptList;
		} 
		
		#endregion

		#region GetByIdSysAlbaranVenta
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_RelacionCompraVenta_1 index.
		/// </summary>
		/// <param name="_idSysAlbaranVenta"></param>
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public virtual TList<RelacionCompraVenta> GetByIdSysAlbaranVenta(long _idSysAlbaranVenta)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			TList<RelacionCompraVenta> rptList = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rptList = new TList<RelacionCompraVenta>(provider.RelacionCompraVentaProvider.GetByIdSysAlbaranVenta(transactionManager, _idSysAlbaranVenta));
				return rptList;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Reached only after a swallowed exception, in which case null is returned.
			return rptList;
		} 
		
		#endregion
		
			
		#region Get By Index Functions
		#region GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta

		// Summary:
		//		Gets a RelacionCompraVenta by its primary key.
		//
		// Parameters:
		//	 _idSysAlbaranCompra - 
		//	 _idSysAlbaranVenta - 
		//   _tipoRelacionCompraVenta - 
		// Returns:
		//		Returns a single row as a RelacionCompraVenta object.
		//
		public override RelacionCompraVenta Get(RelacionCompraVentaKey key)
		{
			// Get by key forwards the three composite key parts in the same order as the primary
			// key index.
			return GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(key.IdSysAlbaranCompra, key.IdSysAlbaranVenta, key.TipoRelacionCompraVenta);
		}

		/// <summary>
		/// Gets rows from the datasource based on the PK_RelacionCompraVenta index.
		/// </summary>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <param name="_idSysAlbaranVenta"></param>
		/// <param name="_tipoRelacionCompraVenta"></param>
		/// <returns>Returns a RelacionCompraVenta object.</returns>
		public virtual RelacionCompraVenta GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			RelacionCompraVenta entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				entity = provider.RelacionCompraVentaProvider.GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(transactionManager, _idSysAlbaranCompra, _idSysAlbaranVenta, _tipoRelacionCompraVenta);
				return entity;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Null here means either a swallowed exception or no row with that key.
			return entity;
		} 

		#endregion
		#endregion Get By Index Functions
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Wrapper for a typed GetAll method.
		/// </summary> 
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new typed instance.
		/// </summary> 
		public virtual object Add()
		{
			// Instances come from the application factory rather than a plain constructor, so any
			// setup the factory applies is kept.
			return AppService.Create<RelacionCompraVenta>();
		}
		
		/// <summary>
		/// Wrapper for a typed Save method.
		/// </summary> 
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when the object is not a RelacionCompraVenta.
			this.Save((RelacionCompraVenta) entity);
		}

		/// <summary>
		/// Wrapper for a typed Delete method.
		/// </summary> 
		public bool DeleteEntity(object entity)
		{
			return this.Delete((RelacionCompraVenta) entity);
		}
		
		/// <summary>
		/// Cancels the changes of an instance.
		/// </summary> 
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an instance by primary key
		/// </summary> 
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if(key == null) return null;
			
			try
			{
				// The key must be an object[] holding the three primary-key values in order
				// (purchase id, sales id, type); any other shape fails the invoke and is swallowed
				// below.
				return this.GetType().InvokeMember("GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta",
					System.Reflection.BindingFlags.Instance
					| System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				// Any failure here, including a wrong key shape or a data error raised inside the
				// lookup, is reported as "not found" rather than thrown.
				return null;  
			}
		}

		#region Finder Methods

		/// <summary>
		/// Searches the datasource with a where clause and a sort expression.
		/// </summary> 
        public IList Search(string whereClause, string orderBy)
   		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The where clause is passed as a raw filter expression, so callers must supply valid
			// SQL for the datasource.
			return this.Find(parameters as IFilterParameterCollection, orderBy);
   		}

		#endregion Finder Methods
				
		#region DataSource exposed methods

		/// <summary>
		/// Returns a strongly-typed type for the dataobject
		/// </summary> 
		public System.Type GetEntityType()
		{
			return typeof(RelacionCompraVenta);
		}
		
		#endregion
		#endregion
		
		#region Strongly Typed Find Methods By Index

		#region GetAll
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary> 
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public override TList<RelacionCompraVenta> GetAll()
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			TList<RelacionCompraVenta> rptList = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rptList = provider.RelacionCompraVentaProvider.GetAll(transactionManager);
				return rptList;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Null only when an exception was handled and not rethrown.
			return rptList;
		} 
		
		#endregion

		#region Find
		
		/// <summary>
		/// Find rows in the datasource based on the values set in a query object.
		/// </summary>
		/// <param name="whereClause">A SQL-92-conformant where clause to query the datasource.</param>
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public virtual TList<RelacionCompraVenta> Find(string whereClause)
		{
			// Search returns IList; the cast relies on the provider's Find returning a TList, and
			// a null result casts to null.
			return (TList<RelacionCompraVenta>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Find rows in the datasource based on the values set in a query object.
		/// </summary>
		/// <param name="parameters">Query parameters used to search the datasource.</param>
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public virtual TList<RelacionCompraVenta> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Find rows in the datasource based on the values set in a query object.
		/// </summary>
		/// <param name="parameters">Query parameters used to search the datasource.</param>
		/// <param name="orderBy">The sort expression. For example, "CustomerName DESC, City ASC".</param> 
		/// <returns>Returns a typed collection of RelacionCompraVenta objects.</returns>
		public virtual TList<RelacionCompraVenta> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			TList<RelacionCompraVenta> rptList = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rptList = provider.RelacionCompraVentaProvider.Find(transactionManager, parameters, orderBy);
				return rptList;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Null only when an exception was handled and not rethrown.
			return rptList;
		}

		#endregion
		
		
		#endregion
		
		#region Insert Methods
		///<summary>
		/// Insert a row in the RelacionCompraVenta table.
		///</summary>
		///<param name="entity">RelacionCompraVenta</param>
		///<remarks>After insert, set the <see cref="IsNew"/> property to False.</remarks>
		public override bool Insert(RelacionCompraVenta entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				result = provider.RelacionCompraVentaProvider.Insert(transactionManager, entity);
				// Sync is notified before the commit, so a sync failure rolls back the insert;
				// when no ISyncService is registered the null-conditional call skips notification.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit only happens when the setup call opened the transaction itself
				// (useTransaction); inside an outer transaction the caller owns the commit.
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				// Rollback runs before the exception policy decides whether to rethrow; when it
				// does not rethrow, result stays false.
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#region InsertCollection
		
		/// <summary>
		/// <para>Inserts multiple rows into the datasource in one operation.</para>
		/// </summary> 
		/// <remarks>
		/// After insert, each item of the TList(RelacionCompraVenta) collection object is then persisted in the datasource and modification made to each entity
		/// as a result of the actual save operation (get identity value for instance) are reflected in the properties of each corresponding
		/// object once this method returns.
		/// <para>Essentially performs a <c>Insert</c> for each record.</para>
		/// <para>* All Inserts are executed within a local transaction if its a purely client-side operation 
		///   and no outter transaction can be found</para>
		/// </remarks>
		/// <param name="entityCollection">List of <c>RelacionCompraVenta</c> objects to insert into the datasource.</param>
		public virtual TList<RelacionCompraVenta> Insert(TList<RelacionCompraVenta> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// The items are copied into a list of the base entity type so the sync service
				// receives a collection it accepts; the copy is taken before the provider call
				// runs.
				List<Obvobex.Altrix.Model.EntityBase> tlist = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(RelacionCompraVenta item in entityCollection)
				{
					tlist.Add(item);
				}

				provider.RelacionCompraVentaProvider.Insert(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(tlist, "Insert");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
				
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// The same collection instance is returned, with any changes the provider made to its
			// items; after a swallowed exception it is returned unchanged in content.
			return entityCollection;
		}
		
		#endregion
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// <para>Updates changes made to an item to the datasource.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>Allows new PK values to be assigned as a result of your editing.</remarks>
		public override bool Update(RelacionCompraVenta entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				result = provider.RelacionCompraVentaProvider.Update(transactionManager, entity);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#region UpdateCollection
		
		/// <summary>
		/// <para>Updates changes made to each item back to the datasource.</para>
		/// </summary>
		/// <remarks>
		/// <para>The items to be persisted back to the datasource are identified 
		/// by accessing the DirtyState property for each entity object in the collection 
		/// and those determined to be dirty are then persited to the datasource.</para>
		/// <para>After update, each item of the TList(RelacionCompraVenta) collection object is then persisted in the datasource and modification made to each entity
		/// as a result of the actual save operation (get identity or computed values) are reflected in the properties of each corresponding
		/// object once this method returns.</para>
		/// <para>Essentially performs a <c>Update</c> for each record that has pending changes.</para>
		/// <para>* All Udpates are executed within a local transaction if its a purely client-side operation 
		///   and no outter transaction can be found</para>
		/// </remarks>
		/// <param name="entityCollection">List of <c>RelacionCompraVenta</c> objects to update in the datasource.</param>
		public virtual TList<RelacionCompraVenta> Update(TList<RelacionCompraVenta> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// Copy to a base-typed list for the sync call, in the same way as in the insert
				// collection path.
				List<Obvobex.Altrix.Model.EntityBase> tlist = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(RelacionCompraVenta item in entityCollection)
				{
					tlist.Add(item);
				}

				provider.RelacionCompraVentaProvider.Update(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(tlist, "Update");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
				
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Returns the caller's collection; when an exception was swallowed, the rows may not
			// have been updated.
			return entityCollection;
		}
		
		#endregion
		
		#region Save
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <c ref="RelacionCompraVenta">entity</c> to save.</param>	
 		/// <remarks>This method will delegate to either <c>Insert</c> or <c>Update</c> automatically.</remarks>
		public override RelacionCompraVenta Save(RelacionCompraVenta entity)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				provider.RelacionCompraVentaProvider.Save(transactionManager, entity);
				// Save may insert or update, but the sync service is always told "Update", even
				// for new rows.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			return entity;
		} 
		
		/// <summary>
		/// Saves multiple rows into the datasource in one operation.
		/// </summary> 
		/// <param name="entityCollection">List of <c>RelacionCompraVenta</c> objects to save into the datasource.</param>
		/// <remarks>
		/// After insert, each item of the TList(RelacionCompraVenta) collection object is then persisted in the datasource and modification made to each entity
		/// as a result of the actual save operation (get identity value, computed values, etc.) are reflected in the properties of each corresponding
		/// object once this method returns.
		/// <para>Determines by accessing the <c>IsNew</c> property on each item whether it needs to be inserted or updated.</para>
		/// <para>Essentially performs a <c>Save</c> for each record.</para>
		/// <para>* All Saves are executed within a local transaction if its a purely client-side operation 
		///   and no outter transaction can be found</para>
		/// </remarks>
		public virtual TList<RelacionCompraVenta> Save(TList<RelacionCompraVenta> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				List<Obvobex.Altrix.Model.EntityBase> tlist = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(RelacionCompraVenta item in entityCollection)
				{
					tlist.Add(item);
				}

				provider.RelacionCompraVentaProvider.Save(transactionManager, entityCollection);
				// As with single Save, every item is reported to sync as "Update" regardless of
				// whether it was inserted.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(tlist, "Update");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
				
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Returns the caller's collection; it is not a fresh copy.
			return entityCollection;
		}
		#endregion
		#endregion

		
		#region Delete Methods	
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="entity">. The entity to delete.</param>
		/// <remarks>
		/// Deletes based on primary key(s) in the current entity object. Override this method if you need to customize
		///  the key i.e. when using composite keys.
		/// </remarks>
		public override bool Delete(RelacionCompraVenta entity)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				result = provider.RelacionCompraVentaProvider.Delete(transactionManager, entity);
				// The sync notification runs inside the transaction before commit; if Sync throws,
				// the catch rolls back the delete as well.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#region DeleteCollection
		
		/// <summary>
		/// <para>Deletes multiple rows into the datasource in one operation.</para>
		/// </summary> 
		/// <remarks>
		/// Essentially performs a <c>Delete</c> for each record.
		/// <para>* All Deletes are executed within a local transaction if its a purely client-side operation 
		///   and no outter transaction can be found</para>
		/// </remarks>
		/// <param name="entityCollection">List of <c>RelacionCompraVenta</c> objects to delete from the datasource.</param>
		public virtual TList<RelacionCompraVenta> Delete(TList<RelacionCompraVenta> entityCollection)
		{
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// Copy to a base-typed list before deleting, so the sync service still gets the
				// entity objects after the provider removes the rows.
				List<Obvobex.Altrix.Model.EntityBase> tlist = new List<Obvobex.Altrix.Model.EntityBase>();
				foreach(RelacionCompraVenta item in entityCollection)
				{
					tlist.Add(item);
				}

				provider.RelacionCompraVentaProvider.Delete(transactionManager, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(tlist, "Delete");
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			// Returns the same collection that was passed in, whether or not the delete succeeded.
			return entityCollection;
		}
		#endregion
        
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(RelacionCompraVentaKey key)
		{
			// Delegates to the key-values overload, so this path also skips the sync notification.
			return Delete(key.IdSysAlbaranCompra, key.IdSysAlbaranVenta, key.TipoRelacionCompraVenta);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>
		/// Deletes based on primary key(s). To delete an entity, you can just call Delete(entity) 
		/// instead to gain the benefit of dynamically typed provider calls.
		/// </remarks>
		///<param name="_idSysAlbaranCompra"></param>
		///<param name="_idSysAlbaranVenta"></param>
		///<param name="_tipoRelacionCompraVenta"></param>
		///<returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			bool result = false;
			bool useTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// This overload deletes by key values only, so no sync notification is sent,
				// unlike Delete(entity) and Delete(collection).
				result = provider.RelacionCompraVentaProvider.Delete(transactionManager, _idSysAlbaranCompra, _idSysAlbaranVenta, _tipoRelacionCompraVenta);
				this.HandleTransactionCommit(transactionManager, useTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		#endregion Delete Methods

		#region DeepLoad Methods

		#region DeepLoadByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <param name="_idSysAlbaranVenta"></param>
		/// <param name="_tipoRelacionCompraVenta"></param> 
		/// <param name="deep">Indicates wether to deep load netsted property collections or not</param>
		/// <param name="deepLoadType">Type used to load netsted property collections</param>
		/// <type name="childPropertyCollections">Array of types defining the properties to exclude or include based on the DeepLoadType</type> 
		/// <returns>RelacionCompraVenta</returns>
		public virtual RelacionCompraVenta DeepLoadByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The value read here is not used afterwards; the lookup and deep load each set up
			// their own transaction handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			RelacionCompraVenta entity = GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(_idSysAlbaranCompra, _idSysAlbaranVenta, _tipoRelacionCompraVenta);
			// A missing row yields null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		#endregion
				
		#region DeepLoad By Collections Method


		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks>
		public virtual void DeepLoad(RelacionCompraVenta entity)
		{
			#region Casted method call to base method for code maintainability
   			// With deep false only the immediate child properties are loaded.
   			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
   			#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>	
		/// <param name="deep">Indicates wether to deep load netsted property collections or not</param>
		/// <remarks>The <see cref="DeepLoadType"/> defaults to DeepLoadType.IncludeChildren</remarks>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks>
		public virtual void DeepLoad(RelacionCompraVenta entity, bool deep)
		{
			#region Casted method call to base method for code maintainability
	   		DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
	   		#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <param name="deep">Indicates wether to deep load netsted property collections or not</param>
		/// <param name="deepLoadType">Type used to load netsted property collections</param>
		/// <type name="childPropertyCollections">Array of types defining the properties to exclude or include based on the DeepLoadType</type>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks> 
		public virtual void DeepLoad(RelacionCompraVenta entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Casted method call to base method for code maintainability
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loading commits nothing, so there is no commit step; only the rollback path
				// touches the transaction.
				provider.RelacionCompraVentaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			#endregion
		}
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <param name="propertyCollections">Dictionary used to load netsted property collections</param>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks>
		public virtual void DeepLoad(TList<RelacionCompraVenta> entityCollection)
		{
			#region Casted method call to base method for code maintainability
   			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
   			#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>	
		/// <param name="deep">Indicates wether to deep load netsted property collections or not</param>
		/// <remarks>The <see cref="DeepLoadType"/> defaults to DeepLoadType.IncludeChildren</remarks>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks>
		public virtual void DeepLoad(TList<RelacionCompraVenta> entityCollection, bool deep)
		{
			#region Casted method call to base method for code maintainability
	   		DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
	   		#endregion
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <param name="deep">Indicates wether to deep load netsted property collections or not</param>
		/// <param name="deepLoadType">Type used to load netsted property collections</param>
		/// <type name="childPropertyCollections">Array of types defining the properties to exclude or include based on the DeepLoadType</type>
		/// <remarks>The entity object is passed by reference so the reflection can load requested properties.</remarks> 
		public override void DeepLoad(TList<RelacionCompraVenta> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Casted method call to base method for code maintainability
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				provider.RelacionCompraVentaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			#endregion
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the RelacionCompraVenta object with criteria based of the child 
		///		property collections only N Level Deep.
		/// </summary>
		/// <param name="entity"><see cref="RelacionCompraVenta"/></param>
		/// <remarks> Child Types that have a <c>DeepSaveType</c> of <c>DeepSaveType.ExcludeChildren</c> will not be saved.</remarks>
		public override bool DeepSave(RelacionCompraVenta entity)
		{
			#region Casted method call to base method for code maintainability
			return DeepSave(entity, DeepSaveType.IncludeChildren);
			#endregion
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the RelacionCompraVenta object with criteria based of the child 
		///		property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="RelacionCompraVenta"/></param>
		/// <remarks> Child Types that have a <c>DeepSaveType</c> of <c>DeepSaveType.ExcludeChildren</c> will not be saved.
		/// The <see cref="DeepLoadType"/> determines wether the child property should be included or excluded.
		/// </remarks>
		public override bool DeepSave(RelacionCompraVenta entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Casted method call to base method for code maintainability
			bool useTransaction = false;
			bool _retVal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// Deep saves send no sync notification, unlike Save, Insert, Update and Delete.
				_retVal = provider.RelacionCompraVentaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, useTransaction);
				// The value is returned straight after commit; the later return is reached only
				// after a handled exception and then gives false.
				return _retVal;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			return _retVal;
			#endregion
		}	
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <remarks> Child Types that have a <c>DeepSaveType</c> of <c>DeepSaveType.ExcludeChildren</c> will not be saved.</remarks>
		public virtual bool DeepSave(TList<RelacionCompraVenta> entityCollection)
		{
			#region Casted method call to base method for code maintainability
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
			#endregion
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the RelacionCompraVenta object with criteria based of the child 
		///		property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="RelacionCompraVenta"/></param>
		/// <remarks> Child Types that have a <c>DeepSaveType</c> of <c>DeepSaveType.ExcludeChildren</c> will not be saved.
		/// The <see cref="DeepLoadType"/> determines wether the child property should be included or excluded.
		/// </remarks>
		public override bool DeepSave(TList<RelacionCompraVenta> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Casted method call to base method for code maintainability
			bool useTransaction = false;
			bool _retVal = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				//some databases does not support resultset return by stored procedure in a nested transaction
				//so let's get in the local provider if exists
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out useTransaction, out provider);

				// As with the single deep save, this collection deep save does not notify the sync
				// service.
				_retVal = provider.RelacionCompraVentaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, useTransaction);
				return _retVal;
			}
			catch (Exception exp)
			{
				#region handling code
				this.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				throw;
				#endregion
			}
			return _retVal;
			#endregion
		}	
		#endregion
		#endregion

	}
}
