#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Provider;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the manager of data that is inserted or retrieve from the underlying database 
	/// and service the Ok table.
	///</summary>
	/// <remarks>
	/// This class contains all design time behaviors. Utilize partial class to implement run time behaviors.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class HistoricoParametroServiceBase : ServiceBase<HistoricoParametro, HistoricoParametroKey>, IEntityServiceModel
	{	
	
		///<summary>
		/// EntityServices must be instantiated through APPS or NetTiersServicesUtil.
		///</summary>
		public HistoricoParametroServiceBase()
		{					
		}	
		
		#region CreateEntity
		
		/// <summary>
		///		Creates a new <see cref="HistoricoParametro"/> instance.
		/// </summary>
		public static HistoricoParametro CreateHistoricoParametro(int _idParametroMantenimiento, System.DateTime _fecha, string _lectura, string _idUsuarioLectura, string _observaciones)
		{	
			HistoricoParametro _historicoParametro = new HistoricoParametro();
			_historicoParametro.IdParametroMantenimiento = _idParametroMantenimiento;
			_historicoParametro.Fecha = _fecha;
			_historicoParametro.Lectura = _lectura;
			_historicoParametro.IdUsuarioLectura = _idUsuarioLectura;
			_historicoParametro.Observaciones = _observaciones;
			return _historicoParametro;
		}
		
		#endregion	

		#region GetBy Methods
		#region GetByIdParametroMantenimiento
		
		/// <summary>
		///		Gets a TList&lt;HistoricoParametro&gt; instance.
		/// </summary>
		public virtual TList<HistoricoParametro> GetByIdParametroMantenimiento(int _idParametroMantenimiento)
		{
			TList<HistoricoParametro> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read path. This overload of the setup gives no connection-scope flag, so the
				// method never commits; it only rolls back when the query throws.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = new TList<HistoricoParametro>(provider.HistoricoParametroProvider.GetByIdParametroMantenimiento(transactionManager, _idParametroMantenimiento));
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				// Rethrows only when the exception policy asks for it. Otherwise the exception is
				// swallowed and the method returns its initial null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			// Null here means the query threw and the policy swallowed it, not that no rows
			// matched.
			return returnValue;
		}
		
		#endregion
		
		#region GetByIdUsuarioLectura
		
		/// <summary>
		///		Gets a TList&lt;HistoricoParametro&gt; instance.
		/// </summary>
		public virtual TList<HistoricoParametro> GetByIdUsuarioLectura(string _idUsuarioLectura)
		{
			TList<HistoricoParametro> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Same pattern as the lookup by parameter, filtered on the reading user's id
				// instead.
				returnValue = new TList<HistoricoParametro>(provider.HistoricoParametroProvider.GetByIdUsuarioLectura(transactionManager, _idUsuarioLectura));
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return returnValue;
		}
		
		#endregion
		#endregion

		#region Get By Index Methods

        #region GetByIdParametroMantenimientoFecha

        /// <summary>
        ///		Gets a <see cref="HistoricoParametro"/> instance.
        /// </summary>
        /// <remarks>
        ///		The list of indexes below is looked against for retrieving this entity:
        ///		PK_HistoricoParametro_1 Index.
        /// </remarks>
        /// <returns><see cref="HistoricoParametro"/>.</returns>
        public override HistoricoParametro Get(HistoricoParametroKey key)
        {
            // The key's two fields are the composite primary key, parameter id first and reading
            // date second, and are forwarded in that order.
            return GetByIdParametroMantenimientoFecha(key.IdParametroMantenimiento, key.Fecha);
        }

		/// <summary>
		///		Gets a <see cref="HistoricoParametro"/> instance.
		/// </summary>
		public virtual HistoricoParametro GetByIdParametroMantenimientoFecha(int _idParametroMantenimiento, System.DateTime _fecha)
		{
			// Stays null both when no row has this parameter and date and when an exception is
			// swallowed by the policy.
			HistoricoParametro returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The date is part of the key, so the match is on the full DateTime value, not
				// only the day.
				returnValue = provider.HistoricoParametroProvider.GetByIdParametroMantenimientoFecha(transactionManager, _idParametroMantenimiento, _fecha);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}
		
		#endregion

        #endregion	
		
		#region IEntityServices Members

		/// <summary>
		/// Returns an IList of the entity type.
		/// </summary>
		public IList Get()
		{
			// The "as" cast yields null, not an exception, when the result of GetAll is not an
			// IList, and also when GetAll returned null after a swallowed exception.
			return GetAll() as IList;
		}

		public virtual object Add()
		{		
			// The new entity comes from the application service, not from this class, so it is not
			// saved until SaveEntity is called.
			return AppService.Create<HistoricoParametro>();
		}

		public void SaveEntity(object entity)
		{	
			// Throws InvalidCastException when the object is not a HistoricoParametro, before any
			// transaction is opened.
			Save((HistoricoParametro)entity);
		}

		public bool DeleteEntity(object entity)
		{	
			// Same cast rule as SaveEntity. This goes through the entity overload of Delete, which
			// notifies the sync service.
			return Delete((HistoricoParametro)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if(key == null)
				return null;
			
			try
			{
				// The key must be an object array holding the parameter id (int) and the reading
				// date (DateTime), in that order. A key of any other type becomes a null argument
				// list, the call fails, and the catch below turns that into null.
				return this.GetType().InvokeMember("GetByIdParametroMantenimientoFecha", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, this, key as object[]);
			}
			catch
			{
			}
			
			// Reached whenever the reflective call throws, so a malformed key and a database
			// failure look the same to the caller.
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as the filter expression unchanged, without the
			// WHERE keyword.
			SqlFilterParameterCollection _params = new SqlFilterParameterCollection();
			_params.FilterExpression = whereClause;
			// A null orderBy leaves the result in the provider's default order.
			return Find(_params, orderBy);
		}
		
		/// <summary>
		/// Returns the type of the entity.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(HistoricoParametro);
		}

		#endregion

		#region Custom Methods

		/// <summary>
		///		Returns all <see cref="HistoricoParametro"/> instances.
		/// </summary>
		public override TList<HistoricoParametro> GetAll()
		{		
			TList<HistoricoParametro> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns every row in the table, with no paging.
				returnValue = provider.HistoricoParametroProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return returnValue;
		}

		/// <summary>
		/// 	Returns a typed collection of <see cref="HistoricoParametro"/> instances based on a search filter.
		/// </summary>
		/// <remarks>
		///		Based on the search filter passed, in the form of
		///		a "where" clause (without the WHERE keyword), the service layer
		///		will go out and retrieve the requested data in the form of entities.
		/// </remarks>
		/// <param name="whereClause">
		///		Contains the filter criteria with which to find data
		///		for the SELECT query to be constructed. The "WHERE" keyword 
		///		should not be included.
		///	</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> instances.</returns>
		public virtual TList<HistoricoParametro> Find(string whereClause)
		{		
			// The "as" cast gives null, not an exception, when Search returns no TList, for
			// example after a swallowed exception.
			return Search(whereClause, null) as TList<HistoricoParametro>;
		}

		/// <summary>
		/// 	Returns a typed collection of <see cref="HistoricoParametro"/> instances based on a search filter.
		/// </summary>
		/// <remarks>
		///		Based on the search filter passed, in the form of
		///		a "where" clause (without the WHERE keyword), the service layer
		///		will go out and retrieve the requested data in the form of entities.
		/// </remarks>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> instances.</returns>
		public virtual TList<HistoricoParametro> Find(IFilterParameterCollection parameters)
		{		
			// The explicit cast to string picks the ordered overload, so the call does not resolve
			// back to this method.
			return Find(parameters, null as string);
		}

		/// <summary>
		/// 	Returns a typed collection of <see cref="HistoricoParametro"/> instances based on a search filter and ordered
		/// 	by a user defined sort expression.
		/// </summary>
		/// <remarks>
		///		Based on the search filter passed, in the form of
		///		a "where" clause (without the WHERE keyword), the service layer
		///		will go out and retrieve the requested data in the form of entities.
		/// </remarks>
		/// <param name="orderBy">A formatted sort expression, less the ORDER BY clause, that represents the sort order of the query</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> instances.</returns>
		public virtual TList<HistoricoParametro> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager transactionManager = null;
			TList<HistoricoParametro> returnValue = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// A null orderBy leaves the order to the provider.
				returnValue = provider.HistoricoParametroProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion			
		#region Insert
		
		///<summary>
		///  Inserts an entity into the database using a transaction.
		///</summary>
		///<param name="entity"><see cref="HistoricoParametro"/> instance</param>
		///<returns>True if operation is successful.</returns>
		public override bool Insert(HistoricoParametro entity)
		{
			bool returnValue = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Write path. The flag tells HandleTransactionCommit whether this call opened the
				// scope, so it commits only what it opened.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				returnValue = provider.HistoricoParametroProvider.Insert(transactionManager, entity);
                // The sync call sits inside the transaction and before the commit. If Sync throws,
                // the insert is rolled back. The null-conditional operator skips syncing when no
                // ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // Commit comes after both the insert and the sync, so they succeed or fail
                // together.
                base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
            {
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			// False when the provider reports no insert, or when an exception is swallowed by the
			// policy.
			return returnValue;
		}
		
		///<summary>
		///  Inserts a collection of HistoricoParametro objects into the database using a transaction.
		///</summary>
		///<param name="entityCollection">A collection of <see cref="HistoricoParametro"/> objects.</param>
		///<returns>The collection that was passed in.</returns>
		public virtual TList<HistoricoParametro> Insert(TList<HistoricoParametro> entityCollection)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
                // The items are copied into a List of EntityBase because Sync receives the base
                // type. The copy is made before the provider call, so the sync gets the same
                // entities the provider writes.
                var lista = new List<EntityBase>();
                foreach (var item in entityCollection)
                  {
                       lista.Add(item);
                  }
                // An empty collection still opens and commits a transaction and sends an empty
                // list to the sync service.
                provider.HistoricoParametroProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(lista, "Insert");

                base.HandleTransactionCommit(transactionManager, isConnectionScope);			
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned even after a swallowed failure, so the return value
			// does not show whether anything was written.
			return entityCollection;
		}
				
		#endregion
		#region Update
		
		/// <summary>
		///		<para>Updates a record in the database using the provided transaction.</para>
		/// 	<para>
		/// 	If the data being updated affects other entities
		/// 	in the database, then an appropriate cascading method
		/// 	is used.
		///		</para>
		/// </summary>
		/// <remarks>
		/// 	Updates an entity of type '<c>HistoricoParametro</c>' that is
		/// 	currently in the database.
		/// 	<para>
		/// 	Cascade Update <b>will not propagate</b> 
		///		for any child entity found in a 1:M relationship.
		/// 	</para>
		/// </remarks>
		/// <param name="entity"><c>entity</c> object to update.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(HistoricoParametro entity)
		{
			bool returnValue = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				returnValue = provider.HistoricoParametroProvider.Update(transactionManager, entity);
                // Sync runs before the commit, so a sync failure rolls back the update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
				base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return returnValue;
		}
				
		///<summary>
		///  Updates a collection of HistoricoParametro objects into the database using a transaction.
		///</summary>
		///<param name="entityCollection">A collection of <see cref="HistoricoParametro"/> objects.</param>
		///<returns>The collection that was passed in.</returns>
		public virtual TList<HistoricoParametro> Update(TList<HistoricoParametro> entityCollection)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
                // Same base-type copy as in the collection insert, taken before the provider
                // writes.
                var lista = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    lista.Add(item);
                }

                // The sync call below runs for the whole collection, whatever the provider reports
                // per item.
                provider.HistoricoParametroProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(lista, "Update"); 

                base.HandleTransactionCommit(transactionManager, isConnectionScope);	
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return entityCollection;
		}
	
		#endregion		
		#region Save
		
		///<summary>
		///  Inserts or Updates an entity into the database using a transaction.
		///</summary>
		///<param name="entity"><see cref="HistoricoParametro"/> instance</param>
		///<returns>An instance of the <see cref="HistoricoParametro"/> entity with all properties updated from the underlying data source.</returns>
        public override HistoricoParametro Save(HistoricoParametro entity)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// The provider decides between insert and update from the entity's state.
				provider.HistoricoParametroProvider.Save(transactionManager, entity);
                // Sync is always labelled "Update" here, even when the provider inserted a new
                // row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 


                base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			// The entity passed in is returned, carrying whatever values the provider wrote back
			// into it, even when a failure was swallowed.
			return entity;
		}
				
		///<summary>
		///  Updates and/or inserts a collection of HistoricoParametro objects into the database using a transaction.
		///</summary>
		///<param name="entityCollection">A collection of <see cref="HistoricoParametro"/> objects.</param>
		///<returns>A list of <see cref="HistoricoParametro"/> objects.</returns>
		public virtual TList<HistoricoParametro> Save(TList<HistoricoParametro> entityCollection)
		{
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
                var lista = new List<EntityBase>();
                foreach (var item in entityCollection)
                {
                    lista.Add(item);
                }
				// Mixed inserts and updates in one collection all reach the sync service as
				// "Update".
				provider.HistoricoParametroProvider.Save(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(lista, "Update"); 
                base.HandleTransactionCommit(transactionManager, isConnectionScope);			
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}

		#endregion		
	
		#region Delete Methods

		///<summary>
		///	Deletes a row from the <c>HistoricoParametro</c> table from the database using a transaction.
		///</summary>
		///<param name="entity"><see cref="HistoricoParametro"/> instance</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(HistoricoParametro entity)
		{
			bool returnValue = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// Sync runs after the provider delete and before the commit, so a sync failure
				// rolls back the delete.
				returnValue = provider.HistoricoParametroProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete"); 

                base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			// False when the provider deleted nothing, or when a failure was swallowed by the
			// policy.
			return returnValue;
		}
		
		///<summary>
		///	Deletes a collection of <c>HistoricoParametro</c> objects from the database using a transaction.
		///</summary>
		///	<param name="entityCollection">A collection of <see cref="HistoricoParametro"/> objects.</param>
		///<returns>The collection that was passed in.</returns>
		public virtual TList<HistoricoParametro> Delete(TList<HistoricoParametro> entityCollection)
		{	
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);				
                // The list is copied before the delete, so the sync service gets the same entity
                // instances the provider removed.
                var lista = new List<EntityBase>();
                foreach (var entity in entityCollection)
                {
                    lista.Add(entity);
                }
                // All deletes share one transaction, so one failure rolls back every row in the
                // collection.
                provider.HistoricoParametroProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(lista, "Delete");
                base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return entityCollection;
		}	
		
		#endregion Delete Methods

		#region Delete By Index Methods

        #region HistoricoParametroKey

        /// <summary>
        ///		<para>Deletes a row from the <c>HistoricoParametro</c> table through a <see cref="HistoricoParametroKey"/> key from the database using a transaction.</para>
		///</summary>
		///<remarks>
        ///		Deletes based on the list of indexes below, using the "Delete By"
		///		methods.
		///		<para>
        ///		Table "Ok.HistoricoParametro" is being looked into for "DeleteXXX()".
        ///		<code>
        ///			PK_HistoricoParametro_1	-	PK__Histori__61C10FDACDA43A58 (Primary Key)
        ///		</code>
		///		</para>
		///</remarks>
		///<returns>Returns true if operation is successful.</returns>
        public bool Delete(HistoricoParametroKey key)
		{
			// The key's fields are forwarded in the primary key's order: parameter id, then date.
			return Delete(key.IdParametroMantenimiento, key.Fecha);
		}

        #endregion 

		#region DeleteByIdParametroMantenimientoFecha

			
		///<summary>
		///	Deletes a row from the <c>HistoricoParametro</c> table from the database using a transaction.
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idParametroMantenimiento, System.DateTime _fecha)
		{
			bool returnValue = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// Deletes by key values alone, so no entity instance is loaded or needed.
				returnValue = provider.HistoricoParametroProvider.Delete(transactionManager, _idParametroMantenimiento, _fecha);
				base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}	
			}
			
			return returnValue;
		}
		
		#endregion

		#endregion

        #region DeepLoad

        #region DeepLoadByIdParametroMantenimientoFecha

        /// <summary>
		///		Deep Loads a <see cref="HistoricoParametro"/> instance.
		///</summary>
		///<param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load any child or parent instances.</param>
		///<param name="childTypes">
		/// The <see cref="Obvobex.Altrix.Model.HistoricoParametro"/> Types of entities that are filled.
		/// If NULL, all Types will be filled.
		/// If EmptyTypes, no child Types will be filled and the method will act the same as the regular Get method.
		/// Only valid Type is Ok.ParametroMantenimiento
		///		</param>
		/// <remarks>
		///		Deep Loads the <see cref="HistoricoParametro"/> object using the Key's
		///		properties.  This method will go out the database and retrieve all the rows that correspond
		///		with the specified key return the values based on those set of keys.
		///
		///		<para>
		///		If the deepLoadType method is set to INCLUDE (Default) and the Type Array is Null all associated child and parent
		///		entities will be loaded.
		///		If the deepLoadType method is set to INCLUDE (Default) and the Type Array has defined values only the associated
		///		child and parent entities that correspond with the filled Types will be retrieved.
		///		</para>
		///
		///		<para>
		///		If the deepLoadType method is set to EXCLUDE and the Type Array is Null no associated
		///		child and parent entities will be loaded.
		///		If the deepLoadType method is set to EXCLUDE and the Type Array has defined values all associated
		///		child and parent entities will be loaded except the Types that are passed in.
		///		</para>
		/// </remarks>
		/// <returns><see cref="HistoricoParametro"/> instance</returns>
		public virtual HistoricoParametro DeepLoadByIdParametroMantenimientoFecha(int _idParametroMantenimiento, System.DateTime _fecha, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			//check in transaction
			bool isTransaction = ConnectionScope.Current.HasTransaction;
			
			// When no row matches, or a failure is swallowed, this is null and the deep load is
			// skipped.
			HistoricoParametro entity = GetByIdParametroMantenimientoFecha(_idParametroMantenimiento, _fecha);
			
			//load properties
			if(entity != null)
			{
				// The entity is fetched first and its related data loaded afterwards, so the two
				// reads are separate provider calls.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		#endregion

		#region DeepLoad Method

		/// <summary>
		///		Deep Loads the <see cref="HistoricoParametro"/> object.
		///</summary>
		/// <remarks>
		/// Use this method to load the child and parent references within the instance (if any exists).
		/// The default loading mechanism is to use the INCLUDE mechanism (see remarks)
		/// For more details about this method, please refer to the DeepLoad(Entity) method
		///</remarks>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> instance</param>
		public virtual void DeepLoad(HistoricoParametro entity)
		{
			// No related types are named in Include mode, and deep is false, so only the direct
			// relations are considered.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		#region DeepLoad By Specifying Max Depth

		/// <summary>
		///		Deep Loads the <see cref="HistoricoParametro"/> object.
		///</summary>
		/// <remarks>
		/// Use this method to load the child and parent references within the instance (if any exists).
		/// The default loading mechanism is to use the INCLUDE mechanism (see remarks)
		/// For more details about this method, please refer to the DeepLoad(Entity) method
		///</remarks>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> instance</param>
		/// <param name="deep">Boolean.  False will load the entity and associated parent entities only.  True will load the entity and all associated child and grand child data.</param>
		public virtual void DeepLoad(HistoricoParametro entity, bool deep)
		{
			// Passes the caller's depth with Include mode and no named types.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		#endregion
		
		#region DeepLoad By Specifying Method type

		/// <summary>
		///		Deep Loads the <see cref="HistoricoParametro"/> object.
		///</summary>
		///<remarks>
		///		Use this method to load the child and parent references within the instance (if any exists).
		///		There are 2 loading methods. 
		///		<para>
		///			1.	DeepLoadType.IncludeChildren	(The entity will be deep loaded and all types that are
		///										included (or are not include if the array is empty) 
		///										will be deep loaded.)
		///		</para>
		///		<para>							
		///			2.	DeepLoadType.ExcludeChildren	(The entity will be deep loaded and all types are included 
		///									except the ones explicitly specified will be deep loaded.)
		///		</para>		
		///		<para>
		///			For both loading types, if an array of Types is empty, the INCLUDE method will
		///			load all relationships while the EXCLUDE method will not load any relationship.
		///		</para>
		///</remarks>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> instance</param>
		/// <param name="deep">Boolean.  False will load the entity and the parent entities in the parent/child relationship.  True will load the entity and all associated child and grand child entities.</param>
		/// <param name="deepLoadType">Use the <see cref="DeepLoadType"/> Enumeration to Load a type <c>DeepLoadType.ExcludeChildren</c> or <c>DeepLoadType.IncludeChildren</c></param>
		/// <param name="childTypes">Types or sub types referenced in an array of type.</param>
		public virtual void DeepLoad(HistoricoParametro entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
				{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only setup, so no commit follows. On failure the transaction is rolled back
				// and the entity may be left partly loaded.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// Related objects are set on the entity passed in. Nothing is returned.
				provider.HistoricoParametroProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepLoad TList&lt;HistoricoParametro&gt;

		/// <summary>
		/// Deep Loads the Entity
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> collection instance</param>
		public virtual void DeepLoad(TList<HistoricoParametro> entityCollection)
		{
			// Defaults match the single-entity overload: not deep, Include mode, no named types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entity
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> collection instance</param>
		/// <param name="deep">Boolean.  False will load the children and associated parent entities.  True will load the entity and all nested children.</param>
		public virtual void DeepLoad(TList<HistoricoParametro> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entity
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.HistoricoParametro"/> collection instance</param>
		/// <param name="deep">Boolean.  False will load the entity and only the parent entities in the parent/child relationship.  True will load the entity and all associated child and grand child entities.</param>
		/// <param name="deepLoadType">Use the <see cref="DeepLoadType"/> Enumeration to Load a type <c>DeepLoadType.ExcludeChildren</c> or <c>DeepLoadType.IncludeChildren</c></param>
		/// <param name="childTypes">Types or sub types referenced in an array of type.</param>
		public override void DeepLoad(TList<HistoricoParametro> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
				{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The whole collection is loaded in one provider call under one transaction.
				provider.HistoricoParametroProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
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
		///		Persists all pending changes to the <see cref="HistoricoParametro"/> instance and all child objects defined in the DeepSave Method.
		///</summary>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entity"><see cref="HistoricoParametro"/> instance</param>
		public override bool DeepSave(HistoricoParametro entity)
		{
			// Include mode with no named types. What that saves is decided by the provider.
			return this.DeepSave(entity,DeepSaveType.IncludeChildren,System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		<para>Persists all pending changes to the <see cref="HistoricoParametro"/> instance.</para>
		///  <para>All child objects defined in the DeepSaveType will be saved as well.</para>
		///</summary>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entity"><see cref="HistoricoParametro"/> instance</param>
		/// <param name="deepSaveType">Use the <see cref="DeepSaveType"/> Enumeration to either Include or Exclude the supplied object graph through this top level method.</param>
		/// <param name="childTypes">Types or sub types referenced in an array of type.</param>
		public override bool DeepSave(HistoricoParametro entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool completeSave = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// The provider's DeepSave result is reported as is. Unlike Save, this path never
				// calls the sync service.
				completeSave = provider.HistoricoParametroProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit covers every object the provider saved in the graph.
				base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// False when the provider reports an incomplete save, or when a failure is swallowed.
			return completeSave;
		}
		
		///<summary>
		///	Persists all pending changes to the <see cref="HistoricoParametro"/> collection and all child objects.
		///</summary>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entityCollection"><see cref="HistoricoParametro"/> collection instance</param>
		public virtual bool DeepSave(TList<HistoricoParametro> entityCollection)
		{
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Persists all pending changes to the <see cref="HistoricoParametro"/> collection and all child objects.
		///</summary>
		/// <seealso cref="Obvobex.Altrix.Model.HistoricoParametro"/>
		/// <param name="entityCollection"><see cref="HistoricoParametro"/> instance</param>
		/// <param name="deepSaveType">Use the <see cref="DeepSaveType"/> Enumeration to either Include or Exclude the supplied object graph through this top level method.</param>
		/// <param name="childTypes">Types or sub types referenced in an array of type.</param>
		public override bool DeepSave(TList<HistoricoParametro> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool completeSave = false;
			bool isConnectionScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out provider);
				// The whole collection graph is saved under one transaction and committed once.
				completeSave = provider.HistoricoParametroProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				base.HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return completeSave;
		}
		#endregion
	} // End Class
} // End Namespace
