namespace Obvobex.Altrix.Services
{
	#region using directives

	using System;
	using System.Collections;
	using System.Collections.Generic; 	
	using System.ComponentModel;
	
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	

	#endregion using directives


			
	/// <summary>
	/// Provides data services for <see cref="LineaTrigger"/> entities stored in the [dbo].[LineaTrigger] table.
	/// </summary>

	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class LineaTriggerServiceBase : ServiceBase<LineaTrigger, LineaTriggerKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Custom Methods

        /// <summary>
        /// Creates a new <see cref="LineaTrigger"/> instance.  
        /// </summary>
        public static LineaTrigger CreateLineaTrigger(System.Int64 _idLineaTrigger, System.Int32 _idTrigger, System.Int32? _idTabla, System.Int32 _token, System.String _evento, System.Int64? _idScript, System.Boolean _asincrono, System.Boolean _abortOnException)
        {
			// Only the given fields are set; any other properties keep the defaults from the
			// LineaTrigger constructor. IdTabla and IdScript may be null, matching their nullable
			// columns.
			LineaTrigger entity = new LineaTrigger();
			entity.IdLineaTrigger = _idLineaTrigger;
			entity.IdTrigger = _idTrigger;
			entity.IdTabla = _idTabla;
			entity.Token = _token;
			entity.Evento = _evento;
			entity.IdScript = _idScript;
			entity.Asincrono = _asincrono;
			entity.AbortOnException = _abortOnException;
			return entity;
		}

