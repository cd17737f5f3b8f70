using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The <see cref="LoteServiceBase"/> class offers you a convenient API class for working entity and entity collections.
	/// Each override uses its own database connection and transaction when interacting with the database.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LoteServiceBase : ServiceBase<Lote, LoteKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LoteServiceBase"/> class.
		/// </summary>
		public LoteServiceBase()
		{
		}

		#region Custom Methods
		/// <summary>
		/// Creates a new <see cref="Lote"/> class instance.
		/// </summary>
		public static Lote CreateLote(System.String _idArticulo, System.String _idLote, System.DateTime _fechaAlta, System.String _packMedicado, System.Boolean _medicado, System.Int32 _estadoLote, System.Int64? _idSysFormula)
		{
			// This only builds the object in memory. Nothing is written until Insert or Save is
			// called. _idSysFormula may be null.
			Lote newEntity = new Lote();
			newEntity.IdArticulo = _idArticulo;
			newEntity.IdLote = _idLote;
			newEntity.FechaAlta = _fechaAlta;
			newEntity.PackMedicado = _packMedicado;
			newEntity.Medicado = _medicado;
			newEntity.EstadoLote = _estadoLote;
			newEntity.IdSysFormula = _idSysFormula;
			return newEntity;
		}

		/// <summary>
		///	Obtiene un listado de Lote mediante el campo IdSysFormula.
		/// </summary>
		/// <param name="_idSysFormula">.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			TList<Lote> _list = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                // Read methods use the setup overload without an ownership flag and never commit.
                // The transaction only matters on failure, where it is rolled back.
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // The provider result is copied into a new TList, so callers get a list this
                // service created. The other list lookups return the provider's list as it is.
                _list = new TList<Lote>(provider.LoteProvider.GetByIdSysFormula(_tm, _idSysFormula));
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    // HandleException decides whether the error is rethrown. When it returns
                    // false, the error is swallowed and the method returns null, so callers must
                    // treat null as both "failed" and "nothing found".
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _list;
		}

		#endregion

		#region Base Methods
        
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The unique identifier of the requested rows in the <see cref="Lote"/> class.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public override Lote Get(LoteKey key)
		{
			// A null key throws here, before any transaction is opened, because the key is read
			// outside the try block.
			return GetByIdSysLote(key.IdSysLote);
		}
		
		
		/// <summary>
		/// 	Gets a TList of Lote objects from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> GetByIdArticulo(System.String _idArticulo)
		{
			TList<Lote> _list = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // No commit follows. A read leaves nothing to persist, and the exception path
                // below rolls back.
                _list = provider.LoteProvider.GetByIdArticulo(_tm,_idArticulo);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    // When the policy swallows the error, _list stays null. Callers such as
                    // DeepLoadByIdArticulo rely on that null to skip deep loading.
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _list;
		}
		
		/// <summary>
		/// 	Gets a list of Lote objects from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> GetByIdArticuloIdLote(System.String _idArticulo, System.String _idLote)
		{
			TList<Lote> _list = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                _list = provider.LoteProvider.GetByIdArticuloIdLote(_tm,_idArticulo,_idLote);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _list;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idSysLote">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote GetByIdSysLote(System.Int64 _idSysLote)
		{
			Lote _entity = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // When no row matches, the result comes back as is. The Deep Load methods check
                // for null before loading children.
                _entity = provider.LoteProvider.GetByIdSysLote(_tm,_idSysLote);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _entity;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <param name="_fechaAlta">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote GetByIdArticuloIdLoteFechaAlta(System.String _idArticulo, System.String _idLote, System.DateTime _fechaAlta)
		{
			Lote _entity = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // Looks up a single row by article, batch code and registration date together. All
                // three values must match the stored row.
                _entity = provider.LoteProvider.GetByIdArticuloIdLoteFechaAlta(_tm,_idArticulo,_idLote,_fechaAlta);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _entity;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <param name="_idSysFormula">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote GetByIdArticuloIdLoteIdSysFormula(System.String _idArticulo, System.String _idLote, System.Int64? _idSysFormula)
		{
			Lote _entity = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // _idSysFormula may be null, and it is passed on unchanged to the provider.
                _entity = provider.LoteProvider.GetByIdArticuloIdLoteIdSysFormula(_tm,_idArticulo,_idLote,_idSysFormula);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _entity;
		}

		#endregion
		
	#region IEntityServiceModel implementation
	public System.Collections.IList Get()
	{
		// Loads every row through GetAll, so the returned IList holds the whole table in memory.
		return this.GetAll();
	}

	public virtual object Add()
	{
		return AppService.Create<Lote>();
	}

	public void SaveEntity(object entity)
	{
		// The cast throws InvalidCastException for anything that is not a Lote. That happens
		// before Save opens a transaction.
		this.Save((Lote) entity);
	}
	
	public bool DeleteEntity(object entity)
	{
		// The cast throws for non-Lote arguments. The result is the provider's delete flag, which
		// is false when a swallowed error occurred.
		return this.Delete((Lote) entity);
	}
	
	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}
	
	public object GetByPrimaryKey(object key)
	{
		// A null key yields null rather than an exception.
		if(key == null) {
			return null;
		}
		
		// Boxed Int64 keys skip the string round trip.
		if(key is System.Int64) {
			return this.GetByIdSysLote((System.Int64) key);
		}
		
		// Any other key type falls back to its string form. For example, an Int32 5 becomes "5"
		// and then 5L, and "42" becomes 42L.
		var value = key.ToString();
		
		System.Int64 tKey;
		// Text that does not parse as Int64, such as "abc", a LoteKey instance or a value beyond
		// Int64 range, ends up returning null instead of throwing.
		if(System.Int64.TryParse(value, out tKey)) {
			return this.GetByIdSysLote(tKey);
		}
					
		return null;
	}
	
	public System.Collections.IList Search(string whereClause, string orderBy)
	{
		var parameters = new SqlFilterParameterCollection();
		// whereClause goes into the filter expression without any change, so its syntax must be
		// what the provider's Find accepts.
		parameters.FilterExpression = whereClause;
		
		// Find returns a TList<Lote>, and it is returned here as a plain IList for the
		// IEntityServiceModel contract.
		return this.Find(parameters, orderBy);
	}
	
	public Type GetEntityType()
	{
		return typeof(Lote);
	}

	#endregion

		#region Custom Find Methods
		/// <summary>
		/// Gets all rows from the data store.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public override TList<Lote> GetAll()
		{
			TList<Lote> _list = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // GetAll uses its own transaction like every other read. A null return means the
                // exception policy swallowed an error.
                _list = provider.LoteProvider.GetAll(_tm);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _list;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="whereClause">The following API are supported:
		/// 	<list>
		///			<item>Direct String: @"IdSysLote BETWEEN 1 AND 900 OR IdArticulo != 3 ORDER BY IdSysLote DESC"</item>
		///			<item>Filter in Statement: new SqlFilter(LoteColumn.IdSysLote, "1,&nbsp;2,&nbsp;3,&nbsp;4,&nbsp;5,&nbsp;6,&nbsp;7,&nbsp;8,&nbsp;9"SqlOperator.In)</item>
		///			<item>Multiple Filer: new SqlFilter(LoteColumn.IdSysLote, "1", SqlOperator.GreaterThan).And(new SqlFilter(LoteColumn.IdSysLote, "10", SqlOperator.LessThanOrEqual))</item>
		///			<item>Date Filter: new SqlFilter(LoteColumn.DateCreated, DateTime.Now.AddMonths(-2), SqlOperator.LessThan)</item>
		///			<item>Combination filter:  new SqlFilter(LoteColumn.IdSysLote, "1,&nbsp;2,&nbsp;3", SqlOperator.In).And(new SqlFilter(LoteColumn.IdSysLote, "6,&nbsp;7,&nbsp;8", SqlOperator.NotIn, LogicalOperator.Or))</item>
		///	</list></param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> Find(string whereClause)
		{
			// Search yields a TList<Lote> or null, so the "as" cast only passes through a null
			// from a swallowed error.
			return Search(whereClause, null) as TList<Lote>;
		}
		
		/// <summary>
		/// Gets all rows from the data store.
		/// </summary>
		/// <param name="parameters">The Parameters of the query.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy leaves the rows in whatever order the provider returns them.
			return this.Find(parameters, null);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the parameters passed.  
		/// The <see cref="SqlFilterParameter"/> constructor takes three parameters - a String, an 
		/// Object and a <see cref="SqlOperators"/>.
		/// </summary>
		/// <param name="parameters">The Parameters of the query.</param>
		/// <param name="orderBy">The SqlOrderBy Parameters of the query.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		/// <remarks>
		/// Add 'READUNCOMMITTED' to any all parameter in order to select ReadUncommitted.
		///  READUNCOMMITTED and no SqlOrderByParameter, 
		/// otherwise the idea is to pass it to the query as an ORDER BY.
		/// </remarks>
		public virtual TList<Lote> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<Lote> _list = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

            try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // orderBy may be null. The remarks above describe the READUNCOMMITTED convention
                // the provider reads from the parameters.
                _list = provider.LoteProvider.Find(_tm, parameters, orderBy);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return _list ;
		}
		#endregion
		
		#region Custom Insert Methods
		/// <summary>
		/// Inserts a <see cref="Lote"/> record.
		/// </summary>
		public override bool Insert(Lote entity)
		{	
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
            try
            {
                SqlNetTiersProvider provider;
                // _isTxOwner tells whether this call opened the transaction. Commit only takes
                // effect for the owner, so an outer transaction stays open for its own caller.
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                ret = provider.LoteProvider.Insert(_tm, entity);
                // Sync runs inside the try and before the commit. If the sync service throws, the
                // insert is rolled back with it. When no ISyncService is registered, the
                // null-conditional skips reporting and the insert still commits.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
                // Commit comes last, so a failure in either the provider or the sync leaves
                // nothing written.
                this.HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    // When the policy swallows the error, ret stays false, which callers cannot
                    // tell apart from a refused insert.
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return ret;
		}
		
		/// <summary>
		/// Inserts one or more <see cref="Lote"/> rows into your DataSource.
		/// </summary>
		public virtual TList<Lote> Insert(TList<Lote> entityCollection)
		{	
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
            try
            {
                // open connection and begin new database transaction if required
                SqlNetTiersProvider provider;
                // One transaction covers the whole batch, so a failure on any row rolls back every
                // row inserted before it.
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
				// The sync service takes EntityBase items, and TList<Lote> cannot be passed as a
				// list of EntityBase. The items are copied into a separate list for it.
				List<EntityBase> entities = new List<EntityBase>(); 
				
				foreach(EntityBase entity in entityCollection) { 
					// The list holds the same instances, so the sync service sees them as they are
					// after the provider call, including any values the insert filled in.
					entities.Add(entity); 
				} 

                // The provider's own return value is ignored. Failure shows only as an exception.
                provider.LoteProvider.Insert(_tm, entityCollection);
                // The batch is reported once as a single list, not once per entity.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Insert");
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                // rollback transaction in case of an exception
                // by default the transaction gets rolled back
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
					throw;                
            }

			// The same collection that was passed in is returned, even when the exception policy
			// swallowed a failure.
			return entityCollection;
		}
		#endregion
		
		#region Custom Update Methods
		/// <summary>
		/// Updates an existing <see cref="Lote"/> record.
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Executes the UpdateLote function in the DataSource</remarks>
		public override bool Update(Lote entity)
		{
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // ret reports the provider's update result. It is still reported to the sync
                // service and committed when ret is false.
                ret = provider.LoteProvider.Update(_tm, entity);
                // As with Insert, a throwing sync service rolls the update back, and a missing one
                // is skipped.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(_tm, _isTxOwner);
			}
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }
			return ret;
		}
		
		/// <summary>
		/// Updates one or more existing <see cref="Lote"/> records.
		/// </summary>
		/// <remarks>UpdateLote does not exist in the database.</remarks>
		public virtual TList<Lote> Update(TList<Lote> entityCollection)
		{
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
			try
            {
                SqlNetTiersProvider provider;
                // The whole collection is updated under one transaction, and any failure rolls
                // back all rows.
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
				List<EntityBase> entities = new List<EntityBase>(); 
				
				foreach(EntityBase entity in entityCollection) { 
					entities.Add(entity); 
				} 
				
                // Sync receives the copied references, and the update happens before it runs, so
                // the entities it sees are already updated.
                provider.LoteProvider.Update(_tm, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                // rollback transaction in case of an exception
                // by default the transaction gets rolled back
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
					throw;
            }

			// The input collection is returned whatever the outcome. Success can only be told from
			// the absence of an exception.
			return entityCollection;
		}
		#endregion
		
		#region Custom Save Methods
		/// <summary>
		/// Saves a <see cref="Lote"/> record.
		/// </summary>
		/// <param name="entity"><see cref="Lote"/> instance</param>
		/// <returns>The saved <see cref="Lote"/> instance. The saved entity instance may be different from the original.</returns>
		public override Lote Save(Lote entity)
		{	
			bool _isTxOwner = false;
			TransactionManager _tm = null;
			
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // Save lets the provider decide between insert, update or delete from the entity's
                // state. The sync call below still labels every case "Update".
                provider.LoteProvider.Save(_tm, entity);
                // Reporting happens before commit, so a sync failure undoes the save.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
                this.HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			// The passed instance is returned. Changes the provider makes to it, such as generated
			// keys, are visible through it.
			return entity;
		}

		/// <summary>
		/// Inserts or Updates the whole <see cref="TList&lt;Lote&gt;"/> into your data store.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Lote&gt;"/> instance</param>
		/// <returns>The saved <see cref="Lote"/> list. The saved rows may have different values than the original list.</returns>
		public virtual TList<Lote> Save(TList<Lote> entityCollection)
		{	
			bool _isTxOwner = false;
			TransactionManager _tm = null;
			
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
				// The references are copied before the provider call, so entities the provider
				// handles remain in the list sent to the sync service.
				List<EntityBase> entities = new List<EntityBase>(); 
				
				foreach(EntityBase entity in entityCollection) { 
					entities.Add(entity); 
				} 
				
                provider.LoteProvider.Save(_tm, entityCollection);
                // The whole saved batch is labelled "Update", whatever action the provider took
                // for each item.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Update");
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                // rollback transaction in case of an exception
                // by default the transaction gets rolled back
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
					throw;
            }

			// The same collection object is returned, with whatever changes Save made to it.
			return entityCollection;
		}
		#endregion
		
		#region Custom Delete Methods

		/// <summary>
		/// Deletes a row from the DataStore.
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="entity"><see cref="Lote"/> instance</param>
		/// <remarks>Executes the DeleteLote function in the DataSource</remarks>
		public override bool Delete(Lote entity)
		{
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // Deletion goes by the primary key held in the entity.
                ret = provider.LoteProvider.Delete(_tm, entity);
                // The entity is reported after the row is gone but before commit. A sync failure
                // still restores the row through the rollback.
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync((EntityBase)entity, "Delete");
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    // A swallowed error leaves ret false.
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return ret;
		}
		
		/// <summary>
		/// Deletes one or more rows from the DataStore.
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="entityCollection"><see cref="Lote"/> instance</param>
		/// <remarks>Deletes based on collection of primary key(s).</remarks>
		public virtual TList<Lote> Delete(TList<Lote> entityCollection)
		{
			bool _isTxOwner = false;
			TransactionManager _tm = null;
            
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
				// The references are copied into the sync list before the provider deletes the
				// rows, so the sync service receives every entity in the batch.
				List<EntityBase> entities = new List<EntityBase>(); 
				
				foreach(EntityBase entity in entityCollection) { 
					entities.Add(entity); 
				} 
				
                // One transaction covers every row, so a failure on any row leaves all rows in
                // place.
                provider.LoteProvider.Delete(_tm, entityCollection);
                AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entities, "Delete");
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                // rollback transaction in case of an exception
                // by default the transaction gets rolled back
                HandleTransactionRollback(_tm);
                if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
					throw;
            }

			// The input collection is returned, not a success flag.
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the DataStore.
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(LoteKey key)
		{
			// Only IdSysLote is used from the key, and a null key throws before any transaction
			// starts.
			return Delete(key.IdSysLote);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysLote">.</param>
		/// <returns>Returns true if operation suceeded</returns>
		public virtual bool Delete(System.Int64 _idSysLote)
		{
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
			
			try
            {
                SqlNetTiersProvider provider;
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // Deletes by id alone and, unlike Delete(Lote), sends nothing to the sync service.
                ret = provider.LoteProvider.Delete(_tm, _idSysLote);
                // The commit only takes effect when this call opened the transaction.
                HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return ret;
		}
		#endregion
		
		#region Deep Load Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the Index Foreign Key IX_Lote_Articulo index.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> DeepLoadByIdArticulo(System.String _idArticulo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// isTxOwner is never read. Each step below opens and ends its own transaction.
			bool isTxOwner = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load run in separate transactions, so the rows can change
			// between them.
			TList<Lote> _list = GetByIdArticulo(_idArticulo);
			// Null means the lookup failed and the exception policy swallowed the error. Deep
			// loading is skipped and null is returned.
			if (_list == null)
				return _list;
			
			// Children load into the same list instances that are returned below.
			DeepLoad(_list, deep, deepLoadType, childTypes);
			
			return _list;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index Foreign Key IX_Lote_ArticuloLote index.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <returns>Returns an instance of the <see cref="TList`Lote"/> class.</returns>
		public virtual TList<Lote> DeepLoadByIdArticuloIdLote(System.String _idArticulo, System.String _idLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTxOwner = ConnectionScope.Current.HasTransaction;
			// The list is filtered by article and batch code together, and it may hold several
			// rows that differ by date or formula.
			TList<Lote> _list = GetByIdArticuloIdLote(_idArticulo, _idLote);
			if (_list == null)
				return _list;
			
			DeepLoad(_list, deep, deepLoadType, childTypes);
			
			return _list;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		///  Fill all properties that matches the Types in the PropertyCollection.
		/// </summary>
		/// <param name="_idSysLote">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote DeepLoadByIdSysLote(System.Int64 _idSysLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTxOwner = ConnectionScope.Current.HasTransaction;
			// A missing row returns null without trying to load children.
			Lote _entity = GetByIdSysLote(_idSysLote);

			if (_entity == null)
				return _entity;
			
			DeepLoad(_entity, deep, deepLoadType, childTypes);

			return _entity;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		///  Fill all properties that matches the Types in the PropertyCollection.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <param name="_fechaAlta">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote DeepLoadByIdArticuloIdLoteFechaAlta(System.String _idArticulo, System.String _idLote, System.DateTime _fechaAlta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTxOwner = ConnectionScope.Current.HasTransaction;
			// All three values must match the stored row, or null comes back.
			Lote _entity = GetByIdArticuloIdLoteFechaAlta(_idArticulo, _idLote, _fechaAlta);

			if (_entity == null)
				return _entity;
			
			DeepLoad(_entity, deep, deepLoadType, childTypes);

			return _entity;
		}
		
		/// <summary>
		/// 	Gets a Lote object from the DataSource based on its primary key values.
		///  Fill all properties that matches the Types in the PropertyCollection.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idLote">.</param>
		/// <param name="_idSysFormula">.</param>
		/// <returns>Returns an instance of the <see cref="Lote"/> class.</returns>
		public virtual Lote DeepLoadByIdArticuloIdLoteIdSysFormula(System.String _idArticulo, System.String _idLote, System.Int64? _idSysFormula, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTxOwner = ConnectionScope.Current.HasTransaction;
			// A null _idSysFormula is passed on to the lookup unchanged.
			Lote _entity = GetByIdArticuloIdLoteIdSysFormula(_idArticulo, _idLote, _idSysFormula);

			if (_entity == null)
				return _entity;
			
			DeepLoad(_entity, deep, deepLoadType, childTypes);

			return _entity;
		}
					
		/// <summary>
		/// Deep Loads the <see cref="Lote"/> object.
		/// </summary>
		public virtual void DeepLoad(Lote entity)
		{
			// The defaults are deep false, IncludeChildren and an empty type list, which the
			// provider reads as loading only the first level of children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Lote"/> object.
		/// </summary>
		public virtual void DeepLoad(Lote entity, bool deep)
		{
			// This overload keeps IncludeChildren with no type filter and only lets the caller
			// choose the depth.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Lote"/> object.
		/// </summary>
		/// <param name="deep">If True, all child properties under the top level child properties will be loaded.</param>
		/// <param name="entity">A <see cref="Lote"/> instance.</param>
		/// <param name="childTypes">
		/// Type limit the load of Lote objects.
		/// Just properties of the entity variable that agree with the Type will be load.
		/// </param>
		/// <remarks>Deep load using DeepLoadType enum to Include or Exclude child types.</remarks>
		public virtual void DeepLoad(Lote entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
	
            TransactionManager _tm = null;
            SqlNetTiersProvider provider = null;
            
			try
            {
                // Deep loading only reads, so it never commits, and errors roll back like the
                // other reads.
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // The entity passed in is filled in place. An error that the policy swallows
                // leaves it partly loaded.
                provider.LoteProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }
		}
		
		/// <summary>
		///	Deep Loads a <see cref="TList`Lote"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<Lote> entityCollection)
		{
			// The defaults match the single-entity overload: deep false, IncludeChildren and no
			// types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		///	Deep Loads a <see cref="TList`Lote"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<Lote> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		///	Deep Loads a <see cref="TList`Lote"/> collection.
		/// </summary>
		/// <param name="deep">If True, all child properties under the top level child properties will be loaded.</param>
		/// <param name="entityCollection">A <see cref="TList`Lote"/> instance.</param>
		/// <param name="childTypes">
		/// Type limit the load of Lote objects.
		/// Just properties of the collection variable that agree with the Type will be load.
		/// </param>
		/// <remarks>Deep load using DeepLoadType enum to Include or Exclude child types.</remarks>
		public override void DeepLoad(TList<Lote> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
	
            TransactionManager _tm = null;
            SqlNetTiersProvider provider = null;
            
			try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out provider);
                // The whole collection loads in one transaction, and the children are written into
                // the passed instances.
                provider.LoteProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }
		}
		#endregion
		
		#region Custom DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="Lote"/> object and its property with the type specified.
		/// </summary>
		/// <param name="entity">A <see cref="Lote"/> instance</param>
		/// <returns>The saved <see cref="Lote"/> instance. The returned instance may be a different one of the origin instance.</returns>
		public override bool DeepSave(Lote entity)
		{
			// An empty type list with IncludeChildren saves the entity and all of its children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Lote"/> object and its property with the type specified.
		/// </summary>
		/// <param name="entity">A <see cref="Lote"/> instance</param>
		/// <param name="childTypes">
		/// Type limit the save of Lote objects.
		/// Just properties of the entity variable that agree with the Type will be save.
		/// </param>
		/// <param name="deepSaveType">Deep Save using <see cref="DeepSaveType"/> enum to Include or Exclude child types.</param>
		/// <returns>The saved <see cref="Lote"/> instance. The returned instance may be a different one of the origin instance.</returns>
		public override bool DeepSave(Lote entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;
			
			try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // The deep save is not reported to the sync service, unlike Save, so only the
                // commit marks it complete.
                ret = provider.LoteProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
                // Commits only when this call owns the transaction, so a save inside an outer
                // transaction depends on that caller's commit.
                this.HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                // rollback transaction in case of an exception
                // by default the transaction gets rolled back
                HandleTransactionRollback(_tm);
                // A swallowed error returns false, and the rollback has already undone any partial
                // deep save.
                if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
					throw;
            }

			return ret;
		}

		/// <summary>
		/// Deep Saves a <see cref="TList&lt;Lote&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Lote&gt;"/> instance</param>
		/// <returns>The saved <see cref="Lote"/> instance. The returned collection may be a different instance of the origin instance.</returns>
		public virtual bool DeepSave(TList<Lote> entityCollection)
		{
			// The defaults match the single-entity DeepSave and save every child type.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Save a <see cref="TList&lt;Lote&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList&lt;Lote&gt;"/> instance</param>
		/// <param name="childTypes">
		/// Type limit the save of Lote objects.
		/// Just properties of the entity variable that agree with the Type will be load.
		/// </param>
		/// <param name="deepSaveType">Deep Save using DeepSaveType enum to Include or Exclude child types.</param>
		/// <returns>The saved <see cref="Lote"/> list. The returned collection may be a different instance of the origin instance.</returns>
		public override bool DeepSave(TList<Lote> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool ret = false;
			bool _isTxOwner = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider provider;

			try
            {
                _tm = HandleTransactionAndProviderSetup(_tm, out _isTxOwner, out provider);
                // The whole collection and its children are saved in one transaction, and ret
                // reflects only the provider's result.
                ret = provider.LoteProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
                this.HandleTransactionCommit(_tm, _isTxOwner);
            }
            catch (Exception _ex)
            {
                    // rollback transaction in case of an exception
                    // by default the transaction gets rolled back
                    HandleTransactionRollback(_tm);
                    if (DomainUtil.HandleException(_ex, ServiceBaseCore<Lote, LoteKey>.layerExceptionPolicy))
						throw;
            }

			return ret;
		}		
		#endregion
		
	}
}
