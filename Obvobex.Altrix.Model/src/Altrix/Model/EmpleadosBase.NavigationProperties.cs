using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="EmpleadosBase"/> implementation.
	/// It exposes all properties in the database table/view plus any One-To-Many and Many-To-Many association property.
	/// </summary>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId<EmpleadosKey>{
	
		#region Navigation Property Members

		/// <summary>
		/// Navigation property for Titulacion
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Titulacion IdTitulacionSource
		{
			// Reads and writes go straight to entityData, so this entity holds no copy of the
			// reference of its own.
			get { return entityData.IdTitulacionSource; }
			set { entityData.IdTitulacionSource = value; }
		}
		
		/// <summary>
		/// Navigation property for Usuarios
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			// Same delegation as IdTitulacionSource; assigning here replaces the reference stored
			// in entityData.
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
	
		/// <summary>
		/// A collection of GastoEmpleado records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			// Every collection property here only forwards to the matching entityData member, so
			// assigning one replaces the list that entityData holds.
			get { return entityData.GastoEmpleadoCollection; }
			set { entityData.GastoEmpleadoCollection = value; }
		}
	
		/// <summary>
		/// A collection of LineaEmpleadoParteOF records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
		{
			get { return entityData.LineaEmpleadoParteOFCollection; }
			set { entityData.LineaEmpleadoParteOFCollection = value; }
		}
	
		/// <summary>
		/// A collection of Transporte records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdResponsableCarga
		{
			// Transporte has two separate collections, this one and
			// TransporteCollectionGetByIdResponsableDescarga; each is stored in its own entityData
			// member, so filling one leaves the other unchanged.
			get { return entityData.TransporteCollectionGetByIdResponsableCarga; }
			set { entityData.TransporteCollectionGetByIdResponsableCarga = value; }
		}
	
		/// <summary>
		/// A collection of Discusion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Discusion> DiscusionCollection
		{
			get { return entityData.DiscusionCollection; }
			set { entityData.DiscusionCollection = value; }
		}
	
		/// <summary>
		/// A collection of Transporte records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdResponsableDescarga
		{
			// Counterpart of TransporteCollectionGetByIdResponsableCarga, held in a different
			// entityData member.
			get { return entityData.TransporteCollectionGetByIdResponsableDescarga; }
			set { entityData.TransporteCollectionGetByIdResponsableDescarga = value; }
		}
	
		/// <summary>
		/// A collection of PedidosCompra records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAprobacion
		{
			// PedidosCompra also has two separate collections, this one and
			// PedidosCompraCollectionGetByIdResponsableAutorizacion, stored independently.
			get { return entityData.PedidosCompraCollectionGetByIdResponsableAprobacion; }
			set { entityData.PedidosCompraCollectionGetByIdResponsableAprobacion = value; }
		}
	
		/// <summary>
		/// A collection of LineaOTM records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollectionGetByIdEmpleadoCreador
		{
			// LineaOTM has two separate collections, this one and
			// LineaOTMCollectionGetByIdEmpleado, each with its own entityData member.
			get { return entityData.LineaOTMCollectionGetByIdEmpleadoCreador; }
			set { entityData.LineaOTMCollectionGetByIdEmpleadoCreador = value; }
		}
	
		/// <summary>
		/// A collection of LineaHistoricoEmpleadoContrato records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaHistoricoEmpleadoContrato> LineaHistoricoEmpleadoContratoCollection
		{
			get { return entityData.LineaHistoricoEmpleadoContratoCollection; }
			set { entityData.LineaHistoricoEmpleadoContratoCollection = value; }
		}
	
		/// <summary>
		/// A collection of Auditoria records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Auditoria> AuditoriaCollectionGetByIdEmpleadoAuditor
		{
			// Auditoria has two separate collections, this one and
			// AuditoriaCollectionGetByIdResponsableAuditoria, stored independently.
			get { return entityData.AuditoriaCollectionGetByIdEmpleadoAuditor; }
			set { entityData.AuditoriaCollectionGetByIdEmpleadoAuditor = value; }
		}
	
		/// <summary>
		/// A collection of EmpleadoNodo records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<EmpleadoNodo> EmpleadoNodoCollection
		{
			get { return entityData.EmpleadoNodoCollection; }
			set { entityData.EmpleadoNodoCollection = value; }
		}
	
		/// <summary>
		/// A collection of CheckList records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<CheckList> CheckListCollection
		{
			get { return entityData.CheckListCollection; }
			set { entityData.CheckListCollection = value; }
		}
	
		/// <summary>
		/// A collection of Pedidos records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
	
		/// <summary>
		/// A collection of AlbaranCompra records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
	
		/// <summary>
		/// A collection of Muestra records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Muestra> MuestraCollection
		{
			get { return entityData.MuestraCollection; }
			set { entityData.MuestraCollection = value; }
		}
	
		/// <summary>
		/// A collection of Formacion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Formacion> FormacionCollectionGetByIdResponsableEvaluacion
		{
			// Formacion has three separate collections on this class, this one,
			// FormacionCollectionGetByIdResponsableFormacion and
			// FormacionCollectionGetByIdEmpleadoFormador; setting one does not affect the others.
			get { return entityData.FormacionCollectionGetByIdResponsableEvaluacion; }
			set { entityData.FormacionCollectionGetByIdResponsableEvaluacion = value; }
		}
	
		/// <summary>
		/// A collection of VisitaContacto records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<VisitaContacto> VisitaContactoCollection
		{
			get { return entityData.VisitaContactoCollection; }
			set { entityData.VisitaContactoCollection = value; }
		}
	
		/// <summary>
		/// A collection of SeguimientoCampanyaEmpresa records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get { return entityData.SeguimientoCampanyaEmpresaCollection; }
			set { entityData.SeguimientoCampanyaEmpresaCollection = value; }
		}
	
		/// <summary>
		/// A collection of Formacion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Formacion> FormacionCollectionGetByIdResponsableFormacion
		{
			get { return entityData.FormacionCollectionGetByIdResponsableFormacion; }
			set { entityData.FormacionCollectionGetByIdResponsableFormacion = value; }
		}
	
		/// <summary>
		/// A collection of Representantes records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Representantes> RepresentantesCollection
		{
			get { return entityData.RepresentantesCollection; }
			set { entityData.RepresentantesCollection = value; }
		}
	
		/// <summary>
		/// A collection of LineaEmpleadoOF records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
		{
			get { return entityData.LineaEmpleadoOFCollection; }
			set { entityData.LineaEmpleadoOFCollection = value; }
		}
	
		/// <summary>
		/// A collection of Incidencia records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Incidencia> IncidenciaCollectionGetByIdResponsableAccionCorrectiva
		{
			// Incidencia has three separate collections on this class, this one,
			// IncidenciaCollectionGetByReportadoPor and
			// IncidenciaCollectionGetByIdResponsableIncidencia, each in its own entityData member.
			get { return entityData.IncidenciaCollectionGetByIdResponsableAccionCorrectiva; }
			set { entityData.IncidenciaCollectionGetByIdResponsableAccionCorrectiva = value; }
		}
	
		/// <summary>
		/// A collection of ParteOTM records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
	
		/// <summary>
		/// A collection of OF records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OF> OFCollection
		{
			get { return entityData.OFCollection; }
			set { entityData.OFCollection = value; }
		}
	
		/// <summary>
		/// A collection of PedidosCompra records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAutorizacion
		{
			get { return entityData.PedidosCompraCollectionGetByIdResponsableAutorizacion; }
			set { entityData.PedidosCompraCollectionGetByIdResponsableAutorizacion = value; }
		}
	
		/// <summary>
		/// A collection of NotificacionesItems records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<NotificacionesItems> NotificacionesItemsCollection
		{
			get { return entityData.NotificacionesItemsCollection; }
			set { entityData.NotificacionesItemsCollection = value; }
		}
	
		/// <summary>
		/// A collection of Auditoria records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Auditoria> AuditoriaCollectionGetByIdResponsableAuditoria
		{
			get { return entityData.AuditoriaCollectionGetByIdResponsableAuditoria; }
			set { entityData.AuditoriaCollectionGetByIdResponsableAuditoria = value; }
		}
	
		/// <summary>
		/// A collection of LineaParteOTM records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
	
		/// <summary>
		/// A collection of HijosEmpleado records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<HijosEmpleado> HijosEmpleadoCollection
		{
			get { return entityData.HijosEmpleadoCollection; }
			set { entityData.HijosEmpleadoCollection = value; }
		}
	
		/// <summary>
		/// A collection of Incidencia records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Incidencia> IncidenciaCollectionGetByReportadoPor
		{
			get { return entityData.IncidenciaCollectionGetByReportadoPor; }
			set { entityData.IncidenciaCollectionGetByReportadoPor = value; }
		}
	
		/// <summary>
		/// A collection of LineaOTM records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollectionGetByIdEmpleado
		{
			get { return entityData.LineaOTMCollectionGetByIdEmpleado; }
			set { entityData.LineaOTMCollectionGetByIdEmpleado = value; }
		}
	
		/// <summary>
		/// A collection of AsistenteFormacion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AsistenteFormacion> AsistenteFormacionCollection
		{
			get { return entityData.AsistenteFormacionCollection; }
			set { entityData.AsistenteFormacionCollection = value; }
		}
	
		/// <summary>
		/// A collection of LineaNotificacionIncidencia records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
		{
			get { return entityData.LineaNotificacionIncidenciaCollection; }
			set { entityData.LineaNotificacionIncidenciaCollection = value; }
		}
	
		/// <summary>
		/// A collection of Formacion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Formacion> FormacionCollectionGetByIdEmpleadoFormador
		{
			get { return entityData.FormacionCollectionGetByIdEmpleadoFormador; }
			set { entityData.FormacionCollectionGetByIdEmpleadoFormador = value; }
		}
	
		/// <summary>
		/// A collection of LineaDesarrolloEmpleado records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
		{
			get { return entityData.LineaDesarrolloEmpleadoCollection; }
			set { entityData.LineaDesarrolloEmpleadoCollection = value; }
		}
	
		/// <summary>
		/// A collection of OTM records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}
	
		/// <summary>
		/// A collection of Calendario records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Calendario> CalendarioCollection
		{
			get { return entityData.CalendarioCollection; }
			set { entityData.CalendarioCollection = value; }
		}
	
		/// <summary>
		/// A collection of LineaAusenciaEmpleado records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection
		{
			get { return entityData.LineaAusenciaEmpleadoCollection; }
			set { entityData.LineaAusenciaEmpleadoCollection = value; }
		}
	
		/// <summary>
		/// A collection of ParteOF records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			get { return entityData.ParteOFCollection; }
			set { entityData.ParteOFCollection = value; }
		}
	
		/// <summary>
		/// A collection of Incidencia records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Incidencia> IncidenciaCollectionGetByIdResponsableIncidencia
		{
			get { return entityData.IncidenciaCollectionGetByIdResponsableIncidencia; }
			set { entityData.IncidenciaCollectionGetByIdResponsableIncidencia = value; }
		}
	
		/// <summary>
		/// A collection of ProcedimientoCliente records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ProcedimientoCliente> ProcedimientoClienteCollection
		{
			get { return entityData.ProcedimientoClienteCollection; }
			set { entityData.ProcedimientoClienteCollection = value; }
		}
	
		/// <summary>
		/// A collection of Tarifa records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Tarifa> TarifaCollection
		{
			get { return entityData.TarifaCollection; }
			set { entityData.TarifaCollection = value; }
		}
	
		/// <summary>
		/// A collection of ComentarioDiscusion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ComentarioDiscusion> ComentarioDiscusionCollection
		{
			get { return entityData.ComentarioDiscusionCollection; }
			set { entityData.ComentarioDiscusionCollection = value; }
		}
	
		/// <summary>
		/// A collection of Contactos records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contactos> ContactosCollection
		{
			get { return entityData.ContactosCollection; }
			set { entityData.ContactosCollection = value; }
		}
	
		/// <summary>
		/// A collection of Departamentos records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Departamentos> DepartamentosCollection
		{
			get { return entityData.DepartamentosCollection; }
			set { entityData.DepartamentosCollection = value; }
		}
	
		/// <summary>
		/// A collection of Fichaje records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Fichaje> FichajeCollection
		{
			get { return entityData.FichajeCollection; }
			set { entityData.FichajeCollection = value; }
		}
	
		/// <summary>
		/// A collection of PlanFormacion records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PlanFormacion> PlanFormacionCollection
		{
			get { return entityData.PlanFormacionCollection; }
			set { entityData.PlanFormacionCollection = value; }
		}
	
		/// <summary>
		/// A collection of LineaEPI records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEPI> LineaEPICollection
		{
			get { return entityData.LineaEPICollection; }
			set { entityData.LineaEPICollection = value; }
		}
	
		/// <summary>
		/// A collection of PropuestaMejora records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PropuestaMejora> PropuestaMejoraCollection
		{
			get { return entityData.PropuestaMejoraCollection; }
			set { entityData.PropuestaMejoraCollection = value; }
		}
	
		/// <summary>
		/// A collection of Proyecto records associated with this entity where each
		/// element is a one-to-many relationship based on the foreign key fields of the child table.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { entityData.ProyectoCollection = value; }
		}
	
		#endregion
	
		#region Properties

		/// <summary>
		/// 	Adds Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// IdEmpleado and Nombre are the only fields checked for null; every other field below
			// gets only a length limit, so null or empty values pass validation for them.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			// The limit counts characters of the string value; a 21-character IdEmpleado fails
			// this rule, while 20 passes.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));	
			// The second argument is the friendly name used for the field in validation messages,
			// not the property name that is checked.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Apellidos", "Apellidos", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));	
			// Sexo allows at most one character, so a value such as a full word fails; an empty
			// string passes since only the length is checked.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Sexo", "Sexo", 1));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSeguridadSocial", "Id Seguridad Social", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));	
			// IdPais and IdMoneda share a limit of 3 characters, so a longer code fails here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));	
			// IdPuntoTrabajo allows 5 characters, fewer than the other Id fields such as
			// IdDepartamento or IdProveedor (20).
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPuntoTrabajo", "Id Punto Trabajo", 5));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Moneda", "Moneda", 150));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Firma", "Firma", 100));	
			// IdUsuario allows up to 50 characters, more than IdEmpleado's 20.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Movil", "Movil", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EstadoCivil", "Estado Civil", 1));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExtensionTelefono", "Extension Telefono", 5));	
			// ExtensionTelefono2 allows 6 characters while ExtensionTelefono allows 5; the two
			// limits differ and are checked separately.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExtensionTelefono2", "Extension Telefono2", 6));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTitulacion", "Id Titulacion", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormacionAcademica", "Formacion Academica", 150));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExperienciaLaboral", "Experiencia Laboral", 255));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idiomas", "Idiomas", 75));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("OtrosRequisitos", "Otros Requisitos", 255));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EmailPersonal", "Email Personal", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono2", "Telefono2", 15));	
			// OtrosCursos and Carnets take the largest limit in this list, 2048 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("OtrosCursos", "Otros Cursos", 2048));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Carnets", "Carnets", 2048));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));	
			
			// Runs only after all built-in rules are registered, so handlers see the full rule
			// set; the null check skips the call when nobody has subscribed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Source Table Property

		/// <summary>
		/// 	Gets the name of the corresponding data source table or view that the current <see cref="EmpleadosBase"/> object represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed name of the source table or view; every instance returns the same value
			// regardless of its data.
			get { return "Empleados"; }
		}
		
		#endregion
	}	
}
