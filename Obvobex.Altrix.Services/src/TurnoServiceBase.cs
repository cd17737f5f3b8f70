#region

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	This class allows you to encapsulate the complex transaction and business rules logic 
	///		from your UI. All service method are created within its transaction scope. 
	///		
	///		The ServiceBase class is a base class for all service classes creating in the 
	///		service layer. It provides generic configuration related to transaction behavior 
	///		for all inherited methods. It also provides extensibility points where you can   
	///		implement additional behavior. The class that inherits from the ServiceBase class 
	///		is transient in nature and its methods can be invoked simultaneously or 
	///		independently.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class TurnoServiceBase : ServiceBase<Turno, TurnoKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		///		Initializes a new instance of the <see cref="TurnoServiceBase"/> class.
		/// </summary>
		public TurnoServiceBase()
		{
		}
		#endregion

        #region Factory Methods

        /// <summary>
        /// 	Creates a new <see cref="Obvobex.Altrix.Model.Turno"/> instance.
        /// </summary>
        /// <param name="_idTurno"></param>
        /// <param name="_turno"></param>
        /// <param name="_color"></param>
        public static Obvobex.Altrix.Model.Turno CreateTurno(System.Int32 _idTurno, System.String _turno, System.Int32 _color)
        {
            // Only the three key and display fields are set. Everything else keeps the defaults of
            // the Turno constructor.
            Obvobex.Altrix.Model.Turno entity = new Obvobex.Altrix.Model.Turno(); 
            entity.IdTurno = _idTurno; 
            entity.Turno = _turno; 
            entity.Color = _color; 
            return entity;
        }

        #endregion Factory Methods

// Get selected row.
#region GetByUniqueKey methods

		/// <summary>
		///		Gets Turno object from the datasource by IdTurno ensuring that it will be attached to this service.
		/// </summary>
		/// <returns>
		///		May be <c>null</c>.
		/// </returns>
		public override Obvobex.Altrix.Model.Turno Get(TurnoKey key)
		{
			// Turno has a single-column key, so lookup by key is lookup by IdTurno.
			return GetByIdTurno(key.IdTurno);
		}
		
		/// <summary>
		///		<para> Gets Turno object from the datasource based on the following unique constraint:</para>
		///		<para><c> IdTurno</c>.</para>
		/// </summary>
		/// <param name="_idTurno">Key field</param>
		/// <returns>		
		///		May be <c>null</c>.
		/// </returns>
		public virtual Obvobex.Altrix.Model.Turno GetByIdTurno(System.Int32 _idTurno)
		{
            // The provider is assigned by the setup call as an out argument. It is only valid
            // inside the try block.
            Turno returnValue = null; TransactionManager transactionManager = null; SqlNetTiersProvider provider;
            
			try
			{
				// This overload does not report whether this method opened the transaction, so
				// read methods never commit. Any commit is left to whoever owns the ambient
				// transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				returnValue = provider.TurnoProvider.GetByIdTurno(transactionManager ,_idTurno);
			}
			catch (Exception exception)
			{
				// Do additional error handling work (like logging) and then...
				HandleTransactionRollback(transactionManager);
				// When the exception policy says not to rethrow, the method falls through and
				// returns null, the same as a missing row. Callers cannot tell the two apart.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
	    #endregion
			
		#region IEntityServiceModel Implementation
		/// <summary>
		/// These members let generic screens work on Turno through an untyped object interface. The
		/// casts below throw InvalidCastException if given another entity type.
		/// </summary>
		public System.Collections.IList Get()
		{
		    return this.GetAll();
		}
		public virtual object Add()
		{
		    // Creation goes through AppService rather than CreateTurno, so none of the key or
		    // display fields are set here.
		    return AppService.Create<Turno>();
		}
		public void SaveEntity(object entity)
		{
		    Save((Turno)entity);
		}
		public bool DeleteEntity(object entity)
		{
		    return Delete((Turno)entity);
		}
		public virtual void Cancel(object entity)
		{
		    // Discarding unsaved edits is left to AppService. Nothing is written to the datasource
		    // here.
		    AppService.CancelInstance(entity);
		}
		/// <summary>
		/// Accepts either a boxed int or anything whose ToString parses as an int. For example, the
		/// string "42" loads IdTurno 42, while "abc", 4.5 or null return null without querying.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
		    if (key == null)
		    {
		        return null;
		    }
		    if (key is int) { return GetByIdTurno((int)key); } int result; if (int.TryParse(key.ToString(), out result)) { return GetByIdTurno(result); } return null;
		}
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // The where clause is passed through as the filter expression without any checks. It
		    // must be valid text for the provider's query.
		    Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
		    parameters.FilterExpression = whereClause;
		    return this.Find(parameters, orderBy);
		}
		public Type GetEntityType()
		{
		    return typeof(Turno);
		}
		#endregion		

		#region Exposed transaction-enabled methods
		
