#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using System.Linq;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for the 'Informes' table.
	///	Encapsulating data access logic and data types that are further exposed to the upper layers
	///  of the application, such as the web services layer. 
	/// </summary>
	[DataObject]
	[CLSCompliant (true)]
	public class InformesServiceBase : ServiceBase<Informes, InformesKey>, IEntityServiceModel
	{
		/// <summary>
		/// 	Contstructs a new <see cref="InformesServiceBase"/> object.
		///</summary>
		public InformesServiceBase()
		{}
		
		/// <summary>
		/// A simple factory method to create a new <see cref="Informes"/> instance
		/// with defaults from the database if available. 
		/// </summary>
		/// <returns></returns> 
		public static Informes CreateInformes(System.Int32 _idReport, System.String _report, System.String _descripcion, System.String _consulta, System.String _reportGroup, System.Byte[] _reportTemplate, System.String _idIdioma, System.String _filterFields, System.Byte[] _smallImage, System.Byte[] _thumbnail)
		{
			// The factory only copies the arguments into a new instance; nothing is read from the
			// database here, and the entity is not saved until Save or Insert is called.
			var temp = new Informes();
			temp.IdReport = _idReport;
			temp.Report = _report;
			temp.Descripcion = _descripcion;
			temp.Consulta = _consulta;
			temp.ReportGroup = _reportGroup;
			temp.ReportTemplate = _reportTemplate;
			temp.IdIdioma = _idIdioma;
			temp.FilterFields = _filterFields;
			temp.SmallImage = _smallImage;
			temp.Thumbnail = _thumbnail;
			return temp;
		}
		#region Get By Index Functions
		
		/// <summary>
		/// Gets a <see cref="Informes"/> object with the specified key.
		/// </summary>
		/// <param name="key">The unique identifier of the requested entity instance.</param>
		public override Informes Get(InformesKey key)
		{
			// Only IdReport is used from the key, so a key with other fields set still loads by
			// report id alone.
			return GetByIdReport(key.IdReport);
		}
		
		/// <summary>
		/// 	Gets an <see cref="Informes"/> object from the datasource based on its primary key values.
		/// </summary>
		/// <returns>
		/// Returns an instance of the <see cref="Informes"/> class that contains the primary key values
		/// that you specify.
		/// Returns a null reference (Nothing in Visual Basic) if no match is found.
		/// </returns>			
		public virtual Informes GetByIdReport(System.Int32 _idReport)
		{
			Informes _Informes = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{ 
				// The setup may reuse an ambient transaction; a read opens no commit of its own,
				// so nothing here commits on success.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider); 
				_Informes = provider.InformesProvider.GetByIdReport(transactionManager, _idReport); 
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(transactionManager); 
				// When the exception policy says not to rethrow, the method falls through and
				// returns null, so a null result can mean either not found or a swallowed failure.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}					
			return _Informes;
		}

		#endregion Get By Index Functions

		#region CRUD Methods

		/// <summary>
		/// Returns a collection of all <see cref="Informes"/> objects.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Creates a new <see cref="Informes"/> object.
		/// </summary>
		public virtual object Add()
		{
			return AppService.Create<Informes>();
		}
		
		/// <summary>
		/// Saves the specifed <see cref="Informes"/> object.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((Informes) entity);
		}
		
		/// <summary>
		/// Deletes the specifed <see cref="Informes"/> object.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Informes) entity);
		}

		/// <summary>
		/// Cancels the edit to the specified <see cref="Informes"/> object.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an <see cref="Informes"/> object by it's primary key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null instead of throwing, the same result as a key that matches
			// no row.
			if (key == null)
			{
				return null;
			}
			
			// A boxed int goes straight through; any other type is converted through its string
			// form, so "42" and a long 42 both load report 42.
			if (key is int)
			{
				return GetByIdReport((int)key);
			}
			int temp;
			
			// Keys whose text is not an int, such as "abc" or a value beyond the Int32 range,
			// return null rather than failing.
			if (int.TryParse(key.ToString(), out temp))
			{
				return GetByIdReport(temp);
			}
			
			return null;
		}
		
		/// <summary>
		/// Searches for <see cref="Informes"/> objects
		/// using a sql search filter where clause.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as raw filter text, so callers must build it from trusted
			// column names and values.
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;

			// This returns the IList form of the typed list, which lets Find(string) cast it back
			// to TList without copying.
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Informes);
		}

		#endregion


		#region Find Methods

		/// <summary>
		/// 	Gets all rows from the datasource. 
		/// </summary>
		/// <returns>Returns a typed collection of <c>Informes</c> objects.</returns>
		public override TList<Informes> GetAll()
		{
            TList<Informes> _informes = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
     		try 
            { 
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider); 
                _informes = provider.InformesProvider.GetAll(transactionManager); 
            }
            catch(Exception exception)
            {
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
            }					
            return _informes;
		}
				
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified search criteria. 
		/// </summary>
		/// <param name="whereClause">Specifies a SQL WHERE clause based criteria.</param>
		/// <returns>Returns a typed collection of <c>Informes</c> objects.</returns>
		public virtual TList<Informes> Find(string whereClause)
		{			
			// The "as" cast yields null if Search ever returns a list that is not a TList.
			return Search(whereClause, null) as TList<Informes>;
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified search criteria, using the specified sort expression. 
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance that specifies a SQL WHERE clause based criteria.</param>
		/// <returns>Returns a typed collection of <c>Informes</c> objects.</returns>
		public virtual TList<Informes> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the sort order to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified search criteria, using the specified sort expression. 
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance that specifies a SQL WHERE clause based criteria.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source, formatted as a SQL ORDER BY clause (without the "ORDER BY" keywords).</param>
		/// <returns>Returns a typed collection of <c>Informes</c> objects.</returns>
		public virtual TList<Informes> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager transactionManager = null;
            TList<Informes> _informes = null;
            SqlNetTiersProvider provider = null;

   			try
			{
			    // Like GetByIdReport, a failed find that the policy swallows returns null, not an
			    // empty list.
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider); 
                _informes = provider.InformesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
            return _informes;
		}
		
				
		/// <summary>
		/// 	Called by InsertEntity method in the PageUtil class.
		/// 	Inserts an <see cref="Informes"/> object into the datasource.
		/// </summary>
		public override bool Insert(Informes entity)
		{
			bool result = false;

			TransactionManager transactionManager = null;
            bool success = false;
   			try
			{
                SqlNetTiersProvider provider;
                // Success reports whether this call started the transaction; the commit step uses
                // it so that a caller's outer transaction is only committed by that caller.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                result = provider.InformesProvider.Insert(transactionManager, entity);
                // The sync call runs inside the transaction, before the commit, so an exception
                // from the sync service rolls back the insert as well.
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // With no sync service registered, the insert still commits; only the propagation
                // is skipped.
                syncService?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// 	Called by InsertEntity method in the PageUtil class.
		/// 	Inserts an <see cref="Informes"/> object into the datasource.
		/// </summary>
		public virtual TList<Informes> Insert(TList<Informes> entityCollection)
		{
            bool success = false;
            TransactionManager transactionManager = null;
   			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // The entities are copied into a List of EntityBase because the sync service takes
                // that type, not the typed TList.
                System.Collections.Generic.List<EntityBase> tempList = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase eb in entityCollection)
                {
                		tempList.Add(eb);
                }
                // The whole collection goes to the provider in one call within the same
                // transaction, so a failure on any row rolls back every row.
                provider.InformesProvider.Insert(transactionManager, entityCollection); 
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(tempList, "Insert");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, including after a swallowed failure, so
			// the return value alone does not show whether the insert succeeded.
			return entityCollection;
		}
	
		/// <summary>
		/// 	Called by UpdateEntity in the PageUtil class.
		/// 	Updates an <see cref="Informes"/> 
		/// </summary>
		public override bool Update(Informes entity)
		{
			bool result = false;
			
			TransactionManager transactionManager = null;
            bool success = false;
  			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // The result of Update is returned as is; sync is still called even when the
                // provider reports false.
                result = provider.InformesProvider.Update(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}		
			
			return result;
		}
		
		/// <summary>
		/// 	Called by UpdateEntity in the PageUtil class.
		/// 	Updates an <see cref="Informes"/> 
		/// </summary>
		public virtual TList<Informes> Update(TList<Informes> entityCollection)
		{            
            bool success = false;
            TransactionManager transactionManager = null;
 			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // Same conversion as in the bulk insert: the sync service needs EntityBase items.
                System.Collections.Generic.List<EntityBase> tempList = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase eb in entityCollection)
                {
                		tempList.Add(eb);
                }
                provider.InformesProvider.Update(transactionManager, entityCollection); 
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(tempList, "Update");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Called by SaveEntity in the PageUtil class.
		/// 	Saves the row to the datasource. If the <see cref="IEntity.EntityState"/> indicates the entity is new, 
		/// 	it will be inserted otherwise it updates. If the row has been modified since loading, 
		///		this method will save at table-level granularity based on value of the SaveAllProperties property.
		/// 	This will result in a datasource roundtrip. 
		/// 	When this method returns the <c>Informes</c> instance 
		/// 	will be reset with the values from the datasource.
		/// </summary>
		public override Informes Save(Informes entity)
		{            
			TransactionManager transactionManager = null;
            bool success = false;
  			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // Save may insert or update depending on the entity state, but sync is always told
                // "Update", including for a new row.
                provider.InformesProvider.Save(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
		
			// The same instance is returned; its values have been refreshed by the provider's
			// save.
			return entity;
		}
		
		/// <summary>
		/// 	Called by SaveEntity in the PageUtil class.
		/// 	Saves the row to the datasource. If the <see cref="IEntity.EntityState"/> indicates the entity is new, 
		/// 	it will be inserted otherwise it updates. If the row has been modified since loading, 
		///		this method will save at table-level granularity based on value of the SaveAllProperties property.
		/// 	If IEntity.RequireSave property is false for a particular instance, it will not be inserted or updated.
  		///	When this method returns every instance in the <c>Informes</c> list will have their
		/// 	Dirty property set to false.
		/// </summary>
		public virtual TList<Informes> Save(TList<Informes> entityCollection)
		{
            bool success = false;
            TransactionManager transactionManager = null;
   			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // Entities are copied before saving so sync receives the full list, including
                // entries the provider skips because they do not require saving.
                System.Collections.Generic.List<EntityBase> tempList = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase eb in entityCollection)
                {
                		tempList.Add(eb);
                }
                provider.InformesProvider.Save(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                // As with the single save, every entry is synced as "Update", whatever the
                // provider did with it.
                syncService?.Sync(tempList, "Update");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			
			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Called by DeleteEntity in the PageUtil class.
		/// 	Deletes a row from the datasource using the <see cref="EntityBase.EntityId"/> for identification.
		/// </summary>
		/// <returns>Returns a true value if successful</returns>
		public override bool Delete(Informes entity)
		{
			bool result = false;

			TransactionManager transactionManager = null;
            bool success = false;
  			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // The entity is deleted first and then synced as "Delete" within the same
                // transaction, so a sync failure undoes the delete.
                result = provider.InformesProvider.Delete(transactionManager, entity);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			
			return result;
		}

		/// <summary>
		/// 	Called by DeleteEntity in the PageUtil class.
		/// 	Deletes a list of rows from the datasource.
		/// </summary> 
		public virtual TList<Informes> Delete(TList<Informes> entityCollection)
		{            
			TransactionManager transactionManager = null;
            bool success = false;
  			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // The list is built before the provider call, so sync still receives the entities
                // after the delete.
                System.Collections.Generic.List<EntityBase> tempList = new System.Collections.Generic.List<EntityBase>();
                foreach(EntityBase eb in entityCollection)
                {
                		tempList.Add(eb);
                }
                provider.InformesProvider.Delete(transactionManager, entityCollection);
                var syncService = AltrixApp.Services.Get<ISyncService>();
                syncService?.Sync(tempList, "Delete");
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}					
			
            return entityCollection;
		}
		
		/// <summary>
		/// 	Called by DeleteEntity in the PageUtil class.
		/// 	Deletes a row from the datasource using the supplied <see cref="InformesKey"/> for identification.
		/// </summary>
		/// <returns>Returns a true value if successful</returns>
		public bool Delete(InformesKey key)
		{
			// The key overload goes to the id overload, so it shares that overload's behaviour.
			return Delete(key.IdReport);
		}

		/// <summary>
		/// 	Deletes a row from the datasource using the supplied primary key values. 
		/// </summary>
		/// <param name="_idReport">. Primary Key.</param>
		/// <returns>Returns a true value if successful.</returns>
		public virtual bool Delete(System.Int32 _idReport)
		{
			bool result = false;
			TransactionManager transactionManager = null;
            bool success = false;
 			try
			{
                SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // Deleting by id sends nothing to the sync service, unlike Delete(Informes), so
                // other systems are not told about deletes made this way.
                result = provider.InformesProvider.Delete(transactionManager, _idReport); 
                HandleTransactionCommit(transactionManager, success); 
			}
			catch(Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion

		#region Custom DeepLoad Methods
        
        
        /// <summary>
		/// 	Gets an <see cref="Informes"/> object from the datasource with the specified key with a deep load and using the specified type of deep load.
		/// </summary>
		/// <returns>
		/// Returns a <c>Informes</c> if it is found, a null reference (Nothing in Visual Basic) otherwise.
		/// </returns>			
		public virtual Informes DeepLoadByIdReport(System.Int32 _idReport, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but never used; the load below follows whatever connection
			// scope is current.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
            Informes entity = GetByIdReport(_idReport);
			// Deep load only runs when the row exists; a missing id returns null without touching
			// children.
			if (entity != null) this.DeepLoad(entity, deep, deepLoadType, childTypes);			
			return entity;
		}

		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with with the option to control the loading of internal objects.
		/// </summary>
		public virtual void DeepLoad(Informes entity)
		{
			// Empty child types with IncludeChildren and deep false loads the direct children
			// only, not the whole graph.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with the option to set <see cref="DeepLoad(Informes, Boolean, DeepLoadType, Type[])" /> on.
		/// </summary>
		public virtual void DeepLoad(Informes entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with the option to set Inclusion or Exclusion of Types and passing in Type array references.
		/// </summary>
		public virtual void DeepLoad(Informes entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				// Loading opens no commit, so a deep load inside a caller's transaction sees that
				// transaction's uncommitted changes.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.InformesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with with the option to control the loading of internal objects.
		/// </summary>
		public virtual void DeepLoad(TList<Informes> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with the option to set <see cref="DeepLoad(Informes, Boolean, DeepLoadType, Type[])" /> on.
		/// </summary>
		public virtual void DeepLoad(TList<Informes> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Informes"/> object with the option to set Inclusion or Exclusion of Types and passing in Type array references.
		/// </summary>
		public override void DeepLoad(TList<Informes> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				// The whole collection is loaded in one provider call over the same transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.InformesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager); 
				if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}
						
		}
			
		#endregion


		#region Custom DeepSave Methods

        /// <summary>
		/// Deep Save the entire object graph of the Business Object with optional custom Transaction Management.
		///	This overload takes in a bool to specify if you want to SaveAll or Selective Save the Entities regardless
		///	of the value of the IsDirty or IsNew flags on individual entities.
		/// 
		/// <remarks>
		/// Using this method, you give you the option to Save the Entire Object Graph Fresh and Clean.
		/// </remarks>
		/// </summary>
		/// <returns>Returns true if successful false otherwise.</returns>
		/// <param name="entity">The Informes instance to Deep Save.</param>
		public override bool DeepSave(Informes entity)
		{
			// Empty child types with IncludeChildren saves the entity and all its direct child
			// collections.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Business Object with optional custom Transaction Management.
		///	This overload takes in a bool to specify if you want to SaveAll or Selective Save the Entities regardless
		///	of the value of the IsDirty or IsNew flags on individual entities.
		/// </summary>
		/// <param name="entity">The <see cref="Informes"/> instance to save.</param>
		/// <param name="deepSaveType">Specify the <see cref="DeepSaveType">Deep Save Method</see>.</param>
		/// <returns>Returns true if successful false otherwise.</returns>
		public override bool DeepSave(Informes entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			bool result = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
            bool success = false;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // DeepSave does not call the sync service, so changes saved this way are not
                // propagated the way Save and Insert propagate them.
                result = provider.InformesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, success); 
			}
			catch (Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			
			return result;	
		}

		/// <summary>
		/// Deep Save the entire object graph of the Business Object with optional custom Transaction Management.
		///	This overload takes in a bool to specify if you want to SaveAll or Selective Save the Entities regardless
		///	of the value of the IsDirty or IsNew flags on individual entities.
		/// 
		/// <remarks>
		/// Using this method, you give you the option to Save the Entire Object Graph Fresh and Clean.
		/// </remarks>
		/// </summary>
		/// <returns>Returns true if successful false otherwise.</returns>
		/// <param name="entityCollection">The Informes list to Deep Save.</param>
		public virtual bool DeepSave(TList<Informes> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Business Object with optional custom Transaction Management.
		///	This overload takes in a bool to specify if you want to SaveAll or Selective Save the Entities regardless
		///	of the value of the IsDirty or IsNew flags on individual entities.
		/// </summary>
		/// <param name="entityCollection">The <c>Informes</c> list to save.</param>
		/// <param name="deepSaveType">Specify the <see cref="DeepSaveType">Deep Save Method</see>.</param>
		/// <returns>Returns true if successful false otherwise.</returns>
		public override bool DeepSave(TList<Informes> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{			
			bool result = false;
			
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
      		bool success= false;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out success, out provider);
                // The collection is saved in one transaction, so a failure in any entity or child
                // rolls back the whole batch; as with the single DeepSave, nothing is synced.
                result = provider.InformesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, success); 
			}
			catch (Exception exception)
			{
                HandleTransactionRollback(transactionManager); 
                if (DomainUtil.HandleException(exception, layerExceptionPolicy)) throw;
			}			
			
			return result;	
		}
		
		#endregion
	}
}
