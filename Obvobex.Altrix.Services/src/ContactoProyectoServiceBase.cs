namespace Obvobex.Altrix.Services
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Xml.Serialization;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;

	#region ContactoProyectoServiceBase
	
	/// <summary>
	/// This class is the base class for any <see cref="ContactoProyectoService"/> implementation. 
	/// It exposes methods that manipulates the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> type.
	/// </summary>
	[CLSCompliant(true)]	
	[DataObject]
	public class ContactoProyectoServiceBase : ServiceBase<ContactoProyecto, ContactoProyectoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		#region Constructors
		
		/// <summary>
		/// This is the constructor for the ContactoProyectoServiceBase class.
		/// </summary>
		public ContactoProyectoServiceBase()
			: base()
		{
		}

		#endregion Constructors
		
		#region CreateContactoProyecto
		
		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> class.
		/// </summary>
		/// <param name="_idContacto">IdContacto.</param>
		/// <param name="_idProyecto">IdProyecto.</param>
		/// <param name="_observacionesContactoProyecto">ObservacionesContactoProyecto.</param>
		/// <returns>A new <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> instance.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]		
		public static ContactoProyecto CreateContactoProyecto(System.Int64 _idContacto, System.String _idProyecto, System.String _observacionesContactoProyecto)
		{
			// Only builds the object in memory. Nothing is written until Insert or Save is called.
			ContactoProyecto entity = new ContactoProyecto();
			entity.IdContacto = _idContacto;
			entity.IdProyecto = _idProyecto;
			entity.ObservacionesContactoProyecto = _observacionesContactoProyecto;
			return entity;
		}
		
		#endregion CreateContactoProyecto	

		#region Helper Methods

		#region GetByIdContacto

		/// <summary>
		/// 	Gets ContactoProyecto list in the datasource by "IdContacto" column.
		/// </summary>
		/// <remarks>Select records from the "ContactoProyecto" table through the "ContactoProyecto_GetByIdContacto" stored procedure.</remarks>			
		/// <param name="_idContacto"></param>
		/// <returns>Returns a generic list of ContactoProyecto instances.</returns>
		public virtual TList<ContactoProyecto> GetByIdContacto(System.Int64 _idContacto)
		{
			TList<ContactoProyecto> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Read methods use the setup overload without mustCommit and never commit. They
				// only roll back when the read fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = new TList<ContactoProyecto>(provider.ContactoProyectoProvider.GetByIdContacto(transactionManager, _idContacto));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// The layer exception policy decides whether the exception is rethrown. When it is
				// not, the method returns null, because entityList is never assigned. Callers must
				// therefore allow a null list on failure as well as an empty one.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			// Null here means the read failed and the policy suppressed the exception. A
			// successful query with no matching rows goes through the TList constructor instead.
			return entityList;
		}
		
		#endregion
		
		#region GetByIdProyecto

		/// <summary>
		/// 	Gets ContactoProyecto list in the datasource by "IdProyecto" column.
		/// </summary>
		/// <remarks>Select records from the "ContactoProyecto" table through the "ContactoProyecto_GetByIdProyecto" stored procedure.</remarks>			
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a generic list of ContactoProyecto instances.</returns>
		public virtual TList<ContactoProyecto> GetByIdProyecto(System.String _idProyecto)
		{
			TList<ContactoProyecto> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = new TList<ContactoProyecto>(provider.ContactoProyectoProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entityList;
		}
		
		#endregion
		#region GetByIdContactoIdProyecto

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ContactoProyecto Get(ContactoProyectoKey key)
		{
			// The key is dereferenced directly, so a null key throws before any database access.
			// Use GetByPrimaryKey when a null result is wanted instead.
			return GetByIdContactoIdProyecto(key.IdContacto, key.IdProyecto);
		}

		/// <summary>
		/// 	Gets ContactoProyecto record from the datasource by "IdContacto, IdProyecto" primary keys.
		/// </summary>
		/// <remarks>Select records from the "ContactoProyecto" table through the "ContactoProyecto_GetByIdContactoIdProyecto" stored procedure.</remarks>			
		/// <param name="_idContacto"></param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns an instance of <see cref="ContactoProyecto"/> class.</returns>
		public virtual ContactoProyecto GetByIdContactoIdProyecto(System.Int64 _idContacto, System.String _idProyecto)
		{
			ContactoProyecto entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// A null entity can mean either that no row matches both keys or that the read
				// failed with the exception suppressed.
				entity = provider.ContactoProyectoProvider.GetByIdContactoIdProyecto(transactionManager, _idContacto, _idProyecto);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entity;
		}
		
		#endregion
		#region Helpers

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <returns>The list.</returns>
		public System.Collections.IList Get()
		{
			// This returns the same list as GetAll, including null when a failure is suppressed by
			// the exception policy.
			return GetAll();
		}
		
		/// <summary>
		/// Adds the new instance.
		/// </summary>
		/// <returns>The data.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not stored until it is saved.
			return AppService.Create<ContactoProyecto>();
		}
		
		/// <summary>
		/// Saves the changes.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// The argument is cast to ContactoProyecto, so any other type throws
			// InvalidCastException before Save runs.
			Save((ContactoProyecto) entity);
		}

		/// <summary>
		///  Deletes the data instance.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns>A boolean true is true if the data instance has been deleted, false otherwise.</returns>
		public bool DeleteEntity(object entity)
		{
			// The argument is cast to ContactoProyecto, so any other type throws
			// InvalidCastException before Delete runs.
			return Delete((ContactoProyecto) entity);
		}

		/// <summary>
		/// Cancels the data changes.
		/// </summary>
		/// <param name="entity">The data instance.</param>
		public virtual void Cancel(object entity)
		{
			// AppService carries out the cancellation on the instance it is given. No database
			// call is made here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <param name="key">The key to find the instance.</param>
		/// <returns>A contactoProyecto data instance who meets the condition in key parameter.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null at once and never reaches the reflective call.
			if (key == null) {
				return null;
			}
			
			try
			{
				// The key must be an object array whose elements match the parameters of
				// GetByIdContactoIdProyecto in order, an Int64 contact id and then a String
				// project id, for example new object[] { 5L, "P1" }. Any failure is turned into a
				// null result rather than an exception. That includes a key that is not an object
				// array, a wrong element count or type, or an exception from the lookup itself.
				return this.GetType().InvokeMember("GetByIdContactoIdProyecto", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Executes a where clause.
		/// </summary>
		/// <param name="whereClause">A String representing the where SQL text.</param>
		/// <param name="orderBy">A String representing the ORDER BY constraint.</param>
		/// <returns>A data list with the filter.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause text is placed as-is into the filter expression of an otherwise
			// empty parameter collection. Whatever SQL it contains is handed to the provider's
			// Find.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <returns>The type.</returns>
		public Type GetEntityType()
		{
			return typeof(ContactoProyecto);
		}
		
		#endregion

		#region GetAll

		
		/// <summary>
		/// 	Gets all ContactoProyecto records.
		/// </summary>
		/// <returns>Returns a generic list of ContactoProyecto instances.</returns>
		public override TList<ContactoProyecto> GetAll()
		{
			TList<ContactoProyecto> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = provider.ContactoProyectoProvider.GetAll(transactionManager);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entityList;
		}


		/// <summary>
		///		Finds data from the data source with a WHERE parameter. Can be used to Find by SQL syntax.
		/// </summary>
		/// <param name="whereClause">Specifies the condition to limit the records.</param>
		/// <returns>Returns a generic list of <see cref="ContactoProyecto"/> instances.</returns>
		public virtual TList<ContactoProyecto> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find(parameters, orderBy), which
			// is already a TList<ContactoProyecto>. A null orderBy is passed through to the
			// provider unchanged.
			return (TList<ContactoProyecto>)this.Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets ContactoProyecto list in the datasource by sql filter parameters
		/// </summary>
		/// <param name="parameters">Dynamic filter instance.</param>
		/// <returns>Returns a generic list of ContactoProyecto instances.</returns>
		public virtual TList<ContactoProyecto> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets ContactoProyecto list in the datasource by sql filter parameters
		///		Gets All ContactoProyecto rows using dynamic filters in a WHERE clause.
		/// </summary>
		/// <param name="parameters">Dynamic filter instance.</param>
		/// <returns>Returns a generic list of ContactoProyecto instances.</returns>
		public virtual TList<ContactoProyecto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<ContactoProyecto> entityList = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The returned list is the provider's own TList and is not copied. A suppressed
				// failure leaves it null.
				entityList = provider.ContactoProyectoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return entityList;
		}

		/// <summary>
		/// Non-Cached Inserts
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool Insert(ContactoProyecto entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				// The setup reports through mustCommit whether this call should commit.
				// HandleTransactionCommit receives that flag, so the decision to commit rests with
				// the setup and not with this method.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				returnResult = sqlProvider.ContactoProyectoProvider.Insert(transactionManager, entity);
				// Sync runs after the provider insert but before the commit, inside the same try
				// block. If the sync service throws, the catch path rolls the transaction back, so
				// the insert is undone along with it. When no ISyncService is registered, the
				// null-conditional call skips the notification and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			// False is returned both when the provider reports no insert and when a failure was
			// suppressed by the exception policy.
			return returnResult;
		}
		
		/// <summary>
		/// Non-Cached Inserts (Collection)
		/// </summary>
		/// <param name="entityCollection">The Entity list to insert.</param>
		public virtual TList<ContactoProyecto> Insert(TList<ContactoProyecto> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				// The items are copied into a List<EntityBase> to give the sync call a list typed
				// by the base class. The copy holds the same entity references, not clones. It is
				// taken before the provider call, so it lists exactly the items that were passed
				// in.
				List<EntityBase> tmpList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					tmpList.Add(item);
				}
				sqlProvider.ContactoProyectoProvider.Insert(transactionManager, entityCollection);
				// The whole collection is reported to the sync service in one call after the
				// provider has processed every item. This happens before the commit, so a failure
				// here rolls back the entire batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(tmpList, "Insert");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			
			// The same collection instance passed in is always returned, whether or not the
			// operation succeeded. This includes the case where a failure was suppressed by the
			// exception policy, so the return value says nothing about success.
			return entityCollection;
		}

		/// <summary>
		/// Non-Cached Updates
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool Update(ContactoProyecto entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				returnResult = sqlProvider.ContactoProyectoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return returnResult;
		}
		
		/// <summary>
		/// Non-Cached Updates (Collection)
		/// </summary>
		/// <param name="entityCollection">The Entity list to update.</param>
		public virtual TList<ContactoProyecto> Update(TList<ContactoProyecto> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				List<EntityBase> tmpList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					tmpList.Add(item);
				}
				sqlProvider.ContactoProyectoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(tmpList, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			
			// The same collection instance passed in is always returned, even when a failure was
			// suppressed by the exception policy.
			return entityCollection;
		}
		
		/// <summary>
		/// Non-Cached Inserts or Updates
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>ContactoProyecto</returns>
		/// <remarks>This method instead determines if the entity should be inserted 
		/// or updated, based on whether the key has its default value.</remarks>
		public override ContactoProyecto Save(ContactoProyecto entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				// The provider decides whether this entity becomes an insert or an update.
				sqlProvider.ContactoProyectoProvider.Save(transactionManager, entity);
				// Sync runs after the provider save and before the commit, so an exception from
				// the sync service rolls the save back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			
			// The entity passed in is always returned, whether or not the save reached the commit.
			return entity;
		}
		
		/// <summary>
		/// Non-Cached Inserts Or Updates (Collection)
		/// </summary>
		/// <param name="entityCollection">The Entity list to save.</param>
		public virtual TList<ContactoProyecto> Save(TList<ContactoProyecto> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				List<EntityBase> tmpList = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					tmpList.Add(item);
				}
				sqlProvider.ContactoProyectoProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(tmpList, "Update");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			
			// The same collection instance passed in is always returned, even when a failure was
			// suppressed by the exception policy.
			return entityCollection;
		}		

		#region Custom Delete Methods

		/// <summary>
		/// Non-Cached Deletes
		/// </summary>
		/// <param name="entity">The entity.</param>
		public override bool Delete(ContactoProyecto entity)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				returnResult = sqlProvider.ContactoProyectoProvider.Delete(transactionManager, entity);
				// Sync is called with the entity after the provider delete and before the commit.
				// A sync failure therefore rolls the delete back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return returnResult;
		}
		
		/// <summary>
		/// Non-Cached Deletes (Collection)
		/// </summary>
		/// <param name="entityCollection">The Entity list to Delete.</param>
		public virtual TList<ContactoProyecto> Delete(TList<ContactoProyecto> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				List<EntityBase> tmpList = new List<EntityBase>(); 
				foreach (EntityBase item in entityCollection)
				{
					tmpList.Add(item);
				}
				sqlProvider.ContactoProyectoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(tmpList, "Delete");
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
			
			// The same collection instance passed in is always returned, even when a failure was
			// suppressed by the exception policy.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row in the data source by the primary key.
		/// </summary>
		/// <remarks>Deletes data from the "ContactoProyecto" table through the "DeleteContactoProyecto" stored procedure.</remarks>
		/// <param name="key">The key.</param>
		public bool Delete(ContactoProyectoKey key)
		{
			// The key is dereferenced directly, so a null key throws before any transaction is set
			// up.
			return Delete(key.IdContacto, key.IdProyecto);
		}

		///<summary>
		/// 	Deletes a row in the data source, using the primary key.
		/// </summary>
		/// <remarks>Deletes data from the "ContactoProyecto" table through the "ContactoProyecto_Delete" stored procedure.</remarks>
		/// <param name="_idContacto"></param>
		/// <param name="_idProyecto"></param>
		public virtual bool Delete(System.Int64 _idContacto, System.String _idProyecto)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out sqlProvider);
				// This overload works from the two key values alone, with no entity instance. It
				// commits only when the setup reported mustCommit.
				returnResult = sqlProvider.ContactoProyectoProvider.Delete(transactionManager, _idContacto, _idProyecto);
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return returnResult;
		}
	
		#endregion Custom Delete Methods
		
		#endregion GetAll
		
		#region DeepLoad Methods

		/// <summary>
		/// 	Gets ContactoProyecto instance.
		/// </summary>
		/// <remarks>Select records from the "ContactoProyecto" table through the "ContactoProyecto_GetByIdContactoIdProyecto" stored procedure.</remarks>		
		/// <param name="_idContacto"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="deep">A flag indicates if the DeepLoad or Shallow Load will be performed.</param>
		/// <param name="deepLoadType">DeepLoad Type parameter.</param>
		/// <param name="childTypes">Composite property names.</param>
		/// <returns>Returns an instance of <see cref="ContactoProyecto"/> class.</returns>
		public virtual ContactoProyecto DeepLoadByIdContactoIdProyecto(System.Int64 _idContacto, System.String _idProyecto, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _hasTransaction = ConnectionScope.Current.HasTransaction;
			ContactoProyecto entity = GetByIdContactoIdProyecto(_idContacto, _idProyecto);
			
			// A null entity, from either a missing row or a suppressed failure, skips the deep
			// load and returns null.
			if (entity != null)
			{
				// The deep load runs as a separate service call after the plain read, each with
				// its own transaction setup.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		public virtual void DeepLoad(ContactoProyecto entity)
        {
			// The defaults are a shallow load (deep false), IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		/// <param name="deep">Indicates whether to deep load the child objects</param>
		public virtual void DeepLoad(ContactoProyecto entity, bool deep)
        {
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		/// <param name="deep">Indicates whether to deep load the child objects</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">Array of System.Type that is used to indicate the child properties to deep load.</param>
		public virtual void DeepLoad(ContactoProyecto entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading only reads, so it never commits. A failure rolls back and then
				// follows the exception policy, which leaves the entity partly loaded when the
				// exception is suppressed.
				provider.ContactoProyectoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		public virtual void DeepLoad(TList<ContactoProyecto> entityCollection)
        {
			// The defaults are a shallow load, IncludeChildren, and an empty type list, the same
			// as the single-entity overload.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		/// <param name="deep">Indicates whether to deep load the child objects</param>
		public virtual void DeepLoad(TList<ContactoProyecto> entityCollection, bool deep)
        {
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		/// <param name="deep">Indicates whether to deep load the child objects</param>
		/// <param name="deepLoadType">Deep load type.</param>
		/// <param name="childTypes">Array of System.Type that is used to indicate the child properties to deep load.</param>
		public override void DeepLoad(TList<ContactoProyecto> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.ContactoProyectoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}
		}
		
		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to load.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(ContactoProyecto entity)
		{
			// DeepSaveType.IncludeChildren is used with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to save.</param>
		/// <param name="deepSaveType">Deep save type.</param>
		/// <param name="childTypes">Array of System.Type that is used to indicate the child property's type.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(ContactoProyecto entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The provider's result is returned only when no exception occurs. A suppressed
				// failure returns false after the rollback.
				returnResult = provider.ContactoProyectoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return returnResult;
		}

		/// <summary>
		/// Deep Saves the <see cref="ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<ContactoProyecto> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Saves the <see cref="ContactoProyecto"/> object.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to save.</param>
		/// <param name="deepSaveType">Deep save type.</param>
		/// <param name="childTypes">Array of System.Type that is used to indicate the child property's type.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<ContactoProyecto> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnResult = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// The whole collection is deep saved inside one transaction, so a failure rolls
				// back every item together.
				returnResult = provider.ContactoProyectoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch (System.Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{ throw; }
			}

			return returnResult;
		}

		#endregion DeepSave Methods		
		#endregion Helper Methods	
	}
	
	#endregion ContactoProyectoServiceBase
}
