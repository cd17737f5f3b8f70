using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data; 
using Obvobex.Altrix.Model; 
using Obvobex.Altrix.Data.Bases; 
using Obvobex.Altrix.Core; 
using Obvobex.Altrix.Core.Services;
	
namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// Provides naive default implementations to manage the lifetime of an <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> instance.
	/// </summary>
	/// <remarks>
	/// This class is a partially abstract base class for a controller responsible to manage the lifetime of <c>Obvobex.Altrix.Model.TipoPropuesta</c> instances.
	/// <note type="inherit">
	/// Design note: The access modifier of any member in this class
	/// may be changed from public to protected virtual (in that order in Visual Studio) in descendant classes to
	/// further control the design of the boundary.
	/// </note>
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class TipoPropuestaServiceBase : ServiceBase<TipoPropuesta, TipoPropuestaKey>, IEntityServiceModel
	{
        /// <summary>
		/// Initializes a new instance.
		/// </summary>
		public TipoPropuestaServiceBase()
        {		
		}
		
		
		
		#region Create
		#region CreateTipoPropuesta
		
        /// <summary>
		/// Creates a new <see cref="TipoPropuesta"/> object initialized with default values for properties.
		/// </summary>
		public static TipoPropuesta CreateTipoPropuesta(int _idTipoPropuesta, string _tipoPropuesta, bool _bloqueado)
		{
			// Only the three supplied values are set; every other property keeps the default the
			// TipoPropuesta constructor gives it.
			TipoPropuesta _tipoPropuesta1 = new TipoPropuesta();
			_tipoPropuesta1.IdTipoPropuesta = _idTipoPropuesta;
			_tipoPropuesta1.TipoPropuesta = _tipoPropuesta;
			_tipoPropuesta1.Bloqueado = _bloqueado;

			
			// The object is only built in memory here, and nothing is written to the data store
			// until it is inserted or saved.
			return _tipoPropuesta1; 
		}
		#endregion CreateTipoPropuesta
		#endregion Create
		
		#region Get By Primary Key

		/// <summary>
		/// 	Gets a <see cref="TipoPropuesta"/> by its key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The matching <see cref="TipoPropuesta"/>, or null.</returns>
		public override TipoPropuesta Get(TipoPropuestaKey key)
		{
			// The key must not be null, because its IdTipoPropuesta is read before any lookup
			// happens.
			return GetByIdTipoPropuesta(key.IdTipoPropuesta);
		}

		#endregion
		
		#region Get By Entity M:1 Reference
		
		#region GetByIdTipoPropuesta
			
		/// <summary>
		/// 	Gets a <see cref="TipoPropuesta"/> by its primary key value.
		/// </summary>
		/// <param name="_idTipoPropuesta">The primary key value.</param>
		/// <returns>The matching <see cref="TipoPropuesta"/>, or null.</returns>
		public virtual TipoPropuesta GetByIdTipoPropuesta(int _idTipoPropuesta)
		{
			TipoPropuesta retval = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;			
			try 
			{
				// The setup call both opens or joins the transaction and picks the provider, so it
				// must run before any provider access.
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// A missing row gives null here, which the caller sees as the result.
					retval = currentProvider.TipoPropuestaProvider.GetByIdTipoPropuesta(transactionManager, _idTipoPropuesta);
					
			}
			catch(Exception exc)
			{
				// On failure the transaction is rolled back first, and DomainUtil.HandleException
				// then decides whether to rethrow. If it does not, the method returns null.
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
						
			return retval;
		}
			

		#endregion GetByIdTipoPropuesta
		

		#endregion
		
		#region Get All

		/// <summary>
		/// Gets All <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> objects.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		#endregion
		
		#region Add

		/// <summary>
		/// Add a new domain object of type <see cref="Obvobex.Altrix.Model.TipoPropuesta"/>.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not persisted by this call.
			return AppService.Create<Obvobex.Altrix.Model.TipoPropuesta>();
			
		}

		#endregion
		
		#region Save / Insert / Update

		/// <inheritdoc />
		public void SaveEntity(object entity)
		{
			// The argument must be a TipoPropuesta, or the cast throws InvalidCastException.
			this.Save((TipoPropuesta) entity);
		}

		#endregion
		
		#region Delete

		/// <inheritdoc />
		public bool DeleteEntity(object entity)
		{
			// The argument must be a TipoPropuesta, or the cast throws InvalidCastException.
			return this.Delete((TipoPropuesta) entity);
		}

		/// <summary>
		/// Cancels the edit.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		#endregion

		#region GetByPrimaryKey

		/// <summary>
		/// Gets the entity for the given key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The entity of type <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> for the given key.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception.
			if (key == null) return null;
						
			// A boxed int is used directly, without going through text.
			if (key is int)
				return GetByIdTipoPropuesta((int) key);
			
			
			// Any other key is parsed from its ToString() text. For example, the string "42" loads
			// row 42, while "abc" or 3.5 fail to parse and give null.
			if (int.TryParse(key.ToString(), out int _idTipoPropuesta))
				return GetByIdTipoPropuesta(_idTipoPropuesta);

			return null;
		}

		#endregion

		#region search using Filter Parameters

		/// <summary>
		/// Search the given Where clause including specified expressions.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as raw filter text inside a SqlFilterParameterCollection,
			// and the provider supplies the WHERE keyword itself.
			SqlFilterParameterCollection filterParams = new SqlFilterParameterCollection {FilterExpression = whereClause};
		
			// A null orderBy leaves the row order to the provider.
			return this.Find(filterParams, orderBy);
		}
		
		#endregion

		#region Get Entity Type

		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof (TipoPropuesta);
		}

		#endregion

		#region "GetAll"
		
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <returns>A <see cref="TList{T}"/> with all records in the datasource.</returns>
		public override TList<TipoPropuesta> GetAll()
		{ 
			TList<TipoPropuesta> retval = null;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider currentProvider = null;			
			try 
			{
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// If the setup or the query fails and HandleException does not rethrow, the
					// method returns null rather than an empty list.
					retval = currentProvider.TipoPropuestaProvider.GetAll(transactionManager);			
			}
			catch(Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return retval;	
		}
		#endregion GetAll
		
		#region "Find"	
		#region FindWhere (Filter Parameters)
		/// <summary>
		/// 	Gets <see cref="TipoPropuesta"/> objects from the datasource using the underlying provider's
		///		native implementation of searching given the supplied where clause.
		/// </summary>
		/// <param name="whereClause">
		///		A SQL WHERE clause may be specified, but the query must not end with the word WHERE.
		///		The WHERE keyword, along with placeholder tokens for values is implied and supplied by the underlying 
		///		data provider.
		/// </param>
		/// <returns>A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects.</returns>
		public virtual TList<TipoPropuesta> Find(string whereClause)
		{		
			// Search returns a plain IList. The as-cast gives the typed list, or null if Find
			// produced nothing because an error was swallowed.
			return Search(whereClause, null) as TList<TipoPropuesta>;
		}
		
		/// <summary>
		/// 	Gets <see cref="TipoPropuesta"/> objects from the datasource using the underlying provider's
		///		native implementation of searching given the supplied filter parameter values.
		/// </summary>
		/// <param name="parameters">Filter parameters to be used for searching.</param>
		/// <returns>A collection of <see cref="TipoPropuesta"/> objects.</returns>
		public virtual TList<TipoPropuesta> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the two-argument overload with no ORDER BY.
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		/// 	Gets <see cref="TipoPropuesta"/> objects from the datasource using the underlying provider's
		///		native implementation of searching given the supplied filter parameter values.
		/// </summary>
		/// <param name="parameters">Filter parameters to be used for searching.</param>
		/// <param name="orderBy">Optional ORDER BY clause e.g. &quot;LastName ASC, FirstName ASC&quot;.
		///		To use quotes or other nonalphanumeric characters, use NetTiersProvider.SqlFilterStart and/or NetTiersProvider.SqlFilterEnd 
		///		to wrap the column name. (e.g. &quot;LastName ASC, [First Name] ASC&quot; would fail because of the space in the field name, so instead do 
		///		&quot;LastName ASC, " + NetTiersProvider.SqlFilterStart + "First Name" + NetTiersProvider.SqlFilterEnd + " ASC&quot;)
		/// </param>
		/// <returns>A collection of <see cref="TipoPropuesta"/> objects.</returns>
		public virtual TList<TipoPropuesta> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
			TransactionManager transactionManager = null;
			TList<TipoPropuesta> retval = null;
			
			SqlNetTiersProvider currentProvider = null;			
			try 
			{
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
					// An exception here rolls back the transaction, and the method returns null
					// when HandleException does not rethrow.
					retval = currentProvider.TipoPropuestaProvider.Find(transactionManager, parameters, orderBy);			
			}
			catch(Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return retval;
		}
		
		#endregion "FindWhere"
		#endregion "Find"
		
		#region "Insert"
		
		/// <summary>
		/// 	Inserts a <see cref="TipoPropuesta"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TipoPropuesta"/> object to be inserted, will be updated after execution if the Table's primary key column is an Identity or 
		/// Computed column.</param>
		/// <returns>A value of true if successful or false if it fails which in most cases would be because an existing object already exists.</returns>
		public override bool Insert(TipoPropuesta entity)
		{
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager txnManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
                // isTransactionCompleted comes out of the setup call and is handed back to the
                // commit, so the commit acts according to how this call joined or started the
                // transaction.
                txnManager =	base.HandleTransactionAndProviderSetup(txnManager, out isTransactionCompleted, out currentProvider);
				
                // If the key is an identity or computed column, the entity may be updated with its
                // new key during the insert.
                retval  = currentProvider.TipoPropuestaProvider.Insert(txnManager, entity);
				// The sync report runs inside the open transaction, before the commit. An
				// exception from it rolls back the insert. When no ISyncService is registered, the
				// null-conditional skips the report.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last, so the insert and the sync report succeed or fail
				// together.
				base.HandleTransactionCommit(txnManager, isTransactionCompleted);
				
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(txnManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
				
			}
			// The value stays false when an exception was caught and HandleException did not
			// rethrow.
			return retval;
		}
		
		/// <summary>
		/// 	Inserts a collection of <see cref="TipoPropuesta"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects to be inserted.</param>
		/// <returns>A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects inserted.</returns>
		public virtual TList<TipoPropuesta> Insert(TList<TipoPropuesta> entityCollection)
		{
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider currentProvider;		
				
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				// The members are copied into a List of EntityBase because the sync service takes
				// that type. The copy is made before the provider call, so it holds the same
				// entity references that are inserted.
				List<EntityBase> list = new List<EntityBase>();
				foreach (TipoPropuesta entity in entityCollection)
					{
						list.Add(entity);
					}
				// The provider's return value is ignored, so the caller gets back the collection
				// it passed in.
				currentProvider.TipoPropuestaProvider.Insert(transactionManager, entityCollection);
				// All rows are reported in one call, after the batch insert and before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned even after a swallowed failure, so a
			// returned collection does not prove the rows were inserted.
			return entityCollection;
		}
		
		
		#endregion "Insert methods"
		
		#region "Update"
		
		/// <summary>
		/// 	Updates an existing <see cref="TipoPropuesta"/> object.
		/// </summary>
		/// <param name="entity">A <c>Obvobex.Altrix.Model.TipoPropuesta</c> object to Update.</param>
		/// <returns>A value of true if successful.</returns>
		public override bool Update(TipoPropuesta entity)
		{
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager txnManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
                txnManager =	base.HandleTransactionAndProviderSetup(txnManager, out isTransactionCompleted, out currentProvider);
				
                retval  = currentProvider.TipoPropuestaProvider.Update(txnManager, entity);
				// The report runs before the commit, so a failing sync rolls back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(txnManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(txnManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
				
			}
			
			// The value stays false when an exception was caught and HandleException did not
			// rethrow.
			return retval;
		}
		

		/// <summary>
		/// 	Updates a collection of <see cref="TipoPropuesta"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="TipoPropuesta"/> objects to be updated.</param>
		/// <returns>A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects updated.</returns>
		public virtual TList<TipoPropuesta> Update(TList<TipoPropuesta> entityCollection)
		{
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider currentProvider;
				
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				List<EntityBase> list = new List<EntityBase>();
				foreach (TipoPropuesta entity in entityCollection)
					{
						list.Add(entity);
					}
				// The provider's result is not used, and the input collection is returned as is.
				currentProvider.TipoPropuestaProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion "Update Methods"
		
		#region "Save"
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override TipoPropuesta Save(TipoPropuesta entity)
		{
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				// The provider's Save decides from the entity's state what to write.
				currentProvider.TipoPropuestaProvider.Save(transactionManager, entity);
				// The sync report always uses the "Update" action here, whatever Save did.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			// The entity is returned even when a caught exception was not rethrown.
			return entity;
		}
		
		/// <summary>
		/// Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns></returns>
		public virtual TList<TipoPropuesta> Save(TList<TipoPropuesta> entityCollection)
		{
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider currentProvider;
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				List<EntityBase> list = new List<EntityBase>();
				foreach (TipoPropuesta entity in entityCollection)
					{
						list.Add(entity);
					}
				currentProvider.TipoPropuestaProvider.Save(transactionManager, entityCollection);
				// All rows are reported with the "Update" action in one call.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion "Save Methods"
		
		#region EntityState based methods	
		#region "Delete methods"
		/// <summary>
		/// 	Deletes the specified <see cref="TipoPropuesta"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TipoPropuesta"/> object to delete.</param>
		/// <returns>A value of true if successful.</returns>
		public override bool Delete(TipoPropuesta entity)
		{
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager txnManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
                txnManager =	base.HandleTransactionAndProviderSetup(txnManager, out isTransactionCompleted, out currentProvider);
				
				retval = currentProvider.TipoPropuestaProvider.Delete(txnManager, entity);
				// The delete is reported before the commit, so a sync failure undoes it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				base.HandleTransactionCommit(txnManager, isTransactionCompleted);
				// The early return inside try hands back the provider result once the commit has
				// succeeded.
				return retval;
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(txnManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
				
			}
			
			return retval;
			
		}
		
		/// <summary>
		/// 	Deletes a collection of <see cref="TipoPropuesta"/> objects.
		/// </summary>
		/// <param name="entityCollection">A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects to be deleted.</param>
		/// <returns>A collection of <c>Obvobex.Altrix.Model.TipoPropuesta</c> objects deleted.</returns>
		public virtual TList<TipoPropuesta> Delete(TList<TipoPropuesta> entityCollection)
		{
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider currentProvider;		
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				List<EntityBase> list = new List<EntityBase>();
				foreach (TipoPropuesta entity in entityCollection)
					{
						list.Add(entity);
					}
				// The input collection is returned unchanged, regardless of how many rows the
				// provider removed.
				currentProvider.TipoPropuestaProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
								
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion "Delete methods"
		#endregion EntityState based methods
				
		#region "Delete By Methods"
		#region DeleteByIdTipoPropuesta
		
		/// <summary>
		/// Deletes an entity using the specified parameters.
		/// </summary>
		/// <param name="key">The key.</param>
		public bool Delete(TipoPropuestaKey key)
		{
			// Deletion by key goes through the int overload, so the key must not be null.
			return Delete(key.IdTipoPropuesta);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>A bool indicating if the row was successfully deleted from the datasource; otherwise, False.</returns>
		/// <param name="_idTipoPropuesta">. Primary Key.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public virtual bool Delete(int _idTipoPropuesta)
		{
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			try
			{
                SqlNetTiersProvider currentProvider;
				transactionManager =	base.HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out currentProvider);
				
                // This path deletes by id only, and no ISyncService report is made for it.
                retval  = currentProvider.TipoPropuestaProvider.Delete(transactionManager, _idTipoPropuesta);
				
				base.HandleTransactionCommit(transactionManager, isTransactionCompleted);
				
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
				
			}
			return retval;
		}
			
		#endregion DeleteByIdTipoPropuesta
		
		#endregion
				
				
		#region DeepLoad Methods
				
			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> object using by overriding the default load settings.
			/// </summary>
			/// <param name="_idTipoPropuesta">The primary key value.</param>
			/// <param name="deep">
			///		Boolean value indicating whether to ignore the default load configuration as defined in the dataRepository and deep, meaning retrieve related data to the entity.
			///</param>
			/// <param name="deepLoadType">Type of deep load method to use.</param>
			/// <param name="childTypes">
			///		<see cref="System.Type"/> array used for excluding or including types in the deep load, ignored if null.
			/// </param>
			public virtual TipoPropuesta DeepLoadByIdTipoPropuesta(int _idTipoPropuesta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
				bool transactionFound = Obvobex.Altrix.Data.ConnectionScope.Current.HasTransaction;
				
				// A missing row returns null at once and skips the deep load.
				TipoPropuesta retval = this.GetByIdTipoPropuesta(_idTipoPropuesta);
				if (retval == null) return retval;
				
				this.DeepLoad(retval, deep, deepLoadType, childTypes);
				return retval;
			}				
			#region DeepLoad By EntityModel model
			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> object using the default load settings.
			/// </summary>
			/// <param name="entity"><see cref="TipoPropuesta"/> object this method acts on.</param>
			public virtual void DeepLoad(TipoPropuesta entity)
			{
				// Passing false keeps the repository's default load configuration, and the empty
				// type array places no restriction on child types.
				DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			}
			
			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> object using by overriding the default load settings.
			/// </summary>
			/// <param name="entity"><see cref="TipoPropuesta"/> object this method acts on.</param>
			/// <param name="deep">
			///		Boolean value indicating whether to ignore the default load configuration as defined in the dataRepository and deep, meaning retrieve related data to the entity.
			///</param>
			public virtual void DeepLoad(TipoPropuesta entity, bool deep)
			{
				DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			}

			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> object using by overriding the default load settings.
			/// </summary>
			/// <param name="entity"><see cref="TipoPropuesta"/> object this method acts on.</param>
			/// <param name="deep">
			///		Boolean value indicating whether to ignore the default load configuration as defined in the dataRepository and deep, meaning retrieve related data to the entity.
			///</param>
			/// <param name="deepLoadType">Type of deep load method to use.</param>
			/// <param name="childTypes">
			///		<see cref="System.Type"/> array used for excluding or including types in the deep load, ignored if null.
			/// </param>
		
			public virtual void DeepLoad(TipoPropuesta entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
				TransactionManager transactionManager = null;
                SqlNetTiersProvider provider;
				try 
				{
					// This overload of the setup returns no completion flag and no commit follows,
					// so the load only reads within the current scope.
					transactionManager =	HandleTransactionAndProviderSetup(transactionManager, out provider);
					provider.TipoPropuestaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				}
				catch(Exception exc)
				{
					// A failed load rolls back and, unless HandleException rethrows, leaves the
					// entity partly or not loaded.
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
						throw;
				}
			}
			#endregion
			
		#region TipoPropuestaCollection
		
		/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> objects using the default load settings.
			/// </summary>
			/// <param name="entityCollection">Collection to deep load all items of.</param>
            public virtual void DeepLoad(TList<TipoPropuesta> entityCollection)
			{
				DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			}

			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> objects using by overriding the default load settings.
			/// </summary>
			/// <param name="entityCollection">Collection to deep load all items of.</param>
			/// <param name="deep">
			///		Boolean value indicating whether to ignore the default load configuration as defined in the dataRepository and deep, meaning retrieve related data to the entity.
			///</param>
            public virtual void DeepLoad(TList<TipoPropuesta> entityCollection, bool deep)
			{
				DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
			}

			/// <summary>
			/// 	Deep Loads the <see cref="TipoPropuesta"/> objects using by overriding the default load settings.
			/// </summary>
			/// <param name="entityCollection">Collection to deep load all items of.</param>
			/// <param name="deep">
			///		Boolean value indicating whether to ignore the default load configuration as defined in the dataRepository and deep, meaning retrieve related data to the entity.
			///</param>
			/// <param name="deepLoadType">Type of deep load method to use.</param>
			/// <param name="childTypes">
			///		<see cref="System.Type"/> array used for excluding or including types in the deep load, ignored if null.
			/// </param>
			public override void DeepLoad(TList<TipoPropuesta> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
			{
				TransactionManager transactionManager = null;
                SqlNetTiersProvider provider;
				try 
				{
					transactionManager =	HandleTransactionAndProviderSetup(transactionManager, out provider);
					// The whole collection is loaded in one provider call under the same
					// transaction.
					provider.TipoPropuestaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				}
				catch(Exception exc)
				{
					HandleTransactionRollback(transactionManager);
					if (DomainUtil.HandleException(exc, layerExceptionPolicy))
						throw;
				}
			}
			#endregion

		#endregion
		
		#region Deep Save

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override bool DeepSave(TipoPropuesta entity)
		{
			// The default saves the entity together with all of its children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns></returns>
		public override bool DeepSave(TipoPropuesta entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			

			try 
			{
				transactionManager =	HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out provider);
				// The deep save writes the entity and its included children in one transaction.
				// Unlike Save, it makes no ISyncService report.
				retval = provider.TipoPropuestaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit is reached only if the provider call did not throw.
				HandleTransactionCommit(transactionManager, isTransactionCompleted);
				return retval;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			// The value stays false when an exception was caught and HandleException did not
			// rethrow.
			return retval;
		}


		/// <summary>
		/// Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns></returns>
		public virtual bool DeepSave(TList<TipoPropuesta> entityCollection)
		{
			// The default includes all children, with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves the specified entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <param name="deepSaveType">The deep save type.</param>
		/// <param name="childTypes">The child types.</param>
		/// <returns></returns>
		public override bool DeepSave(TList<TipoPropuesta> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			
			bool retval = false;
			bool isTransactionCompleted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try 
			{
				transactionManager =	HandleTransactionAndProviderSetup(transactionManager, out isTransactionCompleted, out provider);
				// The whole collection is saved in one transaction, so either every item is
				// committed or the rollback in the catch applies.
				retval = provider.TipoPropuestaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransactionCompleted);
				return retval;
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion
	} // end class
	
} // end namespace
