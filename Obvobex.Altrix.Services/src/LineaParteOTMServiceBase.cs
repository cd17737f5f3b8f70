using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Linq;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base class for any <see cref="LineaParteOTMService"/> implementation.
	/// It exposes methods to query and persist <see cref="LineaParteOTM"/> objects
	/// to and from the data repository.
	///
	/// This class is used by <see cref="LineaParteOTMService"/>
	/// and should not be used by itself.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaParteOTMServiceBase : ServiceBase<LineaParteOTM, LineaParteOTMKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{

	/// <summary>
	/// Creates a new <see cref="LineaParteOTM"/> instance.
	/// Use this method to create new instances of the <see cref="LineaParteOTM"/> type.
	/// </summary>
	public static LineaParteOTM CreateLineaParteOTM(long _idParteOT, long _idLineaParteOT, System.Int32 _idTipoRecurso, decimal _unidades, System.String _idUnidadBase, decimal _precioCoste, System.String _observacionesLineaParte, System.String _idArticulo, System.String _idEmpleado, System.String _idProveedor, System.String _idMoneda, System.String _recurso, System.String _idLote, System.Int32? _idOperacion, System.Int32? _idActivo, System.Boolean _enGarantia, System.Int32? _periodoGarantia, System.String _descripcionGarantia, System.DateTime? _fechaInicio, System.DateTime? _fechaFin, System.Int64? _idLineaOTM, decimal _importeBruto, System.String _idUnidadPrecio, System.String _idCategoriaProfesional, System.Int64? _idTarifa, System.Int32? _idNode, System.Decimal? _unidadesPorBulto, System.Int32? _bultos, System.Int32? _idCentroTrabajo, System.Int32? _idTurno, System.String _idCargo, System.Boolean _requiereRevision, System.Boolean _lOTFinalizada, decimal _unidadesPendientes, System.Int32? _idParametroMantenimiento, System.String _lectura, System.Int32? _resultadoParte, System.String _idDepartamento, System.Boolean _imputacionCoste, System.Decimal? _costeImputado, System.String _observacionesImputacion, Int32? _idSysAlmacen)
	{
		// Builds the entity in memory only; nothing is written to the database until Insert or
		// Save is called. Unlike Add, it uses the constructor directly rather than
		// AppService.Create. The values are assigned as given, with no checks, and the nullable
		// parameters map to the nullable properties of the same names.
		LineaParteOTM temp = new LineaParteOTM();
		temp.IdParteOT = _idParteOT;
		temp.IdLineaParteOT = _idLineaParteOT;
		temp.IdTipoRecurso = _idTipoRecurso;
		temp.Unidades = _unidades;
		temp.IdUnidadBase = _idUnidadBase;
		temp.PrecioCoste = _precioCoste;
		temp.ObservacionesLineaParte = _observacionesLineaParte;
		temp.IdArticulo = _idArticulo;
		temp.IdEmpleado = _idEmpleado;
		temp.IdProveedor = _idProveedor;
		temp.IdMoneda = _idMoneda;
		temp.Recurso = _recurso;
		temp.IdLote = _idLote;
		temp.IdOperacion = _idOperacion;
		temp.IdActivo = _idActivo;
		temp.EnGarantia = _enGarantia;
		temp.PeriodoGarantia = _periodoGarantia;
		temp.DescripcionGarantia = _descripcionGarantia;
		temp.FechaInicio = _fechaInicio;
		temp.FechaFin = _fechaFin;
		temp.IdLineaOTM = _idLineaOTM;
		temp.ImporteBruto = _importeBruto;
		temp.IdUnidadPrecio = _idUnidadPrecio;
		temp.IdCategoriaProfesional = _idCategoriaProfesional;
		temp.IdTarifa = _idTarifa;
		temp.IdNode = _idNode;
		temp.UnidadesPorBulto = _unidadesPorBulto;
		temp.Bultos = _bultos;
		temp.IdCentroTrabajo = _idCentroTrabajo;
		temp.IdTurno = _idTurno;
		temp.IdCargo = _idCargo;
		temp.RequiereRevision = _requiereRevision;
		temp.LOTFinalizada = _lOTFinalizada;
		temp.UnidadesPendientes = _unidadesPendientes;
		temp.IdParametroMantenimiento = _idParametroMantenimiento;
		temp.Lectura = _lectura;
		temp.ResultadoParte = _resultadoParte;
		temp.IdDepartamento = _idDepartamento;
		temp.ImputacionCoste = _imputacionCoste;
		temp.CosteImputado = _costeImputado;
		temp.ObservacionesImputacion = _observacionesImputacion;
		temp.IdSysAlmacen = _idSysAlmacen;
		return temp;
	}
