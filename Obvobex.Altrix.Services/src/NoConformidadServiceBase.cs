using Obvobex.Altrix.Core.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///  Represents the service class for the <see cref="NoConformidad"/> domain object.	
	/// </summary>	
	[DataObject]
	[System.CLSCompliant(true)]
	public class NoConformidadServiceBase : ServiceBase<NoConformidad, NoConformidadKey>, IEntityServiceModel
	{	
		/// <summary>
		/// Creates a new <see cref="NoConformidad"/> instance.
		/// </summary> 
		public static NoConformidad CreateNoConformidad(int _idNoConformidad, string _noConformidad, string _idFamiliaNC, string _observaciones, string _idSubFamiliaNC, string _idIndicadorNC, string _idIndicadorNCProveedor, string _idIndicadorNCInternas)
		{
			// Copies the arguments onto a new entity without touching the data source; nothing is
			// validated, so null strings are stored as given.
			NoConformidad _noConformidad2 = new NoConformidad();
			_noConformidad2.IdNoConformidad = _idNoConformidad;
			_noConformidad2.NoConformidad = _noConformidad;
			_noConformidad2.IdFamiliaNC = _idFamiliaNC;
			_noConformidad2.Observaciones = _observaciones;
			_noConformidad2.IdSubFamiliaNC = _idSubFamiliaNC;
			_noConformidad2.IdIndicadorNC = _idIndicadorNC;
			_noConformidad2.IdIndicadorNCProveedor = _idIndicadorNCProveedor;
			_noConformidad2.IdIndicadorNCInternas = _idIndicadorNCInternas;
			return _noConformidad2; 
		}

		#region Custom Methods
		
		/// <summary>
		///	Retrieves the rows from the DataSource that match the supplied IdFamiliaNC.
		/// </summary>
		/// <returns>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class.
		/// </returns>
		public virtual TList<NoConformidad> GetByIdFamiliaNC(String _idFamiliaNC)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is wrapped in a new TList, so callers get a separate list
				// object rather than the provider's own collection.
				returnValue = new TList<NoConformidad>(provider.NoConformidadProvider.GetByIdFamiliaNC(transactionManager, _idFamiliaNC));
			}
			catch (Exception ex)
			{
				// On failure any transaction opened by the setup call is rolled back before the
				// exception policy decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
			
				// When the policy handles the exception without asking for a rethrow, the method
				// falls through and returns null, so callers must treat null as a failed lookup.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}

			return returnValue;
		}
		
		/// <summary>
		///	Retrieves the rows from the DataSource that match the supplied IdIndicadorNC.
		/// </summary>
		/// <returns>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class.
		/// </returns>
		public virtual TList<NoConformidad> GetByIdIndicadorNC(String _idIndicadorNC)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<NoConformidad>(provider.NoConformidadProvider.GetByIdIndicadorNC(transactionManager, _idIndicadorNC));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}

			return returnValue;
		}
		
		/// <summary>
		///	Retrieves the rows from the DataSource that match the supplied IdIndicadorNCInternas.
		/// </summary>
		/// <returns>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class.
		/// </returns>
		public virtual TList<NoConformidad> GetByIdIndicadorNCInternas(String _idIndicadorNCInternas)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<NoConformidad>(provider.NoConformidadProvider.GetByIdIndicadorNCInternas(transactionManager, _idIndicadorNCInternas));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}

			return returnValue;
		}
		
		/// <summary>
		///	Retrieves the rows from the DataSource that match the supplied IdIndicadorNCProveedor.
		/// </summary>
		/// <returns>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class.
		/// </returns>
		public virtual TList<NoConformidad> GetByIdIndicadorNCProveedor(String _idIndicadorNCProveedor)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<NoConformidad>(provider.NoConformidadProvider.GetByIdIndicadorNCProveedor(transactionManager, _idIndicadorNCProveedor));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}

			return returnValue;
		}
		
		/// <summary>
		///	Retrieves the rows from the DataSource that match the supplied IdSubFamiliaNC.
		/// </summary>
		/// <returns>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class.
		/// </returns>
		public virtual TList<NoConformidad> GetByIdSubFamiliaNC(String _idSubFamiliaNC)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<NoConformidad>(provider.NoConformidadProvider.GetByIdSubFamiliaNC(transactionManager, _idSubFamiliaNC));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}

			return returnValue;
		}
	
		#endregion
		#region Get By Index Methods

		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.NoConformidad"/> instance based on the supplied key (<see cref="Obvobex.Altrix.Model.NoConformidadKey"/>) created from the Index.
		/// </summary>		
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.NoConformidad"/> Key object used to perform the SELECT statement.</param>
		/// <returns>
		///   Returns an instance of the related <see cref="Obvobex.Altrix.Model.NoConformidad"/> object
		///		if the row is found in the database;
		///		otherwise, a null reference.
		///	</returns>
		public override NoConformidad Get(NoConformidadKey key)
		{
			// Only the IdNoConformidad field of the key is used, so the key must not be null.
			return GetByIdNoConformidad(key.IdNoConformidad);
		}
		
		#endregion
	
		#region GetByIdNoConformidad
		
		/// <summary>
		///    Gets a <see cref="Obvobex.Altrix.Model.NoConformidad"/> instance.
		/// </summary>
		/// <param name="_idNoConformidad"></param> 
		/// <returns></returns>
		public virtual NoConformidad GetByIdNoConformidad(int _idNoConformidad)
		{
			NoConformidad returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row has this id, and also when an exception is swallowed by
				// the exception policy.
				returnValue = provider.NoConformidadProvider.GetByIdNoConformidad(transactionManager, _idNoConformidad);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		#endregion GetByIdNoConformidad

        /// <summary>
        /// 	Returns all instances of the associated domain object type. 
        /// </summary>
        /// <returns>
		///		Returns an IList containing instances of the associated domain object type as defined by 
		///		<see cref="GetEntityType"/>
		///	</returns>
        public IList Get()
        {
            // Returns the same collection as GetAll, typed as a non-generic IList for the
            // IEntityServiceModel interface.
            return GetAll();
        }
		
		/// <summary>
		/// 	Adds a new instance of a domain object of the type specified by 
		/// 	<see cref="GetEntityType"/>.
		/// </summary>
		/// <returns>
		///		Returns an instance of the added domain object.
		///	</returns>
		public virtual object Add()
		{
			return AppService.Create<NoConformidad>();
		}
		
		/// <summary>
		/// 	Saves the domain object.
		/// </summary>
		public void SaveEntity(object entity)
		{	
			// The cast throws InvalidCastException for anything that is not a NoConformidad,
			// before any transaction is opened.
			this.Save((NoConformidad)entity);
		}

		/// <summary>
		/// 	Deletes an instance of a domain object from the data store.
		/// </summary>
		/// <param name="entity">The object to delete from the datastore.</param>
		/// <returns>True if the operation is successful, otherwise false.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a NoConformidad; the
			// sync notification happens inside the typed Delete.
			return this.Delete((NoConformidad)entity);
		}
		
		/// <summary>
		/// 	Cancels an edit session.
		/// </summary>
		/// <param name="entity">The associated domain object.</param>
        public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

        /// <summary>
        /// 	Gets an instance of an entity based on a key.
        /// </summary>
        /// <returns>
		///		Returns the matching instance, or null if the key is null, not numeric or not found.
		///	</returns>
        public object GetByPrimaryKey(object key)
        {
			// A null key returns null without touching the data source.
			if (key == null)
				return null;
			else if (key is Int32)
				return this.GetByIdNoConformidad((Int32)key);
				
			int id;
			// Other key types are accepted if their text form parses as an int, so a string "42"
			// finds id 42 while "abc" or "4.2" return null.
			if (int.TryParse(key.ToString(), out id))
				return this.GetByIdNoConformidad(id);
				
			return null;
        }

        /// <summary>
        /// 	Searches the datastore using a specified WHERE clause.
        /// </summary>
		/// <param name="whereClause">The WHERE clause to use.
        /// Do not include the keyword 'WHERE' as this is added for you when the SQL
        /// statement is created.</param>
		/// <param name="orderBy"></param>
		/// <returns>
		///		Returns an IList containing instances of the associated domain object type as defined by 
		///		<see cref="GetEntityType"/> based on the search parameters.
		///	</returns>
        public IList Search(string whereClause, string orderBy)
        {
			SqlFilterParameterCollection coll = new SqlFilterParameterCollection();
			// The clause is passed through as raw filter text, so callers must not build it from
			// unescaped user input.
			coll.FilterExpression = whereClause;
			return this.Find(coll, orderBy);
        }

        /// <summary>
        /// 	Returns the <see cref="Type"/> of the underlying domain object.
        /// </summary>
		/// <returns>
		/// 	A <see cref="Type"/>.
		/// </returns>
        public System.Type GetEntityType()
        {
			return typeof(NoConformidad);
        }

		
		#region GetAll

		/// <summary>
		///	Retrieves all rows from the DataSource and returns a typesafe collection.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<NoConformidad> GetAll()
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
		
			try
			{
				// execute provider method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the indexed lookups, this returns the provider's list directly without
				// wrapping it in a new TList.
				returnValue = provider.NoConformidadProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

			}
			
			return returnValue;
		}
		#endregion
		
		#region Find

		/// <summary>
		///	Returns a collection of <see cref="NoConformidad"/> objects.
		/// </summary>
		/// <param name="whereClause">
		/// Contains the WHERE clause of the SELECT statement.
		/// </param>
		public virtual TList<NoConformidad> Find(string whereClause)
		{
			// Search returns an IList, so the "as" cast yields null if the provider ever returns
			// another list type.
			return Search(whereClause, null) as TList<NoConformidad>;
		}

		/// <summary>
		///	Returns a collection of <see cref="NoConformidad"/> objects.
		/// </summary>
		/// <param name="parameters">
		/// <see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/> object that holds the WHERE clause of the SELECT statement.
		/// </param>
		public virtual TList<NoConformidad> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
				
		/// <summary>
		///	Returns a collection of <see cref="NoConformidad"/> objects.
		/// </summary>
		/// <param name="parameters">
		///	Contains the WHERE clause of the SELECT statement.
		/// </param>
		/// <param name="orderBy">
		///	Contains the ORDER BY clause of the SELECT statement.
		/// </param>
		public virtual TList<NoConformidad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<NoConformidad> returnValue = null;
			TransactionManager transactionManager = null;			
			SqlNetTiersProvider provider = null;
		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.NoConformidadProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
          
			return returnValue;
		}
		#endregion

		#region Insert
		
		/// <summary>
		///	Inserts an instance of the <see cref="NoConformidad"/> class into the data source.
		/// </summary>
		/// <param name="entity">
		/// Instance of the <see cref="NoConformidad"/> class to insert. 
		/// </param>
		/// <returns>
		///	Returns <c>true</c> if the operation was successful; <c>false</c> otherwise.
		/// </returns>
		public override bool Insert(NoConformidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;                             
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				// The overload with isTransactionManaged reports whether this call opened the
				// transaction, so commit only happens when this method owns it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
			
				returnValue = provider.NoConformidadProvider.Insert(transactionManager, entity);
				
				
			// The sync service is optional; when it is not registered the insert still commits
			// without notification.
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			// Sync runs before the commit and inside the try block, so an exception thrown by the
			// sync service rolls back the insert.
			svc_Sync?.Sync(entity, "Insert");
			}
				
				// Commit comes last so the data change and the sync call succeed or fail together.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Inserts an instance of the <see cref="NoConformidad"/> class into the data source.
		/// </summary>
		/// <param name="entityCollection">
		/// Instance of the <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class to insert. 
		/// </param>
		/// <returns>
		/// <c>TList</c> containing the inserted <see cref="NoConformidad"/> object.
		/// </returns>
		public virtual TList<NoConformidad> Insert(TList<NoConformidad> entityCollection)
		{			
			bool isTransactionManaged = true;                             
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// A snapshot of the entities is taken before the provider call, so the sync
				// service receives exactly the items that were passed in even if the provider
				// changes the collection.
				List<Obvobex.Altrix.Model.EntityBase> _entities = new List<Obvobex.Altrix.Model.EntityBase>();

				foreach(Obvobex.Altrix.Model.EntityBase ent in entityCollection)
				{
					_entities.Add(ent);
				}

				// The provider's return value is ignored; the method always returns the collection
				// it was given.
				provider.NoConformidadProvider.Insert(transactionManager, entityCollection);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			// Sync receives the snapshot list of EntityBase, not the typed TList.
			svc_Sync?.Sync(_entities, "Insert");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		///	Updates an existing row in the data source with the values of the (<see cref="Obvobex.Altrix.Model.NoConformidad"/>) class.
		/// </summary>
		/// <param name="entity">
		/// Instance of the <see cref="NoConformidad"/> class to update. 
		/// </param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(NoConformidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
			
				returnValue = provider.NoConformidadProvider.Update(transactionManager, entity);
				
				
			// Optional notification of the update; a throwing sync service rolls the update back.
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			svc_Sync?.Sync(entity, "Update");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
			
		/// <summary>
		///	Updates one or more existing rows in the data source with the values of the (<see cref="Obvobex.Altrix.Model.NoConformidad"/>) class.
		/// </summary>
		/// <param name="entityCollection">
		/// Instance of the <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class to update. 
		/// </param>
		/// <returns>
		/// <c>TList</c> containing the updated <see cref="NoConformidad"/> objects.
		/// </returns>
		public virtual TList<NoConformidad> Update(TList<NoConformidad> entityCollection)
		{
			bool isTransactionManaged = true;
			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Snapshot taken before the update so the sync call sees the original set of
				// items.
				List<Obvobex.Altrix.Model.EntityBase> _entities = new List<Obvobex.Altrix.Model.EntityBase>();

				foreach(Obvobex.Altrix.Model.EntityBase ent in entityCollection)
				{
					_entities.Add(ent);
				}

				provider.NoConformidadProvider.Update(transactionManager, entityCollection);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			svc_Sync?.Sync(_entities, "Update");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		
		///<summary>
		/// Saves changes of a <see cref="Obvobex.Altrix.Model.NoConformidad"/> using its primary key to determine whether 
		/// to perform an update or an insert.</summary>
		/// <param name="entity">
		/// Instance of the <see cref="NoConformidad"/> class to Save/update. 
		/// </param>
		/// <returns>Returns an instance of the <see cref="NoConformidad"/>.</returns>
		public override NoConformidad Save(NoConformidad entity)
        {
			bool isTransactionManaged = true;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
			
				// The provider chooses insert or update per entity, but the sync notification
				// below always reports "Update", even for new rows.
				provider.NoConformidadProvider.Save(transactionManager, entity);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			// The operation name is fixed to "Update" regardless of whether Save inserted the row.
			svc_Sync?.Sync(entity, "Update");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		
		///<summary>
		/// Saves all changes to the supplied <see cref="IList&lt;NoConformidad&gt;"/>.</summary>
		/// <param name="entityCollection">
		/// Instance of the <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> class to save.
		/// </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> instance containing the saved items.</returns>
		public virtual TList<NoConformidad> Save(TList<NoConformidad> entityCollection)
		{
			bool isTransactionManaged = true;
			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Snapshot taken before saving; the provider may remove deleted items from the
				// collection, and this list still holds them for the sync call.
				List<Obvobex.Altrix.Model.EntityBase> _entities = new List<Obvobex.Altrix.Model.EntityBase>();

				foreach(Obvobex.Altrix.Model.EntityBase ent in entityCollection)
				{
					_entities.Add(ent);
				}

				provider.NoConformidadProvider.Save(transactionManager, entityCollection);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			// All saved items are reported as "Update", including inserted or deleted ones.
			svc_Sync?.Sync(_entities, "Update");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		

		#region Delete

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The entity instance</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(NoConformidad entity)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;                             
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager =  HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				
				// Sync is notified after the provider delete but before the commit, so a sync
				// failure leaves the row in place.
				returnValue = provider.NoConformidadProvider.Delete(transactionManager, entity);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			svc_Sync?.Sync(entity, "Delete");
			}
			
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Deletes one or more rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection">
		/// Collection of <see cref="NoConformidad"/> objects to delete.
		/// </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> containing the deleted items.</returns>
		public virtual TList<NoConformidad> Delete(TList<NoConformidad> entityCollection)
		{
			bool isTransactionManaged = true;                             
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Snapshot taken before the delete so the sync service still receives every item
				// even if the provider empties the collection.
				List<Obvobex.Altrix.Model.EntityBase> _entities = new List<Obvobex.Altrix.Model.EntityBase>();

				foreach(Obvobex.Altrix.Model.EntityBase ent in entityCollection)
				{
					_entities.Add(ent);
				}

				provider.NoConformidadProvider.Delete(transactionManager, entityCollection);
				
				
			var svc_Sync = AltrixApp.Services.Get<ISyncService>();
			
			if ( svc_Sync != null)
			{
			svc_Sync?.Sync(_entities, "Delete");
			}
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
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
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(NoConformidadKey key)
		{
			return Delete(key.IdNoConformidad);
		}
				   
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idNoConformidad"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idNoConformidad)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// This delete by id sends no sync notification, unlike the entity-based Delete
				// overloads.
				returnValue = provider.NoConformidadProvider.Delete(transactionManager, _idNoConformidad);
				
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;	
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(NoConformidad entity)
		{
			// Defaults to a single level with children included and no explicit child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(NoConformidad entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		public virtual void DeepLoad(NoConformidad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				// Deep loading only reads, so no commit is issued; a failure still rolls back the
				// transaction the setup call opened.
				provider.NoConformidadProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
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

		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<NoConformidad> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(TList<NoConformidad> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="NoConformidad"/> object.
		/// </summary>
		public override void DeepLoad(TList<NoConformidad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;			

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				provider.NoConformidadProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		
		#region DeepLoadByIdNoConformidad
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.NoConformidad"/> instance and deep loads it.
		/// </summary>
		/// <param name="_idNoConformidad"></param>
		/// <param name="deep">
		///   A boolean value specifying whether to retrieve all the levels of hierarchy for this 
		///   object.
		/// </param>
		/// <param name="deepLoadType">Specifies how the child objects should be deep loaded</param>
		/// <param name="childTypes">
		/// <see cref="Type"/> objects that should be included when deep loading the object.
		/// <para>
		/// Children objects that are not specified, will be included based on the 
		/// <c>deepLoadType</c> parameter.
		/// </para>
		/// </param>
		/// <returns></returns>
		public virtual NoConformidad DeepLoadByIdNoConformidad(int _idNoConformidad, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is never read; loading relies on GetByIdNoConformidad and DeepLoad each
			// managing their own transaction.
			bool isTransActive = ConnectionScope.Current.HasTransaction;	
		
				// The get and the deep load run as separate calls, so the row can change between
				// them when no outer transaction is active.
				NoConformidad returnValue = GetByIdNoConformidad(_idNoConformidad);
				// A missing row returns null without attempting a deep load.
				if (returnValue != null)
				{
					DeepLoad(returnValue, deep, deepLoadType, childTypes);
				}
			
			return returnValue;
		}
		
		#endregion
		#endregion
		
		#region DeepSave

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="NoConformidad"/> object with criteria based on the passed <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(NoConformidad entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="NoConformidad"/> object with criteria based on the passed <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(NoConformidad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// Deep saves send no sync notification, so changes made this way are not reported
				// to the sync service.
				returnValue = provider.NoConformidadProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commits only if this call opened the transaction; inside an outer transaction
				// the caller decides when to commit.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<NoConformidad> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.TList&lt;NoConformidad&gt;"/> collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deepSaveType"></param>
		/// <param name="childTypes"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<NoConformidad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool isTransactionManaged = true;
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);

				// All entities and their children are saved in one transaction, so a failure on
				// any item rolls back the whole batch.
				returnValue = provider.NoConformidadProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			return returnValue;
		}
		
		#endregion
		
	}
}
