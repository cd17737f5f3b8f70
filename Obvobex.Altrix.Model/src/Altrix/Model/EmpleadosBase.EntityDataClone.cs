/*
 * Copies an EmpleadosEntityData record through its Clone method, the only member in this part of
 * the nested class. Clone creates an empty instance and assigns the column values listed below
 * from the source. It then hands each non-null referenced single record, and each related
 * collection whose backing field is set, to MakeCopyOf. EntityState is copied last. The result is
 * returned typed as object, so callers cast it back to EmpleadosEntityData.
 */
#region
using System.Data;
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provides base object model for domain model <see cref="Empleados"/> that represents a non-generic strong type business object
	/// </summary>
	/// <remarks>
	///		Notes to Inheritors:
	///		Any domain logic within Model can be modified in the inherited class <see cref="Empleados"/>, since all methods/properties/events are marked virtual.
	///		This class has the logic and base properties for mapping to table [dbo].[Empleados]
	///
	///
	/// <br/><br/>
	///		This class is the heart of the underlying model that encapsulates a data row from the underlying database table or view [dbo].[Empleados].
	/// </remarks>
	/// <seealso cref="Empleados"/>
	/// <seealso cref="EmpleadosKey"/>
	/// <seealso cref="EmpleadosFactory"/>
	public abstract partial class EmpleadosBase
	{
		
		/// <summary>
		///		This class is used in conjunction with the key class EmpleadosKey. 
		///		It is used in a DataTable's DataSource to return a custom generated list of Empleados objects. 
		///		This technique is used to bind collection of objects to a object data source wizard (SPECIAL NOTE: An object defined in a class library does not get exposed when using object data source wizard, however, this object does. 
		///		Hence, the reason why we needed this technique).
		/// </summary>
		/// <seealso cref="Empleados"/>
		public partial class EmpleadosEntityData
		{
			/// <summary>
			/// Deep copies the <see cref="Empleados"/> object.
			/// </summary>
			public object Clone()
			{
				// The copy starts from the parameterless constructor. Any property this method
				// does not assign, and any reference or collection skipped by a null test below,
				// keeps the constructor's value instead of the source's.
				EmpleadosEntityData copy = new EmpleadosEntityData();
				//Create the copy	
				copy.IdEmpleado = this.IdEmpleado;
				// Both key-named values are copied independently. A source holding IdEmpleado 7
				// and OriginalIdEmpleado 5 gives a copy holding 7 and 5; nothing here resets one
				// value from the other.
				copy.OriginalIdEmpleado = this.OriginalIdEmpleado;
				// Column values are copied by plain assignment. Value types and strings end up
				// independent of the source, but any other reference-typed value is shared between
				// source and copy unless its property accessors duplicate it.
				copy.Nombre = this.Nombre;
				copy.Apellidos = this.Apellidos;
				copy.RazonSocial = this.RazonSocial;
				copy.CIFDNI = this.CIFDNI;
				copy.IdDepartamento = this.IdDepartamento;
				copy.Sexo = this.Sexo;
				copy.IdSeguridadSocial = this.IdSeguridadSocial;
				copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
				copy.FechaNacimiento = this.FechaNacimiento;
				copy.IdSysObject = this.IdSysObject;
				copy.IdProveedor = this.IdProveedor;
				copy.IdCalendario = this.IdCalendario;
				copy.EMail = this.EMail;
				copy.RequiereFichaje = this.RequiereFichaje;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Municipio = this.Municipio;
				copy.Provincia = this.Provincia;
				copy.IdPais = this.IdPais;
				copy.Telefono = this.Telefono;
				copy.FAX = this.FAX;
				copy.IdPuntoTrabajo = this.IdPuntoTrabajo;
				copy.IdMoneda = this.IdMoneda;
				copy.Moneda = this.Moneda;
				copy.FechaCosteHora = this.FechaCosteHora;
				copy.TipoContrato = this.TipoContrato;
				copy.Observaciones = this.Observaciones;
				copy.IdTarifa = this.IdTarifa;
				copy.Firma = this.Firma;
				copy.ImagenFirma = this.ImagenFirma;
				copy.IdUsuario = this.IdUsuario;
				copy.Movil = this.Movil;
				copy.EstadoCivil = this.EstadoCivil;
				copy.Hijos = this.Hijos;
				copy.IdFichaje = this.IdFichaje;
				copy.IdCargo = this.IdCargo;
				copy.ExtensionTelefono = this.ExtensionTelefono;
				copy.ExtensionTelefono2 = this.ExtensionTelefono2;
				copy.PrecioHoraNormal = this.PrecioHoraNormal;
				copy.PrecioHoraExtra = this.PrecioHoraExtra;
				copy.PrecioHoraFestivo = this.PrecioHoraFestivo;
				copy.SituacionEmpleado = this.SituacionEmpleado;
				copy.IdTitulacion = this.IdTitulacion;
				copy.FormacionAcademica = this.FormacionAcademica;
				copy.ExperienciaLaboral = this.ExperienciaLaboral;
				copy.Idiomas = this.Idiomas;
				copy.OtrosRequisitos = this.OtrosRequisitos;
				copy.EmailPersonal = this.EmailPersonal;
				copy.Telefono2 = this.Telefono2;
				copy.IdCentroCoste = this.IdCentroCoste;
				copy.Bloqueado = this.Bloqueado;
				copy.Foto = this.Foto;
				copy.IdCentroTrabajo = this.IdCentroTrabajo;
				copy.Discapacidad = this.Discapacidad;
				copy.OtrosCursos = this.OtrosCursos;
				copy.Carnets = this.Carnets;
				copy.RecursoPreventivo = this.RecursoPreventivo;
				copy.ComiteEmpresa = this.ComiteEmpresa;
				copy.DelegadoPrevencion = this.DelegadoPrevencion;
				copy.Sindicato = this.Sindicato;
				copy.IdCliente = this.IdCliente;
				// IdTipoEmpleado is the last column value assigned. A column added to the entity
				// needs its own line in this list, or the copy keeps the constructor's value for
				// it.
				copy.IdTipoEmpleado = this.IdTipoEmpleado;				
				// A referenced single record is copied only when the source's property is
				// non-null; otherwise the copy's property is left untouched. The MakeCopyOf result
				// is converted with an as cast, so a result of any other type sets the copy's
				// property to null rather than raising an exception.
				if (this.IdCalendarioSource != null)
					copy.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource) as Obvobex.Altrix.Model.Calendario;			

				if (this.IdCargoSource != null)
					copy.IdCargoSource = MakeCopyOf(this.IdCargoSource) as Obvobex.Altrix.Model.Cargos;			

				if (this.IdCategoriaProfesionalSource != null)
					copy.IdCategoriaProfesionalSource = MakeCopyOf(this.IdCategoriaProfesionalSource) as Obvobex.Altrix.Model.CategoriasProfesionales;			

				if (this.IdCentroCosteSource != null)
					copy.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource) as Obvobex.Altrix.Model.CentroCoste;			

				if (this.IdDepartamentoSource != null)
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Obvobex.Altrix.Model.Departamentos;			

				if (this.IdMonedaSource != null)
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Obvobex.Altrix.Model.Monedas;			

				if (this.IdPaisSource != null)
					copy.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Obvobex.Altrix.Model.Paises;			

				if (this.IdProveedorSource != null)
					copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource) as Obvobex.Altrix.Model.Proveedor;			

				if (this.IdPuntoTrabajoSource != null)
					copy.IdPuntoTrabajoSource = MakeCopyOf(this.IdPuntoTrabajoSource) as Obvobex.Altrix.Model.PuntoTrabajo;			

				if (this.IdTarifaSource != null)
					copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource) as Obvobex.Altrix.Model.Tarifa;			

				if (this.IdTitulacionSource != null)
					copy.IdTitulacionSource = MakeCopyOf(this.IdTitulacionSource) as Obvobex.Altrix.Model.Titulacion;			

				// Each reference is handled on its own. The copy can therefore end up with some
				// references filled and others at their constructor values, matching exactly which
				// ones were non-null on the source.
				if (this.IdUsuarioSource != null)
					copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Obvobex.Altrix.Model.Usuarios;			

				// Each related collection is guarded by a test on a private field but copied by
				// reading the public property. The field's null state alone decides whether the
				// property is read at all. The result is converted with a direct cast, so a
				// MakeCopyOf result of another type throws InvalidCastException, while a null
				// result casts to null without error.
				if (this._gastoEmpleadoIdEmpleado != null)
					copy.GastoEmpleadoCollection = (TList<Obvobex.Altrix.Model.GastoEmpleado>)MakeCopyOf(this.GastoEmpleadoCollection);
				if (this._lineaEmpleadoParteOFIdEmpleado != null)
					copy.LineaEmpleadoParteOFCollection = (TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>)MakeCopyOf(this.LineaEmpleadoParteOFCollection);
				// Transporte appears in two collections, one per relation, and each is passed to
				// MakeCopyOf separately. A Transporte present in both lists goes through
				// MakeCopyOf twice. Whether the copy's two lists then share one object or hold two
				// depends on MakeCopyOf.
				if (this._transporteIdResponsableDescargaGetByIdResponsableCarga != null)
					copy.TransporteCollectionGetByIdResponsableCarga = (TList<Obvobex.Altrix.Model.Transporte>)MakeCopyOf(this.TransporteCollectionGetByIdResponsableCarga);
				if (this._discusionIdEmpleadoCreador != null)
					copy.DiscusionCollection = (TList<Obvobex.Altrix.Model.Discusion>)MakeCopyOf(this.DiscusionCollection);
				if (this._transporteIdResponsableDescargaGetByIdResponsableDescarga != null)
					copy.TransporteCollectionGetByIdResponsableDescarga = (TList<Obvobex.Altrix.Model.Transporte>)MakeCopyOf(this.TransporteCollectionGetByIdResponsableDescarga);
				if (this._pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion != null)
					copy.PedidosCompraCollectionGetByIdResponsableAprobacion = (TList<Obvobex.Altrix.Model.PedidosCompra>)MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAprobacion);
				if (this._lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador != null)
					copy.LineaOTMCollectionGetByIdEmpleadoCreador = (TList<Obvobex.Altrix.Model.LineaOTM>)MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleadoCreador);
				if (this._lineaHistoricoEmpleadoContratoIdEmpleado != null)
					copy.LineaHistoricoEmpleadoContratoCollection = (TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>)MakeCopyOf(this.LineaHistoricoEmpleadoContratoCollection);
				if (this._auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor != null)
					copy.AuditoriaCollectionGetByIdEmpleadoAuditor = (TList<Obvobex.Altrix.Model.Auditoria>)MakeCopyOf(this.AuditoriaCollectionGetByIdEmpleadoAuditor);
				if (this._empleadoNodoIdEmpleado != null)
					copy.EmpleadoNodoCollection = (TList<Obvobex.Altrix.Model.EmpleadoNodo>)MakeCopyOf(this.EmpleadoNodoCollection);
				if (this._checkListIdResponsableCheckList != null)
					copy.CheckListCollection = (TList<Obvobex.Altrix.Model.CheckList>)MakeCopyOf(this.CheckListCollection);
				if (this._pedidosIdResponsableAutorizacion != null)
					copy.PedidosCollection = (TList<Obvobex.Altrix.Model.Pedidos>)MakeCopyOf(this.PedidosCollection);
				if (this._albaranCompraIdResponsableDescarga != null)
					copy.AlbaranCompraCollection = (TList<Obvobex.Altrix.Model.AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection);
				if (this._muestraIdResponsableSeguimiento != null)
					copy.MuestraCollection = (TList<Obvobex.Altrix.Model.Muestra>)MakeCopyOf(this.MuestraCollection);
				// Formacion is reached through three relations, here and in the two further down.
				// Each has its own field test and its own copy, so the copy's three Formacion
				// collections are built independently of one another.
				if (this._formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion != null)
					copy.FormacionCollectionGetByIdResponsableEvaluacion = (TList<Obvobex.Altrix.Model.Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdResponsableEvaluacion);
				if (this._visitaContactoIdEmpleado != null)
					copy.VisitaContactoCollection = (TList<Obvobex.Altrix.Model.VisitaContacto>)MakeCopyOf(this.VisitaContactoCollection);
				if (this._seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya != null)
					copy.SeguimientoCampanyaEmpresaCollection = (TList<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>)MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection);
				if (this._formacionIdResponsableFormacionGetByIdResponsableFormacion != null)
					copy.FormacionCollectionGetByIdResponsableFormacion = (TList<Obvobex.Altrix.Model.Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdResponsableFormacion);
				if (this._representantesIdEmpleado != null)
					copy.RepresentantesCollection = (TList<Obvobex.Altrix.Model.Representantes>)MakeCopyOf(this.RepresentantesCollection);
				if (this._lineaEmpleadoOFIdEmpleado != null)
					copy.LineaEmpleadoOFCollection = (TList<Obvobex.Altrix.Model.LineaEmpleadoOF>)MakeCopyOf(this.LineaEmpleadoOFCollection);
				// Incidencia is also reached through three relations, copied here and in the two
				// further down. A source where only this field is set yields a copy with only this
				// Incidencia collection assigned; the other two keep their constructor values.
				if (this._incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva != null)
					copy.IncidenciaCollectionGetByIdResponsableAccionCorrectiva = (TList<Obvobex.Altrix.Model.Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableAccionCorrectiva);
				if (this._parteOTMIdEmpleado != null)
					copy.ParteOTMCollection = (TList<Obvobex.Altrix.Model.ParteOTM>)MakeCopyOf(this.ParteOTMCollection);
				if (this._oFIdEmpleado != null)
					copy.OFCollection = (TList<Obvobex.Altrix.Model.OF>)MakeCopyOf(this.OFCollection);
				if (this._pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion != null)
					copy.PedidosCompraCollectionGetByIdResponsableAutorizacion = (TList<Obvobex.Altrix.Model.PedidosCompra>)MakeCopyOf(this.PedidosCompraCollectionGetByIdResponsableAutorizacion);
				if (this._notificacionesItemsIdEmpleado != null)
					copy.NotificacionesItemsCollection = (TList<Obvobex.Altrix.Model.NotificacionesItems>)MakeCopyOf(this.NotificacionesItemsCollection);
				if (this._auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria != null)
					copy.AuditoriaCollectionGetByIdResponsableAuditoria = (TList<Obvobex.Altrix.Model.Auditoria>)MakeCopyOf(this.AuditoriaCollectionGetByIdResponsableAuditoria);
				if (this._lineaParteOTMIdEmpleado != null)
					copy.LineaParteOTMCollection = (TList<Obvobex.Altrix.Model.LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection);
				if (this._hijosEmpleadoIdEmpleado != null)
					copy.HijosEmpleadoCollection = (TList<Obvobex.Altrix.Model.HijosEmpleado>)MakeCopyOf(this.HijosEmpleadoCollection);
				if (this._incidenciaIdResponsableIncidenciaGetByReportadoPor != null)
					copy.IncidenciaCollectionGetByReportadoPor = (TList<Obvobex.Altrix.Model.Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByReportadoPor);
				if (this._lineaOTMIdEmpleadoCreadorGetByIdEmpleado != null)
					copy.LineaOTMCollectionGetByIdEmpleado = (TList<Obvobex.Altrix.Model.LineaOTM>)MakeCopyOf(this.LineaOTMCollectionGetByIdEmpleado);
				if (this._asistenteFormacionIdEmpleado != null)
					copy.AsistenteFormacionCollection = (TList<Obvobex.Altrix.Model.AsistenteFormacion>)MakeCopyOf(this.AsistenteFormacionCollection);
				if (this._lineaNotificacionIncidenciaNotificadoA != null)
					copy.LineaNotificacionIncidenciaCollection = (TList<Obvobex.Altrix.Model.LineaNotificacionIncidencia>)MakeCopyOf(this.LineaNotificacionIncidenciaCollection);
				if (this._formacionIdResponsableEvaluacionGetByIdEmpleadoFormador != null)
					copy.FormacionCollectionGetByIdEmpleadoFormador = (TList<Obvobex.Altrix.Model.Formacion>)MakeCopyOf(this.FormacionCollectionGetByIdEmpleadoFormador);
				if (this._lineaDesarrolloEmpleadoIdEmpleado != null)
					copy.LineaDesarrolloEmpleadoCollection = (TList<Obvobex.Altrix.Model.LineaDesarrolloEmpleado>)MakeCopyOf(this.LineaDesarrolloEmpleadoCollection);
				if (this._oTMIdEmpleadoCreador != null)
					copy.OTMCollection = (TList<Obvobex.Altrix.Model.OTM>)MakeCopyOf(this.OTMCollection);
				// The same Calendario can be both IdCalendarioSource and a member of this
				// collection. The two are passed to MakeCopyOf in separate calls, so the copy may
				// hold that calendar twice as distinct objects, depending on MakeCopyOf.
				if (this._calendarioIdEmpleado != null)
					copy.CalendarioCollection = (TList<Obvobex.Altrix.Model.Calendario>)MakeCopyOf(this.CalendarioCollection);
				if (this._lineaAusenciaEmpleadoIdEmpleado != null)
					copy.LineaAusenciaEmpleadoCollection = (TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>)MakeCopyOf(this.LineaAusenciaEmpleadoCollection);
				if (this._parteOFIdEmpleado != null)
					copy.ParteOFCollection = (TList<Obvobex.Altrix.Model.ParteOF>)MakeCopyOf(this.ParteOFCollection);
				if (this._incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia != null)
					copy.IncidenciaCollectionGetByIdResponsableIncidencia = (TList<Obvobex.Altrix.Model.Incidencia>)MakeCopyOf(this.IncidenciaCollectionGetByIdResponsableIncidencia);
				if (this._procedimientoClienteIdResponsableProcedimiento != null)
					copy.ProcedimientoClienteCollection = (TList<Obvobex.Altrix.Model.ProcedimientoCliente>)MakeCopyOf(this.ProcedimientoClienteCollection);
				// TarifaCollection is copied separately from IdTarifaSource above. A Tarifa that
				// is both the referenced tariff and a member of this list is passed to MakeCopyOf
				// in two independent calls.
				if (this._tarifaIdEmpleado != null)
					copy.TarifaCollection = (TList<Obvobex.Altrix.Model.Tarifa>)MakeCopyOf(this.TarifaCollection);
				if (this._comentarioDiscusionIdEmpleadoCreador != null)
					copy.ComentarioDiscusionCollection = (TList<Obvobex.Altrix.Model.ComentarioDiscusion>)MakeCopyOf(this.ComentarioDiscusionCollection);
				if (this._contactosIdPropietarioContacto != null)
					copy.ContactosCollection = (TList<Obvobex.Altrix.Model.Contactos>)MakeCopyOf(this.ContactosCollection);
				// DepartamentosCollection is likewise independent of IdDepartamentoSource. Copying
				// one never fills the other, so a copy can carry the referenced department but no
				// department collection, or the reverse.
				if (this._departamentosIdResponsableDepartamento != null)
					copy.DepartamentosCollection = (TList<Obvobex.Altrix.Model.Departamentos>)MakeCopyOf(this.DepartamentosCollection);
				if (this._fichajeIdEmpleado != null)
					copy.FichajeCollection = (TList<Obvobex.Altrix.Model.Fichaje>)MakeCopyOf(this.FichajeCollection);
				if (this._planFormacionIdEmpleado != null)
					copy.PlanFormacionCollection = (TList<Obvobex.Altrix.Model.PlanFormacion>)MakeCopyOf(this.PlanFormacionCollection);
				if (this._lineaEPIIdEmpleado != null)
					copy.LineaEPICollection = (TList<Obvobex.Altrix.Model.LineaEPI>)MakeCopyOf(this.LineaEPICollection);
				if (this._propuestaMejoraIdResponsableSeguimiento != null)
					copy.PropuestaMejoraCollection = (TList<Obvobex.Altrix.Model.PropuestaMejora>)MakeCopyOf(this.PropuestaMejoraCollection);
				// ProyectoCollection is the last relation copied. A new relation needs its own
				// field test and cast in this sequence to appear on the copy.
				if (this._proyectoIdResponsableProyecto != null)
					copy.ProyectoCollection = (TList<Obvobex.Altrix.Model.Proyecto>)MakeCopyOf(this.ProyectoCollection);
				// EntityState is assigned after everything else, so the copy ends with the
				// source's state whatever the earlier assignments on the copy did. Moving this
				// line earlier could let a later setter decide the copy's final state.
				copy.EntityState = this.EntityState;
				// The copy is returned as object, so callers must cast it to EmpleadosEntityData
				// before using its properties.
				return copy;
			}
		}
		
	}
}
