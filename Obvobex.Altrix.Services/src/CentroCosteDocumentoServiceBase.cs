using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using ExceptionPolicy = Obvobex.Altrix.Services.Utilities.ExceptionPolicy;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Defines the Service class for the <see cref="CentroCosteDocumento"/> entity.
	/// </summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class CentroCosteDocumentoServiceBase : ServiceBase<CentroCosteDocumento, CentroCosteDocumentoKey>, IEntityServiceModel
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteDocumentoServiceBase"/> 
		/// class.
		/// </summary>
		public CentroCosteDocumentoServiceBase()
		{
		}		
		
		#endregion Constructors
		
		#region Static Factotry methods		

		/// <summary> 
		/// 	Creates a new <see cref="CentroCosteDocumento"/> instance.
		/// </summary>
		/// <returns> A new <see cref="CentroCosteDocumento" /> instance.</returns>
		public static CentroCosteDocumento CreateCentroCosteDocumento(int _idCentroCoste, int _idTabla, string _idDocumento, decimal _porcentajePropiedad, string _observaciones, decimal _importeAsignado)
		{
			// The primary key IdCentroCosteDocumento is not set here, so it keeps its default
			// value. The instance exists only in memory until it is inserted or saved.
			var _centroCosteDocumento = new CentroCosteDocumento();
			_centroCosteDocumento.IdCentroCoste = _idCentroCoste;
			_centroCosteDocumento.IdTabla = _idTabla;
			_centroCosteDocumento.IdDocumento = _idDocumento;
			_centroCosteDocumento.PorcentajePropiedad = _porcentajePropiedad;
			_centroCosteDocumento.Observaciones = _observaciones;
			_centroCosteDocumento.ImporteAsignado = _importeAsignado;
			return _centroCosteDocumento;
		}		

		#endregion
		
		#region Methods - Invoke

		#region ByIdCentroCoste

		/// <summary>
		///  Gets a TList of CentroCosteDocumento objects by IdCentroCoste column.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <returns>TList of CentroCosteDocumento objects.</returns>				
		public virtual TList<CentroCosteDocumento> GetByIdCentroCoste(int _idCentroCoste)
		{
			TList<CentroCosteDocumento> _entityList = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				// The transaction manager starts as null, and the setup helper returns the one to
				// use along with the provider.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);

				// The provider result is wrapped in a new TList, so callers get their own list
				// object.
				_entityList = new TList<CentroCosteDocumento>(_dataProvider.CentroCosteDocumentoProvider.GetByIdCentroCoste(_transactionManager, _idCentroCoste));		

			}
			catch (Exception _exception)
			{
				// Reads never commit. The rollback only releases whatever transaction setup opened
				// for this call. If the policy handles the exception, the method returns null.
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}

			return _entityList;
		}
		#endregion
		
		#region ByIdTabla

		/// <summary>
		///  Gets a TList of CentroCosteDocumento objects by IdTabla column.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>TList of CentroCosteDocumento objects.</returns>				
		public virtual TList<CentroCosteDocumento> GetByIdTabla(int _idTabla)
		{
			TList<CentroCosteDocumento> _entityList = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);

				_entityList = new TList<CentroCosteDocumento>(_dataProvider.CentroCosteDocumentoProvider.GetByIdTabla(_transactionManager, _idTabla));		

			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}

			return _entityList;
		}
		#endregion
		
		#region GetByIdCentroCosteDocumentoKey

		/// <summary>
		///		Gets a entity instance from the datasource by its unique identifier.
		/// </summary>
		/// <param name="key">CentroCosteDocumento Primary Key.</param>
		/// <returns>An instance of <see cref="CentroCosteDocumento"/>.</returns>
		public override CentroCosteDocumento Get(CentroCosteDocumentoKey key)
		{
			// A null key throws NullReferenceException here, outside any exception policy.
			return GetByIdCentroCosteDocumento(key.IdCentroCosteDocumento);
		}
		
		#endregion


		#region GetByIdCentroCosteDocumento

		/// <summary>
		///		Gets a <see cref="CentroCosteDocumento"/> instance from the datasource by the IdCentroCosteDocumento primary key.
		///		Returns a <see langword="null"/> reference (<see langword="Nothing"/> in Visual Basic) if there is no <see cref="CentroCosteDocumento"/> instance available with the specified IdCentroCosteDocumento.		
		/// </summary>
		/// <param name="_idCentroCosteDocumento">Unique identifier of the entity.</param>		
		/// <returns>An instance of <see cref="CentroCosteDocumento"/>.</returns>		
		public virtual CentroCosteDocumento GetByIdCentroCosteDocumento(long _idCentroCosteDocumento)
		{
			// Null is returned both when no row has this id and when a handled exception was
			// swallowed.
			CentroCosteDocumento _entity = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);									
				
				_entity = _dataProvider.CentroCosteDocumentoProvider.GetByIdCentroCosteDocumento(_transactionManager, _idCentroCosteDocumento);
			}
			catch (Exception _exception)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			return _entity;
		}
		
		#endregion

		#region GetByPK from UK CentroCosteDocumento
					
		/// <summary>
		///		Gets a <see cref="CentroCosteDocumento"/> instance from the datasource by the IdCentroCoste, IdTabla, IdDocumento unique key.
		///		Returns a <see langword="null"/> reference (<see langword="Nothing"/> in Visual Basic) if there is no <see cref="CentroCosteDocumento"/> instance available with the specified IdCentroCoste, IdTabla, IdDocumento.		
		/// </summary>
		/// <param name="_idCentroCoste">Unique identifier of the entity.</param>
		/// <param name="_idTabla">Unique identifier of the entity.</param>
		/// <param name="_idDocumento">Unique identifier of the entity.</param>		
		/// <returns>An instance of <see cref="CentroCosteDocumento"/>.</returns>		
		public virtual CentroCosteDocumento GetByIdCentroCosteIdTablaIdDocumento(int _idCentroCoste, int _idTabla, string _idDocumento)
		{
			// IdCentroCoste, IdTabla and IdDocumento form a unique key, so at most one row
			// matches.
			CentroCosteDocumento _entity = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);									
				
				_entity = _dataProvider.CentroCosteDocumentoProvider.GetByIdCentroCosteIdTablaIdDocumento(_transactionManager, _idCentroCoste, _idTabla, _idDocumento);
			}
			catch (Exception _exception)
			{				
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			return _entity;
		}
					
		/// <summary>
		///		Gets a TList of <see cref="CentroCosteDocumento"/> instances from the datasource filtered by the IdTabla, IdDocumento index key.
		/// </summary>
		/// <param name="_idTabla">Index Key</param>
		/// <param name="_idDocumento">Index Key</param>
		/// <returns>An Instance of TList{CentroCosteDocumento}</returns>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public virtual TList<CentroCosteDocumento> GetByIdTablaIdDocumento(int _idTabla, string _idDocumento)
		{
			// IdTabla with IdDocumento is a non-unique index, so any number of links, including
			// none, may come back.
			TList<CentroCosteDocumento> _entities = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				_entities = _dataProvider.CentroCosteDocumentoProvider.GetByIdTablaIdDocumento(_transactionManager, _idTabla, _idDocumento);			
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}

			return _entities;
		}
		#endregion
		#endregion
		
		#region Methods - DataSource wrappers

		#region From EntityServiceModel


		/// <summary>
		/// Retrieves a list of <see cref="CentroCosteDocumento" /> entities.
		/// </summary>
		/// <returns>A list of <see cref="CentroCosteDocumento"/> entities.</returns>
		public IList Get()
		{
			return this.GetAll();
		}

		/// <summary>
		/// Adds a new entity.
		/// </summary>
		/// <returns>An entity already mapped.</returns>
		/// <exception cref="ArgumentException">DefaultInstance property is required. The instance is null.</exception>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		public virtual object Add()
		{
			// The instance is created through AppService and is not persisted. SaveEntity or Save
			// must be called to store it.
			return AppService.Create<CentroCosteDocumento>();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any other type. A null reference passes the
		/// cast and reaches Save.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((CentroCosteDocumento)entity);
		}

		/// <summary>
		/// The same cast rule as SaveEntity applies. The result is the provider's delete result.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((CentroCosteDocumento)entity);
		}

		/// <summary>
		/// Cancel entity action.
		/// </summary>
		/// <param name="entity">Entity object as Input</param>
		public virtual void Cancel(object entity)
		{
			// This discards the pending instance through AppService. It does not touch the
			// datasource.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// This accepts whatever key the data-source layer supplies. A boxed long is unboxed
		/// directly. Anything else is converted through its text, so an int 42 gives "42", which
		/// parses to 42L. "abc" or a decimal 1.5 ("1.5") fail to parse and give null, not an
		/// exception.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null) return null;
			if (key is long)
			{
				return GetByIdCentroCosteDocumento((long)key);
			}
			long _key;
			if (long.TryParse(key.ToString(), out _key))
			{
				return GetByIdCentroCosteDocumento(_key);
			}
			return null;
		}

		/// <summary>
		/// The where clause is passed through as the filter expression, in the column syntax
		/// described on Find. orderBy may be null for no ordering.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection
			{
				FilterExpression = whereClause
			};
			return this.Find(parameters, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(CentroCosteDocumento);
		}

		#endregion
		
		#region IProviderServiceBasic Members
		
		#region GetAll
		///<summary>
		///Gets a collection of <see cref="CentroCosteDocumento"/> instances from the datasource.
		///</summary>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		/// <returns>An <see cref="TList{CentroCosteDocumento}"/> instance.</returns>
		public override TList<CentroCosteDocumento> GetAll()
		{
			// This loads every row in one call, with no paging.
			TList<CentroCosteDocumento> _entityList = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				
				_entityList = _dataProvider.CentroCosteDocumentoProvider.GetAll(_transactionManager);			

			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			return _entityList;
		}
		#endregion
		#region Find
		///<summary>
		///	Find a list of <see cref="CentroCosteDocumento" /> instances from the datasource filtered by a custom <see cref="IFilterParameterCollection" /> implementation.
		///</summary>
		///<remarks>
		///	The <paramref name="filter"/> parameter is a filter expression passed to the underlying data access (filtering implementation), 
		///	it's a formatted expression based in where clause in a sql sentence, for example:
		///	<list type="table">
		///		<listheader>
		///			<term>Expression</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term><i>IdColumn</i> = 123</term>
		///			<description>Obtiene un solo registro que corresponda al filtro por llave primaria.</description>
		///		</item>
		///		<item>
		///			<term>LastName = 'Jackson'</term>
		///			<description>Obtiene la lista de registros según el filtro sobre campos indexados.</description>
		///		</item>
		///		<item>
		///			<term>LastName = @custom&#32;&#38;&#38;&#32;FirstName = @custom&#32;&#38;&#38;&#32;Order&#32;&#38;&#62;&#32;@custom</term>
		///			<description>Obtiene la lista de registros según el filtro con parametros.</description>
		///		</item>
		///    </list>    
		///	The columns name container in the filter expressions must be the truncated names of table columns mapped inside the 
		///	<see langword="TableMappings" /> of the properties of the entity.
		///</remarks>
		///<param name="whereClause">
		///	The <see cref="IFilterParameterCollection" /> custom implementation with search parameters, column names and values with custom operators to use in the search.
		///</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		///<returns>An <see cref="TList{CentroCosteDocumento}" /> instance.</returns>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public virtual TList<CentroCosteDocumento> Find(string whereClause)
		{
			// The IList from Search is the provider's TList. If a handled exception made it null,
			// the cast still succeeds and null is returned.
			return (TList<CentroCosteDocumento>)Search(whereClause, null);
		}
		///<summary>
		///	Find a list of <see cref="CentroCosteDocumento" /> instances from the datasource filtered by a custom <see cref="IFilterParameterCollection" /> implementation.
		///</summary>
		///<remarks>
		///	The <paramref name="filter"/> parameter is a filter expression passed to the underlying data access (filtering implementation), 
		///	it's a formatted expression based in where clause in a sql sentence, for example:
		///	<list type="table">
		///		<listheader>
		///			<term>Expression</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term><i>IdColumn</i> = 123</term>
		///			<description>Obtiene un solo registro que corresponda al filtro por llave primaria.</description>
		///		</item>
		///		<item>
		///			<term>LastName = 'Jackson'</term>
		///			<description>Obtiene la lista de registros según el filtro sobre campos indexados.</description>
		///		</item>
		///		<item>
		///			<term>LastName = @custom&#32;&#38;&#38;&#32;FirstName = @custom&#32;&#38;&#38;&#32;Order&#32;&#38;&#62;&#32;@custom</term>
		///			<description>Obtiene la lista de registros según el filtro con parametros.</description>
		///		</item>
		///    </list>    
		///	The columns name container in the filter expressions must be the truncated names of table columns mapped inside the 
		///	<see langword="TableMappings" /> of the properties of the entity.
		///</remarks>
		///<param name="parameters">
		///	The <see cref="IFilterParameterCollection" /> custom implementation with search parameters, column names and values with custom operators to use in the search.
		///</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		///<returns>An <see cref="TList{CentroCosteDocumento}"/> instance.</returns>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public virtual TList<CentroCosteDocumento> Find(IFilterParameterCollection parameters)
		{
			// The cast to string selects the Find(parameters, orderBy) overload with no ordering.
			return Find(parameters, (string) null);
		}

		///<summary>
		///	Find a list of <see cref="CentroCosteDocumento" /> instances from the datasource filtered by a custom <see cref="IFilterParameterCollection" /> implementation.
		///</summary>
		///<remarks>
		///	The <paramref name="filter"/> parameter is a filter expression passed to the underlying data access (filtering implementation), 
		///	it's a formatted expression based in where clause in a sql sentence, for example:
		///	<list type="table">
		///		<listheader>
		///			<term>Expression</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term><i>IdColumn</i> = 123</term>
		///			<description>Obtiene un solo registro que corresponda al filtro por llave primaria.</description>
		///		</item>
		///		<item>
		///			<term>LastName = 'Jackson'</term>
		///			<description>Obtiene la lista de registros según el filtro sobre campos indexados.</description>
		///		</item>
		///		<item>
		///			<term>LastName = @custom&#32;&#38;&#38;&#32;FirstName = @custom&#32;&#38;&#38;&#32;Order&#32;&#38;&#62;&#32;@custom</term>
		///			<description>Obtiene la lista de registros según el filtro con parametros.</description>
		///		</item>
		///    </list>    
		///	The columns name container in the filter expressions must be the truncated names of table columns mapped inside the 
		///	<see langword="TableMappings" /> of the properties of the entity.
		///</remarks>
		///<param name="parameters">
		///	The <see cref="IFilterParameterCollection" /> custom implementation with search parameters, column names and values with custom operators to use in the search.
		///</param>
		///<param name="orderBy">
		///	A formatted expression with columns and the order (ASC, DESC) to be used to sort.
		///</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		///<returns>An <see cref="TList{CentroCosteDocumento}"/> instance.</returns>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public virtual TList<CentroCosteDocumento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Failures here roll back and then go to the layer policy. A handled failure returns
			// null, not an empty list.
			TransactionManager _transactionManager = null;
			TList<CentroCosteDocumento> _entityList = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);			
				_entityList = _dataProvider.CentroCosteDocumentoProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			return _entityList;
		}
		#endregion
		
		#region Insert
		///<summary>
		/// Inserts a <see cref="CentroCosteDocumento"/> instance into the datasource.
		///</summary>
		/// <param name="entity"><see cref="CentroCosteDocumento"/> instance to be inserted.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		/// <returns>Boolean true if success.</returns>
		public override bool Insert(CentroCosteDocumento entity)
		{
			// The sync call sits between the provider write and the commit, so an exception from
			// the sync service lands in the catch below and rolls back the write. Once the commit
			// succeeds, the sync service has already been told of the insert.
			bool _result = false;
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				_result = _dataProvider.CentroCosteDocumentoProvider.Insert(_transactionManager, entity);
				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync((EntityBase)entity, "Insert");
				// The commit goes through HandleTransactionCommit with _validateEntity, the value
				// the setup helper reports for this call.
				HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				// If the policy handles the exception, it is swallowed and the method returns
				// false, as set at the top. Callers must check the result, not rely on an
				// exception.
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			return _result;
		}
		///<summary>
		/// Inserts a <see cref="CentroCosteDocumento"/> list of instances into the datasource.
		///</summary>
		/// <param name="entityCollection">List of <see cref="CentroCosteDocumento"/> instance.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		/// <returns>List of <see cref="CentroCosteDocumento"/> with all data if inserted.</returns>
		public virtual TList<CentroCosteDocumento> Insert(TList<CentroCosteDocumento> entityCollection)
		{
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// The entities are copied into a List<EntityBase> because the batch Sync overload
				// takes that type. The copy holds the same references, so the sync service sees
				// any keys or state the provider sets during the insert. A null collection fails
				// here, before any database work, and goes to the rollback path.
				List<EntityBase> synctlist = new List<EntityBase>();
				foreach (EntityBase etmp in entityCollection)
				{
					synctlist.Add(etmp);
				}

				// The whole collection is written in one transaction. A failure on any item rolls
				// back all of them, and no sync call is made.
				_dataProvider.CentroCosteDocumentoProvider.Insert(_transactionManager, entityCollection);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(synctlist, "Insert");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// The input collection is returned in every case, including when a handled exception
			// was swallowed. A returned list therefore does not prove the rows were written.
			return entityCollection;
		}
		#endregion
		
		#region Update
		///<summary>
		/// Updates a <see cref="CentroCosteDocumento"/> instance into the datasource.
		///</summary>
		/// <param name="entity"><see cref="CentroCosteDocumento"/> instance to be updated.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		public override bool Update(CentroCosteDocumento entity)
		{
			bool _result = false;
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// As with Insert, the sync runs before the commit. A sync failure therefore undoes
				// the update.
				_result = _dataProvider.CentroCosteDocumentoProvider.Update(_transactionManager, entity);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync((EntityBase)entity, "Update");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);

			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			return _result;
		}
		#endregion
		
		#region Update - IList<CentroCosteDocumento>
		///<summary>
		/// Updates a list of <see cref="CentroCosteDocumento"/> intances into the datasource.
		///</summary>
		/// <param name="entityCollection">The list of <see cref="CentroCosteDocumento"/> instances to update.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		///<returns>Entity list as input if success.</returns>
		public virtual TList<CentroCosteDocumento> Update(TList<CentroCosteDocumento> entityCollection)
		{
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);

				// The sync list is built before the provider call but holds the same references,
				// so it reflects the state after the update. A null collection throws here and is
				// rolled back.
				List<EntityBase> synctlist = new List<EntityBase>();
				foreach (EntityBase etmp in entityCollection)
				{
					synctlist.Add(etmp);
				}

				_dataProvider.CentroCosteDocumentoProvider.Update(_transactionManager, entityCollection);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(synctlist, "Update");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// The input is returned even if a handled exception was swallowed.
			return entityCollection;
		}
		#endregion
		#region Save
		/// <summary>
		///		Save an entity instance into the datasource.
		/// </summary>
		/// <remarks>
		///		Shortcut method to <c>Update</c> or <c>Insert</c> a entity into the datasource.
		/// </remarks>
		/// <param name="entity"><see cref="CentroCosteDocumento"/> instance to be saved.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		/// <returns>A <see cref="CentroCosteDocumento"/> instance for the entity passed as parameter.</returns>
		public override CentroCosteDocumento Save(CentroCosteDocumento entity)
		{
			// Save lets the provider choose between insert and update. The sync call below always
			// passes the action name "Update", whatever the provider did.
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				_dataProvider.CentroCosteDocumentoProvider.Save(_transactionManager, entity);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync((EntityBase)entity, "Update");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// The same instance is returned, whether or not a swallowed exception stopped the
			// save.
			return entity;
		}

		/// <summary>
		///		Save a list of entity intances into the datasource.
		/// </summary>
		/// <remarks>
		///		Shortcut method to <c>Update</c> or <c>Insert</c> a entity into the datasource.
		/// </remarks>
		/// <param name="entityCollection">The list of <see cref="CentroCosteDocumento"/> instances to save.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		/// <returns>The list of <see cref="CentroCosteDocumento"/> instances passed as parameter.</returns>
		public virtual TList<CentroCosteDocumento> Save(TList<CentroCosteDocumento> entityCollection)
		{
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				// A null collection throws inside the try and is rolled back before the provider
				// is reached.
				List<EntityBase> synctlist = new List<EntityBase>();
				foreach (EntityBase etmp in entityCollection)
				{
					synctlist.Add(etmp);
				}

				_dataProvider.CentroCosteDocumentoProvider.Save(_transactionManager, entityCollection);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				// Every item is reported as "Update", including any the provider inserted.
				_syncService?.Sync(synctlist, "Update");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
                this.HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// The input is returned even when the save failed and the policy swallowed the
			// exception.
			return entityCollection;
		}
		#endregion

		#region Delete

		/// <summary>
		/// Deletes a <see cref="CentroCosteDocumento"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="CentroCosteDocumento"/> instance to be deleted.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		public override bool Delete(CentroCosteDocumento entity)
		{
			bool _result = false;
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// The sync is given the entity instance that was deleted. This runs before the
				// commit, so a sync failure keeps the row.
				_result = _dataProvider.CentroCosteDocumentoProvider.Delete(_transactionManager, entity);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync((EntityBase)entity, "Delete");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);

			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			return _result;
		}
		#endregion
		
		#region Delete - IList<CentroCosteDocumento>
		///<summary>
		/// Deletes a list of <see cref="CentroCosteDocumento"/> intances from the datasource.
		///</summary>
		/// <param name="entityCollection">List of <see cref="CentroCosteDocumento"/> to delete.</param>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		///<returns>Entity list as input if success.</returns>
		public virtual TList<CentroCosteDocumento> Delete(TList<CentroCosteDocumento> entityCollection)
		{
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// The references are captured before the delete, so the sync service still gets
				// every entity after the provider has removed the rows.
				List<EntityBase> synctlist = new List<EntityBase>();
				foreach (EntityBase etmp in entityCollection)
				{
					synctlist.Add(etmp);
				}

				_dataProvider.CentroCosteDocumentoProvider.Delete(_transactionManager, entityCollection);

				ISyncService _syncService = AltrixApp.Services.Get<ISyncService>();
				_syncService?.Sync(synctlist, "Delete");

				this.HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// The input list is returned unchanged, whether or not the deletes succeeded.
			return entityCollection;
		}
		#endregion

		#region ByIdCentroCosteDocumentoKey

		/// <summary>
		///		Deletes a <see cref="CentroCosteDocumento" /> instance from the datasource by its unique identifier.
		/// </summary>
		/// <param name="key">CentroCosteDocumento Primary Key.</param>
		/// <returns>A boolean TRUE value indicating the <see cref="CentroCosteDocumento"/> instance was deleted; 
		/// otherwise FALSE indicating that the instance was not found in the datasource or concurrency constraint exception.</returns>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		public bool Delete(CentroCosteDocumentoKey key)
		{
			// Delegates to the id overload, so deleting by key also makes no sync call. A null key
			// throws before any transaction is opened.
			return Delete(key.IdCentroCosteDocumento);
		}
		#endregion
		#endregion

		#region Delete - By Index

			/// <summary> 
		/// 	Deletes a <see cref="CentroCosteDocumento"/> instance from the datasource.
		/// </summary>
		/// <param name="_idCentroCosteDocumento">Unique identifier of the entity.</param>
		/// <returns>Returns true if success.</returns>
		/// <exception cref="ObjectDisposedException">AppService has already been disposed.</exception>
		public virtual bool Delete(long _idCentroCosteDocumento)
		{
			// Deletes by id alone. No entity is loaded, and nothing is passed to the sync service
			// on this path, unlike Delete(CentroCosteDocumento).
			bool _result = false;
			
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;

			try
			{
				SqlNetTiersProvider _dataProvider;
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);

				// The result is false when no row matches the id.
				_result = _dataProvider.CentroCosteDocumentoProvider.Delete(_transactionManager, _idCentroCosteDocumento);

				// Commits only the delete. No validation beyond what _validateEntity enables
				// applies here.
				HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			// False is returned both for a missing row and for a failure swallowed by the policy.
			return _result;
		}
		#endregion
		
		#region Custom Methods CentroCosteDocumentoProviderBaseCoreCustom
		
		#region GetByIdProyecto

		/// <summary>
		///	Gets a TList of <see cref = "CentroCosteDocumento" /> instances from the datasource filtered by IdProyecto.
		/// </summary>
		/// <param name="idProyecto">Project identifier.</param>		
		/// <returns>An instance of <see cref="TList{CentroCosteDocumento}"/>.</returns>	
		public virtual TList<CentroCosteDocumento> GetByIdProyecto(string idProyecto)
		{
			bool _isTransaction = false;
			TList<CentroCosteDocumento> _entityList = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;

			try
			{
				// This method sets up the connection scope itself instead of calling
				// HandleTransactionAndProviderSetup. ValidateOrCreateTransaction receives
				// noTranByDefault, which decides whether a transaction is opened here. Nothing is
				// committed on this path.
				_isTransaction = ConnectionScope.Current.HasTransaction;
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				_dataProvider = ConnectionScope.Current.DataProvider;
				// IdProyecto is a string and is passed to the provider's custom query as it is.
				_entityList = _dataProvider.CentroCosteDocumentoProvider.GetByIdProyecto(_transactionManager, idProyecto);
			}
			catch (Exception _exception)
			{
				// The rollback runs even though this read never commits. It undoes any transaction
				// opened above.
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			
			return _entityList;
		}
		#endregion

		#endregion
		
		#region DeepLoad By Index

		#region DeepLoadByIdCentroCosteDocumento

		/// <summary>
		///		Deep load of <see cref="CentroCosteDocumento"/> by IdCentroCosteDocumento Primary Key.
		/// </summary>
		/// <param name="_idCentroCosteDocumento">Unique identifier of the entity.</param>
		/// <param name="deep">A value indicating whether the deep load operation loads all the child collections in the object graph or just one level. When <see langword="true"/> deep load; <see langword="false"/> shallow load.</param>
		/// <param name="deepLoadType">A value indicating the type of deep load operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to load.</param>
		/// <returns>An instance of <see cref="CentroCosteDocumento"/>.</returns>
		/// <seealso cref="DeepLoadType"/>
		public virtual CentroCosteDocumento DeepLoadByIdCentroCosteDocumento(long _idCentroCosteDocumento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Is a transaction supplied or available ?
			bool _isTransaction = ConnectionScope.Current.HasTransaction;

			// The lookup and the deep load each set up their own transaction handling, so the two
			// calls are separate operations.
			CentroCosteDocumento _entity = GetByIdCentroCosteDocumento(_idCentroCosteDocumento);
			
			// When no row matches, the deep load is skipped and null is returned.
			if (_entity != null)
				DeepLoad(_entity, deep, deepLoadType, childTypes);

			return _entity;
		}
		#endregion
		
		#region DeepLoadByIdCentroCosteIdTablaIdDocumento

		/// <summary>
		///		Deep load of <see cref="CentroCosteDocumento"/> by IdCentroCoste, IdTabla, IdDocumento Unique Key.
		/// </summary>
		/// <param name="_idCentroCoste">Unique identifier of the entity.</param>
		/// <param name="_idTabla">Unique identifier of the entity.</param>
		/// <param name="_idDocumento">Unique identifier of the entity.</param>
		/// <param name="deep">A value indicating whether the deep load operation loads all the child collections in the object graph or just one level. When <see langword="true"/> deep load; <see langword="false"/> shallow load.</param>
		/// <param name="deepLoadType">A value indicating the type of deep load operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to load.</param>
		/// <returns>An instance of <see cref="CentroCosteDocumento"/>.</returns>
		/// <seealso cref="DeepLoadType"/>
		public virtual CentroCosteDocumento DeepLoadByIdCentroCosteIdTablaIdDocumento(int _idCentroCoste, int _idTabla, string _idDocumento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Is a transaction supplied or available ?
			bool _isTransaction = ConnectionScope.Current.HasTransaction;

			CentroCosteDocumento _entity = GetByIdCentroCosteIdTablaIdDocumento(_idCentroCoste, _idTabla, _idDocumento);
			
			// A missing unique-key match skips the deep load and returns null.
			if (_entity != null)
				DeepLoad(_entity, deep, deepLoadType, childTypes);

			return _entity;
		}
		#endregion
		
		#region DeepLoadByIdTablaIdDocumento

		/// <summary>
		///		Gets a TList of <see cref="CentroCosteDocumento"/> instances from the datasource by IdTabla, IdDocumento and deep loads them.
		/// </summary>
		/// <param name="_idTabla">Key</param>
		/// <param name="_idDocumento">Key</param>
		/// <param name="deep">A value indicating whether the deep load operation loads all the child collections in the object graph or just one level. When <see langword="true"/> deep load; <see langword="false"/> shallow load.</param>
		/// <param name="deepLoadType">A value indicating the type of deep load operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to load.</param>
		/// <returns>An instance of <see cref="TList{CentroCosteDocumento}"/>.</returns>
		/// <seealso cref="DeepLoadType"/>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public virtual TList<CentroCosteDocumento> DeepLoadByIdTablaIdDocumento(int _idTabla, string _idDocumento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Is a transaction supplied or available ?
			bool _isTransaction = ConnectionScope.Current.HasTransaction;			
			// The list is deep-loaded in a single provider call rather than item by item.
			TList<CentroCosteDocumento> _entityList = GetByIdTablaIdDocumento(_idTabla, _idDocumento);
			// A null list from a swallowed failure is returned as null without deep loading.
			if (_entityList != null)
				DeepLoad(_entityList, deep, deepLoadType, childTypes);
			
			return _entityList;
		}
		#endregion
		#endregion

		#region DeepLoad
		#region DeepLoad - Single
		/// <summary>
		/// Deep load of a <see cref="CentroCosteDocumento" /> instance including its children, one level. 
		/// </summary>
		/// <param name="entity">Existing <see cref="CentroCosteDocumento"/> instance.</param>
		public virtual void DeepLoad(CentroCosteDocumento entity)
		{
			// One level: deep is false, and children are included with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);

		}

		/// <summary>
		/// Deep load of a <see cref="CentroCosteDocumento" /> instance including its children.
		/// </summary>
		/// <param name="entity">Existing <see cref="CentroCosteDocumento"/> instance.</param>
		/// <param name="deep">Specifies whether to load the full dependency tree for the requested <paramref name="entity"/>.</param>
		public virtual void DeepLoad(CentroCosteDocumento entity, bool deep)
		{
			// With no child types given, IncludeChildren applies to all child types.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);

		}

		/// <summary>
		/// Deep load of a <see cref="CentroCosteDocumento" /> instance.
		/// </summary>
		/// <param name="entity">Existing <see cref="CentroCosteDocumento"/> instance.</param>
		/// <param name="deep">Specifies whether to load the full dependency tree for the requested <paramref name="entity"/>.</param>
		/// <param name="deepLoadType">A value indicating the type of deep load operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to load.</param>
		public virtual void DeepLoad(CentroCosteDocumento entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The provider fills the passed instance in place, so nothing is returned. A
				// handled failure leaves it partly or not at all loaded.
				_dataProvider.CentroCosteDocumentoProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
		}
		#endregion
		
		#region DeepLoad - By List
		/// <summary>
		/// Deep load of a <see cref="TList{CentroCosteDocumento}" /> instance including its children, one level.
		/// </summary>
		/// <param name="entityCollection">Existing <see cref="TList{CentroCosteDocumento}"/> instance.</param>
		/// <seealso cref="DeepLoadType"/>
		public virtual void DeepLoad(TList<CentroCosteDocumento> entityCollection)
		{
			// One level for every item in the list.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep load of a <see cref="TList{CentroCosteDocumento}" /> instance including its children.
		/// </summary>
		/// <param name="deep">Specifies whether to load the full dependency tree.</param>
		/// <param name="entityCollection">Existing <see cref="TList{CentroCosteDocumento}"/> instance.</param>
		public virtual void DeepLoad(TList<CentroCosteDocumento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Deep load of a <see cref="TList{CentroCosteDocumento}" /> instance.
		/// </summary>
		/// <param name="deep">Specifies whether to load the full dependency tree.</param>
		/// <param name="entityCollection">Existing <see cref="TList{CentroCosteDocumento}"/> instance.</param>
		/// <param name="deepLoadType">A value indicating the type of deep load operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to load.</param>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public override void DeepLoad(TList<CentroCosteDocumento> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _dataProvider = null;
			
			try
			{
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _dataProvider);
				// The collection is filled in place. A handled failure leaves it as it was before
				// the call, or partly loaded.
				_dataProvider.CentroCosteDocumentoProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
		}

		#endregion

		#region DeepSave

		/// <summary>
		/// Deep Save method for <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instace graph, including children.
		/// </summary>
		/// <returns>true on sucess.</returns>
		public override bool DeepSave(CentroCosteDocumento entity)
		{
			// Includes all child types, because no type filter is passed.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Deep Save method for <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instace graph.
		/// You can fine-tune the deep save operation by using the <see cref="DeepSaveType" /> and array of <see cref="Type" /> parameters.
		/// </summary>
		/// <remarks>UoW -> Transactional operation.</remarks>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> to save.</param>
		/// <param name="deepSaveType">A value indicating the type of deep save operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to save.</param>
		/// <returns>true on sucess.</returns>
		public override bool DeepSave(CentroCosteDocumento entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				// The entity and its children are written under the same transaction and committed
				// together. No sync call is made on deep saves.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// Use transaction for provider instance
				_result = _dataProvider.CentroCosteDocumentoProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				// Any failure in the graph rolls back the entire save. The result stays false if
				// the policy swallows the exception.
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			return _result;
		}
		
		/// <summary>
		/// Saves a list of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instances including children.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instances to save.</param>
		/// <returns>true on sucess.</returns>
		public virtual bool DeepSave(TList<CentroCosteDocumento> entityCollection)
		{
			// Includes children of every type for each item.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// Saves a list of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instances and child hierarchy.
		/// You can fine-tune the deep save operation by using the <see cref="DeepSaveType" /> and array of type parameters.
		/// </summary>
		/// <remarks>UoW -> Transactional operation.</remarks>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.CentroCosteDocumento" /> instances to save.</param>
		/// <param name="deepSaveType">A value indicating the type of deep save operation to perform.</param>
		/// <param name="childTypes">An array of child types to determine which nested types to save.</param>
		/// <returns>true on sucess.</returns>
		/// <exception cref="DataAccessException">An exception from Data Access must be wrapped by DataAccessException.</exception>
		public override bool DeepSave(TList<CentroCosteDocumento> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool _result = false;
			bool _validateEntity = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider _dataProvider;
				// The whole collection and its children share one transaction, so either
				// everything commits or nothing does.
				_transactionManager = this.HandleTransactionAndProviderSetup(_transactionManager, out _validateEntity, out _dataProvider);
				
				// Use transaction for provider instance
				_result = _dataProvider.CentroCosteDocumentoProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(_transactionManager, _validateEntity);
			}
			catch (Exception _exception)
			{
				this.HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(_exception, layerExceptionPolicy))
					// It will rethrow the Exception if is not handled by policy configuration.
					throw;
			}
			// False covers both a provider-reported failure and a failure swallowed by the policy.
			return _result;
		}
		#endregion

		#endregion		
		#endregion
	}
}
