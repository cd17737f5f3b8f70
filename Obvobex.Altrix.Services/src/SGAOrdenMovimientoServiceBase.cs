using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Xsl;
using System.Xml.XPath;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides business service methods for SGAOrdenMovimiento domain object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SGAOrdenMovimientoServiceBase : ServiceBase<SGAOrdenMovimiento, SGAOrdenMovimientoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SGAOrdenMovimientoServiceBase"/> class.
		/// </summary>
		public SGAOrdenMovimientoServiceBase()
		{
		}
		
		#region CreateEntity
		/// <summary>
		/// 	Creates and initializes a new instance of the SGAOrdenMovimiento class.
		/// </summary>
		public static SGAOrdenMovimiento CreateSGAOrdenMovimiento(long _idOrdenMovimiento, int _estadoOrdenMovimiento, DateTime _fechaAlta, DateTime? _fechaInicio, DateTime? _fechaFin, string _descripcion, string _idUsuario, string _idArticulo, string _idLote, decimal? _unidades, string _idUnidadBase, long? _idSysPalet, int? _idSysAlmacenOrigen, int? _idSysAlmacenDestino, int? _bultos, long? _idSysPedido, long? _idLineaPedidoSalida)
		{
			// Only sets fields. Nothing is validated or saved, so the caller must Insert or Save
			// the result.
			SGAOrdenMovimiento entity = new SGAOrdenMovimiento();
			entity.IdOrdenMovimiento = _idOrdenMovimiento;
			entity.EstadoOrdenMovimiento = _estadoOrdenMovimiento;
			entity.FechaAlta = _fechaAlta;
			entity.FechaInicio = _fechaInicio;
			entity.FechaFin = _fechaFin;
			entity.Descripcion = _descripcion;
			entity.IdUsuario = _idUsuario;
			entity.IdArticulo = _idArticulo;
			entity.IdLote = _idLote;
			entity.Unidades = _unidades;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdSysPalet = _idSysPalet;
			entity.IdSysAlmacenOrigen = _idSysAlmacenOrigen;
			entity.IdSysAlmacenDestino = _idSysAlmacenDestino;
			entity.Bultos = _bultos;
			entity.IdSysPedido = _idSysPedido;
			entity.IdLineaPedidoSalida = _idLineaPedidoSalida;
			return entity;
		}
		
		#endregion
		
		#region Custom Methods

					
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdSysAlmacenDestino index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdSysAlmacenDestino(int? _idSysAlmacenDestino)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider result is copied into a new TList. Errors swallowed by the policy
				// leave the result null, not empty.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				// Read methods also roll back on failure, so an error here can abort a transaction
				// the caller shares.
				HandleTransactionRollback(transactionManager);
				// The result decides whether to rethrow. On false the method goes on and returns
				// whatever was assigned, here null.
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdSysAlmacenOrigen index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdSysAlmacenOrigen(int? _idSysAlmacenOrigen)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by origin warehouse. A null id is passed straight to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdSysAlmacenOrigen(transactionManager, _idSysAlmacenOrigen));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdArticulo index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdArticulo(string _idArticulo)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by item. A null or empty id is passed to the provider unchanged.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdSysPalet index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdSysPalet(long? _idSysPalet)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by pallet. A null id is passed through to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdSysPalet(transactionManager, _idSysPalet));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdSysPedido index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdSysPedido(long? _idSysPedido)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by order. A null id is passed through to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdSysPedido(transactionManager, _idSysPedido));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdLineaPedidoSalida index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdLineaPedidoSalida(long? _idLineaPedidoSalida)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by sales-order line. A null id is passed through to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdLineaPedidoSalida(transactionManager, _idLineaPedidoSalida));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdUnidadBase index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdUnidadBase(string _idUnidadBase)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by base unit. The string is passed unchanged to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
						
		/// <summary> 
		///	Gets rows from the datasource based on the IX_SGAOrdenMovimiento_IdUsuario index.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> GetByIdUsuario(string _idUsuario)
		{
		
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Looks up by user. The string is passed unchanged to the provider.
				returnValue = new TList<SGAOrdenMovimiento>(dataRepository.SGAOrdenMovimientoProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		#endregion
		
		

		#region GetByPrimaryKey Methods
		
		/// <summary>
		///	Gets a record from the datasource given the key parameters.
		/// </summary>
		/// <returns>Returns a unique instance of a SGAOrdenMovimiento object.</returns>
		public override SGAOrdenMovimiento Get(SGAOrdenMovimientoKey key)
		{
			// Only the IdOrdenMovimiento part of the key is used for the lookup.
			return GetByIdOrdenMovimiento(key.IdOrdenMovimiento);
		}
										
		/// <summary>
		///	Gets a record from the datasource given the key parameters.
		/// </summary>
		/// <returns>Returns a unique instance of a SGAOrdenMovimiento object.</returns>
		public virtual SGAOrdenMovimiento GetByIdOrdenMovimiento(long _idOrdenMovimiento)
		{
		
			SGAOrdenMovimiento returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// The provider's result is returned as is. No row for the key gives whatever the
				// provider returns, and a swallowed error gives null.
				returnValue = dataRepository.SGAOrdenMovimientoProvider.GetByIdOrdenMovimiento(transactionManager, _idOrdenMovimiento);
			}
			#region Exception Handling
						
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
		#region Get Methods

				/// <summary>
		///	Retrieves all rows from the SGAOrdenMovimiento table.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>		
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		
		#endregion
		
		#region Factory, Save, Delete Methods

		#region Add Method

		/// <summary>
		/// Add a new instance of the object
		/// </summary>
		public virtual object Add()
		{
			// The instance comes from AppService and is not stored until it is saved.
			return AppService.Create<SGAOrdenMovimiento>();
		}

		#endregion		

		#region Save Method
		/// <summary>
		/// Inserts or updates an entity in a database.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when given anything other than an SGAOrdenMovimiento.
			Save((SGAOrdenMovimiento)entity);
		}

		#endregion
		
		#region Save Delete
/// <summary>
		/// Deletes an instance of the object
		/// </summary>
		public bool DeleteEntity(object entity)
		{
		   	// Throws InvalidCastException for other types. Deleting by entity reports "Delete" to
		   	// the sync service.
		   	return Delete((SGAOrdenMovimiento)entity);
		}

		#endregion

		#region Factory Cancel Methods
		/// <summary>
		/// Cancels the object.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Cancelling is left entirely to AppService.
			AppService.CancelInstance(entity);
		}
		
		#endregion
		
		#region GetByPrimaryKey

		/// <summary>
		/// Gets an instance of the object from the values of the primary key
		/// </summary>

		public object GetByPrimaryKey(object key)
		{
		  	// A null key yields null without touching the data source.
		  	if (key == null) 
		  	{
		  		return null; 
		  	}
		  	// Only a boxed long takes this path. A boxed int such as 5 is not a long and goes
		  	// through the string parse below.
		  	if (key is long)
		  	{ 
		  		return GetByIdOrdenMovimiento((long)key);
		  	}
		  	long longKey;
			// Other key types are parsed from their text. "42" loads order 42, while "abc" or a
			// value beyond the long range fails to parse and yields null, not an exception.
			if (long.TryParse(key.ToString(), out longKey))
			{		
				return GetByIdOrdenMovimiento(longKey);
			}
		  	return null;
		}

		#endregion

		/// <summary>
		/// Finds the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed as the raw filter expression. Its column names and syntax
			// must suit the provider's Find.
			SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find((IFilterParameterCollection)parameters, orderBy);
		}

		/// <summary>
		/// Returns the Type of the object
		/// </summary>

		public Type GetEntityType()
		{
			return typeof(SGAOrdenMovimiento);
		}		
		#endregion GetByPrimaryKey


				
		#region Find Methods
		
		#region Find - using IFilterParameterCollection
		
		/// <summary>
		/// 	Gets all rows.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<SGAOrdenMovimiento> GetAll()
		{
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository  = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Loads every row in one call, with no paging.
				returnValue = dataRepository.SGAOrdenMovimientoProvider.GetAll(transactionManager);
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}
		
				
				
		/// <summary>
		/// 	Gets the rows matching a where clause.
		/// </summary>
		/// <param name="whereClause">Specify the WHERE clause based on the column names and parameters. For example:<br/><br/>"Where: Column1 = @columnParam1 AND Column2 = @columnParam2..."</param>
		/// <returns>TList of Entity objects</returns>
		public virtual TList<SGAOrdenMovimiento> Find(string whereClause)
		{
			// Search returns the TList from Find, so the "as" cast normally succeeds. It gives
			// null when the exception policy swallows an error.
			return Search(whereClause, null) as TList<SGAOrdenMovimiento>;
		}
			
		/// <summary>
		/// 	Gets the rows using a IFilterParameterCollection instance.
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}			
						
		/// <summary>
		/// 	Gets the rows using a IFilterParameterCollection instance. Pass-through the ORDER BY clause
		/// </summary>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public virtual TList<SGAOrdenMovimiento> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			TList<SGAOrdenMovimiento> returnValue = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository = null;
			
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// A null orderBy leaves ordering to the provider.
				returnValue = dataRepository.SGAOrdenMovimientoProvider.Find(transactionManager, parameters, orderBy);
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnValue;
		}		
		#endregion

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a SGAOrdenMovimiento object.
		/// </summary>
		public override bool Insert(Obvobex.Altrix.Model.SGAOrdenMovimiento entity)
		{
			bool isEntityLocallyManaged;
			bool returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				returnResult = dataRepository.SGAOrdenMovimientoProvider.Insert(transactionManager, entity);
				
				

				// The sync service is looked up on every call and may be absent; the
				// null-conditional call then skips synchronisation and the insert still commits.
				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit and inside the try. If it throws, the catch rolls
				// back the insert, so a failed sync also undoes the database change.
				syncService?.Sync(entity, "Insert");

				// The commit is left to HandleTransactionCommit with the locally-managed flag. A
				// transaction the caller opened is left for the caller to commit.
				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				// If the exception policy says not to rethrow, the error is swallowed and false is
				// returned. Callers cannot tell a failed insert from a provider result of false.
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion
			

			return returnResult;
		}
		
		/// <summary>
		///	Inserts a collection of SGAOrdenMovimiento objects.
		/// </summary>
		public virtual TList<SGAOrdenMovimiento> Insert(TList<SGAOrdenMovimiento> entityCollection)
		{
			bool isEntityLocallyManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// Get Lists
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				// The list is filled before the provider call so the sync service gets the same
				// entity references that were just inserted, typed as EntityBase.
				foreach(SGAOrdenMovimiento entity in entityCollection)
					entities.Add((EntityBase)entity);
					
				// The provider's return value is ignored. The same collection is returned, and the
				// entities in it hold whatever state the provider left.
				dataRepository.SGAOrdenMovimientoProvider.Insert(transactionManager, entityCollection);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync receives the whole batch in one call with operation "Insert", before the
				// commit. A sync failure rolls back every row in the batch.
				syncService?.Sync(entities, "Insert");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion			
			return entityCollection;
		}
		
		#endregion	
		
		#region Update Methods
		
		/// <summary>
		///	Updates the specified entity.
		/// </summary>
		public override bool Update(Obvobex.Altrix.Model.SGAOrdenMovimiento  entity)
		{
			bool isEntityLocallyManaged;
			bool returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				
				// The provider's result is returned to the caller, and sync runs with "Update"
				// whatever that result is.
				returnResult = dataRepository.SGAOrdenMovimientoProvider.Update(transactionManager, entity);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit, so a sync failure undoes the update.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
				
				
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnResult;
		}
		
		/// <summary>
		///	Updates a collection of SGAOrdenMovimiento objects.
		/// </summary>
		public virtual TList<SGAOrdenMovimiento> Update(TList<SGAOrdenMovimiento> entityCollection)
		{
			bool isEntityLocallyManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// Get Lists
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				// The list is built before the update so the whole batch can go to the sync
				// service in one call.
				foreach(SGAOrdenMovimiento entity in entityCollection)
					entities.Add((EntityBase)entity);
					
				dataRepository.SGAOrdenMovimientoProvider.Update(transactionManager, entityCollection);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole batch is reported as one "Update" before the commit. A sync failure
				// rolls back every update in the batch.
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion		
			return entityCollection;
		}
		
		#endregion

		#region Save Methods
		
		/// <summary>
		///	Saves the specified entity.
		/// </summary>
		public override SGAOrdenMovimiento Save(Obvobex.Altrix.Model.SGAOrdenMovimiento entity)
		{
			bool isEntityLocallyManaged;
			Obvobex.Altrix.Data.TransactionManager	transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				dataRepository.SGAOrdenMovimientoProvider.Save(transactionManager, entity);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Save always reports "Update" to the sync service, even when the provider inserts
				// a new row. Anything reading the sync operation name should not rely on it to
				// tell inserts from updates here.
				syncService?.Sync(entity, "Update");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion
			
			return entity;
		}
		
		/// <summary>
		///	Saves a collection of SGAOrdenMovimiento objects.
		/// </summary>
		public virtual TList<SGAOrdenMovimiento> Save(TList<SGAOrdenMovimiento> entityCollection)
		{
			bool isEntityLocallyManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// Get Lists
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach(SGAOrdenMovimiento entity in entityCollection)
					entities.Add((EntityBase)entity);
					
				// The provider decides per entity whether to insert or update, but the sync
				// service receives the batch as "Update".
				dataRepository.SGAOrdenMovimientoProvider.Save(transactionManager, entityCollection);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// If sync throws here, the catch rolls back the saved batch.
				syncService?.Sync(entities, "Update");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion
			
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods
	
				
		///<summary>
		/// Deletes a row from the DataSource.		
		///</summary>
		/// <returns>Returns a Boolean value. Returns true if the row was successfully deleted, otherwise, returns false.</returns>	
		/// <remarks>
		///		Delete uses the input SGAOrdenMovimiento object's primary key values to perform the delete.
		/// </remarks>
		public override bool Delete(Obvobex.Altrix.Model.SGAOrdenMovimiento entity)		
		{
			bool isEntityLocallyManaged;
			Boolean returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// The provider deletes by the entity's primary key. The result is passed back even
				// when it is false, and sync still runs with "Delete" in that case.
				returnResult = dataRepository.SGAOrdenMovimientoProvider.Delete(transactionManager, entity);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sync runs before the commit, so a sync failure rolls back the delete.
				syncService?.Sync(entity, "Delete");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion			
			
			return returnResult;
		}
		
		/// <summary>
		///	Deletes a collection of SGAOrdenMovimiento objects.
		/// </summary>
		public virtual TList<SGAOrdenMovimiento> Delete(TList<SGAOrdenMovimiento> entityCollection)
		{
			bool isEntityLocallyManaged;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// Get Lists
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> entities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach(SGAOrdenMovimiento entity in entityCollection)
					entities.Add((EntityBase)entity);
					
				// The provider's return value is ignored. The caller gets the same collection back
				// whether or not rows were removed.
				dataRepository.SGAOrdenMovimientoProvider.Delete(transactionManager, entityCollection);
				

				var syncService = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported to the sync service as "Delete" before the commit. A
				// failure rolls back every delete.
				syncService?.Sync(entities, "Delete");

				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion
			
			return entityCollection;
		}
		
		 /// <summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns a Boolean value. Returns true if the row was successfully deleted, otherwise, returns false.</returns>	
		/// <remarks>
		///		Delete uses the input SGAOrdenMovimiento object's primary key values to perform the delete.
		/// </remarks>
		public bool Delete(SGAOrdenMovimientoKey key)
		{
			// Goes through Delete(long), so deleting by key is not reported to the sync service.
			return Delete(key.IdOrdenMovimiento);
		}
		
		
		///<summary>
		/// Deletes a row from the DataSource.		
		///</summary>
		/// <returns>Returns a Boolean value. Returns true if the row was successfully deleted, otherwise, returns false.</returns>	
		public virtual bool Delete(long _idOrdenMovimiento)
		{
			bool isEntityLocallyManaged;
			Boolean returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// This overload calls the provider with only the key and never calls the sync
				// service. Only Delete(entity) and Delete(collection) report "Delete".
				returnResult = dataRepository.SGAOrdenMovimientoProvider.Delete(transactionManager, _idOrdenMovimiento);
			    HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
				#region Exception Handling
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					   throw;
				}

			}

			#endregion
			
			return returnResult;
		}
		
		#endregion
		#endregion end of Base CRUD Methods

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads by Key
		/// </summary>
		public virtual SGAOrdenMovimiento DeepLoadByIdOrdenMovimiento(long _idOrdenMovimiento, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isLocalTransaction = ConnectionScope.Current.HasTransaction;
			// If no order has this id, null is returned and no deep load is attempted.
			SGAOrdenMovimiento returnValue = GetByIdOrdenMovimiento(_idOrdenMovimiento);
			if (returnValue != null)
			{ 
				// Deep loading runs in its own setup through DeepLoad, not inside the lookup
				// above.
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}


		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAOrdenMovimiento entity)
		{
			// Defaults: not deep, include children, no child-type filter.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAOrdenMovimiento entity, bool deep)
		{
			// Passes the caller's deep flag with the same defaults for load type and child types.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified entity.
		/// </summary>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGAOrdenMovimiento entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Children are filled into the given entity in place. The deep flag and childTypes
				// limit how far the graph is walked.
				dataRepository.SGAOrdenMovimientoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);	
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				// Reads also roll back on error, so a failed deep load inside a caller's
				// transaction affects that transaction too.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion

		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		public virtual void DeepLoad(TList<SGAOrdenMovimiento> entityCollection)
		{
			// Same defaults as the single-entity overload, applied to each entity in the
			// collection by the provider.
			DeepLoad(entityCollection,  false,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		public virtual void DeepLoad(TList<SGAOrdenMovimiento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection,  deep,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		public override void DeepLoad(TList<SGAOrdenMovimiento> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				dataRepository.SGAOrdenMovimientoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the specified entity.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.SGAOrdenMovimiento entity)
		{
			// Defaults to including children with no child-type filter.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save the specified entity.
		/// </summary>
		public override bool DeepSave(Obvobex.Altrix.Model.SGAOrdenMovimiento entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isEntityLocallyManaged;
			bool returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider		dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);
				// DeepSave writes the entity and its children in one transaction but never calls
				// the sync service. Changes saved this way are not reported as "Insert" or
				// "Update".
				returnResult = dataRepository.SGAOrdenMovimientoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnResult;
			
		}
		
		
		
		/// <summary>
		/// Deep Save the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		public virtual bool DeepSave(TList<SGAOrdenMovimiento> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection,  Obvobex.Altrix.Data.DeepSaveType.IncludeChildren , System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the specified collection.
		/// </summary>
		/// <param name="entityCollection">The collection of business entities.</param>
		/// <param name="deepSaveType">A flag to represent to save the Complete object graph or Only the first level of child items.</param>
		/// <param name="childTypes">An array of child types to help filter what child objects to save.</param>
		public override bool DeepSave(TList<SGAOrdenMovimiento> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool isEntityLocallyManaged;
			bool returnResult = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try 
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider	dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isEntityLocallyManaged, out dataRepository);

				// As with the single-entity DeepSave, the collection and its children are saved
				// without calling the sync service.
				returnResult = dataRepository.SGAOrdenMovimientoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isEntityLocallyManaged);
			}
			#region Exception Handling
			
			catch (Exception exception)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exception, ServiceBaseCore<SGAOrdenMovimiento, SGAOrdenMovimientoKey>.layerExceptionPolicy))
				{
					throw;
				}
				
			}
			
			#endregion
			
			return returnResult;
			
		}
		#endregion
		
		
	} // end class
	

} // end namespace
