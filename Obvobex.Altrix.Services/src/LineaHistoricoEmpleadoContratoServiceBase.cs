using System;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Data.Bases;
namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The default implementation of the LineaHistoricoEmpleadoContratoService interface that provides the default mechanism for execution of methods that is defined in
	/// this service. This functionality is accessed through the service layer.
	///</summary>
	[DataObject,
	System.CLSCompliant(true)]
	public class LineaHistoricoEmpleadoContratoServiceBase : ServiceBase<LineaHistoricoEmpleadoContrato, LineaHistoricoEmpleadoContratoKey>, IEntityServiceModel
	{ 
		#region FactoryMethods

		/// <summary>
		///     A factory method that will create a new entity of type <see cref="LineaHistoricoEmpleadoContrato"/>.
        /// </summary>
		public static LineaHistoricoEmpleadoContrato CreateLineaHistoricoEmpleadoContrato
		(
			string _idEmpleado, 
			DateTime _fechaAlta, 
			DateTime? _fechaBaja, 
			string _motivoContratacion, 
			long _idHistoricoEmpleado, 
			int? _tipoContrato, 
			int _tipoJornada, 
			int? _horasSemanales, 
			DateTime? _fechaFinContrato, 
			string _observaciones
		)
        {
			// Every argument is copied straight onto the new entity with no checks, so nulls and
			// out-of-range values reach the provider only when the entity is saved.
			LineaHistoricoEmpleadoContrato item = new LineaHistoricoEmpleadoContrato();
			item.IdEmpleado = _idEmpleado; 
			item.FechaAlta = _fechaAlta; 
			item.FechaBaja = _fechaBaja; 
			item.MotivoContratacion = _motivoContratacion; 
			item.IdHistoricoEmpleado = _idHistoricoEmpleado; 
			item.TipoContrato = _tipoContrato; 
			item.TipoJornada = _tipoJornada; 
			item.HorasSemanales = _horasSemanales; 
			item.FechaFinContrato = _fechaFinContrato; 
			item.Observaciones = _observaciones; 
			return item;
        }
        #endregion FactoryMethods
		
		#region Get By Index Functions
		/// <summary>
		///		Returns the <see cref="LineaHistoricoEmpleadoContrato"/> class object specified by the primary key.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>Returns an instance of the <see cref="LineaHistoricoEmpleadoContrato"/> class.</returns>
		public override LineaHistoricoEmpleadoContrato Get(LineaHistoricoEmpleadoContratoKey key)
		{				
			// Only IdHistoricoEmpleado is read from the key, so a null key throws
			// NullReferenceException here and not inside the provider.
			return GetByIdHistoricoEmpleado(key.IdHistoricoEmpleado);
		}
		
						
		/// <summary>
		///		Returns an <see cref="LineaHistoricoEmpleadoContrato"/> object based on the value of the property specified.
		/// </summary>
		/// <param name="_idEmpleado">The column value.</param>
		/// <returns>Returns a <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> GetByIdEmpleado(string _idEmpleado)
		{
			// Stays null if the provider throws and HandleException chooses not to rethrow, so
			// callers must treat null as a swallowed failure, not as an empty result.
			TList<LineaHistoricoEmpleadoContrato> target = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			 	// Create a new transaction or join the current one
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// get current item
				target = innerProvider.LineaHistoricoEmpleadoContratoProvider.GetByIdEmpleado(transactionManager, _idEmpleado);
				
			}
			catch (Exception ex)
			{
				// Rolls back even the caller's shared transaction on a failed read, so a single
				// failed lookup also discards the caller's pending writes.
				this.HandleTransactionRollback(transactionManager);
				
				// The layer policy decides whether to rethrow; when it returns false the error is
				// swallowed and the method falls through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return target;
		}
		
		/// <summary>
		///		Returns an <see cref="LineaHistoricoEmpleadoContrato"/> object based on the value of the property specified.
		/// </summary>
		/// <param name="_idHistoricoEmpleado">The column value.</param>
		/// <returns>Returns a <see cref="LineaHistoricoEmpleadoContrato"/> instance.</returns>
		public virtual LineaHistoricoEmpleadoContrato GetByIdHistoricoEmpleado(long _idHistoricoEmpleado)
		{
			// Stays null both when no row has this id and when an error is swallowed, so null
			// alone does not say which one happened.
			LineaHistoricoEmpleadoContrato target = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			 	// Create a new transaction or join the current one
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// get current item
				target = innerProvider.LineaHistoricoEmpleadoContratoProvider.GetByIdHistoricoEmpleado(transactionManager, _idHistoricoEmpleado);
				
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return target;
		}
		
						
		#endregion
		
		#region IListService<LineaHistoricoEmpleadoContrato> Members
		
			
		/// <summary>
		/// Loads every row through GetAll with no filter and no paging, so the cost grows with the
		/// size of the table.
		/// </summary>
		public IList Get()
		{
			return this.GetAll();
		}
		
		public virtual object Add()
		{
			// Creation goes through AppService and not through the factory method above, so no
			// fields are set on the returned entity here.
			return AppService.Create<LineaHistoricoEmpleadoContrato>();
		}

		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not this entity type,
			// and a null passes through to Save.
			this.Save((LineaHistoricoEmpleadoContrato)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws for any other entity type, and the bool comes from the single-entity
			// Delete, which is false when an error was swallowed.
			return this.Delete((LineaHistoricoEmpleadoContrato)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception, the same result as a key that does
			// not match any row.
			if (key == null)
			{
				return null;
			}

			// A boxed long skips the string round trip; an int boxes as Int32 and so takes the
			// parse path below.
			if (key is long)
			{
				return GetByIdHistoricoEmpleado((long)key);
			}
			
			long idKey;

			// Any key whose text parses as Int64 works, so a value like "42" or the int 42 both
			// look up record 42, while text like "abc" returns null.
			if (Int64.TryParse(key.ToString(), out idKey))
			{
				return GetByIdHistoricoEmpleado(idKey);
			}

			return null;
		}
		
		/// <summary>
		/// The where clause is put into FilterExpression as it stands with no parameter binding, so
		/// the caller must supply valid, already-escaped SQL text.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection param = new SqlFilterParameterCollection();
			param.FilterExpression = whereClause;
			// A null orderBy is passed on to the provider, which leaves the row order up to it.
			return Find(param, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(LineaHistoricoEmpleadoContrato);
		}
		
		#endregion
		
		#region Data Methods
		/// <summary>
		///		Returns all rows from the LineaHistoricoEmpleadoContrato table.
		/// </summary>
		/// <returns>Returns a typed collection of LineaHistoricoEmpleadoContrato objects.</returns>
		public override TList<LineaHistoricoEmpleadoContrato> GetAll()
		{
			TList<LineaHistoricoEmpleadoContrato> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
			 	// Create a new transaction or join the current one
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// On a swallowed failure this stays null, so callers of Get() and GetAll() can get
				// null as well as an empty list.
				results = innerProvider.LineaHistoricoEmpleadoContratoProvider.GetAll(transactionManager);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return results;
		}
						
		/// <summary>
		/// 	Gets a row from the LineaHistoricoEmpleadoContrato table using a WHERE clause.
		/// </summary>
		/// <param name="whereClause">A valid SQL WHERE clause.</param>
		/// <returns>Returns a <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Find(string whereClause)
		{
			// This cast only works while Search returns the TList from Find; if Search ever
			// returns another IList type, the cast throws at run time.
			return ( TList<LineaHistoricoEmpleadoContrato>) Search(whereClause, null);

		}
		
		/// <summary>
		/// 	Gets a row from the LineaHistoricoEmpleadoContrato table using the specified parameters.
		/// </summary>
		/// <param name="parameters">A collection of parameters.</param>
		/// <returns>Returns a <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Find(IFilterParameterCollection parameters)
		{          
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// 	Gets a row from the LineaHistoricoEmpleadoContrato table using the specified parameters.
		/// </summary>
		/// <param name="parameters">A collection of parameters.</param>
		/// <param name="orderBy">A valid T-SQL 92 ORDER BY clause.</param>
		/// <returns>Returns a <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Find(IFilterParameterCollection parameters, string orderBy)
		{

			TransactionManager transactionManager = null;
			TList<LineaHistoricoEmpleadoContrato> results = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
			
				// get results
				results = innerProvider.LineaHistoricoEmpleadoContratoProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return results;
		}
		
		/// <summary>
		///		Inserts a <see cref="LineaHistoricoEmpleadoContrato"/> object.
		///		Returns a value indicating whether the inserting of the entity object was successful.
		/// </summary>
		public override bool Insert(LineaHistoricoEmpleadoContrato entity)
		{
		
			// Stays false when the provider reports failure and also when an exception is
			// swallowed by the layer policy.
			bool insaveResult = false;
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				// isEntityTransactionFresh tells whether this call began the transaction, and
				// HandleTransactionCommit uses it so that only the owner commits.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);		
				
				insaveResult = innerProvider.LineaHistoricoEmpleadoContratoProvider.Insert(transactionManager, entity);

				// Sync runs before the commit, inside the same try block, so a sync failure rolls
				// back the insert; if no ISyncService is registered, the call is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// When the transaction is shared, this leaves the commit to whoever began it, so
				// the row is not yet durable when this method returns.
				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				// A failure in either the provider or the sync step rolls back the whole
				// transaction, including any caller work in a joined transaction.
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return insaveResult;
		}
		
		/// <summary>
		/// 	Inserts a collection of LineaHistoricoEmpleadoContrato objects.
		/// </summary>
		/// <param name="entityCollection">LineaHistoricoEmpleadoContrato collection.</param>
		/// <returns>Returns a typed collection of LineaHistoricoEmpleadoContrato objects.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Insert(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				// Copies each row into a List of EntityBase because Sync takes the base type, and
				// a TList of the entity type cannot be passed there directly.
				List<EntityBase> entities = new List<EntityBase>();

				foreach (LineaHistoricoEmpleadoContrato entity in entityCollection)
				{
					entities.Add(entity);
				}
		
				// The provider's return value is ignored, so a partial insert is not reported
				// here; only an exception causes a rollback.
				innerProvider.LineaHistoricoEmpleadoContratoProvider.Insert(transactionManager, entityCollection);

				// All rows are reported to sync in one call after the batch insert, and before the
				// commit, so a sync failure undoes the whole batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returns the same collection it was given, even after a swallowed failure, so the
			// result cannot show whether the insert took effect.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Updates an existing row in the LineaHistoricoEmpleadoContrato table.
		/// </summary>
		/// <param name="entity">Instance of LineaHistoricoEmpleadoContrato.</param>
		public override bool Update(LineaHistoricoEmpleadoContrato entity)
		{
			bool tempResult = false;
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				tempResult = innerProvider.LineaHistoricoEmpleadoContratoProvider.Update(transactionManager, entity);

				// Sync comes before the commit, so a sync failure rolls back the update together
				// with the rest of the transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return tempResult;
		}
		
		/// <summary>
		/// 	Updates a collection of LineaHistoricoEmpleadoContrato objects.
		/// </summary>
		/// <param name="entityCollection">LineaHistoricoEmpleadoContrato collection.</param>
		/// <returns>Returns a typed collection of LineaHistoricoEmpleadoContrato objects.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Update(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (LineaHistoricoEmpleadoContrato entity in entityCollection)
				{
					entities.Add(entity);
				}
		
				// As in the batch insert, the provider result is discarded, and only exceptions
				// reach the rollback below.
				innerProvider.LineaHistoricoEmpleadoContratoProvider.Update(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;

		}
		
		/// <summary>
		///		Saves the <see cref="LineaHistoricoEmpleadoContrato"/>
		/// </summary>
		/// <param name="entity">The <see cref="LineaHistoricoEmpleadoContrato"/> instance to be updated.</param>
		public override LineaHistoricoEmpleadoContrato Save(LineaHistoricoEmpleadoContrato entity)
		{
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				// Save may insert or update, but sync is always told "Update", so a new row saved
				// through here is reported as an update.
				innerProvider.LineaHistoricoEmpleadoContratoProvider.Save(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a collection of LineaHistoricoEmpleadoContrato objects.
		/// </summary>
		/// <param name="entityCollection">LineaHistoricoEmpleadoContrato collection.</param>
		/// <returns>Returns a typed collection of LineaHistoricoEmpleadoContrato objects.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Save(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (LineaHistoricoEmpleadoContrato entity in entityCollection)
				{
					entities.Add(entity);
				}
		
				innerProvider.LineaHistoricoEmpleadoContratoProvider.Save(transactionManager, entityCollection);

				// Every row is reported as "Update", whatever insert or update the provider
				// performs for each entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;

		}
		
		/// <summary>
		/// 	Deletes a row from the LineaHistoricoEmpleadoContrato table.
		/// </summary>
		/// <param name="entity">Instance of LineaHistoricoEmpleadoContrato.</param>
		public override bool Delete(LineaHistoricoEmpleadoContrato entity)
		{
			bool deletedMethodResult = false;
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);
			
				// The entity passed to Sync after a delete is the in-memory object, which is still
				// intact after its row is removed.
				deletedMethodResult = innerProvider.LineaHistoricoEmpleadoContratoProvider.Delete(transactionManager, entity);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
	
			return deletedMethodResult;
		}
		
		/// <summary>
		/// 	Deletes a collection of LineaHistoricoEmpleadoContrato objects.
		/// </summary>
		/// <param name="entityCollection">LineaHistoricoEmpleadoContrato collection.</param>
		/// <returns>Returns a typed collection of LineaHistoricoEmpleadoContrato objects.</returns>
		public virtual TList<LineaHistoricoEmpleadoContrato> Delete(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);

				List<EntityBase> entities = new List<EntityBase>();

				foreach (LineaHistoricoEmpleadoContrato entity in entityCollection)
				{
					entities.Add(entity);
				}
		
				innerProvider.LineaHistoricoEmpleadoContratoProvider.Delete(transactionManager, entityCollection);

				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");

				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>Deletes a row from the LineaHistoricoEmpleadoContrato table.</summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(LineaHistoricoEmpleadoContratoKey key)
		{
			// Only IdHistoricoEmpleado is used, and this overload delegates to Delete(long), which
			// does not call sync.
			return Delete(key.IdHistoricoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes rows from the LineaHistoricoEmpleadoContrato table.
		/// </summary>
		/// <param name="_idHistoricoEmpleado">The column value.</param> 
		public virtual bool Delete(long _idHistoricoEmpleado)
		{
			bool deletedMethodResult = false;
			bool isEntityTransactionFresh = false;
			TransactionManager transactionManager = null;
								
			try
			{
				SqlNetTiersProvider innerProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isEntityTransactionFresh, out innerProvider);
		
				// Unlike the entity overloads, deleting by id does not notify the sync service, so
				// a change made this way is not synced.
				deletedMethodResult = innerProvider.LineaHistoricoEmpleadoContratoProvider.Delete(transactionManager, _idHistoricoEmpleado);
				this.HandleTransactionCommit(transactionManager, isEntityTransactionFresh);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return deletedMethodResult;
		}

		#endregion Data Methods
						
				
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/>
		/// </summary>
		public virtual TList<LineaHistoricoEmpleadoContrato> DeepLoadByIdEmpleado(string _idEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The value read here is never used; the transaction is opened inside GetByIdEmpleado
			// and DeepLoad.
			bool isTransactionBeginning = ConnectionScope.Current.HasTransaction;
			TList<LineaHistoricoEmpleadoContrato> tmp = GetByIdEmpleado(_idEmpleado);
						
			// Null means either that the fetch failed and the error was swallowed, or that the
			// provider returned no list; either way, the deep load is skipped.
			if(tmp == null)
				return null;
			 
			// The fetch and the deep load each set up their own transaction handling, so they are
			// two separate steps and not one atomic read.
			DeepLoad(tmp, deep, deepLoadType, childTypes);
			 
			return tmp;
		}

		/// <summary>
		/// Deep Loads the <see cref="LineaHistoricoEmpleadoContrato"/>
		/// </summary>
		public virtual LineaHistoricoEmpleadoContrato DeepLoadByIdHistoricoEmpleado(long _idHistoricoEmpleado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransactionBeginning = ConnectionScope.Current.HasTransaction;
			LineaHistoricoEmpleadoContrato tmp = GetByIdHistoricoEmpleado(_idHistoricoEmpleado);
						
			if(tmp == null)
				return null;
			 
			DeepLoad(tmp, deep, deepLoadType, childTypes);
			 
			return tmp;
		}

		/// <summary>
		/// Deep load an entity using default values for the types of properties to load
		/// </summary>
		public virtual void DeepLoad(LineaHistoricoEmpleadoContrato entity)
		{
			// The defaults are not deep, ExcludeChildren and no types, which together load only
			// the directly related properties.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the LineaHistoricoEmpleadoContrato object and sets the properties for the
		///     property collections one level deep but allow overriding whether to include EntityLocation or not 
		/// </summary>
		/// <param name="entity">'this' reference to the LineaHistoricoEmpleadoContrato object</param>
		/// <param name="deep">If true ExcludeChildren will default to DeepLoadType.IncludeChildren 
		/// <para>If false ExcludeChildren will default to DeepLoadType.ExcludeChildren</para>
		/// </param>
		/// <remarks>
		/// This method internally uses the <see cref="DeepLoad(LineaHistoricoEmpleadoContrato,bool,DeepLoadType,Type[])"/> method
		/// with the <see cref="DeepLoadType.ExcludeChildren"/> <see cref="DeepLoadType"/>.
		/// </remarks>
		public virtual void DeepLoad(LineaHistoricoEmpleadoContrato entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the LineaHistoricoEmpleadoContrato object and sets the properties for the
		///     property collections one level deep but allow you to specify the DeepLoadType and the properties to Exclude if you specify it.
		///     for the children types specified
		/// </summary>
		/// <param name="entity">'this' reference to the LineaHistoricoEmpleadoContrato object</param>
		/// <param name="deep">If true ExcludeChildren will default to DeepLoadType.IncludeChildren <para>If false ExcludeChildren will default to DeepLoadType.ExcludeChildren</para></param>
		/// <param name="childTypes">Child Types to Exclude when using the deepLoadType</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use to load sub collections</param>
		/// <remarks> 
		/// Configures the properties to Exclude when fetching the object graph
		///		<para>If we have a Entity with property collections Foo, Bar, Walrus, and we wan't to exclude Walrus we would make the following call.</para>
		/// 	<para>List&lt;Type&gt; excludeTypes = new List&lt;Type&gt;(new Type[] {typeof(Walrus)});</para>
		/// 	<para>DeepLoad(entity, false, DeepLoadType.ExcludeChildren, excludeTypes);</para>
		/// </remarks>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="TList&lt;T&gt;.Exclude"/>
		public virtual void DeepLoad(LineaHistoricoEmpleadoContrato entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try 
			{
				// No commit follows because loading only reads; a joined transaction stays open
				// for its owner to finish.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				innerProvider.LineaHistoricoEmpleadoContratoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// A failed load can roll back the caller's shared transaction, and if the error is
				// swallowed, the entity is left partly loaded.
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> object one level deep
		/// </summary>
		/// <param name="entityCollection">the <see cref="TList&lt;T&gt;"/> to load sub items for</param>
		public virtual void DeepLoad(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> object one level deep and allow overriding whether to include EntityLocation or not
		/// </summary>
		/// <param name="entityCollection">the <see cref="TList&lt;T&gt;"/> to load sub items for</param>
		/// <param name="deep">If true ExcludeChildren will default to DeepLoadType.IncludeChildren <para>If false ExcludeChildren will default to DeepLoadType.ExcludeChildren</para></param>
		public virtual void DeepLoad(TList<LineaHistoricoEmpleadoContrato> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> object and sets the properties for the
		///		property collections one level deep but allow you to specify the DeepLoadType and the properties to Exclude if you specify it.
		///		for the children types specified
		/// </summary>
		/// <param name="entityCollection">The collection to load.</param>
		/// <param name="deep">If true ExcludeChildren will default to DeepLoadType.IncludeChildren <para>If false ExcludeChildren will default to DeepLoadType.ExcludeChildren</para></param>
		/// <param name="childTypes">Child Types to Exclude when using the deepLoadType</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use to load sub collections</param>
		/// <remarks>
		/// Configures the properties to Exclude when fetching the object graph
		///		<para>If we have a Entity with property collections Foo, Bar, Walrus, and we wan't to exclude Walrus we would make the following call.</para>
		/// 	<para>List&lt;Type&gt; excludeTypes = new List&lt;Type&gt;(new Type[] {typeof(Walrus)});</para>
		///		<para>DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, excludeTypes);</para>
		///	</remarks>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="TList&lt;T&gt;.Exclude"/>
		public override void DeepLoad(TList<LineaHistoricoEmpleadoContrato> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out innerProvider);
				innerProvider.LineaHistoricoEmpleadoContratoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion

		#region Deep Save

		/// <summary>
		/// Deep Save the entire object graph of the LineaHistoricoEmpleadoContrato object with a default of 'DeepSaveType.ExcludeChildren'.
		/// </summary>
		/// <param name="entity">LineaHistoricoEmpleadoContrato instance</param>
		public override bool DeepSave(LineaHistoricoEmpleadoContrato entity)
		{
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the LineaHistoricoEmpleadoContrato object.
        /// </summary>
        /// <param name="entity">LineaHistoricoEmpleadoContrato instance</param>
		/// <param name="childTypes">LineaHistoricoEmpleadoContrato Array of Types of all the child objects that you want to deep save</param>
		/// <param name="deepSaveType">Enumeration to include or exclude the child object types defined in the Type Array</param>
        public override bool DeepSave(LineaHistoricoEmpleadoContrato entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransactionBeginning = false;		
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				// isTransactionBeginning plays the same part as isEntityTransactionFresh
				// elsewhere: only a transaction begun here is committed here.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionBeginning, out innerProvider);			
			
				// Deep saves are not passed to the sync service, unlike Insert, Update, Save and
				// Delete.
				result = innerProvider.LineaHistoricoEmpleadoContratoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			    
				this.HandleTransactionCommit(transactionManager, isTransactionBeginning);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance(<see cref="LineaHistoricoEmpleadoContrato"/>) with a default of 'DeepSaveType.ExcludeChildren'.
		/// </summary>
		/// <param name="entityCollection">LineaHistoricoEmpleadoContrato instance</param>
		public virtual bool DeepSave(TList<LineaHistoricoEmpleadoContrato> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

        /// <summary>
        /// Deep Save the entire object graph of the <see cref="TList&lt;LineaHistoricoEmpleadoContrato&gt;"/> instance(<see cref="LineaHistoricoEmpleadoContrato"/>).
        /// </summary>
        /// <param name="entityCollection">The collection to save</param>
		/// <param name="childTypes">LineaHistoricoEmpleadoContrato Array of Types of all the child objects that you want to deep save</param>
		/// <param name="deepSaveType">Enumeration to include or exclude the child object types defined in the Type Array</param>
        public override bool DeepSave(TList<LineaHistoricoEmpleadoContrato> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransactionBeginning = false;		
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider innerProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionBeginning, out innerProvider);			
			
				// The result of the whole collection's save is a single bool, so it does not show
				// which entity failed.
				result = innerProvider.LineaHistoricoEmpleadoContratoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			    
				this.HandleTransactionCommit(transactionManager, isTransactionBeginning);
			}
			catch (Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}

		#endregion
	}
}
