using System;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service (MyBase) for the ParametroProduccionCliente service class.
	///	This class is used to provide common services for ParametroProduccionClienteService (such as transaction sequencing).
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class ParametroProduccionClienteServiceBase : ServiceBase<ParametroProduccionCliente, ParametroProduccionClienteKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionClienteServiceBase"/> class.
		/// </summary>
		public ParametroProduccionClienteServiceBase()
		{
		}
		#endregion Constructor

		#region Factory Method
		/// <summary>
		///	Creates a new <see cref="ParametroProduccionCliente"/> instance.
		///	All the LOV (list of values) or Default constraints are set.
		///	All applicable Foreign Keys and Unique Keys are set.
		/// </summary>
		public static ParametroProduccionCliente CreateParametroProduccionCliente(int _idParametroProduccion, long _idSysCliente, System.Nullable<int> _idOperacion, string _idArticulo, System.Nullable<int> _idNode, string _nombreParametro, string _valorParametro, string _observacionesProduccion)
		{
			ParametroProduccionCliente _parametroProduccionCliente = new ParametroProduccionCliente();
			_parametroProduccionCliente.IdParametroProduccion = _idParametroProduccion;
			_parametroProduccionCliente.IdSysCliente = _idSysCliente;
			_parametroProduccionCliente.IdOperacion = _idOperacion;
			_parametroProduccionCliente.IdArticulo = _idArticulo;
			_parametroProduccionCliente.IdNode = _idNode;
			_parametroProduccionCliente.NombreParametro = _nombreParametro;
			_parametroProduccionCliente.ValorParametro = _valorParametro;
			_parametroProduccionCliente.ObservacionesProduccion = _observacionesProduccion;
			return _parametroProduccionCliente;
		}
		#endregion Factory Method

		#region Find By Methods
		
		/// <summary> 
		///  Retrieves a row from the DataSource based on its primary key, optionally using the Transaction.
		/// </summary> 
		/// <param name="_idParametroProduccionCliente">Id Parametro Produccion Cliente.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class.</returns> 
