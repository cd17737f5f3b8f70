using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Security;
using System.Xml.XPath;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// This class is the base class for any <see cref="LoteLineaPedidoService"/> implementation.
	/// It exposes methods to retrieve items from the LoteLineaPedido_Get_List stored procedure.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LoteLineaPedidoServiceBase : ServiceBase<LoteLineaPedido, LoteLineaPedidoKey>, IEntityServiceModel
	{	
		#region Properties

		#endregion
		
		/// <summary>
		/// Creates a new <see cref="LoteLineaPedido"/> instance.
		/// </summary>
		/// <returns>A new <see cref="LoteLineaPedido"/> instance.</returns>
		public static LoteLineaPedido CreateLoteLineaPedido(System.Int64 _idLineaPedido, System.String _idLote, System.Decimal _unidades, System.Boolean _liberado, System.Boolean _aviso, System.Boolean _analiticaEmitida, System.DateTime _fechaAsignacion, System.String _observacionesLote, System.String _idDocCertificadoAnalisis)
		{
			// Builds an unsaved entity from the given values with no validation and no database
			// access. IdLineaPedido and IdLote are the pair that Get and Delete use as the key.
			LoteLineaPedido entity = new LoteLineaPedido();
			entity.IdLineaPedido = _idLineaPedido;
			entity.IdLote = _idLote;
			entity.Unidades = _unidades;
			entity.Liberado = _liberado;
			entity.Aviso = _aviso;
			entity.AnaliticaEmitida = _analiticaEmitida;
			entity.FechaAsignacion = _fechaAsignacion;
			entity.ObservacionesLote = _observacionesLote;
			entity.IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
			return entity;
		}
		
		#region Convenience method
		
		#region GetByIdDocCertificadoAnalisis
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaPedido_idDocCertificadoAnalisis index.
		/// </summary>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <returns>Returns the items from LoteLineaPedido_Get_Lists.</returns>
		public virtual TList<LoteLineaPedido> GetByIdDocCertificadoAnalisis(System.String _idDocCertificadoAnalisis)
		{
			TList<LoteLineaPedido> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Read methods use the setup overload without the connection flag and never
				// commit. Only the write methods below call HandleTransactionCommit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so the caller holds a list
				// distinct from the one the provider returned.
				list = new TList<LoteLineaPedido>(provider.LoteLineaPedidoProvider.GetByIdDocCertificadoAnalisis(transactionManager, _idDocCertificadoAnalisis));
			}
			catch (Exception exc)
			{
				// On failure the transaction is rolled back first. DomainUtil.HandleException then
				// decides from layerExceptionPolicy whether to rethrow. If it does not, the method
				// returns null, so callers cannot tell a swallowed error from a missing result.
				// Every method in this class follows the same pattern.
				this.HandleTransactionRollback(transactionManager);
	 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
	
			return list;
		}
		#endregion 
		
		#region GetByIdLineaPedido
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LoteLineaPedido_LineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns the items from LoteLineaPedido_Get_Lists.</returns>
		public virtual TList<LoteLineaPedido> GetByIdLineaPedido(System.Int64 _idLineaPedido)
		{
			TList<LoteLineaPedido> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Same copy as in GetByIdDocCertificadoAnalisis. On a swallowed error list stays
				// null rather than empty.
				list = new TList<LoteLineaPedido>(provider.LoteLineaPedidoProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
	 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
	
			return list;
		}
		#endregion 
		
		/// <summary>
		/// Gets a row from the LoteLineaPedido_Get_List stored procedure using supplied parameters
		/// formatted as a <see cref="LoteLineaPedidoKey"/>.
		/// </summary>
		/// <param name="key">The <see cref="LoteLineaPedidoKey"/> of the LoteLineaPedido_Get_List to retrieve.</param>
		/// <returns>Returns a <see cref="LoteLineaPedido"/> instance</returns>
		public override LoteLineaPedido Get(LoteLineaPedidoKey key)
		{
			// key is dereferenced without a null check, so a null key throws
			// NullReferenceException before any transaction is set up. The exception is not routed
			// through the exception policy.
			return GetByIdLineaPedidoIdLote(key.IdLineaPedido, key.IdLote);
		}
 
		#region GetByIdLineaPedidoIdLote
 

		/// <summary>
		///		Gets a <see cref="LoteLineaPedido"/> instance from the database from procedure LoteLineaPedido_Get_List.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns a <see cref="LoteLineaPedido"/> instance</returns>
		public virtual LoteLineaPedido GetByIdLineaPedidoIdLote(System.Int64 _idLineaPedido, System.String _idLote)
		{
			LoteLineaPedido entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null both when no row matches the IdLineaPedido and IdLote pair and when
				// an error is swallowed below.
				entity = provider.LoteLineaPedidoProvider.GetByIdLineaPedidoIdLote(transactionManager, _idLineaPedido, _idLote);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
	 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
	
			return entity;
		}
		
		#endregion
 
		#region Custom Methods
		#endregion
		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Returns whatever GetAll returns, including null when GetAll swallowed an error.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<LoteLineaPedido>();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any object that is not a LoteLineaPedido. The
		/// entity returned by Save is discarded.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((LoteLineaPedido)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. Returns false both when nothing was deleted and when
			// the error was swallowed.
			return this.Delete((LoteLineaPedido)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			object result = null;

			if (key == null)
				return null;

			
			try
			{
				// The key must be an object[] holding an Int64 and then a String, matching
				// GetByIdLineaPedidoIdLote. The method is bound by name at run time, so renaming
				// it or changing its parameters is not caught by the compiler. Every call would
				// then fall into the catch below and return null. A key that is not an object[]
				// becomes a null argument list, finds no match and also ends in the catch.
				result = this.GetType().InvokeMember("GetByIdLineaPedidoIdLote", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, key as object[]);
			}
			catch
			{
				// Every failure lands here: a missing or mismatched method, wrong argument types,
				// and errors rethrown by the lookup (wrapped by reflection). To the caller, all of
				// them look the same as a row that was not found.
				result = null;
			}

			return result;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed on unchanged as the filter expression text.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(LoteLineaPedido);
		}

		#endregion
		
 
		#region Customs Methods
		
		/// <summary>
		/// 	Returns all rows from the LoteLineaPedido table.
		/// </summary>
		/// <returns>Returns a typed collection of LoteLineaPedido objects.</returns>
		public override TList<LoteLineaPedido> GetAll()
		{
			TList<LoteLineaPedido> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the indexed queries, the provider's list is returned as is, without
				// copying.
				list = provider.LoteLineaPedidoProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified WHERE clause,
		/// sorted as specified.
		/// </summary>
		/// <param name="whereClause">The expression to be used to filter the result set.</param>
		/// <returns>Returns a collection of <see cref="LoteLineaPedido"/> instances.</returns>
		public virtual TList<LoteLineaPedido> Find(string whereClause)
		{
			// Search returns the TList produced by Find(parameters, orderBy), so the as-cast only
			// yields null when that Find returned null after a swallowed error. No sort order is
			// applied.
			return ((IEntityServiceModel)this).Search(whereClause, null) as TList<LoteLineaPedido>;
		}
		
		/// <summary>
		///		Returns a typed collection of LoteLineaPedido objects.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection</param>
		/// <returns>Returns a collection of LoteLineaPedido objects.</returns>
		public virtual TList<LoteLineaPedido> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///		Returns a typed collection of LoteLineaPedido objects.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection</param>
		/// <param name="orderBy">Sort expression</param>
		/// <returns>Returns a collection of LoteLineaPedido objects.</returns>
		public virtual TList<LoteLineaPedido> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LoteLineaPedido> list = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				list = provider.LoteLineaPedidoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return list;			
		}
 	
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a LoteLineaPedido object.
		/// </summary>
		/// <param name="entity">LoteLineaPedido instance.</param>
		/// <returns>true if the instance is successfully persisted in the datasource, false otherwise.</returns>
        /// <remarks>After insertion, the primary key property will be populated in the entity.</remarks>
		public override bool Insert(LoteLineaPedido entity)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
 
				// The provider result is kept, but a false result does not stop Sync or the commit
				// from running.
				result = provider.LoteLineaPedidoProvider.Insert(transactionManager, entity);
                // The sync service is looked up on every call and may be absent. The
                // null-conditional call then skips reporting and the insert still commits. Sync
                // runs inside the try and before the commit, so an exception thrown by Sync rolls
                // back the insert. A report Sync has already sent is not withdrawn if the commit
                // itself fails afterwards.
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		

		/// <summary>
		/// 	Inserts a LoteLineaPedido collection.
		/// </summary>
        /// <param name="entityCollection">TList of LoteLineaPedido instances to be inserted.</param>
        /// <returns>TList of persisted LoteLineaPedido instances.</returns>
		public virtual TList<LoteLineaPedido> Insert(TList<LoteLineaPedido> entityCollection)
		{
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
                // The entities are copied into a separate list before the provider call. This way
                // Sync receives exactly the items the collection held on entry, even if the
                // provider call changes the collection. The foreach casts each element to
                // EntityBase.
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    syncEntities.Add(entity);
				
				provider.LoteLineaPedidoProvider.Insert(transactionManager, entityCollection);
                // As with single inserts, Sync runs before the commit. A failing Sync rolls back
                // the whole batch, and a failing commit leaves a report already sent.
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(syncEntities, "Insert");
                this.HandleTransactionCommit(transactionManager, isConnectionSuccess);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// entityCollection is returned whether or not the insert succeeded. When an error is
			// swallowed, the caller gets back the same items with no sign of failure.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods		 

		/// <summary>
		/// <para>Updates multiple rows in the database using properties in entity for values.</para>
		/// <para>Pass any parameter a <c>null</c> value to ignore that parameter.</para>
		/// </summary>
		/// <param name="entity"></param> 
		/// <returns>true if the instance is valid and successfully persisted in the datasource, false otherwise.</returns>
        /// <remarks>The instance (or its inherrited instances) is first validated and an exception is thrown if
        /// it is invalid.</remarks>
		public override bool Update(LoteLineaPedido entity)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
 
				// The update result does not gate Sync or the commit. Sync is told "Update" even
				// when the provider reports false.
				result = provider.LoteLineaPedidoProvider.Update(transactionManager, entity);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
        /// <summary>
		/// 	Updates a TList&lt;LoteLineaPedido&gt;.
		/// </summary>
        /// <param name="entityCollection">TList of LoteLineaPedido instances to be updated.</param>
        public virtual TList<LoteLineaPedido> Update(TList<LoteLineaPedido> entityCollection)
		{
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach(EntityBase entity in entityCollection)
                    syncEntities.Add(entity);                
				// The snapshot above is built before this call, under the same rule as in the
				// batch insert.
				provider.LoteLineaPedidoProvider.Update(transactionManager, entityCollection);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(syncEntities, "Update");
                this.HandleTransactionCommit(transactionManager, isConnectionSuccess);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned unchanged whether the batch succeeded or an error was swallowed.
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
 
		/// <summary>
		///  Saves the <see cref="LoteLineaPedido"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="LoteLineaPedido"/> instance to be saved.</param>
        /// <remarks>Invokes the <see cref="Insert(LoteLineaPedido entity)"/> method if it is a new instance
        /// or the <see cref="Update(LoteLineaPedido entity)"/> method if it is an existing instance.</remarks>
		/// <returns>Returns the saved <see cref="LoteLineaPedido"/> instance.</returns>
 		public override LoteLineaPedido Save(LoteLineaPedido entity)
		{
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
 
				// The provider decides between insert and update. Sync runs before the commit, so
				// a Sync failure rolls back the save.
				provider.LoteLineaPedidoProvider.Save(transactionManager, entity);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entity, "Update");
                this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			// The same instance is returned even when the save failed and the error was swallowed.
			return entity;
		}
		
		/// <summary>
		/// 	<para>Saves a collection of <see cref="LoteLineaPedido"/> instances.</para>
		/// </summary>
        /// <param name="entityCollection">TList of <see cref="LoteLineaPedido"/> instances to be saved.</param>
		/// <returns>Returns the saved TList&lt;LoteLineaPedido&gt; instance.</returns>
        public virtual TList<LoteLineaPedido> Save(TList<LoteLineaPedido> entityCollection)
		{
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach(EntityBase entity in entityCollection)
                    syncEntities.Add(entity);

				// The whole collection is saved in one transaction, with the snapshot taken before
				// this call.
				provider.LoteLineaPedidoProvider.Save(transactionManager, entityCollection);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(syncEntities, "Update");
                this.HandleTransactionCommit(transactionManager, isConnectionSuccess);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
 
		/// <summary>
		/// 	Deletes a row from the LoteLineaPedido table.
		/// </summary>
		/// <param name="entity">LoteLineaPedido instance to be deleted.</param>
		/// <returns>true if the instance is successfully deleted from the datasource.</returns>
		/// <remarks>Delete based on primary key(s).</remarks>
		public override bool Delete(LoteLineaPedido entity)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);

				// Sync is called after the row is deleted but before the commit. If Sync throws,
				// the delete is rolled back.
				result = provider.LoteLineaPedidoProvider.Delete(transactionManager, entity);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// 	<para>Deletes a list of <see cref="LoteLineaPedido"/> instances from the database.</para>
		/// </summary>
        /// <param name="entityCollection">TList of <see cref="LoteLineaPedido"/> instances to be deleted.</param>
        public virtual TList<LoteLineaPedido> Delete(TList<LoteLineaPedido> entityCollection)
		{					
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
                List<EntityBase> syncEntities = new List<EntityBase>();
                foreach (EntityBase entity in entityCollection)
                    syncEntities.Add(entity);

				// Every item is deleted in one transaction. A single failure rolls back the whole
				// batch, including items deleted earlier in the call.
				provider.LoteLineaPedidoProvider.Delete(transactionManager, entityCollection);
                ISyncService sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(syncEntities, "Delete");
                this.HandleTransactionCommit(transactionManager, isConnectionSuccess);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the LoteLineaPedido table.
		/// </summary>
        /// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>true if operation is successful.</returns>
		public bool Delete(LoteLineaPedidoKey key)
		{
			// Same null rule as Get(key): a null key throws before any transaction exists.
			return Delete(key.IdLineaPedido, key.IdLote);
		}

		/// <summary>
		/// Deletes a row from the LoteLineaPedido table.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idLote"></param> 
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int64 _idLineaPedido, System.String _idLote)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);
 
				// Deletes by key values alone, so no entity instance is needed.
				result = provider.LoteLineaPedidoProvider.Delete(transactionManager, _idLineaPedido, _idLote);
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

		#endregion
		
		#region DeepLoad Methods

		#region DeepLoadByIdLineaPedidoIdLote
		/// <summary>
		/// <para>Gets a row from the LoteLineaPedido table using supplied parameters, optionally recursively getting child type instances.</para>
		/// <para>Executes the <see cref="LoteLineaPedido_Get_List"/> stored procedure where a WHERE clause is
		///		generated from the values in the childTypes argument to determine which
		///		child properties to load.</para>
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idLote"></param>
		/// <param name="deep">Indicates whether to deep load child objects or not. If false, the default load depth is used.</param>
		/// <param name="deepLoadType">Indicates whether to deep load using the Default or Custom method.</param>
		/// <param name="childTypes">Child Types of properties to deep load. Only used if 'deepLoadType' is set to DeepLoadType.IncludeChildren.</param>
		/// <returns>Returns a typed <see cref="LoteLineaPedido"/> instance.</returns>
		public virtual LoteLineaPedido DeepLoadByIdLineaPedidoIdLote(System.Int64 _idLineaPedido, System.String _idLote, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Reads the current connection scope before the lookup below opens its own transaction
			// handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction; 
			
			LoteLineaPedido entity = GetByIdLineaPedidoIdLote(_idLineaPedido, _idLote);

			// An unknown key returns null at once, so DeepLoad below only ever runs on a row that
			// exists.
			if (entity == null)
				return null;

			DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion

	
		#region DeepLoad

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entity">LoteLineaPedido instance</param>
		public virtual void DeepLoad(LoteLineaPedido entity)
		{
			// Passes deep as false, IncludeChildren and an empty child type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="LoteLineaPedido"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entity">LoteLineaPedido instance</param> 
		/// <param name="deep">Indicates whether to deep load child objects or not. If false, the default load depth is used.</param>
		public virtual void DeepLoad(LoteLineaPedido entity, bool deep)
		{
			// Same as the overload above, except that the caller chooses deep.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entity">LoteLineaPedido instance</param>
		/// <param name="deep">Indicates whether to deep load child objects or not. If false, the default load depth is used.</param>
		/// <param name="deepLoadType">Indicates whether to deep load using the Default or Custom method.</param>
		/// <param name="childTypes">Child Types of properties to deep load. Only used if 'deepLoadType' is set to DeepLoadType.IncludeChildren.</param>
		public virtual void DeepLoad(LoteLineaPedido entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
 	
				// The entity is filled in place. Nothing is returned, so a swallowed error leaves
				// the entity partly or not at all loaded without notice.
				provider.LoteLineaPedidoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		#region DeepLoad Property Collection

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entityCollection">TList of LoteLineaPedido instance</param>
		public virtual void DeepLoad(TList<LoteLineaPedido> entityCollection)
		{	
			// Collection form of the single-entity shortcut: deep false, IncludeChildren, no child
			// types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// <para>Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entityCollection">TList of LoteLineaPedido instance</param>
		/// <param name="deep">Indicates whether to deep load child objects or not. If false, the default load depth is used.</param>
		public virtual void DeepLoad(TList<LoteLineaPedido> entityCollection, bool deep)
		{	
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// <para>Deep Loads the <see cref="LoteLineaPedido"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</para>
		/// <para>The <see cref="DeepLoadType"/> property indicates whether to load all child types 
		///		excluding or including those passed into the method.</para>
		/// </summary>
		/// <param name="entityCollection">TList of LoteLineaPedido instance</param>
		/// <param name="deep">Indicates whether to deep load child objects or not. If false, the default load depth is used.</param>
		/// <param name="deepLoadType">Indicates whether to deep load using the Default or Custom method.</param>
		/// <param name="childTypes">Child Types of properties to deep load. Only used if 'deepLoadType' is set to DeepLoadType.IncludeChildren.</param>
		public override void DeepLoad(TList<LoteLineaPedido> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loads every entity in the collection in place, under the same swallowed-error
				// rule as the single-entity DeepLoad.
				provider.LoteLineaPedidoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}

		#endregion
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// 	Deep Save the entire object graph of the LoteLineaPedido object with criteria based of the child 
		///    	type property types.
		/// </summary>
		/// <remarks>
		///  The deep save includes saving all dependent objects referenced by properties and
		/// all (if any) dependent objects referenced by any sub-properties, recursively.
		/// </remarks>
		/// <param name="entity">LoteLineaPedido instance</param>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(LoteLineaPedido entity)
		{
			// Passes IncludeChildren with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the LoteLineaPedido object with criteria based of the child 
		///    	type property types.
		/// </summary>
		/// <remarks>
		///  The deep save includes saving all dependent objects referenced by properties and
		/// all (if any) dependent objects referenced by any sub-properties, recursively.
		/// </remarks>
		/// <param name="entity">LoteLineaPedido instance</param>
		/// <param name="deepSaveType">Indicates whether to exclude or include child types when deep saving.</param>
		/// <param name="childTypes">Child Types of properties to include or exclude depending on the value of DeepSaveType.</param>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(LoteLineaPedido entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);

				// The whole object graph is written inside the one transaction and committed only
				// after the provider call returns.
				result = provider.LoteLineaPedidoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// false means either that the provider reported failure or that an error was
			// swallowed.
			return result;
		}
		/// <summary>
		/// 	Deep Save the entire object graph of the LoteLineaPedido object with criteria based of the child 
		///    	type property types.
		/// </summary>
		/// <remarks>
		///  The deep save includes saving all dependent objects referenced by properties and
		/// all (if any) dependent objects referenced by any sub-properties, recursively.
		/// </remarks>
		/// <param name="entityCollection">TList of LoteLineaPedido instances</param>
		/// <returns>Returns true if save was successful.</returns>
		public virtual bool DeepSave(TList<LoteLineaPedido> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the LoteLineaPedido object with criteria based of the child 
		///    	type property types.
		/// </summary>
		/// <remarks>
		///  The deep save includes saving all dependent objects referenced by properties and
		/// all (if any) dependent objects referenced by any sub-properties, recursively.
		/// </remarks>
		/// <param name="entityCollection">TList of LoteLineaPedido instances</param>
		/// <param name="deepSaveType">Indicates whether to exclude or include child types when deep saving.</param>
		/// <param name="childTypes">Child Types of properties to include or exclude depending on the value of DeepSaveType.</param>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(TList<LoteLineaPedido> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionSuccess = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionSuccess, out provider);

				// The entire collection and its graphs share one transaction. A failure anywhere
				// rolls back all of it.
				result = provider.LoteLineaPedidoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isConnectionSuccess);				
			}
			catch (Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				 
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

		#endregion
	}
}
