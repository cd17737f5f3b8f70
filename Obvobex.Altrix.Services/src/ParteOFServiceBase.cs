#pragma warning disable 1591

namespace Obvobex.Altrix.Services
{
	using System;
	using System.ComponentModel;
	using System.Collections;
    using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Model.Validation;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;

	/// <summary>
	///		The base service implementation for the <see cref="ParteOF"/> object.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class ParteOFServiceBase : ServiceBase<ParteOF, ParteOFKey>, IEntityServiceModel
	{
		#region Static methods
		/// <summary>
 		/// 	Creates a new <see cref="ParteOF"/> instance.
		/// </summary>
/// <param name="_idParteOF">Initial value of <see cref="ParteOF.IdParteOF"/> property.</param>
/// <param name="_idOF">Initial value of <see cref="ParteOF.IdOF"/> property.</param>
/// <param name="_idCentroTrabajo">Initial value of <see cref="ParteOF.IdCentroTrabajo"/> property.</param>
/// <param name="_idOperacion">Initial value of <see cref="ParteOF.IdOperacion"/> property.</param>
/// <param name="_fechaInicioOperacion">Initial value of <see cref="ParteOF.FechaInicioOperacion"/> property.</param>
/// <param name="_fechaFinOperacion">Initial value of <see cref="ParteOF.FechaFinOperacion"/> property.</param>
/// <param name="_unidades">Initial value of <see cref="ParteOF.Unidades"/> property.</param>
/// <param name="_idMoneda">Initial value of <see cref="ParteOF.IdMoneda"/> property.</param>
/// <param name="_observacionesParteOF">Initial value of <see cref="ParteOF.ObservacionesParteOF"/> property.</param>
/// <param name="_importeBruto">Initial value of <see cref="ParteOF.ImporteBruto"/> property.</param>
/// <param name="_idNode">Initial value of <see cref="ParteOF.IdNode"/> property.</param>
/// <param name="_idArticulo">Initial value of <see cref="ParteOF.IdArticulo"/> property.</param>
/// <param name="_idLote">Initial value of <see cref="ParteOF.IdLote"/> property.</param>
/// <param name="_idUnidadBase">Initial value of <see cref="ParteOF.IdUnidadBase"/> property.</param>
/// <param name="_unidadesRealizadas">Initial value of <see cref="ParteOF.UnidadesRealizadas"/> property.</param>
/// <param name="_idUsuario">Initial value of <see cref="ParteOF.IdUsuario"/> property.</param>
/// <param name="_idEmpleado">Initial value of <see cref="ParteOF.IdEmpleado"/> property.</param>
/// <param name="_idTurno">Initial value of <see cref="ParteOF.IdTurno"/> property.</param>
/// <param name="_unidadesTiempo">Initial value of <see cref="ParteOF.UnidadesTiempo"/> property.</param>
/// <param name="_idUnidadTiempo">Initial value of <see cref="ParteOF.IdUnidadTiempo"/> property.</param>
/// <param name="_precioCoste">Initial value of <see cref="ParteOF.PrecioCoste"/> property.</param>
/// <param name="_idUnidadPrecio">Initial value of <see cref="ParteOF.IdUnidadPrecio"/> property.</param>
/// <param name="_importeBrutoTrabajo">Initial value of <see cref="ParteOF.ImporteBrutoTrabajo"/> property.</param>
		public static ParteOF CreateParteOF(long _idParteOF, long _idOF, int? _idCentroTrabajo, int? _idOperacion, System.DateTime _fechaInicioOperacion, System.DateTime? _fechaFinOperacion, decimal? _unidades, string _idMoneda, string _observacionesParteOF, decimal _importeBruto, int? _idNode, string _idArticulo, string _idLote, string _idUnidadBase, decimal _unidadesRealizadas, string _idUsuario, string _idEmpleado, int? _idTurno, decimal? _unidadesTiempo, string _idUnidadTiempo, decimal? _precioCoste, string _idUnidadPrecio, decimal? _importeBrutoTrabajo)
		{
			// Each argument is copied to the matching property; nothing is validated or defaulted
			// here.
			ParteOF _parteOF = new ParteOF();
			_parteOF.IdParteOF = _idParteOF;
			_parteOF.IdOF = _idOF;
			_parteOF.IdCentroTrabajo = _idCentroTrabajo;
			_parteOF.IdOperacion = _idOperacion;
			_parteOF.FechaInicioOperacion = _fechaInicioOperacion;
			_parteOF.FechaFinOperacion = _fechaFinOperacion;
			_parteOF.Unidades = _unidades;
			_parteOF.IdMoneda = _idMoneda;
			_parteOF.ObservacionesParteOF = _observacionesParteOF;
			_parteOF.ImporteBruto = _importeBruto;
			_parteOF.IdNode = _idNode;
			_parteOF.IdArticulo = _idArticulo;
			_parteOF.IdLote = _idLote;
			_parteOF.IdUnidadBase = _idUnidadBase;
			_parteOF.UnidadesRealizadas = _unidadesRealizadas;
			_parteOF.IdUsuario = _idUsuario;
			_parteOF.IdEmpleado = _idEmpleado;
			_parteOF.IdTurno = _idTurno;
			_parteOF.UnidadesTiempo = _unidadesTiempo;
			_parteOF.IdUnidadTiempo = _idUnidadTiempo;
			_parteOF.PrecioCoste = _precioCoste;
			_parteOF.IdUnidadPrecio = _idUnidadPrecio;
			_parteOF.ImporteBrutoTrabajo = _importeBrutoTrabajo;
			return _parteOF;
		}
		#endregion Static methods 
	
	
		
		#region Generated Service Methods 
		
		#region ByIdArticulo
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idArticulo index.
		/// </summary>
		/// <param name="_idArticulo">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdArticulo(System.String _idArticulo)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider's rows are wrapped in a new TList, so the caller gets its own list
				// instance.
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// When HandleException returns false, the exception is swallowed and the method
				// returns null. Callers cannot tell "no rows" from "failed and suppressed" unless
				// they check the policy.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdArticulo
		
		#endregion
		
		#region ByIdCentroTrabajo
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idCentroTrabajo index.
		/// </summary>
		/// <param name="_idCentroTrabajo">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdCentroTrabajo
		
		#endregion
		
		#region ByIdMoneda
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idMoneda index.
		/// </summary>
		/// <param name="_idMoneda">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdMoneda(System.String _idMoneda)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdMoneda
		
		#endregion
		
		#region ByIdOF
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idOF index.
		/// </summary>
		/// <param name="_idOF">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdOF(System.Int64 _idOF)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdOF(transactionManager, _idOF));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdOF
		
		#endregion
		
		#region ByIdOperacion
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idOperacion index.
		/// </summary>
		/// <param name="_idOperacion">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdOperacion(System.Int32? _idOperacion)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdOperacion
		
		#endregion
		
		#region ByIdNode
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idNode index.
		/// </summary>
		/// <param name="_idNode">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdNode(System.Int32? _idNode)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdNode
		
		#endregion
		
		#region ByIdTurno
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idTurno index.
		/// </summary>
		/// <param name="_idTurno">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdTurno(System.Int32? _idTurno)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdTurno(transactionManager, _idTurno));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdTurno
		
		#endregion
		
		#region ByIdUnidadBase
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdUnidadBase
		
		#endregion
		
		#region ByIdUnidadPrecio
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdUnidadPrecio
		
		#endregion
		
		#region ByIdUnidadTiempo
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_ParteOF_idUnidadTiempo index.
		/// </summary>
		/// <param name="_idUnidadTiempo">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdUnidadTiempo(System.String _idUnidadTiempo)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = new TList<ParteOF>(dataProvider.ParteOFProvider.GetByIdUnidadTiempo(transactionManager, _idUnidadTiempo));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdUnidadTiempo
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion

		#region Get By Key

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a ParteOF object that is found.</returns>
		public override ParteOF Get(ParteOFKey key)
		{
			// Delegates to the primary-key lookup, so the same null-on-missing rule applies.
			return GetByIdParteOF(key.IdParteOF);
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(ParteOFKey key)
		{
			// Goes through the key-only delete, which sends no sync notice.
			return Delete(key.IdParteOF);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParteOF">Primary key of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int64 _idParteOF)
		{
			bool returnResult = false;
			bool isConnectionCreatedPrivately;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionCreatedPrivately, out dataProvider);
				// This overload deletes by key only and sends no sync notice, unlike
				// Delete(ParteOF) and Delete(TList).
				returnResult = dataProvider.ParteOFProvider.Delete(transactionManager, _idParteOF);
				HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnResult;
		}

		#endregion

        #region GetByIdArticuloIdLote
        
		#region ByIdArticulo_IdLote

		
		/// <summary>
		///	Gets rows from the datasource based on the IX_Parte_OF number 2 index.
		/// </summary>
		/// <param name="_idArticulo">Key field used for selection of table ParteOF.</param>
		/// <param name="_idLote">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdArticuloIdLote(System.String _idArticulo, System.String _idLote)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider's list is returned as is, not wrapped in a new TList as in the
				// single-index lookups.
				_parteOFCollection = dataProvider.ParteOFProvider.GetByIdArticuloIdLote(transactionManager, _idArticulo, _idLote);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdArticuloIdLote
		#endregion
		#endregion GetByIdArticuloIdLote
		
        #region GetByIdEmpleado
        
		#region ByIdEmpleado

		
		/// <summary>
		///	Gets rows from the datasource based on the Sx_ParteOF_empleado index.
		/// </summary>
		/// <param name="_idEmpleado">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdEmpleado(System.String _idEmpleado)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = dataProvider.ParteOFProvider.GetByIdEmpleado(transactionManager, _idEmpleado);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdEmpleado
		#endregion
		#endregion GetByIdEmpleado
		
        #region GetByIdUsuario
        
		#region ByIdUsuario

		
		/// <summary>
		///	Gets rows from the datasource based on the Sx_ParteOF_usuario index.
		/// </summary>
		/// <param name="_idUsuario">Key field used for selection of table ParteOF.</param>
		/// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> GetByIdUsuario(System.String _idUsuario)
		{
			TList<ParteOF> _parteOFCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				_parteOFCollection = dataProvider.ParteOFProvider.GetByIdUsuario(transactionManager, _idUsuario);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOFCollection;
		} // end GetByIdUsuario
		#endregion
		#endregion GetByIdUsuario
		
        #region GetByIdParteOF
        
		#region GetByPrimaryKey

        /// <summary>
		///	Gets rows from the datasource based on the PK_ParteOF index
		///	using the specified transaction.
        /// </summary>
        /// <param name="_idParteOF">Key field used for selection of table ParteOF.</param> 
        /// <returns>
        ///	Returns a ParteOF object that is found.
        /// </returns>
		public virtual ParteOF GetByIdParteOF(System.Int64 _idParteOF)
		{
			ParteOF _parteOF = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// Setup transaction and data provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returns null when no row has this key. Read paths only set up the transaction
				// and never commit.
				_parteOF = dataProvider.ParteOFProvider.GetByIdParteOF(transactionManager, _idParteOF);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _parteOF;
		} // end GetByIdParteOF

		#endregion
		#endregion GetByIdParteOF
		
		#region Get by Foreign Key Functions
		
        #endregion
		
		#region PageListut

		#endregion PageListut
		
		#endregion Generated Service Methods

        #region IEntityServiceModel Methods

        /// <summary>
        /// Retrieves all entities.
        /// </summary>
        public IList Get()
        {
            // Returns the typed TList from GetAll through the non-generic IList interface.
            return GetAll();
        }

        /// <summary>
        /// Creates a new <see cref="ParteOF"/> instance.
        /// </summary>
        /// <returns>A new <c>ParteOF</c> instance.</returns>
		public virtual object Add()
        {
            return AppService.Create<ParteOF>();
        }

        /// <summary>
        /// Saves the specified object.
        /// </summary>
        /// <param name="entity"></param>
        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for anything that is not a ParteOF. Save then
            // sends an "Update" notice.
            this.Save((ParteOF)entity);
        }

        /// <summary>
        /// Deletes the specified object from the datastore.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool DeleteEntity(object entity)
        {
            // Routes to the entity overload, which sends a "Delete" sync notice.
            return this.Delete((ParteOF)entity);
        }

        /// <summary>
        /// Cancels changes for the specified object.
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        /// <summary>
        /// Retrieves an object using the underlying primary key.
        /// </summary>
        /// <returns>A <c>ParteOF</c> instance.</returns>
        public object GetByPrimaryKey(object key)
        {
            // The key is accepted as a boxed long or as anything whose ToString parses as one. For
            // example, a boxed int 42 is not Int64, so it takes the parse path: "42" becomes 42L.
            // An input like "abc" returns null with no query.
            if (key == null) return null;
            if (key is System.Int64)
            {
                return GetByIdParteOF((System.Int64)key);
            }
            System.Int64 param;
            if (Int64.TryParse(key.ToString(), out param))
            {
                return GetByIdParteOF(param);
            }
            return null;
        }

        /// <summary>
        /// Searches the object using the given filter and order by clauses.
        /// </summary>
        /// <param name="whereClause">The filter clause.</param>
        /// <param name="orderBy">The orderBy clause.</param>
        /// <returns>An list of <see cref="ParteOF"/> objects.</returns>
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            
            // whereClause is passed as the raw filter expression, and orderBy is passed through
            // unchanged.
            parameters.FilterExpression = whereClause;

            return Find(parameters, orderBy);
        }