/// <remarks> 
/// Other table(s) referencing this row through FK :
///        
///   t Parametros_Produccion_Clientes
///
///
/// </remarks>
		public virtual ParametroProduccionCliente GetByIdParametroProduccionCliente(long _idParametroProduccionCliente)
		{
			ParametroProduccionCliente retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				// Read methods use the overload without mustCommit and never commit; they only
				// roll back on failure.
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = _provider.ParametroProduccionClienteProvider.GetByIdParametroProduccionCliente(tm, _idParametroProduccionCliente);
			} 
			catch(Exception exc) 
			{ 
				// HandleTransactionRollback gets tm as assigned so far, which is still null if
				// setup itself threw.
				HandleTransactionRollback(tm); 
				// HandleException decides by layerExceptionPolicy whether to rethrow; when it
				// returns false the exception is swallowed and the method returns whatever
				// retValue held, usually null.
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			// A null result means either no row matched or an error was swallowed by the exception
			// policy.
			return retValue; 
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key (PK) value
		/// 	This overload uses the key structure, which is useful in custom page development scenarios.
		/// </summary>
		/// <param name="_idParametroProduccion">Id Parametro Produccion. Clave Foranea hacia t Parametros Produccion. </param>
		/// <param name="_idSysCliente">Id Sys Sistemas Clientes. Clave Foranea hacia t Sys Sistemas Clientes. </param>
		/// <param name="_idOperacion">Id Operacion. </param>
		/// <param name="_idArticulo">Id Articulo. Nullable field</param>
		/// <param name="_idNode">Id Node. Clave Foranea hacia tNode. Nullable field</param>
		/// <param name="_nombreParametro">Nombre Parametro. Nullable field</param>
		/// <returns></returns>
		public virtual ParametroProduccionCliente GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro(int _idParametroProduccion, long _idSysCliente, System.Nullable<int> _idOperacion, string _idArticulo, System.Nullable<int> _idNode, string _nombreParametro)
		{
			ParametroProduccionCliente retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = _provider.ParametroProduccionClienteProvider.GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro(tm,  _idParametroProduccion,  _idSysCliente,  _idOperacion,  _idArticulo,  _idNode,  _nombreParametro);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		/// <summary> 
		///  Retrieves rows from the DataSource based on a foreign key constraints
		///  Name: FkParametroProduccionClienteSysCliente
		/// </summary> 
		/// <param name="_idSysCliente">Clave Foranea hacia t Sys Sistemas Clientes.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public virtual TList<ParametroProduccionCliente> GetByIdSysCliente(long _idSysCliente)
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = _provider.ParametroProduccionClienteProvider.GetByIdSysCliente(tm, _idSysCliente);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		/// <summary> 
		///  Retrieves a row from the DataSource based on a foreign key constraints
		///  Name: FkItemParametroProduccionClienteIdOperacion
		/// </summary> 
		/// <param name="_idOperacion">Clave foranea hacia tOperacion.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public virtual TList<ParametroProduccionCliente> GetByIdOperacion(System.Nullable<int> _idOperacion)
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				// The provider result is wrapped in a new TList, so the caller gets a separate
				// list object from the one the provider returned.
				retValue = new TList<ParametroProduccionCliente>(_provider.ParametroProduccionClienteProvider.GetByIdOperacion(tm, _idOperacion));
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		/// <summary> 
		///  Retrieves a row from the DataSource based on a foreign key constraints
		///  Name: FkParametroProduccionClienteIdArticulo
		/// </summary> 
		/// <param name="_idArticulo">Clave Foranea hacia tArticulo.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public virtual TList<ParametroProduccionCliente> GetByIdArticulo(string _idArticulo)
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = new TList<ParametroProduccionCliente>(_provider.ParametroProduccionClienteProvider.GetByIdArticulo(tm, _idArticulo));
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		/// <summary> 
		///  Retrieves a row from the DataSource based on a foreign key constraints
		///  Name: FkItemParametroProduccionClienteIdNode
		/// </summary> 
		/// <param name="_idNode">Clave Foranea hacia tNode.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public virtual TList<ParametroProduccionCliente> GetByIdNode(System.Nullable<int> _idNode)
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = new TList<ParametroProduccionCliente>(_provider.ParametroProduccionClienteProvider.GetByIdNode(tm, _idNode));
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		/// <summary> 
		///  Retrieves a row from the DataSource based on a foreign key constraints
		///  Name: FkPparametroProduccionClienteIdParametroProducc
		/// </summary> 
		/// <param name="_idParametroProduccion">Clave Foranea hacia t Parametros Produccion.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public virtual TList<ParametroProduccionCliente> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = new TList<ParametroProduccionCliente>(_provider.ParametroProduccionClienteProvider.GetByIdParametroProduccion(tm, _idParametroProduccion));
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		
		#endregion Find By Methods

		#region Get By Index Methods
		/// <summary>
		///   Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The key.</param> 
		/// <returns>Returns an instance of the Entity <see cref="ParametroProduccionCliente"/> class, if found. Returns NULL otherwise.</returns> 
		public override ParametroProduccionCliente Get(ParametroProduccionClienteKey key)
		{
			// Only IdParametroProduccionCliente is read from the key; a null key throws before any
			// lookup is made.
			return GetByIdParametroProduccionCliente(key.IdParametroProduccionCliente);
		}
		#endregion Get By Index Methods
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all instances of the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> class.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		
		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> class that is suitable as a data source
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			return AppService.Create<ParametroProduccionCliente>();
		}

		/// <summary>
		/// Save an instance of the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> class to the underlying data store.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance.</param>
		public void SaveEntity(System.Object entity)
		{
			Save(( ParametroProduccionCliente ) entity);
		}

		/// <summary>
		/// Delete an instance of the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> class from the underlying date store.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance.</param>
		/// <returns>True, if delete is succeessful, false if not.</returns>
		public bool DeleteEntity(System.Object entity)
		{
			return Delete(( ParametroProduccionCliente ) entity);
		}

		/// <summary>
		/// Disposes (ends the lifetime of) an  <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> object.
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(System.Object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a data object via its primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		public System.Object GetByPrimaryKey(object key)
		{
			// Null, a non-numeric value, or a string outside the Int64 range all give null, the
			// same as a key that matched no row.
			if(key == null)
			{
				return null;
			}
			
			// A boxed Int64 is used as is; any other type, such as a boxed int or a numeric
			// string, goes through ToString and TryParse, so "42" and 42 both look up id 42.
			if (key is System.Int64)
			{
				return GetByIdParametroProduccionCliente((System.Int64)key);
			}
			
			System.Int64 result;
			
				if(Int64.TryParse(key.ToString(), out result))
			{
				return GetByIdParametroProduccionCliente(result);
			}
			
			return null;
		}	
		
		/// <summary>
		/// Searches the data repository using a where clause and return the list of objects
		/// </summary>
		/// <param name="whereClause">A string which describes the search conditions.</param>
		/// <param name="orderBy">A string which describes the sort criteria.</param>
		/// <returns>IList.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed as the raw filter expression with no parameters attached, so
			// its text goes straight into the filter built by the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}


		/// <summary>
		/// Gets the object type.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof( ParametroProduccionCliente );
		}
		
		#endregion

		#region GetAll Methods

		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public override TList<ParametroProduccionCliente> GetAll()
		{
			TList<ParametroProduccionCliente> retValue = null;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 			
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = _provider.ParametroProduccionClienteProvider.GetAll(tm); 
			} 			
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 			
			return retValue;
		}
		#endregion GetAll Methods

		#region Find Methods

		/// <summary>
		/// Returns an System.Collections.Generic.IList based on a search criteria.
		/// </summary>
		/// <param name="whereClause">A string which describes the search conditions.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public virtual TList<ParametroProduccionCliente> Find(string whereClause)
		{
			// The cast assumes Find returns a TList; a null result from a swallowed error casts to
			// null rather than throwing.
			return (TList<ParametroProduccionCliente>)Search(whereClause, null);
		}

		/// <summary>
		/// Gets rows from the datasource based on parameters (using paging).
		/// </summary>
		/// <param name="parameters">The parameters used to search records.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public virtual TList<ParametroProduccionCliente> Find(IFilterParameterCollection parameters)
		{ 

			// The string cast picks the Find(parameters, orderBy) overload, so no sort order is
			// applied.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Gets rows from the datasource based on parameters (using paging).
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The order by.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public virtual TList<ParametroProduccionCliente> Find(IFilterParameterCollection parameters, string orderBy)
		{ 
			TransactionManager tm = null;
			TList<ParametroProduccionCliente> retValue = null;
			SqlNetTiersProvider _provider = null;

			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				retValue = _provider.ParametroProduccionClienteProvider.Find(tm, parameters, orderBy); 
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retValue; 
		}
		#endregion Find Methods

		#region Insert Methods
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.ParametroProduccionCliente object.
		///		Returns a flag indicating if transaction succeeded.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the Obvobex.Altrix.Model.ParametroProduccionCliente instance is inserted
		///		else the value is returns <c>false</c> if an exception occurs.
		/// </returns>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente instance to insert.</param>
		public override bool Insert(ParametroProduccionCliente entity)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{
				SqlNetTiersProvider _provider;
				// This setup overload reports through mustCommit whether this call opened the
				// transaction; HandleTransactionCommit commits only then, leaving a transaction
				// opened by an outer caller for that caller to commit.
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				retval = _provider.ParametroProduccionClienteProvider.Insert(tm,entity);

				// The sync call runs before the commit, so a throwing sync service sends control
				// to the catch and rolls the insert back; when no ISyncService is registered, the
				// null-conditional call skips sync and the insert still commits.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				HandleTransactionCommit(tm, mustCommit);
			}
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			// retval stays false when a swallowed exception occurs after the provider call, even
			// if the provider had already reported success before the rollback.
			return retval;
		}
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.ParametroProduccionCliente object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroProduccionCliente collection to insert.</param>
		public virtual TList<ParametroProduccionCliente> Insert(TList<ParametroProduccionCliente> entityCollection)
		{
		
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				// The items are copied into a List of EntityBase because Sync takes the base type;
				// TList of the entity type is not passed to it directly.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (ParametroProduccionCliente item in entityCollection)
				{
					syncList.Add(item);
				}
				// The provider insert runs after syncList is filled, so syncList holds the same
				// item references the provider works on and Sync sees whatever state the provider
				// leaves on them.
				_provider.ParametroProduccionClienteProvider.Insert(tm,entityCollection);
				
				// Sync receives the whole collection in one call, tagged "Insert"; an empty
				// entityCollection still reaches Sync with an empty list.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Insert");
				
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			
			// On a handled exception that is not rethrown, the caller gets the same collection
			// back with no sign of failure, so the return value cannot tell success from a
			// swallowed error.
			return entityCollection;
			
		}
		#endregion Insert Methods

		#region Update Methods
		/// <summary>
		///		Updates an existing Obvobex.Altrix.Model.ParametroProduccionCliente object.
		///		Returns a flag indicating if transaction succeeded.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente object to update.</param>
		/// <returns>
		/// 	<c>true</c> if the the Obvobex.Altrix.Model.ParametroProduccionCliente instance is updated
		///		else the value is returns <c>false</c> if an exception occurs.
		/// </returns>
		public override bool Update(ParametroProduccionCliente entity)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				// retval is the provider's result; false means no row was updated, not that an
				// exception occurred.
				retval = _provider.ParametroProduccionClienteProvider.Update(tm,entity);

				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retval;
		}
		
		/// <summary>
		///		Updates an existing Obvobex.Altrix.Model.ParametroProduccionCliente object.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroProduccionCliente collection to update.</param>
		/// <returns>A <see cref="TList"/>Obvobex.Altrix.Model.ParametroProduccionCliente collection.</returns>
		public virtual TList<ParametroProduccionCliente> Update(TList<ParametroProduccionCliente> entityCollection)
		
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
			List<EntityBase> syncList = new List<EntityBase>();
			foreach (ParametroProduccionCliente item in entityCollection)
			{
				syncList.Add(item);
			}
				_provider.ParametroProduccionClienteProvider.Update(tm,entityCollection);
				
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			
			return entityCollection;
		}
		#endregion Update Methods

		#region Save
		/// <summary>
		///		Saves an existing Obvobex.Altrix.Model.ParametroProduccionCliente object doing an Insert or Update accordingly.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente object to Save</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> object.</returns>
		public override ParametroProduccionCliente Save(ParametroProduccionCliente entity)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				_provider.ParametroProduccionClienteProvider.Save(tm,entity);

				// Save may insert or update, yet sync is always tagged "Update", so the sync
				// service gets "Update" even for rows that are new.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				// The rollback runs on the shared transaction too, so a failure here also undoes
				// work done earlier in an enclosing transaction.
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return entity;
		}
		
		/// <summary>
		///		Saves an existing Obvobex.Altrix.Model.ParametroProduccionCliente object doint an Insert or Update accordingly.
		/// </summary>
		/// <param name="entityCollection"> Obvobex.Altrix.Model.ParametroProduccionCliente collection to save.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> object.</returns>
		public virtual TList<ParametroProduccionCliente> Save(TList<ParametroProduccionCliente> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (ParametroProduccionCliente item in entityCollection)
				{
					syncList.Add(item);
				}
				
				_provider.ParametroProduccionClienteProvider.Save(tm,entityCollection);
				
				// Every item in the collection is tagged "Update" for sync, whether the provider
				// inserted or updated it.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");
				
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return entityCollection;
		}
		#endregion Save Methods
		

		#region Delete Methods

		/// <summary>
		///	Deletes an existing Obvobex.Altrix.Model.ParametroProduccionCliente object using its key.
		///	Returns a flag indicating if transaction succeeded.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente object to delete.</param>
		/// <returns>
		/// 	<c>true</c> if the Obvobex.Altrix.Model.ParametroProduccionCliente instance is deleted
		///		else the value is returns <c>false</c> if an exception occurs.
		/// </returns>
		public override bool Delete(ParametroProduccionCliente entity)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				// retval reports whether the provider deleted a row; Sync still runs with "Delete"
				// when it returns false.
				retval = _provider.ParametroProduccionClienteProvider.Delete(tm, entity);

				// Sync is tagged "Delete" and, like the insert and update paths, runs inside the
				// transaction before commit, so a sync failure undoes the delete.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retval;
		}
		
		
		/// <summary>
		///	Deletes an existing Obvobex.Altrix.Model.ParametroProduccionCliente object specified by a collection.
		///	Returns a flag indicating if transaction succeeded.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroProduccionCliente collection to delete.</param>
		/// <returns>
		/// 	<c>true</c> if all Obvobex.Altrix.Model.ParametroProduccionCliente instance in the collection are deleted
		///		else the value is returns <c>false</c> if an exception occurs.
		/// </returns>
		public virtual TList<ParametroProduccionCliente> Delete(TList<ParametroProduccionCliente> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				List<EntityBase> syncList = new List<EntityBase>();
				foreach (ParametroProduccionCliente item in entityCollection)
				{
					syncList.Add(item);
				}
				_provider.ParametroProduccionClienteProvider.Delete(tm,entityCollection);

				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Delete");

				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes an existing Obvobex.Altrix.Model.ParametroProduccionCliente object using its key.
		/// </summary>
		/// <param name="key">key Obvobex.Altrix.Model.ParametroProduccionCliente Key.</param>
		/// <returns>
		/// 	<c>true</c> if the Obvobex.Altrix.Model.ParametroProduccionCliente instance is deleted
		///		else the value is returns <c>false</c> if an exception occurs.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="Transaction")]
		public bool Delete(ParametroProduccionClienteKey key)
		{
			return Delete(key.IdParametroProduccionCliente);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns><c>true</c> if operation suceeded <c>false</c> if not.</returns> 
		/// <remarks> 
		/// Other table(s) referencing this row through FK : 
		///        
		///			t Parametros_Produccion_Clientes
		///
		///
		/// </remarks>
		/// <param name="_idParametroProduccionCliente">Id Parametro Produccion Cliente.</param>
		public virtual bool Delete(long _idParametroProduccionCliente)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			try 
			{ 
				SqlNetTiersProvider _provider;
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider);
				// This overload deletes by raw key and makes no Sync call, unlike Delete(entity)
				// and Delete(collection); Delete(ParametroProduccionClienteKey) also comes through
				// here, so key-based deletes never reach the sync service.
				retval = _provider.ParametroProduccionClienteProvider.Delete(tm, _idParametroProduccionCliente);
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			return retval;
		}
		#endregion Delete Methods

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="_idSysCliente">Id Sys Sistemas Clientes</param>
		/// <param name="deep">Boolean. Include child elements</param>
		/// <param name="deepLoadType">Specifies the type of deep load.</param>
		/// <param name="childTypes">Type array.</param>
		public virtual TList<ParametroProduccionCliente> DeepLoadByIdSysCliente(long _idSysCliente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// isInTxn is read but not used by this method.
			bool isInTxn = ConnectionScope.Current.HasTransaction;

			// GetByIdSysCliente applies the exception policy itself, so a swallowed error reaches
			// here as null and the deep load is skipped.
			TList<ParametroProduccionCliente> retValue = GetByIdSysCliente(_idSysCliente);
			if (retValue != null)
            {
                this.DeepLoad(retValue, deep, deepLoadType, childTypes);
            }
			return retValue;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="_idParametroProduccionCliente">Pk Parametro produccion cliente</param>
		/// <param name="deep">Boolean. Include child elements</param>
		/// <param name="deepLoadType">Specifies the type of deep load.</param>
		/// <param name="childTypes">Type array.</param>
		public virtual ParametroProduccionCliente DeepLoadByIdParametroProduccionCliente(long _idParametroProduccionCliente, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isInTxn = ConnectionScope.Current.HasTransaction;

			// A missing row returns null without calling DeepLoad.
			ParametroProduccionCliente retValue = GetByIdParametroProduccionCliente(_idParametroProduccionCliente);
			if (retValue != null)
            {
                DeepLoad(retValue, deep, deepLoadType, childTypes);
            }
			return retValue;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="_idParametroProduccion">Id Parametro Produccion</param>
		/// <param name="_idSysCliente">Id Sys Sistemas Clientes</param>
		/// <param name="_idOperacion">Id Operacion</param>
		/// <param name="_idArticulo">Id Articulo</param>
		/// <param name="_idNode">Id Node</param>
		/// <param name="_nombreParametro">Nombre Parametro</param>
		/// <param name="deep">Boolean. Include child elements</param>
		/// <param name="deepLoadType">Specifies the type of deep load.</param>
		/// <param name="childTypes">Type array.</param>
		public virtual ParametroProduccionCliente DeepLoadByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro(int _idParametroProduccion, long _idSysCliente, System.Nullable<int> _idOperacion, string _idArticulo, System.Nullable<int> _idNode, string _nombreParametro, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isInTxn = ConnectionScope.Current.HasTransaction;

			ParametroProduccionCliente retValue = GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro(_idParametroProduccion, _idSysCliente, _idOperacion, _idArticulo, _idNode, _nombreParametro);
			if (retValue != null)
            {
                DeepLoad(retValue, deep, deepLoadType, childTypes);
            }
			return retValue;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccionCliente"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entity"><see cref="ParametroProduccionCliente"/> instance</param>
		public virtual void DeepLoad(ParametroProduccionCliente entity)
		{
			// deep is false and no child types are given, so only the relations the provider loads
			// by default for IncludeChildren are filled.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccionCliente"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entity"><see cref="ParametroProduccionCliente"/> instance</param>
		/// <param name="deep">Boolean. Include child elements</param>
		public virtual void DeepLoad(ParametroProduccionCliente entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="ParametroProduccionCliente"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entity"><see cref="ParametroProduccionCliente"/> instance</param>
		/// <param name="deep">Boolean. Include child elements</param>
		/// <param name="deepLoadType">Specifies the type of deep load.</param>
		/// <param name="childTypes">Type array.</param>
		public virtual void DeepLoad(ParametroProduccionCliente entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				// Deep loads only read, so no commit is made; a failure still rolls back the
				// current transaction.
				_provider.ParametroProduccionClienteProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes); 
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 			
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroProduccionCliente}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroProduccionCliente}"/> instance</param>
		public virtual void DeepLoad(TList<ParametroProduccionCliente> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroProduccionCliente}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroProduccionCliente}"/> instance</param>
		/// <param name="deep">Boolean. Include child elements</param>
		public virtual void DeepLoad(TList<ParametroProduccionCliente> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="TList{ParametroProduccionCliente}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ParametroProduccionCliente}"/> instance</param>
		/// <param name="deep">Boolean. Include child elements</param>
		/// <param name="deepLoadType">Specifies the type of deep load.</param>
		/// <param name="childTypes">Type array.</param>
		public override void DeepLoad(TList<ParametroProduccionCliente> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out _provider); 
				_provider.ParametroProduccionClienteProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes); 
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 			
		}

		#endregion DeepLoad Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance.
		/// This method works outside the scope of a database transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente instance to save</param>
		public override bool DeepSave(ParametroProduccionCliente entity)
		{
			// The summary says this works outside a transaction, but the overload it calls sets
			// one up and commits it when this call owns it.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance.
		/// This method works outside the scope of a database transaction.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroProduccionCliente instance to save</param>
		/// <param name="deepSaveType">Specifies the submit operation to perform. For example Insert, Update or Save.</param>
		/// <param name="childTypes">An array of types indicating which child items to save.</param>
		public override bool DeepSave(ParametroProduccionCliente entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider); 
				
				// DeepSave commits without calling Sync, so changes saved through this path or its
				// collection overload never reach the sync service.
				retval = _provider.ParametroProduccionClienteProvider.DeepSave(tm, entity, deepSaveType, childTypes); 
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			
			return retval;
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList{ParametroProduccionCliente}"/> instance.
		/// This method works outside the scope of a database transaction.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroProduccionCliente collection to save</param>
		public virtual bool DeepSave(TList<ParametroProduccionCliente> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList{ParametroProduccionCliente}"/> instance.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.ParametroProduccionCliente collection to save</param>
		/// <param name="deepSaveType">Specifies the submit operation to perform. For example Insert update, or all.</param>
		/// <param name="childTypes">An array of types indicating which child items to save.</param>
		public override bool DeepSave(TList<ParametroProduccionCliente> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool mustCommit = false;
			TransactionManager tm = null;
			SqlNetTiersProvider _provider = null;
			try 
			{ 
				// The whole deep save, children included, runs in one transaction, so a failing
				// child rolls back the parent save as well.
				tm = HandleTransactionAndProviderSetup(tm, out mustCommit, out _provider); 
				
				retval = _provider.ParametroProduccionClienteProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes); 
				HandleTransactionCommit(tm, mustCommit);
			} 
			catch(Exception exc) 
			{ 
				HandleTransactionRollback(tm); 
				if(DomainUtil.HandleException(exc, layerExceptionPolicy)) 
					throw; 
			} 
			
			return retval;		
		}

		#endregion DeepSave Methods
	}
} // end namespace
