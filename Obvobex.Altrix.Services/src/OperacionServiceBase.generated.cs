using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;



using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
#region Generated Service Base Class
/// <summary>
/// Provides Service methods for the Operacion object
/// </summary>
[CLSCompliant(true)]
[DataObject, SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public class OperacionServiceBase : ServiceBase<Operacion, OperacionKey>, IEntityServiceModel
{	
	/// <summary>
	/// Creates an Instance (POCO) of <see cref="Operacion"/>.
	/// </summary>
	/// <returns>An Instance(POCO) of <see cref="Operacion"/></returns>
	static public Operacion CreateOperacion(int _idOperacion, string _operacion, string _descripcionOperacion, bool _idSysInternal, int? _idTipoMovimientoStock, bool _integracionERP)
	{
		Operacion _entity = new Operacion();
		_entity.IdOperacion = _idOperacion;
		_entity.Operacion = _operacion;
		_entity.DescripcionOperacion = _descripcionOperacion;
		_entity.IdSysInternal = _idSysInternal;
		_entity.IdTipoMovimientoStock = _idTipoMovimientoStock;
		_entity.IntegracionERP = _integracionERP;
		return _entity;
	}
	
	#region Get By Index Functions
	/// <summary>
	/// Gets rows from the datasource based on the IX_Operacion_14 index.
	/// </summary>
	/// <param name="_idTipoMovimientoStock"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns> 
	public virtual TList<Operacion> GetByIdTipoMovimientoStock(int? _idTipoMovimientoStock)
	{
		TList<Operacion> _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			// Passing null asks the base to supply the transaction manager and provider, which may
			// join an ambient connection scope.
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			// The provider result is wrapped in a new TList, so callers get a separate list rather
			// than the provider's own instance.
			_tmp = new TList<Operacion>(provider.OperacionProvider.GetByIdTipoMovimientoStock(tm, _idTipoMovimientoStock));
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			
			// A true result from the exception policy means the error is rethrown; a false result
			// swallows it and the method returns null.
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
	
	#endregion
		
	#region Get By Foreign Key Functions
	#endregion
	
	#region Get Methods
	
	/// <summary>
	///	Get the instance based on key.
	/// </summary>
	/// <param name="key"></param>
	/// <returns>A <see cref="Operacion"/> object.</returns>
	public override Operacion Get(OperacionKey key)
	{
		// Only the IdOperacion part of the key is used; a null key throws before any data access.
		return GetByIdOperacion(key.IdOperacion);
	}
	
	/// <summary>
	///	Get(s) an entity based on the primary key values passed in.
	/// </summary>
	/// <param name="_idOperacion"></param>
	/// <returns>A <see cref="Operacion"/> object.</returns>
	/// <remarks>
	/// A strongly typed instance of <see cref="Operacion"/> if found or a null reference.
	/// </remarks>
	public virtual Operacion GetByIdOperacion(int _idOperacion)
	{
		// Stays null when no row matches or when the exception policy swallows a failure, so
		// callers cannot tell the two apart.
		Operacion _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			_tmp = provider.OperacionProvider.GetByIdOperacion(tm, _idOperacion);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
	
	/// <summary>
	/// Gets all rows from the datasource.
	/// </summary>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public System.Collections.IList Get()
	{
		// GetAll returns a TList, so this cast yields null only if that list does not implement
		// IList.
		return this.GetAll() as System.Collections.IList;
	}
	
	#endregion
	
	#region Custom Get
	
	#region Add
	public virtual object Add()
	{
		// Creation goes through the application service rather than the constructor, so any setup
		// it applies to new instances is kept.
		return AppService.Create<Operacion>();
	}
	#endregion
	
	public void SaveEntity(object entity){
		// Throws InvalidCastException for any object that is not an Operacion; the sync
		// notification then comes from Save.
		this.Save((Operacion)entity);
	}

	public bool DeleteEntity(object entity){
		return this.Delete((Operacion)entity);
	}

	public virtual void Cancel(object entity)
	{
		AppService.CancelInstance(entity);
	}

	public object GetByPrimaryKey(object key)
	{
		// Null keys, and keys whose text is not an integer, both yield null rather than an
		// exception.
		if (key == null)
			return null;
		
		// A boxed int skips the string round trip; anything else, for example the string "42", is
		// parsed from its ToString text.
		if (key is int)
			return this.GetByIdOperacion((int) key);
			
		int val;
		if (int.TryParse(key.ToString(), out val))
			return this.GetByIdOperacion(val);
			
		return null;
	}

	public System.Collections.IList Search(string whereClause, string orderBy)
	{
		// The where clause is passed through as a raw filter expression, so it must already be
		// valid SQL for the Operacion table.
		IFilterParameterCollection parameters = new SqlFilterParameterCollection();
		((SqlFilterParameterCollection) parameters).FilterExpression = whereClause;
		return this.Find(parameters, orderBy);
	}

	public Type GetEntityType()
	{
		return typeof(Operacion);
	}
	#endregion

	#region Find Methods
	
	/// <summary>
	/// Gets all rows from the datasource.
	/// </summary>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public override TList<Operacion> GetAll()
	{
		TList<Operacion> _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			_tmp = provider.OperacionProvider.GetAll(tm);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
	
	
	

	
	/// <summary>
	///	Gets rows from the datasource based on the specified WHERE clause.
	/// </summary>
	/// <param name="whereClause"> A <see cref="System.String"/> instance that represents the WHERE clause of the TransactSql SELECT statement.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> Find(string whereClause)
	{		
		// Search returns an IList from Find; the cast gives back the TList, or null if Find failed
		// and the error was swallowed.
		return Search(whereClause, null) as TList<Operacion>;
	}
	
	/// <summary>
	///	Gets rows from the datasource based on the specified WHERE clause.
	/// </summary>
	/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that represents the SQL WHERE clause is constructed from. The format is 'Property=Value[Operator]Property=Value'.
	///		The Operator can either be "AND" or "OR". For example, "FirstName=Scott OR City="New York"
	///	</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> Find(IFilterParameterCollection parameters)
	{		
		// The cast to string picks the overload that takes an order-by string, and null means no
		// ordering.
		return Find(parameters, (string) null);
	}

	/// <summary>
	///	Gets rows from the datasource based on the specified criteria.
	/// </summary>
	/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance that represents the SQL WHERE clause is constructed from. The format is 'Property=Value[Operator]Property=Value'.
	///		The Operator can either be "AND" or "OR". For example, "FirstName=Scott OR City="New York"
	///	</param>
	/// <param name="orderBy">A string which contains a valid sort expression which is the ORDER BY clause, SQL-based syntax for sorting a set of
	///		records. Multiple columns can be delimited with commas. For example, the sort expression
	///		"LastName, FirstName DESC" sorts the records in ascending order by the LastName column, and then,
	///		within each resulting group of identical LastName values, in descending order by the FirstName column.
	///	</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> Find(IFilterParameterCollection parameters, string orderBy)
	{
		TransactionManager tm = null;
		TList<Operacion> _tmp = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			_tmp= provider.OperacionProvider.Find(tm, parameters, orderBy);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
	
	#endregion	
	
	#region Insert Methods

	/// <summary>
	///	Inserts a Obvobex.Altrix.Model.Operacion object.
	/// </summary>
	/// <param name="entity">Obvobex.Altrix.Model.Operacion object to insert.</param>
	/// <returns>True if insert operation was successful.</returns>
	public override bool Insert(Operacion entity)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			// This overload also reports whether a transaction was started here, so only that case
			// is committed at the end.
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			
			_tmp = _sqlProvider.OperacionProvider.Insert(tm,entity);
			// The sync service is looked up per call and may be absent, in which case the change
			// is saved without notification.
			var syncService = AltrixApp.Services.Get<ISyncService>();
			// Sync runs before the commit and inside the try, so a sync failure rolls back the
			// insert.
			syncService?.Sync(entity, "Insert");

			// Commit comes last so both the row and the sync step succeed or fail together.
			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		// False when the provider reports no insert, or when a failure was swallowed by the
		// exception policy.
		return _tmp;
	}

	/// <summary>
	/// Inserts all rows from the provided Obvobex.Altrix.Model.TList&lt;Operacion&gt; collection.
	/// </summary>
	/// <returns>Returns the entity collection.</returns>
	public virtual TList<Operacion> Insert(TList<Operacion> entityCollection)
	{
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			// The items are copied into an EntityBase list because the sync service takes that
			// type, not TList<Operacion>.
			List<EntityBase> entities = new List<EntityBase>();
			foreach (var item in entityCollection)
			{
				entities.Add(item);
			}

			_sqlProvider.OperacionProvider.Insert(tm,entityCollection);
			var syncService = AltrixApp.Services.Get<ISyncService>();
			// One sync call covers the whole batch, sent after every row is written and before the
			// commit.
			syncService?.Sync(entities, "Insert");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		// Returns the same collection passed in, even if the insert failed and the error was
		// swallowed.
		return entityCollection;

	} 	
	#endregion
	
	#region Update Methods
			
	/// <summary>
	///	Updates a Obvobex.Altrix.Model.Operacion object.
	/// </summary>
	/// <param name="entity">Obvobex.Altrix.Model.Operacion object to update.</param>
	/// <returns>True if update operation was successful.</returns>
	public override bool Update(Operacion entity)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			_tmp = _sqlProvider.OperacionProvider.Update(tm, entity);

			var syncService = AltrixApp.Services.Get<ISyncService>();
			// Sync is inside the transaction, so if it throws, the update is rolled back as well.
			syncService?.Sync(entity, "Update");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}

	/// <summary>
	/// Updates all rows from the provided Obvobex.Altrix.Model.TList&lt;Operacion&gt; collection.
	/// </summary>
	/// <returns>Returns the entity collection.</returns>
	public virtual TList<Operacion> Update(TList<Operacion> entityCollection)
	{
		bool _isTransact = false;
		TransactionManager tm = null;
		
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			List<EntityBase> entities = new List<EntityBase>();
			foreach (var item in entityCollection)
			{
				entities.Add(item);
			}

			_sqlProvider.OperacionProvider.Update(tm, entityCollection);
			var syncService = AltrixApp.Services.Get<ISyncService>();
			// An empty collection still triggers a sync call with an empty list.
			syncService?.Sync(entities, "Update");

			base.HandleTransactionCommit(tm, _isTransact);
			
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return entityCollection;
	}
	#endregion
	
	#region Save Methods
	
	/// <summary>
	/// Saves a Obvobex.Altrix.Model.Operacion object.
	/// </summary>
	/// <param name="entity">Obvobex.Altrix.Model.Operacion object to save.</param>
	/// <returns>Returns the saved Obvobex.Altrix.Model.Operacion object.</returns>
	public override Operacion Save(Operacion entity)
	{
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			
			// Save may insert or update, but the sync step always reports it as "Update", also for
			// new rows.
			_sqlProvider.OperacionProvider.Save(tm, entity);

			var syncService = AltrixApp.Services.Get<ISyncService>();
			// Reported as "Update" whatever Save did, so the sync side must treat an update for an
			// unknown row as a create.
			syncService?.Sync(entity, "Update");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}

		// The entity passed in is returned, whatever the outcome, so a null result never signals
		// failure here.
		return entity;
	}
	/// <summary>
	/// Saves all rows from the provided Obvobex.Altrix.Model.TList&lt;Operacion&gt; collection.
	/// </summary>
	/// <returns>Returns the entity collection.</returns>
	public virtual TList<Operacion> Save(TList<Operacion> entityCollection)
	{
		bool _isTransact = false;
		TransactionManager tm = null;
		
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			List<EntityBase> entities = new List<EntityBase>();
			foreach (var item in entityCollection)
			{
				entities.Add(item);
			}

			_sqlProvider.OperacionProvider.Save(tm, entityCollection);

			var syncService = AltrixApp.Services.Get<ISyncService>();
			// The whole batch is sent as "Update", even for rows Save inserted.
			syncService?.Sync(entities, "Update");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return entityCollection;

	}	
	#endregion
	
	#region Delete Methods
	
	/// <summary>
	///	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="entity">Obvobex.Altrix.Model.Operacion object to delete.</param>
	/// <returns> Returns true if operation is successful.</returns>
	public override bool Delete(Operacion entity)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			
			// The entity object is still sent to sync after the row is removed, so its key fields
			// must stay readable.
			_tmp = _sqlProvider.OperacionProvider.Delete(tm, entity);

			var syncService = AltrixApp.Services.Get<ISyncService>();
			// Sent before commit; if the sync service throws, the row is not deleted.
			syncService?.Sync(entity, "Delete");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}	
	
	/// <summary>
	/// Deletes all rows from the provided Obvobex.Altrix.Model.TList&lt;Operacion&gt; collection.
	/// </summary>
	/// <returns>Returns the entity collection.</returns>
	public virtual TList<Operacion> Delete(TList<Operacion> entityCollection)
	{
		bool _isTransact = false;
		TransactionManager tm = null;
		
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			List<EntityBase> entities = new List<EntityBase>();
			foreach (var item in entityCollection)
			{
				entities.Add(item);
			}
			
			// The batch is deleted, then notified once; a failure in either step rolls back every
			// row.
			_sqlProvider.OperacionProvider.Delete(tm, entityCollection);

			var syncService = AltrixApp.Services.Get<ISyncService>();
			syncService?.Sync(entities, "Delete");

			base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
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
	public bool Delete(OperacionKey key)
	{
		// A null key throws NullReferenceException here, before any transaction is opened.
		return Delete(key.IdOperacion);
	}


	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_idOperacion">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true if operation is successful.</returns>
	public virtual bool Delete(int _idOperacion)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		try
		{
			SqlNetTiersProvider _sqlProvider;
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _sqlProvider);
			
			// Unlike the entity overloads, deleting by id sends no sync notification, so sync
			// listeners never learn of this delete.
			_tmp = _sqlProvider.OperacionProvider.Delete(tm, _idOperacion);
			base.HandleTransactionCommit( tm, _isTransact );
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);

			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
	#endregion Delete
	
	#region DeepLoad methods
	
		#region GetByIdNodeFromOperacionNodo
	/// <summary>
	/// Gets records from the datasource based on the IdNodeFromOperacionNodo foreign key. (FK_OperacionNodo_Operacion)
	/// </summary>
	/// <param name="_idNode"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> GetByIdNodeFromOperacionNodo(int _idNode)
	{
		TList<Operacion> _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			
			// Rows come through the OperacionNodo link for the given node, so an Operacion appears
			// once for each matching link row.
			_tmp = provider.OperacionProvider.GetByIdNodeFromOperacionNodo(tm, _idNode);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
		#endregion
		
		#region GetByIdTipoArticuloFromOperacionTipoArticulo
	/// <summary>
	/// Gets records from the datasource based on the IdTipoArticuloFromOperacionTipoArticulo foreign key. (FK_OperacionTipoArticulo_Operacion)
	/// </summary>
	/// <param name="_idTipoArticulo"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> GetByIdTipoArticuloFromOperacionTipoArticulo(int _idTipoArticulo)
	{
		TList<Operacion> _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			
			// Rows are found through the OperacionTipoArticulo link for the given article type.
			_tmp = provider.OperacionProvider.GetByIdTipoArticuloFromOperacionTipoArticulo(tm, _idTipoArticulo);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
		#endregion
		
		#region GetByIdTipoParametroFromOperacionTipoParametro
	/// <summary>
	/// Gets records from the datasource based on the IdTipoParametroFromOperacionTipoParametro foreign key. (FK_OperacionTipoParametro_Operacion)
	/// </summary>
	/// <param name="_idTipoParametro"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
	public virtual TList<Operacion> GetByIdTipoParametroFromOperacionTipoParametro(int _idTipoParametro)
	{
		TList<Operacion> _tmp = null;
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;
		
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);
			
			// Rows are found through the OperacionTipoParametro link for the given parameter type.
			_tmp = provider.OperacionProvider.GetByIdTipoParametroFromOperacionTipoParametro(tm, _idTipoParametro);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		return _tmp;
	}
		#endregion
		
		#region DeepLoad

	/// <summary>
	///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	///	</summary>
	/// <remarks>
	///		This Method deep loads the child property collections only N Levels Deep 
	///		based on the <see cref="DeepLoadType"/>. Use this method to deep load property collections 
	///		in the each child Entity.
	///		DeepLoadType parameter can be used to Include or Exclude specified Type collection.
	///	</remarks>
	/// <param name="deep">Boolean flag to deep load entire object graph.</param>
	/// <param name="_idOperacion"></param>
	/// <param name="deepLoadType">
	///		Type of <see cref="DeepLoadType"/> that specifies to Include or Exclude object collection to Load.
	///	</param>
	/// <param name="childTypes">
	///		<see cref="System.Type"/>Array of Type objects to Include or Exclude for the deep load.
	/// </param>
	/// <returns>A <see cref="Operacion"/> instance.</returns>
	public virtual Operacion DeepLoadByIdOperacion(int _idOperacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
	{
		// The value is read but nothing uses it, so it has no effect on the load.
		bool exists = ConnectionScope.Current.HasTransaction;
		
		// The lookup and the deep load run as two separate calls, each setting up its own
		// transaction handling.
		Operacion operacion = this.GetByIdOperacion(_idOperacion);

		// A missing row returns null with no deep load and no error.
		if ( operacion != null )
		{
			DeepLoad(operacion, deep, deepLoadType, childTypes);
		}
		
		return operacion;
	}
		#endregion
	#endregion

	#region DeepLoad Property Collection

	
		
	/// <summary>
	///		Deep Loads the <see cref="IEntity"/> object.
	///	</summary>
	/// <param name="entity">The <see cref="Operacion"/> instance.</param>
	public virtual void DeepLoad(Operacion entity)
	{
		// With deep false and no child types given, only the default one-level children are
		// loaded.
		this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// 
	///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	///		property collection names.
	///	</summary>
	/// <remarks>
	///		This Method deep loads the property collections only one Level Deep only. You can use
	///		the <see cref="DeepLoad(Obvobex.Altrix.Model.Operacion,System.Boolean,DeepLoadType,System.Type[])">DeepLoad</see>
	///		method and set the deep parameter to true to load entire object graph.	
	///	</remarks>
	/// <param name="deep">Boolean flag to deep load entire object graph regardless of property loading options, 
	/// use <see cref="True">true</see> to Exclude; otherwise, <see cref="Exclude">false</see>.</param>
	/// <param name="entity">The <see cref="Operacion"/> instance.</param>
	public virtual void DeepLoad(Operacion entity, bool deep)
	{
		this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	

	/// <summary>
	///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	///		property collection names.
	///	</summary>
	/// <remarks>
	///		This Method deep loads the child property collections only N Levels Deep 
	///		based on the <see cref="DeepLoadType"/>. Use this method to deep load property collections that
	///		are not set to default load in the <see cref="IEntity"/>'s Entity.config file.
	///		DeepLoadType parameter can be used to Include or Exclude specified Type collection.
	///	</remarks>
	/// <param name="deep">Boolean flag to deep load entire object graph regardless of property loading options, 
	/// use <see cref="True">true</see> to Exclude; otherwise, <see cref="Exclude">false</see>.</param>
	/// <param name="entity">The <see cref="Operacion"/> instance.</param>
	/// <param name="deepLoadType">
	///		Type of <see cref="DeepLoadType"/> that specifies to Include or Exclude object collection to Load.
	///	</param>
	/// <param name="childTypes">
	///		<see cref="System.Type"/>Array of Type objects to Include or Exclude for the deep load.
	/// </param>
	public virtual void DeepLoad(Operacion entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;

		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);

			// A failure is handed to the exception policy; if it is swallowed, the entity may be
			// left partly loaded with no signal to the caller.
			provider.OperacionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
	}

	#endregion
	
	#region DeepLoad By Batch
		
	/// <summary>
	///		Deep Loads the <see cref="IEntity"/> object.
	///	</summary>
	/// <param name="entityCollection">The <see cref="Operacion"/> collection instance.</param>
	public virtual void DeepLoad(TList<Operacion> entityCollection)
	{
		this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	/// 
	///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	///		property collection names.
	///	</summary>
	/// <remarks>
	///		This Method deep loads the property collections only one Level Deep only. You can use
	///		the DeepLoad method that takes a <see cref="DeepLoadType"/>
	///		and set the deep parameter to true to load entire object graph.	
	///	</remarks>
	/// <param name="deep">Boolean flag to deep load entire object graph regardless of property loading options, 
	/// use <see cref="True">true</see> to Exclude; otherwise, <see cref="Exclude">false</see>.</param>
	/// <param name="entityCollection">The <see cref="Operacion"/> collection instance.</param>
	public virtual void DeepLoad(TList<Operacion> entityCollection, bool deep)
	{
		this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
	}
	
	/// <summary>
	///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	///		property collection names.
	///	</summary>
	/// <remarks>
	///		This Method deep loads the child property collections only N Levels Deep 
	///		based on the <see cref="DeepLoadType"/>. Use this method to deep load property collections that
	///		are not set to default load in the <see cref="IEntity"/>'s Entity.config file.
	///		DeepLoadType parameter can be used to Include or Exclude specified Type collection.
	///	</remarks>
	/// <param name="deep">Boolean flag to deep load entire object graph regardless of property loading options, 
	/// use <see cref="True">true</see> to Exclude; otherwise, <see cref="Exclude">false</see>.</param>
	/// <param name="entityCollection">The <see cref="Operacion"/> collection instance.</param>
	/// <param name="deepLoadType">
	///		Type of <see cref="DeepLoadType"/> that specifies to Include or Exclude object collection to Load.
	///	</param>
	/// <param name="childTypes">
	///		<see cref="System.Type"/>Array of Type objects to Include or Exclude for the deep load.
	/// </param>
	public override void DeepLoad(TList<Operacion> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
	{
		TransactionManager tm = null;
		SqlNetTiersProvider provider = null;

		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out provider);

			// The whole collection loads in one provider call under one transaction manager.
			provider.OperacionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
	}
		
	#endregion
	
	#region DeepSave Methods

	/// <summary>
	///		Deep Save the <see cref="Operacion"/> object
	///		using the default <see cref="DeepSaveType">DeepSaveType.IncludeChildren</see>
	///		option.
	///	</summary>
	/// <param name="entity"><see cref="Operacion"/> instance</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool DeepSave(Operacion entity)
	{
		// IncludeChildren with an empty type list saves all child collections the provider
		// handles.
		return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
	}
	
	/// <summary>
	///		Deep Save the <see cref="Operacion"/> object.
	///	</summary>
	/// <param name="entity"><see cref="Operacion"/> instance</param>
	/// <param name="deepSaveType">
	///		Type of <see cref="DeepSaveType"/> that specifies to Include or Exclude object collection to Save.
	///	</param>
	/// <param name="childTypes">
	///		<see cref="System.Type"/>Array of Type objects to Include or Exclude for the deep save.
	/// </param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool DeepSave(Operacion entity, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		SqlNetTiersProvider _SqlProvider = null;
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _SqlProvider);

			// No sync notification is sent for deep saves, unlike Save, Insert, Update and Delete.
			_tmp = _SqlProvider.OperacionProvider.DeepSave(tm,
				entity, deepSaveType, childTypes);

		    // Commit runs only when this call started the transaction; a caller's own transaction
		    // is left for that caller to commit.
		    base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		// False if the provider reports failure or a failure was swallowed by the exception
		// policy.
		return _tmp;

	}

	/// <summary>
	///		Deep Save the <see cref="TList&lt;Operacion&gt;"/> collection
	///		using the default <see cref="DeepSaveType">DeepSaveType.IncludeChildren</see>
	///		option.
	///	</summary>
	/// <param name="entityCollection"><see cref="Operacion"/> instance</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public virtual bool DeepSave(TList<Operacion> entityCollection)
	{
		return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
	}
	
	/// <summary>
	///		Deep Save the <see cref="TList&lt;Operacion&gt;"/> collection.
	///	</summary>
	/// <param name="entityCollection"><see cref="Operacion"/> instance</param>
	/// <param name="deepSaveType">
	///		Type of <see cref="DeepSaveType"/> that specifies to Include or Exclude object collection to Save.
	///	</param>
	/// <param name="childTypes">
	///		<see cref="System.Type"/>Array of Type objects to Include or Exclude for the deep save.
	/// </param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool DeepSave(TList<Operacion> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
	{
		bool _tmp = false;
		bool _isTransact = false;
		TransactionManager tm = null;
		SqlNetTiersProvider _SqlProvider = null;
		try
		{
			tm = base.HandleTransactionAndProviderSetup(null, out _isTransact, out _SqlProvider);

			// The whole collection and its children save inside one transaction; any failure rolls
			// back all of it.
			_tmp = _SqlProvider.OperacionProvider.DeepSave(tm,
				entityCollection, deepSaveType, childTypes);

		    base.HandleTransactionCommit(tm, _isTransact);
		}
		catch(Exception _ex)
		{
			base.HandleTransactionRollback(tm);
			if ( DomainUtil.HandleException(_ex, ServiceBaseCore<Operacion, OperacionKey>.layerExceptionPolicy) )
			{
				throw;
			}
		}
		// One result covers the whole batch; it does not show which entity failed.
		return _tmp;
	}	
	#endregion
	
} // end class
#endregion OperacionServiceBase
} // end namespace
