using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	
	/// <summary>
	/// The <see cref="PaletServiceBase"/> class defines the 
	/// functional logic related to the <see cref="Palet"/>. 
	/// </summary>
	[DataObject()]
	[CLSCompliant(true)]
	public class PaletServiceBase : ServiceBase<Palet, PaletKey>, IEntityServiceModel
	{	
		#region Factory Method
		/// <summary>
		/// Factory method for create and initialize an instance of the <see cref="Palet"/> class.
		/// </summary>
		/// <returns>An instance of the <see cref="Palet"/> class.</returns>
		public static Palet CreatePalet(System.String _idPalet, System.DateTime _fechaAlta, System.Int32 _bultos, System.Decimal _unidadesPorBulto, System.String _idArticulo, System.String _idLote, System.Boolean _existe, System.Int32 _estadoPalet, System.String _idArticuloSoporte, System.String _tipoDocumento, System.String _idDocumento, System.Decimal _unidades, System.String _idUnidadBase, System.String _observacionesPalet, System.Int64 _idSysPalet, System.Nullable<System.Int32> _idSysAlmacen, System.Nullable<System.Int32> _idTabla, System.String _idUnico, System.Nullable<System.Int32> _numeroPalet, System.Nullable<System.DateTime> _fechaUltimoMovimiento, System.Nullable<System.Int32> _idTipoPalet, System.String _descripcion, System.Nullable<System.Int32> _estadoPalet1, System.Nullable<System.Int32> _estadoPalet2, System.Nullable<System.Int32> _estadoPalet3, System.Int32 _estadoMuestreo, System.Nullable<System.Int64> _idMuestraCC, System.Nullable<System.DateTime> _fechaCaducidad, System.String _idLoteProveedor, System.Nullable<System.Decimal> _ancho, System.Nullable<System.Decimal> _largo, System.Nullable<System.Decimal> _alto)
		{
			// Copies each argument to the matching property and does no checks; nothing is saved
			// until Insert or Save is called.
			Palet entity = new Palet();
			entity.IdPalet = _idPalet;
			entity.FechaAlta = _fechaAlta;
			entity.Bultos = _bultos;
			entity.UnidadesPorBulto = _unidadesPorBulto;
			entity.IdArticulo = _idArticulo;
			entity.IdLote = _idLote;
			entity.Existe = _existe;
			entity.EstadoPalet = _estadoPalet;
			entity.IdArticuloSoporte = _idArticuloSoporte;
			entity.TipoDocumento = _tipoDocumento;
			entity.IdDocumento = _idDocumento;
			entity.Unidades = _unidades;
			entity.IdUnidadBase = _idUnidadBase;
			entity.ObservacionesPalet = _observacionesPalet;
			// IdSysPalet is the key used by Get, GetByIdSysPalet and Delete, so its value decides
			// which row those calls reach.
			entity.IdSysPalet = _idSysPalet;
			entity.IdSysAlmacen = _idSysAlmacen;
			entity.IdTabla = _idTabla;
			entity.IdUnico = _idUnico;
			entity.NumeroPalet = _numeroPalet;
			entity.FechaUltimoMovimiento = _fechaUltimoMovimiento;
			entity.IdTipoPalet = _idTipoPalet;
			entity.Descripcion = _descripcion;
			entity.EstadoPalet1 = _estadoPalet1;
			entity.EstadoPalet2 = _estadoPalet2;
			entity.EstadoPalet3 = _estadoPalet3;
			entity.EstadoMuestreo = _estadoMuestreo;
			entity.IdMuestraCC = _idMuestraCC;
			entity.FechaCaducidad = _fechaCaducidad;
			entity.IdLoteProveedor = _idLoteProveedor;
			entity.Ancho = _ancho;
			entity.Largo = _largo;
			entity.Alto = _alto;
			return entity;
		}
		#endregion Factory Method
		
		#region Helper Functions

		/// <summary>
		/// Gets a list of Palet objects by IdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen">Id Sys Almacen</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdSysAlmacen(tm, _idSysAlmacen));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets a list of Palet objects by IdArticulo.
		/// </summary>
		/// <param name="_idArticulo">Codigo del articulo</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdArticulo(System.String _idArticulo)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets a list of Palet objects by IdArticuloSoporte.
		/// </summary>
		/// <param name="_idArticuloSoporte">Codigo del articulo soporte</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdArticuloSoporte(System.String _idArticuloSoporte)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdArticuloSoporte(tm, _idArticuloSoporte));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets a list of Palet objects by IdMuestraCC.
		/// </summary>
		/// <param name="_idMuestraCC">Si el estado del muestreo es 1 registro de la cabecera</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdMuestraCC(System.Nullable<System.Int64> _idMuestraCC)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdMuestraCC(tm, _idMuestraCC));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets a list of Palet objects by IdTabla.
		/// </summary>
		/// <param name="_idTabla">Nº Terminal asociado a la creacion de el registro</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdTabla(tm, _idTabla));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets a list of Palet objects by IdUnidadBase.
		/// </summary>
		/// <param name="_idUnidadBase">Id unidad base del artículo</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Palet objects.</returns>
		public virtual TList<Palet> GetByIdUnidadBase(System.String _idUnidadBase)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = new TList<Palet>(DataRepository.PaletProvider.GetByIdUnidadBase(tm, _idUnidadBase));
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		/// <summary>
		/// Gets an instance of Obvobex.Altrix.Model.Palet from the PaletProvider. Searching
		/// on the entity's key fields.
		/// </summary>
		/// <param name="key">The Obvobex.Altrix.Model.PaletKey.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Palet.</returns>
		public override Palet Get(Obvobex.Altrix.Model.PaletKey key)
		{
		    // Lookup by key uses only IdSysPalet; any other key fields are ignored.
		    return GetByIdSysPalet(key.IdSysPalet);	
		}

		/// <summary>
		/// Gets an instance of Obvobex.Altrix.Model.Palet from the PaletProvider. Searching
		/// on the entity's key fields.
		/// </summary>
		/// <param name="_idSysPalet">Codigo interno del registro</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Palet.</returns>
		public virtual Palet GetByIdSysPalet(System.Int64 _idSysPalet)
		{
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			Palet entity = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
						
				// Get data from database
				entity = DataRepository.PaletProvider.GetByIdSysPalet(tm, _idSysPalet);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		/// Gets an instance of Obvobex.Altrix.Model.Palet from the PaletProvider. Searching
		/// on the entity's key fields specified in the primary key, unique and composite constraints defined for the Palet table.
		/// </summary>
		/// <param name="_idPalet">Codigo del palet</param>
		/// <param name="_idArticulo">Codigo del articulo</param>
		/// <param name="_idLote">Numero de serie lote del material</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Palet.</returns>
		public virtual Palet GetByIdPaletIdArticuloIdLote(System.String _idPalet, System.String _idArticulo, System.String _idLote)
		{
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			Palet entity = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
						
				// Get data from database
				entity = DataRepository.PaletProvider.GetByIdPaletIdArticuloIdLote(tm, _idPalet, _idArticulo, _idLote);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		#endregion Helper Functions
		
		#region IEntityServiceModel Members
		
		public IList Get()
		{
			// Returns the full table through GetAll, so this loads every pallet row.
			return GetAll();
		}
		
		public virtual object Add()
		{
			// Creates the new pallet through AppService instead of a plain constructor.
			return AppService.Create<Palet>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a Palet.
			Save((Palet)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return Delete((Palet)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null instead of an exception.
			if (key == null)
                return null;

            // A boxed Int64 is used directly; other types go through their string form.
            if (key is System.Int64)
            {
                return GetByIdSysPalet((System.Int64)key);
            }
            else
            {
                System.Int64 hashKey;

                // Any key whose text parses as Int64 is accepted, so an Int32 5 or the string "5"
                // both look up IdSysPalet 5; unparsable text returns null.
                if (Int64.TryParse(key.ToString(), out hashKey))
                {
                    return GetByIdSysPalet(hashKey);
                }
            }
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed as raw filter text with no parameters, so the caller must
			// build it safely.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(Palet);
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets All Palet objects.
		/// </summary>
		/// <returns>A collection of <see cref="Palet"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Palet> GetAll() 
		{
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;

			TList<Palet> rows = null;
            
            // Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
			
				// Get records from database
				rows = DataRepository.PaletProvider.GetAll(tm);				
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		} 

		/// <summary>
		/// Find Palet objects by a filter expression.
		/// </summary>
		/// <param name="whereClause">The filter expression.</param>
		/// <returns>A collection of <see cref="Palet"/> objects.</returns>
		public virtual TList<Palet> Find(string whereClause) 
		{
		    // Search returns IList; the cast relies on Find returning a TList of Palet, and a null
		    // result from a swallowed error stays null.
		    return (TList<Palet>)Search(whereClause, null);
		}

		/// <summary>
		/// Finds a list of Palet objects by using the <see cref="SqlFilterParameterCollection"/>.
		/// </summary>
		/// <param name="parameters">An instance of <see cref="SqlFilterParameterCollection"/> class.</param>
		/// <returns>A collection of <see cref="Palet"/> objects.</returns>
		public virtual TList<Palet> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters) 
		{
			// The cast to string picks the overload with an order-by string and passes no sort
			// order.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Find Palet objects by a filter expression.
		/// </summary>
		/// <param name="parameters"> The parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Ex: 'Name ASC, Id DESC'.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.Palet"/> objects.</returns> 
		public virtual TList<Palet> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy) 
		{
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			TList<Palet> rows = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = DataRepository.PaletProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		 
		#endregion
		
		#region CRUD Methods

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.Palet instance.
		/// </summary>
		/// <param name="entity">The entity instance to insert.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Insert(Palet entity) 
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
	
				result = DataRepository.PaletProvider.Insert(tm, entity);
				// The sync call runs inside the transaction before the commit; if it throws, the
				// catch rolls the insert back. The null-conditional skips sync when no
				// ISyncService is registered.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// NewTransaction tells the commit whether this call opened the transaction; when a
				// caller's transaction is joined, the commit is left to that caller.
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    // tm can still be null here if setup itself failed, so the rollback helper must
			    // accept a null manager.
			    HandleTransactionRollback(tm);
				// When the exception policy says not to rethrow, the method falls through and
				// returns false, so callers must check the result instead of relying on an
				// exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// 	Inserts multiple rows into the Palet table.
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.Palet to insert.</param>
		/// <returns> Multiple rows inserted.</returns>
		public virtual TList<Palet> Insert(TList<Palet> entityCollection)
		{
			bool NewTransaction;
			TransactionManager tm = null;
			SqlNetTiersProvider DataRepository;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				// Some methods caller are requested to perform a bulk function in a database using its transaction object.
				// before calling that provider we need to verify our provider instance.
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
				
                // The pallets are copied into a List of EntityBase because the sync service takes
                // the base type; the copy is taken before the insert, so it holds the same
                // instances the provider updates.
                List<EntityBase> changedEntityList = new List<EntityBase>();
                foreach (EntityBase list in entityCollection)
				{                    
					changedEntityList.Add(list);
				}

				DataRepository.PaletProvider.Insert(tm, entityCollection);
				// The whole batch is reported once, after every row is inserted; an empty
				// collection still produces a sync call with an empty list.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntityList, "Insert");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The input collection is returned even after a swallowed failure, so a returned list
			// does not prove the rows were stored.
			return entityCollection;
		}

		/// <summary>
		///		Updates a Obvobex.Altrix.Model.Palet instance.
		/// </summary>
		/// <param name="entity">The entity instance to update.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Update(Palet entity) 
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
	
				result = DataRepository.PaletProvider.Update(tm, entity);
				// The sync notice is sent before the commit, so a sync that throws rolls the
				// update back, and a later commit failure leaves a sync already sent for a change
				// that never landed.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		} 
		
		/// <summary>
		/// 	Updates multiple rows into the Palet table.
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.Palet to update.</param>
		/// <returns> Multiple rows updated.</returns>
		public virtual TList<Palet> Update(TList<Palet> entityCollection)
		{
			bool NewTransaction;
			TransactionManager tm = null;
			SqlNetTiersProvider DataRepository;

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				// Some methods caller are requested to perform a bulk function in a database using its transaction object.
				// before calling that provider we need to verify our provider instance.
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
				
                List<EntityBase> changedEntityList = new List<EntityBase>();
                foreach (EntityBase list in entityCollection)
				{                    
					changedEntityList.Add(list);
				}

				DataRepository.PaletProvider.Update(tm, entityCollection);
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntityList, "Update");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;				
			}

			// As with insert, the collection comes back unchanged in identity whether or not the
			// update committed.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Save all properties of Palet, Insert or Update base in a primary key validation.
		/// </summary>
		/// <param name="entity">Source Palet instance.</param>
		/// <returns>Method result.</returns>
		public override Palet Save(Palet entity)
		{
			bool NewTransaction;
			TransactionManager tm = null;			

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{	                
                // Setup Tx
                SqlNetTiersProvider DataRepository;
                tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
				DataRepository.PaletProvider.Save(tm, entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so sync consumers cannot tell an insert from an update through this path.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}

		/// <summary>
		///		Saves a collection of Obvobex.Altrix.Model.Palet instances.
		/// </summary>
		/// <param name="entityCollection">Collection instance to save.</param>
		/// <returns>A collection with all properties set.</returns>
		public virtual TList<Palet> Save(TList<Palet> entityCollection)
		{
			bool NewTransaction;
			TransactionManager tm = null;
			SqlNetTiersProvider DataRepository;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				// Some methods caller are requested to perform a bulk function in a database using its transaction object.
				// before calling that provider we need to verify our provider instance.
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
                List<EntityBase> changedEntityList = new List<EntityBase>();
                foreach (EntityBase list in entityCollection)
                {                    
					changedEntityList.Add(list);
				}
                DataRepository.PaletProvider.Save(tm, entityCollection);
				// Every item in a bulk save is reported as "Update", including rows the provider
				// inserts.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntityList, "Update");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a Obvobex.Altrix.Model.Palet instance.
		/// </summary>
		/// <param name="entity">The entity instance to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Delete(Palet entity) 
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
	
				result = DataRepository.PaletProvider.Delete(tm, entity);
				// The entity is reported as deleted before the commit; a rollback after this point
				// leaves the notice sent.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deletes multiple rows from the Palet table.
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.Palet to delete.</param>
		/// <returns> Multiple rows deleted.</returns>
		public virtual TList<Palet> Delete(TList<Palet> entityCollection)
		{
			bool NewTransaction;
			TransactionManager tm = null;
			SqlNetTiersProvider DataRepository;

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				// Some methods caller are requested to perform a bulk function in a database using its transaction object.
				// before calling that provider we need to verify our provider instance.
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);

                List<EntityBase> changedEntityList = new List<EntityBase>();
                foreach (EntityBase list in entityCollection)
				{                    
					changedEntityList.Add(list);
				}

				DataRepository.PaletProvider.Delete(tm, entityCollection);
				// One "Delete" notice covers the whole batch and is sent before the commit.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync(changedEntityList, "Delete");
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;				
			}
			return entityCollection;
		}
		
		/// <summary>Deletes a row from the Palet table through a Obvobex.Altrix.Model.PaletKey key providing access to all the key fields (PK, UK, pseudo FK ... ).</summary>
		/// <param name="key">The Obvobex.Altrix.Model.PaletKey key.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
        public bool Delete(Obvobex.Altrix.Model.PaletKey key)
		{
			// Only IdSysPalet from the key is used, so the delete goes through the Int64 overload
			// and sends no sync notice.
			return Delete(key.IdSysPalet);
		} 

		/// <summary>
		/// 	Deletes a row from the Palet table through its primary key.
		/// </summary>
		/// <param name="_idSysPalet">Codigo interno del registro</param>
		/// <returns>True if delete succeeded.</returns>		
		public virtual bool Delete(System.Int64 _idSysPalet)
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
						
				// This key-only delete sends no sync notice, unlike Delete(Palet), so a row
				// removed here is not reported to the sync service.
				result = DataRepository.PaletProvider.Delete(tm, _idSysPalet);
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Gets a list of Palet objects by IdLineaParteOF.
		/// </summary>
		/// <param name="_idLineaParteOF">Tabla derivada de la de lineas del parte de trabajo de la of</param>
		/// <returns>A collection of <see cref="Palet"/> objects.</returns>
		public virtual TList<Palet> GetByIdLineaParteOFFromPaletLineaOF(long _idLineaParteOF)
		{  
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			TList<Palet> rows = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				
				// Get records from database
				rows = DataRepository.PaletProvider.GetByIdLineaParteOFFromPaletLineaOF(tm, _idLineaParteOF);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return rows;
		}

		public virtual System.Data.DataSet GetProperties(System.String idArticulo, System.Nullable<System.Int64> idSysEmpresa, System.String idLote)
		{
			bool NewTransaction = false;
			
			System.Data.DataSet dataSet = null;			
			// Create an instance of TransactionManager
			TransactionManager tm = null;			
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{				
				// The flag is read before ValidateOrCreateTransaction and is not used afterwards;
				// these read methods never commit.
				NewTransaction = ConnectionScope.Current.HasTransaction;
				// Setup Tx
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				// The provider is taken from the current connection scope after the transaction is
				// checked, so the query runs on the scope's connection.
				DataRepository = ConnectionScope.Current.DataProvider;
				// Get records from database
				dataSet = DataRepository.PaletProvider.GetProperties(tm, idArticulo, idSysEmpresa, idLote);
			}
			catch (Exception ex)
			{
			    // A failed query rolls back the scope's transaction, which may belong to the
			    // caller.
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return dataSet;
		}

		public virtual System.Data.DataSet GetStockSummary(System.String idArticulo, System.String idLote, System.Nullable<System.Boolean> verFamilias)
		{
			bool NewTransaction = false;
			
			System.Data.DataSet dataSet = null;			
			// Create an instance of TransactionManager
			TransactionManager tm = null;			
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;

			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{				
				// Same pattern as GetProperties: the flag is read but not used, and nothing is
				// committed.
				NewTransaction = ConnectionScope.Current.HasTransaction;
				// Setup Tx
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				DataRepository = ConnectionScope.Current.DataProvider;
				// Get records from database
				dataSet = DataRepository.PaletProvider.GetStockSummary(tm, idArticulo, idLote, verFamilias);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return dataSet;
		}

		#endregion
		
		#region Deep Loading Methods

		/// <summary>
		/// Gets a full loaded instance of <see cref="Palet"/> class.
		/// </summary>
		/// <param name="deepLoadType">Indicates the selected deep loading method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep loading type is "DeepLoadType.IncludeChildren".</param>
		/// <returns>A full loaded instance of <see cref="Palet"/> class.</returns>
		public virtual Palet DeepLoadByIdSysPalet(System.Int64 _idSysPalet, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This flag is not used; GetByIdSysPalet and DeepLoad set up their own transactions.
			bool NewTransaction = ConnectionScope.Current.HasTransaction;
			
			// The pallet and its children are read in two separate steps, so the children may be
			// read in a different transaction from the parent.
			Palet entity =  GetByIdSysPalet(_idSysPalet);
			// An id with no row returns null without a deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Gets a full loaded instance of <see cref="Palet"/> class.
		/// </summary>
		/// <param name="deepLoadType">Indicates the selected deep loading method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep loading type is "DeepLoadType.IncludeChildren".</param>
		/// <returns>A full loaded instance of <see cref="Palet"/> class.</returns>
		public virtual Palet DeepLoadByIdPaletIdArticuloIdLote(System.String _idPalet, System.String _idArticulo, System.String _idLote, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool NewTransaction = ConnectionScope.Current.HasTransaction;
			
			Palet entity =  GetByIdPaletIdArticuloIdLote(_idPalet, _idArticulo, _idLote);
			// A pallet, article and lot combination that does not match returns null without a
			// deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Palet"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Palet"/> object to deep load.</param>
		public virtual void DeepLoad(Palet entity)
		{
			// With deep set to false, Include and no child types, only the default related records
			// are loaded.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Palet"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Palet"/> object to deep load.</param>
		public virtual void DeepLoad(Palet entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Palet"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Palet"/> object to deep load.</param>
		/// <param name="deepLoadType">Indicates the selected deep loading method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep loading type is "DeepLoadType.IncludeChildren".</param>
		public virtual void DeepLoad(Palet entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				// The related records are filled into the given entity in place; nothing is
				// returned.
				DataRepository.PaletProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	

		/// <summary>
		/// Deep Loads the <see cref="Palet"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to deep load.</param>
		public virtual void DeepLoad(TList<Palet> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Palet"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to deep load.</param>
		public virtual void DeepLoad(TList<Palet> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Palet"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to deep load.</param>
		/// <param name="deepLoadType">Indicates the selected deep loading method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep loading type is "DeepLoadType.IncludeChildren".</param>
		public override void DeepLoad(TList<Palet> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Create an instance of TransactionManager
			TransactionManager tm = null;
			// Get an instance of SqlNetTiersProvider
			SqlNetTiersProvider DataRepository = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				tm = HandleTransactionAndProviderSetup(tm, out DataRepository);
				// The collection's items are filled in place in a single provider call.
				DataRepository.PaletProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
			
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="Palet"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Palet"/> instance.</param>
		/// <returns>Returns true if succeeded.</returns>			
		public override bool DeepSave(Palet entity)
		{
			// The default deep save includes children and uses an empty type list.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="Palet"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="Palet"/> instance.</param>
		/// <param name="deepSaveType">Indicates the selected deep save method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep save type is "DeepSaveType.IncludeChildren".</param>
		/// <returns>Returns true if succeeded.</returns>			
		public override bool DeepSave(Palet entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
	
				// Deep saves send no sync notice for the pallet or its children; only the plain
				// Insert, Update, Save and Delete calls report changes.
				result = DataRepository.PaletProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// Commits only when this call opened the transaction; a joined transaction is
				// committed by its owner.
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns false when the provider reports failure or when an exception is swallowed by
			// the policy.
			return result;
		}

        /// <summary>
		/// Deep Save the <see cref="Palet"/> collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Palet"/> collection.</param>
		/// <returns>Returns true if succeeded.</returns>			
		public virtual bool DeepSave(TList<Palet> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="Palet"/> instance.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Palet"/> collection.</param>
		/// <param name="deepSaveType">Indicates the selected deep save method.</param>
		/// <param name="childTypes">An instance of Type array that indicates the types of the properties to include when the deep save type is "DeepSaveType.IncludeChildren".</param>
		/// <returns>Returns true if succeeded.</returns>			
		public override bool DeepSave(TList<Palet> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			// check if caller request method to create own transaction.
			bool NewTransaction;
			// create instance of transaction manager.
			TransactionManager tm = null;
			// Wrap code inside a try-catch to rollback transaction when fails.
			try
			{
				// Setup Tx
				SqlNetTiersProvider DataRepository;
				tm = HandleTransactionAndProviderSetup(tm, out NewTransaction, out DataRepository);
	
				// The whole collection and its children are saved in the one transaction, so a
				// failure rolls back every item together.
				result = DataRepository.PaletProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, NewTransaction);
			}
			catch (Exception ex)
			{
			    HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// A single bool covers the whole batch and does not say which item failed.
			return result;
		}
		#endregion
	} // end class
} // end namespace