        /// <summary>
        /// Gets the type of the entity handled by this service.
        /// </summary>
        public Type GetEntityType()
        {
            return typeof(ParteOF);
        }

        /// <summary>
        /// Retrieves all entities.
        /// </summary>
        /// <returns>A disconnected TList[ParteOF] object.</returns>
		public override TList<ParteOF> GetAll()
        {
            TList<ParteOF> _parteOFCollection = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                // Setup transaction and data provider
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                _parteOFCollection = dataProvider.ParteOFProvider.GetAll(transactionManager);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            
            return _parteOFCollection;
        }
        /// <summary>
        /// Returns a typed collection of ParteOF objects.
        /// </summary>
        /// <returns>Returns a typed collection of ParteOF objects.</returns>
		public virtual TList<ParteOF> Find(string whereClause)
        {
            // Search returns the provider's TList typed as IList, so this cast only restores its
            // static type.
            return (TList<ParteOF>)Search(whereClause, null);
        }

        /// <summary>
        /// Retrieves a typed collection of <see cref="ParteOF"/> entities given a filter.
        /// </summary>
        /// <param name="parameters">The filter parameters <see cref="SqlFilterParameter"/>.</param>
        /// <returns>
        /// A typed collection of <see cref="ParteOF"/> objects.
        /// </returns>
		public virtual TList<ParteOF> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        /// <summary>
        /// Retrieves a typed collection of <see cref="ParteOF"/> entities given a filter and orderBy clause.
        /// </summary>
        /// <param name="parameters">The filter parameters <see cref="SqlFilterParameter"/>.</param>
        /// <param name="orderBy">The orderBy clause string containing the filtering information.</param>
        /// <returns>
        /// A typed collection of <see cref="ParteOF"/> objects.
        /// </returns>
		public virtual TList<ParteOF> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<ParteOF> _parteOFCollection = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                _parteOFCollection = dataProvider.ParteOFProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            return _parteOFCollection;

        }

        /// <summary>
        /// Inserts a ParteOF object.
        /// </summary>
		public override bool Insert(ParteOF entity)
        {
            bool returnResult = false;
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider dataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);
                returnResult = dataProvider.ParteOFProvider.Insert(transactionManager, entity);

                // The sync notice is sent before the commit and inside the try. If Sync throws,
                // the rollback below undoes the insert. If no ISyncService is registered, the
                // null-conditional call skips the notice and the insert still commits.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }

        /// <summary>
        /// Inserts a <see cref="TList{ParteOF}"/> object.
        /// </summary>
		public virtual TList<ParteOF> Insert(TList<ParteOF> entityCollection)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);

                // The entities are copied into a List<EntityBase> because Sync takes the base
                // type, and a TList<ParteOF> cannot be passed as List<EntityBase>. The copy holds
                // the same references, so the provider's changes during the insert are visible to
                // Sync.
                List<EntityBase> entityBaseCollection = new List<EntityBase>();
                foreach(EntityBase e in entityCollection)
                {
                    entityBaseCollection.Add(e);
                }

                dataProvider.ParteOFProvider.Insert(transactionManager, entityCollection);

                // This is one notice for the whole batch, sent before the commit. A Sync failure
                // rolls back every row in the collection.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Insert");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        /// Updates a ParteOF object.
        /// </summary>
		public override bool Update(ParteOF entity)
        {
            bool returnResult = false;
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider dataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);
                returnResult = dataProvider.ParteOFProvider.Update(transactionManager, entity);

                // As with Insert, the notice precedes the commit, so a Sync failure rolls back the
                // update.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }

        /// <summary>
        /// Updates a <see cref="TList{ParteOF}"/> object.
        /// </summary>
		public virtual TList<ParteOF> Update(TList<ParteOF> entityCollection)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);

                List<EntityBase> entityBaseCollection = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entityBaseCollection.Add(e);
                }

                dataProvider.ParteOFProvider.Update(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Update");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        /// Saves a ParteOF object.
        /// </summary>
		public override ParteOF Save(ParteOF entity)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);
                dataProvider.ParteOFProvider.Save(transactionManager, entity);

                // Save always reports "Update" to the sync service, whether the provider inserted
                // or updated the row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entity;
        }

        /// <summary>
        /// Saves a <see cref="TList{ParteOF}"/> object.
        /// </summary>
		public virtual TList<ParteOF> Save(TList<ParteOF> entityCollection)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);

                List<EntityBase> entityBaseCollection = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entityBaseCollection.Add(e);
                }

                dataProvider.ParteOFProvider.Save(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Update");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="entity">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(ParteOF entity)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            bool returnResult = false;

             try
            {
                SqlNetTiersProvider dataProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);
                returnResult = dataProvider.ParteOFProvider.Delete(transactionManager, entity);

                // The entity is passed to Sync after the provider delete but before the commit. A
                // Sync failure restores the row.
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return returnResult;
        }

        /// <summary>
        /// Deletes a <see cref="TList{ParteOF}"/> object.
        /// </summary>
		public virtual TList<ParteOF> Delete(TList<ParteOF> entityCollection)
        {
            bool isConnectionCreatedPrivately;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider dataProvider = null;

            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager,
                    out isConnectionCreatedPrivately, out dataProvider);

                List<EntityBase> entityBaseCollection = new List<EntityBase>();
                foreach (EntityBase e in entityCollection)
                {
                    entityBaseCollection.Add(e);
                }

                dataProvider.ParteOFProvider.Delete(transactionManager, entityCollection);

                AltrixApp.Services.Get<ISyncService>()?.Sync(entityBaseCollection, "Delete");

                HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

            return entityCollection;
        }

        #endregion

        #region DeepLoad Methods
        #region DeepLoadByIdArticuloIdLote

		/// <summary>
		///	Deep Loads by Foreign Key Methodvia IX_Parte_OF number 2.
        /// </summary>
        public virtual TList<ParteOF> DeepLoadByIdArticuloIdLote(System.String _idArticulo, System.String _idLote, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The value read here is not used; the load runs in its own provider setup.
			bool isConnectionCreatedPrivately = ConnectionScope.Current.HasTransaction;
			TList<ParteOF> tmp = GetByIdArticuloIdLote(_idArticulo, _idLote);
			// The deep load runs only when the fetch produced a list. A suppressed exception in
			// the fetch leaves tmp null, and null is returned.
			if (tmp != null)
                DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		} // end DeepLoadByIdArticuloIdLote

		#endregion
		#region DeepLoadByIdEmpleado

		/// <summary>
		///	Deep Loads by Foreign Key Methodvia Sx_ParteOF_empleado.
        /// </summary>
        public virtual TList<ParteOF> DeepLoadByIdEmpleado(System.String _idEmpleado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionCreatedPrivately = ConnectionScope.Current.HasTransaction;
			TList<ParteOF> tmp = GetByIdEmpleado(_idEmpleado);
			if (tmp != null)
                DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		} // end DeepLoadByIdEmpleado

		#endregion
		#region DeepLoadByIdUsuario

		/// <summary>
		///	Deep Loads by Foreign Key Methodvia Sx_ParteOF_usuario.
        /// </summary>
        public virtual TList<ParteOF> DeepLoadByIdUsuario(System.String _idUsuario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionCreatedPrivately = ConnectionScope.Current.HasTransaction;
			TList<ParteOF> tmp = GetByIdUsuario(_idUsuario);
			if (tmp != null)
                DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		} // end DeepLoadByIdUsuario

		#endregion
		#region DeepLoadByIdParteOF

		/// <summary>
		///	Deep Loads by Primary Key Methodvia PK_ParteOF.
        /// </summary>
        public virtual ParteOF DeepLoadByIdParteOF(System.Int64 _idParteOF, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionCreatedPrivately = ConnectionScope.Current.HasTransaction;
			ParteOF tmp = GetByIdParteOF(_idParteOF);
			// tmp is null when no row has this key or when a fetch error was suppressed. In either
			// case null is returned with no deep load.
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			return tmp;
		} // end DeepLoadByIdParteOF

		#endregion

        #region DeepLoad

        /// <summary>
        /// Deep Load the entity and all children present in <see cref="DeepLoadType"/>.
        /// </summary>
        public virtual void DeepLoad(ParteOF entity)
        {
			// Shallow load of every child type: deep is false and an empty type list is passed
			// with IncludeChildren.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the entity and all children present in <see cref="DeepLoadType"/>.
        /// </summary>
        public virtual void DeepLoad(ParteOF entity, bool deep)
        {
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the entity and the specified children by type.
        /// </summary>
        public virtual void DeepLoad(ParteOF entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
			// Setup transaction and data provider
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
                dataProvider.ParteOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
        }
        #endregion

        #region DeepLoad Collection

        /// <summary>
        /// Deep Load the <see cref="TList{ParteOF}"/> collection and all children present in <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{ParteOF}"/> collection object to load.</param>
        public virtual void DeepLoad(TList<ParteOF> entityCollection)
        {
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the <see cref="TList{ParteOF}"/> collection and all children present in <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{ParteOF}"/> collection object to load.</param>
        /// <param name="deep">Loads the complete object hierarchy for each child property if set to <c>true</c>.</param>
        public virtual void DeepLoad(TList<ParteOF> entityCollection, bool deep)
        {
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Load the <see cref="TList{ParteOF}"/> collection and the specified children based on matching
        /// property names in the <see cref="ParteOF"/> class.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{ParteOF}"/> collection object to load.</param>
        /// <param name="deep">Loads the complete object hierarchy for each child property if set to <c>true</c>.</param>
        /// <param name="deepLoadType">Type of the deep load.</param>
        /// <param name="childTypes">Type array of the child property to load.</param>
		public override void DeepLoad(TList<ParteOF> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Setup transaction and data provider
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Read-only load; no commit is issued. On failure, the rollback releases whatever
				// setup opened.
				dataProvider.ParteOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
        #endregion
        #endregion DeepLoad Methods

        #region DeepSave Methods

        /// <summary>
        /// Deep Save the <see cref="ParteOF"/> object and all children specified by <see cref="DeepSaveType"/>
        /// </summary>
        /// <param name="entity">The <see cref="ParteOF"/> object to insert or update.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(ParteOF entity)
        {
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Saves the <see cref="ParteOF"/> object and all children specified by the <see cref="DeepSaveType"/> and by the specified child types.
        /// </summary>
        /// <param name="entity">The <see cref="ParteOF"/> object to save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">A collection of child types to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(ParteOF entity, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			// Setup transaction and data provider
			bool result = false;
			bool isConnectionCreatedPrivately;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				// The commit happens only after the provider's DeepSave returns. An exception from
				// any child save rolls back the parent as well. No sync notice is sent from deep
				// saves.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionCreatedPrivately, out dataProvider);
				result = dataProvider.ParteOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
        }

        /// <summary>
        /// Deep Save the <see cref="TList{ParteOF}"/> collection and all children specified by <see cref="DeepSaveType"/>
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{ParteOF}"/> collection to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public virtual bool DeepSave(TList<ParteOF> entityCollection)
        {
            return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
        }

        /// <summary>
        /// Deep Saves the <see cref="TList{ParteOF}"/> collection by the specified <see cref="DeepSaveType"/> and child properties.
        /// </summary>
        /// <param name="entityCollection">The <see cref="TList{ParteOF}"/> collection to save.</param>
        /// <param name="deepSaveType">Type of the deep save.</param>
        /// <param name="childTypes">A collection of child types to save.</param>
        /// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TList<ParteOF> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
        {
			// Setup transaction and data provider
			bool result = false;
			bool isConnectionCreatedPrivately;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionCreatedPrivately, out dataProvider);                
				// The whole collection and its children are saved under one transaction, so a
				// single failure rolls back all of them.
				result = dataProvider.ParteOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionCreatedPrivately);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
        }
        #endregion
	} // end class
} // end namespace

#pragma warning restore 1591