#region GetByIdActivo

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdActivo index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idActivo"> A <c>System.Int32?</c> instance that references the IdActivo index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [idActivo]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdActivo(System.Int32? _idActivo)
		{
			// Stays null if HandleException swallows an error, so callers of every lookup in this
			// class must allow for a null list as well as an empty one.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				// Lookups take no hasError flag and never commit. The transaction manager from
				// setup is used only so the read joins the current connection scope.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The provider result is wrapped in a new TList. GetByIdParteOT and
				// GetByIdIncidencia return the provider's list directly instead.
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdActivo(transactionManager, _idActivo));
			}
			catch (Exception ex)
			{
				// Runs before the policy decides whether to rethrow, so any transaction opened for
				// the read is ended even when the error is swallowed.
				HandleTransactionRollback(transactionManager);
				// A true result from the layer policy rethrows the original exception with its
				// stack trace. A false result lets the method fall through and return its default.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdActivo

#region GetByIdSysAlmacen

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdSysAlmacen index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idSysAlmacen"> A <c>Int32?</c> instance that references the IdSysAlmacen index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [idSysAlmacen]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdSysAlmacen(Int32? _idSysAlmacen)
		{
			// Same pattern as GetByIdActivo: it reads by IdSysAlmacen, and a swallowed error
			// returns null.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdSysAlmacen

#region GetByIdArticulo

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdArticulo index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idArticulo"> A <c>System.String</c> instance that references the IdArticulo index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdArticulo]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdArticulo(System.String _idArticulo)
		{
			// Same pattern as GetByIdActivo, keyed by IdArticulo. The string is passed to the
			// provider unchanged.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdArticulo

#region GetByIdCargo

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdCargo index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idCargo"> A <c>System.String</c> instance that references the IdCargo index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdCargo]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdCargo(System.String _idCargo)
		{
			// Same pattern as GetByIdActivo, keyed by IdCargo.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdCargo(transactionManager, _idCargo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdCargo

#region GetByIdCategoriaProfesional

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdCategoriaProfesional index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idCategoriaProfesional"> A <c>System.String</c> instance that references the IdCategoriaProfesional index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdCategoriaProfesional]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			// Same pattern as GetByIdActivo, keyed by IdCategoriaProfesional.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdCategoriaProfesional(transactionManager, _idCategoriaProfesional));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdCategoriaProfesional

#region GetByIdCentroTrabajo

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdCentroTrabajo index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idCentroTrabajo"> A <c>System.Int32?</c> instance that references the IdCentroTrabajo index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdCentroTrabajo]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			// Same pattern as GetByIdActivo, keyed by IdCentroTrabajo.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdCentroTrabajo

#region GetByIdDepartamento

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdDepartamento index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idDepartamento"> A <c>System.String</c> instance that references the IdDepartamento index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdDepartamento]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			// Same pattern as GetByIdActivo, keyed by IdDepartamento.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdDepartamento

#region GetByIdEmpleado

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdEmpleado index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idEmpleado"> A <c>System.String</c> instance that references the IdEmpleado index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdEmpleado]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdEmpleado(System.String _idEmpleado)
		{
			// Same pattern as GetByIdActivo, keyed by IdEmpleado.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdEmpleado

#region GetByIdLineaOTM

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdLineaOTM index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idLineaOTM"> A <c>System.Int64?</c> instance that references the IdLineaOTM index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdLineaOTM]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdLineaOTM(System.Int64? _idLineaOTM)
		{
			// Same pattern as GetByIdActivo, keyed by IdLineaOTM.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdLineaOTM(transactionManager, _idLineaOTM));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdLineaOTM

#region GetByIdMoneda

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdMoneda index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idMoneda"> A <c>System.String</c> instance that references the IdMoneda index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdMoneda]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdMoneda(System.String _idMoneda)
		{
			// Same pattern as GetByIdActivo, keyed by IdMoneda.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdMoneda

#region GetByIdOperacion

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdOperacion index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idOperacion"> A <c>System.Int32?</c> instance that references the IdOperacion index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdOperacion]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdOperacion(System.Int32? _idOperacion)
		{
			// Same pattern as GetByIdActivo, keyed by IdOperacion.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdOperacion

#region GetByIdNode

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdNode index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idNode"> A <c>System.Int32?</c> instance that references the IdNode index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdNode]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdNode(System.Int32? _idNode)
		{
			// Same pattern as GetByIdActivo, keyed by IdNode.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdNode

#region GetByIdParametroMantenimiento

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdParametroMantenimiento index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idParametroMantenimiento"> A <c>System.Int32?</c> instance that references the IdParametroMantenimiento index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdParametroMantenimiento]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdParametroMantenimiento(System.Int32? _idParametroMantenimiento)
		{
			// Same pattern as GetByIdActivo, keyed by IdParametroMantenimiento.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdParametroMantenimiento(transactionManager, _idParametroMantenimiento));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdParametroMantenimiento

#region GetByIdProveedor

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdProveedor index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idProveedor"> A <c>System.String</c> instance that references the IdProveedor index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdProveedor]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdProveedor(System.String _idProveedor)
		{
			// Same pattern as GetByIdActivo, keyed by IdProveedor.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdProveedor(transactionManager, _idProveedor));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdProveedor

#region GetByIdTarifa

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdTarifa index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idTarifa"> A <c>System.Int64?</c> instance that references the IdTarifa index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdTarifa]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Same pattern as GetByIdActivo, keyed by IdTarifa.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdTarifa(transactionManager, _idTarifa));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdTarifa

#region GetByIdTurno

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdTurno index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idTurno"> A <c>System.Int32?</c> instance that references the IdTurno index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdTurno]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdTurno(System.Int32? _idTurno)
		{
			// Same pattern as GetByIdActivo, keyed by IdTurno.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdTurno(transactionManager, _idTurno));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdTurno

#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdUnidadBase index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idUnidadBase"> A <c>System.String</c> instance that references the IdUnidadBase index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdUnidadBase]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Same pattern as GetByIdActivo, keyed by IdUnidadBase.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdUnidadBase

#region GetByIdUnidadPrecio

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the IdUnidadPrecio index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idUnidadPrecio"> A <c>System.String</c> instance that references the IdUnidadPrecio index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IdX_LineaParteOTM_IdUnidadPrecio]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Same pattern as GetByIdActivo, keyed by IdUnidadPrecio.
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				returnValue = new TList<LineaParteOTM>(dataProvider.LineaParteOTMProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}








#endregion GetByIdUnidadPrecio

#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the datasource via key. 
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="key"><see cref="LineaParteOTMKey"/> instance that points to the PK of the <c>LineaParteOTM</c> Entity.</param>
		/// <returns>An instance of the <see cref="LineaParteOTM"/> class.</returns>
		/// <remarks>Select a record from the database via PK (IIdx_LineaParteOTM) with Where Clause: [idLineaParteOT]
		/// </remarks>
		public override LineaParteOTM Get(LineaParteOTMKey key)
		{
			// The key carries only IdLineaParteOT, so IdParteOT plays no part in this lookup. A
			// null key throws here before any transaction is set up.
			return GetByIdLineaParteOT(key.IdLineaParteOT);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdParteOT index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idParteOT"> A <c>System.Int64</c> instance that references the IdParteOT index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [IIdx_LineaParteOTM]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdParteOT(long _idParteOT)
		{
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Returned as the provider gives it, without the new TList wrapper the other index
				// lookups use.
				returnValue = dataProvider.LineaParteOTMProvider.GetByIdParteOT(transactionManager, _idParteOT);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}





		/// <summary>
		/// 	Gets rows from the datasource based on the IdLineaParteOT index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="_idLineaParteOT"> A <c>System.Int64</c> instance that references the IdLineaParteOT index of the LineaParteOTM table. </param>
		/// <returns>An instance of the <see cref="LineaParteOTM"/> class.</returns>
		/// <remarks>Select records from the Database with the index [IIdx_LineaParteOTM]
		/// </remarks>
		public virtual LineaParteOTM GetByIdLineaParteOT(long _idLineaParteOT)
		{
			LineaParteOTM returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// A single entity comes back here. The value is null if HandleException swallows
				// an error.
				returnValue = dataProvider.LineaParteOTMProvider.GetByIdLineaParteOT(transactionManager, _idLineaParteOT);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}
		#endregion

#region Fetch By Foreign Key Functions

#endregion

#region Helper Functions

		/// <summary>
		/// Fetch the complete list of <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> objects, equivalent to GetAll().
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// Non-generic entry point for the entity service interface. It returns whatever GetAll
			// returns, including null after a swallowed error.
			return GetAll();
		}

		/// <summary>
		/// Add an Entity Instance.
		/// Equivalent to doing a Repository.create()/new() call.
		/// </summary>
		/// <returns>Entity Instance</returns>
		public virtual object Add()
		{
			// Creation goes through AppService so the application can hand out the instance.
			// CreateLineaParteOTM bypasses this.
			return AppService.Create<LineaParteOTM>();
		}

		/// <summary>
		/// Saves a <see cref="Obvobex.Altrix.Model.LineaParteOTM" /> instance.
		/// </summary>
		public void SaveEntity (object  entity)
		{
			// The cast throws InvalidCastException for any object that is not a LineaParteOTM. A
			// null reference passes the cast and reaches Save as null.
			Save((LineaParteOTM) entity);
		}

		/// <summary>
		/// Deletes an entity.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		/// <returns>The updated bool.</returns>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the single-entity Delete result, so a
			// swallowed error gives false.
			return Delete((LineaParteOTM)entity);
		}

		/// <summary>
		/// Cancels the instance.
		/// </summary>
		/// <param name="entity">The entity instance.</param>
		/// <remarks>This method is required by the associate NetTiers Service Dataset</remarks>
		public virtual void Cancel(object entity)
		{
			// Cancellation is left entirely to AppService. This service keeps no state for the
			// instance.
			AppService.CancelInstance(entity);
		}

		///<summary>
		/// Fetch an entity based on the supplied key object. 
		///</summary>     
		///<param name="key"><see cref="System.Object"/> instance as a key representation. Could be multi column key.</param>
		public object GetByPrimaryKey (object key)
		{
			// A null key yields null rather than an exception, unlike Get(LineaParteOTMKey).
			if(key == null)
				return null;
			
			// A boxed long is unboxed directly. Other numeric types fall to the text parse below,
			// because a boxed int is not System.Int64.
			if(key is System.Int64)
			{
				return GetByIdLineaParteOT( ( long ) key );
			}
			
			long temIdLineaParteOT;
			if(long.TryParse(key.ToString(), out temIdLineaParteOT))
			{
				return GetByIdLineaParteOT(temIdLineaParteOT);
			}
			// Unparseable keys return null instead of throwing, so a null result does not prove
			// the row is missing.
			return null;
		}

		/// <summary>
		///  Executes a query using a <c>System.String</c> instance that
		///  contains a <c>Where</c> clause definition and order by clause definition.
		/// </summary>
		/// <param name="whereClause">WHERE SQL clause that contains the search condition to fulfill.</param>
		/// <param name="orderBy">ORDER BY SQL clause that contains the expressions to be used to sort the resulting rows.</param>
		public IList Search (string whereClause, string orderBy)
		{
			// The where clause becomes the filter expression word for word. No parameters are
			// added, so every value must already be inside the string.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// The result is declared as IList but is the TList from Find, which is what the cast
			// in Find(string) relies on.
			return Find(parameters, orderBy);
		}

		/// <summary>
		///  Gets the type of entity matching this entity service.
		/// </summary>
		public Type GetEntityType()
		{
			// Reports the entity type so generic callers can tell which service handles
			// LineaParteOTM.
			return typeof(LineaParteOTM);
		}
#endregion

#region GetAll

		/// <summary>
		/// 	Gets All  LineaParteOTM objects.
		/// </summary>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> class.</returns>
		public override TList<LineaParteOTM> GetAll()
		{		
			TList<LineaParteOTM> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Loads every row in one call, with no paging. It returns null if HandleException
				// swallows an error.
				returnValue = dataProvider.LineaParteOTMProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}
		#endregion

#region Find

		/// <summary>
		/// 	Finds LineaParteOTM objects using a <c>System.String</c> instance that
		///  	contains a <c>Where</c> clause definition.
		/// </summary>
		/// <param name="whereClause">WHERE SQL clause that contains the search condition to fulfill.</param>
		/// <returns>Returns a <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>
		///		Searches for one or more related rows from the data source. If the DataSource
		///		is used as part of the Microsoft Visual Studio environment, the Query Builder
		///		is started to allow the user to create the <c>Where</c> and <c>OrderBy</c>
		///		clauses. If the DataSource is not used at design or run time, the
		///		<c>FilterExpression</c> can be created manually. With this method of searching
		///		the data, the DataSource issues the <c>Select</c> command defined in the
		///		<c>SelectCommand</c> property, with the result set limited by the
		///		<c>FilterExpression</c> property. The <c>Find()</c> method is typically called
		///		when a <c>Where</c> clause for a query is created at runtime in code, or when
		///		users choose how to filter the data in the <c>ContentPresenter</c> without
		///		having the ability to write the SQL statements. The values for the SQL
		///		statements are typically supplied by the ProviderDataSource and/or the use of
		///		Parameters objects to enable automatic conversion prior to sending to the
		///		database.
		///		<br/>
		///		This method is very similar to the <c>Search()</c> method, but it does not allow
		///		orderby statements to be passed.
		///		<br/>
		///	<remarks>
		///		A simple query could look like the following: 
		///	</remarks>
		/// <code>
		/// 
		/// DataSource.FilterExpression = "CustomerID = 'ALFKI' and Quantity > 50";
		/// 
		/// // Refresh the data
		/// DataSource.DataBind();
		/// 
		///
		/// </code>
		/// <remarks></remarks>
		/// <seealso cref="Find(IFilterParameterCollection, System.String)"/>
		/// <seealso cref="Find(IFilterParameterCollection)"/>
		/// <example>
		/// This sample shows how to call the <see cref="Find(string whereClause)"/> method to search data.
		/// <code>
		///  public void FindExample()
		///  {
		///  	string whereClause = "Username = 'John' AND LastLogin > '2008-08-01'";
		///  	TList&lt;LineaParteOTM&gt; myTypedCollection = LineaParteOTMService.Find(whereClause);
		///  	
		///  	// Other code
		///  }
		/// </code>
		/// </example>
		/// </remarks>
		public virtual TList<LineaParteOTM> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find(parameters, orderBy).
			// A null orderBy means no sort clause.
			return (TList<LineaParteOTM>)Search(whereClause, null);
		}

		/// <summary>
		/// 	Finds LineaParteOTM objects using a <c>System.String</c> instance that
		///  	contains a <c>Where</c> clause definition.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance that contains the parameters.</param>
		/// <returns>Returns a <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>
		///		This method is similar to the <see cref="Find(string whereClause)"/> method,
		///		with the exception that it uses a user defined collection class (see <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.
		///		<br/>
		///		<br/>
		///	<remarks>
		///		A simple parameter query could look like the following:	
		///	</remarks>
		///	<code>
		///	// Create a new parameter collection.
		///	SqlFilterParameterCollection myCollection = new SqlFilterParameterCollection();
		///	
		/// 	// Assign the parameters to match both ends of the necessary range.
		///	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.Username, SqlFilterOperators.Equals, "John"));
		///	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.LastLogin, SqlFilterOperators.GreaterThanOrEquals, "2008-08-01"));
		///	
		///	// back up the datasource if needed
		///	MyTableAdapter.Update(MyDataSet.Table);
		///	</code>
		/// <remarks></remarks>
		/// <seealso cref="Find(System.String)"/>
		/// <seealso cref="Find(IFilterParameterCollection, System.String)"/>
		/// <example>
		/// This sample shows how to call the <see cref="Find(IFilterParameterCollection parameters)"/> method to search data.
		/// <code>
		///  public void FindExample()
		///  {
		///  	// Create a new parameter collection.
		///  	SqlFilterParameterCollection myCollection = new SqlFilterParameterCollection();
		///  	
		///  	// Assign the parameters to match both ends of the necessary range.
		///  	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.Username, SqlFilterOperators.Equals, "John"));
		///  	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.LastLogin, SqlFilterOperators.GreaterThanOrEquals, "2008-08-01"));
		///  	
		///  	TList&lt;LineaParteOTM&gt; myTypedCollection = LineaParteOTMService.Find(myCollection);
		///  	
		///  	// Other code
		///  }
		/// </code>
		/// </example>
		/// </remarks>
		public virtual TList<LineaParteOTM> Find(IFilterParameterCollection parameters)
		{
			// Delegates with no order, so row order is whatever the provider returns.
			return Find(parameters, null);
		}


		/// <summary>
		/// 	Finds LineaParteOTM objects using a <c>System.String</c> instance that
		///  	contains a <c>Where</c> clause definition.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> instance that contains the parameters.</param>
		/// <param name="orderBy">ORDER BY SQL clause that contains the expressions to be used to sort the resulting rows.</param>
		/// <returns>Returns a <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>
		///		This method is similar to the <see cref="Find(string whereClause)"/> method,
		///		with the exception that it uses a user defined collection class (see <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>.
		///		<br/>
		///		<br/>
		///	<remarks>
		///		A simple parameter query could look like the following:	
		///	</remarks>
		///	<code>
		///	// Create a new parameter collection.
		///	SqlFilterParameterCollection myCollection = new SqlFilterParameterCollection();
		///	
		///	// Assign the parameters to match both ends of the necessary range.
		///	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.Username, SqlFilterOperators.Equals, "John"));
		///	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.LastLogin, SqlFilterOperators.GreaterThanOrEquals, "2008-08-01"));
		///	
		///	// Create an OrderByCollection object and sort by Username ASC and LastLogin DESC
		///	OrderByParameterCollection orderByCollection = null;
		///	orderByCollection = new OrderByParameterCollection();
		///	orderByCollection.Add(LineaParteOTMColumn.Username, OrderByParameter.OrderDirection.Asc);
		///	orderByCollection.Add(LineaParteOTMColumn.LastLogin, OrderByParameter.OrderDirection.Desc);
		///	
		///	// back up the datasource if needed
		///	MyTableAdapter.Update(MyDataSet.Table);
		///	</code>
		/// <remarks></remarks>
		/// <seealso cref="Find(System.String)"/>
		/// <seealso cref="Find(IFilterParameterCollection)"/>
		/// <example>
		/// This sample shows how to call the <see cref="Find(IFilterParameterCollection parameters)"/> method to search data.
		/// <code>
		///  public void FindExample()
		///  {
		///  	// Create a new parameter collection.
		///  	SqlFilterParameterCollection myCollection = new SqlFilterParameterCollection();
		///  	
		///  	// Assign the parameters to match both ends of the necessary range.
		///  	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.Username, SqlFilterOperators.Equals, "John"));
		///  	myCollection.Add(new SqlFilterParameter(LineaParteOTMColumn.LastLogin, SqlFilterOperators.GreaterThanOrEquals, "2008-08-01"));
		///  	string orderBy = LineaParteOTMColumn.Username + " ASC," + LineaParteOTMColumn.LastLogin + " DESC"
		///  	TList&lt;LineaParteOTM&gt; myTypedCollection = LineaParteOTMService.Find(myCollection, orderBy);
		///  	
		///  	// Other code
		///  }
		/// </code>
		/// </example>
		/// </remarks>
		public virtual TList<LineaParteOTM> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager transactionManager = null;
			TList<LineaParteOTM> returnValue = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Every Find and Search overload ends here, so filtering and sorting changes
				// belong in this call.
				returnValue = dataProvider.LineaParteOTMProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			
			return returnValue;
		}

		
		#endregion

#region Insert		
		/// <summary>
		///     Inserts a <see cref="LineaParteOTM"/> instance.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>Returns <c>true</c> if successful.</returns>
		public override bool Insert(LineaParteOTM entity)
		{
			// Stays false if the provider reports no insert or if the error is swallowed.
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		 
			try
			{
				// Write methods also take hasError from setup and hand it unchanged to
				// HandleTransactionCommit, which decides whether to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				returnValue = dataProvider.LineaParteOTMProvider.Insert(transactionManager, entity);
				// The sync notice is sent inside the transaction and before the commit. If Sync
				// throws, the catch rolls the insert back. If the commit fails afterwards, Sync
				// has already been told of a row that was not kept.
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// The null-conditional call skips the notice when no ISyncService is returned.
				// Sync is called whatever the provider's Insert returned.
				syncService?.Sync(entity, "Insert");
				// The commit is the last step in the try block, so a failure in either the insert
				// or the sync notice prevents it.
				HandleTransactionCommit(transactionManager, hasError);	
				
			}
			catch (Exception ex)
			{
				// Rolls back whatever the insert and the sync notice did before the layer policy
				// decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }	
			}			
				
			// A swallowed error leaves this false, the same value as an insert the provider
			// refused.
			return returnValue;
		}

		/// <summary>
		/// 	Inserts a <see cref="LineaParteOTM"/> instance.
		/// </summary>
		/// <param name="entityCollection">The collection of entity.</param>
		/// <returns>Returns a <c>TList&lt;LineaParteOTM&gt;</c>.</returns>
		public virtual TList<LineaParteOTM> Insert(TList<LineaParteOTM> entityCollection)
		{
			bool hasError = false;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The items are copied into a separate List of EntityBase before the provider
				// runs. Sync therefore receives the members as they were before persisting, even
				// if the provider changes the collection's membership.
				var entities = new List<EntityBase>();
				foreach (var item in entityCollection) { entities.Add(item);}
				// The provider's return value is not used. Failure reaches the caller only as an
				// exception or, if swallowed, not at all.
				dataProvider.LineaParteOTMProvider.Insert(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One notice covers the whole batch and is sent before the commit, so a Sync
				// exception rolls back every row in the batch.
				syncService?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }				
			}

			// The caller's own instance is returned, even after a swallowed error. A returned
			// collection does not show that the insert succeeded.
			return entityCollection;			

		}
		#endregion

#region Update
		
		///<summary>
		/// Update an existing <see cref="LineaParteOTM"/> instance in the database.
		///</summary>							
		///<param name="entity">The .</param>
		/// <returns>Returns true if the item was successfully persisted to the database, otherwise false</returns>
		public override bool Update(LineaParteOTM entity)
		{
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		 
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// Stays false if the provider reports no update or if the error is swallowed.
				returnValue = dataProvider.LineaParteOTMProvider.Update(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// As with Insert, the notice is sent before the commit, so a Sync exception rolls
				// the update back.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasError);				
			
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}

			// False after a swallowed error, the same as an update that affected nothing.
			return returnValue;
		}
				
		///<summary>
		/// Update rows in the datasource based on a <see cref="TList&lt;LineaParteOTM&gt;"/> instance.
		///</summary>							
		///<param name="entityCollection">The <see cref="TList&lt;LineaParteOTM&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of updated <see cref="LineaParteOTM"/> Entities.</returns>
		public virtual TList<LineaParteOTM> Update(TList<LineaParteOTM> entityCollection)
		{
			bool hasError = false;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				var entities = new List<EntityBase>();
				// Snapshot taken before the provider call, for the same reason as in the
				// collection Insert.
				foreach (var item in entityCollection) { entities.Add(item);}
				dataProvider.LineaParteOTMProvider.Update(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One Update notice covers the whole collection, sent inside the transaction.
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasError);				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}

			// The same instance the caller passed in, returned whether or not the update
			// succeeded.
			return entityCollection;
		}

		#endregion

#region Save
		/// <summary>
		///     Saves a <see cref="LineaParteOTM"/> instance.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		/// <remarks>
		///		If the instance exists in the database already, an <c>UPDATE</c> statement is issued. Otherwise,
		///		an <c>INSERT</c> statement is issued.
		///</remarks>
		public override LineaParteOTM Save(LineaParteOTM entity)
		{
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The provider chooses between insert and update for the entity. This method does
				// not check which one it used.
				dataProvider.LineaParteOTMProvider.Save(transactionManager, entity);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sent before the commit, so a Sync exception rolls the save back.
				syncService?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}
			
			// The entity is returned even after a swallowed error, so a non-null result does not
			// prove it was saved.
			return entity;
		}

		/// <summary>
		/// 	Saves a collection of <see cref="LineaParteOTM"/> instance.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		/// <remarks>After saving the calls the <c>ApplyChanges</c> method in order to
		///		reset the <c>EntityState</c> to <c>Unchanged</c> and accept all changes made
		///		since the last time <c>AcceptChanges</c> was called.</remarks> 
		public virtual TList<LineaParteOTM> Save(TList<LineaParteOTM> entityCollection)
		{
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				var entities = new List<EntityBase>();
				// Snapshot taken before the provider call, as in the other collection writes.
				foreach (var item in entityCollection) { entities.Add(item);}
				dataProvider.LineaParteOTMProvider.Save(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One notice for the whole collection, sent before the commit.
				syncService?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}
			
			// The caller's instance is returned whether or not the save completed.
			return entityCollection;
		}
		
		#endregion

#region Delete Methods

		/// <summary>
		///     Deletes a row from the Datasource with LineaParteOTM.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns><c>True</c> if operation is suceeded.</returns>
		public override bool Delete(LineaParteOTM entity)
		{
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The provider gets the full entity, and the same entity is then passed to Sync.
				returnValue = dataProvider.LineaParteOTMProvider.Delete(transactionManager, entity);	
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// Sent before the commit. A Sync exception rolls the delete back, and the row
				// stays in the database.
				syncService?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasError);				
				// The normal path returns from inside the try block, after the commit.
				return returnValue;
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}
			
			// Reached only when an exception was swallowed, so the result is always false here.
			return returnValue;	
		}

		/// <summary>
		/// 	Deletes a collection of <see cref="LineaParteOTM"/> instances.
        /// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineaParteOTM&gt;"/> instance.</param>
		/// <returns>Returns a reference to the <c>entityCollection</c>.</returns>
		public virtual TList<LineaParteOTM> Delete(TList<LineaParteOTM> entityCollection)
		{
			bool hasError = false;
		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				var entities = new List<EntityBase>();
				// The snapshot matters most for deletes: Sync still receives every entity that was
				// in the collection before the provider processed it.
				foreach (var item in entityCollection) { entities.Add(item); }
				dataProvider.LineaParteOTMProvider.Delete(transactionManager, entityCollection);
				var syncService = AltrixApp.Services.Get<ISyncService>();
				// One Delete notice for the batch, sent inside the transaction before the commit.
				syncService?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, hasError);					
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}

			// The caller's instance is returned whether or not the rows were deleted.
			return entityCollection;			
		}
		
		/// <summary>
		///     Deletes a row from the Datasource based on the primary key
		///     values in the key object structure. 
		/// </summary>
		/// <param name="key">The key instance of the item to delete.</param>
		public bool Delete(LineaParteOTMKey key)
		{
			// A null key throws before any transaction is set up. Only IdLineaParteOT is used.
			return Delete(key.IdLineaParteOT);
		}
		
		/// <summary>
		///     Deletes a row from the Datasource based on the primary key
		///     values in the key object structure. 
		/// </summary>
		/// <param name="_idLineaParteOT">The idLineaParteOT of the item to delete.</param>
		public virtual bool Delete(long _idLineaParteOT)
		{
			// Stays false if the provider reports no delete or if the error is swallowed.
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The delete works from the key value alone, with no entity loaded first.
				returnValue = dataProvider.LineaParteOTMProvider.Delete(transactionManager, _idLineaParteOT);				
				HandleTransactionCommit(transactionManager, hasError);			
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }					
			}

			return returnValue;
		}	
		#endregion

