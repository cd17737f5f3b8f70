using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Transactions;
using System.ComponentModel;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the BLL Base class for Empleados business entity.
	///</summary>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId<EmpleadosKey>
	{
		#region OnColumnChanged

		///<summary>
		/// This method is called from column accessors when the value is changed in order to raise the "ColumnChanged" event.
		///</summary>
		public virtual void OnColumnChanged(EmpleadosColumn column, object value)
		{
			// Nothing is raised while SuppressEntityEvents is set: neither ColumnChanged nor
			// OnEntityChanged runs, so bulk loads can fill columns without listeners seeing
			// partial state.
			if (!SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check. A subscriber removed on
				// another thread between the check and the call then cannot cause a
				// NullReferenceException.
				EmpleadosEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					// A new EmpleadosEventArgs is built for every change and carries the column
					// and the value as passed in.
					handler(this, new EmpleadosEventArgs(column, value));
				}

				// The entity-wide change notice follows the column event, so ColumnChanged
				// subscribers run before any generic EntityChanged handling.
				OnEntityChanged();
			}
		}

		#endregion OnColumnChanged
		#region OriginalData

		///<summary>
		/// A reference to the original data. This is the data that was read from the database.
		///</summary>
		[Browsable(false)]
		public EmpleadosEntityData OriginalData
		{
			// Read-only and returns the stored instance itself. Editing its fields changes the
			// snapshot that the entity keeps of the data as it was read.
			get { return _originalData; }
		}

		#endregion

		#region IsInternal

		///<summary>
		/// Indicates to the GEN provider that this entity is local.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity. No subclass in this file overrides it.
			get { return false; }
		}

		#endregion IsInternal
		#region Data Struct
		/// <summary>
		///		This subclass is a struct for the data in the entity. It can be use to temporarily store the data with
		///		change tracking enabled.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class EmpleadosEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Primary key value of the employee.
			/// </summary>
			public string IdEmpleado;
			/// <summary>
			/// Held apart from IdEmpleado so the key as first loaded stays available after
			/// IdEmpleado is edited.
			/// </summary>
			public string OriginalIdEmpleado;
	

			#region IEmpleados Members
	
			#region IdCalendarioSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Calendario IdCalendarioSource
			{
				// Every foreign-key Source property is marked XmlIgnore. XML serialization writes
				// the key values only, never the related objects, so these come back null after a
				// round trip.
				get { return _idCalendarioSource; }
				// Plain assignment with no event or check. Setting a related object here does not
				// change any key field.
				set { _idCalendarioSource = value; }
			}	
	
			#endregion
			
			#region IdCargoSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Cargos IdCargoSource
			{
				get { return _idCargoSource; }
				set { _idCargoSource = value; }
			}	
	
			#endregion
			
			#region IdCategoriaProfesionalSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual CategoriasProfesionales IdCategoriaProfesionalSource
			{
				get { return _idCategoriaProfesionalSource; }
				set { _idCategoriaProfesionalSource = value; }
			}	
	
			#endregion
			
			#region IdCentroCosteSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentroCoste IdCentroCosteSource
			{
				get { return _idCentroCosteSource; }
				set { _idCentroCosteSource = value; }
			}	
	
			#endregion
			
			#region IdDepartamentoSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}	
	
			#endregion
			
			#region IdMonedaSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}	
	
			#endregion
			
			#region IdPaisSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}	
	
			#endregion
			
			#region IdProveedorSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}	
	
			#endregion
			
			#region IdPuntoTrabajoSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual PuntoTrabajo IdPuntoTrabajoSource
			{
				get { return _idPuntoTrabajoSource; }
				set { _idPuntoTrabajoSource = value; }
			}	
	
			#endregion
			
			#region IdTarifaSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}	
	
			#endregion
			
			#region IdTitulacionSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Titulacion IdTitulacionSource
			{
				get { return _idTitulacionSource; }
				set { _idTitulacionSource = value; }
			}	
	
			#endregion
			
			#region IdUsuarioSource	
	
			/// <summary>
			/// foreign key 
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}	
	
			#endregion
			

			#region GastoEmpleadoCollection	
			/// <summary>
			/// Each child collection below has its own backing field that starts as null. Lists of
			/// the same element type reached through different relationships are separate
			/// instances.
			/// </summary>
			private TList<GastoEmpleado> _gastoEmpleadoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					// Lazy creation means the getter never returns null. Reading the property on
					// an employee without children allocates an empty list.
					if (_gastoEmpleadoIdEmpleado == null)
					{
						_gastoEmpleadoIdEmpleado = new TList<GastoEmpleado>();
					}

					return _gastoEmpleadoIdEmpleado;
				}
				// Null is accepted here. The next get then replaces it with a new empty list, so
				// assigning null effectively clears the collection for readers.
				set {  _gastoEmpleadoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region LineaEmpleadoParteOFCollection	
			private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
			{
				get
				{
					if (_lineaEmpleadoParteOFIdEmpleado == null)
					{
						_lineaEmpleadoParteOFIdEmpleado = new TList<LineaEmpleadoParteOF>();
					}

					return _lineaEmpleadoParteOFIdEmpleado;
				}
				set {  _lineaEmpleadoParteOFIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region TransporteCollection By idResponsableCarga	
			/// <summary>
			/// This field backs only the list keyed by idResponsableCarga. It is separate from the
			/// field behind TransporteCollectionGetByIdResponsableDescarga, so the two lists never
			/// share items.
			/// </summary>
			private TList<Transporte> _transporteIdResponsableDescargaGetByIdResponsableCarga;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the TransporteCollection property with a different method.
			///</summary>
			public TList<Transporte> TransporteCollectionGetByIdResponsableCarga
			{
				get
				{
					if (_transporteIdResponsableDescargaGetByIdResponsableCarga == null)
					{
						_transporteIdResponsableDescargaGetByIdResponsableCarga = new TList<Transporte>();
					}

					return _transporteIdResponsableDescargaGetByIdResponsableCarga;
				}
				set {  _transporteIdResponsableDescargaGetByIdResponsableCarga = value; }
			}	
				
			#endregion
	
	
			#region DiscusionCollection	
			private TList<Discusion> _discusionIdEmpleadoCreador;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Discusion> DiscusionCollection
			{
				get
				{
					if (_discusionIdEmpleadoCreador == null)
					{
						_discusionIdEmpleadoCreador = new TList<Discusion>();
					}

					return _discusionIdEmpleadoCreador;
				}
				set {  _discusionIdEmpleadoCreador = value; }
			}	
				
			#endregion
	
	
			#region TransporteCollection By idResponsableDescarga	
			/// <summary>
			/// Backs the idResponsableDescarga relationship only. It is distinct from the carga
			/// list, although both hold Transporte.
			/// </summary>
			private TList<Transporte> _transporteIdResponsableDescargaGetByIdResponsableDescarga;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the TransporteCollection property with a different method.
			///</summary>
			public TList<Transporte> TransporteCollectionGetByIdResponsableDescarga
			{
				get
				{
					if (_transporteIdResponsableDescargaGetByIdResponsableDescarga == null)
					{
						_transporteIdResponsableDescargaGetByIdResponsableDescarga = new TList<Transporte>();
					}

					return _transporteIdResponsableDescargaGetByIdResponsableDescarga;
				}
				set {  _transporteIdResponsableDescargaGetByIdResponsableDescarga = value; }
			}	
				
			#endregion
	
	
			#region PedidosCompraCollection By idResponsableAprobacion	
			/// <summary>
			/// Backs the idResponsableAprobacion relationship only. It is separate from the
			/// idResponsableAutorizacion list at 797.
			/// </summary>
			private TList<PedidosCompra> _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the PedidosCompraCollection property with a different method.
			///</summary>
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAprobacion
			{
				get
				{
					if (_pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion == null)
					{
						_pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion = new TList<PedidosCompra>();
					}

					return _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion;
				}
				set {  _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAprobacion = value; }
			}	
				
			#endregion
	
	
			#region LineaOTMCollection By idEmpleadoCreador	
			/// <summary>
			/// Backs the idEmpleadoCreador relationship only. It is separate from the idEmpleado
			/// list at 935.
			/// </summary>
			private TList<LineaOTM> _lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the LineaOTMCollection property with a different method.
			///</summary>
			public TList<LineaOTM> LineaOTMCollectionGetByIdEmpleadoCreador
			{
				get
				{
					if (_lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador == null)
					{
						_lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador = new TList<LineaOTM>();
					}

					return _lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador;
				}
				set {  _lineaOTMIdEmpleadoCreadorGetByIdEmpleadoCreador = value; }
			}	
				
			#endregion
	
	
			#region LineaHistoricoEmpleadoContratoCollection	
			private TList<LineaHistoricoEmpleadoContrato> _lineaHistoricoEmpleadoContratoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaHistoricoEmpleadoContrato> LineaHistoricoEmpleadoContratoCollection
			{
				get
				{
					if (_lineaHistoricoEmpleadoContratoIdEmpleado == null)
					{
						_lineaHistoricoEmpleadoContratoIdEmpleado = new TList<LineaHistoricoEmpleadoContrato>();
					}

					return _lineaHistoricoEmpleadoContratoIdEmpleado;
				}
				set {  _lineaHistoricoEmpleadoContratoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region AuditoriaCollection By idEmpleadoAuditor	
			/// <summary>
			/// Backs the idEmpleadoAuditor relationship only. It is separate from the
			/// idResponsableAuditoria list at 843.
			/// </summary>
			private TList<Auditoria> _auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the AuditoriaCollection property with a different method.
			///</summary>
			public TList<Auditoria> AuditoriaCollectionGetByIdEmpleadoAuditor
			{
				get
				{
					if (_auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor == null)
					{
						_auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor = new TList<Auditoria>();
					}

					return _auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor;
				}
				set {  _auditoriaIdResponsableAuditoriaGetByIdEmpleadoAuditor = value; }
			}	
				
			#endregion
	
	
			#region EmpleadoNodoCollection	
			private TList<EmpleadoNodo> _empleadoNodoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<EmpleadoNodo> EmpleadoNodoCollection
			{
				get
				{
					if (_empleadoNodoIdEmpleado == null)
					{
						_empleadoNodoIdEmpleado = new TList<EmpleadoNodo>();
					}

					return _empleadoNodoIdEmpleado;
				}
				set {  _empleadoNodoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region CheckListCollection	
			private TList<CheckList> _checkListIdResponsableCheckList;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<CheckList> CheckListCollection
			{
				get
				{
					if (_checkListIdResponsableCheckList == null)
					{
						_checkListIdResponsableCheckList = new TList<CheckList>();
					}

					return _checkListIdResponsableCheckList;
				}
				set {  _checkListIdResponsableCheckList = value; }
			}	
				
			#endregion
	
	
			#region PedidosCollection	
			private TList<Pedidos> _pedidosIdResponsableAutorizacion;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdResponsableAutorizacion == null)
					{
						_pedidosIdResponsableAutorizacion = new TList<Pedidos>();
					}

					return _pedidosIdResponsableAutorizacion;
				}
				set {  _pedidosIdResponsableAutorizacion = value; }
			}	
				
			#endregion
	
	
			#region AlbaranCompraCollection	
			private TList<AlbaranCompra> _albaranCompraIdResponsableDescarga;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdResponsableDescarga == null)
					{
						_albaranCompraIdResponsableDescarga = new TList<AlbaranCompra>();
					}

					return _albaranCompraIdResponsableDescarga;
				}
				set {  _albaranCompraIdResponsableDescarga = value; }
			}	
				
			#endregion
	
	
			#region MuestraCollection	
			private TList<Muestra> _muestraIdResponsableSeguimiento;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Muestra> MuestraCollection
			{
				get
				{
					if (_muestraIdResponsableSeguimiento == null)
					{
						_muestraIdResponsableSeguimiento = new TList<Muestra>();
					}

					return _muestraIdResponsableSeguimiento;
				}
				set {  _muestraIdResponsableSeguimiento = value; }
			}	
				
			#endregion
	
	
			#region FormacionCollection By idResponsableEvaluacion	
			/// <summary>
			/// One of three independent Formacion lists, each keyed by a different employee column:
			/// evaluacion, formacion and formador.
			/// </summary>
			private TList<Formacion> _formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the FormacionCollection property with a different method.
			///</summary>
			public TList<Formacion> FormacionCollectionGetByIdResponsableEvaluacion
			{
				get
				{
					if (_formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion == null)
					{
						_formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion = new TList<Formacion>();
					}

					return _formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion;
				}
				set {  _formacionIdResponsableEvaluacionGetByIdResponsableEvaluacion = value; }
			}	
				
			#endregion
	
	
			#region VisitaContactoCollection	
			private TList<VisitaContacto> _visitaContactoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<VisitaContacto> VisitaContactoCollection
			{
				get
				{
					if (_visitaContactoIdEmpleado == null)
					{
						_visitaContactoIdEmpleado = new TList<VisitaContacto>();
					}

					return _visitaContactoIdEmpleado;
				}
				set {  _visitaContactoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region SeguimientoCampanyaEmpresaCollection	
			private TList<SeguimientoCampanyaEmpresa> _seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
			{
				get
				{
					if (_seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya == null)
					{
						_seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya = new TList<SeguimientoCampanyaEmpresa>();
					}

					return _seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya;
				}
				set {  _seguimientoCampanyaEmpresaIdResponsableEmpresaCampanya = value; }
			}	
				
			#endregion
	
	
			#region FormacionCollection By idResponsableFormacion	
			private TList<Formacion> _formacionIdResponsableFormacionGetByIdResponsableFormacion;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the FormacionCollection property with a different method.
			///</summary>
			public TList<Formacion> FormacionCollectionGetByIdResponsableFormacion
			{
				get
				{
					if (_formacionIdResponsableFormacionGetByIdResponsableFormacion == null)
					{
						_formacionIdResponsableFormacionGetByIdResponsableFormacion = new TList<Formacion>();
					}

					return _formacionIdResponsableFormacionGetByIdResponsableFormacion;
				}
				set {  _formacionIdResponsableFormacionGetByIdResponsableFormacion = value; }
			}	
				
			#endregion
	
	
			#region RepresentantesCollection	
			private TList<Representantes> _representantesIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Representantes> RepresentantesCollection
			{
				get
				{
					if (_representantesIdEmpleado == null)
					{
						_representantesIdEmpleado = new TList<Representantes>();
					}

					return _representantesIdEmpleado;
				}
				set {  _representantesIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region LineaEmpleadoOFCollection	
			private TList<LineaEmpleadoOF> _lineaEmpleadoOFIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
			{
				get
				{
					if (_lineaEmpleadoOFIdEmpleado == null)
					{
						_lineaEmpleadoOFIdEmpleado = new TList<LineaEmpleadoOF>();
					}

					return _lineaEmpleadoOFIdEmpleado;
				}
				set {  _lineaEmpleadoOFIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region IncidenciaCollection By idResponsableAccionCorrectiva	
			/// <summary>
			/// One of three independent Incidencia lists, keyed by accion correctiva, reportadoPor
			/// and responsable incidencia.
			/// </summary>
			private TList<Incidencia> _incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the IncidenciaCollection property with a different method.
			///</summary>
			public TList<Incidencia> IncidenciaCollectionGetByIdResponsableAccionCorrectiva
			{
				get
				{
					if (_incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva == null)
					{
						_incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva = new TList<Incidencia>();
					}

					return _incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva;
				}
				set {  _incidenciaIdResponsableAccionCorrectivaGetByIdResponsableAccionCorrectiva = value; }
			}	
				
			#endregion
	
	
			#region ParteOTMCollection	
			private TList<ParteOTM> _parteOTMIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdEmpleado == null)
					{
						_parteOTMIdEmpleado = new TList<ParteOTM>();
					}

					return _parteOTMIdEmpleado;
				}
				set {  _parteOTMIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region OFCollection	
			private TList<OF> _oFIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<OF> OFCollection
			{
				get
				{
					if (_oFIdEmpleado == null)
					{
						_oFIdEmpleado = new TList<OF>();
					}

					return _oFIdEmpleado;
				}
				set {  _oFIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region PedidosCompraCollection By idResponsableAutorizacion	
			/// <summary>
			/// Backs the idResponsableAutorizacion relationship only. Items added here do not
			/// appear in the aprobacion list.
			/// </summary>
			private TList<PedidosCompra> _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the PedidosCompraCollection property with a different method.
			///</summary>
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdResponsableAutorizacion
			{
				get
				{
					if (_pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion == null)
					{
						_pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion = new TList<PedidosCompra>();
					}

					return _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion;
				}
				set {  _pedidosCompraIdResponsableAutorizacionGetByIdResponsableAutorizacion = value; }
			}	
				
			#endregion
	
	
			#region NotificacionesItemsCollection	
			private TList<NotificacionesItems> _notificacionesItemsIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<NotificacionesItems> NotificacionesItemsCollection
			{
				get
				{
					if (_notificacionesItemsIdEmpleado == null)
					{
						_notificacionesItemsIdEmpleado = new TList<NotificacionesItems>();
					}

					return _notificacionesItemsIdEmpleado;
				}
				set {  _notificacionesItemsIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region AuditoriaCollection By idResponsableAuditoria	
			/// <summary>
			/// Backs the idResponsableAuditoria relationship only.
			/// </summary>
			private TList<Auditoria> _auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the AuditoriaCollection property with a different method.
			///</summary>
			public TList<Auditoria> AuditoriaCollectionGetByIdResponsableAuditoria
			{
				get
				{
					if (_auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria == null)
					{
						_auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria = new TList<Auditoria>();
					}

					return _auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria;
				}
				set {  _auditoriaIdResponsableAuditoriaGetByIdResponsableAuditoria = value; }
			}	
				
			#endregion
	
	
			#region LineaParteOTMCollection	
			private TList<LineaParteOTM> _lineaParteOTMIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdEmpleado == null)
					{
						_lineaParteOTMIdEmpleado = new TList<LineaParteOTM>();
					}

					return _lineaParteOTMIdEmpleado;
				}
				set {  _lineaParteOTMIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region HijosEmpleadoCollection	
			private TList<HijosEmpleado> _hijosEmpleadoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<HijosEmpleado> HijosEmpleadoCollection
			{
				get
				{
					if (_hijosEmpleadoIdEmpleado == null)
					{
						_hijosEmpleadoIdEmpleado = new TList<HijosEmpleado>();
					}

					return _hijosEmpleadoIdEmpleado;
				}
				set {  _hijosEmpleadoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region IncidenciaCollection By reportadoPor	
			/// <summary>
			/// Backs the reportadoPor relationship only.
			/// </summary>
			private TList<Incidencia> _incidenciaIdResponsableIncidenciaGetByReportadoPor;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the IncidenciaCollection property with a different method.
			///</summary>
			public TList<Incidencia> IncidenciaCollectionGetByReportadoPor
			{
				get
				{
					if (_incidenciaIdResponsableIncidenciaGetByReportadoPor == null)
					{
						_incidenciaIdResponsableIncidenciaGetByReportadoPor = new TList<Incidencia>();
					}

					return _incidenciaIdResponsableIncidenciaGetByReportadoPor;
				}
				set {  _incidenciaIdResponsableIncidenciaGetByReportadoPor = value; }
			}	
				
			#endregion
	
	
			#region LineaOTMCollection By idEmpleado	
			/// <summary>
			/// Backs the idEmpleado relationship only.
			/// </summary>
			private TList<LineaOTM> _lineaOTMIdEmpleadoCreadorGetByIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the LineaOTMCollection property with a different method.
			///</summary>
			public TList<LineaOTM> LineaOTMCollectionGetByIdEmpleado
			{
				get
				{
					if (_lineaOTMIdEmpleadoCreadorGetByIdEmpleado == null)
					{
						_lineaOTMIdEmpleadoCreadorGetByIdEmpleado = new TList<LineaOTM>();
					}

					return _lineaOTMIdEmpleadoCreadorGetByIdEmpleado;
				}
				set {  _lineaOTMIdEmpleadoCreadorGetByIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region AsistenteFormacionCollection	
			private TList<AsistenteFormacion> _asistenteFormacionIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<AsistenteFormacion> AsistenteFormacionCollection
			{
				get
				{
					if (_asistenteFormacionIdEmpleado == null)
					{
						_asistenteFormacionIdEmpleado = new TList<AsistenteFormacion>();
					}

					return _asistenteFormacionIdEmpleado;
				}
				set {  _asistenteFormacionIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region LineaNotificacionIncidenciaCollection	
			private TList<LineaNotificacionIncidencia> _lineaNotificacionIncidenciaNotificadoA;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
			{
				get
				{
					if (_lineaNotificacionIncidenciaNotificadoA == null)
					{
						_lineaNotificacionIncidenciaNotificadoA = new TList<LineaNotificacionIncidencia>();
					}

					return _lineaNotificacionIncidenciaNotificadoA;
				}
				set {  _lineaNotificacionIncidenciaNotificadoA = value; }
			}	
				
			#endregion
	
	
			#region FormacionCollection By idEmpleadoFormador	
			/// <summary>
			/// Backs the idEmpleadoFormador relationship only.
			/// </summary>
			private TList<Formacion> _formacionIdResponsableEvaluacionGetByIdEmpleadoFormador;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the FormacionCollection property with a different method.
			///</summary>
			public TList<Formacion> FormacionCollectionGetByIdEmpleadoFormador
			{
				get
				{
					if (_formacionIdResponsableEvaluacionGetByIdEmpleadoFormador == null)
					{
						_formacionIdResponsableEvaluacionGetByIdEmpleadoFormador = new TList<Formacion>();
					}

					return _formacionIdResponsableEvaluacionGetByIdEmpleadoFormador;
				}
				set {  _formacionIdResponsableEvaluacionGetByIdEmpleadoFormador = value; }
			}	
				
			#endregion
	
	
			#region LineaDesarrolloEmpleadoCollection	
			private TList<LineaDesarrolloEmpleado> _lineaDesarrolloEmpleadoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
			{
				get
				{
					if (_lineaDesarrolloEmpleadoIdEmpleado == null)
					{
						_lineaDesarrolloEmpleadoIdEmpleado = new TList<LineaDesarrolloEmpleado>();
					}

					return _lineaDesarrolloEmpleadoIdEmpleado;
				}
				set {  _lineaDesarrolloEmpleadoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region OTMCollection	
			private TList<OTM> _oTMIdEmpleadoCreador;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdEmpleadoCreador == null)
					{
						_oTMIdEmpleadoCreador = new TList<OTM>();
					}

					return _oTMIdEmpleadoCreador;
				}
				set {  _oTMIdEmpleadoCreador = value; }
			}	
				
			#endregion
	
	
			#region CalendarioCollection	
			/// <summary>
			/// A Calendario list of children is held here, while IdCalendarioSource holds a single
			/// referenced Calendario. The two are unrelated fields.
			/// </summary>
			private TList<Calendario> _calendarioIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Calendario> CalendarioCollection
			{
				get
				{
					if (_calendarioIdEmpleado == null)
					{
						_calendarioIdEmpleado = new TList<Calendario>();
					}

					return _calendarioIdEmpleado;
				}
				set {  _calendarioIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region LineaAusenciaEmpleadoCollection	
			private TList<LineaAusenciaEmpleado> _lineaAusenciaEmpleadoIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection
			{
				get
				{
					if (_lineaAusenciaEmpleadoIdEmpleado == null)
					{
						_lineaAusenciaEmpleadoIdEmpleado = new TList<LineaAusenciaEmpleado>();
					}

					return _lineaAusenciaEmpleadoIdEmpleado;
				}
				set {  _lineaAusenciaEmpleadoIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region ParteOFCollection	
			private TList<ParteOF> _parteOFIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if (_parteOFIdEmpleado == null)
					{
						_parteOFIdEmpleado = new TList<ParteOF>();
					}

					return _parteOFIdEmpleado;
				}
				set {  _parteOFIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region IncidenciaCollection By idResponsableIncidencia	
			/// <summary>
			/// Backs the idResponsableIncidencia relationship only.
			/// </summary>
			private TList<Incidencia> _incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity. This property is a repeat of the IncidenciaCollection property with a different method.
			///</summary>
			public TList<Incidencia> IncidenciaCollectionGetByIdResponsableIncidencia
			{
				get
				{
					if (_incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia == null)
					{
						_incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia = new TList<Incidencia>();
					}

					return _incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia;
				}
				set {  _incidenciaIdResponsableIncidenciaGetByIdResponsableIncidencia = value; }
			}	
				
			#endregion
	
	
			#region ProcedimientoClienteCollection	
			private TList<ProcedimientoCliente> _procedimientoClienteIdResponsableProcedimiento;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<ProcedimientoCliente> ProcedimientoClienteCollection
			{
				get
				{
					if (_procedimientoClienteIdResponsableProcedimiento == null)
					{
						_procedimientoClienteIdResponsableProcedimiento = new TList<ProcedimientoCliente>();
					}

					return _procedimientoClienteIdResponsableProcedimiento;
				}
				set {  _procedimientoClienteIdResponsableProcedimiento = value; }
			}	
				
			#endregion
	
	
			#region TarifaCollection	
			/// <summary>
			/// Likewise, TarifaCollection holds children and is independent of IdTarifaSource.
			/// </summary>
			private TList<Tarifa> _tarifaIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if (_tarifaIdEmpleado == null)
					{
						_tarifaIdEmpleado = new TList<Tarifa>();
					}

					return _tarifaIdEmpleado;
				}
				set {  _tarifaIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region ComentarioDiscusionCollection	
			private TList<ComentarioDiscusion> _comentarioDiscusionIdEmpleadoCreador;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<ComentarioDiscusion> ComentarioDiscusionCollection
			{
				get
				{
					if (_comentarioDiscusionIdEmpleadoCreador == null)
					{
						_comentarioDiscusionIdEmpleadoCreador = new TList<ComentarioDiscusion>();
					}

					return _comentarioDiscusionIdEmpleadoCreador;
				}
				set {  _comentarioDiscusionIdEmpleadoCreador = value; }
			}	
				
			#endregion
	
	
			#region ContactosCollection	
			private TList<Contactos> _contactosIdPropietarioContacto;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Contactos> ContactosCollection
			{
				get
				{
					if (_contactosIdPropietarioContacto == null)
					{
						_contactosIdPropietarioContacto = new TList<Contactos>();
					}

					return _contactosIdPropietarioContacto;
				}
				set {  _contactosIdPropietarioContacto = value; }
			}	
				
			#endregion
	
	
			#region DepartamentosCollection	
			/// <summary>
			/// Holds departments whose responsible employee is this one. It is independent of
			/// IdDepartamentoSource.
			/// </summary>
			private TList<Departamentos> _departamentosIdResponsableDepartamento;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Departamentos> DepartamentosCollection
			{
				get
				{
					if (_departamentosIdResponsableDepartamento == null)
					{
						_departamentosIdResponsableDepartamento = new TList<Departamentos>();
					}

					return _departamentosIdResponsableDepartamento;
				}
				set {  _departamentosIdResponsableDepartamento = value; }
			}	
				
			#endregion
	
	
			#region FichajeCollection	
			private TList<Fichaje> _fichajeIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Fichaje> FichajeCollection
			{
				get
				{
					if (_fichajeIdEmpleado == null)
					{
						_fichajeIdEmpleado = new TList<Fichaje>();
					}

					return _fichajeIdEmpleado;
				}
				set {  _fichajeIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region PlanFormacionCollection	
			private TList<PlanFormacion> _planFormacionIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<PlanFormacion> PlanFormacionCollection
			{
				get
				{
					if (_planFormacionIdEmpleado == null)
					{
						_planFormacionIdEmpleado = new TList<PlanFormacion>();
					}

					return _planFormacionIdEmpleado;
				}
				set {  _planFormacionIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region LineaEPICollection	
			private TList<LineaEPI> _lineaEPIIdEmpleado;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<LineaEPI> LineaEPICollection
			{
				get
				{
					if (_lineaEPIIdEmpleado == null)
					{
						_lineaEPIIdEmpleado = new TList<LineaEPI>();
					}

					return _lineaEPIIdEmpleado;
				}
				set {  _lineaEPIIdEmpleado = value; }
			}	
				
			#endregion
	
	
			#region PropuestaMejoraCollection	
			private TList<PropuestaMejora> _propuestaMejoraIdResponsableSeguimiento;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<PropuestaMejora> PropuestaMejoraCollection
			{
				get
				{
					if (_propuestaMejoraIdResponsableSeguimiento == null)
					{
						_propuestaMejoraIdResponsableSeguimiento = new TList<PropuestaMejora>();
					}

					return _propuestaMejoraIdResponsableSeguimiento;
				}
				set {  _propuestaMejoraIdResponsableSeguimiento = value; }
			}	
				
			#endregion
	
	
			#region ProyectoCollection	
			private TList<Proyecto> _proyectoIdResponsableProyecto;
			
			///<summary>			
			/// The collection of "children" records with a one-to-many relationship to the current entity.
			///</summary>
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if (_proyectoIdResponsableProyecto == null)
					{
						_proyectoIdResponsableProyecto = new TList<Proyecto>();
					}

					return _proyectoIdResponsableProyecto;
				}
				set {  _proyectoIdResponsableProyecto = value; }
			}	
				
			#endregion
	
	
			#endregion Empleados	
			
		}
		#endregion
    }
}
