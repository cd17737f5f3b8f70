using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	#region PuntoTrabajoServiceBase

	/// <summary>
	/// ServiceBase base class.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class PuntoTrabajoServiceBase : ServiceBase<PuntoTrabajo, PuntoTrabajoKey>, IEntityServiceModel
	{
		#region Factory Methods
		/// <summary>
		/// 	Creates a new <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> instance and returns it.
		/// </summary>
		/// <param name="_idPuntoTrabajo">_idPuntoTrabajo.</param>
		/// <param name="_nombrePuntoTrabajo">_nombrePuntoTrabajo.</param>
		/// <param name="_descripcionPuntoTrabajo">_descripcionPuntoTrabajo.</param>
		/// <param name="_extensionTelefono">_extensionTelefono.</param>
		/// <returns>Returns a new <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> instance.</returns>
		public static PuntoTrabajo CreatePuntoTrabajo(System.String _idPuntoTrabajo, System.String _nombrePuntoTrabajo, System.String _descripcionPuntoTrabajo, System.String _extensionTelefono)
		{
			// The factory sets only these four fields. It does not touch the data source, so the
			// entity must still be inserted or saved.
			return new PuntoTrabajo()
			{
				IdPuntoTrabajo = _idPuntoTrabajo, NombrePuntoTrabajo = _nombrePuntoTrabajo, DescripcionPuntoTrabajo = _descripcionPuntoTrabajo, ExtensionTelefono = _extensionTelefono
			};
		} 
		#endregion Factory Methods

		#region Get Methods

		/// <summary>
		/// 	Gets an instance of <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> 
		/// 	by the specified <paramref name="key"/>.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.PuntoTrabajoKey"/> containing criteria to retrieve the entity.</param>
		/// <returns>Returns <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> as a result of the query.</returns>
		public override PuntoTrabajo Get(PuntoTrabajoKey key)
		{
			// A null key throws NullReferenceException before any transaction is set up.
			return GetByIdPuntoTrabajo(key.IdPuntoTrabajo);
		}


		/// <summary>
		/// 	Gets an instance of <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> 
		/// 	by IdPuntoTrabajo index.
		/// </summary>
		/// <param name="_idPuntoTrabajo">id punto trabajo.</param>
		/// <returns>Returns a single <see cref="PuntoTrabajo"/> instance retrieved based on the specified criteria.</returns>
		public virtual PuntoTrabajo GetByIdPuntoTrabajo(string _idPuntoTrabajo)
		{
			// The entity stays null when the row is missing, and also when a failure is swallowed
			// by the exception policy.
			PuntoTrabajo entity = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try 
			{
				// Read paths use the overload without the created-transaction flag and never
				// commit. They only roll back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
						
				entity = provider.PuntoTrabajoProvider.GetByIdPuntoTrabajo(tm, _idPuntoTrabajo);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				// Rethrow only when the layer policy asks for it. Otherwise the method falls
				// through and returns null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}		

		#endregion

		#region Search Methods

		#region IList
		public System.Collections.IList Get() { return this.GetAll(); }
		/// <summary>
		/// Creation goes through AppService rather than the factory above, so no fields are preset.
		/// </summary>
		public virtual object Add() { return AppService.Create<Obvobex.Altrix.Model.PuntoTrabajo>(); }
		/// <summary>
		/// The cast throws InvalidCastException for anything that is not a PuntoTrabajo.
		/// </summary>
		public void SaveEntity(object entity) { this.Save((PuntoTrabajo)entity); }		
		/// <summary>
		/// This is the same cast rule as SaveEntity. The result is the provider's delete result, or
		/// false after a swallowed failure.
		/// </summary>
		public bool DeleteEntity(System.Object entity) { return this.Delete((PuntoTrabajo)entity); }	
		public virtual void Cancel(object entity)
        {
            // Cancellation is handed entirely to AppService. Nothing is written to the data source
            // here.
            AppService.CancelInstance(entity);
        }

		#endregion

      	#region Get By Primary Key Methods
        /// <summary>
        /// <para>Gets an object of type <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> by its primary key.</para>
        /// <para>This implementation calls the appropriate overloaded Get...() method. Typically you should use the strong typed Get...() methods directly unless
        /// you must use the interface method.</para>
        /// </summary>
        /// <param name="key">The <see cref="P:Obvobex.Altrix.Model.PuntoTrabajo.IdPuntoTrabajo"/> value.</param>
        /// <returns>The entity found, or null.</returns>
        public object GetByPrimaryKey(object key)
        {
			// A null key returns null without touching the data source. A key that is not a string
			// throws InvalidCastException.
			if ((key == null))
				return null;
			
			return this.GetByIdPuntoTrabajo((string)key);
        }
		#endregion

        /// <summary>
        /// 	Performs a search using the specified where clause and returns a collection with any 
        /// 	<see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> objects that match the search criteria.
        /// </summary>
        /// <param name="whereClause">The criteria used for selecting items.</param>
        /// <param name="orderBy">The collumns and sort direction used to sort the results.</param>
        /// <returns>Returns an <see cref="System.Collections.IList"/> containing any <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> objects that match the specified criteria.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
        {
			// The where clause is placed into the filter expression unchanged. It is passed
			// straight to the provider.
			SqlFilterParameterCollection param = new SqlFilterParameterCollection();
			param.FilterExpression = whereClause;

			// This delegates to the typed Find. The IList returned is therefore a TList, or null
			// after a swallowed failure.
			return Find(param, orderBy);
        }

        /// <summary>
        /// 	This property metadata indicates the type of the entity is used in queries.
        /// 	This property returns <see cref="System.Type"/> of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/>.
        /// </summary>
        /// <returns>Returns <see cref="System.Type"/> of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> for metadata description.</returns>
        public Type GetEntityType() { return typeof(Obvobex.Altrix.Model.PuntoTrabajo); }
		
		#endregion Search Methods

		#region GetAll

		/// <summary>
		/// 	Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList{PuntoTrabajo}"/> containing all the rows of the table.</returns>
		public override TList<PuntoTrabajo> GetAll()
		{
	  		TList<PuntoTrabajo> val = null;

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
	
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);			

				// This returns null, not an empty list, when a failure is swallowed.
				val = provider.PuntoTrabajoProvider.GetAll(tm);     
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return val;
		}

		#endregion
						
		#region Find

		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">Specifies the WHERE clause to restrict records to be retrieved.</param>
		/// <returns>A <see cref="TList{PuntoTrabajo}"/> containing all the rows of the table.</returns>
		public virtual TList<PuntoTrabajo> Find(string whereClause)
		{
			// The "as" cast yields null instead of throwing when Search returns null after a
			// swallowed failure.
			return  this.Search(whereClause, null) as TList<Obvobex.Altrix.Model.PuntoTrabajo>;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the parameter filter.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> that lists search expressions 
        /// that may be used to restrict records to be retrieved.</param>
		/// <returns>A <see cref="TList{PuntoTrabajo}"/> containing all the rows of the table.</returns>
		public virtual TList<PuntoTrabajo> Find(IFilterParameterCollection parameters)		
		{
			// The cast to string makes null resolve to the (parameters, orderBy) overload, so this
			// call cannot recurse into itself. A null orderBy leaves the order to the provider.
			return Find(parameters, null as string);
		}

        /// <summary>
        /// Gets rows from the data source based on the parameter filter, in the given order.
        /// </summary>
        /// <param name="parameters">IFilterParameterCollection</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.PuntoTrabajo objects.</returns>
		public virtual TList<PuntoTrabajo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<PuntoTrabajo> val = null; 

			SqlNetTiersProvider provider = null;
    			
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);

						
				// A null orderBy is passed on to the provider as it is.
				val = provider.PuntoTrabajoProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return val;
		}
		
		#endregion
	
		#region Insert

		/// <summary>
		/// 	Inserts an entity in the datasource using the underlying provider.
		/// </summary>
		/// <param name="entity">The <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> instance to insert in the datasource.</param>
		/// <returns>true if insert operation if successfull. Otherwise false.</returns>
		public override bool Insert(PuntoTrabajo entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			try 
			{
				SqlNetTiersProvider provider;
				// This overload also reports whether this call opened the transaction.
				// HandleTransactionCommit gets that flag, so it can leave an outer caller's
				// transaction to be committed by that caller.
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);						
				result = provider.PuntoTrabajoProvider.Insert(tm, entity);
				// Sync is reported after the provider write but before the commit, so the sync
				// service sees the change while the transaction is still open. If Sync throws, the
				// catch below rolls back the insert. When no ISyncService is registered, the
				// null-conditional call skips notification and the insert still commits.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Insert");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy is asked. If HandleException
				// returns false, the exception is swallowed and the method returns false rather
				// than throwing.
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// 	Inserts a collection of rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> to insert into the datasource.</param>
		public virtual TList<PuntoTrabajo> Insert(TList<PuntoTrabajo> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager tm = null;

			SqlNetTiersProvider provider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// The references are copied into a separate EntityBase list before the provider
				// call. The sync notice then lists the items exactly as they were passed in,
				// whatever the provider later does to the collection. An empty collection yields
				// an empty list.
				var ents = new System.Collections.Generic.List<EntityBase>();
				foreach (var e in entityCollection) ents.Add(e);
				provider.PuntoTrabajoProvider.Insert(tm, entityCollection);
				// This is one notice for the whole batch, sent inside the transaction. If it
				// fails, the whole batch insert is rolled back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(ents, "Insert");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}						
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned, not a reloaded copy. It is also returned
			// when a swallowed exception has rolled the work back, so the return value alone does
			// not show success.
			return entityCollection;
		} 
		#endregion

		#region Update

		/// <summary>
		/// 	Updates an existing row in the datasource with the one of the <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> instance.
		/// </summary>
		/// <param name="entity">Adressed <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> to be save into the datasource.</param>
		/// <remarks>Returns a boolean value indicating if operation succeed.</remarks>
		public override bool Update(PuntoTrabajo entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			try 
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);						
				result = provider.PuntoTrabajoProvider.Update(tm, entity);
				// As with Insert, the notice goes out before the commit, so a failing Sync undoes
				// the update.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// 	Updates a collection of rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> to update in the datasource.</param>
		public virtual TList<PuntoTrabajo> Update(TList<PuntoTrabajo> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager tm = null;

			SqlNetTiersProvider provider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// This snapshot is taken before the provider's Update for the same reason as the
				// batch insert.
				var ents = new System.Collections.Generic.List<EntityBase>();
				foreach (var e in entityCollection) ents.Add(e);
				provider.PuntoTrabajoProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(ents, "Update");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}						
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		} 
		#endregion
		
		#region Save

		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> to be saved.</param>
		/// <returns>The saved <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> entity.</returns>
		public override PuntoTrabajo Save(PuntoTrabajo entity)
		{
			bool bCreatedTransaction = false;
			TransactionManager tm = null;

			try 
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);						
				provider.PuntoTrabajoProvider.Save(tm, entity);
				// Save always reports "Update" to the sync service, even when the provider's Save
				// inserts a new row.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}									
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The argument is returned unchanged. After a swallowed failure, the caller gets back
			// the unsaved entity with no error.
			return entity;
		}
		
		/// <summary>
		/// 	Save a collection of rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> to save into the datasource.</param>
		public virtual TList<PuntoTrabajo> Save(TList<PuntoTrabajo> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager tm = null;

			SqlNetTiersProvider provider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				var ents = new System.Collections.Generic.List<EntityBase>();
				foreach (var e in entityCollection) ents.Add(e);
				provider.PuntoTrabajoProvider.Save(tm, entityCollection);
				// Batch Save reports every item as "Update", whatever the provider actually did
				// with each one.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(ents, "Update");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}						
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		} 		
		#endregion

		#region Delete

		/// <summary>
		/// 	Deletes an instance of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> instance to be removed from the datasource.</param>
		/// <returns>Returns a boolean true if the deletion suceeded, otherwise false.</returns>
		public override bool Delete(Obvobex.Altrix.Model.PuntoTrabajo entity)
		{
			bool result = false;
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);						
				result = provider.PuntoTrabajoProvider.Delete(tm, entity);
				// The entity is reported as deleted before the commit. A failure in Sync rolls the
				// delete back.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)			
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}

		/// <summary>
		/// Deletes a list of <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/>
		/// </summary>
		public virtual TList<PuntoTrabajo> Delete(TList<PuntoTrabajo> entityCollection)
		{
			bool bCreatedTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
				// The items are copied before the provider deletes them, so the sync notice still
				// lists every entity that was passed in.
				var ents = new System.Collections.Generic.List<EntityBase>();
				foreach (var e in entityCollection) ents.Add(e);
				provider.PuntoTrabajoProvider.Delete(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(ents, "Delete");
				HandleTransactionCommit(tm, bCreatedTransaction);
			}						
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);			
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		} 
		
		/// <summary>
		/// 	Deletes an instance of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> from the datasource.
		/// </summary>
		/// <param name="key"><see cref="PuntoTrabajoKey"/> containing criteria to be deleted.</param>
		/// <returns>Returns a boolean true if the deletion suceeded, otherwise false.</returns>
		public bool Delete(Obvobex.Altrix.Model.PuntoTrabajoKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdPuntoTrabajo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPuntoTrabajo">id punto trabajo</param>
		/// <remarks>Returns true if operation suceeded.</remarks>
		public virtual bool Delete(string _idPuntoTrabajo)
		{
			bool result = false;
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			try 
			{
				SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);						
				// This key-only delete calls only the provider and the commit. It sends no sync
				// notice.
				result = provider.PuntoTrabajoProvider.Delete(tm, _idPuntoTrabajo);
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion

		#region Deep Load

		#region Method with Deep/DeepLoadType

		#region GetByIdPuntoTrabajo
		
		/// <summary>
		/// 	Gets an instance of <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo"/> 
		/// 	by IdPuntoTrabajo index.
		/// </summary>
		/// <param name="_idPuntoTrabajo">id punto trabajo.</param>
		/// <param name="deep">Optional.
		/// 	If <code>true</code> then complex type properties that matches the specified <paramref name="deepLoadType"/> parameter will also be loaded.
		/// 	Complex properties that are loaded with an instance of this type will also have their complex properties loaded and so on.
		/// 	If <code>false</code> then the complex type properties won't be loaded and will be set to its default value (the property data type default value).
		/// </param>
		/// <param name="deepLoadType">Optional.
		/// 	Flag that indicates if a complex type property should or not be <i>deep loaded</i> when its containing entity is loaded.
		/// 	This value is only taken into account if the <paramref name="deep"/> parameter is set to <code>true</code>.
		/// </param>
		/// <param name="childTypes">Optional.
		/// 	Set of complex property types that should be <i>deep loaded</i>.
		/// </param>
		/// <returns>Returns a single instance of PuntoTrabajo that matches the specified criteria, as retrieved from the datasource.</returns>
		public virtual PuntoTrabajo DeepLoadByIdPuntoTrabajo(System.String _idPuntoTrabajo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This value is not read later in this method.
			bool acquiredConnection = ConnectionScope.Current.HasTransaction;
			PuntoTrabajo entity = GetByIdPuntoTrabajo(_idPuntoTrabajo);
			// A missing row skips the deep load, and null is returned.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}

		#endregion

		#region Delegated methods to DataRepository

		/// <summary>
		/// Deep loads the <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> object.
		/// </summary>
		/// <param name="entity"><see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> which should be deep loaded.</param>
		public virtual void DeepLoad(PuntoTrabajo entity)
		{
			// With deep false the provider is given no child types, so only this entity's own
			// relations are considered for loading.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> object.
		/// </summary>
		/// <param name="entity"><see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> which should be deep loaded.</param>
		/// <param name="deep">Optional.
		/// 	If <code>true</code> then complex type properties that matches the specified <paramref name="deepLoadType"/> parameter will also be loaded.
		/// 	Complex properties that are loaded with an instance of this type will also have their complex properties loaded and so on.
		/// 	If <code>false</code> then the complex type properties won't be loaded and will be set to its default value (the property data type default value).
		/// </param>
		public virtual void DeepLoad(PuntoTrabajo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> object.
		/// </summary>
		/// <param name="entity"><see cref="T:Obvobex.Altrix.Model.PuntoTrabajo object"/> which should be deep loaded.</param>
		/// <param name="deep">Optional.
		/// 	If <code>true</code> then complex type properties that matches the specified <paramref name="deepLoadType"/> parameter will also be loaded.
		/// 	Complex properties that are loaded with an instance of this type will also have their complex properties loaded and so on.
		/// 	If <code>false</code> then the complex type properties won't be loaded and will be set to its default value (the property data type default value).
		/// </param>
		/// <param name="deepLoadType">Optional.
		/// 	Flag that indicates if a complext type property should or not be <i>deep loaded</i> when its containing entity is loaded.
		/// 	This value is only taken into account if the <paramref name="deep"/> parameter is set to <code>true</code>.
		/// </param>
		/// <param name="childTypes">Optional.
		/// 	Set of complex property types that should be <i>deep loaded</i>.
		/// </param>
		public virtual void DeepLoad(PuntoTrabajo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				// As with the other reads, no commit is made here. A failure is handled by the
				// rollback below.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
						
				// deep load the entity through the provider
				provider.PuntoTrabajoProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);						
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}



		/// <summary>
		/// Deep Loads the Items collection of PuntoTrabajo object.
		/// </summary>
		/// <param name="entityCollection"><see cref="PuntoTrabajo"/> which should be deep loaded.</param>
		public virtual void DeepLoad(TList<PuntoTrabajo> entityCollection)
		{
			// These defaults match the single-entity DeepLoad: not recursive, include children, no
			// explicit child types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the Items collection of PuntoTrabajo object.
		/// </summary>
		/// <param name="entityCollection"><see cref="PuntoTrabajo"/> which should be deep loaded.</param>
		/// <param name="deep">Optional.
		/// 	If <code>true</code> then complex type properties that matches the specified <paramref name="deepLoadType"/> parameter will also be loaded.
		/// 	Complex properties that are loaded with an instance of this type will also have their complex properties loaded and so on.
		/// 	If <code>false</code> then the complex type properties won't be loaded and will be set to its default value (the property data type default value).
		/// </param>
		public virtual void DeepLoad(TList<PuntoTrabajo> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Loads the Items collection of PuntoTrabajo object.
		/// </summary>
		/// <param name="entityCollection"><see cref="PuntoTrabajo"/> which should be deep loaded.</param>
		/// <param name="deep">Optional.
		/// 	If <code>true</code> then complex type properties that matches the specified <paramref name="deepLoadType"/> parameter will also be loaded.
		/// 	Complex properties that are loaded with an instance of this type will also have their complex properties loaded and so on.
		/// 	If <code>false</code> then the complex type properties won't be loaded and will be set to its default value (the property data type default value).
		/// </param>
		/// <param name="deepLoadType">Optional.
		/// 	Flag that indicates if a complext type property should or not be <i>deep loaded</i> when its containing entity is loaded.
		/// 	This value is only taken into account if the <paramref name="deep"/> parameter is set to <code>true</code>.
		/// </param>
		/// <param name="childTypes">Optional.
		/// 	Set of complex property types that should be <i>deep loaded</i>.
		/// </param>
		public override void DeepLoad(TList<PuntoTrabajo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				// deep load the collection through the provider
				provider.PuntoTrabajoProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		#endregion
		#endregion

		#region DeepSave Methods

		#region Save with DeepSave depth
		
		/// <summary>
		/// 	Persists an instance of <see cref="PuntoTrabajo"/> into the database using the specified <i>DeepSaveType</i>.
		/// </summary>
		/// <param name="entity">Required.
		/// 	The <see cref="PuntoTrabajo"/> entity to be save into the datasource.
		/// </param>
		/// <remarks>Returns a boolean value indicating if operation succeed.</remarks>
		public override bool DeepSave(PuntoTrabajo entity)
		{
			// With an empty type list, IncludeChildren is passed to the provider without naming
			// any specific child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		#endregion
		
		#region DeepSave Overloaded Methods

		
		/// <summary>
		/// 	Persists an instance of <see cref="PuntoTrabajo"/> into the database using the specified <i>DeepSaveType</i>.
		/// </summary>
		/// <param name="entity">Required. 
		/// 	The <see cref="PuntoTrabajo"/> entity to be save into the datasource.
		/// </param>
		/// <param name="deepSaveType">Required. 
		/// 	Instance of the <see cref="DeepLoadType"/> enumeration indicating how child collection and 
		/// 	property (aka complex) types that the entity contains should be processed (saved or left alone).
		/// </param>
		/// <param name="childTypes">Required. 
		///		Set of complex types to be saved.
		/// </param>
		/// <remarks>Returns a boolean value indicating if operation suceeded.</remarks>
		public override bool DeepSave(PuntoTrabajo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// The deep save and every child the provider writes run under this one
				// transaction. They are committed only if this call created it.
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
						
				// Save the entity through the provider
				result = provider.PuntoTrabajoProvider.DeepSave(tm, entity, deepSaveType, childTypes);						
				// This method sends no sync notice, unlike Insert, Update, Save and Delete.
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				// A failure in any part of the deep save rolls back the whole graph. It returns
				// false if the policy swallows the exception.
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		

        /// <summary>
        /// 	Deep Saves an <see cref="IList{PuntoTrabajo}"/> instance.
        /// </summary>
		/// <param name="entityCollection">The list of <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> to persist in the database.</param>
        public virtual bool DeepSave(TList<PuntoTrabajo> entityCollection)
        {				
			// This uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }
		
		
        /// <summary>
        /// 	Deep Save an <see cref="IList{PuntoTrabajo}"/> instance.
		/// 	All properties and collections are deep saved and will be saved with a depth set to <paramref name="deepSaveType"/> parameter.
        /// </summary>
		/// <param name="entityCollection">The list of <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> to persist in the database.</param>
		/// <param name="deepSaveType">Required. 
		/// 	Instance of the <see cref="DeepLoadType"/> enumeration indicating how child collection and 
		/// 	property (aka complex) types that the entity contains should be processed (saved or left alone).
		/// </param>
		/// <param name="childTypes">Required. 
		///		Set of complex types to be saved.
		/// </param>
        public override bool DeepSave(TList<PuntoTrabajo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
        {		
			bool result = false;
		
			bool bCreatedTransaction = false;

			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				tm = HandleTransactionAndProviderSetup(tm, out bCreatedTransaction, out provider);
						
				// Save the entity through the provider
				result = provider.PuntoTrabajoProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);						
				HandleTransactionCommit(tm, bCreatedTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}

		#endregion
		#endregion
	}
	#endregion
} // end namespace
