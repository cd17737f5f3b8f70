using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// ParteOTM Service. 
	///	This manages the transaction if one is not already started.
	/// </summary>
	[DataObject, CLSCompliant(true)]
    public class ParteOTMServiceBase : ServiceBase<ParteOTM, ParteOTMKey>
        , IEntityServiceModel
	{
		#region Constructors
        #region Create
		/// <summary>
		/// Create a new ParteOTM instance.
        /// This function does NOT add the entity to the datasource.  
		/// </summary>
		/// <remark>
		/// This function is used to create a new entity that will be added to the datastore.	</remark>
		public static ParteOTM CreateParteOTM(long _idParteOT, Nullable<long> _idOTM, DateTime _fechaInicio, DateTime _fechaFin, Nullable<int> _idActivo, Nullable<int> _idOperacion, Nullable<long> _cuentaMantenimiento, String _observacionesParte, String _idProyecto, Decimal _importeBruto, String _idOTProveedor, Nullable<long> _idIncidencia, Nullable<int> _idNode, Nullable<long> _idSysEmpresa, Nullable<long> _idSysAlbaranCompra, Nullable<long> _idSysAlbaranVenta, Nullable<int> _idTipoTarea, Nullable<int> _idTipoTratamiento, String _tarea, String _idDepartamento, String _idEmpleado, String _idCargo, String _idCategoriaProfesional, Nullable<int> _idCentroTrabajo, Nullable<int> _idTurno, String _recurso, Decimal _unidades, String _idUnidadBase, Decimal _unidadesPendientes, Nullable<long> _idTarifa, Decimal _precioCoste, String _idMoneda, Decimal _importeBrutoTrabajo, String _idUnidadPrecio, Int32 _resultadoParte, Boolean _lOTFinalizada, Boolean _requiereRevision, Nullable<int> _idParametroMantenimiento, String _lectura, Boolean _enGarantia, Nullable<int> _periodoGarantia, String _descripcionGarantia, Nullable<decimal> _costeImputado, Boolean _imputacionCoste, String _observacionesImputacion, Nullable<long> _idLineaOTM, String _idArticulo, Nullable<int> _idCentroCoste, Nullable<int> _idPlan, Boolean _pernocta)
		{
			// Only a detached object is built and filled field by field. Nothing is written until
			// Insert or Save is called.
			ParteOTM newElem = new ParteOTM();
			// IdParteOT is the only key, so two objects built with the same value refer to the
			// same record once saved.
			newElem.IdParteOT = _idParteOT;
			newElem.IdOTM = _idOTM;
			newElem.FechaInicio = _fechaInicio;
			newElem.FechaFin = _fechaFin;
			newElem.IdActivo = _idActivo;
			newElem.IdOperacion = _idOperacion;
			newElem.CuentaMantenimiento = _cuentaMantenimiento;
			newElem.ObservacionesParte = _observacionesParte;
			newElem.IdProyecto = _idProyecto;
			newElem.ImporteBruto = _importeBruto;
			newElem.IdOTProveedor = _idOTProveedor;
			newElem.IdIncidencia = _idIncidencia;
			newElem.IdNode = _idNode;
			newElem.IdSysEmpresa = _idSysEmpresa;
			newElem.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newElem.IdSysAlbaranVenta = _idSysAlbaranVenta;
			newElem.IdTipoTarea = _idTipoTarea;
			newElem.IdTipoTratamiento = _idTipoTratamiento;
			newElem.Tarea = _tarea;
			newElem.IdDepartamento = _idDepartamento;
			newElem.IdEmpleado = _idEmpleado;
			newElem.IdCargo = _idCargo;
			newElem.IdCategoriaProfesional = _idCategoriaProfesional;
			newElem.IdCentroTrabajo = _idCentroTrabajo;
			newElem.IdTurno = _idTurno;
			newElem.Recurso = _recurso;
			newElem.Unidades = _unidades;
			newElem.IdUnidadBase = _idUnidadBase;
			newElem.UnidadesPendientes = _unidadesPendientes;
			newElem.IdTarifa = _idTarifa;
			newElem.PrecioCoste = _precioCoste;
			newElem.IdMoneda = _idMoneda;
			newElem.ImporteBrutoTrabajo = _importeBrutoTrabajo;
			newElem.IdUnidadPrecio = _idUnidadPrecio;
			newElem.ResultadoParte = _resultadoParte;
			newElem.LOTFinalizada = _lOTFinalizada;
			newElem.RequiereRevision = _requiereRevision;
			newElem.IdParametroMantenimiento = _idParametroMantenimiento;
			newElem.Lectura = _lectura;
			newElem.EnGarantia = _enGarantia;
			newElem.PeriodoGarantia = _periodoGarantia;
			newElem.DescripcionGarantia = _descripcionGarantia;
			newElem.CosteImputado = _costeImputado;
			newElem.ImputacionCoste = _imputacionCoste;
			newElem.ObservacionesImputacion = _observacionesImputacion;
			newElem.IdLineaOTM = _idLineaOTM;
			newElem.IdArticulo = _idArticulo;
			newElem.IdCentroCoste = _idCentroCoste;
			newElem.IdPlan = _idPlan;
			newElem.Pernocta = _pernocta;
			return newElem;
		}
        #endregion Create
		#endregion Constructors

		#region Generated Service Methods 
		#region GetByIdActivo
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdActivo(_IdActivo)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdActivo query. 
		/// Table "dbo.ParteOTM" Criteria "IdActivo = '_idActivo'".
		///	</remarks>
		/// <param name="_idActivo"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdActivo(Nullable<int> _idActivo)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				// Reads use the setup overload without the close flag and never commit. The
				// transaction is only rolled back on error.
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// The provider result is copied into a new TList, so the caller owns a separate
				// list. Lookups by linked field can return any number of rows, including none.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdActivo(tm, _idActivo));
			} 
			catch (Exception error)
			{
				// On failure the transaction is rolled back. If the exception policy does not
				// rethrow, null is returned instead of a list.
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdActivo 
		
		#region GetByIdArticulo
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdArticulo(_IdArticulo)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdArticulo query. 
		/// Table "dbo.ParteOTM" Criteria "IdArticulo = '_idArticulo'".
		///	</remarks>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdArticulo(String _idArticulo)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// String keys are passed as given. A null IdArticulo is handed to the provider
				// unchanged.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdArticulo(tm, _idArticulo));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdArticulo 
		
		#region GetByIdCargo
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdCargo(_IdCargo)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdCargo query. 
		/// Table "dbo.ParteOTM" Criteria "IdCargo = '_idCargo'".
		///	</remarks>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdCargo(String _idCargo)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdCargo(tm, _idCargo));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdCargo 
		
		#region GetByIdCategoriaProfesional
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdCategoriaProfesional(_IdCategoriaProfesional)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdCategoriaProfesional query. 
		/// Table "dbo.ParteOTM" Criteria "IdCategoriaProfesional = '_idCategoriaProfesional'".
		///	</remarks>
		/// <param name="_idCategoriaProfesional"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdCategoriaProfesional(String _idCategoriaProfesional)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdCategoriaProfesional(tm, _idCategoriaProfesional));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdCategoriaProfesional 
		
		#region GetByIdCentroCoste
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdCentroCoste(_IdCentroCoste)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdCentroCoste query. 
		/// Table "dbo.ParteOTM" Criteria "IdCentroCoste = '_idCentroCoste'".
		///	</remarks>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdCentroCoste(Nullable<int> _idCentroCoste)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// A null IdCentroCoste is passed to the provider unchanged. What it matches is
				// decided there.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdCentroCoste(tm, _idCentroCoste));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdCentroCoste 
		
		#region GetByIdCentroTrabajo
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdCentroTrabajo(_IdCentroTrabajo)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdCentroTrabajo query. 
		/// Table "dbo.ParteOTM" Criteria "IdCentroTrabajo = '_idCentroTrabajo'".
		///	</remarks>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdCentroTrabajo(Nullable<int> _idCentroTrabajo)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdCentroTrabajo(tm, _idCentroTrabajo));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdCentroTrabajo 
		
		#region GetByIdDepartamento
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdDepartamento(_IdDepartamento)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdDepartamento query. 
		/// Table "dbo.ParteOTM" Criteria "IdDepartamento = '_idDepartamento'".
		///	</remarks>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdDepartamento(String _idDepartamento)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdDepartamento(tm, _idDepartamento));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdDepartamento 
		
		#region GetByIdEmpleado
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdEmpleado(_IdEmpleado)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdEmpleado query. 
		/// Table "dbo.ParteOTM" Criteria "IdEmpleado = '_idEmpleado'".
		///	</remarks>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdEmpleado(String _idEmpleado)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// The employee key is a string, so the match follows whatever string comparison
				// the datasource applies.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdEmpleado(tm, _idEmpleado));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdEmpleado 
		
		#region GetByIdSysEmpresa
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdSysEmpresa(_IdSysEmpresa)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdSysEmpresa query. 
		/// Table "dbo.ParteOTM" Criteria "IdSysEmpresa = '_idSysEmpresa'".
		///	</remarks>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdSysEmpresa(Nullable<long> _idSysEmpresa)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// The company key is a nullable long and is passed through unchanged.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdSysEmpresa(tm, _idSysEmpresa));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdSysEmpresa 
		
		#region GetByIdSysAlbaranCompra
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdSysAlbaranCompra(_IdSysAlbaranCompra)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdSysAlbaranCompra query. 
		/// Table "dbo.ParteOTM" Criteria "IdSysAlbaranCompra = '_idSysAlbaranCompra'".
		///	</remarks>
		/// <param name="_idSysAlbaranCompra"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdSysAlbaranCompra(Nullable<long> _idSysAlbaranCompra)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdSysAlbaranCompra(tm, _idSysAlbaranCompra));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdSysAlbaranCompra 
		
		#region GetByIdSysAlbaranVenta
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdSysAlbaranVenta(_IdSysAlbaranVenta)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdSysAlbaranVenta query. 
		/// Table "dbo.ParteOTM" Criteria "IdSysAlbaranVenta = '_idSysAlbaranVenta'".
		///	</remarks>
		/// <param name="_idSysAlbaranVenta"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdSysAlbaranVenta(Nullable<long> _idSysAlbaranVenta)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdSysAlbaranVenta(tm, _idSysAlbaranVenta));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdSysAlbaranVenta 
		
		#region GetByIdIncidencia
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdIncidencia(_IdIncidencia)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdIncidencia query. 
		/// Table "dbo.ParteOTM" Criteria "IdIncidencia = '_idIncidencia'".
		///	</remarks>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdIncidencia(Nullable<long> _idIncidencia)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdIncidencia(tm, _idIncidencia));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdIncidencia 
		
		#region GetByIdLineaOTM
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdLineaOTM(_IdLineaOTM)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdLineaOTM query. 
		/// Table "dbo.ParteOTM" Criteria "IdLineaOTM = '_idLineaOTM'".
		///	</remarks>
		/// <param name="_idLineaOTM"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdLineaOTM(Nullable<long> _idLineaOTM)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdLineaOTM(tm, _idLineaOTM));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdLineaOTM 
		
		#region GetByIdMoneda
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdMoneda(_IdMoneda)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdMoneda query. 
		/// Table "dbo.ParteOTM" Criteria "IdMoneda = '_idMoneda'".
		///	</remarks>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdMoneda(String _idMoneda)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// The currency key is a string and is passed to the provider unchanged.
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdMoneda(tm, _idMoneda));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdMoneda 
		
		#region GetByIdOperacion
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdOperacion(_IdOperacion)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdOperacion query. 
		/// Table "dbo.ParteOTM" Criteria "IdOperacion = '_idOperacion'".
		///	</remarks>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdOperacion(Nullable<int> _idOperacion)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdOperacion(tm, _idOperacion));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdOperacion 
		
		#region GetByIdNode
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdNode(_IdNode)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdNode query. 
		/// Table "dbo.ParteOTM" Criteria "IdNode = '_idNode'".
		///	</remarks>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdNode(Nullable<int> _idNode)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdNode(tm, _idNode));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdNode 
		
		#region GetByIdParametroMantenimiento
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdParametroMantenimiento(_IdParametroMantenimiento)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdParametroMantenimiento query. 
		/// Table "dbo.ParteOTM" Criteria "IdParametroMantenimiento = '_idParametroMantenimiento'".
		///	</remarks>
		/// <param name="_idParametroMantenimiento"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdParametroMantenimiento(Nullable<int> _idParametroMantenimiento)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdParametroMantenimiento(tm, _idParametroMantenimiento));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdParametroMantenimiento 
		
		#region GetByIdPlan
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdPlan(_IdPlan)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdPlan query. 
		/// Table "dbo.ParteOTM" Criteria "IdPlan = '_idPlan'".
		///	</remarks>
		/// <param name="_idPlan"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdPlan(Nullable<int> _idPlan)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdPlan(tm, _idPlan));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdPlan 
		
		#region GetByIdProyecto
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdProyecto(_IdProyecto)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdProyecto query. 
		/// Table "dbo.ParteOTM" Criteria "IdProyecto = '_idProyecto'".
		///	</remarks>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdProyecto(String _idProyecto)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdProyecto(tm, _idProyecto));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdProyecto 
		
		#region GetByIdTarifa
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdTarifa(_IdTarifa)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdTarifa query. 
		/// Table "dbo.ParteOTM" Criteria "IdTarifa = '_idTarifa'".
		///	</remarks>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdTarifa(Nullable<long> _idTarifa)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdTarifa(tm, _idTarifa));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdTarifa 
		
		#region GetByIdTipoTarea
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdTipoTarea(_IdTipoTarea)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdTipoTarea query. 
		/// Table "dbo.ParteOTM" Criteria "IdTipoTarea = '_idTipoTarea'".
		///	</remarks>
		/// <param name="_idTipoTarea"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdTipoTarea(Nullable<int> _idTipoTarea)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdTipoTarea(tm, _idTipoTarea));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdTipoTarea 
		
		#region GetByIdTipoTratamiento
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdTipoTratamiento(_IdTipoTratamiento)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdTipoTratamiento query. 
		/// Table "dbo.ParteOTM" Criteria "IdTipoTratamiento = '_idTipoTratamiento'".
		///	</remarks>
		/// <param name="_idTipoTratamiento"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdTipoTratamiento(Nullable<int> _idTipoTratamiento)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdTipoTratamiento(tm, _idTipoTratamiento));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdTipoTratamiento 
		
		#region GetByIdTurno
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdTurno(_IdTurno)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdTurno query. 
		/// Table "dbo.ParteOTM" Criteria "IdTurno = '_idTurno'".
		///	</remarks>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdTurno(Nullable<int> _idTurno)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdTurno(tm, _idTurno));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdTurno 
		
		#region GetByIdUnidadBase
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdUnidadBase(_IdUnidadBase)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdUnidadBase query. 
		/// Table "dbo.ParteOTM" Criteria "IdUnidadBase = '_idUnidadBase'".
		///	</remarks>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdUnidadBase(String _idUnidadBase)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdUnidadBase(tm, _idUnidadBase));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdUnidadBase 
		
		#region GetByIdUnidadPrecio
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdUnidadPrecio(_IdUnidadPrecio)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdUnidadPrecio query. 
		/// Table "dbo.ParteOTM" Criteria "IdUnidadPrecio = '_idUnidadPrecio'".
		///	</remarks>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed TList{ParteOTM} instance.</returns>
		public virtual TList<ParteOTM> GetByIdUnidadPrecio(String _idUnidadPrecio)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = new TList<ParteOTM>(((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdUnidadPrecio(tm, _idUnidadPrecio));
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdUnidadPrecio 
		
		#region GetById
		/// <summary>
		///  This method wraps the '[_ParteOTMProvider.CreateCompositeKey(_ParteOTMKey.IdParteOT)]' method.
		/// </summary>
		/// <remarks>
		///  This methods takes an IEntityKey and Gets the underlining object that implements the IEntityKey interface.
		/// </remarks>
		/// <param name="key">An instance that implements <see cref="Obvobex.Altrix.Model.IEntityKey"/>.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.ParteOTM"/> instance.</returns>
		public override ParteOTM Get(ParteOTMKey key)
		{
			// Only IdParteOT identifies a record, so the key lookup is the single-record IdParteOT
			// query.
			return GetByIdParteOT(key.IdParteOT);
		}
		#endregion GetById 
		#endregion Generated Service Methods 
		
		#region Custom Service Methods 
		#region GetByFechaInicio
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByFechaInicio(_FechaInicio)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by FechaInicio index.
		/// </remarks>
		/// <returns>Returns a typed TList&lt;ParteOTM&gt;</returns>
		/// <param name="_fechaInicio"></param>
		public virtual TList<ParteOTM> GetByFechaInicio(System.DateTime _fechaInicio)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// Index lookups return the provider's list directly, without the copy the
				// linked-field lookups make.
				results = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByFechaInicio(tm, _fechaInicio);
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByFechaInicio

		#region GetByIdOTM
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdOTM(_IdOTM)' method.
		/// </summary>
		/// <remarks>
		/// Gets ParteOTM objects from the datasource by IdOTM index.
		/// </remarks>
		/// <returns>Returns a typed TList&lt;ParteOTM&gt;</returns>
		/// <param name="_idOTM"></param>
		public virtual TList<ParteOTM> GetByIdOTM(Nullable<long> _idOTM)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// The work order key is nullable and is passed to the provider as given.
				results = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdOTM(tm, _idOTM);
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdOTM

		#region GetByIdParteOT
		/// <summary>
        ///  This method wraps the '_ParteOTMProvider.GetByIdParteOT(_IdParteOT)' method.
		/// </summary>
		/// <remarks>
		/// Gets the ParteOTM object from the datasource by IdParteOT index.
		/// </remarks>
		/// <returns>Returns a ParteOTM instance.</returns>
		/// <param name="_idParteOT"></param>
		public virtual ParteOTM GetByIdParteOT(long _idParteOT)
		{
			ParteOTM results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// At most one record is returned for an IdParteOT. The result is null when there
				// is no match or when a swallowed error occurred.
				results = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetByIdParteOT(tm, _idParteOT);
			} 
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		
			return results;
		}
		#endregion GetByIdParteOT
		#region IEntityServiceModel Members

		/// <summary>
		/// Returns a collection of ParteOTM as an 'object'.
		/// </summary>
		/// <returns>
		/// Returns a collection of ParteOTM as an 'object'.
		/// </returns>
		public IList Get()
		{
			// The result of GetAll is cast to IList. It is null when a swallowed error left GetAll
			// without a result.
			return (IList)this.GetAll();
		}

		/// <summary>
		/// Returns a new instance ParteOTM.
		/// </summary>
		/// <returns>a new instance ParteOTM.</returns>
		public virtual object Add()
		{
            // The new instance comes from AppService and is not saved here. It reaches the
            // datasource only through SaveEntity or Save.
            return AppService.Create<ParteOTM>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">An entity instance.</param>
		public void SaveEntity(object entity)
		{
			// The object must be a ParteOTM. Any other type throws InvalidCastException before any
			// transaction starts.
			this.Save((ParteOTM)entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">An entity instance.</param>
		/// <returns>
		/// Returns true if the instance was deleted; otherwise, false.
		/// </returns>
		public bool DeleteEntity(object entity)
		{
			// The object must be a ParteOTM. It is deleted through the entity overload, so a sync
			// "Delete" notice is sent.
			return this.Delete((ParteOTM)entity);
		}

        /// <summary>
        /// Cancel the specified entity.
        /// </summary>
        /// <param name="entity">An entity instance.</param>
        public virtual void Cancel(object entity)
        {
            // Cancellation is handed to AppService. No datasource call is made here.
            AppService.CancelInstance(entity);
        }


		/// <summary>
		/// Gets entity by primary key's.
		/// </summary>
		/// <param name="key">The unique identifier of the requested entity.</param>
		/// <returns>An instance of ParteOTM.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the datasource.
			if (key == null)
				return null;

			// A boxed long is used directly. Any other type, including a boxed int, falls through
			// to the text parse: int 42 becomes "42", then 42L.
			if (key is long)
				return this.GetByIdParteOT((long)key);
			else
			if (long.TryParse(key.ToString(), out long id))
				return this.GetByIdParteOT(id);

			// This null means the key could not be read as an IdParteOT. It does not mean the
			// record was looked up and not found.
			return null;
		}

		/// <summary>
		/// Finds entities specified by filter parameter.
		/// </summary>
		/// <param name="whereClause">Query filter.</param>
		/// <param name="orderBy">Sort order.</param>
		/// <returns>
		/// A <see cref="System.Collections.IList"/> containing entities.
		/// </returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			TList<ParteOTM> resultado;
			SqlFilterParameterCollection spc = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression text, as given. A null
			// orderBy leaves the order to the provider.
			spc.FilterExpression = whereClause;
			// Find runs inside its own transaction setup. If the policy swallows an error,
			// resultado is null and Search returns null.
			resultado = this.Find(spc, orderBy);
			return resultado;
		}

		/// <summary>
		/// Gets the type of the business entity ParteOTM.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			// The type is reported so generic callers can build or bind ParteOTM instances without
			// knowing the class.
			return typeof(ParteOTM);
		}
		#endregion
		#endregion Custom Service Methods 

		#region Generated DataSource Methods 
		#region GetAll
		///<summary>
		/// This method wraps the '_ParteOTMProvider.GetAll(tm);' method.
		/// 
		///<summary/>
		///<returns>Returns a typed TList of ParteOTM objects.</returns>.
		public override TList<ParteOTM> GetAll()
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				results = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).GetAll(tm);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return results;
		}
		#endregion GetAll

        #region Find

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Find(tm, parameters)' method.
		///<summary/>
		///<returns>Returns a typed TList of ParteOTM objects.</returns>.
		public virtual TList<ParteOTM> Find(string whereClause)
		{
            // This relies on Search returning the TList from Find. The cast is to the concrete
            // list type, and a null result passes through as null.
            return (TList<ParteOTM>)this.Search(whereClause, null);
		}

        /// <summary>
        /// This method wraps the '_ParteOTMProvider.Find(tm, parameters)' method.
        /// </summary>
        /// <param name="parameters"></param>
		/// <returns>Returns a typed TList of ParteOTM.</returns>.
		public virtual TList<ParteOTM> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the (parameters, orderBy) overload, so no ordering is
			// requested.
			return this.Find(parameters, (string )null);
		}

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Find(tm, parameters, orderBy)' method.
		///<summary/>
		///<returns>Returns a typed TList of ParteOTM objects.</returns>.
		public virtual TList<ParteOTM> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TList<ParteOTM> results = null;
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				// Unlike the typed lookups, this call goes through the provider interface without
				// the ParteOTMProviderBaseCore cast, so its result is cast to TList afterwards.
				results = (TList<ParteOTM>)currentSqlProvider.ParteOTMProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return results;
		}
        #endregion Find

        #region Insert

        #region Insert Overloads

        ///<summary>
		/// This method wraps the '_ParteOTMProvider.Insert(tm, entity);' method.
		///</summary>
        public override bool Insert(ParteOTM entity)
        {
			bool result = false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;	

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				// The flag returned here tells HandleTransactionCommit whether this call opened
				// the connection and so must close it. It has to be passed through unchanged.
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Insert(tm, entity);
				// The sync notice is sent inside the try and before the commit. If the sync
				// service throws, the catch block rolls back the insert that was just written. The
				// sync service therefore sees the entity before its row is committed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				// Rollback runs before DomainUtil.HandleException decides whether to rethrow. If
				// the policy swallows the error, the method returns false.
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
        }

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Insert(ParteOTM entity)' method.
		///</summary>
        public virtual TList<ParteOTM> Insert(TList<ParteOTM> entityCollection)
        {
			bool allSucceeded = false;	
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out allSucceeded, out currentSqlProvider);
				// The list holds the same entity references as entityCollection, typed as
				// EntityBase so the sync service gets a non-generic list. Because it is filled
				// before the provider call, it holds exactly the entities that were passed in.
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
                {
					list.Add(entity);
                }
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Insert(tm, entityCollection);
				// The whole batch goes to the sync service in one call, after the provider insert
				// and before the commit. A sync failure rolls back every row in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(tm, allSucceeded);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			// The input collection is always returned, even when the insert failed and the policy
			// swallowed the error. Callers cannot use the return value to detect failure.
			return entityCollection;
        }

        #endregion Insert Overloads		
        
        #endregion Insert

        #region Update

        #region Update Overloads

        ///<summary>
		/// This method wraps the '_ParteOTMProvider.Update(tm, entity);' method.
		///</summary>
        public override bool Update(ParteOTM entity)
        {
			bool result = false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;	

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Update(tm, entity);
				// This follows the same order as Insert: provider update, then the sync notice,
				// then the commit. A throwing sync service undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
        }

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Update(ParteOTM entity)' method.
		///</summary>
        public virtual TList<ParteOTM> Update(TList<ParteOTM> entityCollection)
        {
			bool allSucceeded = false;	
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out allSucceeded, out currentSqlProvider);
                var list = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
                {
					list.Add(entity);
                }
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Update(tm, entityCollection);
				// The batch update is synced as one list before the commit. Any sync failure rolls
				// back all rows.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(tm, allSucceeded);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return entityCollection;
        }

        #endregion Update Overloads		
        
        #endregion Update

        #region Save

        ///<summary>
        /// This method wraps the '_ParteOTMProvider.Save(tm, entity);' method.
        ///</summary>
        public override ParteOTM Save(ParteOTM entity)
        {
            bool allSucceeded = false;
            TransactionManager tm = null;

            try
            {
                SqlNetTiersProvider currentSqlProvider;
                tm = HandleTransactionAndProviderSetup(tm, out allSucceeded, out currentSqlProvider);
                ((ParteOTMProviderBaseCore)currentSqlProvider.ParteOTMProvider).Save(tm, entity);
				// Save reports every change to the sync service as "Update", whatever the provider
				// did for this entity. The notice is sent before the commit, so a sync failure
				// rolls the save back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

				HandleTransactionCommit(tm, allSucceeded);
            }
            catch (Exception error)
            {
                HandleTransactionRollback(tm);
                if (DomainUtil.HandleException(error, layerExceptionPolicy)) { throw; }
            }

            // The same entity instance is returned whether or not the save succeeded.
            return entity;
        }

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Save(ParteOTM entity)' method.
		///</summary>
        public virtual TList<ParteOTM> Save(TList<ParteOTM> entityCollection)
        {
			bool allSucceeded = false;	
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out allSucceeded, out currentSqlProvider);
                var list = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
                {
					list.Add(entity);
                }
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Save(tm, entityCollection);
				// The collection save is also reported as "Update" for the whole batch, before the
				// commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(tm, allSucceeded);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return entityCollection;
        }
        #endregion Save

        #region Delete
		#region Delete Overloads
		///<summary>
		/// This method wraps the '_ParteOTMProvider.Delete(tm, entity);' method.
		///</summary>
        public override bool Delete(ParteOTM entity)
        {
			bool result=false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Delete(tm, entity);
				// The delete notice carries the entity object, so the sync service receives its
				// field values even though the row is gone within this transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
        }

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Delete(ParteOTM entity)' method.
		///</summary>
        public virtual TList<ParteOTM> Delete(TList<ParteOTM> entityCollection)
        {
			bool allSucceeded = false;	
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out allSucceeded, out currentSqlProvider);
				var list = new System.Collections.Generic.List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
                {
					list.Add(entity);
                }
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Delete(tm, entityCollection);
				// The batch delete is synced as one list before the commit. A sync failure
				// restores every row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(tm, allSucceeded);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return entityCollection;
        }
		#endregion Delete Overloads

		///<summary>
		/// This method wraps the '_ParteOTMProvider.Delete(ParteOTMKey key)' method.
		///</summary>
		public bool Delete(ParteOTMKey key)
		{
			// Only the IdParteOT part of the key is used.
			return Delete(key.IdParteOT);
		}
		
		///<summary>
		/// This method wraps the '_ParteOTMProvider.Delete(System.Int64 _IdParteOT)' method.
		///</summary>
		public virtual bool Delete(long _idParteOT)
		{
			bool result=false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				// The delete by key goes straight to the provider and then commits. No sync notice
				// is sent on this path.
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).Delete(tm, _idParteOT);
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
		}
        #endregion Delete

		#region DeepLoad

		#region DeepLoadByFechaInicio

		/// <summary>
		/// Deep Loads by FechaInicio..
		/// </summary>
		/// <param name="_fechaInicio"></param>
		/// <param name="deep">Boolean. If true the method will dig deep in the object. All IList properties will be loaded (including all levels). Else only Simple PropertyTypes are loaded.</param>
		/// <param name="deepLoadType">Type of deep load. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">Child Types that you wish to Exclude from the load.</param>
		public virtual TList<ParteOTM> DeepLoadByFechaInicio(System.DateTime _fechaInicio, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool isTransaction = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load each set up their own transaction handling through the
			// service methods.
			TList<ParteOTM> results = this.GetByFechaInicio(_fechaInicio);
			// The deep load runs only when the fetch returned a list. A null result from a
			// swallowed error is returned as is.
			if (results != null) this.DeepLoad(results, deep, deepLoadType, childTypes);
				
			return results;
		}
		#endregion

		#region DeepLoadByIdOTM

		/// <summary>
		/// Deep Loads by IdOTM..
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <param name="deep">Boolean. If true the method will dig deep in the object. All IList properties will be loaded (including all levels). Else only Simple PropertyTypes are loaded.</param>
		/// <param name="deepLoadType">Type of deep load. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">Child Types that you wish to Exclude from the load.</param>
		public virtual TList<ParteOTM> DeepLoadByIdOTM(System.Nullable<System.Int64> _idOTM, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool isTransaction = ConnectionScope.Current.HasTransaction;
			TList<ParteOTM> results = this.GetByIdOTM(_idOTM);
			// A null IdOTM is passed to the lookup unchanged. Only a non-null result is deep
			// loaded.
			if (results != null) this.DeepLoad(results, deep, deepLoadType, childTypes);
				
			return results;
		}
		#endregion

		#region DeepLoadByIdParteOT

		/// <summary>
		/// Deep Loads by IdParteOT..
		/// </summary>
		/// <param name="_idParteOT"></param>
		/// <param name="deep">Boolean. If true the method will dig deep in the object. All IList properties will be loaded (including all levels). Else only Simple PropertyTypes are loaded.</param>
		/// <param name="deepLoadType">Type of deep load. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">Child Types that you wish to Exclude from the load.</param>
		public virtual ParteOTM DeepLoadByIdParteOT(System.Int64 _idParteOT, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            bool isTransaction = ConnectionScope.Current.HasTransaction;
			ParteOTM results = this.GetByIdParteOT(_idParteOT);
			// A missing record gives null, and no deep load is attempted.
			if (results != null) this.DeepLoad(results, deep, deepLoadType, childTypes);
				
			return results;
		}
		#endregion

		#region DeepLoad By Object
		/// <summary>
		/// Deep Loads the parameter by all levels
		/// </summary>
		/// <param name="entity"></param>
		public virtual void DeepLoad(ParteOTM entity)
		{
			// This overload loads one level only (deep false), includes children, and filters no
			// child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the parameter by the level specified.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(ParteOTM entity, bool deep)
		{
			// The caller picks the depth. Children are always included, with no type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the structure specified. 
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		/// <param name="childTypes">collection types you wish to specifically exlude out of the load.</param>
		/// <param name="deepLoadType">Type of deep load. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		public virtual void DeepLoad(ParteOTM entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try
			{
				// The deep load never commits. A failure rolls back, and if the policy swallows it
				// the entity is left partly loaded.
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

		}
		#endregion

		#region DeepLoad By TList
		/// <summary>
		/// Deep Loads the specified collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<ParteOTM> entityCollection)
		{
			// The collection defaults match the single-entity overload: one level, include
			// children, no type filter.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the parameters by level of deep.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		public virtual void DeepLoad(TList<ParteOTM> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		/// <summary>
		/// Deep Loads the specified <see cref="TList&lt;ParteOTM&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">Type of deep load. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">collection types you wish to specifically include in the load.</param>
		public override void DeepLoad(TList<ParteOTM> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider currentSqlProvider = null;

			try
			{
				// Every entity in the collection is loaded within the same transaction setup. One
				// failure rolls back the whole load.
				tm = HandleTransactionAndProviderSetup(tm, out currentSqlProvider);
				((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}
		}
		#endregion
		#endregion
       
        #region DeepSave

		#region DeepSave By Object
        /// <summary>
		/// Deep Save the entire object graph of the ParteOTM instance.
		/// </summary>
		/// <param name="entity">ParteOTM instance</param>
		public override bool DeepSave(ParteOTM entity)
		{
			// The whole graph is saved, including children, with no type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
	
		/// <summary>
		/// Deep Save the entire object graph of the ParteOTM instance.
		/// </summary>
		/// <param name="entity">ParteOTM instance</param>
		/// <param name="deepSaveType">Type of deep save. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">Type of child  objects to include when saving the graph.</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		public override bool DeepSave(ParteOTM entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				// Deep saves commit without a sync notice. The result is false when the provider
				// reports failure or when an error was swallowed.
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).DeepSave(tm, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
		}
		#endregion

		#region DeepSave By TList
		/// <summary>
		/// Deep Save the entire object graph of the ParteOTM instance.
		/// </summary>
		/// <param name="entityCollection">ParteOTM instance</param>
		public virtual bool DeepSave(TList<ParteOTM> entityCollection)
		{
			// This is the collection form of the full-graph default: include children, no type
			// filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
	
		/// <summary>
		/// Deep Save the collection graph of the ParteOTM instances.
		/// </summary>
		/// <param name="entityCollection">ParteOTM instance</param>
		/// <param name="deepSaveType">Type of deep save. Including or Excluding collections passed in. "Includes" will include the collections passed in, "Excludes" will load all BUT what is passed in.</param>
		/// <param name="childTypes">Type of child  objects to include when saving the graph.</param>
		/// <returns>Returns true if success; otherwise false.</returns>
		public override bool DeepSave(TList<ParteOTM> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool closeSqlConnection = false;
			TransactionManager tm = null;

			try
			{
				SqlNetTiersProvider currentSqlProvider;
				tm = HandleTransactionAndProviderSetup(tm, out closeSqlConnection, out currentSqlProvider);
				// All entities and their children are saved within one transaction. A failure
				// rolls back the whole collection.
				result = ((ParteOTMProviderBaseCore) currentSqlProvider.ParteOTMProvider).DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, closeSqlConnection);
			}
			catch (Exception error)
			{
				HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(error, layerExceptionPolicy)) {throw;}
			}

			return result;
		}
		#endregion
		#endregion

		#endregion Generated DataSource Methods 
	} // end class
} // end namespace 
