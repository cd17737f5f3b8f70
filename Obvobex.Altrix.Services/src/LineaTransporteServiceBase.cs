#region Using directives

using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for the <see cref="LineaTransporte"/> object. 
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class LineaTransporteServiceBase : Obvobex.Altrix.Services.ServiceBase<LineaTransporte, LineaTransporteKey>, IEntityServiceModel
	{	
		
		#region Constructors
	
        /// <summary>
        /// Initializes a new instance of the LineaTransporteServiceBase class.
        /// </summary>
        public LineaTransporteServiceBase()
		{		
		}
				
		#endregion Constructors
		
		#region Factory Methods
		
		///<summary>
		/// Creates a new <see cref="LineaTransporte"/> instance.
		///</summary>
		public static LineaTransporte CreateLineaTransporte(System.String _idTransporte, System.String _idArticulo, System.String _descripcionArticulo, System.Decimal _unidades, System.String _idUnidadBase, System.String _idLote, System.String _idLoteDestino, System.Nullable<System.Int32> _bultos, System.String _observacionesLinea, System.Boolean _paletizado, System.Decimal _unidadesReal, System.Nullable<System.Int32> _bultosReal, System.Nullable<System.Int32> _idSysAlmacen, System.Nullable<System.Int32> _idSysAlmacenDestino, System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			// Only the listed columns are set. IdLineaTransporte, the second key part, is left at
			// its default for the provider or the data source to assign.
			LineaTransporte _lineaTransporte = new LineaTransporte();
			
			_lineaTransporte.IdTransporte = _idTransporte;
			_lineaTransporte.IdArticulo = _idArticulo;
			_lineaTransporte.DescripcionArticulo = _descripcionArticulo;
			_lineaTransporte.Unidades = _unidades;
			_lineaTransporte.IdUnidadBase = _idUnidadBase;
			_lineaTransporte.IdLote = _idLote;
			_lineaTransporte.IdLoteDestino = _idLoteDestino;
			_lineaTransporte.Bultos = _bultos;
			_lineaTransporte.ObservacionesLinea = _observacionesLinea;
			_lineaTransporte.Paletizado = _paletizado;
			_lineaTransporte.UnidadesReal = _unidadesReal;
			_lineaTransporte.BultosReal = _bultosReal;
			_lineaTransporte.IdSysAlmacen = _idSysAlmacen;
			_lineaTransporte.IdSysAlmacenDestino = _idSysAlmacenDestino;
			_lineaTransporte.IdTipoControlCalidad = _idTipoControlCalidad;
			return _lineaTransporte;
		}

		#endregion Factory Methods
			
		#region Custom Methods
        
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idSysAlmacen">Specifies the <c>IdSysAlmacen</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read paths take no mustCommit flag and never commit. Any transaction opened by
				// the setup is only rolled back on error.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so callers get a list separate
				// from the one the provider returned.
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				// Whether the error propagates depends on the layer exception policy. If it does
				// not, the method returns null.
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">Specifies the <c>IdSysAlmacenDestino</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdSysAlmacenDestino(transactionManager, _idSysAlmacenDestino));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idArticulo">Specifies the <c>IdArticulo</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idTipoControlCalidad">Specifies the <c>IdTipoControlCalidad</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdTipoControlCalidad(System.Nullable<System.Int32> _idTipoControlCalidad)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdTipoControlCalidad(transactionManager, _idTipoControlCalidad));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idTransporte">Specifies the <c>IdTransporte</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdTransporte(System.String _idTransporte)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdTransporte(transactionManager, _idTransporte));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}
		/// <summary>
		/// 	Gets a collection of LineaTransporteItem objects from the data source using the select by key parameters specified.
		/// </summary>
		/// <param name="_idUnidadBase">Specifies the <c>IdUnidadBase</c> column value.</param>
		/// <returns>Returns a collection of <see cref="LineaTransporte"/> objects.</returns>
		public virtual TList<LineaTransporte> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = new TList<LineaTransporte>(provider.LineaTransporteProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			return results;
		}

		
		#endregion

		#region Base Method			
		
			
		/// <summary>
		/// 	Gets a record from the data source for the primary key specified.
		/// </summary>
		/// <returns>An <see cref="LineaTransporte"/> instance.</returns>
		public override LineaTransporte Get(LineaTransporteKey key)
		{
			// Loads by the composite key: the order code first, then the line number within that
			// order.
			return GetByIdTransporteIdLineaTransporte(key.IdTransporte, key.IdLineaTransporte);
		}
		
		
		/// <summary>
		///		Gets a record from the data source for the primary key specified.
		/// </summary>
		/// <returns>Am instance of the <see cref="LineaTransporte"/> class.</returns>
		public virtual LineaTransporte GetByIdTransporteIdLineaTransporte(System.String _idTransporte, System.Int64 _idLineaTransporte)
		{
			LineaTransporte entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The cast exposes the typed two-part key lookup on the provider. If the provider
				// is not of that type, the cast throws and is handled by the catch below.
				entity = ((LineaTransporteProviderBaseCore)(provider.LineaTransporteProvider)).GetByIdTransporteIdLineaTransporte(transactionManager, _idTransporte, _idLineaTransporte);
			}
			catch(Exception exce)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			
			return entity;
		}
		#endregion GetBy Methods

		#region IEntityService
		
		/// <summary>
		/// 	Gets all records from the data source as an <see cref="IList"/>.
		/// </summary>
		/// <returns>An <see cref="IList"/> instance.</returns>
		public IList Get()
		{
			// Returns the typed TList through the IList interface, and null when an error is
			// swallowed.
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new entity instance.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// New instances come from the application service and not from a constructor, so any
			// setup done there applies.
			return AppService.Create<LineaTransporte>();
		}
		
        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// A non-LineaTransporte argument throws InvalidCastException before any transaction
			// starts.
			Save((LineaTransporte)entity);
		}
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
        /// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return Delete((LineaTransporte)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancellation is delegated entirely to the application service. The data source is
			// not touched.
			AppService.CancelInstance(entity);
		}
		
		#endregion
		
		#region Dynamic Methods
		
		#region BySearch
		public object GetByPrimaryKey(object key)
		{		
			if(key==null)
				return null;

			try
			{
				// The key must be an object[] whose elements bind to (string, long) in that order,
				// for example { "T001", 3L }. Anything else fails the cast or the binding.
				return this.GetType().InvokeMember("GetByIdTransporteIdLineaTransporte", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, this, (object[])key);
			}
			catch
			{
				return null;
			}
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression as given, with no
			// parameters added, so the caller decides its whole content.
			parameters.FilterExpression = whereClause;
			
			return Find(parameters, orderBy);
		}

		#endregion BySearch

        public Type GetEntityType()
        {
        	// Lets generic callers discover the entity type without creating an instance.
        	return typeof(LineaTransporte);
        }				
							
		#endregion
		
		#region Base Methods
		
		/// <summary>
		/// 	Gets all rows from the data source.
		/// </summary>
		/// <returns>A <see cref="TList&lt;LineaTransporte&gt;"/> instance.</returns>
		public override TList<LineaTransporte> GetAll()
		{
		    TList<LineaTransporte> results = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.LineaTransporteProvider.GetAll(transactionManager);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return results;
		}

		/// <summary>
		/// 	Returns a <see cref="TList&lt;LineaTransporte&gt;"/> instance that contains the entities that meet the search criteria specified by <paramref name="whereClause"/>.
		/// </summary>
		/// <param name="whereClause">The search criteria to used to filter the results.</param>
		/// <returns>A <see cref="TList&lt;LineaTransporte&gt;"/> instance that contains the entities that meet the search criteria.</returns>
		public virtual TList<LineaTransporte> Find(string whereClause)
		{
			// Find relies on Search returning the TList that the provider's Find produced. A null
			// order falls through to the provider unchanged.
			return (TList<LineaTransporte>)Search(whereClause, null);
		}	
		
		/// <summary>
		/// 	Find LineaTransporte's using a collection of <see cref="IFilterParameterCollection"/> instances.
		/// </summary>
		/// <param name="parameters">The query parameters</param>
		/// <returns>A <see cref="TList&lt;LineaTransporte&gt;"/> instance that contains the entities that meet the search criteria.</returns>
		public virtual TList<LineaTransporte> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload rather than recursing
			// into this one.
			return Find(parameters, null as string);
		}

		/// <summary>
		///		Find LineaTransporte's using a collection of <see cref="IFilterParameterCollection"/> instances.
		/// </summary>
		/// <param name="parameters">The query parameters</param>
		/// <param name="orderBy">The sort criteria</param>
		/// <returns></returns>
		public virtual TList<LineaTransporte> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaTransporte> results = null;

			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				results = provider.LineaTransporteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return results;
		}
			
		/// <summary>
		///	Inserts a <see cref="LineaTransporte"/> instance into the data source.
		/// </summary>
		/// <param name="entity">The <see cref="LineaTransporte"/> instance to insert into the data source.</param>
		/// <remarks>
		/// After you insert the row, any newly generated identity, rowguid, or timestamp 
		/// column values are loaded in to the <see cref="LineaTransporte"/> instance. Primary key property(ies)
		/// are also updated if they represent an identity field.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(LineaTransporte entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// The provider call, the sync notice and the commit share one transaction.
				// mustCommit decides whether this method commits, or whether an outer transaction
				// it joined does so later.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				result = provider.LineaTransporteProvider.Insert(transactionManager, entity);

				// The sync service is optional. When none is registered, the write still happens
				// but nobody is told.
				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					// Sync runs before the commit. If Sync throws, the catch rolls the insert
					// back. If the commit fails afterwards, the sync notice has already gone out
					// for a row that was not kept.
					syncService.Sync(entity, "Insert");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			// Stays false when the exception policy swallows an error.
			return result;
		}
		
		/// <summary>
		///	Insert a collection of <see cref="LineaTransporte"/> objects into the data source.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaTransporte&gt;"/> collection of <see cref="LineaTransporte"/> objects to insert.</param>
		/// <remarks>
		/// After you insert the rows, any newly generated identity, rowguid, or timestamp 
		/// column values are loaded in to the <see cref="LineaTransporte"/> instance. Primary key property(ies)
		/// are also updated if they represent an identity field.
		/// </remarks>
		public virtual TList<LineaTransporte> Insert(TList<LineaTransporte> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				// The entities are copied into a plain EntityBase list before the provider runs,
				// because Sync takes a List<EntityBase> and not the typed TList.
				var entitiesSync = new List<EntityBase>();

				// Every element must be an EntityBase, otherwise the foreach cast throws before
				// anything is written.
				foreach (EntityBase item in entityCollection)
				{
					entitiesSync.Add(item);
				}

				provider.LineaTransporteProvider.Insert(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					// One Sync call covers the whole batch and is tagged "Insert". An empty
					// collection still produces a call with an empty list.
					syncService.Sync(entitiesSync, "Insert");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			
				
			// The same collection instance is returned, now carrying any values the provider
			// loaded back after insert. It is also returned unchanged when an error is swallowed.
			return entityCollection;
		}
				
		/// <summary>
		///	Updates an existing row in the data source.
		/// </summary>
		/// <param name="entity">The <see cref="LineaTransporte"/> instance to update in the data source.</param>
		/// <remarks>
		/// If any primary key properties of the <see cref="LineaTransporte"/> instance were updated then the row must first be inserted, using a call to <see cref="Insert(LineaTransporte)"/> method.  
		/// If this is not the case a <see cref="SqlNullValueException"/> will be thrown by the underlying SqlNetTiers Provider code.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(LineaTransporte entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				// The update result is returned as is. It is synced whether or not the provider
				// reports success.
				result = provider.LineaTransporteProvider.Update(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					// As with Insert, the notice is sent before the commit, so a failing Sync
					// undoes the update.
					syncService.Sync(entity, "Update");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			

			return result;
		}
		
		/// <summary>
		///	Updates a collection of <see cref="LineaTransporte"/> objects in the data source.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaTransporte&gt;"/> collection of <see cref="LineaTransporte"/> objects to update.</param>
		/// <returns>A <see cref="TList&lt;LineaTransporte&gt;"/> instance that contains the rows updated in the operation</returns>
		/// <remarks>
		/// If any primary key properties of any <see cref="LineaTransporte"/> instance were updated then the appropriate row for that instance must first be inserted, using a call to <see cref="Insert(TList{LineaTransporte})"/> method.  
		/// If this is not the case a <see cref="SqlNullValueException"/> will be thrown by the underlying SqlNetTiers Provider code.
		/// </remarks>
		public virtual TList<LineaTransporte> Update(TList<LineaTransporte> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				var entitiesSync = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
				{
					entitiesSync.Add(item);
				}

				// All entities are updated inside one transaction, so a failure on any of them
				// rolls back the whole batch.
				provider.LineaTransporteProvider.Update(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					syncService.Sync(entitiesSync, "Update");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			

			return entityCollection;
		}
		/// <summary>
		///	Saves a <see cref="LineaTransporte"/> instance into the data source.
		/// </summary>
		/// <param name="entity">The <see cref="LineaTransporte"/> instance to update in the data source.</param>
		/// <remarks>
		/// The auto-generated Data Repository methods perform an UPSERT operation, 
		/// either <see cref="Insert(LineaTransporte)"/> or <see cref="Update(LineaTransporte)"/>, depending on the value of the primary key. 
		/// Primary key values that are zero or null will initiate an INSERT.
		/// 
		/// After the row is inserted, any newly generated identity, rowguid, or timestamp 
		/// column values are loaded in to the <see cref="LineaTransporte"/> instance. Primary key property(ies)
		/// are also updated if they represent an identity field.
		/// </remarks>
		/// <returns>Returns the saved <see cref="LineaTransporte"/> instance.</returns>
		public override LineaTransporte Save(LineaTransporte entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				// Save may insert or update depending on the key, yet the sync notice is always
				// tagged "Update". Sync consumers therefore cannot tell an upsert insert from this
				// tag.
				provider.LineaTransporteProvider.Save(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					// Sent before the commit, like the other writes.
					syncService.Sync(entity, "Update");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			
				
			return entity;
		}

		/// <summary>
		///	Saves a collection of <see cref="LineaTransporte"/> objects into the data source.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineaTransporte"/> objects to save.</param>
		/// <remarks>
		/// The auto-generated Data Repository methods perform an UPSERT operation, 
		/// either <see cref="Insert(TList{LineaTransporte})"/> or <see cref="Update(TList{LineaTransporte})"/>, depending on the value of the primary key. 
		/// Primary key values that are zero or null will initiate an INSERT.
		/// 
		/// After the rows are inserted, any newly generated identity, rowguid, or timestamp 
		/// column values are loaded in to the <see cref="LineaTransporte"/> instance. The primary key property(ies)
		/// are also updated if they represent an identity field.
		/// </remarks>
		/// <returns>Returns the saved collection.</returns>
		public virtual TList<LineaTransporte> Save(TList<LineaTransporte> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				var entitiesSync = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
				{
					entitiesSync.Add(item);
				}

				// The batch upsert shares one transaction. Every saved entity is reported as
				// "Update", whether it was inserted or updated.
				provider.LineaTransporteProvider.Save(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					syncService.Sync(entitiesSync, "Update");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
				
		
		/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="entity">The <see cref="LineaTransporte"/> instance to delete in the data source.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(LineaTransporte entity)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				// The entity itself is passed to Sync after the delete, so any listener sees the
				// in-memory state of the removed row.
				result = provider.LineaTransporteProvider.Delete(transactionManager, entity);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					// Sync is sent before the commit, so an exception here keeps the row.
					syncService.Sync(entity, "Delete");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		///	Deletes a collection of <see cref="LineaTransporte"/> objects from the data source.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="LineaTransporte"/> objects to delete.</param>
		/// <returns>A <see cref="TList&lt;LineaTransporte&gt;"/> instance that contains the rows deleted in the operation.</returns>
		public virtual TList<LineaTransporte> Delete(TList<LineaTransporte> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				var entitiesSync = new List<EntityBase>();

				foreach (EntityBase item in entityCollection)
				{
					entitiesSync.Add(item);
				}

				// All deletes in the batch commit or roll back together.
				provider.LineaTransporteProvider.Delete(transactionManager, entityCollection);

				var syncService = AltrixApp.Services.Get<ISyncService>();

				if (syncService != null)
				{
					syncService.Sync(entitiesSync, "Delete");
				}

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}	
	
			return entityCollection;
		}
		
		
		/// <summary>
		/// 	Deletes a row from the data source for the primary key specified.
		///		Unlike other Delete methods, this method does not accept an entity, or collection as parameter.
		///		This method only uses the primary key value(s) to delete the row.
		/// </summary>
		public bool Delete(LineaTransporteKey key)
		{
			// Delegates to the two-part key overload: order code first, then line number.
			return Delete(key.IdTransporte, key.IdLineaTransporte);
		}
		
		/// <summary>
		/// 	Deletes a row from the data source for the primary key specified.
		///		Unlike other Delete methods, this method does not accept an entity, or collection as parameter.
		///		This method only uses the primary key value(s) to delete the row.
		/// </summary>
		public virtual bool Delete(System.String _idTransporte, System.Int64 _idLineaTransporte)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 

				// This path deletes by key only and makes no sync call, so registered sync
				// services hear nothing of these deletions.
				result = ((LineaTransporteProviderBaseCore)(provider.LineaTransporteProvider)).Delete(transactionManager, _idTransporte, _idLineaTransporte);

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}			
			return result;
		}

		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="_idTransporte">Specifies the <c>IdTransporte</c> column value.</param>
		/// <param name="_idLineaTransporte">Specifies the <c>IdLineaTransporte</c> column value.</param>
		/// <param name="deep">
		///		<c>True</c> to recursively load all the child property collections 
		///		associated to this type, <c>False</c> to load only the first level.
		///	</param>
		/// <param name="deepLoadType">
		///		A <see cref="Obvobex.Altrix.Data.DeepLoadType"/> value that indicates whether to Exclude or Include child 
		///		property collection types on Load.
		/// </param>
		/// <param name="childTypes">The <see cref="System.Type"/> array of child types to Exclude or Include.</param>	
		public virtual LineaTransporte DeepLoadByIdTransporteIdLineaTransporte(System.String _idTransporte, System.Int64 _idLineaTransporte, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// hasTransaction is read but not used in this method.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The load and the deep load each set up their own transaction handling, so they are
			// separate steps.
			LineaTransporte entity = GetByIdTransporteIdLineaTransporte(_idTransporte, _idLineaTransporte);
			// A missing row returns null without attempting the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entity">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		public virtual void DeepLoad(LineaTransporte entity)
		{
			// The defaults are first level only, include children and an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entity">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		/// <param name="deep">
		///		<c>True</c> to recursively load all the child property collections 
		///		associated to this type, <c>False</c> to load only the first level.
		///	</param>
		public virtual void DeepLoad(LineaTransporte entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entity">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		/// <param name="deep">
		///		<c>True</c> to recursively load all the child property collections 
		///		associated to this type, <c>False</c> to load only the first level.
		///	</param>
		/// <param name="deepLoadType">
		///		A <see cref="DeepLoadType"/> value that indicates whether to Exclude or Include child 
		///		property collection types on Load.
		/// </param>
		/// <param name="childTypes">The <see cref="System.Type"/> array of child types to Exclude or Include.</param>
		public virtual void DeepLoad(LineaTransporte entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Deep loads only read, so nothing is committed here.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider); 

				provider.LineaTransporteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}		
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaTransporte&gt;"/> object to load.
		///	</param>
		public virtual void DeepLoad(TList<LineaTransporte> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaTransporte&gt;"/> object to load.
		///	</param>
		/// <param name="deep">
		///		<c>True</c> to recursively load all the child property collections 
		///		associated to this type, <c>False</c> to load only the first level.
		///	</param>
		public virtual void DeepLoad(TList<LineaTransporte> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the <see cref="IEntity"/> object based on the search criteria
		///		for a particular Load Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaTransporte&gt;"/> object to load.
		///	</param>
		/// <param name="deep">
		///		<c>True</c> to recursively load all the child property collections 
		///		associated to this type, <c>False</c> to load only the first level.
		///	</param>
		/// <param name="deepLoadType">
		///		A <see cref="DeepLoadType"/> value that indicates whether to Exclude or Include child 
		///		property collection types on Load.
		/// </param>
		/// <param name="childTypes">The <see cref="System.Type"/> array of child types to Exclude or Include.</param>
		public override void DeepLoad(TList<LineaTransporte> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider); 
				
				provider.LineaTransporteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}
		}
		
		#region DeepSave Methods
		
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="LineaTransporte"/> object    
		///		with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///		This overload uses an Inclusive filter for child types that are considered part of the Save operation.
		/// </summary>
		/// <remarks>
		///		Use this method to Save the <see cref="IEntity"/> object with all the changes made 
		///		based on the search criteria for a particular Save Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entity">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		public override bool DeepSave(LineaTransporte entity)
		{
		    // With the include mode and an empty type list, the graph saved depends on the
		    // provider's reading of an empty filter.
		    return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="LineaTransporte"/> object    
		///		with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to Save the <see cref="IEntity"/> object with all the changes made 
		///		based on the search criteria for a particular Save Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entity">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		/// <param name="deepSaveType">
		///		A <see cref="DeepSaveType"/> value that indicates whether to Exclude or Include child 
		///		property collection types on Save.
		/// </param>
		/// <param name="childTypes">
		///		The <see cref="System.Type"/> array of child types to exclude or include in the Save graph.
		/// </param>
		public override bool DeepSave(LineaTransporte entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 
				
				// Deep saves make no sync call, unlike Save, so child and parent changes made this
				// way are not announced.
				result = provider.LineaTransporteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The whole graph commits as one unit, or it is rolled back through the catch
				// below.
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

            return result;
		}

		/// <summary>
		///		Deep Save the entire object graph of the <see cref="TList&lt;LineaTransporte&gt;"/> object    
		///		with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///		This overload uses an Inclusive filter for child types that are considered part of the Save operation.
		/// </summary>
		/// <remarks>
		///		Use this method to Save the <see cref="IEntity"/> object with all the changes made 
		///		based on the search criteria for a particular Save Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entityCollection">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		public virtual bool DeepSave(TList<LineaTransporte> entityCollection)
		{
		    return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
        
		/// <summary>
		///		Deep Save the entire object graph of the <see cref="TList&lt;LineaTransporte&gt;"/> object    
		///		with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to Save the <see cref="IEntity"/> object with all the changes made 
		///		based on the search criteria for a particular Save Type for child Property collections to N levels deep.
		///		The SqlNetTiers architecture returns a fully hydrated object if so desired.
		/// </remarks>
		/// <param name="entityCollection">
		///		<see cref="LineaTransporte"/> instance
		///	</param>
		/// <param name="deepSaveType">
		///		A <see cref="DeepSaveType"/> value that indicates whether to Exclude or Include child 
		///		property collection types on Save.
		/// </param>
		/// <param name="childTypes">
		///		The <see cref="System.Type"/> array of child types to exclude or include in the Save graph.
		/// </param>
		public override bool DeepSave(TList<LineaTransporte> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider); 
				
				// The collection and its children share one transaction. The result is false when
				// an error is swallowed.
				result = provider.LineaTransporteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exce)		
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exce, layerExceptionPolicy))
					throw;
			}

            return result;
		}
				
		#endregion
		
		#endregion
	} // end class
} // end namespace
