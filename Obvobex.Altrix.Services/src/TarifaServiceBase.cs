/*
 * Reads and writes Tarifa records through provider.TarifaProvider. Each method gets a transaction
 * manager and a SqlNetTiersProvider from HandleTransactionAndProviderSetup, makes one provider
 * call, and returns the result. Every method fails the same way: it calls
 * HandleTransactionRollback, then rethrows only when DomainUtil.HandleException returns true;
 * otherwise it returns its starting value, which is null, false or the caller's own collection.
 * Write methods use the setup overload that also reports isTransactionManaged and end with
 * HandleTransactionCommit, while reads never commit. Most writes notify a registered ISyncService
 * after the provider call and before the commit, so a failing sync also rolls back the write.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base Service class used to manage both static and customs method for entity <see cref="Tarifa"/>.
	/// </summary>
	[ DataObject ]
	[ CLSCompliant( true ) ]
	public class TarifaServiceBase : ServiceBase<Tarifa, TarifaKey>, IEntityServiceModel
	{
        
        #region Constructors
        
        /// <summary>
        ///		Initializes a new instance of the <see cref="TarifaServiceBase"/> class.
        /// </summary>
        public TarifaServiceBase()
        {
        }
        
        #endregion Constructors

        #region STATIC - UTILITY METHODS

		/// <summary>
		/// Factory method to create new instance of Tarifa type.	
		/// <param name="_idTarifa"></param>
		/// <param name="_tarifa"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_precio"></param>
		/// <param name="_escalado"></param>
		/// <param name="_idTipoTarifa"></param>
		/// <param name="_idCategoriaProfesional"></param>
		/// <param name="_fechaPrecio"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_esTarifa"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_bloqueado"></param>
		/// </summary>
		/// <returns>A new instance of <see cref="Tarifa"/> type.</returns>
		public static Tarifa CreateTarifa(long _idTarifa, string _tarifa, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, string _observaciones, string _idMoneda, string _idUnidadPrecio, string _idArticulo, System.Nullable<decimal> _precio, System.Nullable<bool> _escalado, System.Nullable<int> _idTipoTarifa, string _idCategoriaProfesional, System.Nullable<System.DateTime> _fechaPrecio, string _idEmpleado, System.Nullable<int> _esTarifa, System.Nullable<long> _idSysEmpresa, bool _bloqueado)
		{
			// Copies each argument onto a new in-memory Tarifa in parameter order. Nothing here
			// validates the values or touches the data source, so the caller must pass the result
			// to Insert or Save to persist it.
			var newItem = new Tarifa();
			newItem.IdTarifa = _idTarifa;
			newItem.Tarifa = _tarifa;
			newItem.FechaInicio = _fechaInicio;
			newItem.FechaFin = _fechaFin;
			newItem.Observaciones = _observaciones;
			newItem.IdMoneda = _idMoneda;
			newItem.IdUnidadPrecio = _idUnidadPrecio;
			newItem.IdArticulo = _idArticulo;
			newItem.Precio = _precio;
			newItem.Escalado = _escalado;
			newItem.IdTipoTarifa = _idTipoTarifa;
			newItem.IdCategoriaProfesional = _idCategoriaProfesional;
			newItem.FechaPrecio = _fechaPrecio;
			newItem.IdEmpleado = _idEmpleado;
			newItem.EsTarifa = _esTarifa;
			newItem.IdSysEmpresa = _idSysEmpresa;
			newItem.Bloqueado = _bloqueado;
			return newItem;
		}
		
		#endregion STATIC - UTILITY METHODS

        #region List Pocos
        /// <summary>
        ///  Gets rows from the datasource based on the IDArticulo index.
        /// </summary>
        /// <param name="_idArticulo"></param>
        /// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdArticulo(System.String _idArticulo)
		{
			// The result stays null unless the provider call completes. When the exception policy
			// swallows a failure, the caller gets null rather than an empty list, so null checks
			// are needed downstream.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Every index lookup below follows this same shape: setup, one provider call, then the
			// catch. Only the provider method and the key type change.
			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				// Rollback runs before the policy check, so the transaction is released even when
				// the exception is then swallowed. A true result rethrows with the bare throw,
				// which keeps the original stack trace.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			// The provider's rows are wrapped in a new TList<Tarifa> before they return. On a
			// swallowed failure this is still null.
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDCategoriaProfesional index.
		/// </summary>
		/// <param name="_idCategoriaProfesional"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			// Same flow as GetByIdArticulo, keyed by the IdCategoriaProfesional string. A null or
			// unmatched id goes to the provider unchanged.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdCategoriaProfesional(transactionManager, _idCategoriaProfesional));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				// A false policy result drops the exception here, and the method falls through to
				// return null.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDEmpleado index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdEmpleado(System.String _idEmpleado)
		{
			// Lookup by the IdEmpleado string with the same null-on-swallowed-failure result.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDSysEmpresa index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			// The key is a nullable Int64, and it is passed to the provider as is, so a null
			// _idSysEmpresa reaches the lookup without conversion.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			// Null only when the call failed and the exception was not rethrown.
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdMoneda(System.String _idMoneda)
		{
			// Lookup by the IdMoneda string, using the same setup, wrap and rollback sequence as
			// the other index methods.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDTipoTarifa index.
		/// </summary>
		/// <param name="_idTipoTarifa"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdTipoTarifa(System.Nullable<System.Int32> _idTipoTarifa)
		{
			// The nullable Int32 key is passed through untouched. Callers that need rows with no
			// IdTipoTarifa pass null rather than zero, since the two are distinct values.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdTipoTarifa(transactionManager, _idTipoTarifa));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			return entityCollection;
		} 
											
		/// <summary>
		///  Gets rows from the datasource based on the IDUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public virtual TList<Tarifa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Lookup by the IdUnidadPrecio string. This is the last of the index readers that wrap
			// the provider list in a new TList.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = new TList<Tarifa>(provider.TarifaProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			return entityCollection;
		} 

        #endregion List Pocos

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The instance of <see cref="TarifaKey"/> that refers to the searched record.</param>
		/// <returns>Returns a <see cref="Tarifa"/> instance.</returns>
		public override Tarifa Get(TarifaKey key)
		{
			// The key is dereferenced outside any try block, so a null key throws
			// NullReferenceException here instead of going through the exception policy. Only
			// IdTarifa is read from it.
			return GetByIdTarifa(key.IdTarifa);
		}

		/// <summary>
        ///  Gets rows from the datasource based on the PK_Tarifa index.
        /// </summary>
        /// <param name="_idTarifa"></param>
        /// <returns>Returns an instance of Altrix.Model.Tarifa class.</returns>
        public virtual Tarifa GetByIdTarifa(System.Int64 _idTarifa)
		{
			// Stays null if the provider call throws and the policy swallows the exception.
			Tarifa entity  = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			// Single-row read. Like the list readers it uses the setup overload without
			// isTransactionManaged and never commits.
			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Get the Entity object
				entity = provider.TarifaProvider.GetByIdTarifa(transactionManager, _idTarifa);
					
				
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			// Callers receive either the provider's entity or null after a swallowed failure.
			return entity;				
		} 
		
		#endregion

		#region Find By, Str And Paged
		
		#region Interface Methods
		
		/// <summary>
		/// Untyped accessor over GetAll. It returns the same TList viewed as IList, which is null
		/// when loading failed quietly.
		/// </summary>
		public IList Get()
		{
		    return this.GetAll();
		}
		
		/// <summary>
		/// Creation is handed to AppService.Create&lt;Tarifa&gt;(). Unlike CreateTarifa, it takes
		/// no field values.
		/// </summary>
		public virtual object Add()
		{
		    return AppService.Create<Tarifa>();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for a non-Tarifa object before Save opens any
		/// transaction. A null entity casts to null and is handed to Save.
		/// </summary>
		public void SaveEntity(object entity)
		{
		    this.Save((Tarifa)entity);
		}
		
		/// <summary>
		/// Same cast rule as SaveEntity. The bool comes straight from Delete(Tarifa), so it is
		/// false after a swallowed failure.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
		    return this.Delete((Tarifa)entity);
		}

        /// <summary>
        /// Annule une instance d'entité modifiée
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
		    AppService.CancelInstance(entity);
        }
		
		/// <summary>
		/// Accepts a primary key of any runtime type and resolves it to an Int64 id before loading.
		/// The result is a Tarifa as object, or null.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
		    // A null key returns null immediately without touching the data source.
		    if (key == null)
		    {
			    return null;
		    }
		
		    // Test with long
		    if (key is System.Int64)
		    {
			    // An unboxing cast only succeeds for an exact boxed Int64. Other numeric types,
			    // such as int or decimal, skip this branch and go through the string path below.
			    return GetByIdTarifa( (long) key);
		    }
		
		    // Test with string
		    long pk;
		    // Every other key is turned into text with ToString and parsed with the current
		    // culture. For example, a boxed int 42 gives "42" and loads row 42, while "abc" or a
		    // decimal 5.5 ("5.5") fail to parse and reach the final return.
		    if (Int64.TryParse(key.ToString(), out pk))
		    {
			    return GetByIdTarifa(pk);
		    }
		
		    // Null here means the key could not be read as a long. It does not mean the row is
		    // absent, which GetByIdTarifa reports separately.
		    return null;			
		}
		
		/// <summary>
		/// Turns a raw where clause and sort string into a filtered Find call for callers that only
		/// hold text.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
		    // The whereClause becomes the FilterExpression of a fresh SqlFilterParameterCollection
		    // with no checks. A null orderBy is passed through to the provider as null.
		    SqlFilterParameterCollection param = new SqlFilterParameterCollection();
		    param.FilterExpression = whereClause;
		    // Find returns a TList<Tarifa>, and it goes out here as IList. Find(string) below
		    // casts it back.
		    return this.Find(param, orderBy);
		}
		
		public Type GetEntityType()
		{
		    // Lets type-agnostic callers learn the entity type this service handles without having
		    // to load an instance.
		    return typeof(Tarifa);
		}
		
		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Altrix.Model.Tarifa objects.</returns>
		public override TList<Tarifa> GetAll()
		{
			// Unlike the GetBy index readers, this returns the provider's list directly instead of
			// wrapping it in a new TList.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = provider.TarifaProvider.GetAll(transactionManager);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				// When the policy returns false, the method falls through and returns null instead
				// of the full set.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
				
			}	
			return entityCollection;
		} 
		
		#endregion
				
		#region Find
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Contains the WHERE parameter of the SQL Statement.</param>
		/// <returns>Returns a <see cref="TList`Tarifa"/> class.</returns>
		public virtual TList<Tarifa> Find(string whereClause)
		{
			// Goes through Search, which rebuilds a filter collection and calls Find(parameters,
			// orderBy). The as-cast yields null both when Search returns something other than
			// TList<Tarifa> and when it returns null after a swallowed failure.
			return this.Search(whereClause, null) as TList<Tarifa>;
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">Contains the parameters to filter data.</param>
		/// <returns>Returns a <see cref="TList`Tarifa"/> class.</returns>
		public virtual TList<Tarifa> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the two-argument Find overload with no sort order.
			return Find(parameters, (string)null);
		}
		#endregion
		
		#region Find With Paging
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="parameters">Contains the parameters to filter data.</param>
		/// <param name="orderBy">Contains the columns to specify the sort expression.</param>
		/// <returns>Returns a <see cref="TList`Tarifa"/> class.</returns>
		public virtual TList<Tarifa> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Tarifa> entityCollection = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// The setup returns the transaction manager that is then handed to the provider,
				// so the query runs within whatever transaction scope that manager carries.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider applies both the filter parameters and the orderBy string. No
				// commit follows this read.
				entityCollection = provider.TarifaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			// Null after a failure the policy chose not to rethrow.
			return entityCollection;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Altrix.Model.Tarifa instance into the datasource.
		/// </summary> 
		/// <param name="entity">The <see cref="Tarifa"/> instance to save / create in the datasource.</param>
		public override bool Insert(Tarifa entity)
		{
			// Stays false if the insert throws and the exception is swallowed, so a failed insert
			// and a provider that returned false look the same to callers.
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider layer;
				// This setup overload also reports isTransactionManaged, which is passed back to
				// HandleTransactionCommit below. The read methods use the overload without it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out layer);

				// The provider's bool is kept as the method's result. The sync and commit steps
				// below do not change it.
				returnResult = layer.TarifaProvider.Insert(transactionManager, entity);
				// Sync runs after the write but before the commit, so an exception from
				// ISyncService.Sync lands in the catch and the insert is rolled back. The
				// null-conditional skips syncing when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				// Commit comes last, so the provider write and the sync call must both succeed
				// before the transaction is completed.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				// Runs for failures in setup, the provider write, the sync call or the commit
				// itself.
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// False after a swallowed failure. Otherwise it is whatever the provider reported.
			return returnResult;
		}
		
		/// <summary>
		/// 	Inserts a Altrix.Model.Tarifa collection into the datasource.
		/// </summary> 
		/// <param name="entityCollection">The <see cref="TList`Tarifa"/> instance to create in the datasource.</param>
		/// <returns>The TList of Tarifa instances saved / created in the datasource.</returns>
		public virtual TList<Tarifa> Insert(TList<Tarifa> entityCollection)
		{
			// Batch insert. The whole collection shares one transaction manager, one sync call and
			// one commit.
			TransactionManager transactionManager = null;
			bool isTransactionManaged = false;	
			SqlNetTiersProvider	provider = null;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
								// Items are copied into a List<EntityBase> because Sync takes that
								// list rather than a TList<Tarifa>. The foreach cast throws
								// InvalidCastException for any item that is not an EntityBase, and
								// a null collection throws before any write.
								var lst = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) {
				   lst.Add(item);
				}
                // The provider's return value is ignored. The method hands back the caller's
                // collection whether or not the insert succeeded.
                provider.TarifaProvider.Insert(transactionManager, entityCollection);

				// The whole batch is reported in one Sync call with the single label "Insert",
				// after the provider has written every row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Insert");
				// One commit covers the entire batch, so either all rows and the sync persist or
				// the catch rolls them back together.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// Always the same reference the caller passed in, even after a swallowed failure, so
			// success cannot be read from it.
			return entityCollection;	
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="Tarifa"/> instance to update in the datasource.</param>
		public override bool Update(Tarifa entity)
		{
			// False unless the provider update returns true and no exception escapes before the
			// return.
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider layer;
				// Gets the provider as layer plus the isTransactionManaged flag that the commit
				// below needs.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out layer);

				// The provider's bool becomes the result. As with Insert, the sync below runs
				// before the commit, so a sync exception rolls the update back.
				returnResult = layer.TarifaProvider.Update(transactionManager, entity);
				// Labelled "Update". It is skipped when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				// Reached only if both the write and the sync succeeded.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// False either from the provider or from a failure the policy swallowed.
			return returnResult;
		}
		
		/// <summary>
		/// 	Updates rows in the datasource.
		/// </summary> 
		/// <param name="entityCollection">The <see cref="TList`Tarifa"/> instance to create in the datasource.</param>
		/// <returns>The TList of Tarifa instances saved / created in the datasource.</returns>
		public virtual TList<Tarifa> Update(TList<Tarifa> entityCollection)
		{
			// Batch update, with the same copy, write, sync and commit order as the batch insert.
			TransactionManager transactionManager = null;
			bool isTransactionManaged = false;	
			SqlNetTiersProvider	provider = null;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				
								// The EntityBase copy is taken before the provider call, so Sync
								// receives exactly the items passed in, in their original order.
								var lst = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) {
				   lst.Add(item);
				}

				// The provider's result is discarded. Only an exception makes this path skip the
				// sync and commit.
				provider.TarifaProvider.Update(transactionManager, entityCollection);
				
				// A single "Update" notification covers every item in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				
				// A swallowed failure still returns the caller's collection unchanged as a
				// reference.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// The caller's own collection reference, not a reloaded copy.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves a row to the datasource.
		/// </summary> 
		/// <param name="entity">The <see cref="Tarifa"/> instance to save / create in the datasource.</param>
		public override Tarifa Save(Tarifa entity)
		{
			// No result flag exists here. Save always returns the entity it was given.
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider layer;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out layer);
				// The provider receives the caller's instance, so whatever state the provider
				// leaves on it is what the caller gets back.
				layer.TarifaProvider.Save(transactionManager, entity);
				// The sync label is "Update" for every Save, however the provider persisted the
				// entity.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				// Commit follows the sync, so a sync exception rolls the save back.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// Returned even when the save failed and the policy swallowed the exception.
			return entity;
		}
		
		/// <summary>
		/// 	Saves a Altrix.Model.Tarifa collection into the datasource.
		/// </summary> 
		/// <param name="entityCollection">The <see cref="TList`Tarifa"/> instance to save / create in the datasource.</param>
		/// <returns>The TList&lt;Tarifa&gt; instance that was saved.</returns>
		public virtual TList<Tarifa> Save(TList<Tarifa> entityCollection)
		{
			// Batch save, with the same copy, write, sync and commit order as the other collection
			// writes.
			TransactionManager transactionManager = null;
			bool isTransactionManaged = false;	
			SqlNetTiersProvider	provider = null;

			try
			{	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// The copy into List<EntityBase> feeds the single Sync call below. A null
				// collection throws here, inside the try, and goes through rollback and the
				// policy.
				var lst = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) {
				   lst.Add(item);
				}

				// The whole collection is passed to the provider in one call on the shared
				// transaction manager.
				provider.TarifaProvider.Save(transactionManager, entityCollection);
				// Every item is reported with the label "Update", as in the single-entity Save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Update");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// The caller's collection, whatever the outcome.
			return entityCollection;
		}
		
		#endregion
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Tarifa"/> instance to delete from the datasource.</param>
		public override bool Delete(Tarifa entity)
		{
			// False until the provider delete returns true and the following steps do not throw.
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider layer;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out layer);
				// Deletes using the entity instance. The bool is the provider's report for this
				// row.
				returnResult = layer.TarifaProvider.Delete(transactionManager, entity);
				// The deleted entity is reported with the label "Delete" before the commit, so a
				// sync exception restores the row through the rollback.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				// Commit completes both the delete and the sync step.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
				
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;	
			}
			// False after a swallowed failure or when the provider reports no deletion.
			return returnResult;
		}
		
		/// <summary>
		/// 	Deletes a list of Altrix.Model.Tarifa collection from the datasource.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="Tarifa"/> instances to delete from the datasource.</param>
		public virtual TList<Tarifa> Delete(TList<Tarifa> entityCollection)
		{
			// Batch delete, sharing one transaction manager and one commit across every item.
			TransactionManager transactionManager = null;
			bool isTransactionManaged = false;	
			SqlNetTiersProvider	provider = null;
			
			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// The EntityBase copy is built before the provider delete, so Sync gets the same
				// items the caller passed in.
				var lst = new List<EntityBase>();
				foreach (EntityBase item in entityCollection) {
				   lst.Add(item);
				}
                // The provider's result is discarded. The method's return value does not reflect
                // how many rows were removed.
                provider.TarifaProvider.Delete(transactionManager, entityCollection);
				// One "Delete" notification for the whole batch, sent before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Delete");
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}
			// Returns the caller's collection reference regardless of outcome.
			return entityCollection;
		}
		
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TarifaKey key)
		{
			// Only IdTarifa is read from the key. A null key throws NullReferenceException outside
			// the try, so the exception policy never sees it.
			return Delete(key.IdTarifa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTarifa">. Primary Key.</param>
		/// <remarks> Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idTarifa)
		{
			// False until the provider reports a deletion for this id.
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider layer;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out layer);
				// The id goes to the provider as is, with no Tarifa instance involved. The
				// provider's bool becomes the result.
				returnResult = layer.TarifaProvider.Delete(transactionManager, _idTarifa);
				// Commit follows the provider delete directly within the managed transaction.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
				
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;	
			}
			// False on a swallowed failure or when the provider reports no deletion.
			return returnResult;
		}
		#endregion

		#region GetByFromTarifaArticulo Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TarifaArticulo_Articulo key.
		/// </summary>
		/// <param name="_idArticulo">Key value for [TarifaArticulo].[FK_TarifaArticulo_Articulo]..</param>
		/// <returns>Returns a <see cref="TList`Tarifa"/> instance.</returns>
		public virtual TList<Tarifa> GetByIdArticuloFromTarifaArticulo(System.String _idArticulo)
		{
			// Stays null if the provider call throws and the policy swallows it.
			TList<Tarifa> entityCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Get a transaction object that will enable you to manage the batch of commands
				// in a single transaction
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Create a new Entity Collection 
				entityCollection = provider.TarifaProvider.GetByIdArticuloFromTarifaArticulo(transactionManager, _idArticulo);

			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw;
			}
			// Null only after a failure that was not rethrown.
			return entityCollection;
		} 
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// 	Deep Loads the <see cref="Tarifa"/> object with criteria based of its Primary Key.
		/// </summary>
		/// <param name="_idTarifa">The unique identifier of the row to retrieve.</param>
		/// <param name="deep">If set to true will return all the entities one-to-many object properties.</param>
		/// <param name="deepLoadType">Pre-defined Enumeration <see cref="DeepLoadType"/> specifying the composition of child types to load.</param>
		/// <param name="childTypes">TarifaChild Property Type Array to Load..</param>
		/// <returns>Returns a <see cref="Tarifa"/> instance.</returns>
		public virtual Tarifa DeepLoadByIdTarifa(System.Int64 _idTarifa, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Load root entity
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Load From Source
			Tarifa entity = GetByIdTarifa(_idTarifa);
			// A null entity skips DeepLoad and is returned as null instead of throwing.
			// GetByIdTarifa and DeepLoad each run their own setup and rollback, so the root read
			// and the child load are separate provider calls.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			
			// Either null or the root entity with its requested children attached by DeepLoad.
			return entity;
		}
		
		/// <summary>
		/// Deep Load the entity based on a Primary Key using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The reference to the entity to deep load.</param>
		/// <returns></returns>
		public virtual void DeepLoad(Tarifa entity)
		{
			// Defaults to deep false, IncludeChildren and no child types. EmptyTypes is an empty
			// array, not null, so the params argument is always valid.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Primary Key using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The reference to the entity to deep load.</param>
		/// <param name="deep">If set to true will return all the entities one-to-many/one-to-one object properties (default=fale/defers).</param>
		/// <returns></returns>
		public virtual void DeepLoad(Tarifa entity, bool deep)
		{
		    // Same defaults as above, but the caller chooses whether to go deep.
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Primary Key using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The reference to the entity to deep load.</param>
		/// <param name="deep">If set to true will return all the entities one-to-many object properties (default=fale/defers).</param>
		/// <param name="childTypes">TarifaChild Property Type Array to Load.</param>
		/// <returns></returns>
		public virtual void DeepLoad(Tarifa entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider fills the given entity in place, and a null entity goes to it
                // unchecked. No commit follows, matching the other read paths.
                provider.TarifaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				// A swallowed failure leaves the entity partly or wholly unloaded, with no signal
				// to the caller.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load the <see cref="Tarifa"/> entity with multiple Foreign Key properties using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Tarifa"/> instances to load.</param>
		/// <returns></returns>
		public virtual void DeepLoad(TList<Tarifa> entityCollection)
		{
			// Collection form of the parameterless DeepLoad, with the same defaults.
			DeepLoad(entityCollection, false, Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Foreign Key using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Tarifa"/> instances to load.</param>
		/// <param name="deep">If set to true will return all the entities one-to-many/one-to-one object properties (default=fale/defers).</param>
		/// <returns></returns>
		public virtual void DeepLoad(TList<Tarifa> entityCollection, bool deep)
		{
		    // Collection form with a caller-chosen deep flag.
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load the entity based on a Key using a pre-defined <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Tarifa"/> instances to load.</param>
		/// <param name="deep">If set to true will return all the entities one-to-many object properties (default=fale/defers).</param>
		/// <param name="childTypes">TarifaChild Property Type Array to Load.</param>
		/// <returns></returns>
		public override void DeepLoad(TList<Tarifa> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // The provider loads children for every item in the collection on one transaction
                // manager, filling the items in place.
                provider.TarifaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch( Exception exceptionMgr)
			{
				// rollback transaction
				HandleTransactionRollback(transactionManager);
				// As with the single-entity form, a swallowed failure returns silently with the
				// items left as they were.
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		#region DeepSave Methods
				
		/// <summary>
		/// Save <see cref="Tarifa"/> entity with multiple Foreign Key properties.
		/// </summary>
		/// <param name="entity">The <see cref="Tarifa"/> instance to save.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool DeepSave(Tarifa entity)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Save <see cref="Tarifa"/> entity with multiple Foreign Key properties using a pre-defined <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Tarifa"/> instance to save.</param>
		/// <param name="deepSaveType">Pre-defined Enumeration <see cref="DeepSaveType"/> specifying the composition of child types to save.</param>
		/// <param name="childTypes">TarifaChild Property Type Array to Save.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public override bool DeepSave(Tarifa entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// All work the provider does with this transaction manager is committed once
				// below, or rolled back together in the catch.
				returnResult = provider.TarifaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);		
				// The commit is reached only when the provider's deep save did not throw, whatever
				// bool it returned.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw;	
			}	
			// The provider's bool, or false after a swallowed failure.
			return returnResult;
		}
		
		/// <summary>
		/// Save <see cref="Tarifa"/> entity with multiple Foreign Key properties.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Tarifa"/> instances to save.</param>
		/// <returns>A boolean indicating success or failure.</returns>
		public virtual bool DeepSave(TList<Tarifa> entityCollection)
		{
			// Collection form with the IncludeChildren default and no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entity based on a Foreign Key using a pre-defined <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Tarifa"/> instances to save.</param>
		/// <param name="deepSaveType">Pre-defined Enumeration <see cref="DeepSaveType"/> specifying the composition of child types to load.</param>
		/// <param name="childTypes">TarifaChild Property Type Array to Save.</param>
		/// <returns></returns>
		public override bool DeepSave(TList<Tarifa> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool isTransactionManaged = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionManaged, out provider);
				// Every item in the collection and its children are saved on the shared
				// transaction manager. The bool comes from the provider.
				returnResult = provider.TarifaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// One commit covers the entire graph for all items.
				HandleTransactionCommit(transactionManager, isTransactionManaged);
			}
			catch( Exception exceptionMgr)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionMgr, layerExceptionPolicy))
					throw ;
			}	
			
			// False after a swallowed failure. Otherwise it is the provider's result.
			return returnResult;
		}
		#endregion
		
		#endregion	
	} // end class
} // end namespace
