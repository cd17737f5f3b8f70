using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// A class which defines business service methods for the LineaCheckList entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class LineaCheckListServiceBase : ServiceBase<LineaCheckList, LineaCheckListKey>, IEntityServiceModel
	{		
		public LineaCheckListServiceBase()
		{
		}
		
		#region Convenience Methods
		/// <summary>
		/// Create LineaCheckList instance.
		///</summary>
		/// <param name="_idCheckList"></param>
		/// <param name="_itemCheckList"></param>
		/// <param name="_itemChecked"></param>
		/// <param name="_conforme"></param>
		/// <param name="_fechaRecepcion"></param>
		/// <param name="_fechaConformidad"></param>
		/// <param name="_descripcionItem"></param>
		public static LineaCheckList CreateLineaCheckList(long _idCheckList, string _itemCheckList, bool _itemChecked, bool _conforme, DateTime? _fechaRecepcion, DateTime? _fechaConformidad, string _descripcionItem)
		{
			// Only builds the entity in memory. Nothing is written until Insert, Save or DeepSave
			// is called with it.
			LineaCheckList _objLineaCheckList = new LineaCheckList();
			_objLineaCheckList.IdCheckList = _idCheckList;
			_objLineaCheckList.ItemCheckList = _itemCheckList;
			_objLineaCheckList.ItemChecked = _itemChecked;
			_objLineaCheckList.Conforme = _conforme;
			_objLineaCheckList.FechaRecepcion = _fechaRecepcion;
			_objLineaCheckList.FechaConformidad = _fechaConformidad;
			_objLineaCheckList.DescripcionItem = _descripcionItem;
			return _objLineaCheckList;
		}

		/// <summary>
		/// Gets an instance of LineaCheckList from the persistent store.
		/// </summary>
		/// <param name="key">Key to use to look up.</param>
		/// <returns>A valid instance of LineaCheckList.</returns>
		public override LineaCheckList Get(LineaCheckListKey key)
		{
			// Only the IdLineaCheckList part of the key is used for the lookup.
			return GetByIdLineaCheckList(key.IdLineaCheckList);
		}
		#endregion Convenience Methods
		
		#region Custom Find Methods
		/// <summary>
		/// 	Gets a TList of LineaCheckList objects.
		///		The results are retrieved from the database 'LineaCheckList' table using the 'CheckListIdCheckList' column.
		///	</summary>
		public virtual TList<LineaCheckList> GetByIdCheckList(long _idCheckList)
		{
			// Stays null when the lookup fails and the exception policy decides not to rethrow, so
			// callers must handle null as well as an empty list.
			TList<LineaCheckList> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				// Read methods use the setup overload without a local-transaction flag and never
				// commit. They only roll back if the call fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				returnValue = _provider.LineaCheckListProvider.GetByIdCheckList(transactionManager, _idCheckList);
			}
			catch (Exception ex)
			{
				// Rollback runs before the policy check, so the transaction is undone whether or
				// not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				
				// The exception is rethrown only when the policy returns true. Otherwise execution
				// falls through and returns the default value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		/// <summary>
		///	Gets a LineaCheckList object from the 'LineaCheckList' table using the 'LineaCheckListKey' column.
		/// </summary>
		public virtual LineaCheckList GetByIdLineaCheckList(long _idLineaCheckList)
		{
			// Returns null both when no row has this id and when a handled exception was
			// swallowed.
			LineaCheckList returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				returnValue = _provider.LineaCheckListProvider.GetByIdLineaCheckList(transactionManager, _idLineaCheckList);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
				


		#endregion Summary FK and IX methods

		#region - IEntityService Members -
		
		public System.Collections.IList Get()
		{
			// Loads every row of the table.
			return GetAll();
		}

		public virtual object Add()
		{
			// Creates a new, unsaved entity through the application service. No database row
			// exists until it is saved.
			return AppService.Create<LineaCheckList>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a LineaCheckList.
			Save((LineaCheckList) entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// Goes through the entity overload, so the delete is also reported to the sync
			// service.
			return Delete((LineaCheckList)entity) ;
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
				return null;
				
				
			// A boxed long is used directly without going through text.
			if (key is System.Int64)
				return GetByIdLineaCheckList((System.Int64) key);


			// Any other key type is parsed from its text form. For example, int 42 or the string
			// "42" both look up id 42, while "abc" or "4.2" return null.
			long value;
			if (long.TryParse(key.ToString(), out value))
				return GetByIdLineaCheckList(value);
	
			return null;
		}
			
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the raw filter expression, in the
			// column/operator/value format described on Find below.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find((IFilterParameterCollection) parameters, orderBy);
		}
		
		public Type GetEntityType() 
		{
			return typeof(LineaCheckList);
		}
		#endregion
		
		#region Find By Methods
				
		/// <summary>
		/// Returns all rows from the LineaCheckList table.
		/// </summary>
		public override TList<LineaCheckList> GetAll()
		{
			TList<LineaCheckList> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				returnValue = _provider.LineaCheckListProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		/// <summary>
		/// Finds a row in the LineaCheckList table using an expression filter.
		/// </summary>
		public virtual TList<LineaCheckList> Find(string whereClause)
		{
			// The "as" cast yields null if Search returns anything other than a TList of this
			// entity.
			return Search(whereClause, null) as TList<LineaCheckList>;
		}

		public virtual TList<LineaCheckList> Find(IFilterParameterCollection parameters)
		{
			// No ordering is applied when orderBy is null.
			return Find(parameters, null);
		}
		/// <summary>
		/// Finds rows in the LineaCheckList table using the specified filter parameters. Use this method for dynamic type scenarios.
		///	The StoreProcedureParameterCollection allows querying multiple columns from inside the store procedure in the database.
		///	The columns are filtered and joined with an operator e.g. OR, AND, etc.
		///	Example -  Name='Foo' OR FirstName='Bar'
		///	
		///	The format for filtering is
		///	
		///	Columns(comma delimited),Operator(=,<,>,~,!,IN...),'Value'(might be wrapped in single quotes if needed)
		///	
		///	This filter is using the equality operator '=', wrap single quotes around the column value
		///	
		/// FirstName=Foo,AND,EmailID = 'Some Value'
		/// 
		/// For more examples on how to create filters using other comparison operators e.g. <, >, IN, etc, 
		/// see the Test Case in the SqlDataAccess code.
		///	
		/// </summary>
		public virtual TList<LineaCheckList> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null; 
			TList<LineaCheckList> returnValue = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Same read pattern: no commit, and the result is null if a swallowed exception
				// occurred.
				returnValue = _provider.LineaCheckListProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		#endregion
		
		#region Insert Methods
	
		public override bool Insert(LineaCheckList entity)
		{
			bool isInsertLineaCheckList = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// isLocalTransaction tells HandleTransactionCommit whether this call opened the
				// transaction and so must commit it. If a caller's transaction is already open,
				// that caller commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				isInsertLineaCheckList = _provider.LineaCheckListProvider.Insert(transactionManager, entity);
				// Sync runs after the insert but before commit, inside the same transaction. If
				// Sync throws, the insert is rolled back. The sync service is optional, and when
				// it is not registered the call is skipped.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase) entity, "Insert");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// False if the provider reported no insert or if a handled exception was swallowed.
			return isInsertLineaCheckList;
		}
		
		public virtual TList<LineaCheckList> Insert(TList<LineaCheckList> entityCollection){
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
			
				// The entities are copied into a list of EntityBase because Sync takes that
				// element type. The list holds the same object references, so values set during
				// the insert are visible to Sync.
				var Sync_list = new System.Collections.Generic.List<EntityBase>();
				foreach (LineaCheckList _entity in entityCollection) {
					Sync_list.Add(_entity);
				}

				// The whole collection is inserted in one provider call within the single
				// transaction, so a failure on any row rolls back all of them.
				_provider.LineaCheckListProvider.Insert(transactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(Sync_list, "Insert");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Always returns the same collection that was passed in, including after a swallowed
			// failure. The return value does not signal success.
			return entityCollection;			
		}

		#endregion
		
		#region Update Methods
		
   		public override bool Update(LineaCheckList entity)
		{
			bool isUpdateLineaCheckList = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				// The sync notification only happens if the update call does not throw. A false
				// result still gets synced and committed.
				isUpdateLineaCheckList = _provider.LineaCheckListProvider.Update(transactionManager, entity);
				// Reported as "Update", and like Insert this happens before commit so a Sync
				// failure undoes the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase) entity, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return isUpdateLineaCheckList;
		}
		
		public virtual TList<LineaCheckList> Update(TList<LineaCheckList> entityCollection)
		{
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
			
				// Same copy into EntityBase for the sync notification as in the collection Insert.
				var Sync_list = new System.Collections.Generic.List<EntityBase>();
				foreach (LineaCheckList _entity in entityCollection) {
					Sync_list.Add(_entity);
				}

				_provider.LineaCheckListProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(Sync_list, "Update");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returns the caller's collection unchanged as a reference, whatever the outcome.
			return entityCollection;
		}
		
	#endregion
	
		#region Save Methods

		public override LineaCheckList Save(LineaCheckList entity)
		{
			bool isCommit;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				// isCommit plays the same role as isLocalTransaction in the other writers: commit
				// only if this call opened the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCommit, out _provider);
				// Save lets the provider choose between insert and update per entity state.
				_provider.LineaCheckListProvider.Save(transactionManager, entity);

				// The sync service always receives "Update" from Save, even when the provider
				// inserted a new row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase) entity, "Update");
				HandleTransactionCommit(transactionManager, isCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		public virtual TList<LineaCheckList> Save(TList<LineaCheckList> entityCollection)
		{
			bool isCommit;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCommit, out _provider);
			
				// Snapshot for Sync taken before saving, holding the same references.
				var Sync_list = new System.Collections.Generic.List<EntityBase>();
				foreach (LineaCheckList _entity in entityCollection) {
					Sync_list.Add(_entity);
				}

				_provider.LineaCheckListProvider.Save(transactionManager, entityCollection);
	
				// The whole batch is reported as "Update", regardless of which rows were inserted,
				// updated or deleted.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(Sync_list, "Update");
				HandleTransactionCommit(transactionManager, isCommit);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;			
		}
		#endregion
		
		#region Delete Methods

        public override bool Delete(LineaCheckList entity)
		{
			bool isDeleteLineaCheckList = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				// The entity is still passed to Sync after the delete, so Sync sees its last
				// in-memory values.
				isDeleteLineaCheckList = _provider.LineaCheckListProvider.Delete(transactionManager, entity);
				// "Delete" is sent before commit, so a Sync failure restores the row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase) entity, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return isDeleteLineaCheckList;
		}

		public virtual TList<LineaCheckList> Delete(TList<LineaCheckList> entityCollection)
		{
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
			
				var Sync_list = new System.Collections.Generic.List<EntityBase>();
				foreach (LineaCheckList _entity in entityCollection) {
					Sync_list.Add(_entity);
				}

				// All rows are deleted in one transaction, and Sync receives the whole list
				// afterwards.
				_provider.LineaCheckListProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(Sync_list, "Delete");
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		public bool Delete(LineaCheckListKey key)
		{
			// Only the IdLineaCheckList part of the key is used.
			return Delete(key.IdLineaCheckList);
		}

		public virtual bool Delete(long _idLineaCheckList)
		{
			bool isDeleteLineaCheckList = false;
			bool isLocalTransaction;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				// Deleting by id sends nothing to the sync service. Only the entity and collection
				// overloads call Sync.
				isDeleteLineaCheckList = _provider.LineaCheckListProvider.Delete(transactionManager, _idLineaCheckList);
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;	
			}

			return isDeleteLineaCheckList;
		}
		#endregion Delete Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>	
		public virtual TList<LineaCheckList> DeepLoadByIdCheckList(long _idCheckList, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var isJoin = ConnectionScope.Current.HasTransaction;
			// Runs the plain lookup first. DeepLoad is skipped when the lookup returns null, which
			// includes the case of a swallowed exception.
			var tmp = GetByIdCheckList(_idCheckList);
			
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);

			return tmp;
		}

		/// <summary>
		/// 	Gets a LineaCheckList object from the 'LineaCheckList' table using the 'LineaCheckListKey' column.
		///		Table 'LineaCheckList'.
		/// </summary>
		public virtual LineaCheckList DeepLoadByIdLineaCheckList(long _idLineaCheckList, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var isJoin = ConnectionScope.Current.HasTransaction;
			// DeepLoad is skipped when no row has this id, so the result can be null.
			var tmp = GetByIdLineaCheckList(_idLineaCheckList);
			
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);

			return tmp;
		}

		#region DeepLoadByIdCheckList

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(LineaCheckList entity)
		{
			// Defaults: not deep, include children, and no child type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(LineaCheckList entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(LineaCheckList entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Loading related data uses no local-transaction flag and no commit, like the
				// other reads.
				_provider.LineaCheckListProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(TList<LineaCheckList> entityCollection)
		{
			// Same defaults as the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(TList<LineaCheckList> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> collection with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public override void DeepLoad(TList<LineaCheckList> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The whole collection is loaded in one provider call. On a swallowed failure the
				// entities may be left partly loaded.
				_provider.LineaCheckListProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		#endregion
		
		#region Custom Methods

		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the LineaCheckList object with criteria based of a TList&lt;LineaCheckList&gt;
		/// </summary>
		/// <param name="entity"><see cref="LineaCheckList"/></param>
		/// <returns>Success</returns>
		public override bool DeepSave(LineaCheckList entity)
		{
			// Defaults to including children with no child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		///<param name="entity"><see cref="LineaCheckList"/></param>
		///<param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values that determines how to do the deep save.</param>
		///<param name="childTypes">An array of child types to save.</param>
		public override bool DeepSave(LineaCheckList entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool isLocalTransaction;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				// The deep save is committed without any call to the sync service, unlike Insert,
				// Update, Save and Delete.
				success = _provider.LineaCheckListProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes );
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
					
			// False when the provider reports failure or a handled exception was swallowed.
			return success;
		}

		/// <summary>
		/// Deep Save the entire object graph of the LineaCheckList object with criteria based of a TList&lt;LineaCheckList&gt;
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineaCheckList&gt;"/></param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<LineaCheckList> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		///<param name="entityCollection"><see cref="TList&lt;LineaCheckList&gt;"/></param>
		///<param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values that determines how to do the deep load.</param>
		///<param name="childTypes">An array of child types to save.</param>
		public override bool DeepSave(TList<LineaCheckList> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool success = false;
			bool isLocalTransaction;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isLocalTransaction, out _provider);
				// The whole graph for every entity is saved in one transaction, so any failure
				// rolls back the full batch.
				success = _provider.LineaCheckListProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes );
				HandleTransactionCommit(transactionManager, isLocalTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}							
			
			return success;
		}
		#endregion
	} // end class
} // end namespace
