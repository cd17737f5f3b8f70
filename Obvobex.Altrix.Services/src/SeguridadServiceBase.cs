#pragma warning disable 1591

namespace Obvobex.Altrix.Services
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;

	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;

	/// <summary>
	///  ServiceBase class for COMSEGURIDAD.Seguridad
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SeguridadServiceBase : ServiceBase<Seguridad, SeguridadKey>, IEntityServiceModel
	{
		#region Factory

		/// <summary>
	  /// Factory method to create an instance of Obvobex.Altrix.Model.Seguridad
	/// </summary>
	/// <param name="_tipoObjeto Nullable property for Obvobex.Altrix.Model.Seguridad.TipoObjeto.</param>
	/// <param name="_idObjeto Nullable property for Obvobex.Altrix.Model.Seguridad.IdObjeto.</param>
	/// <param name="_idTarget Nullable property for Obvobex.Altrix.Model.Seguridad.IdTarget.</param>
	/// <param name="_token Nullable property for Obvobex.Altrix.Model.Seguridad.Token.</param>
	/// <param name="_filtro Nullable property for Obvobex.Altrix.Model.Seguridad.Filtro.</param>
	/// <param name="_orden Nullable property for Obvobex.Altrix.Model.Seguridad.Orden.</param>
	/// <param name="_filtroRegistro Nullable property for Obvobex.Altrix.Model.Seguridad.FiltroRegistro.</param>
	/// <returns>An instance of Obvobex.Altrix.Model.Seguridad.</returns>
	public static Seguridad CreateSeguridad(Int32 _tipoObjeto, Int64 _idObjeto, Int64 _idTarget, Nullable<Int32> _token, System.String _filtro, Int32 _orden, System.String _filtroRegistro)
		{
			// Every argument is copied as given, with no range or null check. A null Token and
			// null strings are kept as they are.
			Seguridad newInstance = new Seguridad();
			newInstance.TipoObjeto = _tipoObjeto;
			newInstance.IdObjeto = _idObjeto;
			newInstance.IdTarget = _idTarget;
			newInstance.Token = _token;
			newInstance.Filtro = _filtro;
			newInstance.Orden = _orden;
			newInstance.FiltroRegistro = _filtroRegistro;
			
			return newInstance;
		}
		#endregion Factory
		
		#region Get By Index Methods
		
			
		/// <summary>
		///  This method wrap the 'Get' method.
		/// </summary>
		/// <param name="key"> The key. </param>
		/// <returns> Obvobex.Altrix.Model.Seguridad instance if found, else null. </returns>
		public override Obvobex.Altrix.Model.Seguridad Get(SeguridadKey key)
		{
			// The key's three parts map to the composite index in this order: TipoObjeto,
			// IdObjeto, IdTarget.
			return GetByTipoObjetoIdObjetoIdTarget(key.TipoObjeto, key.IdObjeto, key.IdTarget);
		}
		
		
		/// <summary>
		///  This method wrap the 'GetByTipoObjetoIdObjetoIdTarget' method. 
		/// </summary>
		/// <param name="_tipoObjeto"> Specifies value for Obvobex.Altrix.Model.Seguridad.TipoObjeto which is search criteria.</param>
		/// <param name="_idObjeto"> Specifies value for Obvobex.Altrix.Model.Seguridad.IdObjeto which is search criteria.</param>
		/// <param name="_idTarget"> Specifies value for Obvobex.Altrix.Model.Seguridad.IdTarget which is search criteria.</param>
		/// <returns> A Obvobex.Altrix.Model.Seguridad instance if found, else null. </returns>
		public virtual Seguridad GetByTipoObjetoIdObjetoIdTarget(Int32 _tipoObjeto, Int64 _idObjeto, Int64 _idTarget)
		{
			Seguridad entity = null;					
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
						
			try
			{
				// This overload returns no creation flag, and this read never commits. Only the
				// rollback path touches the transaction.
				tm = this.HandleTransactionAndProviderSetup(tm, out prov);
				entity = prov.SeguridadProvider.GetByTipoObjetoIdObjetoIdTarget(tm, _tipoObjeto, _idObjeto, _idTarget);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				// When the policy returns false, the exception is swallowed and the method returns
				// null. A caller then cannot tell "not found" apart from a handled failure.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return entity;
		}
	
		#endregion
		
					#region IEntityServiceModel interface

		/// <summary>
		/// This method returns all entities.
		/// </summary>
		/// <returns>Returns a Ilist interface instead of TList of entities. </returns>
		///         /// This method wrap the 'GetAll' method.
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Instantiate new business entity.
		/// </summary>
		/// <returns>Returns a instance of the entity. </returns>
		public virtual object Add()
		{
			// This goes through AppService instead of calling the constructor, so any set-up that
			// AppService applies to new instances also happens here.
			return AppService.Create<Obvobex.Altrix.Model.Seguridad>();
		}

		/// <summary>
		/// Save the passed entity.
		/// <param name="entity"> The instance of entity to be save. </param>
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Seguridad, and that
			// throw happens before any transaction is opened.
			this.Save((Obvobex.Altrix.Model.Seguridad) entity);
		}

		/// <summary>
		/// Delete the entity.
		/// <param name="entity"> The instance of entity to be deleted. </param>
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.Seguridad) entity);
		}

		/// <summary>
		/// Cancel the specified entity.
		/// </summary>
		/// <param name="entity"> The instance of entity to be cancelled. </param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets the instance by primary key.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>If found, instance of the specified entity type, else null.</returns>
		public object GetByPrimaryKey(Object key)
		{
			// A null key gives null without a database call.
			if (key == null)
				return null;
			try
			{
				// The key must be an object array holding exactly an Int32, an Int64 and an Int64,
				// in parameter order. For example, new object[] { 1, 10L, 20L }. A boxed int in an
				// Int64 slot does not bind, and the lookup then fails.
				return this.GetType().InvokeMember("GetByTipoObjetoIdObjetoIdTarget", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (Object[]) key);
			}
			catch
			{
				// Every failure becomes null: a wrong key shape, a failed cast, or an error inside
				// the lookup. Callers only ever see "not found".
				return null;
			}
		}
		
		/// <summary>
		///	This method searches for entities, using the passed where and order clauses.
		/// This method wrap the 'Find' method.
		/// </summary>
		/// <returns> A IList&lt; Obvobex.Altrix.Model.Seguridad&gt; instance if found, else null. </returns>
		public IList Search(string whereClause, string orderBy = null)
		{
			SqlFilterParameterCollection param = new SqlFilterParameterCollection();
			// The where clause is passed through as given as the filter expression. Callers must
			// supply text that the provider accepts.
			param.FilterExpression = whereClause; 
			// Find may return null when an error is handled by the exception policy. The cast
			// keeps that null.
			return (IList) this.Find((IFilterParameterCollection) param, orderBy);
		}
			
		/// <summary>
		/// Returns the Type of the Entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof (Obvobex.Altrix.Model.Seguridad);
		}
		# endregion
		
		#region GetAll methods

		/// <summary>
		///	This method wrap the 'GetAll' method.	
		/// </summary>
		/// <returns>Returns all rows.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> list = null;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out prov);		
				list =  prov.SeguridadProvider.GetAll(tm);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		#endregion GetAll methods

		#region Find Methods

		/// <summary>
		/// Finds entities matching the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause</param>
		/// <returns> 1. A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; instance if passed where clause is not null else <br /> 
		/// 2. A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; with applied paging if passed where clause is null. </returns>
		public virtual 
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Find(System.String whereClause)
		{
			// This casts back to TList because Search goes through IList. If Search returns null,
			// this returns null too.
			return (TList<Seguridad>) Search(whereClause, null);
		}
		
		/// <summary>
		/// Find all instances of <see cref="Obvobex.Altrix.Model.Seguridad"/> and returns paged records.
		/// </summary>
		/// <param name="parameters">The filter parameters</param>
		/// <returns> 1. A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; instance if passed where clause is not null else <br /> 
		///	2. A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; with applied paging if passed where clause is null. </returns>
		public virtual 
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string) null);
		}

		/// <summary>
		/// Find all instances of <see cref="Obvobex.Altrix.Model.Seguridad"/> and returns paged records using the specified where clause and order by.
		/// </summary>
		///<param name="parameters">The filter parameters</param>
		/// <returns> 1. A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; instance if passed where clause is not null else <br /> 
		/// 2.  A TList&lt; Obvobex.Altrix.Model.Seguridad&gt; with applied paging if passed where clause is null. </returns>
		public virtual 
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Obvobex.Altrix.Model.Seguridad> TList = null;
			SqlNetTiersProvider prov = null;		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out prov);
				TList =  prov.SeguridadProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return TList;
		}

		#endregion Find Methods
		
		#region Insert Methods

		/// <summary>
		///	Insert a new transient instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> entity.
		/// </summary>
		/// <param name="entity">The Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class to insert.</param>
		/// <returns>If success, true; otherwise false</returns>
		/// This method wrap the 'Insert' method.
		public override bool Insert(Obvobex.Altrix.Model.Seguridad entity)
		{								 
			bool result = false;
			
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			
			try
			{	
				SqlNetTiersProvider prov;
				// bCreateTransaction reports whether this call opened the transaction. Commit uses
				// that flag so an outer caller's transaction is not committed early.
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				// The provider's boolean is returned as given. Sync and commit still run when it
				// reports false.
				result = prov.SeguridadProvider.Insert(tm, entity);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync runs before the commit, inside the same try block. If Sync throws, the
				// insert is rolled back. If the commit later fails, Sync has already been told
				// about a row that does not exist.
				syncService?.Sync(entity, "Insert");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		///	Insert a list of new transient instances of <see cref="Obvobex.Altrix.Model.Seguridad"/> entity.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.Seguridad"/> instance to Insert.</param>
		/// <returns>The Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class on success; otherwise null</returns>
		public virtual
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
            
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				var entities = new List<EntityBase>();
				// The snapshot is copied before the provider call, so Sync gets the entities as a
				// List of EntityBase in their original order. The cast throws if an element is not
				// an EntityBase.
				foreach (EntityBase dirty in entityCollection)
				{
					entities.Add(dirty);
				}
				// The provider's result is ignored. The input collection is returned even when
				// rows were not written.
				prov.SeguridadProvider.Insert(tm, entityCollection);
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync gets one list call for the whole batch, not one call per entity.
				syncService?.Sync(entities, "Insert");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// If the exception policy swallows an error, the same collection is still returned,
			// not null, so a non-null result does not prove success.
			return entityCollection;
		}
		
		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		///	Update an existing transient instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class.
		/// </summary>
		/// <param name="entity">Existing transient instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> to Update.</param>
		/// <returns>If success, true; otherwise false</returns>
		/// This method wrap the 'Update' method.
		public override bool Update(Obvobex.Altrix.Model.Seguridad entity)
		{
			bool result = false;
			
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			
			try
			{	
				SqlNetTiersProvider prov;
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				// As with Insert, Sync and commit still run when Update returns false.
				result = prov.SeguridadProvider.Update(tm, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entity, "Update");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		///	Update an existing list of <see cref="Obvobex.Altrix.Model.Seguridad"/>instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.Seguridad"/> instances to update.</param>
		/// <returns>The Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class on success; otherwise null</returns>
		public virtual
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
            
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				var entities = new List<EntityBase>();
				foreach (EntityBase dirty in entityCollection)
				{
					entities.Add(dirty);
				}
				prov.SeguridadProvider.Update(tm, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Update");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion Update Methods
		
		#region Save Methods
		
		/// <summary>
		///	Save an existing transient instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class.
		/// </summary>
		/// <param name="entity">Existing transient instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> to Save.</param>
		/// <returns>If success, Instance of Model.Seguridad; otherwise null</returns>
		/// This method wrap the 'Save' method.
		public override Obvobex.Altrix.Model.Seguridad Save(Obvobex.Altrix.Model.Seguridad entity)
		{
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			
			try
			{	
				SqlNetTiersProvider prov;
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);
				// Save's outcome is not checked. Sync always reports "Update" here, even when Save
				// inserted a new row.
				prov.SeguridadProvider.Save(tm, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync is labelled "Update" whatever the entity's state.
				syncService?.Sync(entity, "Update");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}

		/// <summary>
		///	Update an existing list of <see cref="Obvobex.Altrix.Model.Seguridad"/>instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.Seguridad"/> instances to save.</param>
		/// <returns>The Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class on success; otherwise null</returns>
		public virtual
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
            
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				var entities = new List<EntityBase>();
				foreach (EntityBase dirty in entityCollection)
				{
					entities.Add(dirty);
				}
				prov.SeguridadProvider.Save(tm, entityCollection);
				
				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// The whole batch is reported as "Update", including new or deleted entities
				// inside the collection.
				syncService?.Sync(entities, "Update");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion Save Methods
		
		#region Delete Methods
				
		/// <summary>
		/// Deletes an existing <see cref="Obvobex.Altrix.Model.Seguridad"/> instance.
		/// </summary>
		/// <param name="entity">Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> to delete.</param>
		/// <returns>If success, true; otherwise false</returns>
		/// This method wrap the 'Update' method.
		public override bool Delete(Obvobex.Altrix.Model.Seguridad entity)
		{
			bool result = false;
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider prov = null;
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);
		
				result = prov.SeguridadProvider.Delete(tm, entity);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				// Sync is told "Delete" even when the provider returned false because no row was
				// removed.
				syncService?.Sync(entity, "Delete");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}

			return result;
		}

		/// <summary>
		///	Delete a list of <see cref="Obvobex.Altrix.Model.Seguridad"/> instances.
		/// </summary>
		/// <param name="entityCollection">List of <see cref="Obvobex.Altrix.Model.Seguridad"/> instances to save.</param>
		/// <returns>The Instance of <see cref="Obvobex.Altrix.Model.Seguridad"/> class on success; otherwise null</returns>
		public virtual
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
            
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);

				var entities = new List<EntityBase>();
				foreach (EntityBase dirty in entityCollection)
				{
					entities.Add(dirty);
				}
				prov.SeguridadProvider.Delete(tm, entityCollection);

				ISyncService syncService = AltrixApp.Services.Get<ISyncService>();
				syncService?.Sync(entities, "Delete");

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.Seguridad"/> instance from the database using the instance primary key.
		/// </summary>
		/// <param name="key">The entity primary key. A key of type <see cref="Obvobex.Altrix.Model.SeguridadKey" /> containing a pair of 
	/// <list type="bullet">
	/// <item>
	/// <name>TipoObjeto</name>
	/// <description>An instance of <see cref="System.Int32"/> containing a value for TipoObjeto.</description>
	/// </item>
	/// <item>
	/// <name>IdObjeto</name>
	/// <description>An instance of <see cref="System.Int64"/> containing a value for IdObjeto.</description>
	/// </item>
	/// <item>
	/// <name>IdTarget</name>
	/// <description>An instance of <see cref="System.Int64"/> containing a value for IdTarget.</description>
	/// </item>
	/// </list>
	/// </param>
		/// <returns>If success, true; otherwise false</returns>
		/// <remarks>Deletes based on primary key</remarks>
		/// This method wrap the 'Update' method.		
		public bool Delete(SeguridadKey key)
		{
			// This delegates to the key-based delete. That path does not notify ISyncService.
			return Delete(key.TipoObjeto, key.IdObjeto, key.IdTarget);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_tipoObjeto">Property for TipoObjeto</param>
		/// <param name="_idObjeto">Property for IdObjeto</param>
		/// <param name="_idTarget">Property for IdTarget</param>
		/// <returns><c>true</c> is success, <c>false</c> otherwise</returns>
		public virtual
		bool Delete(Int32 _tipoObjeto, Int64 _idObjeto, Int64 _idTarget)
		{
			bool result = false;
			
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider prov;
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);
		
				// The cast assumes the provider derives from SeguridadProviderBaseCore. Unlike
				// Delete(entity), no Sync call follows, so deletes by key are not propagated.
				result = ((SeguridadProviderBaseCore) prov.SeguridadProvider).Delete(tm, _tipoObjeto, _idObjeto, _idTarget);

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		#endregion Delete Methods
		
		#region Custom Methods
					
		/// <summary>
		///	This method wrap the 'CheckCommandSecurity' function.
		/// </summary>
		/// <param name="idCommand"> The idCommand name for sproc parameter.</param>
		/// <param name="idTarget"> The idTarget name for sproc parameter.</param>
		/// <param name="allow"> The allow name for sproc parameter.</param>
		public virtual
		void CheckCommandSecurity(System.String idCommand, System.String idTarget, ref Nullable<Int32> allow)
		{	
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
			
			try
			{
				// The flag is set to whether a transaction already exists. Elsewhere the flag
				// means "this call created it", so commit handling here follows the opposite sense
				// from the other methods.
				bCreateTransaction = ConnectionScope.Current.HasTransaction;
				// This always makes sure a transaction exists before the procedure runs. Compare
				// GetByIdTarget, which passes noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				prov = ConnectionScope.Current.DataProvider;

				((SeguridadProviderBaseCore) prov.SeguridadProvider).CheckCommandSecurity(tm, idCommand, idTarget, ref allow);
				// The value of allow comes back through the ref parameter. If an exception is
				// swallowed, allow keeps whatever the caller passed in.
				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		/// <summary>
		///	This method wrap the 'GetByIdTarget' function.
		/// </summary>
		/// <returns> Returns a typed collection of Obvobex.Altrix.Model.Seguridad instances</returns>
		public virtual
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> GetByIdTarget(Nullable<Int64> idTarget)
		{	
			bool bCreateTransaction = false;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> list = null;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
			
			try
			{
				// This read never commits. Whether a transaction is opened depends on
				// noTranByDefault.
				bCreateTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				prov = ConnectionScope.Current.DataProvider;
				// idTarget is nullable and is passed as given. How a null is matched is up to the
				// provider.
				list =  prov.SeguridadProvider.GetByIdTarget(tm, idTarget);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return list;
		}
		
		#endregion Custom Methods
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the Object by key  when the object contains entity child instances of type collection and nested collection with complex properties.
		/// </summary>
		/// <param name="deep">Boolean flag denoting whether to recursively save nested collections.</param>
		/// <param name="deepLoadType">Type of Define the Load Signatures <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types of complex properties to deep load. (refer <see cref="Obvobex.Altrix.Model.ChildEntityTypes"/>)</param>
		/// <param name="_tipoObjeto">Property for TipoObjeto</param>
		/// <param name="_idObjeto">Property for IdObjeto</param>
		/// <param name="_idTarget">Property for IdTarget</param>
		public virtual 
		Obvobex.Altrix.Model.Seguridad DeepLoadByTipoObjetoIdObjetoIdTarget(System.Int32 _tipoObjeto, System.Int64 _idObjeto, System.Int64 _idTarget, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is not used afterwards. The lookup and the deep load each handle their
			// own transaction.
			bool bCreateTransaction = ConnectionScope.Current.HasTransaction;
			
			// The lookup and the deep load run as two separate calls. A row deleted between them
			// can still be returned partly loaded.
			Obvobex.Altrix.Model.Seguridad entity = GetByTipoObjetoIdObjetoIdTarget(_tipoObjeto, _idObjeto, _idTarget);
			// When nothing is found, the result is null and no deep load is attempted.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Deep load the entity instance from the database
		/// </summary>
		/// <remarks>Only loads propeties that are one level down. For example, if you load an Order, only direct Order properties will be 
		/// loaded, not properties for OrderDetails.</remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Seguridad"/> instance of object.</param>
		public virtual
		void DeepLoad(Obvobex.Altrix.Model.Seguridad entity)
		{
			// The other related entities are to be loaded lazily on the entity in the business rules.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep loads the specified entity instance and indicates whether to do a deep load on Obvobex.Altrix.Model.Seguridad properties that are related to other entities.
		/// </summary>
		/// <param name="entity"> <see cref="Obvobex.Altrix.Model.Seguridad"/>instance of object.</param>
		/// <param name="deep">true to deep load, false to shallow load. "false" loads only propeties that are one level down. For example, if you load 
		/// an Order, only direct Order properties will be loaded, not properties for OrderDetails.</param>
		public virtual
		void DeepLoad(Obvobex.Altrix.Model.Seguridad entity, bool deep)
		{
			// The other related entities are to be loaded lazily on the entity in the business rules.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Seguridad"/> object when the object contains entity child instances of 
		/// type collection and nested collection with complex properties. 
		/// </summary>
		/// <param name="entity"> <see cref="Obvobex.Altrix.Model.Seguridad"/>instance of object.</param>
		/// <param name="deep">Boolean flag denoting whether to recursively save nested collections.</param>
		/// <param name="deepLoadType">Type of Define the Load Signatures <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types of complex properties to deep load. (refer <see cref="Obvobex.Altrix.Model.ChildEntityTypes"/>)</param>
		public virtual 
		void DeepLoad(Obvobex.Altrix.Model.Seguridad entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out prov);
				// Related data is loaded into the given entity in place. No commit is made, so
				// loading inside a caller's transaction leaves it open.
				prov.SeguridadProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the object to full data depth. Use carefully!!! 
		/// </summary>
		/// <param name="entityCollection">A collection of the type <see cref="Obvobex.Altrix.Model.Seguridad"/>.</param>
		public virtual 
		void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			// The other related entities are to be loaded lazily on the entity in the business rules.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the object to full data depth based on a Flag. Use carefully!!! 
		/// </summary>
		/// <param name="entityCollection">A collection of the type <see cref="Obvobex.Altrix.Model.Seguridad"/>.</param>
		/// <param name="deep">Boolean flag denoting whether to recursively save nested collections.</param>
		public virtual 
		void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection, bool deep)
		{
			// The other related entities are to be loaded lazily on the entity in the business rules.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the list of <see cref="Obvobex.Altrix.Model.Seguridad"/> object to full depth based on a Flag when the object contains entity child instances of 
		/// type collection and nested collection with complex properties.  
		/// </summary>
		/// <param name="entityCollection">A collection of the type <see cref="Obvobex.Altrix.Model.Seguridad"/>.</param>
		/// <param name="deep">Boolean flag denoting whether to recursively save nested collections.</param>
		/// <param name="deepLoadType">Type of Define the Load Signatures <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes">The child types of complex properties to deep load. (refer <see cref="Obvobex.Altrix.Model.ChildEntityTypes"/>)</param>
		public override
		void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out prov);
				// The whole collection is loaded in one provider call, inside one transaction
				// context.
				prov.SeguridadProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
		}

        #endregion DeepLoad

		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Seguridad"/> object to full depth.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Seguridad"/>Details instance</param>
		public override
		bool DeepSave(Obvobex.Altrix.Model.Seguridad entity)
		{
			//This type is Composite(it contains one or more related child entities that it was generated from and hence set to full depth)
			//or is an Entity that has not other relationships and hence can also be set to full depth.
			//A complex type has to be set to specific depths based on the business rules. 
			//Full depth Save can be very expensive, make sure you know what you are doing. 
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.Seguridad"/> instance based on a DeepSaveType. 
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Seguridad"/>Details instance</param>
		/// <param name="deepSaveType">Type of Define the Load Signatures <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.</param>
		/// <param name="childTypes">The child types of complex properties to deep Save. (refer <see cref="Obvobex.Altrix.Model.ChildEntityTypes"/>)</param>
		public override
		bool DeepSave(Obvobex.Altrix.Model.Seguridad entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);
				// DeepSave does not call ISyncService. Changes saved this way, children included,
				// are not reported to the sync service.
				result = prov.SeguridadProvider.DeepSave(tm, entity, deepSaveType, childTypes);

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Seguridad"/> collection to full depth. 
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Seguridad"/>Details collection.</param>
		public virtual 
		bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection)
		{
			//This type is Composite(it contains one or more related child entities that it was generated from and hence set to full depth)
			//or is an Entity that has not other relationships and hence can also be set to full depth.
			//A complex type has to be set to specific depths based on the business rules. 
			//Full depth Save can be very expensive, make sure you know what you are doing. 
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the collection of <see cref="Obvobex.Altrix.Model.Seguridad"/> instance based on a DeepSaveType. 
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Seguridad"/>Details collection.</param>
		/// <param name="deepSaveType">Type of Define the Load Signatures <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.</param>
		/// <param name="childTypes">The child types of complex properties to deep Save. (refer <see cref="Obvobex.Altrix.Model.ChildEntityTypes"/>)</param>
		public override
		bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Seguridad> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			bool bCreateTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider prov = null;
            
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out bCreateTransaction, out prov);
				// As with the single-entity DeepSave, no sync notification is sent for the
				// collection.
				result = prov.SeguridadProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

				this.HandleTransactionCommit(tm, bCreateTransaction);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}

		#endregion DeepSave
	}
}
#pragma warning restore 1591
