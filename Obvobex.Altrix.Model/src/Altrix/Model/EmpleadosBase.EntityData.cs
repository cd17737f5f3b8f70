/*
 * Holds an employee record's field storage, plus three helpers: event data naming a changed column
 * and its value, a comparer that orders employees by one column, and a key wrapping the string
 * employee identifier. EmpleadosEntityData keeps the scalar column values, twelve private
 * references to related single entities and an entity state that starts as Added. Its
 * Clone(IDictionary) copies all of these and the related collections, passing one shared
 * dictionary of copies made so far through every nested copy. EmpleadosComparer builds an
 * EntityPropertyComparer from the chosen column's name on each comparison. EmpleadosKey can be
 * bound to an entity, so assigning its IdEmpleado also writes the value onto that entity.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	public abstract partial class EmpleadosBase: EntityBase, IEmpleados, IEntityId<EmpleadosKey>, System.ICloneable, ICloneableEx
	{
		#region Delegates declaration
		/// <summary>
		/// An delegate to enable notification on cancel add new
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		#region EmpleadosEntityData class
		/// <summary>
		/// This class encapsulates all the 'strong typed' properties and collection references 
		///	for the Empleados object.
		///</summary>
		public partial class EmpleadosEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// A new data object starts as Added. Clone assigns EntityState explicitly, so a copy
			/// of a loaded or modified record reports its source's state instead of keeping this
			/// default.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Nombre defaults to an empty string while the other string columns default to null.
			/// The non-nullable value columns (IdSysObject, the three hourly prices,
			/// SituacionEmpleado, Bloqueado and Discapacidad) default to zero or false, so an unset
			/// value cannot be told apart from a stored zero.
			/// </summary>
			public string Nombre = String.Empty;
			public string Apellidos = null;
			public string RazonSocial = null;
			public string CIFDNI = null;
			public string IdDepartamento = null;
			public string Sexo = null;
			public string IdSeguridadSocial = null;
			public string IdCategoriaProfesional = null;
			public DateTime? FechaNacimiento = null;
			public long IdSysObject = 0;
			public string IdProveedor = null;
			public long? IdCalendario = null;
			public string EMail = null;
			public bool? RequiereFichaje = null;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Municipio = null;
			public string Provincia = null;
			public string IdPais = null;
			public string Telefono = null;
			public string FAX = null;
			public string IdPuntoTrabajo = null;
			public string IdMoneda = null;
			public string Moneda = null;
			public DateTime? FechaCosteHora = null;
			public int? TipoContrato = null;
			public string Observaciones = null;
			public long? IdTarifa = null;
			public string Firma = null;
			public byte[] ImagenFirma = null;
			public string IdUsuario = null;
			public string Movil = null;
			public string EstadoCivil = null;
			public int? Hijos = null;
			public long? IdFichaje = null;
			public string IdCargo = null;
			public string ExtensionTelefono = null;
			public string ExtensionTelefono2 = null;
			public decimal PrecioHoraNormal = 0.0M;
			public decimal PrecioHoraExtra = 0.0M;
			public decimal PrecioHoraFestivo = 0.0M;
			public int SituacionEmpleado = 0;
			public string IdTitulacion = null;
			public string FormacionAcademica = null;
			public string ExperienciaLaboral = null;
			public string Idiomas = null;
			public string OtrosRequisitos = null;
			public string EmailPersonal = null;
			public string Telefono2 = null;
			public int? IdCentroCoste = null;
			public bool Bloqueado = false;
			public byte[] Foto = null;
			public int? IdCentroTrabajo = null;
			public int Discapacidad = 0;
			public string OtrosCursos = null;
			public string Carnets = null;
			public int? RecursoPreventivo = null;
			public int? ComiteEmpresa = null;
			public int? DelegadoPrevencion = null;
			public int? Sindicato = null;
			public string IdCliente = null;
			public int? IdTipoEmpleado = null;
			/// <summary>
			/// These twelve fields back the related-entity Source properties that Clone reads and
			/// writes. Each one pairs with a foreign-key column above, such as IdCalendario with
			/// Calendario.
			/// </summary>
			private Calendario _idCalendarioSource = null;
			private Cargos _idCargoSource = null;
			private CategoriasProfesionales _idCategoriaProfesionalSource = null;
			private CentroCoste _idCentroCosteSource = null;
			private Departamentos _idDepartamentoSource = null;
			private Monedas _idMonedaSource = null;
			private Paises _idPaisSource = null;
			private Proveedor _idProveedorSource = null;
			private PuntoTrabajo _idPuntoTrabajoSource = null;
			private Tarifa _idTarifaSource = null;
			private Titulacion _idTitulacionSource = null;
			private Usuarios _idUsuarioSource = null;
			#endregion
			
			#region Clone Methods

			/// <summary>
			/// Returns a copy of the entity, reusing the copies already made in
			/// <paramref name="existingCopies"/> for the referenced entities.
			/// </summary>
			/// <param name="existingCopies"></param>
			public object Clone(IDictionary existingCopies)
			{
				// Replacing a null dictionary lets a top-level caller start a copy without one.
				// Every nested MakeCopyOf call below then shares this same instance, so copies
				// made deeper in the graph are visible to later lookups.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				// Scalar columns are copied by plain assignment. Strings, decimals and nullable
				// values are immutable or value types, so the copy is independent for them.
				EmpleadosEntityData _value = new EmpleadosEntityData();
				_value.IdEmpleado = this.IdEmpleado;
				_value.OriginalIdEmpleado = this.OriginalIdEmpleado;
				_value.Nombre = this.Nombre;
				_value.Apellidos = this.Apellidos;
				_value.RazonSocial = this.RazonSocial;
				_value.CIFDNI = this.CIFDNI;
				_value.IdDepartamento = this.IdDepartamento;
				_value.Sexo = this.Sexo;
				_value.IdSeguridadSocial = this.IdSeguridadSocial;
				_value.IdCategoriaProfesional = this.IdCategoriaProfesional;
				_value.FechaNacimiento = this.FechaNacimiento;
				_value.IdSysObject = this.IdSysObject;
				_value.IdProveedor = this.IdProveedor;
				_value.IdCalendario = this.IdCalendario;
				_value.EMail = this.EMail;
				_value.RequiereFichaje = this.RequiereFichaje;
				_value.Direccion = this.Direccion;
				_value.CodigoPostal = this.CodigoPostal;
				_value.Municipio = this.Municipio;
				_value.Provincia = this.Provincia;
				_value.IdPais = this.IdPais;
				_value.Telefono = this.Telefono;
				_value.FAX = this.FAX;
				_value.IdPuntoTrabajo = this.IdPuntoTrabajo;
				_value.IdMoneda = this.IdMoneda;
				_value.Moneda = this.Moneda;
				_value.FechaCosteHora = this.FechaCosteHora;
				_value.TipoContrato = this.TipoContrato;
				_value.Observaciones = this.Observaciones;
				_value.IdTarifa = this.IdTarifa;
				_value.Firma = this.Firma;
				// ImagenFirma, like Foto further down, is a byte array, so assignment copies only
				// the reference. Changing bytes inside the clone's array changes the source's
				// array too, while assigning a new array to either object does not affect the
				// other.
				_value.ImagenFirma = this.ImagenFirma;
				_value.IdUsuario = this.IdUsuario;
				_value.Movil = this.Movil;
				_value.EstadoCivil = this.EstadoCivil;
				_value.Hijos = this.Hijos;
				_value.IdFichaje = this.IdFichaje;
				_value.IdCargo = this.IdCargo;
				_value.ExtensionTelefono = this.ExtensionTelefono;
				_value.ExtensionTelefono2 = this.ExtensionTelefono2;
				_value.PrecioHoraNormal = this.PrecioHoraNormal;
				_value.PrecioHoraExtra = this.PrecioHoraExtra;
				_value.PrecioHoraFestivo = this.PrecioHoraFestivo;
				_value.SituacionEmpleado = this.SituacionEmpleado;
				_value.IdTitulacion = this.IdTitulacion;
				_value.FormacionAcademica = this.FormacionAcademica;
				_value.ExperienciaLaboral = this.ExperienciaLaboral;
				_value.Idiomas = this.Idiomas;
				_value.OtrosRequisitos = this.OtrosRequisitos;
				_value.EmailPersonal = this.EmailPersonal;
				_value.Telefono2 = this.Telefono2;
				_value.IdCentroCoste = this.IdCentroCoste;
				_value.Bloqueado = this.Bloqueado;
				_value.Foto = this.Foto;
				_value.IdCentroTrabajo = this.IdCentroTrabajo;
				_value.Discapacidad = this.Discapacidad;
				_value.OtrosCursos = this.OtrosCursos;
				_value.Carnets = this.Carnets;
				_value.RecursoPreventivo = this.RecursoPreventivo;
				_value.ComiteEmpresa = this.ComiteEmpresa;
				_value.DelegadoPrevencion = this.DelegadoPrevencion;
				_value.Sindicato = this.Sindicato;
				_value.IdCliente = this.IdCliente;
				_value.IdTipoEmpleado = this.IdTipoEmpleado;
				// The same reuse-or-copy rule covers each related single entity. If the Calendario
				// was already copied earlier in this operation, it is in the dictionary, so that
				// copy is reused and both clones point to one Calendario. Otherwise MakeCopyOf
				// copies it using the same dictionary. The null check keeps a null reference from
				// reaching Contains, which throws ArgumentNullException for a Hashtable. The as
				// cast gives null rather than throwing if the stored object has another type.
				_value.IdCalendarioSource = (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
					? (existingCopies[this.IdCalendarioSource] as Calendario)
					: (EmpleadosBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario);
				_value.IdCargoSource = (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource))
					? (existingCopies[this.IdCargoSource] as Cargos)
					: (EmpleadosBase.MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos);
				_value.IdCategoriaProfesionalSource = (this.IdCategoriaProfesionalSource != null && existingCopies.Contains(this.IdCategoriaProfesionalSource))
					? (existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales)
					: (EmpleadosBase.MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales);
				_value.IdCentroCosteSource = (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
					? (existingCopies[this.IdCentroCosteSource] as CentroCoste)
					: (EmpleadosBase.MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste);
				_value.IdDepartamentoSource = (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					? (existingCopies[this.IdDepartamentoSource] as Departamentos)
					: (EmpleadosBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos);
				_value.IdMonedaSource = (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					? (existingCopies[this.IdMonedaSource] as Monedas)
					: (EmpleadosBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas);
				_value.IdPaisSource = (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					? (existingCopies[this.IdPaisSource] as Paises)
					: (EmpleadosBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises);
				// The Proveedor reference follows the same dictionary lookup as the Calendario
				// reference above. Keeping the lookup before MakeCopyOf is what stops one
				// Proveedor shared by several employees from being copied once per employee within
				// a single clone operation.
				_value.IdProveedorSource = (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					? (existingCopies[this.IdProveedorSource] as Proveedor)
					: (EmpleadosBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor);
				_value.IdPuntoTrabajoSource = (this.IdPuntoTrabajoSource != null && existingCopies.Contains(this.IdPuntoTrabajoSource))
					? (existingCopies[this.IdPuntoTrabajoSource] as PuntoTrabajo)
					: (EmpleadosBase.MakeCopyOf(this.IdPuntoTrabajoSource, existingCopies) as PuntoTrabajo);
				_value.IdTarifaSource = (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					? (existingCopies[this.IdTarifaSource] as Tarifa)
					: (EmpleadosBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa);
				_value.IdTitulacionSource = (this.IdTitulacionSource != null && existingCopies.Contains(this.IdTitulacionSource))
					? (existingCopies[this.IdTitulacionSource] as Titulacion)
					: (EmpleadosBase.MakeCopyOf(this.IdTitulacionSource, existingCopies) as Titulacion);
				_value.IdUsuarioSource = (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					? (existingCopies[this.IdUsuarioSource] as Usuarios)
					: (EmpleadosBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios);
				// The related collections go through MakeCopyOf with the shared dictionary and a
				// direct cast. Unlike the as casts used for single references, this cast throws
				// InvalidCastException if MakeCopyOf returns a different type, while a null result
				// passes through as null.
				_value.GastoEmpleadoCollection = (TList<Obvobex.Altrix.Model.GastoEmpleado>)EmpleadosBase.MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
				_value.LineaEmpleadoParteOFCollection = (TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>)EmpleadosBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);
				// Transporte, PedidosCompra, Auditoria, Formacion, LineaOTM and Incidencia each
				// have two or three lists, one per relationship column (here the loading
				// responsible versus the unloading one below). Each list is copied separately,
				// always with the same dictionary.
				_value.TransporteCollectionGetByIdResponsableCarga = (TList<Obvobex.Altrix.Model.Transporte>)EmpleadosBase.MakeCopyOf(this.TransporteCollectionGetByIdResponsableCarga, existingCopies);
				_value.DiscusionCollection = (TList<Obvobex.Altrix.Model.Discusion>)EmpleadosBase.MakeCopyOf(this.DiscusionCollection, existingCopies);
				_value.TransporteCollectionGetByIdResponsableDescarga = (TList<Obvobex.Altrix.Model.Transporte>)EmpleadosBase.MakeCopyOf(this.TransporteCollectionGetByIdResponsableDescarga, existingCopies);
				_value.PedidosCompraCollectionGetByIdResponsableAprobacion = (TList<Obvobex.Altrix.Model.PedidosCompra>)EmpleadosBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAprobacion, existingCopies);
				_value.LineaOTMCollectionGetByIdEmpleadoCreador = (TList<Obvobex.Altrix.Model.LineaOTM>)EmpleadosBase.MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleadoCreador, existingCopies);
				_value.LineaHistoricoEmpleadoContratoCollection = (TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>)EmpleadosBase.MakeCopyOf(this.LineaHistoricoEmpleadoContratoCollection, existingCopies);
				_value.AuditoriaCollectionGetByIdEmpleadoAuditor = (TList<Obvobex.Altrix.Model.Auditoria>)EmpleadosBase.MakeCopyOf(this.AuditoriaCollectionGetByIdEmpleadoAuditor, existingCopies);
				_value.EmpleadoNodoCollection = (TList<Obvobex.Altrix.Model.EmpleadoNodo>)EmpleadosBase.MakeCopyOf(this.EmpleadoNodoCollection, existingCopies);
				_value.CheckListCollection = (TList<Obvobex.Altrix.Model.CheckList>)EmpleadosBase.MakeCopyOf(this.CheckListCollection, existingCopies);
				_value.PedidosCollection = (TList<Obvobex.Altrix.Model.Pedidos>)EmpleadosBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_value.AlbaranCompraCollection = (TList<Obvobex.Altrix.Model.AlbaranCompra>)EmpleadosBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_value.MuestraCollection = (TList<Obvobex.Altrix.Model.Muestra>)EmpleadosBase.MakeCopyOf(this.MuestraCollection, existingCopies);
				_value.FormacionCollectionGetByIdResponsableEvaluacion = (TList<Obvobex.Altrix.Model.Formacion>)EmpleadosBase.MakeCopyOf(this.FormacionCollectionGetByIdResponsableEvaluacion, existingCopies);
				_value.VisitaContactoCollection = (TList<Obvobex.Altrix.Model.VisitaContacto>)EmpleadosBase.MakeCopyOf(this.VisitaContactoCollection, existingCopies);
				_value.SeguimientoCampanyaEmpresaCollection = (TList<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>)EmpleadosBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
				_value.FormacionCollectionGetByIdResponsableFormacion = (TList<Obvobex.Altrix.Model.Formacion>)EmpleadosBase.MakeCopyOf(this.FormacionCollectionGetByIdResponsableFormacion, existingCopies);
				_value.RepresentantesCollection = (TList<Obvobex.Altrix.Model.Representantes>)EmpleadosBase.MakeCopyOf(this.RepresentantesCollection, existingCopies);
				_value.LineaEmpleadoOFCollection = (TList<Obvobex.Altrix.Model.LineaEmpleadoOF>)EmpleadosBase.MakeCopyOf(this.LineaEmpleadoOFCollection, existingCopies);
				_value.IncidenciaCollectionGetByIdResponsableAccionCorrectiva = (TList<Obvobex.Altrix.Model.Incidencia>)EmpleadosBase.MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableAccionCorrectiva, existingCopies);
				_value.ParteOTMCollection = (TList<Obvobex.Altrix.Model.ParteOTM>)EmpleadosBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_value.OFCollection = (TList<Obvobex.Altrix.Model.OF>)EmpleadosBase.MakeCopyOf(this.OFCollection, existingCopies);
				_value.PedidosCompraCollectionGetByIdResponsableAutorizacion = (TList<Obvobex.Altrix.Model.PedidosCompra>)EmpleadosBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAutorizacion, existingCopies);
				_value.NotificacionesItemsCollection = (TList<Obvobex.Altrix.Model.NotificacionesItems>)EmpleadosBase.MakeCopyOf(this.NotificacionesItemsCollection, existingCopies);
				_value.AuditoriaCollectionGetByIdResponsableAuditoria = (TList<Obvobex.Altrix.Model.Auditoria>)EmpleadosBase.MakeCopyOf(this.AuditoriaCollectionGetByIdResponsableAuditoria, existingCopies);
				_value.LineaParteOTMCollection = (TList<Obvobex.Altrix.Model.LineaParteOTM>)EmpleadosBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				_value.HijosEmpleadoCollection = (TList<Obvobex.Altrix.Model.HijosEmpleado>)EmpleadosBase.MakeCopyOf(this.HijosEmpleadoCollection, existingCopies);
				_value.IncidenciaCollectionGetByReportadoPor = (TList<Obvobex.Altrix.Model.Incidencia>)EmpleadosBase.MakeCopyOf(this.IncidenciaCollectionGetByReportadoPor, existingCopies);
				_value.LineaOTMCollectionGetByIdEmpleado = (TList<Obvobex.Altrix.Model.LineaOTM>)EmpleadosBase.MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleado, existingCopies);
				_value.AsistenteFormacionCollection = (TList<Obvobex.Altrix.Model.AsistenteFormacion>)EmpleadosBase.MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);
				_value.LineaNotificacionIncidenciaCollection = (TList<Obvobex.Altrix.Model.LineaNotificacionIncidencia>)EmpleadosBase.MakeCopyOf(this.LineaNotificacionIncidenciaCollection, existingCopies);
				_value.FormacionCollectionGetByIdEmpleadoFormador = (TList<Obvobex.Altrix.Model.Formacion>)EmpleadosBase.MakeCopyOf(this.FormacionCollectionGetByIdEmpleadoFormador, existingCopies);
				_value.LineaDesarrolloEmpleadoCollection = (TList<Obvobex.Altrix.Model.LineaDesarrolloEmpleado>)EmpleadosBase.MakeCopyOf(this.LineaDesarrolloEmpleadoCollection, existingCopies);
				_value.OTMCollection = (TList<Obvobex.Altrix.Model.OTM>)EmpleadosBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_value.CalendarioCollection = (TList<Obvobex.Altrix.Model.Calendario>)EmpleadosBase.MakeCopyOf(this.CalendarioCollection, existingCopies);
				_value.LineaAusenciaEmpleadoCollection = (TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>)EmpleadosBase.MakeCopyOf(this.LineaAusenciaEmpleadoCollection, existingCopies);
				_value.ParteOFCollection = (TList<Obvobex.Altrix.Model.ParteOF>)EmpleadosBase.MakeCopyOf(this.ParteOFCollection, existingCopies);
				_value.IncidenciaCollectionGetByIdResponsableIncidencia = (TList<Obvobex.Altrix.Model.Incidencia>)EmpleadosBase.MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableIncidencia, existingCopies);
				_value.ProcedimientoClienteCollection = (TList<Obvobex.Altrix.Model.ProcedimientoCliente>)EmpleadosBase.MakeCopyOf(this.ProcedimientoClienteCollection, existingCopies);
				_value.TarifaCollection = (TList<Obvobex.Altrix.Model.Tarifa>)EmpleadosBase.MakeCopyOf(this.TarifaCollection, existingCopies);
				_value.ComentarioDiscusionCollection = (TList<Obvobex.Altrix.Model.ComentarioDiscusion>)EmpleadosBase.MakeCopyOf(this.ComentarioDiscusionCollection, existingCopies);
				_value.ContactosCollection = (TList<Obvobex.Altrix.Model.Contactos>)EmpleadosBase.MakeCopyOf(this.ContactosCollection, existingCopies);
				_value.DepartamentosCollection = (TList<Obvobex.Altrix.Model.Departamentos>)EmpleadosBase.MakeCopyOf(this.DepartamentosCollection, existingCopies);
				_value.FichajeCollection = (TList<Obvobex.Altrix.Model.Fichaje>)EmpleadosBase.MakeCopyOf(this.FichajeCollection, existingCopies);
				_value.PlanFormacionCollection = (TList<Obvobex.Altrix.Model.PlanFormacion>)EmpleadosBase.MakeCopyOf(this.PlanFormacionCollection, existingCopies);
				_value.LineaEPICollection = (TList<Obvobex.Altrix.Model.LineaEPI>)EmpleadosBase.MakeCopyOf(this.LineaEPICollection, existingCopies);
				_value.PropuestaMejoraCollection = (TList<Obvobex.Altrix.Model.PropuestaMejora>)EmpleadosBase.MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
				_value.ProyectoCollection = (TList<Obvobex.Altrix.Model.Proyecto>)EmpleadosBase.MakeCopyOf(this.ProyectoCollection, existingCopies);
				// EntityState is set after every other member. With the default state left in
				// place, each clone would read as Added regardless of its source's state.
				_value.EntityState = this.EntityState;
				return _value;
			}
			#endregion Clone Methods

			#region Entity State
			/// <summary>
			/// Gets or sets the Current Entity State.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Get and set act directly on currentEntityState without validation, so any
				// EntityState value, including one inconsistent with the data, is accepted.
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		} // End Class EmpleadosEntityData
		#endregion
	}
	
	#region EmpleadosEventArgs class
	/// <summary>
	///	Provides data for the specified event.
	/// </summary>
	public class EmpleadosEventArgs : System.EventArgs
	{
		#region Private Variables

		/// <summary>
		/// Both fields are set only by the constructors and exposed read-only, so a handler cannot
		/// alter what other handlers of the same event see.
		/// </summary>
		private EmpleadosColumn column;
		private object value;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EmpleadosEventArgs class.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public EmpleadosEventArgs(EmpleadosColumn column)
		{
			// With this constructor value stays null. A handler cannot then tell "no value
			// supplied" from a column changed to null.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the EmpleadosEventArgs class.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value of the column that was changed.</param>
		public EmpleadosEventArgs(EmpleadosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Gets the column that was changed.
		/// </summary>
		public EmpleadosColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the new value of the column that was changed.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}
	#endregion
	
	#region EmpleadosComparer
	/// <summary>
	/// 	Represents an <see cref="System.Collections.Generic.IComparer{'Empleados'}"/>
	///		This class is used to compare two Empleados instances using a specified method/property.
	/// </summary>
	public class EmpleadosComparer : System.Collections.Generic.IComparer<Empleados>
	{
		#region Variables
	
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member, so comparisons sort by
		/// the first EmpleadosColumn member until WhichComparison is set.
		/// </summary>
		private EmpleadosColumn whichComparison;		
		#endregion
	
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the EmpleadosComparer class.
		/// </summary>
		public EmpleadosComparer()
		{
			// The comparer sorts by that first column until WhichComparison is assigned or the
			// other constructor is used.
			this.whichComparison = (EmpleadosColumn)Enum.GetValues(typeof(EmpleadosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 	Initializes a new instance of the EmpleadosComparer class.
		/// </summary>
		public EmpleadosComparer(EmpleadosColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region Compare
		/// <summary>
		///		Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		///	</summary>
		/// <param name="a">The first <see cref="Empleados"/> object to compare.</param>
		/// <param name="b">The second <see cref="Empleados"/> object to compare.</param>
		/// <returns>true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.</returns>
		public bool Equals(Empleados a, Empleados b)
		{
			// Equality here means equal by the selected column only. Two different employees with
			// the same value in that column compare as equal, and switching WhichComparison
			// changes the result for the same pair.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <param name="entity">The <see cref="T:System.Object"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public int GetHashCode(Empleados entity)
		{
			// Hashing is delegated to the entity itself, so it does not depend on WhichComparison.
			// A null entity throws NullReferenceException.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="a">The first <see cref="Empleados"/> object to compare.</param>
		/// <param name="b">The second <see cref="Empleados"/> object to compare.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the comparands.</returns>
		public int Compare(Empleados a, Empleados b)
		{
			// A fresh EntityPropertyComparer is built on every call from the enum member's name as
			// a string. Renaming an EmpleadosColumn member therefore changes the string the
			// comparer receives, and a new WhichComparison takes effect on the very next
			// comparison.
			EntityPropertyComparer bc = new EntityPropertyComparer(whichComparison.ToString());
			return bc.Compare(a, b);
		}
		
		/// <summary>
		///		Gets or sets the comparison method.
		/// </summary>
		/// <value>The comparison method.</value>
		public EmpleadosColumn WhichComparison
		{
			get {return this.whichComparison;}
			// There is no locking. Assigning a new column while a sort is using this comparer
			// makes later comparisons in that sort use a different column from earlier ones.
			set {this.whichComparison = value;}
		}
		#endregion
	}
	#endregion
	
	#region EmpleadosKey class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="Empleados"/> object.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EmpleadosKey : EntityKeyBase
	{
		#region Private Members
		// member variable for the Entity property
		private EmpleadosBase _entity;
		
		/// <summary>
		/// The key keeps its own copy of the identifier. This copy stays in step with the bound
		/// entity only through the IdEmpleado setter, not through changes made directly on the
		/// entity.
		/// </summary>
		private string _idEmpleado;
		#endregion
		
		/// <summary>
		/// Leaves both Entity and IdEmpleado null. Load can fill in the identifier afterwards.
		/// </summary>
		public EmpleadosKey()
		{
		}
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpleadosKey"/> class.
		/// </summary>
		public EmpleadosKey(EmpleadosBase entity)
		{
			// Entity is bound before IdEmpleado is set, so the setter writes the entity's own
			// identifier back onto it, and the key then holds the entity's current value. For a
			// null entity both fields stay null.
			this.Entity = entity;
			if(entity != null)
			{
			  
				this.IdEmpleado = entity.IdEmpleado; 
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpleadosKey"/> class.
		/// </summary>
		public EmpleadosKey( string _idEmpleado )
		{
			// No entity is bound here, so assigning the identifier only stores the string.
			this.IdEmpleado = _idEmpleado;
		}
		#endregion

		#region Properties

		/// <summary>
		///		Gets or sets the underlying <see cref="Empleados"/> for this key.
		///	</summary>
		public EmpleadosBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}

		public string IdEmpleado
		{
			get 
			{ 
				return _idEmpleado; 
			}
			set 
			{
				// When an entity is bound, changing the key's identifier also changes the entity's
				// IdEmpleado. Binding a different entity later does not read that entity's
				// identifier into the key.
				if(Entity != null)
					Entity.IdEmpleado = value;
				_idEmpleado = value;
			}
		}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values == null) 
				return;

			// A missing key or a null entry in the dictionary gives string.Empty, not null,
			// because a Hashtable indexer returns null for an absent key. A null dictionary leaves
			// the current identifier untouched. Because the property setter is used, a bound
			// entity receives the loaded value as well.
			IdEmpleado = values["IdEmpleado"] != null ? (System.String) EntityUtil.ChangeType(values["IdEmpleado"], typeof(System.String)) : string.Empty;
		}

		/// <summary>
		/// Serializes the key to a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The result always holds exactly one entry. A null IdEmpleado is stored as a null
			// value, and loading that dictionary back through Load yields string.Empty, so a null
			// identifier does not survive the round trip.
			IDictionary values = new Hashtable();
			values.Add("IdEmpleado", IdEmpleado);
			return values;
		}

		public override string ToString()
		{
			// For an identifier E01 this returns "IdEmpleado: E01" followed by the platform
			// newline. A null identifier formats as an empty string after the colon.
			return String.Format("IdEmpleado: {0}{1}", IdEmpleado, System.Environment.NewLine);

		}
		#endregion
	}
	#endregion
}
