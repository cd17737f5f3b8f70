#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base service implementation for <see cref="Obvobex.Altrix.Services.LineaParteOFService"/> class. 
	/// This service provides access to all methods exposed by the ORM DLL
	/// </summary>
	/// <remarks>
	/// EntityService derive from this class and overrides methods in order to inject validation rules.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class LineaParteOFServiceBase : ServiceBase<LineaParteOF, LineaParteOFKey>, IEntityServiceModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFServiceBase"/> class.
		/// </summary>
	    public LineaParteOFServiceBase()
		{
		}

		/// <summary>
		/// Create a new <see cref="LineaParteOF"/> instance.
		/// </summary>
		/// <param name="_idLineaParteOF"> Valor de la propiedad IdLineaParteOF </param>
		/// <param name="_idParteOF"> Valor de la propiedad IdParteOF </param>
		/// <param name="_tipoArticuloParte"> Valor de la propiedad TipoArticuloParte </param>
		/// <param name="_idArticulo"> Valor de la propiedad IdArticulo </param>
		/// <param name="_idLote"> Valor de la propiedad IdLote </param>
		/// <param name="_unidades"> Valor de la propiedad Unidades </param>
		/// <param name="_idUnidadBase"> Valor de la propiedad IdUnidadBase </param>
		/// <param name="_precioCoste"> Valor de la propiedad PrecioCoste </param>
		/// <param name="_idUnidadPrecio"> Valor de la propiedad IdUnidadPrecio </param>
		/// <param name="_observacionesLinea"> Valor de la propiedad ObservacionesLinea </param>
		/// <param name="_importeBruto"> Valor de la propiedad ImporteBruto </param>
		/// <param name="_bultos"> Valor de la propiedad Bultos </param>
		/// <param name="_idSysAlmacen"> Valor de la propiedad IdSysAlmacen </param>
		/// <param name="_idTipoMovimientoStock"> Valor de la propiedad IdTipoMovimientoStock </param>
		/// <param name="_unidadesTeoricas"> Valor de la propiedad UnidadesTeoricas </param>
		/// <param name="_medicado"> Valor de la propiedad Medicado </param>
		/// <param name="_idSysFormulaArticulo"> Valor de la propiedad IdSysFormulaArticulo </param>
		/// <param name="_fecha"> Valor de la propiedad Fecha </param>
		/// <param name="_idSysPalet"> Valor de la propiedad IdSysPalet </param>
		/// <param name="_movimientoPorPalet"> Valor de la propiedad MovimientoPorPalet </param>
		/// <returns>Una nueva instancia de la clase <see cref="LineaParteOF"/>.</returns>
		public static LineaParteOF CreateLineaParteOF(long _idLineaParteOF, long _idParteOF, int _tipoArticuloParte, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _idUnidadPrecio, string _observacionesLinea, decimal _importeBruto, int? _bultos, int? _idSysAlmacen, int? _idTipoMovimientoStock, decimal? _unidadesTeoricas, bool _medicado, long? _idSysFormulaArticulo, DateTime? _fecha, long? _idSysPalet, bool _movimientoPorPalet)
		{
			// Fields are copied one to one; no validation is done and nothing is saved. Nullable
			// arguments such as _bultos or _fecha may be null, which leaves those columns unset.
			LineaParteOF item = new LineaParteOF();
            item.IdLineaParteOF = _idLineaParteOF;
            item.IdParteOF = _idParteOF;
            item.TipoArticuloParte = _tipoArticuloParte;
            item.IdArticulo = _idArticulo;
            item.IdLote = _idLote;
            item.Unidades = _unidades;
            item.IdUnidadBase = _idUnidadBase;
            item.PrecioCoste = _precioCoste;
            item.IdUnidadPrecio = _idUnidadPrecio;
            item.ObservacionesLinea = _observacionesLinea;
            item.ImporteBruto = _importeBruto;
            item.Bultos = _bultos;
            item.IdSysAlmacen = _idSysAlmacen;
            item.IdTipoMovimientoStock = _idTipoMovimientoStock;
            item.UnidadesTeoricas = _unidadesTeoricas;
            item.Medicado = _medicado;
            item.IdSysFormulaArticulo = _idSysFormulaArticulo;
            item.Fecha = _fecha;
            item.IdSysPalet = _idSysPalet;
            item.MovimientoPorPalet = _movimientoPorPalet;
			return item;
		}


		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen">. May be null.</param>
		/// <returns>Returns a  collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdSysAlmacen(int? _idSysAlmacen)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				// Read methods use the overload without acquireLock and never commit; they only
				// roll back on error.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so the caller gets a list
				// separate from the one the provider returned.
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdSysAlmacen(
                        transactionManager, 
						_idSysAlmacen));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				// HandleException decides from the layer policy whether to rethrow; when it
				// returns false the error is swallowed and the method returns null, so callers
				// must treat null as a possible failed lookup rather than only as "no rows".
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo">. Cannot be null or empty string.</param>
		/// <returns>Returns a collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdArticulo(string _idArticulo)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdArticulo(
                        transactionManager, 
						_idArticulo));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdSysFormulaArticulo index.
		/// </summary>
		/// <param name="_idSysFormulaArticulo">. May be null.</param>
		/// <returns>Returns a  collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdSysFormulaArticulo(long? _idSysFormulaArticulo)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdSysFormulaArticulo(
                        transactionManager, 
						_idSysFormulaArticulo));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdSysPalet index.
		/// </summary>
		/// <param name="_idSysPalet">. May be null.</param>
		/// <returns>Returns a  collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdSysPalet(long? _idSysPalet)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdSysPalet(
                        transactionManager, 
						_idSysPalet));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdTipoMovimientoStock index.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">. May be null.</param>
		/// <returns>Returns a  collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdTipoMovimientoStock(int? _idTipoMovimientoStock)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdTipoMovimientoStock(
                        transactionManager, 
						_idTipoMovimientoStock));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase">. Cannot be null or empty string.</param>
		/// <returns>Returns a collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdUnidadBase(string _idUnidadBase)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdUnidadBase(
                        transactionManager, 
						_idUnidadBase));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio">. Cannot be null or empty string.</param>
		/// <returns>Returns a collection of SERVICE_ARG_OUTMODEL_DESC</returns>
		public virtual TList<LineaParteOF> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{	
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = new TList<LineaParteOF>(currentProvider.LineaParteOFProvider.GetByIdUnidadPrecio(
                        transactionManager, 
						_idUnidadPrecio));
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key"> The primary key to search for. </param>
		/// <returns> The 'row' SERVICE_ARG_OUTMODEL_DESC</returns>
		public override LineaParteOF Get(LineaParteOFKey key)
		{
			// Only IdLineaParteOF is read from the key; a null key throws NullReferenceException
			// here, before any transaction is set up.
			return GetByIdLineaParteOF(key.IdLineaParteOF);
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdParteOF index.
		/// </summary>
		/// <remarks> IdParteOF must be set on all entities so as not to put it as <c>null</c>. </remarks>
		/// <param name="_idParteOF">. Cannot be null or empty string.</param>
		/// <returns> TList of SERVICE_ARG_OUTMODEL_DESC instances</returns>
		public virtual TList<LineaParteOF> GetByIdParteOF(long _idParteOF)
		{
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Unlike the single-column lookups above, the provider list is returned as is,
				// without being wrapped in a new TList.
				rows = currentProvider.LineaParteOFProvider.GetByIdParteOF(
						transactionManager, 
						_idParteOF);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdArticuloIdLote index.
		/// </summary>
		/// <remarks> IdArticulo must be set on all entities so as not to put it as <c>null</c>. </remarks>
		/// <param name="_idArticulo">. Cannot be null or empty string.</param>
		/// <param name="_idLote">. Cannot be null or empty string.</param>
		/// <returns> TList of SERVICE_ARG_OUTMODEL_DESC instances</returns>
		public virtual TList<LineaParteOF> GetByIdArticuloIdLote(string _idArticulo, string _idLote)
		{
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = currentProvider.LineaParteOFProvider.GetByIdArticuloIdLote(
						transactionManager, 
						_idArticulo,
						_idLote);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource.
		/// </summary>
		/// <remarks> IdLineaParteOF must be set</remarks>
		/// <param name="_idLineaParteOF">. Cannot be null or empty string.</param>
		/// <returns> A SERVICE_ARG_OUTMODEL_DESC instance</returns>
		public virtual LineaParteOF GetByIdLineaParteOF(long _idLineaParteOF)
		{
			LineaParteOF entity = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				entity = currentProvider.LineaParteOFProvider.GetByIdLineaParteOF(
						transactionManager, 
						_idLineaParteOF);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return entity;	
		}

		#endregion Get By Index Functions

		#region IEntityServiceModel Members
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>A list of all <see cref="Obvobex.Altrix.Model.LineaParteOF">LineaParteOF</see> objects in the datasource.</returns>
		public IList Get()
		{
			// Goes through GetAll, so a failure the exception policy swallows gives null here too.
			return GetAll(); 
		}

		/// <summary>
		/// 	Adds a new row in the datasource.
		/// </summary>
		/// <returns>An added SERVICE_ARG_OUTMODEL_DESC instance ready to be edited.</returns>
		public virtual object Add()
		{
			// Only creates an instance through AppService; nothing is written to the datasource
			// until Save or Insert is called.
			return AppService.Create<LineaParteOF>();
		}

		/// <summary>
		/// 	Saves a row in the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.LineaParteOF"/> instance.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a LineaParteOF.
			Save((LineaParteOF) entity); 
		}

		/// <summary>
		/// 	Deletes a row in the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.LineaParteOF"/> instance.</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity; the sync notice is sent by Delete.
			return Delete((LineaParteOF) entity); 
		}
		
		/// <summary>
		/// 	Deletes a row in the datasource.
		/// </summary>
		/// <param name="entity">An instance implementing IEntity.</param>		
		/// <remarks>The instance needs to be an <see cref="Obvobex.Altrix.Model.LineaParteOF"/> instance.</remarks>
		public virtual void Cancel(object entity)
		{
			// Passes the object on unchanged; no type check is made here.
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource using its primary key.
		/// </summary>
		/// <param name="key">An <see cref="System.Object"/> instance that represents the entity primary key.</param>
		/// <returns>A Structure instance that matches the specified primary key.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
				return null;

			// try to cast as long
			if (key is long)
				return GetByIdLineaParteOF((long) key);
			else
			{
				long val;
				if (long.TryParse(key.ToString(), out val))
					return GetByIdLineaParteOF(val);
		
			}
			// Keys whose text is not a valid long, such as "abc" or a value beyond long range,
			// fall through to here and return null instead of throwing.
			return null;
		}

		/// <summary>
		/// 	Find Rows using a filter. This method is used to find all child objects of this kind of object that may refer to this entity
		/// 	using a dynamic SQL query using a <see cref="System.Collections.Specialized.StringDictionary"/> to setup the where clause dynamically.
		/// </summary>
		/// <param name="whereClause">filter clause which contains filter column and value pair to build dynamic sql</param>
		/// <param name="orderBy">Order-by clause to use in query</param>
		/// <returns>Returns filtered entities as array list</returns>
		/// <remarks>
		/// 	<para>please refer <see cref="Obvobex.Altrix.Data.AbstractSqlDataProvider"/> for all child searchable columns and pass among with condition and values in filter collection. </para>
		/// 	<para>Multiple filters just need to be comma separated	</para>
		/// </remarks>
		public IList Search(string whereClause, string orderBy = null)	
		{
			// The raw whereClause is set as the filter expression; how it is parsed is left to the
			// provider.
			SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
			filters.FilterExpression = whereClause;
			return Find(filters, orderBy);
		}

		/// <summary>
		/// 	Gets the type of the underlying <see cref="Obvobex.Altrix.Model.LineaParteOF">LineaParteOF</see> entity.
		/// </summary>
		/// <returns>A <see cref="System.Type"/>.</returns>
		public Type GetEntityType()
		{
			return typeof(LineaParteOF);
		}

		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects.
		/// </summary>
		/// <returns>A TList of SERVICE_ARG_OUTMODEL_DESC objects</returns>			
		public override TList<LineaParteOF> GetAll()
		{
			TList<LineaParteOF> rows = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = currentProvider.LineaParteOFProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		#endregion GetAll

		#region Find Methods

		/// <summary>
		///	Extended Find method for Paging Support via ObjectDataSource. Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects
		/// </summary>
		/// <param name="whereClause">Specifies a condition to filter the records returned. Can be null.</param>
		/// <returns>Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects</returns>
		public virtual TList<LineaParteOF> Find(string whereClause)
		{
			// Search builds a filter from whereClause with no sort order; the result is cast back
			// to TList, which holds only as long as Find returns a TList.
			return (TList<LineaParteOF>)this.Search(whereClause, null);
		}
		
		/// <summary>
		///	Extended Find method for Paging Support via ObjectDataSource. Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects
		/// </summary>
		/// <param name="parameters">Parameters to pass to the parameterized filter.</param>
		/// <returns>Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects</returns>
		public virtual TList<LineaParteOF> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		///	Extended Find method for Paging Support via ObjectDataSource. Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects
		/// </summary>
		/// <param name="parameters">Parameters to pass to the parameterized filter.</param>
		/// <param name="orderBy">Specifies a sort order. Can be null or empty string.</param>
		/// <returns>Returns a TList of SERVICE_ARG_OUTMODEL_DESC objects</returns>
		public virtual TList<LineaParteOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null; 
			TList<LineaParteOF> rows = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				rows = currentProvider.LineaParteOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
                base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return rows;
		}
		#endregion Find Methods

		#region Insert Methods
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <returns>True if Inserted successfully, otherwise false.</returns>			
		public override bool Insert(LineaParteOF entity)
		{
			// retVal stays false if the exception policy swallows an error, so false means either
			// that the provider refused the insert or that it failed.
			bool retVal = false;
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			try
			{
				// Runs before the commit so a failing sync call throws into the catch and rolls
				// back the insert; no sync happens if no ISyncService is registered, because of
				// the null-conditional call.
				SqlNetTiersProvider currentProvider;
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				retVal = currentProvider.LineaParteOFProvider.Insert(transactionManager, entity);
                // The sync notice is sent inside the open transaction; if the commit that follows
                // fails, the sync service has already been told about a row that is then rolled
                // back.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects collection.</param>
		/// <returns>The inserted collection.</returns>				
		public virtual TList<LineaParteOF> Insert(TList<LineaParteOF> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
                // The items are copied into a plain List of EntityBase before the provider runs,
                // so the sync call receives the same objects, typed as the base class that Sync
                // accepts for a batch.
                var sync = new List<EntityBase>();
                foreach (var item in entityCollection)
                    sync.Add(item);
				// The provider inserts the whole collection inside one transaction; any failure
				// rolls back every row and skips the sync call.
				currentProvider.LineaParteOFProvider.Insert(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Insert");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}			
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			// The input collection is returned even when an error was swallowed and the insert was
			// rolled back, so the returned list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion
				
		#region Update Methods
		
		/// <summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <returns>True if Updated successfully, otherwise false.</returns>
		public override bool Update(LineaParteOF entity)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			bool retVal = false;
			bool acquireLock = false;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				retVal = currentProvider.LineaParteOFProvider.Update(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		///		
		///     Instead of returning a boolean value it returns the updated row
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects collection.</param>	
		/// <returns>The updated collection.</returns>					
		public virtual TList<LineaParteOF> Update(TList<LineaParteOF> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
                var sync = new List<EntityBase>();
                foreach (var item in entityCollection)
                    sync.Add(item);
				currentProvider.LineaParteOFProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Update");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			// As with Insert, the same collection comes back whether or not the update was rolled
			// back.
			return entityCollection;
		}
		#endregion
				
		#region Save methods

		/// <summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> Object using Insert or Update methods based on its primary key.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <returns>Saved Entity.</returns>			
		public override LineaParteOF Save(LineaParteOF entity)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			bool acquireLock = false;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				currentProvider.LineaParteOFProvider.Save(transactionManager, entity);
                // Save may insert or update depending on the key, yet the sync service is always
                // told "Update" here, so a listener cannot tell a new row from a changed one by
                // this action name.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			// The entity is returned even if the save failed and the error was swallowed.
			return entity;
		}
		#endregion
		
		#region Save(entityCollection)
		/// <summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> Object using Insert or Update methods based on its primary key.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects collection.</param>	
		/// <returns><see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects collection</returns>							
		public virtual TList<LineaParteOF> Save(TList<LineaParteOF> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
                var sync = new List<EntityBase>();
                foreach (var item in entityCollection)
                    sync.Add(item);
				currentProvider.LineaParteOFProvider.Save(transactionManager, entityCollection);
                // As with the single Save, the batch is reported as "Update" whether each row was
                // inserted or updated.
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Update");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}			
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
        ///<summary>
        ///Deletes a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
        ///</summary>
        ///<param name="entity">Entity.</param>
        ///<returns>Returns true if Deleted successfully, otherwise false.</returns>		
        public override bool Delete(LineaParteOF entity)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            bool retVal = false;
			bool acquireLock = false;
			
        	try
        	{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
                retVal = currentProvider.LineaParteOFProvider.Delete(transactionManager, entity);
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Deletes a list of <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects collection.</param>	
		/// <returns>The deleted collection.</returns>					
		public virtual TList<LineaParteOF> Delete(TList<LineaParteOF> entityCollection)
		{
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
                var sync = new List<EntityBase>();
                foreach (var item in entityCollection)
                    sync.Add(item);
				currentProvider.LineaParteOFProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<ISyncService>()?.Sync(sync, "Delete");
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}			
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			// The collection is returned whether or not the rows were actually deleted.
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.LineaParteOFKey"/> instance that represents the primary key of the object to delete.</param>	
		/// <returns>Returns true if Deleted successfully, otherwise false.</returns>					
		public bool Delete(LineaParteOFKey key)
		{
			// A null key throws NullReferenceException here; otherwise this is the same as
			// deleting by IdLineaParteOF, which sends no sync notice.
			return Delete(key.IdLineaParteOF);
		}
		
		/// <summary>
		///	Deletes a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="_idLineaParteOF"></param>
		/// <returns>Returns true if Deleted successfully, otherwise false.</returns>					
		public virtual bool Delete(long _idLineaParteOF)
		{
			bool retVal = false;
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                // Deleting by key sends no sync notice, unlike Delete(entity) and
                // Delete(collection); callers that need the sync service informed must delete
                // through the entity overloads.
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				retVal = currentProvider.LineaParteOFProvider.Delete(transactionManager, _idLineaParteOF);
                base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion

		#region Custom Methods

        /// <summary>
        ///	Returns Lineas OF by IdSysPalet
        /// </summary>
        /// <param name="_idSysPalet">IdSysPalet</param>
        /// <returns>A <see cref="TList{LineaParteOF}"/> object of SERVICE_ARG_OUTMODEL_DESC objects</returns>
        public virtual TList<LineaParteOF> GetByIdSysPaletFromPaletLineaOF(long _idSysPalet)
        {
            TList<LineaParteOF> rows = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                rows = currentProvider.LineaParteOFProvider.GetByIdSysPaletFromPaletLineaOF(
                        transactionManager,
                        _idSysPalet);
            }
            catch (Exception exc)
            {
                base.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
                    throw;
            }
            return rows;
        }

		#endregion

		#region DeepLoad By Index Methods
			
		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdParteOF index.
		/// </summary>
		/// <remarks> IdParteOF must be set on all entities so as not to put it as <c>null</c>. </remarks>
		/// <param name="_idParteOF">. Cannot be null or empty string.</param>
        /// <param name="deep">true to populate the details of Obvobex.Altrix.Model.LineaParteOF objects; otherwise, false</param>
		/// <returns> TList of SERVICE_ARG_OUTMODEL_DESC instances</returns>
		public virtual TList<LineaParteOF> DeepLoadByIdParteOF(long _idParteOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;
			// The line above reads HasTransaction but never uses the result. The lookup and the
			// DeepLoad that follows each set up their own transaction handling.
			TList<LineaParteOF> tmp = GetByIdParteOF(_idParteOF);
			// A null list, which is possible when the exception policy swallows a lookup error,
			// skips DeepLoad and is returned as is.
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		}

		/// <summary>
		/// 	Gets some <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects from the datasource by IdArticuloIdLote index.
		/// </summary>
		/// <remarks> IdArticulo must be set on all entities so as not to put it as <c>null</c>. </remarks>
		/// <param name="_idArticulo">. Cannot be null or empty string.</param>
		/// <param name="_idLote">. Cannot be null or empty string.</param>
        /// <param name="deep">true to populate the details of Obvobex.Altrix.Model.LineaParteOF objects; otherwise, false</param>
		/// <returns> TList of SERVICE_ARG_OUTMODEL_DESC instances</returns>
		public virtual TList<LineaParteOF> DeepLoadByIdArticuloIdLote(string _idArticulo, string _idLote, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;
			TList<LineaParteOF> tmp = GetByIdArticuloIdLote(_idArticulo, _idLote);
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource.
		/// </summary>
		/// <remarks> IdLineaParteOF must be set</remarks>
		/// <param name="_idLineaParteOF">. Cannot be null or empty string.</param>
        /// <param name="deep">true to populate the details of Obvobex.Altrix.Model.LineaParteOF objects; otherwise, false</param>
		/// <returns> A SERVICE_ARG_OUTMODEL_DESC instance</returns>
		public virtual LineaParteOF DeepLoadByIdLineaParteOF(long _idLineaParteOF, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;
			LineaParteOF entity = GetByIdLineaParteOF(_idLineaParteOF);
			// When no row matches, or the lookup error is swallowed, null is returned and nothing
			// is deep loaded.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion DeepLoad By Index Methods

		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
		/// </summary>
		/// <param name="entity">Business object to load.</param>
		public virtual void DeepLoad(LineaParteOF entity)
		{
            // deep=false with no child types loads only the direct relations the provider loads by
            // default.
            this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
        /// <summary>
        ///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
        /// </summary>
        /// <param name="entity">The Obvobex.Altrix.Model.LineaParteOF object to load.</param>
        /// <param name="deep">Load of all the property of types: ParteOF, SysAlmacen, SysPalet, TipoMovimientoStock, UnidadBase, UnidadPrecio, Articulo.</param>
		public virtual void DeepLoad(LineaParteOF entity, bool deep)
		{
            this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
             
        /// <summary>
        ///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.
        /// </summary>
        /// <param name="entity">The Obvobex.Altrix.Model.LineaParteOF object to load.</param>
        /// <param name="deep">Load of all the property of types: ParteOF, SysAlmacen, SysPalet, TipoMovimientoStock, UnidadBase, UnidadPrecio, Articulo.</param>
        /// <param name="deepLoadType">Type of deep load.</param>
        /// <param name="childTypes">Types of child objects to load.</param>
		public virtual void DeepLoad(LineaParteOF entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Nothing is committed here: a deep load only reads, and on error only the
                // rollback runs.
                currentProvider.LineaParteOFProvider.DeepLoad(
                        transactionManager,
                        entity,
                        deep,
                        deepLoadType,
                        childTypes);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collection of business objects to load.</param>
		public virtual void DeepLoad(TList<LineaParteOF> entityCollection)
		{
            this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
        /// <summary>
        ///	 Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> collection.
        /// </summary>
        /// <param name="entityCollection">Collection of Obvobex.Altrix.Model.LineaParteOF objects to load.</param>
        /// <param name="deep">Load of all the property of types: ParteOF, SysAlmacen, SysPalet, TipoMovimientoStock, UnidadBase, UnidadPrecio, Articulo.</param>
		public virtual void DeepLoad(TList<LineaParteOF> entityCollection, bool deep)
		{
            this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
             
        /// <summary>
        ///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> collection.
        /// </summary>
        /// <param name="entityCollection">Collection of Obvobex.Altrix.Model.LineaParteOF objects to load.</param>
        /// <param name="deep">Load of all the property of types: ParteOF, SysAlmacen, SysPalet, TipoMovimientoStock, UnidadBase, UnidadPrecio, Articulo.</param>
        /// <param name="deepLoadType">Type of deep load.</param>
        /// <param name="childTypes">Types of child objects to load.</param>
        public override void DeepLoad(TList<LineaParteOF> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
        {
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;

            try
            {
                transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                currentProvider.LineaParteOFProvider.DeepLoad(
                        transactionManager,
                        entityCollection,
                        deep,
                        deepLoadType,
                        childTypes);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
		}
	
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SERVICE_ARG_OUTMODEL_DESC object with CascadeSaveType.StopOnError enabled.
		/// </summary>
		/// <param name="entity">SERVICE_ARG_OUTMODEL_DESC instance</param>		
		/// <returns>Returns true if successful otherwise false.</returns>		
		/// <remarks>This method will recursively walk all child relationships and apply changes in entity, 
		/// child entities including many-to-many relationships.</remarks>
		public override bool DeepSave(LineaParteOF entity)
		{
			// Uses IncludeChildren with an empty type list; which children that saves is up to the
			// provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the SERVICE_ARG_OUTMODEL_DESC object with CascadeSaveType.StopOnError enabled.
		/// </summary>
		/// <param name="entity">SERVICE_ARG_OUTMODEL_DESC instance</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <returns>Returns true if successful otherwise false.</returns>		
		/// <remarks>This method will recursively walk all child relationships and apply changes in entity, 
		/// child entities including many-to-many relationships.</remarks>
		public override bool DeepSave(LineaParteOF entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// DeepSave commits without any sync call, so neither the entity nor the children
				// it saves are reported to the sync service.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				retVal = currentProvider.LineaParteOFProvider.DeepSave(
						transactionManager, 
						entity, 
						deepSaveType, 
						childTypes
						);
				// The commit is reached only if DeepSave did not throw. A false return value is
				// still committed.
				base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collection of SERVICE_ARG_OUTMODEL_DESC objects to save.</param>		
		/// <returns>Returns true if successful otherwise false.</returns>		
		public virtual bool DeepSave(TList<LineaParteOF> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> collection.
		/// </summary>
		/// <param name="entityCollection">Collection of SERVICE_ARG_OUTMODEL_DESC objects to save.</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <returns>Returns true if successful otherwise false.</returns>		
		public override bool DeepSave(TList<LineaParteOF> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool acquireLock = false;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// The collection DeepSave also commits without any sync call, unlike Save and
				// Insert on a collection.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out acquireLock, out currentProvider);
				retVal = currentProvider.LineaParteOFProvider.DeepSave(
						transactionManager, 
						entityCollection, 
						deepSaveType, 
						childTypes
						);
				base.HandleTransactionCommit(transactionManager, acquireLock);
			}
			catch (Exception exc)
			{
				base.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, LineaParteOFServiceBase.layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		#endregion
	}
}
