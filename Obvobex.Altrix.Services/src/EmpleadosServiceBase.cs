using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the base class for any <see cref="EmpleadosService"/> implementation. It exposes all the methods
	/// supported by the data repository for the <see cref="Obvobex.Altrix.Model.Empleados"/> type.
	///</summary>
	/// <remarks>
	///	<note type="caution">If you plan to create your own Data Access Layer, this could be an interessant starting point. Derive from this class
	/// and implement the abstract or virtual methods.</note>
	/// <example>
	/// This sample demonstrates how to create a new custom service class. To do so, you can use the base class available into the framework.
	/// You will have to override the methods corresponding to the ones you need and call the base class for the other ones.
	/// <code>
	/// using System;
	/// using Obvobex.Altrix.Services;
	/// using Obvobex.Altrix.Model;
	///
	/// public class MyService : EmpleadosServiceBase
	/// {
	/// }
	/// </code>
	/// </example>
	/// </remarks>
	[DataObject, CLSCompliant(true)]
	public class EmpleadosServiceBase : ServiceBase<Empleados, EmpleadosKey>, IEntityServiceModel
	{
		/// <summary> 
		/// Initializes a new instance of the <see cref="EmpleadosServiceBase"/> class.
		///</summary>
		public EmpleadosServiceBase()
		{

		}

		/// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Empleados"/> instance and sets values only for required columns.
		/// </summary>
		/// <param name="_idEmpleado">Key Field.</param>
		/// <param name="_nombre">A <c>System.String</c> instance representing the 'Nombre' property.</param>
		/// <param name="_apellidos">A <c>System.String</c> instance representing the 'Apellidos' property.</param>
		/// <param name="_razonSocial">A <c>System.String</c> instance representing the 'RazonSocial' property.</param>
		/// <param name="_cIFDNI">A <c>System.String</c> instance representing the 'CIFDNI' property.</param>
		/// <param name="_idDepartamento">A <c>System.String</c> instance representing the 'IdDepartamento' property.</param>
		/// <param name="_sexo">A <c>System.String</c> instance representing the 'Sexo' property.</param>
		/// <param name="_idSeguridadSocial">A <c>System.String</c> instance representing the 'IdSeguridadSocial' property.</param>
		/// <param name="_idCategoriaProfesional">A <c>System.String</c> instance representing the 'IdCategoriaProfesional' property.</param>
		/// <param name="_fechaNacimiento">A <c>DateTime</c> instance representing the 'FechaNacimiento' property.</param>
		/// <param name="_idSysObject">A <c>System.Int64</c> instance representing the 'IdSysObject' property.</param>
		/// <param name="_idProveedor">A <c>System.String</c> instance representing the 'IdProveedor' property.</param>
		/// <param name="_idCalendario">A <c>System.Int64</c> instance representing the 'IdCalendario' property.</param>
		/// <param name="_eMail">A <c>System.String</c> instance representing the 'EMail' property.</param>
		/// <param name="_requiereFichaje">A <c>System.Boolean</c> instance representing the 'RequiereFichaje' property.</param>
		/// <param name="_direccion">A <c>System.String</c> instance representing the 'Direccion' property.</param>
		/// <param name="_codigoPostal">A <c>System.String</c> instance representing the 'CodigoPostal' property.</param>
		/// <param name="_municipio">A <c>System.String</c> instance representing the 'Municipio' property.</param>
		/// <param name="_provincia">A <c>System.String</c> instance representing the 'Provincia' property.</param>
		/// <param name="_idPais">A <c>System.String</c> instance representing the 'IdPais' property.</param>
		/// <param name="_telefono">A <c>System.String</c> instance representing the 'Telefono' property.</param>
		/// <param name="_fAX">A <c>System.String</c> instance representing the 'FAX' property.</param>
		/// <param name="_idPuntoTrabajo">A <c>System.String</c> instance representing the 'IdPuntoTrabajo' property.</param>
		/// <param name="_idMoneda">A <c>System.String</c> instance representing the 'IdMoneda' property.</param>
		/// <param name="_moneda">A <c>System.String</c> instance representing the 'Moneda' property.</param>
		/// <param name="_fechaCosteHora">A <c>DateTime</c> instance representing the 'FechaCosteHora' property.</param>
		/// <param name="_tipoContrato">A <c>System.Int32</c> instance representing the 'TipoContrato' property.</param>
		/// <param name="_observaciones">A <c>System.String</c> instance representing the 'Observaciones' property.</param>
		/// <param name="_idTarifa">A <c>System.Int64</c> instance representing the 'IdTarifa' property.</param>
		/// <param name="_firma">A <c>System.String</c> instance representing the 'Firma' property.</param>
		/// <param name="_imagenFirma">A <c>System.Byte[]</c> instance representing the 'ImagenFirma' property.</param>
		/// <param name="_idUsuario">A <c>System.String</c> instance representing the 'IdUsuario' property.</param>
		/// <param name="_movil">A <c>System.String</c> instance representing the 'Movil' property.</param>
		/// <param name="_estadoCivil">A <c>System.String</c> instance representing the 'EstadoCivil' property.</param>
		/// <param name="_hijos">A <c>System.Int32</c> instance representing the 'Hijos' property.</param>
		/// <param name="_idFichaje">A <c>System.Int64</c> instance representing the 'IdFichaje' property.</param>
		/// <param name="_idCargo">A <c>System.String</c> instance representing the 'IdCargo' property.</param>
		/// <param name="_extensionTelefono">A <c>System.String</c> instance representing the 'ExtensionTelefono' property.</param>
		/// <param name="_extensionTelefono2">A <c>System.String</c> instance representing the 'ExtensionTelefono2' property.</param>
		/// <param name="_precioHoraNormal">The 'PrecioHoraNormal' property value.</param>
		/// <param name="_precioHoraExtra">The 'PrecioHoraExtra' property value.</param>
		/// <param name="_precioHoraFestivo">The 'PrecioHoraFestivo' property value.</param>
		/// <param name="_situacionEmpleado">A <c>System.Int32</c> instance representing the 'SituacionEmpleado' property.</param>
		/// <param name="_idTitulacion">A <c>System.String</c> instance representing the 'IdTitulacion' property.</param>
		/// <param name="_formacionAcademica">A <c>System.String</c> instance representing the 'FormacionAcademica' property.</param>
		/// <param name="_experienciaLaboral">A <c>System.String</c> instance representing the 'ExperienciaLaboral' property.</param>
		/// <param name="_idiomas">A <c>System.String</c> instance representing the 'Idiomas' property.</param>
		/// <param name="_otrosRequisitos">A <c>System.String</c> instance representing the 'OtrosRequisitos' property.</param>
		/// <param name="_emailPersonal">A <c>System.String</c> instance representing the 'EmailPersonal' property.</param>
		/// <param name="_telefono2">A <c>System.String</c> instance representing the 'Telefono2' property.</param>
		/// <param name="_idCentroCoste">A <c>System.Int32</c> instance representing the 'IdCentroCoste' property.</param>
		/// <param name="_bloqueado">A <c>System.Boolean</c> instance representing the 'Bloqueado' property.</param>
		/// <param name="_foto">A <c>System.Byte[]</c> instance representing the 'Foto' property.</param>
		/// <param name="_idCentroTrabajo">A <c>System.Int32</c> instance representing the 'IdCentroTrabajo' property.</param>
		/// <param name="_discapacidad">The 'Discapacidad' property value.</param>
		/// <param name="_otrosCursos">A <c>System.String</c> instance representing the 'OtrosCursos' property.</param>
		/// <param name="_carnets">A <c>System.String</c> instance representing the 'Carnets' property.</param>
		/// <param name="_recursoPreventivo">A <c>System.Int32</c> instance representing the 'RecursoPreventivo' property.</param>
		/// <param name="_comiteEmpresa">A <c>System.Int32</c> instance representing the 'ComiteEmpresa' property.</param>
		/// <param name="_delegadoPrevencion">A <c>System.Int32</c> instance representing the 'DelegadoPrevencion' property.</param>
		/// <param name="_sindicato">A <c>System.Int32</c> instance representing the 'Sindicato' property.</param>
		/// <param name="_idCliente">A <c>System.String</c> instance representing the 'IdCliente' property.</param>
		/// <param name="_idTipoEmpleado">A <c>System.Int32</c> instance representing the 'IdTipoEmpleado' property.</param>
		public static Empleados CreateEmpleados(string _idEmpleado, string _nombre, string _apellidos, string _razonSocial, string _cIFDNI, string _idDepartamento, string _sexo, string _idSeguridadSocial, string _idCategoriaProfesional, DateTime? _fechaNacimiento, long _idSysObject, string _idProveedor, long? _idCalendario, string _eMail, bool? _requiereFichaje, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _idPuntoTrabajo, string _idMoneda, string _moneda, DateTime? _fechaCosteHora, int? _tipoContrato, string _observaciones, long? _idTarifa, string _firma, Byte[] _imagenFirma, string _idUsuario, string _movil, string _estadoCivil, int? _hijos, long? _idFichaje, string _idCargo, string _extensionTelefono, string _extensionTelefono2, decimal _precioHoraNormal, decimal _precioHoraExtra, decimal _precioHoraFestivo, int _situacionEmpleado, string _idTitulacion, string _formacionAcademica, string _experienciaLaboral, string _idiomas, string _otrosRequisitos, string _emailPersonal, string _telefono2, int? _idCentroCoste, Boolean _bloqueado, Byte[] _foto, int? _idCentroTrabajo, int _discapacidad, string _otrosCursos, string _carnets, int? _recursoPreventivo, int? _comiteEmpresa, int? _delegadoPrevencion, int? _sindicato, string _idCliente, int? _idTipoEmpleado)
		{
			// Every field is copied straight from its argument with no validation. Nullable
			// arguments keep null as given.
			Empleados newInstance = new Empleados();
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.Nombre = _nombre;
			newInstance.Apellidos = _apellidos;
			newInstance.RazonSocial = _razonSocial;
			newInstance.CIFDNI = _cIFDNI;
			newInstance.IdDepartamento = _idDepartamento;
			newInstance.Sexo = _sexo;
			newInstance.IdSeguridadSocial = _idSeguridadSocial;
			newInstance.IdCategoriaProfesional = _idCategoriaProfesional;
			newInstance.FechaNacimiento = _fechaNacimiento;
			newInstance.IdSysObject = _idSysObject;
			newInstance.IdProveedor = _idProveedor;
			newInstance.IdCalendario = _idCalendario;
			newInstance.EMail = _eMail;
			newInstance.RequiereFichaje = _requiereFichaje;
			newInstance.Direccion = _direccion;
			newInstance.CodigoPostal = _codigoPostal;
			newInstance.Municipio = _municipio;
			newInstance.Provincia = _provincia;
			newInstance.IdPais = _idPais;
			newInstance.Telefono = _telefono;
			newInstance.FAX = _fAX;
			newInstance.IdPuntoTrabajo = _idPuntoTrabajo;
			newInstance.IdMoneda = _idMoneda;
			newInstance.Moneda = _moneda;
			newInstance.FechaCosteHora = _fechaCosteHora;
			newInstance.TipoContrato = _tipoContrato;
			newInstance.Observaciones = _observaciones;
			newInstance.IdTarifa = _idTarifa;
			newInstance.Firma = _firma;
			newInstance.ImagenFirma = _imagenFirma;
			newInstance.IdUsuario = _idUsuario;
			newInstance.Movil = _movil;
			newInstance.EstadoCivil = _estadoCivil;
			newInstance.Hijos = _hijos;
			newInstance.IdFichaje = _idFichaje;
			newInstance.IdCargo = _idCargo;
			newInstance.ExtensionTelefono = _extensionTelefono;
			newInstance.ExtensionTelefono2 = _extensionTelefono2;
			newInstance.PrecioHoraNormal = _precioHoraNormal;
			newInstance.PrecioHoraExtra = _precioHoraExtra;
			newInstance.PrecioHoraFestivo = _precioHoraFestivo;
			newInstance.SituacionEmpleado = _situacionEmpleado;
			newInstance.IdTitulacion = _idTitulacion;
			newInstance.FormacionAcademica = _formacionAcademica;
			newInstance.ExperienciaLaboral = _experienciaLaboral;
			newInstance.Idiomas = _idiomas;
			newInstance.OtrosRequisitos = _otrosRequisitos;
			newInstance.EmailPersonal = _emailPersonal;
			newInstance.Telefono2 = _telefono2;
			newInstance.IdCentroCoste = _idCentroCoste;
			newInstance.Bloqueado = _bloqueado;
			newInstance.Foto = _foto;
			newInstance.IdCentroTrabajo = _idCentroTrabajo;
			newInstance.Discapacidad = _discapacidad;
			newInstance.OtrosCursos = _otrosCursos;
			newInstance.Carnets = _carnets;
			newInstance.RecursoPreventivo = _recursoPreventivo;
			newInstance.ComiteEmpresa = _comiteEmpresa;
			newInstance.DelegadoPrevencion = _delegadoPrevencion;
			newInstance.Sindicato = _sindicato;
			newInstance.IdCliente = _idCliente;
			newInstance.IdTipoEmpleado = _idTipoEmpleado;
			return newInstance;
		}
		
		///<summary>
		///  Returns an item by IdCalendario index.
		///</summary>
		///<param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdCalendario(System.Nullable<Int64> _idCalendario)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdCalendario(transactionManager, _idCalendario));

				return tmp;
			}
			catch(Exception _ex)
			{
				// Rollback comes first so the connection is released before the policy decides
				// whether to rethrow. Returning null means callers must treat null as a possible
				// failure, not only as "no rows".
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdCargo index.
		///</summary>
		///<param name="_idCargo"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdCargo(string _idCargo)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdCargo(transactionManager, _idCargo));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdCategoriaProfesional index.
		///</summary>
		///<param name="_idCategoriaProfesional"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdCategoriaProfesional(string _idCategoriaProfesional)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdCategoriaProfesional(transactionManager, _idCategoriaProfesional));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdCentroCoste index.
		///</summary>
		///<param name="_idCentroCoste"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdCentroCoste(System.Nullable<Int32> _idCentroCoste)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdCentroCoste(transactionManager, _idCentroCoste));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdDepartamento index.
		///</summary>
		///<param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdDepartamento(string _idDepartamento)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdDepartamento(transactionManager, _idDepartamento));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdMoneda index.
		///</summary>
		///<param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdMoneda(string _idMoneda)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdMoneda(transactionManager, _idMoneda));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdPais index.
		///</summary>
		///<param name="_idPais"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdPais(string _idPais)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdPais(transactionManager, _idPais));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdProveedor index.
		///</summary>
		///<param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdProveedor(string _idProveedor)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdProveedor(transactionManager, _idProveedor));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdPuntoTrabajo index.
		///</summary>
		///<param name="_idPuntoTrabajo"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdPuntoTrabajo(string _idPuntoTrabajo)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdPuntoTrabajo(transactionManager, _idPuntoTrabajo));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdTarifa index.
		///</summary>
		///<param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdTarifa(System.Nullable<Int64> _idTarifa)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdTarifa(transactionManager, _idTarifa));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdTitulacion index.
		///</summary>
		///<param name="_idTitulacion"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdTitulacion(string _idTitulacion)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdTitulacion(transactionManager, _idTitulacion));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		///<summary>
		///  Returns an item by IdUsuario index.
		///</summary>
		///<param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Empleados objects.</returns>
		public virtual TList<Empleados> GetByIdUsuario(string _idUsuario)
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = new TList<Empleados>(currentProvider.EmpleadosProvider.GetByIdUsuario(transactionManager, _idUsuario));

				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		/// <summary>
		/// Gets an instance of Empleados for the specified index.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of the Empleados class.</returns>
		public override Empleados Get(EmpleadosKey key)
		{
			// A null key throws NullReferenceException here, outside any exception policy.
			return GetByIdEmpleado(key.IdEmpleado);
		}

		
		///<summary>
		///  Returns an item by index.
		///</summary>
		///<param name="_idEmpleado"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Empleados"/> class.</returns>
		public virtual Empleados GetByIdEmpleado(string _idEmpleado)
		{
			Empleados entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Provider Invoke
				entity = currentProvider.EmpleadosProvider.GetByIdEmpleado(transactionManager, _idEmpleado);

				// End Wrap

				return entity;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}


		/// <summary>
		/// Gets all rows.
		/// </summary>
		/// <returns>A collection of <see cref="Empleados"/> objects.</returns>
		public IList Get()
		{
			return GetAll();
		}

		/// <summary>
		/// Gets a new row ready to insert.
		/// </summary>
		/// <returns>An instance of the  class.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not stored until Save or Insert is
			// called.
			return AppService.Create<Empleados>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException for any object that is not an Empleados.
			Save((Empleados) entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException for any object that is not an Empleados.
			return Delete((Empleados) entity);
		}


		/// <summary>
		/// Remove all persistent and transient instances from the current Unit Of Work.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets the <see cref="Empleados"/> by primary key.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data store.
			if (key == null)
				return null;

			// The key must be a string. Any other type throws InvalidCastException to the caller,
			// since this cast is outside the exception handling in GetByIdEmpleado.
			return GetByIdEmpleado((System.String) key);
		}

		/// <summary>
		/// Get collection by matching the where clause.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// Gets a type scheme that describes the entity.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Empleados);
		}
		
		/// <summary>
		///	Gets All Empleados objects.
		///</summary>
		public override TList<Empleados> GetAll()
		{
			TList<Empleados> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = currentProvider.EmpleadosProvider.GetAll(transactionManager);	 

				// End Wrap
				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
 		}

		/// <summary>
		///	Gets Empleados objects using a where clause.
		/// </summary>
		public virtual TList<Empleados> Find(string whereClause)
		{
			// Search returns the result of Find, so this cast holds. A swallowed error yields null
			// rather than an empty list.
			return (TList<Empleados>) Search(whereClause, null);
		}

		/// <summary>
		///	Gets Empleados objects using where parameters.
		///</summary>
		public virtual TList<Empleados> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
	
		/// <summary>
		///	Gets Empleados objects using a where clause.
		///</summary>
		public virtual TList<Empleados> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Empleados> tmp = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Start Wrap
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				tmp = currentProvider.EmpleadosProvider.Find(transactionManager, parameters, orderBy);	

				// End Wrap
				
				return tmp;
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
		}
		
		
		/// <summary>
		///	Inserts a Empleados object.
		///</summary>
		///<remarks> This method submit yet unsaved changes into the back-end data store.</remarks>
		public override bool Insert(Empleados entity)
		{
			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Open new transaction if needed
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				actionPerformed = currentProvider.EmpleadosProvider.Insert(transactionManager, entity);	
				// Sync runs inside the open transaction. An exception from Sync rolls back the
				// insert, and a missing ISyncService skips the sync without error.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
     
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			// Stays false when the exception policy swallows an error, so false means either "not
			// inserted" or "failed quietly".
			return actionPerformed;
		}
		
		/// <summary>
		/// Inserts a list of  objects.
		///</summary>
		public virtual TList<Empleados> Insert(TList<Empleados> entityCollection)
		{
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// The transaction is opened before anything else so that the provider call and the
				// sync call below run in the same unit of work; needsTransaction records whether
				// this method owns it and must commit it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				// The entities are gathered into a plain list of EntityBase before the provider
				// call, because the sync service is given that list type rather than the typed
				// collection. The list holds the same entity references, so it reflects whatever
				// the provider sets on them. A null collection fails in this loop and goes to the
				// catch block.
				List<EntityBase> list = new List<EntityBase>();
              	foreach(EntityBase entity in entityCollection as TList<Empleados>)
              		list.Add(entity);
              		
              	currentProvider.EmpleadosProvider.Insert(transactionManager, entityCollection);	
				// The sync call comes after the provider call and before the commit. If Sync
				// throws, the catch block rolls back the inserts. If no ISyncService is
				// registered, the null-conditional skips the sync and the inserts still commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");	
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			// The same collection is always returned, even when the exception policy swallows an
			// error, so callers cannot use the return value to tell whether the insert succeeded.
			return entityCollection;
		}

		/// <summary>
		///	Updates the specified Empleados object.
		///</summary>
		///<remarks> This method submit yet unsaved changes into the back-end data store.</remarks>
		public override bool Update(Empleados entity)
		{
			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				actionPerformed = currentProvider.EmpleadosProvider.Update(transactionManager, entity);	
				// As in Insert, Sync runs before the commit, so a sync failure rolls back the
				// update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
     
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			return actionPerformed;
		}
		
		/// <summary>
		/// Updates a list of  objects.
		///</summary>
		public virtual TList<Empleados> Update(TList<Empleados> entityCollection)
		{
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				List<EntityBase> list = new List<EntityBase>();
              	foreach(EntityBase entity in entityCollection as TList<Empleados>)
              		list.Add(entity);
              		
              	currentProvider.EmpleadosProvider.Update(transactionManager, entityCollection);
				// Sync runs before the commit, so a sync failure rolls back every update in the
				// batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// Saves the specified Empleados object; it inserts or updates the information as neccessary.
		///</summary>
		///<remarks> This method submit yet unsaved changes into the back-end data store.</remarks>
		public override Empleados Save(Empleados entity)
		{
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				currentProvider.EmpleadosProvider.Save(transactionManager, entity);
				// Save may insert or update, but the sync service is always told "Update",
				// including when the entity was new.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			// The entity is returned even when the exception policy swallowed an error.
			return entity;
		}
		
		/// <summary>
		/// Saves a list of  objects.
		///</summary>
		public virtual TList<Empleados> Save(TList<Empleados> entityCollection)
		{
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
              	List<EntityBase> list = new List<EntityBase>();
              	foreach(EntityBase entity in entityCollection as TList<Empleados>)
              		list.Add(entity);
 				
              	currentProvider.EmpleadosProvider.Save(transactionManager, entityCollection);
				// Always reported as "Update", whether the provider inserted or updated each item.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		///	Deletes a Empleados object.
		///</summary>
		///<remarks> This method submit yet unsaved changes into the back-end data store.</remarks>
		public override bool Delete(Empleados entity)
		{
			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				actionPerformed = currentProvider.EmpleadosProvider.Delete(transactionManager, entity);
				// Sync runs after the row is deleted but before the commit, so a sync failure
				// restores the row through rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{				
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			return actionPerformed;
		}
		
		/// <summary>
		/// Deletes a list of  objects.
		///</summary>
		public virtual TList<Empleados> Delete(TList<Empleados> entityCollection)
		{
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				List<EntityBase> list = new List<EntityBase>();
              	foreach(EntityBase entity in entityCollection as TList<Empleados>)
              		list.Add(entity);

				currentProvider.EmpleadosProvider.Delete(transactionManager, entityCollection);		
				// Sync runs before the commit, so a sync failure rolls back the whole batch
				// delete.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(EmpleadosKey key)
		{
			// A null key throws NullReferenceException here, before any transaction is opened.
			return Delete(key.IdEmpleado);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(string _idEmpleado)
		{
			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);

				// Provider Invoke
				actionPerformed = currentProvider.EmpleadosProvider.Delete(transactionManager, _idEmpleado);

				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}	
			return actionPerformed;
		}		
				
		/// <summary>
		///	Gets Empleados objects using a Situation.
		///</summary>
		public virtual TList<Empleados> GetBySituation(int? tipo)
		{
			bool needsTransaction = false;
			TList<Empleados> _tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
				
			try
			{
				// This method sets up the transaction and provider directly through
				// ConnectionScope instead of the shared helper. It never commits, so any
				// transaction it creates is left to the connection scope.
				needsTransaction = ConnectionScope.Current.HasTransaction;
				// Open Transaction if needed
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(ServiceBase<Obvobex.Altrix.Model.Empleados,EmpleadosKey>.noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;
				
				_tmpList = currentProvider.EmpleadosProvider.GetBySituation(transactionManager, tipo);

			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
				else
					return null;
			}
			// Returns null when the exception policy swallows an error.
			return _tmpList;
		}

				
				
		/// <summary>
		/// Creates a deep loaded entity from the table 'Empleados'.
		/// </summary>
		/// <param name="_idEmpleado">Identificador único. Si es nulo, se asigna el siguiente valor correlativo.</param>
		/// <param name="deep">If true, loads deep Empleados object with all of relations.</param>
		/// <param name="deepLoadType">Varient of DeepLoad method to be used.</param>
		/// <param name="childTypes">Child object types that should be loaded in deep load. This parameter is used when <c>DeepLoadType.IncludeChildren</c> parameter is passed to the <c>DeepLoadType</c> parameter.</param>
		/// <returns>Empleados</returns>
		public virtual Empleados DeepLoadByIdEmpleado(string _idEmpleado, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool needsTransaction = ConnectionScope.Current.HasTransaction;
			// GetByIdEmpleado already applies the exception policy, so a swallowed read error
			// arrives here as null and the deep load is skipped.
			Empleados entity = GetByIdEmpleado(_idEmpleado);
			// An unknown id returns null without a deep load call.
			if(entity != null)
			{
				// Deep loading fills the relations on the same entity instance that is returned.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}

            return entity;
		}
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection described by DeepLoadProperyCollection
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Empleados"/> instance</param>
		public virtual void DeepLoad(Empleados entity)
		{
			// EmptyTypes with IncludeChildren and deep false loads only the immediate relations.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load with option to deep load.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Empleados"/> instance</param>
		/// <param name="deep">If true, will deep load all relations.</param>
		public virtual void DeepLoad(Empleados entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection described by DeepLoadProperyCollection and loadChildren flag.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Empleados"/> instance</param>
		/// <param name="deep">If true, will load all relations.</param>
		/// <param name="deepLoadType">Varient of DeepLoad method to be used.</param>
		/// <param name="childTypes">Child object types that should be loaded in deep load. This parameter is used when <c>DeepLoadType.IncludeChildren</c> parameter is passed to the <c>DeepLoadType</c> parameter.</param>
		public virtual void DeepLoad(Empleados entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				currentProvider.EmpleadosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection described by DeepLoadProperyCollection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Empleados"/> collection</param>
		public virtual void DeepLoad(TList<Empleados> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection described by DeepLoadProperyCollection
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Empleados"/> collection</param>
		/// <param name="deep">If True, all Child objects are loaded regardless of the type.</param>
		public virtual void DeepLoad(TList<Empleados> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection described by DeepLoadProperyCollection and loadChildren flag.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.Empleados"/> collection</param>
		/// <param name="deep">If true, will deep load all relations.</param>
		/// <param name="deepLoadType">Varient of DeepLoad method to be used.</param>
		/// <param name="childTypes">Child object types that should be loaded in deep load. This parameter is used when <c>DeepLoadType.IncludeChildren</c> parameter is passed to the <c>DeepLoadType</c> parameter.</param>
		public override void DeepLoad(TList<Empleados> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Providers	
				currentProvider.EmpleadosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
		}


		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Empleados object with criteria based of a 
		/// list of child types that can be negated.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Empleados instance</param>
		/// <returns>Returns true if DeepSave succeeded, false otherwise.</returns>
		/// <exception cref="Exception">Thrown in case any errors has occured during the DeepSave operation.</exception>
		public override bool DeepSave(Empleados entity)
		{
			// EmptyTypes with IncludeChildren saves the entity with its children.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Empleados object with criteria based of a 
		/// list of child types that can be negated.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Empleados instance</param>
		/// <param name="deepSaveType">Enumeration to include or exclude certain child objects from being deeply saved.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <returns>Returns true if DeepSave succeeded, false otherwise.</returns>
		/// <exception cref="Exception">Thrown in case any errors has occured during the DeepSave operation.</exception>
		public override bool DeepSave(Empleados entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
				
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				// Providers	
				actionPerformed = currentProvider.EmpleadosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
			

				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			// False covers both "nothing saved" and an error swallowed by the exception policy.
			return actionPerformed;
		}

		/// <summary>
		/// Deep Save the entire object graph of the Empleados object with criteria based of a 
		/// list of child types that can be negated.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.Empleados collection</param>
		/// <returns>Returns true if DeepSave succeeded, false otherwise.</returns>
		/// <exception cref="Exception">Thrown in case any errors has occured during the DeepSave operation.</exception>
		public virtual bool DeepSave(TList<Empleados> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Empleados object with criteria based of a 
		/// list of child types that can be negated.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.Empleados collection</param>
		/// <param name="deepSaveType">Enumeration to include or exclude certain child objects from being deeply saved.</param>
		/// <param name="childTypes">Types of child objects to save.</param>
		/// <returns>Returns true if DeepSave succeeded, false otherwise.</returns>
		/// <exception cref="Exception">Thrown in case any errors has occured during the DeepSave operation.</exception>
		public override bool DeepSave(TList<Empleados> entityCollection,  DeepSaveType deepSaveType, params Type[] childTypes)
		{

			bool actionPerformed = false;
			bool needsTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction if needed
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out needsTransaction, out currentProvider);
				
				// Providers	
				actionPerformed = currentProvider.EmpleadosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
			

				// End Wrap
				HandleTransactionCommit(transactionManager, needsTransaction);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(_ex, EmpleadosServiceBase.layerExceptionPolicy))
					throw;
			}
			// False covers both "nothing saved" and an error swallowed by the exception policy.
			return actionPerformed;
		}

		#endregion

	}//End rs class		
} // end namespace
