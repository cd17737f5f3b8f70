namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;

	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	#endregion

	/// <summary>
	/// Provides exception management for the entity service.
	/// Auto-generated service class, should not be modified.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class CampanyaComercialServiceBase : ServiceBase<CampanyaComercial, CampanyaComercialKey>, IEntityServiceModel
	{
		#region "Declarations"

		#endregion
		
		#region "Constructors"
		/// <summary>
		/// Initializes a new instance of the CampanyaComercialServiceBase class.
		/// </summary>
		public CampanyaComercialServiceBase()
		{
			// The constructor does no work; transaction handling, the provider and the exception
			// policy all come from the base service.
			return;
		}
		#endregion "Constructors"

		#region "Static Factory Method"
		/// <summary>
		/// This method creates a new instance of the <see cref="CampanyaComercial"/> class
		/// and sets the initial values for the properties where the data access
		/// tier specifies defaults that are non-zero/non-null.
		/// </summary>
		/// <param name="_idCampanyaComercial"> The <c>IdCampanyaComercial</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <param name="_campanyaComercial"> The <c>CampanyaComercial</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <param name="_descripcionCampanya"> The <c>DescripcionCampanya</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <param name="_fechaInicio"> The <c>FechaInicio</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <param name="_fechaFin"> The <c>FechaFin</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <param name="_observacionesCampanya"> The <c>ObservacionesCampanya</c> property value assigned to the new instance of the <see cref="CampanyaComercial"/> class.</param>
		/// <returns></returns>
		public static CampanyaComercial CreateCampanyaComercial(System.String _idCampanyaComercial, System.String _campanyaComercial, System.String _descripcionCampanya, System.DateTime _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.String _observacionesCampanya)
		{
			// Only the six given values are set here; every other property keeps whatever the
			// parameterless constructor assigns.
			CampanyaComercial entity = new CampanyaComercial();
				entity.IdCampanyaComercial = _idCampanyaComercial;
				entity.CampanyaComercial = _campanyaComercial;
				entity.DescripcionCampanya = _descripcionCampanya;
				entity.FechaInicio = _fechaInicio;
				// FechaFin is nullable, unlike FechaInicio, so a campaign can be created with no
				// end date.
				entity.FechaFin = _fechaFin;
				entity.ObservacionesCampanya = _observacionesCampanya;
			return entity;
		}
		#endregion "Static Factory Method" 

		#region "Get By Index Functions"
		/// <summary>
		/// Gets a row from the <c>CampanyaComercial</c> table through its <c>Primary Key</c>.
		/// </summary>
		/// <param name="key">This parameter contains the key container fields used to find the entity.</param>
		/// <returns>Returns an instance of the <see cref="CampanyaComercial"/> class.</returns>
		public override CampanyaComercial Get(CampanyaComercialKey key)
		{
			// A null key throws here, because its member is read before any transaction setup or
			// exception handling.
			return GetByIdCampanyaComercial(key.IdCampanyaComercial);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the <c>IdCampanyaComercial</c> index.
		/// </summary>
		/// <param name="_idCampanyaComercial">The <c>IdCampanyaComercial</c> property to get the rows from.</param>
		/// <returns>An instance of <see cref="CampanyaComercial"/> class.</returns>
		public virtual CampanyaComercial GetByIdCampanyaComercial(System.String _idCampanyaComercial)
		{
			CampanyaComercial retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				// Read methods set up a transaction or provider but never commit; they only roll
				// back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out dataRepository);
							
				retValue = dataRepository.CampanyaComercialProvider.GetByIdCampanyaComercial(tm, _idCampanyaComercial);
		
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				// HandleException decides the outcome. If it returns true the original exception
				// is rethrown with its stack intact; otherwise the error is swallowed and null is
				// returned.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}	
		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Returns all values
		/// </summary>
		/// <returns>List of values.</returns>
		public System.Collections.IList Get()
		{
		    return GetAll();
		}

	    /// <summary>
	    /// Add a new <see cref="CampanyaComercial"/> class instance    
	    /// </summary>
	    /// <returns>An instance of <see cref="CampanyaComercial"/> class.</returns>
	    public virtual object Add()
	    {
			// Instances come from AppService rather than the factory method above, so no fields
			// are preset here.
			CampanyaComercial entity = AppService.Create<CampanyaComercial>();
            return entity;
	    }
		
		/// <summary>
		/// Saves an <see cref="CampanyaComercial"/> class instance
		/// </summary>
	    public void SaveEntity(object entity)
	    {
	        // Any object that is not a CampanyaComercial throws InvalidCastException before Save
	        // runs, so no transaction is opened.
	        Save((CampanyaComercial) entity);
	    }

        /// <summary>
        /// Deletes an <see cref="CampanyaComercial"/> class instance
        /// </summary>
        public bool DeleteEntity(object entity)
	    {
	        // The cast throws for other types, the same way as in SaveEntity.
	        return Delete((CampanyaComercial) entity);
	    }	

        /// <summary>
        /// Cancels changes done in an <see cref="CampanyaComercial"/> class instance
        /// </summary>
        /// <param name="entity">The instance of objecy to cancel.</param>
        public virtual void Cancel(object entity)
	    {
	        AppService.CancelInstance(entity);
	    }	

        /// <summary>
        /// Gets an instance of <see cref="CampanyaComercial"/> class based on the key.
        /// </summary>
        /// <param name="key">The key of the <see cref="CampanyaComercial"/> class instance to get.</param>
        /// <returns>An instance of class <see cref="CampanyaComercial"/>; null if nothing is found.</returns>
        /// <remarks>The key must be of type <c>string</c>.</remarks>
        public object GetByPrimaryKey(object key)
        {
            // A null key short-circuits to null without touching the data source.
            if (key == null)
            {
                return null;
            }
            // The key must be a string; any other type throws InvalidCastException from this cast.
            return GetByIdCampanyaComercial((string)key);
        }

        /// <summary>
        /// Search for set of instances of class <see cref="CampanyaComercial"/>.
        /// </summary>
        /// <param name="whereClause">The where for the search.</param>
        /// <param name="orderBy">The orderby for the search.</param>
        /// <returns>List of instances of class <see cref="CampanyaComercial"/>(as an IList).</returns>
        public System.Collections.IList Search(string whereClause, string orderBy)
        {
            var filterParameterCollection = new SqlFilterParameterCollection();
            // The where clause is passed on as a raw filter expression without any checking here,
            // so its syntax must match what the provider accepts.
            filterParameterCollection.FilterExpression = whereClause;
            // A null orderBy leaves the order up to the provider.
            return Find(filterParameterCollection, orderBy);
        }

        /// <summary>
        /// Returns the Type of the Entity managed by the service.
        /// </summary>
        /// <returns>The type of the entity.</returns>
        public Type GetEntityType()
        {
            return typeof(CampanyaComercial);
        }
		#endregion End of IEntityServiceModel interface
		
		#region "Find Methods"
				
		#region Find - By Fields
 		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>collection of <see cref="CampanyaComercial"/> class instance</returns>
		public override TList<CampanyaComercial> GetAll()
		{
            TList<CampanyaComercial> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataRepository);
							
				// This returns every row with no paging, so the result grows with the table.
				retValue = dataRepository.CampanyaComercialProvider.GetAll(tm);
		
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}

		/// <summary>
		/// 	Search the data source as identified by a filter-expression.
		/// </summary>
		/// <param name="whereClause">The where clause, typically the name of a column, operator, and filter possibilities.<para>ex. The statement "id = 40", to find all customers that have an customer id equal to 40</para></param>
		/// <returns>A collection of <see cref="CampanyaComercial"/> instances or null if an error was handled</returns>
		public virtual TList<CampanyaComercial> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find; a null from a handled
			// error passes through the cast as null.
			return (TList<CampanyaComercial>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Search the data source as identified by a filter-expression.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>A collection of <see cref="CampanyaComercial"/> instances or null if an error was handled</returns>
		public virtual TList<CampanyaComercial> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Search the data source as identified by a filter-expression and order-expression.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">An expression of orderby property and direction (optional).<para>ex. "CompanyName asc" or "CompanyName desc, ContactName asc"</para></param>
		/// <returns>A collection of <see cref="CampanyaComercial"/> instances or null if an error was handled</returns>
		public virtual TList<CampanyaComercial> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
            TList<CampanyaComercial> retValue = null;
			SqlNetTiersProvider dataRepository = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out dataRepository);
				
				// When the exception policy swallows an error, retValue stays null, so callers
				// must handle a null collection as well as an empty one.
				retValue = dataRepository.CampanyaComercialProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		#endregion Find - By Fields 

		#region Insert
		/// <summary>
		/// 	Inserts an <see cref="CampanyaComercial"/> object.
		/// </summary>
		/// <param name="entity">The Entity to insert to the datasource.</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool Insert(CampanyaComercial entity)
		{
			bool retValue = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				// isNewTransaction records whether this call opened the transaction, so commit
				// below only finishes a transaction this method owns and leaves an outer one to
				// its caller.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				// The provider's boolean result is returned as is; a false result does not stop
				// the sync or the commit below.
				retValue = dataRepository.CampanyaComercialProvider.Insert(transactionManager, entity);
				// Sync runs before the commit and inside the same try. If there is no
				// ISyncService, the null-conditional skips it. If Sync throws, the insert is
				// rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit stays last, so both the database write and the sync notice must
				// succeed before the transaction is committed.
				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is false when the exception policy swallowed an error.
			return retValue;
		}

		#endregion

		#region InsertCollection

		/// <summary>
		/// 	<para>Inserts a collection of <see cref="CampanyaComercial"/> objects in one transaction.</para>
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns>The collection passed in.</returns>
		public virtual TList<CampanyaComercial> Insert(TList<CampanyaComercial> entityCollection)
		{
			bool isTransactionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuccess, out dataRepository);
				
				// The items are copied into a list of EntityBase because Sync takes that element
				// type. The copy is made before the provider call, so Sync is handed the same
				// items that were passed in.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				     entities.Add(entity);
				}
				
				// The provider's result is not used; the caller gets back the collection passed
				// in, even when an error was swallowed.
				dataRepository.CampanyaComercialProvider.Insert(transactionManager, entityCollection);

				// One sync call covers the whole batch, tagged "Insert". An empty collection still
				// produces a call with an empty list.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				// The entire batch commits or rolls back as one unit, together with the sync
				// notice.
				HandleTransactionCommit(transactionManager, isTransactionSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
				

		#region Update Methods
		
		/// <summary>
		/// 	<para>Update an existing row in the datasource with the values contained in <paramref name="entity"/> param.</para>
		/// </summary>
		/// <param name="entity">Entity that represent the row to update, This object should have primaryKey properties set 
		/// to a valid value to be able to update corresponding row</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool Update(CampanyaComercial entity)
		{
			bool retValue = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				
				// The row is located by its primary key, so the key properties must already hold
				// valid values.
				retValue = dataRepository.CampanyaComercialProvider.Update(transactionManager, entity);
				
				// As with Insert, the sync notice comes before the commit, so a sync failure rolls
				// back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// 	<para>Update rows in the datasource with the values contained in <paramref name="entityCollection"/> param.</para>
		/// </summary>
		/// <param name="entityCollection">Collection of Entities of type <see cref="CampanyaComercial"/> that represent the rows to update, 
		/// Those instance should have primaryKey properties set to a valid value to be able to update corresponding rows</param>
		/// <returns>Returns TList with all elements updated from the datasource. This Method is transactional</returns>
		public virtual TList<CampanyaComercial> Update(TList<CampanyaComercial> entityCollection)
		{
			bool isTransactionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuccess, out dataRepository);
				
				// The items are copied for the same reason as in the batch insert: Sync takes a
				// list of EntityBase.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				     entities.Add(entity);
				}
				
				// The returned collection is the same one passed in, so any changes the provider
				// makes show up on those objects.
				dataRepository.CampanyaComercialProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isTransactionSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		#region Save Method
		/// <summary>
		/// Save an <see cref="CampanyaComercial"/> instance.
		/// </summary>
		public override CampanyaComercial Save(CampanyaComercial entity)
		{
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				// Save leaves the choice between insert, update or delete to the provider, based
				// on the entity's state.
				dataRepository.CampanyaComercialProvider.Save(transactionManager, entity);
				// Whatever the provider did, Save always reports the change to the sync service as
				// "Update".
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same instance is returned whether the save succeeded or an error was swallowed,
			// so the return value does not signal success.
			return entity;
		}

		/// <summary>
		/// <p>Update rows in the datasource with the values contained in <paramref name="entityCollection"/> param.</p>
		/// </summary>
		/// <param name="entityCollection">Collection of Entities of type <see cref="CampanyaComercial"/> that represent the rows to update, 
		/// Those instance should have primaryKey properties set to a valid value to be able to update corresponding rows</param>
		/// <returns>Returns TList with all elements updated from the datasource. This Method is transactional</returns>
		public virtual TList<CampanyaComercial> Save(TList<CampanyaComercial> entityCollection)
		{
			bool isTransactionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuccess, out dataRepository);
				
				// A snapshot is taken before Save, so every passed-in item is reported, whatever
				// the provider does with each one.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				     entities.Add(entity);
				}
				
				dataRepository.CampanyaComercialProvider.Save(transactionManager, entityCollection);
				
				// As in the single Save, the whole batch is reported with the "Update" tag.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, isTransactionSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="entity">The Entity to delete from the datasource.</param>
		/// <returns>Returns a true if operation suceeded otherwise false</returns>
		/// <remarks>This version of Delete does not support deletes of tables without primary keys, try using Procedures or ExecuteNonQuery instead.</remarks>
		public override bool Delete(CampanyaComercial entity)
		{
			bool retValue = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				
				// Deletion goes by the entity's primary key values; this overload does not support
				// tables without a primary key.
				retValue = dataRepository.CampanyaComercialProvider.Delete(transactionManager, entity);

				// The delete notice is sent with the entity object, which the caller still holds
				// after the row is gone.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				// If a caller owns the transaction, the delete stays pending until that caller
				// commits.
				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}

		/// <summary>
		/// 	<para>Delete all rows present in Collection passed in paramater</para>
		/// </summary>
		/// <param name="entityCollection">List of Entity to delete</param>
		/// <returns>The collection passed in.</returns>
		public virtual TList<CampanyaComercial> Delete(TList<CampanyaComercial> entityCollection)
		{
			bool isTransactionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuccess, out dataRepository);

				// The items are copied before the delete call, in the same way as the other batch
				// methods.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
				     entities.Add(entity);
				}
				
				dataRepository.CampanyaComercialProvider.Delete(transactionManager, entityCollection);
				
				// One "Delete" notice covers the whole batch and is sent before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransactionSuccess);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Delete Methods

		#region Delete By Foreign Keys
		#region Delete By Key
		
		/// <summary>
		/// Deletes a row using the Key class provided.
		/// </summary>
		/// <param name="key">The <c>CampanyaComercialKey</c> class representing the primary key of the row.</param>
		/// <returns><c>true</c> if the operation succeeded; otherwise <c>false</c>.</returns>
		public bool Delete(CampanyaComercialKey key)
		{
			// A null key throws here, because its member is read before the transaction setup.
			return Delete(key.IdCampanyaComercial);
		}
		#endregion Delete By Key

		#region Delete By Index Methods

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <returns>Returns a <c>true</c> value if the Operation executed successfully; otherwise <c>false</c>.</returns>
		/// <remarks>This version of Delete does not support deletes of tables without primary keys, try using Procedures or ExecuteNonQuery.</remarks>
		public virtual bool Delete(System.String _idCampanyaComercial)
		{
			bool retValue = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				// This overload makes no sync call. It commits using the same ownership rule as
				// the other writes.
				retValue = dataRepository.CampanyaComercialProvider.Delete(transactionManager, _idCampanyaComercial);
				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retValue;
		}
		#endregion Delete Methods - By Index Methods

		#endregion Delete By Foreign Keys

		#region Deep Load Methods
		#region GetByIdCampanyaComercial
		/// <summary>
		/// Gets rows from the datasource based on the <c>IdCampanyaComercial</c> index. This method performs a deep load.
		/// </summary>
		/// <param name="_idCampanyaComercial">The <c>IdCampanyaComercial</c> property to get the rows from.</param>
		/// <param name="deep">If <c>true</c>, loads complete object graph for child objects. If <c>false</c>, loads only what's loaded in the requested object.</param>
		/// <param name="childTypes">Only used if <c>deep = true</c>. Optional child types to deep load.
		/// <para>Takes an array of <see cref="System.Type"/> instances. Child types are any of the following types:</para>
		/// </param>
		/// <returns>Data loaded <see cref="CampanyaComercial"/> object.</returns>
		public virtual CampanyaComercial DeepLoadByIdCampanyaComercial(System.String _idCampanyaComercial, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool useConnectionTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup runs in its own setup. A null result from a missing row or a swallowed
			// error skips the deep load, and null is returned.
			CampanyaComercial entity = GetByIdCampanyaComercial(_idCampanyaComercial);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		#endregion
		#region DeepLoad By IList
		/// <summary>
		/// 	Deep Load the data from the datasource.
		/// </summary>
		public virtual void DeepLoad(CampanyaComercial entity)
		{
			// The defaults are a shallow load with IncludeChildren and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// 	Deep Load the data from the datasource.
		/// </summary>
		public virtual void DeepLoad(CampanyaComercial entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deep Loads the <see cref="CampanyaComercial"/> object with criteria based on the child Types property collection.
		/// </summary>
		/// <param name="entity">The <see cref="CampanyaComercial"/> object to load.</param>
		/// <param name="deep">If <c>true</c>, loads complete object graph for child objects. If <c>false</c>, loads only what's loaded in the requested object.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Only used if <c>deep = true</c>. Optional types to deep load.
		/// <para>Passing the following values in the Array,</para>
		/// <para>- <see cref="CampanyaComercial"/></para>
		/// <para>Results in the deep loading of the following child objects</para>
		/// </param>
		/// <remarks>Deep Loads the <see cref="CampanyaComercial"/> object with criteria based on the child Types property collection.</remarks>
		public virtual void DeepLoad(CampanyaComercial entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				// Read-type setup is used here: nothing is committed, and on failure the
				// transaction is rolled back.
				dataRepository.CampanyaComercialProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region DeepLoad By TList
		/// <summary>
		/// 	Deep Load the collection of <see cref="CampanyaComercial"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		public virtual void DeepLoad(TList<CampanyaComercial> entityCollection)
		{
			// This uses the same defaults as the single-entity overload: not deep,
			// IncludeChildren, and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// 	Deep Load the collection of <see cref="CampanyaComercial"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		/// <param name="deep">If <c>true</c>, loads complete object graph for child objects. If <c>false</c>, loads only what's loaded in the requested object.</param>
		public virtual void DeepLoad(TList<CampanyaComercial> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// 	Deep Load the collection of <see cref="CampanyaComercial"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection to load.</param>
		/// <param name="deep">If <c>true</c>, loads complete object graph for child objects. If <c>false</c>, loads only what's loaded in the requested object.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">Only used if <c>deep = true</c>. Optional child types to deep load.
		/// <para>Takes an array of <see cref="System.Type"/> instances. Child types are any of the following types:</para>
		/// <para>- <see cref="CampanyaComercial"/></para>
		/// </param>
		/// <remarks>This method supports transactions.</remarks>
		public override void DeepLoad(TList<CampanyaComercial> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;				
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				
				dataRepository.CampanyaComercialProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
	
		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="CampanyaComercial"/> instance
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool DeepSave(CampanyaComercial entity)
		{
			// The defaults are IncludeChildren with an empty child-type list.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[] {});
		}

		/// <summary>
		/// Deep Save <see cref="CampanyaComercial"/> instance
		/// </summary>
		/// <remarks>Using DeepSave method if you whish to Save current type as well as 
		/// other type from object graph of specified type.</remarks>
		/// <param name="childTypes">Only used if <c>deepSaveType = Obvobex.Altrix.Data.DeepSaveType.IncludeChildren</c>. Optional child types to deep save.
		/// <para>Takes an array of <see cref="System.Type"/> instances. Child types are any of the following types:</para>
		/// <para>- <see cref="CampanyaComercial"/></para>
		/// </param>
		/// <param name="deepSaveType">Type of deepload method to use.</param>
		/// <param name="entity">CampanyaComercial instance</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool DeepSave(CampanyaComercial entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				
				// DeepSave makes no sync call, unlike Save, so changes written this way are not
				// reported to the sync service.
				retVal = dataRepository.CampanyaComercialProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// This is false when the provider reports failure or when the exception policy
			// swallowed an error.
			return retVal;		
		}

		/// <summary>
		/// Deep Save <see cref="TList{CampanyaComercial}"/> All IList instance
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public virtual bool DeepSave(TList<CampanyaComercial> entityCollection)
		{		
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, new System.Type[] {});
		}
		
		/// <summary>
		/// Deep Save <see cref="TList{CampanyaComercial}"/> All IList instance
		/// </summary>
		/// <remarks>Using DeepSave method if you whish to Save current type as well as 
		/// other type from object graph of specified type.</remarks>
		/// <param name="childTypes">Only used if <c>deepSaveType = Obvobex.Altrix.Data.DeepSaveType.IncludeChildren</c>. Optional child types to deep save.
		/// <para>Takes an array of <see cref="System.Type"/> instances. Child types are any of the following types:</para>
		/// <para>- <see cref="CampanyaComercial"/></para>
		/// </param>
		/// <param name="deepSaveType">Type of deepload method to use.</param>
		/// <param name="entityCollection">CampanyaComercial List to deep save</param>
		/// <returns>Returns true if operation suceeded otherwise false</returns>
		public override bool DeepSave(TList<CampanyaComercial> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool isNewTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isNewTransaction, out dataRepository);
				
				// The whole collection and its children are saved in one transaction and committed
				// only if this call opened it.
				retVal = dataRepository.CampanyaComercialProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isNewTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;						
		}
		#endregion
		
		#endregion "Methods"
	}
}