		///<summary>
		/// Gets rows from the datasource based on the IX_TriggerLine index.
		/// </summary>
		/// <param name="_idScript"></param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> GetByIdScript(System.Nullable<System.Int64> _idScript)
		{
			// rows stays null if the read fails and the exception policy swallows the error.
			TList<LineaTrigger> rows = null;

			// create a new transaction object
			TransactionManager transactionManager = null;

					SqlNetTiersProvider innerProvider = null;
					try
					{
						// This overload does not report transaction ownership and nothing is
						// committed here. The read runs inside whatever transaction is current, or
						// in one set up for this call alone.
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			// The provider result is wrapped in a new TList, so callers get a different list
			// instance than the provider returned.
			rows = new TList<LineaTrigger>(innerProvider.LineaTriggerProvider.GetByIdScript(transactionManager, _idScript));
		}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						// When the policy swallows the exception, rows stays null. Callers see
						// null, not an empty list.
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
						    throw;
						}
					}
			return rows;
		}
		#endregion Custom Methods
		
		#region IEntityServiceBase Members
		
		/// <summary>
		/// Gets a row from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="LineaTrigger"/> instance.</returns>
		public override LineaTrigger Get(LineaTriggerKey key)
		{
			// The key must not be null, because IdLineaTrigger is read from it directly.
			return GetByIdLineaTrigger(key.IdLineaTrigger);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Tigger_token index.
		/// </summary>
		/// <param name="_idTrigger"></param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> GetByIdTrigger(System.Int32 _idTrigger)
		{
			TList<LineaTrigger> rows = null;

			// create a new transaction object
			TransactionManager transactionManager = null;

					SqlNetTiersProvider innerProvider = null;
					try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			// Unlike GetByIdScript, the provider's list is returned directly without being
			// wrapped.
			rows = innerProvider.LineaTriggerProvider.GetByIdTrigger(transactionManager, _idTrigger);
		}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
						    throw;
						}
					}
			return rows;
		}
		/// <summary>
		/// Gets rows from the datasource based on the Primary key PK_TriggerLine key.
		/// </summary>
		/// <param name="_idLineaTrigger"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public virtual LineaTrigger GetByIdLineaTrigger(System.Int64 _idLineaTrigger)
		{
			LineaTrigger entity = null;
			
			// create a new transaction object
			TransactionManager transactionManager = null;
			
					SqlNetTiersProvider innerProvider = null;
			try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			// This returns null when no row has the key, and also when an error is swallowed by
			// the exception policy.
			entity = innerProvider.LineaTriggerProvider.GetByIdLineaTrigger(transactionManager, _idLineaTrigger);
		}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
						    throw;
						}
					}
			return entity;
		}

		/// <summary>
		/// Gets All  rows.
		/// </summary>
		/// <returns>A <see cref="IList"/> instance.</returns>
		public IList Get()
		{
			return GetAll();
		}
			
		/// <summary>
		/// Creates a new Model object.
		/// </summary>
		/// <returns><see cref="LineaTrigger"/></returns>
		public virtual object Add()
		{
			// The instance is created through AppService, not with new, so whatever set-up
			// AppService applies to new entities is kept.
			return AppService.Create<LineaTrigger>();
		}
		
		/// <summary>
		/// Saves an entity
		/// </summary>
		/// <param name="entity">The <see cref="LineaTrigger"/> instance to be saved.</param>
		public  void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a LineaTrigger. A null
			// object passes the cast and reaches Save.
			this.Save((LineaTrigger) entity);
		}
		
		/// <summary>
		/// Deletes an entity
		/// </summary>
		/// <param name="entity">The <see cref="LineaTrigger"/> instance to be deleted.</param>
		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies: only a LineaTrigger or null gets past the cast.
			return this.Delete((LineaTrigger) entity);
		}
		
		/// <summary>
		/// Cancels changes made to the current instance.
		/// </summary>
		/// <param name="entity">The instance to cancel.</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is left to AppService; this service keeps no state of its own for the
			// instance.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity by primary key
		/// </summary>
		/// <param name="key">The primary key of the entity</param>
		/// <returns><see cref="LineaTrigger"/> instance</returns>
		public  object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception.
			if (key == null) return null;
			// A boxed Int64 is used directly. Any other type goes through its string form, so the
			// string "42" and the boxed Int32 42 both look up id 42.
			if (key is Int64) return GetByIdLineaTrigger((Int64) key);
			long propertyValue;
			// Text that is not a valid long, such as "abc", or that is out of range for Int64,
			// gives null instead of throwing.
			if (long.TryParse(key.ToString(), out propertyValue)) return GetByIdLineaTrigger(propertyValue);
			return null;
		}
		
		/// <summary>
		/// Gets rows from the datasource using a filter expression.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns>A list of entities as an object (which are directly data-bindable)</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression, not as separate parameters.
			parameters.FilterExpression = whereClause;
			// Find returns a TList, which implements IList, so the result can be data-bound
			// directly.
			return Find((IFilterParameterCollection) parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the main data entity.
		/// </summary>
		/// <returns>The type of the main data entity.</returns>
		public Type GetEntityType()
		{
			return typeof(LineaTrigger);
		}
					
		/// <summary>
		///		Gets All LineaTrigger objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public override TList<LineaTrigger> GetAll()
		{
			// Create a new transaction object
			TransactionManager transactionManager = null;
			TList<LineaTrigger> tmp = null;
						SqlNetTiersProvider innerProvider = null;
			try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				// This loads every row in the table, with no paging.
				tmp = innerProvider.LineaTriggerProvider.GetAll(transactionManager);
			}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
						    throw;
						}
					}
			return tmp;
		}
		
		#endregion
		
		#region Find Methods

			#region Find - By WHERE Clause
		/// <summary>
		/// Gets rows from the datasource using a WHERE clause.
		/// <remarks>
		/// Gets a list using a raw SQL where clause fragment.
		/// </remarks>
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> Find(string whereClause)
		{
			// The as cast gives null if Search returns anything other than a TList<LineaTrigger>.
			return Search(whereClause, null) as TList<LineaTrigger>;
		}
		#endregion
		
			#region Find - By IFilterParameterCollection
		/// <summary>
		/// Gets rows from the datasource using a filter collection.
		/// <remarks>
		/// Gets a list using a parameterized filter.
		/// 
		/// Use the F class for generating parameterized IFilterParameter instances. This method is safe from SQL injection.
		/// It also benefits for improved SQL Execution plan caching. Using this method with param filter improves performance over manual crafting the WHERE Clause.
		/// 
		/// Here are a few examples of generating an IFilterParameter based on a F class.
		/// 
		/// 1) Filter by single parameter. Filter on ShipAddress should generate a query like: SELECT * FROM Orders WHERE ShipAddress = @ShipAddress
		///     F.ShipAddress == "Stockholm"
		///     
		/// 2) Multiple parameters are ANDed. Mutiple parameter filters together generates a query with these filters ANDed. The following example filter generates a query like: SELECT * FROM Orders WHERE ShipAddress = @ShipAddress AND OrderDate = @OrderDate
		///     (F.ShipAddress == "Stockholm") &amp; (F.OrderDate == new DateTime(2001, 5, 10))
		///    
		/// 3) Multiple parameters are ORed. Mutiple parameter filters together generates a query with these filters ORed. The following example filter generates a query like: SELECT * FROM Orders WHERE ShipAddress = @ShipAddress OR OrderDate = @OrderDate
		///     (F.ShipAddress == "Stockholm") | (F.OrderDate == new DateTime(2001, 5, 10))
		/// 
		/// 4) Combine ANDed and  ORed parameters. This example filter generates: SELECT * FROM Orders WHERE OrderDate = @OrderDate1 AND (OrderDate = @OrderDate2 OR OrderDate = @OrderDate3)
		///     (F.OrderDate == new DateTime(2001, 5, 10)) &amp; ((F.OrderDate == new DateTime(2006, 6, 3)) | (F.OrderDate == new DateTime(2006, 6, 4)))
		/// </remarks>
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection instance. Use the filter class F to conveniently and safely generate this filter.</param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		#endregion Find By IFilterParameterCollection

			#region Find - By IFilterParameterCollection and OrderBy
		/// <summary>
		/// Gets rows from the datasource using a filter collection and an order by clause.
		/// Use the F class for generating parameterized IFilterParameter instances. This method is safe from SQL injection.
		/// </summary>
		/// <param name="parameters">A collection of IFilterParameter objects. Use the filter class F to conveniently and safely generate this filter.</param>
		/// <param name="orderBy">Order By Clause</param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<LineaTrigger> rows = null;

			// create a new transaction object
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
						try
					{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
						// A null orderBy leaves the ordering to the provider.
						rows = innerProvider.LineaTriggerProvider.Find(transactionManager, parameters, orderBy);
					}
					catch (Exception ex)
					{
						HandleTransactionRollback(transactionManager);
						if (DomainUtil.HandleException(ex, layerExceptionPolicy))
						{
						    throw;
						}
					}
			return rows;
		}
		#endregion

		#endregion
				
		
		#region Insert

		/// <summary>
		/// Inserts a <see cref="LineaTrigger"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="LineaTrigger"/> instance.</param>
		/// <returns>The inserted <see cref="LineaTrigger"/> instance.</returns>
		public override bool Insert(LineaTrigger entity)
		{
			bool result = false;
			// isTransactionOwner is set during the setup call and decides whether this method
			// commits.
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{	
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);

				result = innerProvider.LineaTriggerProvider.Insert(transactionManager, entity);
						
		// The sync notice is sent before the commit, so if the commit then fails the sync service
		// has already been told of an insert that was rolled back. When no ISyncService is
		// registered, the null-conditional call skips the notice without failing.
		Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
		
				// The commit only happens when this call created the transaction
				// (isTransactionOwner). When a caller already holds one, the insert stays pending
				// until that caller commits.
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				// The rollback runs before the exception policy decides whether to rethrow. So
				// even when the exception is swallowed, this call's work is undone, and the method
				// returns false.
				HandleTransactionRollback(transactionManager);
				// A rethrow happens only when the policy asks for it. Otherwise the method carries
				// on and returns the default result, so callers must check for false or null
				// rather than rely on an exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Inserts a <see cref="LineaTrigger"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaTrigger"/> collection.</param>
		/// <returns>The inserted <see cref="LineaTrigger"/> collection.</returns>
		public virtual TList<LineaTrigger> Insert(TList<LineaTrigger> entityCollection)
		{
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				

				// The entities are copied into a List<EntityBase> before the provider call because
				// the sync service takes that list type. The copy keeps the same instances, so any
				// keys the provider assigns during the insert are seen by the sync call.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entityList.Add( e );
				}

				// The provider's return value is ignored. The method returns the collection it was
				// given, whether or not each row was written.
				innerProvider.LineaTriggerProvider.Insert(transactionManager, entityCollection);
												
				// One sync notice covers the whole batch and is sent before the commit. An empty
				// collection still sends a notice, with an empty list.
				Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Update
		
		/// <summary>
		/// Updates a <see cref="LineaTrigger"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="LineaTrigger"/> instance.</param>
		/// <returns>The updated <see cref="LineaTrigger"/> instance.</returns>
		public override bool Update(LineaTrigger entity)
		{
			bool result = false;
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{	
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
	
				result = innerProvider.LineaTriggerProvider.Update(transactionManager, entity);
						
		// As with insert, the update is reported to the sync service before the commit, so a
		// failed commit leaves the notice already sent.
		Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
		
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;
		}

		/// <summary>
		/// Updates a <see cref="LineaTrigger"/> collection.
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaTrigger"/> collection.</param>
		/// <returns>The updated <see cref="LineaTrigger"/> collection.</returns>
		public virtual TList<LineaTrigger> Update(TList<LineaTrigger> entityCollection)
		{
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entityList.Add( e );
				}
				// The provider's result is discarded here as well, and the input collection is
				// returned unchanged.
				innerProvider.LineaTriggerProvider.Update(transactionManager, entityCollection);
												
				Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// Saves a <see cref="LineaTrigger"/> instance.
		/// <remarks>
		/// The entity will be updated if it is not new, otherwise it will be inserted.
		/// </remarks>
		/// </summary>
		/// <param name="entity">A <see cref="LineaTrigger"/> instance.</param>
		/// <returns>The saved <see cref="LineaTrigger"/> instance.</returns>
		public override LineaTrigger Save(LineaTrigger entity)
		{
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{	
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);

				// Save decides between insert and update from the entity's IsNew state.
				innerProvider.LineaTriggerProvider.Save(transactionManager, entity);
						
		// Save always reports the change as "Update", even when the provider actually inserted the
		// row. Whatever receives the sync notice has to handle the case where no earlier insert
		// notice was sent for this entity.
		Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
		
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return entity;
		}

		/// <summary>
		/// Saves a <see cref="LineaTrigger"/> collection.
		/// <remarks>
		/// Each entity in the list will be saved; the <see cref="EntityBase.IsNew"/> property of each entity indicates if it will be inserted or updated.
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection">A <see cref="LineaTrigger"/> collection.</param>
		public virtual TList<LineaTrigger> Save(TList<LineaTrigger> entityCollection)
		{
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entityList.Add( e );
				}
				// Each entity's IsNew flag decides whether it is inserted or updated.
				innerProvider.LineaTriggerProvider.Save(transactionManager, entityCollection);
				
				// The whole batch is reported as "Update", whichever path each entity took.
				Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection;
		}

		#endregion
			
		#region Delete Methods

        /// <summary> 
        /// Deletes a <see cref="LineaTrigger"/> instance.
        /// </summary> 
        /// <param name="entity">A <see cref="LineaTrigger"/> instance.</param> 
        /// <returns>Returns true if operation suceeded.</returns> 
        public override bool Delete(LineaTrigger entity) 
        { 
			// result stays false if the delete fails and the error is swallowed.
			bool result = false;
            bool isTransactionOwner = false; 
            
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{
				SqlNetTiersProvider innerProvider = null; 
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider); 

						result = innerProvider.LineaTriggerProvider.Delete(transactionManager, entity);
						
		// The delete is reported even when the provider returns false and no row was removed,
		// because the notice does not depend on the result.
		Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
		
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;
		}

		/// <summary> 
        /// Deletes a <see cref="LineaTrigger"/> collection.
        /// </summary> 
        /// <param name="entityCollection">A <see cref="LineaTrigger"/> collection.</param> 
        /// <returns>Returns the <see cref="LineaTrigger"/> collection.</returns> 
        public virtual TList<LineaTrigger> Delete(TList<LineaTrigger> entityCollection) 
        { 
            bool isTransactionOwner = false;

			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			try
			{
				SqlNetTiersProvider innerProvider = null;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entityList.Add( e );
				}
				// The provider's result for the batch is not checked, and the input collection is
				// returned either way.
				innerProvider.LineaTriggerProvider.Delete(transactionManager, entityCollection); 
                
		// A single "Delete" notice covers the whole batch and is sent before the commit.
		Altrix.Core.AltrixApp.Services.Get<Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Delete");
		
				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
			return entityCollection; 
		}		

        /// <summary> 
        /// Deletes a <see cref="LineaTrigger"/> instance.
        /// </summary> 
        /// <param name="key">A <see cref="Obvobex.Altrix.Model.LineaTriggerKey"/> instance.</param> 
        /// <returns>Returns true if operation suceeded.</returns> 
        public bool Delete(LineaTriggerKey key) 
        { 
            // The key must not be null. This overload deletes by id and so sends no sync notice.
            return Delete(key.IdLineaTrigger);
        } 		
		
		/// <summary>
		/// Deletes a <see cref="LineaTrigger"/> instance.
		/// </summary>
		/// <param name="_idLineaTrigger"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idLineaTrigger)
		{
			bool result = false;
            bool isTransactionOwner = false; 
            
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			SqlNetTiersProvider innerProvider = null; 
			try
			{
						transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider); 
						// Deleting by id sends no sync notice, unlike the entity overloads. The
						// sync service therefore learns nothing of deletes made through this path
						// or through Delete(LineaTriggerKey).
						result = innerProvider.LineaTriggerProvider.Delete(transactionManager, _idLineaTrigger);
						HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;
		}
				#endregion
		
		#region DeepLoad

		#region DeepLoadByIdTrigger

		/// <summary>
		/// Gets rows from the datasource based on the IX_Tigger_token index and deep loads them.
		/// </summary>
		/// <param name="_idTrigger"></param>
		/// <param name="deepLoadType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep load.  Default: DeepLoadType.IncludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepLoadType = DeepLoadType.IncludeChildren and typeof(Region) is specified,
		/// Deep load will only load any child properties that are not of type.
		/// If deepLoadType = DeepLoadType.ExcludeChildren and typeof(Order) is specified,
		/// Deep load will skip any child properties of type Order.
		/// </para>
		/// <para>Note: If not specified, IncludeChildren set will be used as default.</para>
		///	</param>
		/// <returns>A <see cref="TList&lt;LineaTrigger&gt;"/> instance.</returns>
		public virtual TList<LineaTrigger> DeepLoadByIdTrigger(System.Int32 _idTrigger, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The read runs in its own setup, separate from the deep load that follows.
			TList<LineaTrigger> entity = GetByIdTrigger(_idTrigger);
			
			// A null list, as returned when a read error is swallowed, ends the method early. An
			// empty list still goes on to the deep load.
			if (entity == null)
			{
				return null;
			}
			
			#region Composite/Child Properties
			DeepLoad(entity, deep, deepLoadType, childTypes);
			#endregion

			return entity;
		}
		
		#endregion

		#region DeepLoadByIdLineaTrigger

		/// <summary>
		/// Gets rows from the datasource based on the Primary key PK_TriggerLine index.
		/// </summary>
		/// <param name="_idLineaTrigger"></param>
		/// <param name="deepLoadType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep load.  Default: DeepLoadType.IncludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepLoadType = DeepLoadType.IncludeChildren and typeof(Region) is specified,
		/// Deep load will only load any child properties that are not of type.
		/// If deepLoadType = DeepLoadType.ExcludeChildren and typeof(Order) is specified,
		/// Deep load will skip any child properties of type Order.
		/// </para>
		/// <para>Note: If not specified, IncludeChildren set will be used as default.</para>
		///	</param>
		/// <returns>A <see cref="LineaTrigger"/> instance.</returns>
		public virtual LineaTrigger DeepLoadByIdLineaTrigger(System.Int64 _idLineaTrigger, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// When no row exists for the id, the entity is null and nothing is deep-loaded.
			LineaTrigger entity = GetByIdLineaTrigger(_idLineaTrigger);
			
			if (entity == null)
			{
				return null;
			}
			
			#region Composite/Child Properties
			DeepLoad(entity, deep, deepLoadType, childTypes);
			#endregion

			return entity;
		}
		#endregion
		
		#region DeepLoad - LineaTrigger - deepLoadType

		#region DeepLoad Overloaded<LineaTrigger>

		/// <summary>
		/// Deep Loads the <see cref="LineaTrigger"/> object. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entity"><see cref="LineaTrigger"/> instance</param>
		public virtual void DeepLoad(LineaTrigger entity)
		{
			// With deep set to false and no child types, only the entity's direct children are
			// loaded, not the whole graph.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="LineaTrigger"/> object. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entity"><see cref="LineaTrigger"/> instance</param>
		/// <param name="deep">A flag that signals <see cref="DeepLoadType.IncludeChildren"/> object graph loading.</param>
		public virtual void DeepLoad(LineaTrigger entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="LineaTrigger"/> object. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entity"><see cref="LineaTrigger"/> instance</param>
		/// <param name="deep">A flag that signals <see cref="DeepLoadType.IncludeChildren"/> object graph loading.</param>
		/// <param name="deepLoadType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep load.  Default: DeepLoadType.IncludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepLoadType = DeepLoadType.IncludeChildren and typeof(Region) is specified,
		/// Deep load will only load any child properties that are not of type.
		/// If deepLoadType = DeepLoadType.ExcludeChildren and typeof(Order) is specified,
		/// Deep load will skip any child properties of type Order.
		/// </para>
		/// <para>Note: If not specified, IncludeChildren set will be used as default.</para>
		///	</param>		
		public virtual void DeepLoad(LineaTrigger entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region CHILD LOADER TRANSACTION SETUP
			// create a new transaction object
			TransactionManager transactionManager = null;             

			SqlNetTiersProvider innerProvider = null;
			
			#endregion
						
			try
			{	
                // The deep load only reads and never commits. On failure, the current transaction
                // is rolled back.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
                				
				#region LineaTrigger

				// With deep set to true, the provider may follow child relations recursively, so
				// the cost grows with the size of the graph.
				innerProvider.LineaTriggerProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

				#endregion
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
		}
		
		#endregion

		#region DeepLoad Overloaded<LineaTrigger>

		/// <summary>
		/// Deep Loads a <see cref="TList<LineaTrigger>"/> collection. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entityCollection">Entity collection: <see cref="TList<LineaTrigger>"/> instance</param>
		public virtual void DeepLoad(TList<LineaTrigger> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads a <see cref="TList<LineaTrigger>"/> collection. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entityCollection">Entity collection: <see cref="TList<LineaTrigger>"/> instance</param>
		/// <param name="deep">A flag that signals <see cref="DeepLoadType.IncludeChildren"/> object graph loading.</param>
		public virtual void DeepLoad(TList<LineaTrigger> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads a <see cref="TList<LineaTrigger>"/> collection. Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph!
		/// </summary>
		/// <param name="entityCollection">Entity collection: <see cref="TList<LineaTrigger>"/> instance</param>
		/// <param name="deep">A flag that signals <see cref="DeepLoadType.IncludeChildren"/> object graph loading.</param>
		/// <param name="deepLoadType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep load.  Default: DeepLoadType.IncludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepLoadType = DeepLoadType.IncludeChildren and typeof(Region) is specified,
		/// Deep load will only load any child properties that are not of type.
		/// If deepLoadType = DeepLoadType.ExcludeChildren and typeof(Order) is specified,
		/// Deep load will skip any child properties of type Order.
		/// </para>
		/// <para>Note: If not specified, IncludeChildren set will be used as default.</para>
		///	</param>
		public override void DeepLoad(TList<LineaTrigger> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
			#region CHILD LOADER TRANSACTION SETUP
			// create a new transaction object
			TransactionManager transactionManager = null;             

			SqlNetTiersProvider innerProvider = null;
			
			#endregion
						
			try
			{	
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
                
				#region LineaTrigger

				// The whole collection is loaded through one provider call within a single
				// transaction context.
				innerProvider.LineaTriggerProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

				#endregion

				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			
		}
		#endregion
		#endregion
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="LineaTrigger"/> object using the LineaTrigger object graph.
		/// </summary>
		public override bool DeepSave(LineaTrigger entity)
		{
			// This uses IncludeChildren with an empty type list, which differs from the
			// ExcludeChildren default described in the parameter notes.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="LineaTrigger"/> object using the LineaTrigger object graph.
		/// </summary>
		/// <param name="entity"><see cref="LineaTrigger"/> instance</param>
		/// <param name="deepSaveType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep save.  Default: DeepSaveType.ExcludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepSaveType is <see cref="DeepSaveType.IncludeChildren">DeepSaveType.IncludeChildren</see>
		/// and typeof(Region), Deep Save will only Save any child property that is not of type.
		/// If deepSaveType is <see cref="DeepSaveType.ExcludeChildren">DeepSaveType.ExcludeChildren</see>
		/// and typeof(Order), Deep Save will skip any child property that is not of type Order.
		/// </para>
		/// <para>Note: If not specified, ExcludeChildren set will be used as default.</para>
		///	</param>
		public override bool DeepSave(LineaTrigger entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			#region Transaction Setup
			// Always perform deep save in a transaction scope
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			SqlNetTiersProvider innerProvider = null;
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				// DeepSave sends no sync notice for the root entity or its children, unlike Save,
				// Insert, Update and Delete.
				result = innerProvider.LineaTriggerProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;			
		}
		
		/// <summary>
		/// Deep Save <see cref="LineaTrigger"/> object using the LineaTrigger object graph.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<LineaTrigger>"/> instance</param>
		public virtual bool DeepSave(TList<LineaTrigger> entityCollection)
		{
			// The collection overload uses the same IncludeChildren default with no types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="TList<LineaTrigger>"/> object using the LineaTrigger object graph.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList<LineaTrigger>"/> instance</param>
		/// <param name="deepSaveType">Type of deep load method we want to use. </param>
		///	<param name="childTypes">
		/// Type Array to Exclude or Include with deep save.  Default: DeepSaveType.ExcludeChildren of type Array.
		/// <para>
		/// Example: 
		/// If deepSaveType is <see cref="DeepSaveType.IncludeChildren">DeepSaveType.IncludeChildren</see>
		/// and typeof(Region), Deep Save will only Save any child property that is not of type.
		/// If deepSaveType is <see cref="DeepSaveType.ExcludeChildren">DeepSaveType.ExcludeChildren</see>
		/// and typeof(Order), Deep Save will skip any child property that is not of type Order.
		/// </para>
		/// <para>Note: If not specified, ExcludeChildren set will be used as default.</para>
		///	</param>
		public override bool DeepSave(TList<LineaTrigger> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			#region Transaction Setup
			// Always perform deep save in a transaction scope
			bool isTransactionOwner = false;
			
			// create a new transaction object
			TransactionManager transactionManager = null;             
            
			SqlNetTiersProvider innerProvider = null;
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionOwner, out innerProvider);
				// The entire collection and the children selected by deepSaveType and childTypes
				// are saved in one transaction. When this call owns the transaction, a failure
				// anywhere rolls all of it back.
				result = innerProvider.LineaTriggerProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTransactionOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
				    throw;
				}
			}
			return result;			
		}
		
		#endregion
	} // end class
} // end namespace
