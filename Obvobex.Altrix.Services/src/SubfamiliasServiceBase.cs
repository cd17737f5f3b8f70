using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;
using System.Linq;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for the  "Subfamilias" domain object.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SubfamiliasServiceBase : ServiceBase<Subfamilias, SubfamiliasKey>, IEntityServiceModel
	{

		/// <summary>
		/// Constructs a new instance of the <see cref="SubfamiliasServiceBase"/> class.
		/// </summary>
		public SubfamiliasServiceBase()
		{
   		    }

		/// <summary>
		/// Creates a new <see cref="Subfamilias"/> instance with the given column values.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <param name="_subFamilia"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="_idArancelario"></param>
		/// <returns>Returns a new instance of the <see cref="Subfamilias"/> class.</returns>
		public static Subfamilias CreateSubfamilias(String _idSubFamilia, String _subFamilia, String _idFamilia, String _idArancelario)
		{
			// Only the four given columns are set here; the returned entity has not been stored,
			// so a later Insert or Save is needed to persist it.
			Subfamilias newSubfamilias = new Subfamilias();
			newSubfamilias.IdSubFamilia = _idSubFamilia;
			newSubfamilias.SubFamilia = _subFamilia;
			newSubfamilias.IdFamilia = _idFamilia;
			newSubfamilias.IdArancelario = _idArancelario;
			return newSubfamilias;
		}

		
		#region Custom Finders

		/// <summary>
		/// Gets rows from the datasource based on the <c>IdFamilia</c> column.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of <c>Subfamilias</c> objects.</returns>
public virtual TList<Subfamilias> GetByIdFamilia(String _idFamilia)
		{

			// Stays null when the lookup fails and the exception policy swallows the error, so
			// callers must handle a null list as well as an empty one.
			TList<Subfamilias> rows = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try
			{
				// The provider comes back through the out argument, and the manager may be null
				// when no transaction is in play; rollback in the catch is handed whatever value
				// this assigned.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so changes to this list do not
				// alter the collection the provider returned.
				rows = new TList<Subfamilias>(provider.SubfamiliasProvider.GetByIdFamilia(transactionManager, _idFamilia));

			}
			catch(Exception ex)
			{
				// If setup itself threw, the manager is still null here, and rollback is called
				// with that null.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the policy asks for it; otherwise the method
				// falls through and returns its default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw ; 
			}

			return rows;

		}



		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///		Gets a <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///		Please use the GetByPrimaryKey generated methods for public data access to the DataSource.
		/// </remarks>
		/// <param name="key"></param>
		/// <returns>Returns an instance of the <see cref="Subfamilias"/> class.</returns>
		public override Subfamilias Get(SubfamiliasKey key)
		{
			// Only IdSubFamilia is read from the key, so it is the whole primary key for this
			// entity.
			return GetByIdSubFamilia(key.IdSubFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>IdSubFamilia</c> index.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>
		///		Returns an instance of the <see cref="Subfamilias"/> class.
		///	</returns>
		public virtual Obvobex.Altrix.Model.Subfamilias GetByIdSubFamilia(String _idSubFamilia)
		{
			// Stays null both when no row matches and when an error is swallowed by the exception
			// policy.
			Obvobex.Altrix.Model.Subfamilias entity = null;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entity = provider.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, _idSubFamilia);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw ; 
			}
			
			return entity;
		}
		#endregion
		
	#region IEntityServiceModel Members
	/// <summary>
	/// Gets all rows.
	/// </summary>
	public System.Collections.IList Get()
	{
	    // Returns the typed TList as a plain IList for callers that only know IEntityServiceModel.
	    return this.GetAll();
	}

	/// <summary>
	/// Creates a new entity instance.
	/// </summary>
	public virtual object Add()
	{
	    // The instance is built by AppService, not by CreateSubfamilias, so no columns are set
	    // from arguments here.
	    return Obvobex.Altrix.Services.AppService.Create<Subfamilias>();
	}

	/// <summary>
	/// Saves the given entity.
	/// </summary>
	public void SaveEntity(object entity)
	{
		// The cast throws InvalidCastException for any object that is not a Subfamilias; a null
		// passes the cast and goes on to Save.
		this.Save((Subfamilias)entity);
	}

	/// <summary>
	/// Deletes the given entity.
	/// </summary>
	public bool DeleteEntity(object entity)
	{
	    // The same cast rule applies here; a non-Subfamilias argument throws before any delete
	    // starts.
	    return this.Delete((Subfamilias) entity);
	}

	/// <summary>
	/// Cancels the pending changes of the given entity.
	/// </summary>
	public virtual void Cancel(object entity)
	{
	    Obvobex.Altrix.Services.AppService.CancelInstance(entity);
	}

	/// <summary>
	/// Gets an entity by its primary key.
	/// </summary>
	public object GetByPrimaryKey(object key)
	{
	    // A null key gives null at once, without touching the datasource.
	    if (key == null) return null;
	    // The key must be the IdSubFamilia string itself; any other key object throws
	    // InvalidCastException.
	    return this.GetByIdSubFamilia((String)key);
	}

	/// <summary>
	/// Gets the rows matching the given filter expression, sorted by the given order.
	/// </summary>
	public System.Collections.IList Search(string whereClause, string orderBy)
	{
	    // The where clause goes in as raw text with no parameters, so it must not hold unchecked
	    // user input.
	    Obvobex.Altrix.Data.SqlFilterParameterCollection filter = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
	    filter.FilterExpression = whereClause;
	    // A null orderBy leaves the rows in whatever order the provider returns.
	    return this.Find(filter, orderBy);
	}

	/// <summary>
	/// Gets the entity type handled by this service.
	/// </summary>
	public System.Type GetEntityType()
	{
        return typeof(Obvobex.Altrix.Model.Subfamilias);
	}
	#endregion

	#region GetAll

        /// <summary>
        /// Gets all rows from the datasource.
        /// </summary>
        /// <returns>Returns a typed collection of Subfamilias objects.</returns>
		public override Obvobex.Altrix.Model.TList<Subfamilias> GetAll()
		{
			Obvobex.Altrix.Model.TList<Subfamilias> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			// A failed read leaves the list null instead of empty when the policy does not
			// rethrow.
			entityList = provider.SubfamiliasProvider.GetAll(transactionManager);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw ;

			}
			return entityList;
		}

	#endregion
	
	#region Find Methods
	
		/// <summary>
		/// Gets a collection of rows from the DataSource based on the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to apply to select entities. (Example: "where_clause = 1")</param>
		/// <returns>A collection of <see cref="Subfamilias"/> class.</returns>
		///	<remarks>
		///     <para>
		///		    Operators must be capitalized (OR, AND)
		///		    Columns / Table names are Case Sensitive
		///     </para>
		///     <para>
		///       For security reasons Parameterization of the filters is recommended.
		///       The whereClause should contain proper use of parameterization, such as '@ParamName'.
		///       Bellow are some examples.
		///     </para>
		///     <para>
		///      <code>
		/// string whereClause = "UserId = @UserId AND UserType = @UserType";
		/// 
        /// SqlFilterParameterCollection filters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter filter1 = new SqlFilterParameter ("@UserId", xwo.identity);
        /// SqlFilterParameter filter2 = new SqlFilterParameter ("@UserType", xwo.getUserType());
        ///        
        /// filters.Add(filter1);
        /// filters.Add(filter2);
        /// 
		/// Subfamilias entity = Subfamilias.Find(filters, null);
        /// 
        ///</code>
	    ///---
	    ///<code>
	    /// string whereClause = "UserName LIKE @UserName";
        /// 
        /// SqlFilterParameterCollection filters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter filter = new SqlFilterParameter ("@UserName", "%admin%");
        /// 
        /// filters.Add(filter);
        /// 
		/// Subfamilias entity = Subfamilias.Find(filters, null);
        /// 
        ///</code>
	    ///---
	    ///<code>
	    /// string whereClause = "Age >= @Age";
        /// 
        /// SqlFilterParameterCollection filters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter filter = new SqlFilterParameter ("@Age", 24);
        /// 
        /// filters.Add(filter);
        /// 
		/// Subfamilias entity = Subfamilias.Find(filters, "Age");	// 'Age' here being the order by "Age"
        /// 
        ///</code>
	    ///---
	    ///<code>
	    /// string whereClause = "Age >= @Age";
        /// 
        /// SqlFilterParameterCollection filters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter filter = new SqlFilterParameter ("@Age", 24);
        /// 
        /// filters.Add(filter);
        /// 
		/// Subfamilias entity = Subfamilias.Find(filters, "Name DESC, Age ASC");	
        /// 
        ///</code>
        ///--- NOTE NO WHERE OR ORDER BY KEYWORD
	    /// </para>
	    ///</remarks>
        public virtual Obvobex.Altrix.Model.TList<Subfamilias> Find(string whereClause)
        {
            // Search returns an IList built from this same TList, so the cast back holds; a null
            // list from a swallowed error also passes the cast as null.
            return (Obvobex.Altrix.Model.TList<Subfamilias>)Search(whereClause, null);
        }

        /// <summary>
        /// Gets a collection of rows from the DataSource based on the specified WHERE clause.
        /// </summary>
		/// <param name="parameters">Parameters used to filter the DataSource</param>
		/// <returns>A collection of <see cref="Subfamilias"/> class.</returns>
        ///	<remarks>
        ///		Nhibernate like definition of Find works on POCO Type, not DataSource based types
        ///		Most Find() methods are Query Only and not read/write, not cached
        /// 
		/// For security reasons Parameterization of the filters is recommended.
		/// Bellow are some examples.
		/// 
        /// IFilterParameterCollection parameters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter param = new SqlFilterParameter ("@UserId", xwo.identity);
        /// SqlFilterParameter param2 = new SqlFilterParameter ("@UserType", xwo.getUserType());
		/// 
		/// parameters.Add(param);
		/// parameters.Add(param2);;
        /// </remarks>
        public virtual Obvobex.Altrix.Model.TList<Subfamilias> Find(IFilterParameterCollection parameters)
        {
            // The cast to string picks the (parameters, orderBy) overload and means no ordering.
            return Find(parameters, (string)null);
        }

        /// <summary>
		/// Gets a collection of rows from the DataSource based on the specified WHERE clause and returns
		///	the results sorted by the specified ORDER BY SQL clause.
        /// </summary>
		/// <param name="parameters">Parameters used to filter the DataSource</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection. Format: ORDER BY ColumnName [ASC | DESC], ...</param>
		/// <returns>A collection of <see cref="Subfamilias"/> class.</returns>
        ///	<remarks>
        ///		Nhibernate like definition of Find works on POCO Type, not DataSource based types
        ///		Most Find() methods are Query Only and not read/write, not cached
        /// 
		/// For security reasons Parameterization of the filters is recommended.
		/// Bellow are some examples.
		/// 
        /// IFilterParameterCollection parameters = new SqlFilterParameterCollection ();
        /// SqlFilterParameter param = new SqlFilterParameter ("@UserId", xwo.identity);
        /// SqlFilterParameter param2 = new SqlFilterParameter ("@UserType", xwo.getUserType());
		/// 
		/// parameters.Add(param);
		/// parameters.Add(param2);;
        /// </remarks>
        public virtual Obvobex.Altrix.Model.TList<Subfamilias> Find(IFilterParameterCollection parameters, string orderBy)
	{
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<Subfamilias> rows = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager= HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Filter parameters are handed to the provider as given; a null collection is not
				// checked here.
				rows = provider.SubfamiliasProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw ;

			}
			return rows;
	}

	#endregion

	#region Insert Methods
	
	/// <summary>
	/// Inserts the <see cref="Subfamilias"/> record in the database. 
    ///	Returns if the operation is successful or not.
	/// </summary>
	/// <param name="entity">Subfamilias</param>
	/// <returns>A boolean representing result is successful or not.</returns>
	public override bool Insert(Subfamilias entity)
	{
	    bool result = false;
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;

        try
        {
		        // acceptChanges comes back from setup and is passed to commit, so commit follows
		        // the choice setup made.
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
			// The result is recorded but not checked; sync and commit go ahead even when Insert
			// returns false.
			result = provider.SubfamiliasProvider.Insert(transactionManager, entity);
            // Sync runs before commit, so a failure in sync rolls the insert back; when no
            // ISyncService is registered, the null-conditional skips it.
            AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
            // Commit comes last so that both the insert and the sync report fall inside one
            // transaction.
            HandleTransactionCommit(transactionManager, acceptChanges);

		} 
	    catch (Exception ex)
		{
		    // in case of exception roll back this transaction...
		    this.HandleTransactionRollback(transactionManager);

		    // ...and bubble up
		    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		}
		// Stays false if an exception was swallowed by the policy.
		return result;
	}
		
	/// <summary>
    /// 	Saves a TList&lt;Subfamilias&gt; to the database.
    ///	Inserts each of items in the collection. 
    /// </summary>
    /// <param name="entityCollection">a list of entities to save</param>
    /// <returns>
	///		A TList&lt;T&gt; containing all the successfully saved entities.
    ///	</returns>
    public virtual Obvobex.Altrix.Model.TList<Subfamilias> Insert(Obvobex.Altrix.Model.TList<Subfamilias> entityCollection)
    {
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;
	    try
	    {
	        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
            // The entities are copied into an EntityBase list because Sync takes that shape; this
            // happens before Insert, so the report lists every entity passed in, not only the ones
            // saved.
            List<Obvobex.Altrix.Model.EntityBase> todo = new List<EntityBase>();
            // A null collection throws here, inside the try, and so goes through rollback and the
            // exception policy.
            foreach (Obvobex.Altrix.Model.EntityBase model in entityCollection)
            {
                todo.Add(model);
            }
            // The provider's return value is ignored; the caller gets the same collection back
            // whatever happened.
            provider.SubfamiliasProvider.Insert(transactionManager, entityCollection);
	        // The whole batch is reported in one Sync call, before commit, so a sync failure rolls
	        // back every insert.
	        AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(todo, "Insert");
	        this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
	    catch (Exception ex)
	    {
	        this.HandleTransactionRollback(transactionManager);
	        if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
	    }
	    // The collection passed in is always returned, even after a failed and swallowed insert,
	    // so the result does not show success.
	    return entityCollection;
	}
	#endregion
	
	#region Update Methods

	/// <summary>
	/// Updates the <see cref="Subfamilias"/> record in the database. 
    ///	Returns if the operation is successful or not.
	/// </summary>
	/// <param name="entity">Subfamilias</param>
	/// <returns>A boolean representing result is successful or not.</returns>
	public override bool Update(Subfamilias entity)
	{
	    bool result = false;
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;
        try
        {
	            transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
			// Sync and commit go ahead even if Update returns false.
			result = provider.SubfamiliasProvider.Update(transactionManager, entity);
			// The report is sent inside the transaction, so an exception from sync undoes the
			// update.
			AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
            this.HandleTransactionCommit(transactionManager, acceptChanges);
		}
	    catch (Exception ex)
		{	
		    // in case of exception roll back this transaction...
		    this.HandleTransactionRollback(transactionManager);

		    // ...and bubble up
		    if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		    }
		return result;
	}

	/// <summary>
	/// 	Saves a TList&lt;Subfamilias&gt; to the database.
	///	Updates each of items in the collection 
	/// </summary>
	/// <param name="entityCollection">a list of entities to save</param>
	/// <returns>
	///		A TList&lt;T&gt; containing all the successfully saved entities.
	///	</returns>
    public virtual Obvobex.Altrix.Model.TList<Subfamilias> Update(Obvobex.Altrix.Model.TList<Subfamilias> entityCollection)
        {
            bool acceptChanges = false;
	    TransactionManager transactionManager = null;
            try
            {
            transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
            // A list built by hand for the same reason as in the batch insert: Sync takes
            // EntityBase items.
            List<Obvobex.Altrix.Model.EntityBase> todo = new List<EntityBase>();
            foreach (Obvobex.Altrix.Model.EntityBase model in entityCollection)
            {
                todo.Add(model);
            }
            // Any return value from the provider is ignored here, as in the batch insert.
            provider.SubfamiliasProvider.Update(transactionManager, entityCollection);
            AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(todo, "Update");
            this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
            catch (Exception ex)
            {
            this.HandleTransactionRollback(transactionManager);
            if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
            // The input collection is returned unchanged in meaning, whatever the outcome.
            return entityCollection;
        }

	#endregion
	
	#region Save Methods
	
	/// <summary>
    /// Saves the entity into the database by either performing a SQL <c>INSERT</c> or <c>UPDATE</c> depending upon the entities state.
    /// </summary>
	/// <param name="entity">The entity to save.</param>
    /// <returns>Returns the saved entity.</returns>
	public override Obvobex.Altrix.Model.Subfamilias Save(Obvobex.Altrix.Model.Subfamilias entity)
	{
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;
        try
        {
	        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
			// The provider chooses between insert and update itself, but the sync report below is
			// always tagged "Update", even for new rows.
			provider.SubfamiliasProvider.Save(transactionManager, entity);
			// A row that Save inserts is still reported as "Update".
			AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
            this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
	    catch (Exception ex)
		{
            // in case of exception roll back this transaction...
            this.HandleTransactionRollback(transactionManager);

            // ...and bubble up
            if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
        }
		return entity;
	}

	/// <summary>
    ///	Saves all Subfamilias rows to the database in one go.
	/// </summary>
	/// <param name="entityCollection">The collection to save.</param>
	/// <returns>
	///		A TList&lt;Subfamilias&gt; containing all the successfully saved entities.
	///	</returns>
	public virtual Obvobex.Altrix.Model.TList<Subfamilias> Save(Obvobex.Altrix.Model.TList<Subfamilias> entityCollection)
        {
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;

            try
            {
	            transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
            // The snapshot is taken before Save, so it holds every entity in the batch whatever
            // state each is in.
            List<Obvobex.Altrix.Model.EntityBase> todo = new List<EntityBase>();
            foreach (Obvobex.Altrix.Model.EntityBase model in entityCollection)
            {
                todo.Add(model);
            }
            provider.SubfamiliasProvider.Save(transactionManager, entityCollection);
                      // As with the single Save, the whole batch is reported as "Update",
                      // including rows that were inserted.
                      AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(todo, "Update");
	        this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
            catch (Exception ex)
            {
            // in case of exception roll back this transaction...
	        this.HandleTransactionRollback(transactionManager);
	        // ...and bubble up
	        if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
	    }
		// The collection is returned whether or not the save went through.
		return entityCollection;
            }
	#endregion
	
	#region Delete Methods

	///<summary>
	/// Deletes a row from the DataSource.
	///</summary>
	///<param name="entity">The entity to delete.</param>
	///
    /// <returns>Returns true if operation suceeded.</returns>
	public override bool Delete(Obvobex.Altrix.Model.Subfamilias entity)
	{
	    bool result = false;
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;
        try
        {
	        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
			// The entity goes to the provider whole; the sync below gets the same object after its
			// delete.
			result = provider.SubfamiliasProvider.Delete(transactionManager, entity);
			// Sync is told about the entity before commit, so a sync failure brings the row back.
			AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
            this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
	    catch (Exception ex)
		{
            // in case of exception roll back this transaction...
            this.HandleTransactionRollback(transactionManager);

            // ...and bubble up
            if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
        }
		return result;
	}

	///<summary>
	/// Deletes a set of <see cref="Subfamilias"/> from the DataSource.
	///</summary>
	/// <param name="entityCollection">The collection to delete.</param>
	/// <returns>Returns the collection that was passed in.</returns>
    public virtual Obvobex.Altrix.Model.TList<Subfamilias> Delete(Obvobex.Altrix.Model.TList<Subfamilias> entityCollection)
	{
	    bool acceptChanges = false;
	    TransactionManager transactionManager = null;
        try
        {
	        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
            // The entities are copied before Delete, because the provider may change the
            // collection while deleting.
            List<Obvobex.Altrix.Model.EntityBase> todo = new List<EntityBase>();
            foreach (Obvobex.Altrix.Model.EntityBase model in entityCollection)
            {
                todo.Add(model);
            }
            // The provider's return value is ignored here as well.
            provider.SubfamiliasProvider.Delete(transactionManager, entityCollection);
            AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(todo, "Delete");
	        this.HandleTransactionCommit(transactionManager, acceptChanges);
	    }
	    catch (Exception ex)
	    {
	        this.HandleTransactionRollback(transactionManager);
	        if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
	    }
		// The collection passed in is returned, so the caller cannot tell from it which rows were
		// deleted.
		return entityCollection;
	}
        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"> The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SubfamiliasKey key)
		{
			// Only IdSubFamilia from the key is used.
			return Delete(key.IdSubFamilia);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(String _idSubFamilia)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;

			try
			{
		        transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
				// Deleting by key sends no Sync report, unlike deleting an entity, so changes made
				// through this path are not reported to the sync service.
				result = provider.SubfamiliasProvider.Delete(transactionManager, _idSubFamilia);
                this.HandleTransactionCommit(transactionManager, acceptChanges);
	        }
	        catch (Exception ex)
			{
                // in case of exception roll back this transaction...
                this.HandleTransactionRollback(transactionManager);

                // ...and bubble up
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }
			return result;
		}
	#endregion Delete Methods

	#region Custom Methods

							
		#region DeepLoad By Index Method


		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="_idSubFamilia"></param>
		/// <param name="deep">If set to <c>true</c>, performs a deep load (load all nested children based on depth parameters).</param>
		/// <param name="deepLoadType">Deep load type. Used to determine wether properties should be replaced/refresh or overwritten.</param>
		/// <param name="childTypes">If <c>deepLoadType</c> type is <c>Excludes</c>, <c>childTypes</c> holds child objects types that will be exluded for the load.
		/// If <c>deepLoadType</c> type is <c>Inlcudes</c>, <c>childTypes</c> values holds child objects types that will be included for the load.</param>
		/// <returns>Returns an instance of the <see cref="Subfamilias"/> class.</returns>
		public virtual Subfamilias DeepLoadByIdSubFamilia(String _idSubFamilia, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is read but used nowhere below.
			bool transactionOpen = ConnectionScope.Current.HasTransaction;
		
			// The entity is read in its own call, so the read and the deep load below run as
			// separate service calls.
			Subfamilias entity = GetByIdSubFamilia(_idSubFamilia);
			// A missing row gives null with no deep load and no exception.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}	
		
		#endregion
				
		#region Deep Member Loading
		
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entity">The Subfamilias instance to load.</param>
		public virtual void DeepLoad(Subfamilias entity)
		{
			// Shallow load of direct children only: deep is false and no child types are limited.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entity">The Subfamilias instance to load.</param>
		/// <param name="deep">Deep load flag.</param>
		public virtual void DeepLoad(Subfamilias entity, bool deep)
		{
			// The default IncludeChildren with no types puts no filter on the children that are
			// loaded.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
				
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entity">The Subfamilias instance to load.</param>
		/// <param name="deep"> Optional. Boolean value indicating if the child objects will be recursively loaded. </param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type Array</param>
		public virtual void DeepLoad(Subfamilias entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Children that are already loaded are left as they are by the provider, so this
				// only fills in missing parts of the graph.
				provider.SubfamiliasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw ;
		}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
        /// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entityCollection">TList&lt;Subfamilias&gt; instance.</param>
		public virtual void DeepLoad(TList<Subfamilias> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to every item in the list.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entityCollection">TList&lt;Subfamilias&gt; instance.</param>
		/// <param name="deep">Optional. Boolean value indicating if the child objects will be recursively loaded. </param>
		public virtual void DeepLoad(TList<Subfamilias> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Subfamilias"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepLoad</c> will recursively load the data graph- that is- it will load any
		/// nested child collections and objects as far as the <see cref="Subfamilias"/>  graph (as defined in the Business Layer).</para>
		/// <para>Nested children objects that are already loaded into memory will not be refreshed from the DataSource.</para>
		/// <para>This method will not repopulate a populated graph, nor will it refresh the objects in the current <see cref="Subfamilias"/> object as it 
		/// merely completes the graph. This is useful for retrieving a fully hydrated object that has been 
		/// constructed using Lazy Loading.</para></remarks>
		/// <param name="entityCollection">TList&lt;Subfamilias&gt; instance.</param>
		/// <param name="deep">Optional. Boolean value indicating if the child objects will be recursively loaded. </param>
		/// <param name="deepLoadType">DeepLoad Type</param>
		/// <param name="childTypes">Type Array</param>
		public override void DeepLoad(TList<Subfamilias> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The whole list is loaded in one provider call within the same transaction
				// handling.
				provider.SubfamiliasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
					throw ;
			}
		}
					
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Subfamilias"/> object to the DataSource.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepSave</c> will recursively save the data graph- that is- it will save any
		/// nested child collections and objects as far as <see cref="Subfamilias"/> instance.</para></remarks>
		/// <param name="entity">Subfamilias Instance</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Subfamilias entity)
		{
			// IncludeChildren with no types means no child type is filtered out of the save.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
        /// <summary>
        /// Deep Saves the <see cref="Subfamilias"/> object to the DataSource.
        /// </summary>
		/// <remarks>
		///	<para><c>DeepSave</c> will recursively save the data graph- that is- it will save any
		/// nested child collections and objects as far as <see cref="Subfamilias"/> instance.</para></remarks>
		/// <param name="entity">Subfamilias Instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Types of child objects to include when deep saving</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Subfamilias entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    bool result = false;
		    bool acceptChanges = false;
		    TransactionManager transactionManager = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
                // Deep saves send no Sync report, unlike Insert, Update, Save and Delete, so
                // changes made through this path are not reported to the sync service.
                result = provider.SubfamiliasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Commit runs even when the provider returns false.
                this.HandleTransactionCommit(transactionManager, acceptChanges);
		    }
		    catch (Exception ex)
		    {
	            // in case of exception roll back this transaction...
	            this.HandleTransactionRollback(transactionManager);

	            // ...and bubble up
	            if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
		    }
		    return result;
		}
		        
        /// <summary>
        /// Deep Saves the <see cref="Subfamilias"/> objects to the DataSource.
        /// </summary>
		/// <remarks>
		///	<para><c>DeepSave</c> will recursively save the data graph- that is- it will save any
		/// nested child collections and objects as far as list of <see cref="Subfamilias"/> instance.</para></remarks>
		/// <param name="entityCollection">TList&lt;Subfamilias&gt; Instance</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<Subfamilias> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Subfamilias"/> objects to the DataSource.
		/// </summary>
		/// <remarks>
		///	<para><c>DeepSave</c> will recursively save the data graph- that is- it will save any
		/// nested child collections and objects as far as list of <see cref="Subfamilias"/> instance.</para></remarks>
		/// <param name="entityCollection">TList&lt;Subfamilias&gt; Instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Types of child objects to include when deep saving</param>		
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<Subfamilias> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
		    bool result = false;
	        bool acceptChanges = false;
	        TransactionManager transactionManager = null;
	        
            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out SqlNetTiersProvider provider);
                // The whole graph of every entity is saved in one transaction, so a thrown error
                // rolls back all of them together.
                result = provider.SubfamiliasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(transactionManager, acceptChanges);
	        }
	        catch (Exception ex)
	        {
	            // in case of exception roll back this transaction...
	            this.HandleTransactionRollback(transactionManager);
	
	            // ...and bubble up
	            if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
	        }
	        return result;
	    }
	    
		#endregion
	#endregion
	}
	
} // end namespace
