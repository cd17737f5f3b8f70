/*
 * Declares the get/set contract for an employee record: scalar columns first, then a Clone method,
 * then TList navigation collections that tie one employee to rows of other entity types. Nullable
 * value types such as DateTime?, int?, long? and bool? mark values that may be absent, while
 * string and byte[] members can hold null because they are reference types. Clone returns object,
 * so a caller must cast the copy back to its concrete type before using these properties on it.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio Empleados
    /// Propiedades de la tabla 'Empleados'
	/// </summary>
	public interface IEmpleados
	{
		#region Properties

		string IdEmpleado
		{
			get;
			set;
		}
		
		/// <summary>
		/// Same string type as IdEmpleado and separately settable, so the interface alone does not
		/// tie the two values together; any syncing between them belongs to the implementing class.
		/// </summary>
		string OriginalIdEmpleado
		{
			get;
			set;
		}

		string Nombre
		{
			get;
			set;
		}

		string Apellidos
		{
			get;
			set;
		}

		string RazonSocial
		{
			get;
			set;
		}

		string CIFDNI
		{
			get;
			set;
		}

		string IdDepartamento
		{
			get;
			set;
		}

		string Sexo
		{
			get;
			set;
		}

		string IdSeguridadSocial
		{
			get;
			set;
		}

		string IdCategoriaProfesional
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, so an unknown birth date is null rather than a sentinel date; callers must
		/// check HasValue before reading Value.
		/// </summary>
		DateTime? FechaNacimiento
		{
			get;
			set;
		}

		/// <summary>
		/// A non-nullable long, unlike the nullable IdCalendario and IdTarifa below, so it always
		/// carries a number, 0 when nothing was assigned.
		/// </summary>
		long IdSysObject
		{
			get;
			set;
		}

		string IdProveedor
		{
			get;
			set;
		}
		
		long? IdCalendario
		{
			get;
			set;
		}

		string EMail
		{
			get;
			set;
		}

		/// <summary>
		/// Three states: true, false or null; an if statement cannot test it directly and needs a
		/// comparison such as == true or GetValueOrDefault().
		/// </summary>
		bool? RequiereFichaje
		{
			get;
			set;
		}

		string Direccion
		{
			get;
			set;
		}

		string CodigoPostal
		{
			get;
			set;
		}

		string Municipio
		{
			get;
			set;
		}

		string Provincia
		{
			get;
			set;
		}

		string IdPais
		{
			get;
			set;
		}

		string Telefono
		{
			get;
			set;
		}

		string FAX
		{
			get;
			set;
		}

		string IdPuntoTrabajo
		{
			get;
			set;
		}

		string IdMoneda
		{
			get;
			set;
		}

		string Moneda
		{
			get;
			set;
		}
		
		DateTime? FechaCosteHora
		{
			get;
			set;
		}
		
		int? TipoContrato
		{
			get;
			set;
		}

		string Observaciones
		{
			get;
			set;
		}
		
		long? IdTarifa
		{
			get;
			set;
		}

		string Firma
		{
			get;
			set;
		}

		/// <summary>
		/// Raw bytes with no format declared by the interface; Foto below follows the same pattern.
		/// </summary>
		byte[] ImagenFirma
		{
			get;
			set;
		}

		string IdUsuario
		{
			get;
			set;
		}

		string Movil
		{
			get;
			set;
		}

		string EstadoCivil
		{
			get;
			set;
		}
		
		int? Hijos
		{
			get;
			set;
		}
		
		long? IdFichaje
		{
			get;
			set;
		}

		string IdCargo
		{
			get;
			set;
		}

		string ExtensionTelefono
		{
			get;
			set;
		}

		string ExtensionTelefono2
		{
			get;
			set;
		}

		/// <summary>
		/// The three hourly prices are decimal, which keeps base-ten amounts such as 12.35 exact
		/// instead of the binary rounding a double would bring.
		/// </summary>
		decimal PrecioHoraNormal
		{
			get;
			set;
		}

		decimal PrecioHoraExtra
		{
			get;
			set;
		}

		decimal PrecioHoraFestivo
		{
			get;
			set;
		}

		/// <summary>
		/// A plain int code with no range stated here, unlike the nullable int codes TipoContrato
		/// and IdTipoEmpleado, so it always holds some value.
		/// </summary>
		int SituacionEmpleado
		{
			get;
			set;
		}

		string IdTitulacion
		{
			get;
			set;
		}

		string FormacionAcademica
		{
			get;
			set;
		}

		string ExperienciaLaboral
		{
			get;
			set;
		}

		string Idiomas
		{
			get;
			set;
		}

		string OtrosRequisitos
		{
			get;
			set;
		}

		string EmailPersonal
		{
			get;
			set;
		}

		string Telefono2
		{
			get;
			set;
		}
		
		int? IdCentroCoste
		{
			get;
			set;
		}

		/// <summary>
		/// Plain bool here, whereas IEmpresas declares its Bloqueado as bool?, so shared code
		/// handles a null state only for companies.
		/// </summary>
		bool Bloqueado
		{
			get;
			set;
		}

		byte[] Foto
		{
			get;
			set;
		}
		
		int? IdCentroTrabajo
		{
			get;
			set;
		}

		/// <summary>
		/// Non-nullable int, so an unrecorded value reads as 0 rather than null.
		/// </summary>
		int Discapacidad
		{
			get;
			set;
		}

		string OtrosCursos
		{
			get;
			set;
		}

		string Carnets
		{
			get;
			set;
		}
		
		int? RecursoPreventivo
		{
			get;
			set;
		}
		
		int? ComiteEmpresa
		{
			get;
			set;
		}
		
		int? DelegadoPrevencion
		{
			get;
			set;
		}
		
		int? Sindicato
		{
			get;
			set;
		}

		string IdCliente
		{
			get;
			set;
		}
		
		int? IdTipoEmpleado
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();

		#region Navigation Properties

		/// <summary>
		/// Each navigation property returns a TList of a related entity; where one element type
		/// appears more than once, such as Transporte, PedidosCompra, LineaOTM, Auditoria,
		/// Formacion and Incidencia, the suffix after GetBy is the only thing that tells the
		/// collections apart.
		/// </summary>
		TList<GastoEmpleado> GastoEmpleadoCollection {get; set;}
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection {get; set;}
		/// <summary>
		/// Pairs with TransporteCollectionGetByIdResponsableDescarga below: both hold Transporte
		/// items but are separate properties, so an item can sit in one, both or neither.
		/// </summary>
		TList<Transporte> TransporteCollectionGetByIdResponsableCarga {get; set;}
		TList<Discusion> DiscusionCollection {get; set;}
		TList<Transporte> TransporteCollectionGetByIdResponsableDescarga {get; set;}
		TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAprobacion {get; set;}
		TList<LineaOTM> LineaOTMCollectionGetByIdEmpleadoCreador {get; set;}
		TList<LineaHistoricoEmpleadoContrato> LineaHistoricoEmpleadoContratoCollection {get; set;}
		TList<Auditoria> AuditoriaCollectionGetByIdEmpleadoAuditor {get; set;}
		TList<EmpleadoNodo> EmpleadoNodoCollection {get; set;}
		TList<CheckList> CheckListCollection {get; set;}
		TList<Pedidos> PedidosCollection {get; set;}
		TList<AlbaranCompra> AlbaranCompraCollection {get; set;}
		TList<Muestra> MuestraCollection {get; set;}
		TList<Formacion> FormacionCollectionGetByIdResponsableEvaluacion {get; set;}
		TList<VisitaContacto> VisitaContactoCollection {get; set;}
		TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection {get; set;}
		TList<Formacion> FormacionCollectionGetByIdResponsableFormacion {get; set;}
		TList<Representantes> RepresentantesCollection {get; set;}
		TList<LineaEmpleadoOF> LineaEmpleadoOFCollection {get; set;}
		TList<Incidencia> IncidenciaCollectionGetByIdResponsableAccionCorrectiva {get; set;}
		TList<ParteOTM> ParteOTMCollection {get; set;}
		TList<OF> OFCollection {get; set;}
		TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAutorizacion {get; set;}
		TList<NotificacionesItems> NotificacionesItemsCollection {get; set;}
		TList<Auditoria> AuditoriaCollectionGetByIdResponsableAuditoria {get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection {get; set;}
		TList<HijosEmpleado> HijosEmpleadoCollection {get; set;}
		TList<Incidencia> IncidenciaCollectionGetByReportadoPor {get; set;}
		TList<LineaOTM> LineaOTMCollectionGetByIdEmpleado {get; set;}
		TList<AsistenteFormacion> AsistenteFormacionCollection {get; set;}
		TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection {get; set;}
		TList<Formacion> FormacionCollectionGetByIdEmpleadoFormador {get; set;}
		TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection {get; set;}
		TList<OTM> OTMCollection {get; set;}
		TList<Calendario> CalendarioCollection {get; set;}
		TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection {get; set;}
		TList<ParteOF> ParteOFCollection {get; set;}
		TList<Incidencia> IncidenciaCollectionGetByIdResponsableIncidencia {get; set;}
		TList<ProcedimientoCliente> ProcedimientoClienteCollection {get; set;}
		TList<Tarifa> TarifaCollection {get; set;}
		TList<ComentarioDiscusion> ComentarioDiscusionCollection {get; set;}
		TList<Contactos> ContactosCollection {get; set;}
		TList<Departamentos> DepartamentosCollection {get; set;}
		TList<Fichaje> FichajeCollection {get; set;}
		TList<PlanFormacion> PlanFormacionCollection {get; set;}
		TList<LineaEPI> LineaEPICollection {get; set;}
		TList<PropuestaMejora> PropuestaMejoraCollection {get; set;}
		TList<Proyecto> ProyectoCollection {get; set;}
		#endregion
	}
}