// GetAll
#region GetAll methods

		/// <summary>
		///		Gets all rows in the datasource.
		/// </summary>
		/// <returns></returns>
		public override TList<Obvobex.Altrix.Model.Turno> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> returnValue = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				returnValue = provider.TurnoProvider.GetAll(transactionManager);
			}
			catch (Exception exception)
			{
				// Do additional error handling work (like logging) and then...
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, null is returned rather than an empty
				// list.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

#endregion

		#region Find methods

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the parameter criteria specified by <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by the query (the WHERE clause minus the WHERE keyword).</param>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Turno> Find(string whereClause)
		{
			// The result of Search is cast with 'as' back to the list type. If Find ever returns
			// another IList type, this gives null instead of throwing.
			return Search(whereClause, null) as TList<Turno>;
		}

		/// <summary>
		/// 	Finds rows in the current datasource that satisfy the parameter criteria specified by <paramref name="parameters"/> and <paramref name="orderBy"/>.
		/// </summary>
		/// <param name="parameters">The parameter criteria.</param>		
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Turno> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the sort order to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the parameter criteria specified by <paramref name="parameters"/> and <paramref name="orderBy"/>.
		/// </summary>
		/// <param name="parameters">The parameter criteria.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. May be <see langword="null"/> or empty.</param>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.Turno> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> returnValue = null;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				returnValue = provider.TurnoProvider.Find(transactionManager, parameters, orderBy);					
			}
			catch (Exception exception)
			{
				// Do additional error handling work (like logging) and then...
				HandleTransactionRollback(transactionManager);
				// On a swallowed exception the caller gets null, not an empty list.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}  		
		#endregion

		#region Insert methods
		
	    /// <summary>
		///		<para>Inserts a <see cref="Turno"/> instance into the datasource.</para>
	    /// </summary>
	    /// <remarks>
		///		After the object has been successfully inserted into the datasource,
		///		the <see cref="Turno"/> instance will exist in an attached state and
		///		any references you hold to the instance can be used to perform subsequent operations.
		/// <para>
		///		Call the inherited <see cref="Update(Obvobex.Altrix.Model.Turno)">Update</see> method if you 
		///		need to update the datasource in case you would change the <see cref="Turno"/>
	    ///		instance.
		///	</para>
		///	<para>
		///		Throws a <code>System.Data.SqlClient.SqlException</code> if the datasource is unavailable. 
		///		If any validation errors occur, the datasource state will be unchanged, and the original exception 
		///		rethrown.
		///	</para>  		
		///	<para> 		
		///		If the changes are made permanent in the datasource, then any pending changes recorded in the 
		///		original entity that existed before the Save method call are discarded.
		///	</para>
	    /// </remarks>
		/// <returns></returns>
		public override bool Insert(Turno entity)
		{
			bool returnValue = false;
			// Only the call that opened the transaction may commit it. A nested call inside an
			// outer transaction leaves the commit to the outer owner.
			bool isTransactionAndProviderSetupByMe = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);

                // The row is written first, so the entity carries its stored values when it is
                // sent for synchronisation.
                returnValue = provider.TurnoProvider.Insert(transactionManager, entity);
  
			    // Sincronización en el servidor del MasterSite
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit comes after the sync call. An exception thrown by Sync therefore
				// rolls the insert back, and nothing is committed unless it was reported.
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the method returns false after the
				// rollback.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Inserts multiple <see cref="Turno"/> instances in the datasource.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.Turno> Insert(TList<Obvobex.Altrix.Model.Turno> entityCollection)
		{	
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
			
		        // The entities are copied into a list of EntityBase because Sync takes the base
		        // type. The list keeps the same order and the same instances as the collection.
		        var sync_entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.Turno entity in entityCollection)
				{
           	        sync_entities.Add(entity); 
				}
			    // The whole collection is inserted in one call inside one transaction. If any row
			    // fails, all of them are rolled back.
			    provider.TurnoProvider.Insert(transactionManager, entityCollection);
			    // A single Sync call carries the whole batch. If there is no sync service
			    // registered, the null-conditional skips it silently.
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(sync_entities, "Insert");
			
					// The commit only happens after both the insert and the sync succeed.
					HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			// The same collection instance is always returned, even after a swallowed failure. Its
			// contents do not show whether the write happened.
			return entityCollection;
		}

		#endregion
		
		#region Update methods
		
		
	    /// <summary>
	    ///		<para>Updates an existing <see cref="Turno"/> instance into the datasource.</para>
	    /// </summary>
	    /// <remarks>
	    ///		If the changes are made permanent in the datasource, then any pending changes recorded in the original entity
	    ///		that existed before the <c>Update</c> method call are discarded.
	    /// </remarks>
		public override bool Update(Turno entity)
		{
			bool returnValue = false;
			bool isTransactionAndProviderSetupByMe = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);

                // The update happens inside the transaction before the change is reported. The
                // return value is the provider's success flag.
                returnValue = provider.TurnoProvider.Update(transactionManager, entity);
  
			    // Sincronización en el servidor del MasterSite
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				// As with Insert, a failure in Sync rolls the update back.
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the method returns false.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// 	Updates multiple <c>Turno</c> instances in the datasource.
		/// </summary>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.Turno> Update(TList<Obvobex.Altrix.Model.Turno> entityCollection)
		{	 
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
			
		        // The entities are collected as EntityBase so the batch can go to Sync in one
		        // call.
		        var sync_entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.Turno entity in entityCollection)
				{
           	        sync_entities.Add(entity); 
				}
			    // The whole batch is updated in one transaction. It is all or nothing.
			    provider.TurnoProvider.Update(transactionManager, entityCollection);
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(sync_entities, "Update");
			
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			// The input collection is returned whether or not the update succeeded.
			return entityCollection;
		}
		
		#endregion
		
		#region Save methods
	    /// <summary>
	    ///		<para>Saves an existing <see cref="Turno"/> instance into the datasource.</para>
	    /// </summary>
	    /// <remarks>
	    /// <para>
		///		This method automatically determines whether to call <c> Insert</c> or 
		///		<c> Update</c> using the following unique constraints to perform this operation.
		///	</para>
		///	<code>
		///		IdTurno
		///	</code>	 
	    /// </remarks>
		public override Turno Save(Turno entity)
		{	
			bool isTransactionAndProviderSetupByMe = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
	
				// The provider decides between insert and update from IdTurno.
				provider.TurnoProvider.Save(transactionManager, entity);

			    // Sincronización en el servidor del MasterSite
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				// The commit follows the sync. An exception from Sync undoes the save.
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the entity is still returned unchanged.
				// The caller cannot see that it was rolled back.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return entity;
		}
		
		/// <summary>
		///		<para>Saves the specified entity collection.</para>
	    /// </summary>
		/// <remarks>
	    /// <para>
		///		This method automatically determines whether to call <c> Insert</c> or 
		///		<c> Update</c> using the following unique constraints to perform this operation.
		///	</para>
		///	<code>
		///		IdTurno
		///	</code>	 
		/// </remarks>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.Turno> Save(TList<Obvobex.Altrix.Model.Turno> entityCollection)
		{		
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
			
		        // The entities are collected in the same order as the collection for a single Sync
		        // call.
		        var sync_entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.Turno entity in entityCollection)
				{
           	        sync_entities.Add(entity); 
				}
			    // Each entity is inserted or updated according to its own key, all inside one
			    // transaction.
			    provider.TurnoProvider.Save(transactionManager, entityCollection);
			    // The whole batch is reported as "Update", whatever mix of inserts and updates it
			    // contained.
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(sync_entities, "Update");
			
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete methods
		
	    /// <summary>
		///		<para>
		///		Deletes a <see cref="Turno"/> instance from the datasource.
		///		</para>
		/// </summary>
		/// <param name="entity">An <see cref="Turno"/> instance to be deleted in the datasource.</param>
		/// <remarks>
		///		<para>
		///		The entity will not be deleted if it has one or more children in the datasource 
		///		using a foreign key that does not have cascade delete turned on. Moreover, this
		///		overload is provided for use by the generated subclass only.
		///		</para>
		///		<para>
		///		Deletes based on the primary key(s) of the provided entity.
		///		</para>
		/// </remarks>
		/// <returns>true if the entity has been deleted successfully in the datasource; otherwise, false.</returns>
		public override bool Delete(Turno entity)
		{
			bool returnValue = false;
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);

                // The provider refuses to delete when children exist on a foreign key without
                // cascade delete. In that case the provider's exception reaches the catch block.
                returnValue = provider.TurnoProvider.Delete(transactionManager, entity);

				// The deletion is reported inside the transaction, so a Sync failure keeps the
				// row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the method returns false.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}
		
		/// <summary>
		///		Deletes the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">A System.Collections.Generic.List`1 instance of Turno instances to be deleted in the datasource.</param>
		/// <remarks>
		///		The entity will not be deleted if it has one or more children in the datasource 
		///		using a foreign key that does not have cascade delete turned on.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;Turno&gt;"/> instance.</returns>
		public virtual TList<Obvobex.Altrix.Model.Turno> Delete(TList<Obvobex.Altrix.Model.Turno> entityCollection)
		{	
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
			
		        // The entities are collected before the delete call so the same instances can be
		        // reported afterwards.
		        var sync_entities = new List<EntityBase>();
				foreach (Obvobex.Altrix.Model.Turno entity in entityCollection)
				{
           	        sync_entities.Add(entity); 
				}
			    // The batch delete is all or nothing within the transaction.
			    provider.TurnoProvider.Delete(transactionManager, entityCollection);
			    // One Sync call reports the whole batch as "Delete".
			    AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(sync_entities, "Delete");
			
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}				
			}
			
			// The input collection is returned whether or not the delete happened.
			return entityCollection;
		}

		/// <summary>
		///		<para>Deletes a <see cref="Turno"/> instance from the datasource.</para>
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>
		///		<para>
		///		The entity will not be deleted if it has one or more children in the datasource 
		///		using a foreign key that does not have cascade delete turned on. 
		///		</para>
		///		<para>
		///		Deletes based on the primary key(s) of the provided entity.
		///		</para>
		/// </remarks>
		/// <returns>true if the entity has been deleted successfully in the datasource; otherwise, false.</returns>
		public bool Delete(TurnoKey key)
		{
			// This forwards to the delete by id. That path sends no Sync call.
			return Delete(key.IdTurno);
		}
		
		/// <summary>
		///		<para>Deletes a <see cref="Turno"/> instance from the datasource.</para>
		/// </summary>
		/// <param name="_idTurno">Turno.IdTurno.</param>
		/// <remarks>
		///		<para>
		///		The entity will not be deleted if it has one or more children in the datasource 
		///		using a foreign key that does not have cascade delete turned on. 
		///		</para>
		///		<para>
		///		Deletes based on the primary key(s) of the provided entity.
		///		</para>
		/// </remarks>
		/// <returns>true if the entity has been deleted successfully in the datasource; otherwise, false.</returns>
		public virtual bool Delete(System.Int32 _idTurno)
		{
			bool returnValue = false;
			bool isTransactionAndProviderSetupByMe = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);

				// Only the id is available here, so there is no entity to pass to ISyncService and
				// this delete is not reported.
				returnValue = provider.TurnoProvider.Delete(transactionManager, _idTurno);
				// The commit happens only if this call opened the transaction.
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion
		
		#region DeepLoad Methods
	    /// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="_idTurno">Turno.IdTurno.</param>
		/// <param name="deep">Indicates whether children are also retrieved.</param>
		/// <param name="deepLoadType">A lazy or complete deep load operation.</param>
		/// <param name="childTypes">Child Types of subObjects that will be loaded in a T[] array.</param>
		/// <returns>Returns an instance of <see cref="Turno"/>.</returns>
		public virtual Obvobex.Altrix.Model.Turno DeepLoadByIdTurno(System.Int32 _idTurno, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Turno entity = null;
			// This is computed but not read anywhere in the method.
			bool noTransaction = (!ConnectionScope.Current.HasTransaction);
			
			// The load runs in its own service call, so a missing row returns null before any deep
			// load is tried.
			entity = this.GetByIdTurno(_idTurno);
			
            if (entity != null)
            {    
				DeepLoad(entity, deep, deepLoadType, childTypes);

		    }
		    return entity;
		}

		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entity">Turno instance</param>
		public virtual void DeepLoad(Turno entity)
		{
			// By default, no child collections are loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entity">Turno instance</param>
		/// <param name="deep"> Indicates whether children are also retrieved.</param>
		public virtual void DeepLoad(Turno entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entity">Turno instance</param>
		/// <param name="deep"> Indicates whether children are also retrieved.</param>
		/// <param name="deepLoadType">A lazy or complete deep load operation.</param>
		/// <param name="childTypes">Child Types for granular DeepLoad method to pull back only desired SubCollections.</param>
		public virtual void DeepLoad(Turno entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
			    // Related objects are filled into the given instance in place. Nothing is
			    // returned.
			    provider.TurnoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Turno&gt;"/> instance.</param>
	    public virtual void DeepLoad(TList<Turno> entityCollection)
	    {
			// By default, no child collections are loaded.
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
	    }

		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Turno&gt;"/> instance.</param>
		/// <param name="deep"> Indicates whether children are also retrieved.</param>
	    public virtual void DeepLoad(TList<Turno> entityCollection, bool deep)
	    {
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
	    }
		
		/// <summary>
		///		Deep Loads the <see cref="Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;Turno&gt;"/> instance.</param>
		/// <param name="deep"> Indicates whether children are also retrieved.</param>
		/// <param name="deepLoadType">A lazy or complete deep load operation.</param>
		/// <param name="childTypes">Child Types for granular DeepLoad method to pull back only desired SubCollections.</param>
		public override void DeepLoad(TList<Turno> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Related objects are filled into every entity of the collection in place.
				provider.TurnoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
				
			}
		}

		#endregion
				
		#region DeepSave Methods

	    /// <summary>
	    ///		Deep Save the entire object graph of the Turno object with criteria based of a child 
		///		Type and name of property using a Predicate expression.
	    /// </summary>
	    /// <param name="entity">Turno instance</param>
		public override bool DeepSave(Turno entity)
		{
			// Without child types, only the entity itself is saved. No related collections are
			// saved with it.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.Turno"/> object with criteria based of a child Type and name of property using a Predicate expression.
		/// </summary>
		/// <param name="entity"><see cref="Turno"/> instance</param>
		/// <param name="deepSaveType">A lazy or complete deepsave operation.</param>
		/// <param name="childTypes">The Type of the child object that needs to be saved.</param>
		public override bool DeepSave(Turno entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool returnValue = false;
			bool isTransactionAndProviderSetupByMe = false;
			
			TransactionManager transactionManager = null; SqlNetTiersProvider provider;
			
			try
			{
				// DeepSave does not call ISyncService, so changes made this way are not reported.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);
			
				// The provider saves the graph selected by deepSaveType and childTypes in one
				// transaction.
				returnValue = provider.TurnoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);	
	
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the policy swallows the exception, the method returns false.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

	    /// <summary>
	    ///		Deep Save the entire object graph of the Turno object with criteria based of a child 
		///		Type and name of property using a Predicate expression.
	    /// </summary>
	    /// <param name="entityCollection">TList&lt;Turno&gt; instance</param>
	    public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> entityCollection)
	    {
			// Without child types, only the entities are saved. Their related collections are not.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
	    }

		/// <summary>
		///		Deep Save the <see cref="Obvobex.Altrix.Model.Turno"/> object using the foreign keys and writes results to the specified writer.
		/// </summary>
		/// <param name="entityCollection">TList&lt;Turno&gt; instance</param>
		/// <param name="deepSaveType">A lazy or complete deepsave operation.</param>
		/// <param name="childTypes">The Type of the child object that needs to be saved.</param>
		public override bool DeepSave(TList<Turno> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			bool returnValue = false;
			bool isTransactionAndProviderSetupByMe = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionAndProviderSetupByMe, out provider);

				// The whole graph for every entity is saved in one transaction, with no sync call.
				returnValue = provider.TurnoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);	
					
				HandleTransactionCommit(transactionManager, isTransactionAndProviderSetupByMe);
			}
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}					
			}
			
			return returnValue;
		}
				
		#endregion		
		#endregion
	}
}