#region Reload Function

		#endregion

#region GetByIdIncidencia

		/// <summary>
		/// 	Gets LineaParteOTM records from the datasource based on the index.
		///	<br/>
		///	Table "LineaParteOTM" Description: 
		/// </summary>
		/// <param name="idIncidencia"> A <c>System.Int64?</c> instance that references the index of the LineaParteOTM table. </param>
		/// <returns>Returns A <c>TList&lt;LineaParteOTM&gt;</c> instance.</returns>
		/// <remarks>Select records from the Database with the index [idIncidencia]
		/// </remarks>
		public virtual TList<LineaParteOTM> GetByIdIncidencia(System.Int64? idIncidencia)
		{
			// Recorded before a transaction may be created.
			bool currentHasTrans = false;
			
			TList<LineaParteOTM> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				// Unlike the other lookups, this method manages the connection scope directly
				// instead of calling HandleTransactionAndProviderSetup.
				currentHasTrans = ConnectionScope.Current.HasTransaction;
				// Whether a new transaction is started depends on noTranByDefault. An existing
				// scope transaction is reused.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				dataProvider = ConnectionScope.Current.DataProvider;
				// The provider's list is returned as is, without the new TList wrapper the index
				// lookups use. A null idIncidencia is passed through to the provider.
				returnValue = dataProvider.LineaParteOTMProvider.GetByIdIncidencia(transactionManager, idIncidencia);
			}
			catch (Exception ex)
			{
				// Rolls back the transaction this method may have created before the layer policy
				// decides whether to rethrow.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}
			// Null after a swallowed error.
			return returnValue;
		}
		
		#endregion
		
		#region Custom Updates
		#endregion
		
		#region DeepLoad Methods
		
		
		
		
			
		
		/// <summary>
		/// Deep Loads the data from the underlying database to support the Parent properties.
		/// </summary>
		/// <param name="_idParteOT">Primary key value.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		/// <param name="deepLoadType">The deep load Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public virtual TList<LineaParteOTM> DeepLoadByIdParteOT(long _idParteOT, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Get'em
			TList<LineaParteOTM> list = GetByIdParteOT(_idParteOT);
			
			// GetByIdParteOT returns null after a swallowed error. This check stops DeepLoad from
			// receiving a null list. An empty list is still passed on.
			if(list != null)
			{
				// This runs as a separate service call, so the rows and their related data are
				// read in two scopes unless the caller already holds a transaction.
				DeepLoad(list, deep, deepLoadType, childTypes);			
			}
			
			return list;
		}	
		
			
		
		
		
			
		
		
			
		
		
			
		
		/// <summary>
		/// Deep Loads the data from the underlying database to support the Parent properties.
		/// </summary>
		/// <param name="_idLineaParteOT">Primary key value.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		/// <param name="deepLoadType">The deep load Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public virtual LineaParteOTM DeepLoadByIdLineaParteOT(long _idLineaParteOT, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// Get'em
			LineaParteOTM entity = GetByIdLineaParteOT(_idLineaParteOT);
			
			// A missing row or a swallowed error gives null, and the deep load is skipped, so
			// callers must check the result.
			if(entity != null)
			{
				// The related data is loaded in a second call after the row is read. Changes made
				// between the two calls are not excluded.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}	
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entity">LineaParteOTM instance.</param>
		public virtual void DeepLoad(LineaParteOTM entity)
		{
			// Defaults: no recursion past the first level, children included, and no child-type
			// filter.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entity">LineaParteOTM instance.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		public virtual void DeepLoad(LineaParteOTM entity, bool deep)
		{
			// Keeps IncludeChildren and an empty type list. Only the recursion depth is chosen by
			// the caller.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entity">LineaParteOTM instance.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		/// <param name="deepLoadType">The deep load Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public virtual void DeepLoad(LineaParteOTM entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// Read-only use of the transaction, with no commit. Errors follow the same
				// rollback and policy path as the lookups.
				dataProvider.LineaParteOTMProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}		
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaParteOTM&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">LineaParteOTM collection.</param>
		public virtual void DeepLoad(TList<LineaParteOTM> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad: shallow, children included, and every
			// child type.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		/// Deep Loads the <see cref="TList&lt;LineaParteOTM&gt;"/> object.
		/// </summary>
		/// <param name="entityCollection">LineaParteOTM collection.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		public virtual void DeepLoad(TList<LineaParteOTM> entityCollection, bool deep)
		{
			// The caller picks only the recursion depth. Children are included and no type filter
			// applies.
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entityCollection">LineaParteOTM instance.</param>
		/// <param name="deep">Instructs DeepLoad whether to recurse into child/parent object references or not.</param>
		/// <param name="deepLoadType">The deep load Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public override void DeepLoad(TList<LineaParteOTM> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				// The collection is filled in place. Nothing is returned, so a swallowed error
				// shows only as related data that was not loaded.
				dataProvider.LineaParteOTMProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}			
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entity">LineaParteOTM instance.</param>
		public override bool DeepSave(LineaParteOTM entity)
		{
			// Defaults to IncludeChildren with an empty type list.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.LineaParteOTM"/> object.
		/// </summary>
		/// <param name="entity">LineaParteOTM instance.</param>
		/// <param name="deepSaveType">The deep save Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public override bool DeepSave(LineaParteOTM entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The provider saves the entity and its related objects within this one
				// transaction, and the commit follows only if it returns without throwing.
				returnValue = dataProvider.LineaParteOTMProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			// False after a swallowed error, the same as a deep save the provider reported as
			// failed.
			return returnValue;
		}
		
		/// <summary>
		/// Deep saves a collection of <see cref="LineaParteOTM"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="LineaParteOTM"/> collection.</param>
		public virtual bool DeepSave(TList<LineaParteOTM> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep saves a collection of <see cref="LineaParteOTM"/> instances.
		/// </summary>
		/// <param name="entityCollection">The <see cref="LineaParteOTM"/> collection.</param>
		/// <param name="deepSaveType">The deep save Method type.</param>
		/// <param name="childTypes">Object child type.</param>
		public override bool DeepSave(TList<LineaParteOTM> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			bool hasError = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasError, out dataProvider);
				// The whole collection and its related objects share one transaction, so an
				// exception rolls back every item.
				returnValue = dataProvider.LineaParteOTMProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasError);	
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) { throw; }
			}

			// False after a swallowed error.
			return returnValue;
		}
		#endregion
	}
}
