#region using

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the base class for any service that works on the <see cref="IGastoEmpleadoService"/> interface and its derived classes.
	///	This is an abstract class and cannot be instantiated.
	/// </summary> 
	[DataObject, CLSCompliant(true)]
	public class GastoEmpleadoServiceBase : ServiceBase<GastoEmpleado, GastoEmpleadoKey>, Model.IEntityServiceModel 
	{	
		/// <summary>
		/// Creates a <see cref="GastoEmpleado"/> instance.
		/// </summary>
		/// <param name="_idGastoEmpleado"></param>
		/// <param name="_unidades"></param>
		/// <param name="_precio"></param>
		/// <param name="_estadoGasto"></param>
		/// <param name="_importeTotal"></param>
		/// <param name="_descripcionGasto"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_fechaGasto"></param>
		/// <param name="_fechaLiquidacion"></param>
		/// <param name="_anticipadoPorEmpleado"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idFormaPago"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_idParteOT"></param>
		/// <param name="_imputacionCoste"></param>
		/// <param name="_costeImputado"></param>
		/// <param name="_observacionesImputacion"></param>
		/// <returns>GastoEmpleado instance</returns>
		public static GastoEmpleado CreateGastoEmpleado
		(
			int _idGastoEmpleado,
			decimal _unidades,
			decimal _precio,
			int _estadoGasto,
			decimal _importeTotal,
			string _descripcionGasto,
			string _observaciones,
			DateTime _fechaGasto,
			DateTime? _fechaLiquidacion,
			bool _anticipadoPorEmpleado,
			string _idEmpleado,
			string _idFormaPago,
			string _idProyecto,
			string _idMoneda,
			string _idUnidadBase,
			string _idArticulo,
			string _idUnidadPrecio,
			long? _idSysEmpresa,
			long? _idParteOT,
			bool _imputacionCoste,
			decimal? _costeImputado,
			string _observacionesImputacion
		)		
		{
			// Builds an entity from raw values without checks or lookups. ImporteTotal is stored
			// as given and is not computed here from Unidades and Precio, so a caller passing 2
			// units at 5.00 must supply 10.00 itself. Nothing is written to the database until
			// Insert or Save is called.
			GastoEmpleado entity = new GastoEmpleado();
			entity.IdGastoEmpleado = _idGastoEmpleado;
			entity.Unidades = _unidades;
			entity.Precio = _precio;
			entity.EstadoGasto = _estadoGasto;
			entity.ImporteTotal = _importeTotal;
			entity.DescripcionGasto = _descripcionGasto;
			entity.Observaciones = _observaciones;
			entity.FechaGasto = _fechaGasto;
			entity.FechaLiquidacion = _fechaLiquidacion;
			entity.AnticipadoPorEmpleado = _anticipadoPorEmpleado;
			entity.IdEmpleado = _idEmpleado;
			entity.IdFormaPago = _idFormaPago;
			entity.IdProyecto = _idProyecto;
			entity.IdMoneda = _idMoneda;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdArticulo = _idArticulo;
			entity.IdUnidadPrecio = _idUnidadPrecio;
			// IdSysEmpresa and IdParteOT may be null. The matching GetByIdSysEmpresa and
			// GetByIdParteOT lookups accept null too.
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.IdParteOT = _idParteOT;
			entity.ImputacionCoste = _imputacionCoste;
			// CosteImputado is nullable and is set independently of the ImputacionCoste flag.
			entity.CosteImputado = _costeImputado;
			entity.ObservacionesImputacion = _observacionesImputacion;
			return entity;
		}		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_Articulo
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="Articulo"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdArticulo(string _idArticulo)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Read paths set up a transaction and provider but never commit. The transaction
				// manager is only touched again to roll back on failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is copied into a new TList, so the caller gets a list
				// separate from the one the provider returned.
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				// HandleException decides whether the error is rethrown. When it returns false,
				// the exception is swallowed and the method returns whatever returnValue holds,
				// which is null if the provider call failed.
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_SysEmpresa
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="SysEmpresa"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// A null id is passed through to the provider unchanged.
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_FormaPago
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="FormaPago"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdFormaPago(string _idFormaPago)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdFormaPago(transactionManager, _idFormaPago));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_Moneda
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="Moneda"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdMoneda(string _idMoneda)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_ParteOT
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="ParteOT"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdParteOT(System.Nullable<System.Int64> _idParteOT)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// As with the company lookup, a null work report id is passed through to the
				// provider.
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdParteOT(transactionManager, _idParteOT));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_Proyecto
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="Proyecto"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdProyecto(string _idProyecto)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdProyecto(transactionManager, _idProyecto));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_UnidadMedidaBase
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="UnidadMedida"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// IdUnidadBase and IdUnidadPrecio both refer to UnidadMedida through different
				// keys, so each has its own lookup.
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance. The items are retrieved using the Foreign Key: FK_GastoEmpleado_UnidadMedida
		/// </summary>
		/// <remarks>
		/// Gets the records that are associated with the <see cref="UnidadMedida"/> through the Foreign Key. 
		/// </remarks>
		/// <returns>A <see cref="TList{GastoEmpleado}"/> instance.</returns>
		public virtual TList<GastoEmpleado> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				returnValue = new TList<GastoEmpleado>(currentProvider.GastoEmpleadoProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}

		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="key"><see cref="GastoEmpleadoKey"/> to find the item</param>
		/// <returns>Returns a GastoEmpleado object based on the primary key.</returns>
		public override GastoEmpleado Get(GastoEmpleadoKey key)
		{
			// Delegates to the primary-key lookup, so key must not be null. A missing row yields
			// null, not an exception.
			return this.GetByIdGastoEmpleado(key.IdGastoEmpleado);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="_idEmpleado">&nbsp;</param>
		/// <returns>Returns a GastoEmpleado object based on the specified parameters.</returns>
		public virtual TList<GastoEmpleado> GetByIdEmpleado(System.String _idEmpleado)
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Unlike the foreign-key lookups, the provider's list is returned directly without
				// a copy.
				returnValue = currentProvider.GastoEmpleadoProvider.GetByIdEmpleado(transactionManager, _idEmpleado);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="_idGastoEmpleado">&nbsp;</param>
		/// <returns>Returns a GastoEmpleado object based on the specified parameters.</returns>
		public virtual GastoEmpleado GetByIdGastoEmpleado(System.Int32 _idGastoEmpleado)
		{
			GastoEmpleado returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is returned as-is, which is null when no row matches.
				returnValue = currentProvider.GastoEmpleadoProvider.GetByIdGastoEmpleado(transactionManager, _idGastoEmpleado);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		
		#region append objectdatasource

		

		public System.Collections.IList Get() 
		{
			// Get returns the whole table through GetAll.
			return this.GetAll();
		}

		public virtual object Add()
		{
		    // The new instance comes from AppService rather than the constructor, so any setup
		    // AppService applies is included.
		    return AppService.Create<GastoEmpleado>();
		}
		
		public void SaveEntity(object entity)
		{
			// The object must be a GastoEmpleado, otherwise the cast throws InvalidCastException.
			this.Save((GastoEmpleado)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The same cast rule applies as in SaveEntity.
			return this.Delete((GastoEmpleado)entity);
		}

		public virtual void Cancel(object entity)
		{
		    AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of throwing.
			if (key == null)
				return null;

			// An int key goes straight to the lookup. Any other type is converted with ToString
			// and parsed, so "42" or a long 42 finds row 42, while "abc" or a value outside the
			// Int32 range falls through to null.
			if (key is System.Int32)
				return GetByIdGastoEmpleado((int)key);
			else
			{
				int parsedKey;
				if (Int32.TryParse(key.ToString(), out parsedKey))
					return GetByIdGastoEmpleado(parsedKey);
			}

			return null;
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The whereClause text is placed as-is in FilterExpression, so it must already be a
			// valid filter without the WHERE keyword.
			SqlFilterParameterCollection parms = new SqlFilterParameterCollection();
			parms.FilterExpression = whereClause;
			// The cast selects the Find overload that takes a parameter collection plus an order.
			return Find((IFilterParameterCollection)parms, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(GastoEmpleado);
		}

		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of GastoEmpleado objects.</returns>
		/// <remarks>Use this method with caution as it will attempt to return the entire table worth of data.</remarks>
		public override TList<GastoEmpleado> GetAll()
		{
			TList<GastoEmpleado> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The whole table is loaded into memory in one call.
				returnValue = currentProvider.GastoEmpleadoProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		#endregion GetAll
		
		#region Find
		
		/// <summary>
		///   Finds rows in the datasource that satisfy the specified <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="whereClause">Specifies the filter criteria for the results matching the query. Must be formated according to SQL syntax using SQL parameters, without the SQL WHERE keyword.</param>
		/// <returns>Returns a typed collection of GastoEmpleado objects.</returns>
		/// <remarks>Uses wildcard % for free text search in fields.</remarks>
		public virtual TList<GastoEmpleado> Find(string whereClause)
		{
			// Find with a string goes through Search with no ordering. The IList result is
			// converted with "as", which gives null when the runtime type is not
			// TList<GastoEmpleado>.
			return this.Search(whereClause,null) as TList<GastoEmpleado>;
		}
		
		/// <summary>
		///   Finds rows in the datasource that satisfy the specified <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">A list of criteria as filters for the query results. Without the WHERE keyword.</param>
		/// <returns>Returns a typed collection of GastoEmpleado objects.</returns>
		/// <remarks>Uses wildcard % for free text search in fields.</remarks>
		public virtual TList<GastoEmpleado> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the ordered overload and passes no ordering.
			return this.Find(parameters, (string)null);
		}
		
		/// <summary>
		///   Finds rows in the datasource that satisfy the specified <see cref="IFilterParameterCollection"/> parameters.
		/// </summary>
		/// <param name="parameters">A list of criteria as filters for the query results. Without the WHERE keyword.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource. Format:"columnName [ASC|DESC], columnName2 [ASC|DESC],... ASC"; is implied when no modifier is provided.</param>
		/// <returns>Returns a typed collection of GastoEmpleado objects.</returns>
		/// <remarks>Uses wildcard % for free text search in fields.</remarks>
		public virtual TList<GastoEmpleado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GastoEmpleado> returnValue = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// A null orderBy leaves the ordering to the provider.
				returnValue = currentProvider.GastoEmpleadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return returnValue;
		}
		
		#endregion Find
		
		#region Insert
			
		/// <summary>
		///   Insert a row onto the underlying database which is accessed through the Enterprise Library.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> object represents a record into the GastoEmpleado table.</param>
		/// <returns>true if the entity is inserted successfully, false otherwise.</returns>
		public override bool Insert(GastoEmpleado entity)
		{
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				// uowCommitHandled comes out of the setup call and is handed to
				// HandleTransactionCommit. The setup call decides whether this method may commit,
				// so the commit step must keep receiving the same flag.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				retval = currentProvider.GastoEmpleadoProvider.Insert(transactionManager,entity);
				// The sync notification runs before the commit, inside the same try block. If Sync
				// throws, the catch rolls the transaction back, so the insert is not kept. The
				// null-conditional call skips notification entirely when no ISyncService is
				// registered.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return retval;
		}
		
		/// <summary>
		///   Insert a collection of rows into the underlying datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		public virtual TList<GastoEmpleado> Insert(TList<GastoEmpleado> entityCollection)
		{
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				// The entities are copied into a List<EntityBase> because a generic List is
				// invariant and Sync takes the list typed as EntityBase. The copy is made before
				// the provider call and holds the same entity instances, not clones.
				var entityList = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					entityList.Add(entity);
				}
				// The whole collection goes to the provider in one call within a single
				// transaction. A failure on any row rolls back every row in the batch.
				currentProvider.GastoEmpleadoProvider.Insert(transactionManager, entityCollection);
				// Sync receives the batch once, with the same "Insert" tag used for single
				// inserts.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Insert");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			// The input collection is returned as given, even when the insert failed and the
			// exception was swallowed. A non-null result therefore does not prove success.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update
			
		/// <summary>
		///   Updates a row in the underlying database which is accessed through the Enterprise Library.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> object represents a record in the GastoEmpleado table.</param>
		/// <returns>true if the entity is updated successfully, false otherwise.</returns>
		public override bool Update(GastoEmpleado entity)
		{
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				retval = currentProvider.GastoEmpleadoProvider.Update(transactionManager,entity);
				// As with Insert, Sync runs before the commit, so a sync failure rolls the update
				// back.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			// retval carries the provider's update result. It stays false when an exception was
			// swallowed.
			return retval;
		}
		
		/// <summary>
		///   Updates a collection of rows in the underlying datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to Update.</param>
		public virtual TList<GastoEmpleado> Update(TList<GastoEmpleado> entityCollection)
		{
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.GastoEmpleadoProvider.Update(transactionManager, entityCollection);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return entityCollection;
		}
		#endregion Update
			
		#region Save
			
		/// <summary>
		///   Save a row onto the underlying database which is accessed through the Enterprise Library.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> object represents a record into the GastoEmpleado table.</param>
		/// <returns>Returns the entity if the entity is saved successfully, returns null otherwise.</returns>
		public override GastoEmpleado Save(GastoEmpleado entity)
		{
			TransactionManager transactionManager = null;
			bool uowCommitHandled = false;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				// Save lets the provider choose between insert, update or delete based on the
				// entity's own state.
				currentProvider.GastoEmpleadoProvider.Save(transactionManager, entity);
				// Save always reports "Update" to the sync service, whatever operation the
				// provider actually performed.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			// The same entity instance is returned on both success and swallowed failure.
			return entity;
		}
		
		/// <summary>
		///   Save a collection of rows into the underlying datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to insert.</param>
		public virtual TList<GastoEmpleado> Save(TList<GastoEmpleado> entityCollection)
		{
			TransactionManager transactionManager = null;
			bool uowCommitHandled = false;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.GastoEmpleadoProvider.Save(transactionManager, entityCollection);
				// The batch save also reports every entity as "Update".
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Update");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return entityCollection;
		}
		#endregion Save
		
		#region Delete

		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> object to delete.</param>
		/// <returns>A bool indicating if the operation succeed.</returns>
		public override bool Delete(GastoEmpleado entity)
		{
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				// The delete result is captured before notifying sync. Sync is called even when
				// retval is false.
				retval = currentProvider.GastoEmpleadoProvider.Delete(transactionManager,entity);
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return retval;
		}

		/// <summary>
		///   Deletes a collection of rows from the underlying database which is accessed through the Enterprise Library.
		/// </summary>
		/// <param name="entityCollection">The <see cref="GastoEmpleado"/> object to delete.</param>
		public virtual TList<GastoEmpleado> Delete(TList<GastoEmpleado> entityCollection)
		{
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				var entityList = new List<EntityBase>();
				foreach (var entity in entityCollection)
				{
					entityList.Add(entity);
				}
				currentProvider.GastoEmpleadoProvider.Delete(transactionManager, entityCollection);
				// Sync gets the list built before the provider delete, so it still holds every
				// entity passed in.
				Core.AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entityList, "Delete");
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"><see cref="GastoEmpleadoKey"/> to Delete</param>
		/// <returns>A bool indicating if the operation succeed.</returns>
		public bool Delete(GastoEmpleadoKey key)
		{
			// The key must not be null; its IdGastoEmpleado goes to the integer overload.
			return Delete(key.IdGastoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGastoEmpleado">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idGastoEmpleado)
		{
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				// Deletes by primary key alone, without loading the entity first.
				retval = currentProvider.GastoEmpleadoProvider.Delete(transactionManager, _idGastoEmpleado);
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
			return retval;
		}
		#endregion Delete		
		
		#region DeepLoad Overloads where deep=true or deepLoadType!=IncludeChildren
		
		/// <summary>
		///		Gets a <see cref="TList{GastoEmpleado}"/> instance.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads a <see cref="TList{GastoEmpleado}"/> instance with the one to many , many to 
		/// many relationships and many to one relationships based on type.
		/// </remarks>
		/// <param name="childTypes">
		/// <para>This subset of child types determine which child properties are deep loaded.</para>
		/// <para>Example: To load <see cref="Articulo"/> and <see cref="FormaPago"/> from <see cref="SysEmpresa"/> you will have: 
		/// DeepLoad(whereClause, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>
		/// <remarks>DeepLoadByIdEmpleado</remarks>
		/// <returns>TList{GastoEmpleado}.</returns>
		public virtual TList<GastoEmpleado> DeepLoadByIdEmpleado(System.String _idEmpleado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The parent rows are read first, and related rows are loaded onto them afterwards.
			// This is a separate provider call from the read.
			TList<GastoEmpleado> returnValue = GetByIdEmpleado(_idEmpleado);
			// DeepLoad is skipped when the lookup returned null, so a failed read gives null back
			// instead of throwing here.
			if ( returnValue != null )
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}
		
		/// <summary>
		///		Gets a <see cref="GastoEmpleado"/> instance.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads a <see cref="TList{GastoEmpleado}"/> instance with the one to many , many to 
		/// many relationships and many to one relationships based on type.
		/// </remarks>
		/// <param name="childTypes">
		/// <para>This subset of child types determine which child properties are deep loaded.</para>
		/// <para>Example: To load <see cref="Articulo"/> and <see cref="FormaPago"/> from <see cref="SysEmpresa"/> you will have: 
		/// DeepLoad(whereClause, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>
		/// <remarks>DeepLoadByIdGastoEmpleado</remarks>
		/// <returns>GastoEmpleado.</returns>
		public virtual GastoEmpleado DeepLoadByIdGastoEmpleado(System.Int32 _idGastoEmpleado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The single row is read first. A missing id returns null and nothing is deep loaded.
			GastoEmpleado returnValue = GetByIdGastoEmpleado(_idGastoEmpleado);
			if ( returnValue != null )
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}
		
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="entity">The <see cref="GastoEmpleado"/> instance to load.</param>
		/// <remarks>DeepLoad</remarks>
		public virtual void DeepLoad(GastoEmpleado entity)
		{
			// IncludeChildren with an empty type list excludes nothing, so every related property
			// is loaded. deep set to false keeps the load to one level.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="entity">The <see cref="GastoEmpleado"/> instance to load.</param>
		/// <param name="deep">Boolean. True to recursviely save all nested references.</param>
		/// <remarks>DeepLoad</remarks>
		public virtual void DeepLoad(GastoEmpleado entity, bool deep)
		{
			// Loads all related properties, recursing only when deep is true.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.</para>
		/// 	<para>Based on the <see cref="DeepLoadType"/> specified will Deeply load child properties that also implement IEntity.
		/// 	If the Property is a List or Array that collection will be deeply followed.
		///		</para>
		/// <para>
		///		<see cref="DeepLoadType"/> only applies to object properties that implement IEntity as well.
		/// </para>
		/// </remarks>
		/// <param name="entity">The <see cref="GastoEmpleado"/> object to load.</param>
		/// <param name="deep">Boolean. True to recursviely save all nested references.</param>
		/// <param name="deepLoadType">
		/// <para>Type that defines the Load Behaivor of the engine.  There are two types:</para>
		/// <para><see cref="DeepLoadType.IncludeChildren"/> - Loads All Lazy Loaded Properties except those Specified in the Type[].</para>
		/// <para><see cref="DeepLoadType.ExcludeChildren"/> - Loads only the properties specified in Type[].</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>This subset of child types determine which child properties to Include/Exclude from Loading.</para>
		/// <para>Example: To load <see cref="Articulo"/> and <see cref="FormaPago"/> from <see cref="BaseEntity"/> you will have: 
		/// DeepLoad(entity, deep, type, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>	
		/// <remarks>DeepLoad</remarks>
		public virtual void DeepLoad(GastoEmpleado entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Deep loading uses the read setup without a commit flag, so it only rolls back on
				// failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Load properties according to DeepLoadType.
				currentProvider.GastoEmpleadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
		}

		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="GastoEmpleado"/> objects to deep load.</param>
		/// <remarks>DeepLoad</remarks>
		public virtual void DeepLoad(TList<GastoEmpleado> entityCollection)
		{
			// This is the same default as the single-entity overload: all related properties, one
			// level.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="GastoEmpleado"/> objects to deep load.</param>
		/// <param name="deep">Boolean. True to recursviely save all nested references.</param>
		/// <remarks>DeepLoad</remarks>
		public virtual void DeepLoad(TList<GastoEmpleado> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		///		Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.
		/// </summary>
		/// <remarks>
		/// 	<para>Deep Loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specified.</para>
		/// 	<para>Based on the <see cref="DeepLoadType"/> specified will Deeply save child properties that also implement IEntity.
		/// 	If the Property is a List or Array that collection will be deeply followed.
		///		</para>
		/// <para>
		///		<see cref="DeepLoadType"/> only applies to object properties that implement IEntity as well.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">The collection of <see cref="GastoEmpleado"/> objects to deep load.</param>
		/// <param name="deep">Boolean. True to recursviely save all nested references.</param>
		/// <param name="deepLoadType">
		/// <para>Type that defines the Load Behaivor of the engine.  There are two types:</para>
		/// <para><see cref="DeepLoadType.IncludeChildren"/> - Loads All Lazy Loaded Properties except those Specified in the Type[].</para>
		/// <para><see cref="DeepLoadType.ExcludeChildren"/> - Loads only the properties specified in Type[].</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>This subset of child types determine which child properties to Include/Exclude from Loading.</para>
		/// <para>Example: To load <see cref="Articulo"/> and <see cref="FormaPago"/> from <see cref="BaseEntity"/> you will have: 
		/// DeepLoad(entity, deep, type, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>	
		/// <remarks>DeepLoad</remarks>
		public override void DeepLoad(TList<GastoEmpleado> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Load properties according to DeepLoadType.
				currentProvider.GastoEmpleadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}
		}
		#endregion
		#endregion DeepLoad Overloads where deep=true or deepLoadType!=IncludeChildren
			
		#region DeepSave methods
			
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="GastoEmpleado"/> object with criteria based of the child 
		/// property collection only N Levels Deep.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> to save.</param>
		/// <remarks>DeepSave</remarks>
		public override bool DeepSave(GastoEmpleado entity)
		{
			// IncludeChildren with no types saves every related entity or list property along with
			// the parent.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
			
		/// <summary>
		/// Deep Save the <see cref="GastoEmpleado"/> object based using a custom defined object graph.
		/// </summary>
		/// <param name="entity">The <see cref="GastoEmpleado"/> instance to save.</param>
		/// <param name="deepSaveType">
		/// <para>Type that defines the Save Behavior of the engine.  There are two types:</para>
		/// <para><see cref="DeepSaveType.IncludeChildren"/> - Saves All Properties that are of an Object type and implement IList or IEntity.</para>
		/// <para><see cref="DeepSaveType.ExcludeChildren"/> - Saves only the properties Specified in the Type[].</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>Example: To save <see cref="Articulo"/> and <see cref="FormaPago"/> you will have: 
		/// DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>
		/// <remarks>DeepSave</remarks>
		public override bool DeepSave(GastoEmpleado entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// retval stays false if an exception was swallowed.
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Deep saves use the commit-aware setup, so the parent and its related rows commit
				// or roll back together.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				
				retval = currentProvider.GastoEmpleadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// The commit happens only after the provider has finished saving the whole graph.
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}		
			return retval;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="GastoEmpleado"/> object with criteria based of the child 
		/// property collection only N Levels Deep.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="GastoEmpleado"/> to save.</param>
		/// <remarks>DeepSave</remarks>
		public virtual bool DeepSave(TList<GastoEmpleado> entityCollection)
		{
			// Applies the same full-graph default to each entity in the collection.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
			
		/// <summary>
		/// Deep Save the <see cref="GastoEmpleado"/> object based using a custom defined object graph.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="GastoEmpleado"/> instance to save.</param>
		/// <param name="deepSaveType">
		/// <para>Type that defines the Save Behavior of the engine.  There are two types:</para>
		/// <para><see cref="DeepSaveType.IncludeChildren"/> - Saves All Properties that are of an Object type and implement IList or IEntity.</para>
		/// <para><see cref="DeepSaveType.ExcludeChildren"/> - Saves only the properties Specified in the Type[].</para>
		/// </param>
		/// <param name="childTypes">
		/// <para>Example: To save <see cref="Articulo"/> and <see cref="FormaPago"/> you will have: 
		/// DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[]{typeof(Articulo), typeof(FormaPago)})</para>
		/// </param>
		/// <remarks>DeepSave</remarks>
		public override bool DeepSave(TList<GastoEmpleado> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool uowCommitHandled = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out uowCommitHandled, out currentProvider);
				
				// All entities and their graphs are saved under one transaction, so one failure
				// rolls back the whole collection.
				retval = currentProvider.GastoEmpleadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, uowCommitHandled);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(exp, layerExceptionPolicy) ) 
					throw;
			}		
			return retval;
		}
		#endregion 
		
	} // end class
} // end namespace
