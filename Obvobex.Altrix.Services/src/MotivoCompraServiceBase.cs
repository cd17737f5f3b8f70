#region using directives

#region framework directives
using System;
using System.Collections;
using System.ComponentModel;
#endregion

#region core directives
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
#endregion

#region model directives
using Obvobex.Altrix.Model;
#endregion

using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The data service class for the <see cref="MotivoCompra"/>
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]	
	public class MotivoCompraServiceBase : Obvobex.Altrix.Services.ServiceBase<MotivoCompra, MotivoCompraKey>, IEntityServiceModel
	{	
		#region Constructors
		public MotivoCompraServiceBase(){}
		#endregion


		#region Factory members

		/// <summary>
		/// Creates a new <see cref="MotivoCompra"/> instance.
		/// </summary>
		/// <remarks>
		/// Creates a new non-persistent <see cref="MotivoCompra"/> instance.
		/// </remarks>
		public static MotivoCompra CreateMotivoCompra(int _idMotivoCompra, System.String _motivoCompra)
		{
			// The new entity is not stored in the database; it is persisted only by a later Insert
			// or Save.
			MotivoCompra entity = new MotivoCompra();
			entity.IdMotivoCompra = _idMotivoCompra;
			entity.MotivoCompra = _motivoCompra;
			return entity;
		}

		#endregion Factory members

		#region Get/Pop Methods
	

		/// <summary>
		/// 	Gets a <see cref="MotivoCompra"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier.</param>
		/// <returns>A populated instance of the <see cref="MotivoCompra"/> class.</returns>		
		public override Obvobex.Altrix.Model.MotivoCompra Get(MotivoCompraKey key)
		{
			// The composite key has only one part, so lookup by key and lookup by id behave the
			// same.
			return GetByIdMotivoCompra(key.IdMotivoCompra);
		}

		/// <summary>
		/// 	Gets a <see cref="MotivoCompra"/> instance by its primary key.
		/// </summary>
		/// <seealso cref="Get(MotivoCompraKey key)"/>
		/// <param name="_idMotivoCompra"></param>
		/// <returns>A populated instance of the <see cref="MotivoCompra"/> class.</returns>
		public virtual MotivoCompra GetByIdMotivoCompra(System.Int32 _idMotivoCompra)
		{
			MotivoCompra entity = null;	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// If the exception policy does not ask for a rethrow, the exception is swallowed
				// and the caller gets null, the same result as a missing row, so null alone does
				// not tell a failure from "not found".
				entity = dataProvider.MotivoCompraProvider.GetByIdMotivoCompra(transactionManager, _idMotivoCompra);
			}
			catch(Exception ex)
			{
				// The rollback runs before the policy is consulted, so the shared transaction is
				// already undone whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
			
				// A bare throw rethrows the original exception and keeps its stack trace; the
				// policy result decides only whether to rethrow.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		#endregion

		#region IEntityServiceModel Members
		
		
		/// <summary>
		/// 	Gets all <see cref="MotivoCompra"/> objects.
		/// </summary>
		/// <returns>IList</returns>
		public System.Collections.IList Get()
		{
			// This cast works only because TList implements the non-generic IList.
			return (System.Collections.IList)GetAll();
		}


		/// <summary>
		/// 	Creates a new <see cref="MotivoCompra"/> instance.
		/// </summary>
		/// <returns>The new instance.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService, not the constructor, so that any setup the service
			// applies to new instances is kept.
			return AppService.Create<MotivoCompra>();			
		}

		/// <summary>
		/// Persists a <see cref="Obvobex.Altrix.Model.MotivoCompra"/> to the underlying data store based strongly-typed object instance.
		/// </summary>
		/// <remarks>
		/// This method will add new records and update existing, depending upon the identity key value progress.
		/// </remarks>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when the object is not a MotivoCompra; a null passes the
			// cast unchanged and reaches Save.
			Save((Obvobex.Altrix.Model.MotivoCompra)entity);
		}
	
		/// <summary>
		/// Removes a <see cref="Obvobex.Altrix.Model.MotivoCompra"/> object from the underlying data store based strongly-typed object instance.
		/// </summary>
        /// <exception cref="AppValidationException">One or more business rules broken.</exception>		
		public bool DeleteEntity(object entity)
		{
			// The same cast rule as SaveEntity applies to the object passed in.
			return Delete((Obvobex.Altrix.Model.MotivoCompra)entity);
		}
		
		/// <summary>
		/// Cancels any pending data operations.
		/// </summary>
		/// <param name="entity">The instance.</param>
		public virtual void Cancel(object entity)
		{
			// This only hands the instance to AppService and does not touch any open transaction.
			AppService.CancelInstance(entity);
		}
	
		/// <summary>
		/// Gets a <see cref="MotivoCompra"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier.</param>
		/// <returns>A populated instance of the <see cref="MotivoCompra"/> class.</returns>
		public object GetByPrimaryKey(object key)
		{
			// Accepts a boxed Int32 directly and any other object whose ToString parses as an
			// Int32, for example the string "42" or a boxed short 7. Null, text such as "abc", or
			// a value outside the Int32 range returns null rather than throwing.
			if( key == null )
				return null;
			
			int _idMotivoCompra;
			// The type test avoids a ToString and parse round trip when the caller already holds
			// an int.
			if( key is Int32 )	
				return GetByIdMotivoCompra((Int32)key);
			else if ( System.Int32.TryParse(key.ToString(), out _idMotivoCompra))
			    return GetByIdMotivoCompra(_idMotivoCompra); 
			
			return null;
		}
		
		/// <summary>
		/// 	Filter search using SQL syntax.
		/// </summary>
		/// <remarks>
		///     Under the hood, the SqlFilterParameter is being used indeed. 
		///     This SqlFilterParameter:
		///			- Uses a white-list set of keywords and pattern scanning, to reduce Sql-Injection risk. 
		///			- All keywords are parsed within an Obvobex, and Sql Server friendly format.
		/// </remarks>
		/// <param name="whereClause"></param>
		/// <param name="orderBy">
		///     Example: PropertyName [ASC | DESC] [,PropertyName [ASC | DESC] ...]
		/// </param>
		/// <returns>IList</returns>
		/// <seealso cref="Obvobex.Altrix.Data.SqlFilterParameter"/>
		/// <seealso cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The raw where clause is handed to the filter parameter collection, which does its
			// own keyword filtering; this method adds no checks of its own.
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new
				Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;			
		
			// The cast to the interface makes the call bind to the
			// Find(IFilterParameterCollection, string) overload rather than Find(string).
			return (System.Collections.IList)Find((IFilterParameterCollection)parameters, orderBy);
		}
		
		/// <summary>
		/// 	Gets the entity type <see cref="MotivoCompra"/>. Used for reflection operations.
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			// Reflection-based callers use this type to build or bind MotivoCompra instances
			// without a compile-time reference to it.
			return typeof(Obvobex.Altrix.Model.MotivoCompra);
		}
		
		
		#endregion

		#region GetAll Methods

		/// <summary>
		///	Gets all the <see cref="MotivoCompra"/> objects.
		/// </summary>
		/// <returns>A populated list of <see cref="MotivoCompra"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<MotivoCompra> GetAll()
		{
			Obvobex.Altrix.Model.TList<MotivoCompra> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The full table is loaded in one call, and the result is null when an exception
				// is swallowed.
				data = dataProvider.MotivoCompraProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
				
			return data;
		}
		
		#endregion


		#region Find Methods

		/// <summary>
		/// 	Finds <see cref="MotivoCompra"/> entities using Sql syntax.
		/// </summary>
		/// <remarks>
		///		The where clause is passed through <see cref="Search(string, string)"/>.
		/// </remarks>	
        /// <param name="whereClause">Specifies the selection criteria for the query.</param>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.TList&lt;MotivoCompra&gt;"/>.</returns>		
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Find(string whereClause)
		{
			// Passing a null orderBy leaves the stored procedure's default ordering in place.
			return (Obvobex.Altrix.Model.TList<MotivoCompra>)this.Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Finds <see cref="MotivoCompra"/> entities using IFilterParameterCollection.
		/// </summary>
		/// <param name="parameters">The criterias to use for the query.</param>
		/// <returns>A strongly typed <see cref="Obvobex.Altrix.Model.TList&lt;MotivoCompra&gt;"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast on null selects the orderBy overload without ambiguity.
			return this.Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds <see cref="MotivoCompra"/> entities using IFilterParameterCollection and SQL syntax ORDER BY clause.
		/// </summary>
		/// <param name="parameters">The criterias to use for the query.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the result set and
		/// 	the direction they should appear ("ASC" ascending or "DESC" for descending).
		///     <seealso cref="Obvobex.Altrix.Model.Query.MotivoCompraColumn"/>.
		/// 	<example>Name ASC, MyColumn DESC, Foo ASC</example>
        /// 	<para>If null or empty, the default SQL StoredProcedure order by will be applied.</para>
		/// </param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Find(IFilterParameterCollection parameters, string orderBy)
		{ 
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Model.TList<MotivoCompra> entities = null;			
			SqlNetTiersProvider dataProvider = null; 
			
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);	
				
				entities = dataProvider.MotivoCompraProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entities;
		}
	
		#endregion


		#region Save/Update Methods
		/// <summary>
		/// 	Inserts a <see cref="MotivoCompra"/> instance into the datasource.
		/// </summary>
		/// <remarks>
		///		If the entity inherits from <see cref="Obvobex.Altrix.Model.EntityBase"/>, 
		///		the <c>DateCreated</c> property will be set to <see cref="DateTime.Now"/>
		///     and the <c>DateUpdated</c> property will set the the same as <c>DateCreated</c>.
		///     Calls INSERT stored procedure.
		/// </remarks>
		/// <param name="entity">The entity</param>
		/// <returns>Returns a boolean value indicating success of failure,
		/// in addition, when this method return true, you can retrieved the
		/// <see cref="Obvobex.Altrix.Model.MotivoCompra.IdMotivoCompra">Primary Key</see> value.</returns>
		public override bool Insert(Obvobex.Altrix.Model.MotivoCompra entity)
		{
			bool result = false;				
			bool _isAutogenerated;
			TransactionManager transactionManager = null;

			try{
				SqlNetTiersProvider dataProvider;
				// The out flag records whether this call opened the transaction itself; the commit
				// below receives it so that a transaction a caller opened is not committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);
			
				result = dataProvider.MotivoCompraProvider.Insert(transactionManager, entity);
				
                // Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit comes last so that the insert and the sync notice either both stand
				// or both roll back.
				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Stays false when the policy swallows an exception, so false covers both a refused
			// insert and a failed one.
			return result;			
		}
		
		/// <summary>
		/// 	Inserts multiple <see cref="MotivoCompra"/> objects from the datasource in a transaction.
		/// </summary>
		/// <param name="entityCollection">The list of entities.</param>
		/// <seealso cref="Obvobex.Altrix.Model.EntityBase"/>
		/// <remarks>
		///		If any entity within the collection inherits from <see cref="Obvobex.Altrix.Model.EntityBase"/>, 
		///		the <c>DateCreated</c> property will be set to the <see cref="DateTime.Now"/>
		///     and the <c>DateUpdated</c> property will set the the same as <c>DateCreated</c>.
		///     Calls INSERT stored procedure.
		/// </remarks>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Insert(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
            try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

                // Get all entities of a type
                var entities = new System.Collections.Generic.List<EntityBase>();
                // The copy is taken before the provider call, so the sync list holds the same
                // instances the provider saw, in the same order.
                foreach (EntityBase b in entityCollection) entities.Add(b);
                
				// The provider result is not checked; success is judged only by the absence of an
				// exception, and the input collection is returned either way.
				dataProvider.MotivoCompraProvider.Insert(transactionManager, entityCollection);
                
                // Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception exceptionToHandle)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy))
					throw;
			}
			// The same collection instance comes back even after a rolled-back failure, so its
			// entities may hold keys or state from the undone insert.
			return entityCollection;		
		}
    
		/// <summary>
		/// 	Updates an existing <see cref="MotivoCompra"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MotivoCompra"/> is required to have a primary key to be persisted.</param>
		/// <remarks>
		///		If the entity inherits from <see cref="Obvobex.Altrix.Model.EntityBase"/>, the <c>DateUpdated</c> 
		///     property set to <see cref="DateTime.Now"/>.
		///     Calls UPDATE stored procedure.
		/// </remarks>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public override bool Update(Obvobex.Altrix.Model.MotivoCompra entity)
		{
			bool result = false;		
			bool _isAutogenerated;
			TransactionManager transactionManager = null;

			try{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);
			
				// Unlike the insert, this result may be false without any exception when no row
				// was changed, yet the sync below still reports an update.
				result = dataProvider.MotivoCompraProvider.Update(transactionManager, entity);
                
				// Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isAutogenerated );

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		

		/// <summary>
		/// 	Updates multiple <see cref="MotivoCompra"/> objects in the datasource in a transaction.
		/// </summary>
		/// <param name="entityCollection">The list of entities.</param>
		/// <seealso cref="Obvobex.Altrix.Model.EntityBase"/>
		/// <remarks>
		///		If the entity inherits from <see cref="Obvobex.Altrix.Model.EntityBase"/>, the <c>DateUpdated</c> 
		///     property set to <see cref="DateTime.Now"/>.     
		///     Calls UPDATE stored procedure.
		/// </remarks>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Update(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{	
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

                // Get all entities of a type
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase b in entityCollection) entities.Add(b);

				dataProvider.MotivoCompraProvider.Update(transactionManager, entityCollection);
                
				// Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception exceptionToHandle)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Persists a <see cref="MotivoCompra"/> into the datasource based on either INSERT or UPDATE stored procedures,
		///		depending upon the primary key values.
		/// </summary>
		/// <remarks>
		///		If the entity inherits from <see cref="Obvobex.Altrix.Model.EntityBase"/>, the <code>DateCreated</code>
        ///     property set to <see cref="DateTime.Now"/> if operation is an INSERT and the <code>DateUpdated</code> 
        ///     property set to <see cref="DateTime.Now"/> on all operations.
		///		If a <see cref="System.Data.Common.DbTransaction"/> is present, the operations can be rollback.
		/// </remarks>
		/// <param name="entity">The entity to save.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.MotivoCompra"/> instance.</returns>
		public override Obvobex.Altrix.Model.MotivoCompra Save(Obvobex.Altrix.Model.MotivoCompra entity)
		{			
			bool _isAutogenerated;
			TransactionManager transactionManager = null;

			try{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

				// Save chooses INSERT or UPDATE from the entity's key state inside the provider;
				// this layer does not check which one ran.
				dataProvider.MotivoCompraProvider.Save(transactionManager, entity);

                // Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
        /// 	Persists multiple <see cref="MotivoCompra"/> objects into the datasource based on either INSERT or UPDATE stored procedures,
		///		depending upon the primary key values.
		/// </summary>
        /// <param name="entityCollection">The list of <see cref="MotivoCompra"/> entities.</param>
		/// <remarks>
		///		Calls INSERT or UPDATE.
		/// </remarks>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra > Save(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
            
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

                // Get all entities of a type
                var entities = new System.Collections.Generic.List<EntityBase>();
                foreach (EntityBase b in entityCollection) entities.Add(b);

				dataProvider.MotivoCompraProvider.Save(transactionManager, entityCollection);
                
				// Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception exceptionToHandle)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy))
					throw;
			}
			return entityCollection;		
		}
		#endregion
		
		
		#region Delete Methods
        
				
		/// <summary>
		/// 	Deletes a <see cref="MotivoCompra"/> object from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.MotivoCompra"/> to delete.</param>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
        /// <exception cref="AppValidationException">One or more business rules broken.</exception>
		public override bool Delete(Obvobex.Altrix.Model.MotivoCompra entity)
		{			
			bool result = false;
			bool _isAutogenerated;
			TransactionManager transactionManager = null;

			try{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

				// The returned flag is passed on as it stands, and the sync below runs even when
				// the provider returned false.
				result = dataProvider.MotivoCompraProvider.Delete(transactionManager, entity);

				// Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes multiple <see cref="MotivoCompra"/> objects from the datasource.
		/// </summary>
        /// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.MotivoCompra"/> to delete.</param>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual Obvobex.Altrix.Model.TList<MotivoCompra> Delete(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
            try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);

                // Get all entities of a type
                var entities = new System.Collections.Generic.List<EntityBase>();
                // As in the insert path, every element must be an EntityBase, or the copy throws
                // before the delete begins.
                foreach (EntityBase b in entityCollection) entities.Add(b);

				dataProvider.MotivoCompraProvider.Delete(transactionManager, entityCollection);
                
				// Sync changes.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				// Deletes and the sync notice are committed together, or rolled back together on
				// any error.
				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception exceptionToHandle)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exceptionToHandle, layerExceptionPolicy))
					throw;
			}
			return entityCollection;		
		}
		
		#region By Primary Key(s)
		
		/// <summary>
		/// 	Deletes a <see cref="MotivoCompra"/> object from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public bool Delete(MotivoCompraKey key)
		{
			// Only the key's IdMotivoCompra is used, so this overload behaves exactly like
			// deleting by the integer id.
			return Delete(key.IdMotivoCompra);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="MotivoCompra"/> object from the datasource.
		/// </summary>
		/// <param name="_idMotivoCompra">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation is successful, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual bool Delete(System.Int32 _idMotivoCompra)
		{		
			bool _isAutogenerated;
			bool result = false;
			TransactionManager transactionManager = null;

			try{
				SqlNetTiersProvider dataProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);
			
				// Deleting by id has no entity instance to hand over, so this path sends no notice
				// to the sync service.
				result = dataProvider.MotivoCompraProvider.Delete(transactionManager, _idMotivoCompra);

				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
				
		}
		
		#endregion
		
		#endregion
		
		
		#region Custom Methods

		/// <summary>
		///	Deep Loads the <see cref="MotivoCompra"/> object.
		/// </summary>
		/// <param name="_idMotivoCompra"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type collection of the child property you want to load.</param>
		public virtual MotivoCompra DeepLoadByIdMotivoCompra(System.Int32 _idMotivoCompra, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reads whether the current connection scope already holds a transaction; the value is
			// not used further in this method.
			bool _isAutogenerated = ConnectionScope.Current.HasTransaction;

			// The row is fetched first; when it is missing, the method returns null and no deep
			// load is attempted.
			MotivoCompra entity = GetByIdMotivoCompra(_idMotivoCompra);
	
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}		
		
		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entity">MotivoCompra object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.MotivoCompra entity)
		{
			// An empty child-type array together with DeepLoadType.IncludeChildren leaves it to the
			// provider which relations get loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}	

		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entity">MotivoCompra object.</param>
		/// <param name="deep">
		/// <c>true</c> to load the full object 
		/// graph (hierarchy) for the entity being loaded, otherwise only the
		/// top level properties.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.MotivoCompra entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}
		
		/// <summary>
		/// Deep Load with property Filter.
		/// </summary>
		/// <param name="entity">MotivoCompra object.</param>
		/// <param name="deep">
		/// <c>true</c> to load the full object 
		/// graph (hierarchy) for the entity being loaded, otherwise only the
		/// top level properties.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type collection of the child property you want to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.MotivoCompra entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Deep load only reads, so no commit follows; on failure, the rollback undoes the
				// shared transaction.
				dataProvider.MotivoCompraProvider.DeepLoad(transactionManager, entity, deep,  deepLoadType, childTypes );		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	
	
		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entityCollection">MotivoCompra collection to load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}	

		/// <summary>
		/// Deep Load Entire Graph
		/// </summary>
		/// <param name="entityCollection">MotivoCompra object.</param>
		/// <param name="deep">
		/// <c>true</c> to load the full object 
		/// graph (hierarchy) for the entity being loaded, otherwise only the
		/// top level properties.
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});		
		}
		
		/// <summary>
		/// Deep Load With Filtered Property
		/// </summary>
		/// <param name="entityCollection">MotivoCompra collection.</param>
		/// <param name="deep">
		/// <c>true</c> to load the full object 
		/// graph (hierarchy) for the entity being loaded, otherwise only the
		/// top level properties.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type collection of the child property you want to load.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// The whole collection goes to the provider in one call, inside a single
				// transaction scope.
				dataProvider.MotivoCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	
		
		/// <summary>
		/// 	Deep Save the entire object graph of the MotivoCompra object with criteria based of a MotivoCompraKey 
		///     key.
        /// </summary>
        /// <param name="entity">Instance of <see cref="MotivoCompra"/> to save.</param> 
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>		
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.MotivoCompra entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the MotivoCompra object with criteria based of a MotivoCompraKey 
		///     key.
        /// </summary>
        /// <param name="entity">Instance of <see cref="MotivoCompra"/> to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type collection of the child property you want to save.</param>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>		
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.MotivoCompra entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;	
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);
			
				// The deep save and the commit share one transaction, so a failure on any child
				// rolls the whole graph back. No sync notice is sent for deep saves.
				result = dataProvider.MotivoCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, _isAutogenerated); 
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False is returned both when the provider reports failure and when the exception
			// policy swallows an error.
			return result;			
		}
		

			
		/// <summary>
		/// 	Deep Save a <see cref="MotivoCompra"/> Collection using the <see cref="System.Data.SqlClient.SqlTransaction"/> object.
		/// </summary>
        /// <param name="entityCollection">Collection of <see cref="MotivoCompra"/> to save.</param> 
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// 	Deep Save a <see cref="MotivoCompra"/> Collection using the <see cref="System.Data.SqlClient.SqlTransaction"/> object.
		/// </summary>
        /// <param name="entityCollection">Collection of <see cref="MotivoCompra"/> to save.</param> 
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type collection of the child property you want to save.</param>
		/// <returns>Returns true if operation is suceeded, otherwise false.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException">When something is wrong.</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<MotivoCompra> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result = false;	
			bool _isAutogenerated;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try{							
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isAutogenerated, out dataProvider);
				
				// A single DeepSave call covers the whole collection, so one failing entity rolls
				// back every entity in it.
				result = dataProvider.MotivoCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isAutogenerated);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
	
			#endregion
	}
}
