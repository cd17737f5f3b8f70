using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component designed to handle TraspasoTablasCentroProductivo objects.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class TraspasoTablasCentroProductivoServiceBase : ServiceBase<TraspasoTablasCentroProductivo, TraspasoTablasCentroProductivoKey>, IEntityServiceModel
	{
	    #region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoServiceBase"/> class.
		/// </summary>
		public TraspasoTablasCentroProductivoServiceBase()
		{		
		}
		
		/// <summary>
		/// This method enables you to create a TraspasoTablasCentroProductivo object.
		/// </summary>		
		public static TraspasoTablasCentroProductivo CreateTraspasoTablasCentroProductivo(int _idSysCentroProductivo, int _idTabla, bool _byItem)
		{
			// Only the key fields and ByItem are set here. The entity is not persisted until it is
			// inserted or saved.
			TraspasoTablasCentroProductivo newTraspasoTablasCentroProductivo = new TraspasoTablasCentroProductivo();
			newTraspasoTablasCentroProductivo.IdSysCentroProductivo = _idSysCentroProductivo;
			newTraspasoTablasCentroProductivo.IdTabla = _idTabla;
			newTraspasoTablasCentroProductivo.ByItem = _byItem;
			return newTraspasoTablasCentroProductivo;
		}
		
		#endregion Constructors
		#region General querie methods
	
		/// <summary>
		/// 	Gets the rows from the DataSource for the given production centre.
		/// </summary>	
		/// <param name="_idSysCentroProductivo">. Valor de identificación del Sistema de Producción Agraria</param>
		/// <returns>A <c>TList&lt; TraspasoTablasCentroProductivo &gt;</c> instance.</returns>
		public virtual TList<TraspasoTablasCentroProductivo> GetByIdSysCentroProductivo(int _idSysCentroProductivo)
		{
			TList<TraspasoTablasCentroProductivo> list = default(TList<TraspasoTablasCentroProductivo>);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Read methods use the overload without useTran and never commit. They only roll
				// back, and only on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object. If the exception is suppressed, the method returns null.
				list = new TList<TraspasoTablasCentroProductivo>(provider.TraspasoTablasCentroProductivoProvider.GetByIdSysCentroProductivo(transactionManager, _idSysCentroProductivo));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				// HandleException decides from layerExceptionPolicy whether to rethrow. When it
				// returns false, the default null list is returned.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return list;
		}
	
		/// <summary>
		/// 	Gets the rows from the DataSource for the given table.
		/// </summary>	
		/// <param name="_idTabla">Identificador de la tabla</param>		
		/// <returns>A <c>TList&lt; TraspasoTablasCentroProductivo &gt;</c> instance.</returns>
		public virtual TList<TraspasoTablasCentroProductivo> GetByIdTabla(int _idTabla)
		{
			TList<TraspasoTablasCentroProductivo> list = default(TList<TraspasoTablasCentroProductivo>);
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is copied into a fresh TList, as in
				// GetByIdSysCentroProductivo.
				list = new TList<TraspasoTablasCentroProductivo>(provider.TraspasoTablasCentroProductivoProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return list;
		}
		
		/// <summary>
		///     Gets the entity by the given key.
		/// </summary>
		/// <param name="key">The entity key.</param>
		/// <returns>The entity with the given key.</returns>
		public override TraspasoTablasCentroProductivo Get(TraspasoTablasCentroProductivoKey key)
		{
			// A null key throws NullReferenceException here. The key order is the centre id, then
			// the table id.
			return GetByIdSysCentroProductivoIdTabla(key.IdSysCentroProductivo, key.IdTabla);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>	
		/// <param name="_idSysCentroProductivo">. Valor de identificación del Sistema de Producción Agraria</param>
		/// <param name="_idTabla">Identificador de la tabla</param>		
		/// <returns>A <see cref="TraspasoTablasCentroProductivo"/> instance.</returns>
		public virtual TraspasoTablasCentroProductivo GetByIdSysCentroProductivoIdTabla(int _idSysCentroProductivo, int _idTabla)
		{			
			TraspasoTablasCentroProductivo outEntity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Null is returned when no row matches, and also when a lookup exception is
				// suppressed.
				outEntity = provider.TraspasoTablasCentroProductivoProvider.GetByIdSysCentroProductivoIdTabla(transactionManager, _idSysCentroProductivo, _idTabla);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return outEntity;
		}

		#endregion
		#region IEntityServiceModel Members
		
		/// <summary>
		/// Gets all the entities.
		/// </summary>
		/// <returns>A collection of entities.</returns>
		public IList Get()
		{
			// Calls the overridable GetAll, so a derived class changes both entry points at once.
			return GetAll();
		}
		
		/// <summary>
		/// Gets a new entity.
		/// </summary>
		/// <returns>A new entity.</returns>
		public virtual object Add()
		{
			// Creation goes through AppService rather than the static factory, so no key fields
			// are set.
			return AppService.Create<TraspasoTablasCentroProductivo>();
		}
		
		/// <summary>
		/// Saves the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// A non-TraspasoTablasCentroProductivo argument throws InvalidCastException, which is
			// outside the try blocks of Save.
			this.Save((TraspasoTablasCentroProductivo)entity);		
		}

		/// <summary>
		/// Deletes the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public bool DeleteEntity(object entity)
		{
			// A wrong argument type throws InvalidCastException before any transaction is opened.
			return this.Delete((TraspasoTablasCentroProductivo)entity);		
		}
		
		/// <summary>
		/// Cancels the changes to the specified entity
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity) 
		{   
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///     Gets the entity by the given primary key(s).
		/// </summary>
		/// <param name="key">the primary key(s).</param>
		/// <returns>The entity with the given key.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before reflection is attempted.
			if (key == null)
			{
				return null;
			}

			try
			{
				// The method is resolved by name at run time, so renaming
				// GetByIdSysCentroProductivoIdTabla or changing its parameters breaks this call
				// without a compile error. The key must be an object[] holding the centre id and
				// then the table id, both int.
				return GetType().InvokeMember("GetByIdSysCentroProductivoIdTabla", BindingFlags.Public |
				                                                                  BindingFlags.Instance | 
				                                                                  BindingFlags.InvokeMethod, 
				                                                                  null, this, (object[])key);
			}
			catch
			{
				// Every failure returns null: a key that is not an object[], a wrong argument
				// count or type, and exceptions thrown by the lookup itself. A null result
				// therefore does not prove that the row is absent.
				return null;
			}
		}
		
		/// <summary>
		/// Searches the entities with the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>A collection of entities.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a raw filter expression, without parameters.
			// Its syntax rules are those listed on Find(string).
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns>The type of the entity.</returns>
		public Type GetEntityType()
		{
			return typeof(TraspasoTablasCentroProductivo);
		}
		#endregion IEntityServiceModel Members
		#region GetAll methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <returns>A <c>TList&lt; TraspasoTablasCentroProductivo &gt;</c> instance.</returns>
		public override TList<TraspasoTablasCentroProductivo> GetAll()
		{
			TList<TraspasoTablasCentroProductivo> list = default(TList<TraspasoTablasCentroProductivo>);

			// Retrieves connection and provider based on the current transaction
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Unlike the filtered lookups, the provider list is returned as is, without being
				// copied.
				list = provider.TraspasoTablasCentroProductivoProvider.GetAll(transactionManager);
				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		
		#endregion GetAll methods

		#region Find Methods

		#region Find
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		///  
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>String values must be enclosed between single quotes</remarks>
		/// <remarks>Columns/Values must contain en EVEN number of single quotes</remarks>
		/// <exception cref="System.ArgumentException">When whereClause is invalid.</exception>
		/// </summary>
		/// <param name="whereClause">This representes a valid SQL WHERE statement, beginning after the WHERE keyword.</param>
		/// <returns>A <see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> class.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#", Justification = "General term is used for easier refactoring.")]
		public virtual TList<TraspasoTablasCentroProductivo> Find(string whereClause)
		{ 			
			// Search returns the IList built by Find(parameters, orderBy), which is a TList, so
			// this cast succeeds. It yields null only when that Find returned null, for example
			// after a suppressed exception.
			return  Search(whereClause, null) as TList<TraspasoTablasCentroProductivo>;			
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> class that contains filters.</param>
		/// <returns>A <see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> class.</returns>
		public virtual TList<TraspasoTablasCentroProductivo> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <remarks>String values must be enclosed between single quotes</remarks>
		/// <remarks>Columns/Values must contain en EVEN number of single quotes</remarks>
		/// <exception cref="System.ArgumentException">When whereClause is invalid.</exception>
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> class that contains filters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.
		/// Format: "[<Column Name> [ASC | DESC]] [,...n]"</param>
		/// <returns>A <see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> class.</returns>
		public virtual TList<TraspasoTablasCentroProductivo> Find(IFilterParameterCollection parameters, string orderBy)
		{ 
			TransactionManager transactionManager = null;
			TList<TraspasoTablasCentroProductivo> list = default(TList<TraspasoTablasCentroProductivo>);
		
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// A null orderBy leaves the order to the provider.
				list = provider.TraspasoTablasCentroProductivoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				// When the exception is suppressed, the returned list is null, not empty.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return list;
		}

		#endregion

		#endregion
		
		#region InsertRangeWithIdentity
		
		/// <summary>
		/// 	Inserts a TraspasoTablasCentroProductivo object using a stored procedure.
		///	<remarks>Table does not have an identity column.</remarks>
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		After inserting into the datasource, the TList&lt;TraspasoTablasCentroProductivo&gt; instance input 
		///		will have any identity and/or computed properties updated with the actual value set in the datasource.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(TraspasoTablasCentroProductivo entity)
		{
			bool result = false;
			
			bool useTran = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                // This overload also reports through useTran whether this call opened the
                // transaction. HandleTransactionCommit receives that flag, so the commit is tied
                // to this call only when the transaction is its own.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);
				
				// save the entity object		
                result = provider.TraspasoTablasCentroProductivoProvider.Insert(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // The synchronisation service is notified before the commit, inside the same
                // transaction scope. If the commit then fails, the sync call has already been made
                // for a row that was rolled back. If Sync throws, the catch block rolls the insert
                // back. When no ISyncService is registered, the lookup yields null and the
                // notification is skipped while the insert still commits.
                sync?.Sync(entity, "Insert");
                HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				// Rollback runs before the exception policy decides whether to rethrow. When
				// HandleException returns false the exception is swallowed and the method returns
				// false, so a false result can mean either "not inserted" or "failed and
				// suppressed".
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}		
		
		/// <summary>
		/// Inserts an entity collection into the DataSource by repeatedly calling the Insert method.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		/// <returns></returns>
		public virtual TList<TraspasoTablasCentroProductivo> Insert(TList<TraspasoTablasCentroProductivo> entityCollection)
		{ 			
			bool useTran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

                // The items are copied into a List<EntityBase> because the sync service is called
                // with that type rather than with the typed TList. The copy is made before the
                // provider call, so the sync receives exactly the items that were passed in. A
                // null collection fails in this foreach and goes through the same rollback and
                // policy path.
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

				// The provider result is discarded. The method always returns the same collection
				// instance it received, even when the insert failed and the exception was
				// suppressed.
				provider.TraspasoTablasCentroProductivoProvider.Insert(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // One sync call covers the whole batch with the "Insert" action, and it comes
                // after all rows are written but before the commit.
                sync?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region UpdateRangeWithIdentity

		/// <summary>
		/// 	Updates a row in the DataSource with TraspasoTablasCentroProductivo object using a stored procedure.
		///	<remarks>Table does not have an identity column.</remarks>
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(TraspasoTablasCentroProductivo entity)
		{
			bool result = false;
			
			bool useTran = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

				// save the entity object
				result = provider.TraspasoTablasCentroProductivoProvider.Update(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // As with Insert, the "Update" notification is sent before the commit and is
                // inside the rollback path if anything later throws.
                sync?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, useTran);  				
			}
			catch(Exception exc)
			{ 
                // On a suppressed exception the method returns false and no commit is attempted.
                HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Updates an entity collection in the DataSource by repeatedly calling the Update method.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		/// <returns></returns>
		public virtual TList<TraspasoTablasCentroProductivo> Update(TList<TraspasoTablasCentroProductivo> entityCollection)
		{ 			
			bool useTran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }

                provider.TraspasoTablasCentroProductivoProvider.Update(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// Saves the entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>The updated entity.</returns>
		public override TraspasoTablasCentroProductivo Save(TraspasoTablasCentroProductivo entity)
		{
			bool useTran = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

				// Save lets the provider choose between insert and update, but the sync service is
				// always told "Update", including for rows that were newly added.
				provider.TraspasoTablasCentroProductivoProvider.Save(transactionManager, entity);
				
                var sync = AltrixApp.Services.Get<ISyncService>();
                // The sync runs before the commit. A failure in Sync rolls the save back, yet the
                // entity is still returned to the caller.
                sync?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// The entity is returned even when the save failed and the exception was suppressed.
			// Callers cannot tell success from failure by this value.
			return entity;
		}

		#endregion Update Methods

		#region Save Methods
		
		/// <summary>
		/// Saves a collection of <see cref="TraspasoTablasCentroProductivo"/> instances.
		/// </summary>
		/// <param name="entityCollection">The objects to save.</param>
		public virtual TList<TraspasoTablasCentroProductivo> Save(TList<TraspasoTablasCentroProductivo> entityCollection)
		{
			bool useTran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);
				
				List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }				

                // The provider may change entity state as it saves the items. The entities list
                // holds the same item references, so the sync sees those changes.
                provider.TraspasoTablasCentroProductivoProvider.Save(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // All saved items are reported with "Update", whatever their prior state.
                sync?.Sync(entities, "Update");
                HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row in the DataSource using a stored procedure.		
		///		Using LoadStrategy.Full, This method is overloaded and takes TList&lt;TraspasoTablasCentroProductivo&gt; instance as input instead of the entity key.
		///     This overload will ensure that child records will be deleted as well, if not restricted by any constraint.
		///     Using LoadStrategy.Server or LoadStrategy.Lazy, The child records will not be deleted, this goes against referential integrity
		///     and will inevitably throw an exception due to constraints.
		/// 
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(TraspasoTablasCentroProductivo entity)
		{
			bool result = false;
			
			bool useTran = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

				// The result from the provider is kept, but the "Delete" notification is sent
				// whether or not a row was actually removed.
				result = provider.TraspasoTablasCentroProductivoProvider.Delete(transactionManager, entity);
                var sync = AltrixApp.Services.Get<ISyncService>();
                // Deletion is reported before the commit. A rollback after this point leaves the
                // sync service told about a delete that did not happen.
                sync?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;	
			}
			return result;
		}
		
		/// <summary>
		/// Deletes an entity collection.
		/// </summary>
		/// <param name="entityCollection">The entity collection.</param>
		public virtual TList<TraspasoTablasCentroProductivo> Delete(TList<TraspasoTablasCentroProductivo> entityCollection)
		{ 			
			bool useTran;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);
                
                List<EntityBase> entities = new List<EntityBase>();
                foreach (EntityBase item in entityCollection)
                {
                    entities.Add(item);
                }	

				// The whole collection is deleted in one transaction, so a failure on any item
				// rolls back every delete in this call.
				provider.TraspasoTablasCentroProductivoProvider.Delete(transactionManager, entityCollection);
                var sync = AltrixApp.Services.Get<ISyncService>();
                sync?.Sync(entities, "Delete");
                HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}			

			return entityCollection;
		}

		/// <summary>
		/// 	Deletes rows from the DataSource based on the key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TraspasoTablasCentroProductivoKey key)
		{
			// A null key throws here, outside any try block, so the layer exception policy is not
			// applied.
			return Delete(key.IdSysCentroProductivo, key.IdTabla);
		}
		
		/// <summary>
		/// 	Deletes a row in the DataSource using a stored procedure.
		/// </summary>
		/// <param name="_idSysCentroProductivo">. Valor de identificación del Sistema de Producción Agraria</param>
		/// <param name="_idTabla">Identificador de la tabla</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(int _idSysCentroProductivo, int _idTabla)
		{
			bool result = false;

			bool useTran = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);

				// Unlike Delete(entity), this overload deletes by key and sends no notification to
				// the sync service.
				result = provider.TraspasoTablasCentroProductivoProvider.Delete(transactionManager, _idSysCentroProductivo, _idTabla);
				
				HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return result;
		}
			
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the entity to the speficied depth.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for but you must have seen that 
		/// mentioned earlier..
		/// 
		/// NOTE: param 'childTypes' has been left in the method signature for use in the future.
		/// </remarks>		
		/// <param name="_idSysCentroProductivo">. Valor de identificación del Sistema de Producción Agraria</param>
		/// <param name="_idTabla">Identificador de la tabla</param>
		/// <param name="deep">Recursive loading</param>
		/// <param name="deepLoadType">Type used for deep loading collection object</param>
		/// <param name="childTypes">Array of entities that should be loaded from the type specified, all other entities are ignored</param>
		///<returns>A <see cref="TraspasoTablasCentroProductivo"/> instance.</returns>
		public virtual TraspasoTablasCentroProductivo DeepLoadByIdSysCentroProductivoIdTabla(int _idSysCentroProductivo, int _idTabla, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTran = ConnectionScope.Current.HasTransaction;
			TraspasoTablasCentroProductivo entity = GetByIdSysCentroProductivoIdTabla(_idSysCentroProductivo, _idTabla);			
			// DeepLoad runs only when a row was found. A missing row returns null without any
			// child loading.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		/// <summary>
		/// Deep Loads the entity.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for but you must have seen that 
		/// mentioned earlier..
		/// 
		/// NOTE: param 'childTypes' has been left in the method signature for use in the future.
		/// 
		/// Using LoadStrategy.Full, This method will load any properties of the specified entity that are not already loaded.  
		/// You can determine whether the all the properties are already loaded or not by examining the IsAllPropertiesLoaded flag.
		/// You can force all properties to be loaded by doing a property set.  The property set automatically set the IsAllPropertiesLoaded flag.
		/// 
		/// Using LoadStrategy.Server or LoadStrategy.Lazy, the system attempts to load the entity object. When the LoadStrategy property 
		/// object is null or LoadStrategy.Server, the system connects to the database server to retrieve the requested data; otherwise, it connects
		/// to the in memory cache to retrieve the requested data.
		/// 
		/// The default query cache expiration is set to 600 seconds (10 menutes).
		/// If you want to load the current record ignoring the cache then you need to change the LoadPolicy. You can set this property 
		///	to DataSourceCache.RefreshRecord (just once per call) which will instruct the system to always retrieve data from the database.
		/// </remarks>
		/// <param name="entity"> TraspasoTablasCentroProductivo object.</param>
		public virtual void DeepLoad(TraspasoTablasCentroProductivo entity)
		{
			// These defaults include children, do not recurse, and pass an empty type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the TraspasoTablasCentroProductivo object with criteria based on the mode specified.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for but you must have seen that 
		/// mentioned earlier..
		/// 
		/// NOTE: param 'childTypes' has been left in the method signature for use in the future.
		/// </remarks>
		/// <param name="entity">Entity TraspasoTablasCentroProductivo instance.</param>
		/// <param name="deep">Deep loading does not apply anymore.</param>
		public virtual void DeepLoad(TraspasoTablasCentroProductivo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}			
		
		/// <summary>
		/// Deep Loads the entity to the specified depth.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for but you must have seen that 
		/// mentioned earlier..
		/// 
		/// NOTE: param 'childTypes' has been left in the method signature for use in the future.
		/// </remarks>
		/// <param name="entity">TraspasoTablasCentroProductivo instance.</param>
		/// <param name="deep">
		///		deep loading does not apply anymore for selecting certain embedded types not to load 
		///		only the child types enumerated get included in DeepLoad operations.
		///		<br/>
		///		The <c>deep</c> parameter determines how deep the load operation should continue loading embedded types.
		///		If it is set to true, essentially it recursively calls the DeepLoad method again using the entities just loaded to 
		///		fetch the next level of entities.
		///		If false the process stop without loading any more sub-levels.
		///	</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> 
		/// 	Which properites contains what you want to load also makes the code more type-safe.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type[]"/> 
		/// 	Array of Types that contains type of child items to deep load.
		/// </param>
		public virtual void DeepLoad(TraspasoTablasCentroProductivo entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
				// Loading runs outside any commit. A failure rolls back, and if the exception is
				// suppressed the entity may be left only partly loaded.
				provider.TraspasoTablasCentroProductivoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
	    #region DeepLoad By TList<TraspasoTablasCentroProductivo>

		/// <summary>
		/// Deep Loads the  list of TraspasoTablasCentroProductivo object to the speficied depth.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for.
		/// <br/>
		/// After the DeepLoad, all of the IsLoaded properties are set to true.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<TraspasoTablasCentroProductivo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity with criteria based on the mode specified.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for.
		/// <br/>
		/// After the DeepLoad, all of the IsLoaded properties are set to true.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> instance.</param>
		/// <param name="deep">
		///		deep loading does not apply anymore for selecting certain embedded types not to load 
		///		only the child types enumerated get included in DeepLoad operations.
		///		<br/>
		///		The <c>deep</c> parameter determines how deep the load operation should continue loading embedded types.
		///		If it is set to true, essentially it recursively calls the DeepLoad method again using the entities just loaded to 
		///		fetch the next level of entities.
		///		If false the process stop without loading any more sub-levels.
		///	</param>
		public virtual void DeepLoad(TList<TraspasoTablasCentroProductivo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the specified list<TraspasoTablasCentroProductivo> instance to the speficied depth.
		/// </summary>
		/// <remarks>
		/// When using this method you are guaranteed to have the children of 
		/// a parent for any parent objects you ask for.
		/// <br/>
		/// After the DeepLoad, all of the IsLoaded properties are set to true.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> instance.</param>
		/// <param name="deep">
		///		deep loading does not apply anymore for selecting certain embedded types not to load 
		///		only the child types enumerated get included in DeepLoad operations.
		///		<br/>
		///		The <c>deep</c> parameter determines how deep the load operation should continue loading embedded types.
		///		If it is set to true, essentially it recursively calls the DeepLoad method again using the entities just loaded to 
		///		fetch the next level of entities.
		///		If false the process stop without loading any more sub-levels.
		///	</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> 
		/// 	Which properites contains what you want to load also makes the code more type-safe.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type[]"/> 
		/// 	Array of Types that contains type of child items to deep load.
		/// </param>
		public override  void DeepLoad(TList<TraspasoTablasCentroProductivo> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                
				// The whole collection is loaded in one provider call. A failure partway can leave
				// some items loaded and others not.
				provider.TraspasoTablasCentroProductivoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
		#endregion	
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entity and all immediate children specified by the DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Using LoadStrategy.Full, This method will load any properties of the specified entity that are not already loaded.  
		/// You can determine whether the all the properties are already loaded or not by examining the IsAllPropertiesLoaded flag.
		/// You can force all properties to be loaded by doing a property set.  The property set automatically set the IsAllPropertiesLoaded flag.
		/// 
		/// Using LoadStrategy.Server or LoadStrategy.Lazy, the system attempts to load the entity object. When the LoadStrategy property 
		/// object is null or LoadStrategy.Server, the system connects to the database server to retrieve the requested data; otherwise, it connects
		/// to the in memory cache to retrieve the requested data.
		/// 
		/// The default query cache expiration is set to 600 seconds (10 menutes).
		/// If you want to load the current record ignoring the cache then you need to change the LoadPolicy. You can set this property 
		///	to DataSourceCache.RefreshRecord (just once per call) which will instruct the system to always retrieve data from the database.
		/// </remarks>
		/// <param name="entity">Entity TraspasoTablasCentroProductivo instance.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TraspasoTablasCentroProductivo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entity and all immediate children specified by the DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Using LoadStrategy.Full, This method will load any properties of the specified entity that are not already loaded.  
		/// You can determine whether the all the properties are already loaded or not by examining the IsAllPropertiesLoaded flag.
		/// You can force all properties to be loaded by doing a property set.  The property set automatically set the IsAllPropertiesLoaded flag.
		/// 
		/// Using LoadStrategy.Server or LoadStrategy.Lazy, the system attempts to load the entity object. When the LoadStrategy property 
		/// object is null or LoadStrategy.Server, the system connects to the database server to retrieve the requested data; otherwise, it connects
		/// to the in memory cache to retrieve the requested data.
		/// 
		/// The default query cache expiration is set to 600 seconds (10 menutes).
		/// If you want to load the current record ignoring the cache then you need to change the LoadPolicy. You can set this property 
		///	to DataSourceCache.RefreshRecord (just once per call) which will instruct the system to always retrieve data from the database.
		/// </remarks>
		/// <param name="entity">Entity TraspasoTablasCentroProductivo instance.</param>
		/// <param name="deepSaveType">DeepSaveType object</param>
		/// <param name="childTypes">Array of Types that contains type of child items to save. Passing an empty Type array indicates that all child items should be saved.</param>
		/// <returns>Success or failure</returns>
		/// <exception cref="System.ArgumentNullException">When entity is  null.</exception>
		/// <exception cref="System.ArgumentException">When childTypes initialization parameter is invalid.</exception>
		public override  bool DeepSave(TraspasoTablasCentroProductivo entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{		
			bool result = false;
		
			bool useTran = false;
			TransactionManager transactionManager = null;			
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);
				
				// DeepSave sends no sync notification, so changes made through it are not reported
				// to the sync service.
				result = provider.TraspasoTablasCentroProductivoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Parent and children are committed together, and only when this call owns the
				// transaction.
				HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}	
		
		#region DeepSaveMany
				
		/// <summary>
		/// Saves all TraspasoTablasCentroProductivo objects using a stored procedure.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> instance.</param>
		/// <returns>Success or failure</returns>
		public virtual bool DeepSave(TList<TraspasoTablasCentroProductivo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves all TraspasoTablasCentroProductivo objects using a stored procedure.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;TraspasoTablasCentroProductivo&gt;"/> instance.</param>
		/// <param name="deepSaveType">DeepSaveType object</param>
		/// <param name="childTypes">Array of Types that contains type of child items to save. Passing an empty Type array indicates that all child items should be saved.</param>
		/// <returns>Success or failure</returns>
		public override  bool DeepSave(TList<TraspasoTablasCentroProductivo> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
		
			bool useTran = false;
			TransactionManager transactionManager = null;			
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out useTran, out provider);
				
				// Like the single-entity DeepSave, the batch DeepSave does not notify the sync
				// service.
				result = provider.TraspasoTablasCentroProductivoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, useTran);				
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		#endregion
		
		#endregion	
	}
}
