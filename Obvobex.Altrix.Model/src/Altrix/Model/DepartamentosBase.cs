namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Text;
	using System.Xml.Serialization;
	using System.Collections;
	using System.ComponentModel;
	using System.Globalization;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion

	/// <summary>
	///		Encapsulates the 'Departamentos' table
	/// </summary>
	/// <remarks>Object representation of the <c>Departamentos</c> table.</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class DepartamentosBase : EntityBase, IDepartamentos, IEntityId<DepartamentosKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region DepartamentosEntityData inner class

		/// <summary>
		/// 	Holds the data of a <see cref="DepartamentosBase"/> instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class DepartamentosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>	
			/// Gets or sets the value for the <c>IdDepartamento</c> column.
			/// </summary>
			/// <value>This property is hidden because it is the primary key column for the table.</value>
			public string IdDepartamento;
			/// <summary>
			///		Gets or sets the original value for the <c>IdDepartamento</c> column.
			/// </summary>
			/// <value>This property is hidden because it is the primary key column for the table.</value>
			public string OriginalIdDepartamento;
			/// <summary>	
			/// Gets or sets the value for the <c>Departamento</c> column.
			/// </summary>
			/// <value>This property is required.The database column is nullable. A new value may be assigned to this property.The property value is limited to 150 characters.</value>
			public string Departamento = null;
			/// <summary>	
			/// Gets or sets the value for the <c>IdResponsableDepartamento</c> column.
			/// </summary>
			/// <value>This property is required.The database column is nullable. A new value may be assigned to this property.The property value is limited to 20 characters.</value>
			public string IdResponsableDepartamento = null;
			/// <summary>	
			/// Getss <see cref="Empleados"/> related to this <see cref="Departamentos"/> based on foreign key constraint <c>FK_Departamentos_Empleados</c>.
			/// </summary>
			/// <value>This property is null</value>
			private Empleados _idResponsableDepartamentoSource = null;
	
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///		Gets or sets the EntityState of the entity, which is used to determine when this entity needs saving
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
	
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdResponsableDepartamentoSource
			{
				get { return _idResponsableDepartamentoSource; }
				set { _idResponsableDepartamentoSource = value; }
			}
	
			#region Collections

			private TList<PedidosCompra> _pedidosCompraIdDepartamento;
			private TList<LineaOTM> _lineaOTMIdDepartamento;
			private TList<TipoIncidenciaProduccion> _tipoIncidenciaProduccionIdDepartamentoResponsable;
			private TList<Proveedor> _proveedorIdDepartamento;
			private TList<Familias> idFamiliaFamiliasCollectionFromFamiliaDepartamento;
			private TList<LineaDesarrolloEmpleado> _lineaDesarrolloEmpleadoIdDepartamento;
			private TList<OTM> _oTMIdDepartamento;
			private TList<Proyecto> _proyectoIdDepartamento;
			private TList<SGAPedidoSalida> _sGAPedidoSalidaIdDepartamento;
			private TList<AlbaranCompra> _albaranCompraIdDepartamento;
			private TList<Articulos> _articulosIdDepartamento;
			private TList<LineaNotificacionIncidencia> _lineaNotificacionIncidenciaIdDepartamento;
			private TList<OrganizacionArticulo> _organizacionArticuloIdDepartamento;
			private TList<LineaParteOTM> _lineaParteOTMIdDepartamento;
			private TList<ContratosCompra> _contratosCompraIdDepartamento;
			private TList<FamiliaDepartamento> _familiaDepartamentoIdDepartamento;
			private TList<Empleados> _empleadosIdDepartamento;
			private TList<ParteOTM> _parteOTMIdDepartamento;
			private TList<VisitaContacto> _visitaContactoIdDepartamento;
			private TList<AlcanceAuditoria> _alcanceAuditoriaIdDepartamento;
			private TList<Plan> _planIdDepartamento;
			private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdDepartamento;

			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// Each list is created on first read, so the getter never returns null unless
					// null is set directly.
					if (_pedidosCompraIdDepartamento 
                        == null)
					{
						_pedidosCompraIdDepartamento 
                            = new TList<PedidosCompra>();
					}

					return _pedidosCompraIdDepartamento;
				}
				set { _pedidosCompraIdDepartamento = value; }
			}
	
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if (_lineaOTMIdDepartamento 
                        == null)
					{
						_lineaOTMIdDepartamento 
                            = new TList<LineaOTM>();
					}

					return _lineaOTMIdDepartamento;
				}
				set { _lineaOTMIdDepartamento = value; }
			}
	
			public TList<TipoIncidenciaProduccion> TipoIncidenciaProduccionCollection
			{
				get
				{
					if (_tipoIncidenciaProduccionIdDepartamentoResponsable 
                        == null)
					{
						_tipoIncidenciaProduccionIdDepartamentoResponsable 
                            = new TList<TipoIncidenciaProduccion>();
					}

					return _tipoIncidenciaProduccionIdDepartamentoResponsable;
				}
				set { _tipoIncidenciaProduccionIdDepartamentoResponsable = value; }
			}
	
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if (_proveedorIdDepartamento 
                        == null)
					{
						_proveedorIdDepartamento 
                            = new TList<Proveedor>();
					}

					return _proveedorIdDepartamento;
				}
				set { _proveedorIdDepartamento = value; }
			}
	
			public TList<Familias> IdFamiliaFamiliasCollection_From_FamiliaDepartamento
			{
				get
				{
					if (idFamiliaFamiliasCollectionFromFamiliaDepartamento 
                        == null)
					{
						idFamiliaFamiliasCollectionFromFamiliaDepartamento 
                            = new TList<Familias>();
					}

					return idFamiliaFamiliasCollectionFromFamiliaDepartamento;
				}
				set { idFamiliaFamiliasCollectionFromFamiliaDepartamento = value; }
			}
	
			public TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
			{
				get
				{
					if (_lineaDesarrolloEmpleadoIdDepartamento 
                        == null)
					{
						_lineaDesarrolloEmpleadoIdDepartamento 
                            = new TList<LineaDesarrolloEmpleado>();
					}

					return _lineaDesarrolloEmpleadoIdDepartamento;
				}
				set { _lineaDesarrolloEmpleadoIdDepartamento = value; }
			}
	
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdDepartamento 
                        == null)
					{
						_oTMIdDepartamento 
                            = new TList<OTM>();
					}

					return _oTMIdDepartamento;
				}
				set { _oTMIdDepartamento = value; }
			}
	
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					if (_proyectoIdDepartamento 
                        == null)
					{
						_proyectoIdDepartamento 
                            = new TList<Proyecto>();
					}

					return _proyectoIdDepartamento;
				}
				set { _proyectoIdDepartamento = value; }
			}
	
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollection
			{
				get
				{
					if (_sGAPedidoSalidaIdDepartamento 
                        == null)
					{
						_sGAPedidoSalidaIdDepartamento 
                            = new TList<SGAPedidoSalida>();
					}

					return _sGAPedidoSalidaIdDepartamento;
				}
				set { _sGAPedidoSalidaIdDepartamento = value; }
			}
	
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdDepartamento 
                        == null)
					{
						_albaranCompraIdDepartamento 
                            = new TList<AlbaranCompra>();
					}

					return _albaranCompraIdDepartamento;
				}
				set { _albaranCompraIdDepartamento = value; }
			}
	
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdDepartamento 
                        == null)
					{
						_articulosIdDepartamento 
                            = new TList<Articulos>();
					}

					return _articulosIdDepartamento;
				}
				set { _articulosIdDepartamento = value; }
			}
	
			public TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
			{
				get
				{
					if (_lineaNotificacionIncidenciaIdDepartamento 
                        == null)
					{
						_lineaNotificacionIncidenciaIdDepartamento 
                            = new TList<LineaNotificacionIncidencia>();
					}

					return _lineaNotificacionIncidenciaIdDepartamento;
				}
				set { _lineaNotificacionIncidenciaIdDepartamento = value; }
			}
	
			public TList<OrganizacionArticulo> OrganizacionArticuloCollection
			{
				get
				{
					if (_organizacionArticuloIdDepartamento 
                        == null)
					{
						_organizacionArticuloIdDepartamento 
                            = new TList<OrganizacionArticulo>();
					}

					return _organizacionArticuloIdDepartamento;
				}
				set { _organizacionArticuloIdDepartamento = value; }
			}
	
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdDepartamento 
                        == null)
					{
						_lineaParteOTMIdDepartamento 
                            = new TList<LineaParteOTM>();
					}

					return _lineaParteOTMIdDepartamento;
				}
				set { _lineaParteOTMIdDepartamento = value; }
			}
	
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdDepartamento 
                        == null)
					{
						_contratosCompraIdDepartamento 
                            = new TList<ContratosCompra>();
					}

					return _contratosCompraIdDepartamento;
				}
				set { _contratosCompraIdDepartamento = value; }
			}
	
			public TList<FamiliaDepartamento> FamiliaDepartamentoCollection
			{
				get
				{
					if (_familiaDepartamentoIdDepartamento 
                        == null)
					{
						_familiaDepartamentoIdDepartamento 
                            = new TList<FamiliaDepartamento>();
					}

					return _familiaDepartamentoIdDepartamento;
				}
				set { _familiaDepartamentoIdDepartamento = value; }
			}
	
			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if (_empleadosIdDepartamento 
                        == null)
					{
						_empleadosIdDepartamento 
                            = new TList<Empleados>();
					}

					return _empleadosIdDepartamento;
				}
				set { _empleadosIdDepartamento = value; }
			}
	
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdDepartamento 
                        == null)
					{
						_parteOTMIdDepartamento 
                            = new TList<ParteOTM>();
					}

					return _parteOTMIdDepartamento;
				}
				set { _parteOTMIdDepartamento = value; }
			}
	
			public TList<VisitaContacto> VisitaContactoCollection
			{
				get
				{
					if (_visitaContactoIdDepartamento 
                        == null)
					{
						_visitaContactoIdDepartamento 
                            = new TList<VisitaContacto>();
					}

					return _visitaContactoIdDepartamento;
				}
				set { _visitaContactoIdDepartamento = value; }
			}
	
			public TList<AlcanceAuditoria> AlcanceAuditoriaCollection
			{
				get
				{
					if (_alcanceAuditoriaIdDepartamento 
                        == null)
					{
						_alcanceAuditoriaIdDepartamento 
                            = new TList<AlcanceAuditoria>();
					}

					return _alcanceAuditoriaIdDepartamento;
				}
				set { _alcanceAuditoriaIdDepartamento = value; }
			}
	
			public TList<Plan> PlanCollection
			{
				get
				{
					if (_planIdDepartamento 
                        == null)
					{
						_planIdDepartamento 
                            = new TList<Plan>();
					}

					return _planIdDepartamento;
				}
				set { _planIdDepartamento = value; }
			}
	
			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
			{
				get
				{
					if (_sGAPedidoEntradaIdDepartamento 
                        == null)
					{
						_sGAPedidoEntradaIdDepartamento 
                            = new TList<SGAPedidoEntrada>();
					}

					return _sGAPedidoEntradaIdDepartamento;
				}
				set { _sGAPedidoEntradaIdDepartamento = value; }
			}
		
			#endregion
	
			/// <summary>
			///		Clone
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				DepartamentosBase.DepartamentosEntityData _tmp;
				_tmp = new DepartamentosBase.DepartamentosEntityData();
				_tmp.IdDepartamento = IdDepartamento;
				_tmp.OriginalIdDepartamento = OriginalIdDepartamento;
				_tmp.Departamento = Departamento;
				_tmp.IdResponsableDepartamento = IdResponsableDepartamento;
				if (IdResponsableDepartamentoSource != null)
					_tmp.IdResponsableDepartamentoSource = DepartamentosBase.MakeCopyOf(IdResponsableDepartamentoSource) as Empleados;
				// Only lists that exist are copied; a list never touched stays null on the clone
				// and is still created on first read there.
				if (_pedidosCompraIdDepartamento != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) DepartamentosBase.MakeCopyOf(PedidosCompraCollection);
				if (_lineaOTMIdDepartamento != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>) DepartamentosBase.MakeCopyOf(LineaOTMCollection);
				if (_tipoIncidenciaProduccionIdDepartamentoResponsable != null)
					_tmp.TipoIncidenciaProduccionCollection = (TList<TipoIncidenciaProduccion>) DepartamentosBase.MakeCopyOf(TipoIncidenciaProduccionCollection);
				if (_proveedorIdDepartamento != null)
					_tmp.ProveedorCollection = (TList<Proveedor>) DepartamentosBase.MakeCopyOf(ProveedorCollection);
				if (idFamiliaFamiliasCollectionFromFamiliaDepartamento != null)
					_tmp.IdFamiliaFamiliasCollection_From_FamiliaDepartamento = (TList<Familias>) DepartamentosBase.MakeCopyOf(IdFamiliaFamiliasCollection_From_FamiliaDepartamento);
				if (_lineaDesarrolloEmpleadoIdDepartamento != null)
					_tmp.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>) DepartamentosBase.MakeCopyOf(LineaDesarrolloEmpleadoCollection);
				if (_oTMIdDepartamento != null)
					_tmp.OTMCollection = (TList<OTM>) DepartamentosBase.MakeCopyOf(OTMCollection);
				if (_proyectoIdDepartamento != null)
					_tmp.ProyectoCollection = (TList<Proyecto>) DepartamentosBase.MakeCopyOf(ProyectoCollection);
				if (_sGAPedidoSalidaIdDepartamento != null)
					_tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) DepartamentosBase.MakeCopyOf(SGAPedidoSalidaCollection);
				if (_albaranCompraIdDepartamento != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) DepartamentosBase.MakeCopyOf(AlbaranCompraCollection);
				if (_articulosIdDepartamento != null)
					_tmp.ArticulosCollection = (TList<Articulos>) DepartamentosBase.MakeCopyOf(ArticulosCollection);
				if (_lineaNotificacionIncidenciaIdDepartamento != null)
					_tmp.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>) DepartamentosBase.MakeCopyOf(LineaNotificacionIncidenciaCollection);
				if (_organizacionArticuloIdDepartamento != null)
					_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) DepartamentosBase.MakeCopyOf(OrganizacionArticuloCollection);
				if (_lineaParteOTMIdDepartamento != null)
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) DepartamentosBase.MakeCopyOf(LineaParteOTMCollection);
				if (_contratosCompraIdDepartamento != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) DepartamentosBase.MakeCopyOf(ContratosCompraCollection);
				if (_familiaDepartamentoIdDepartamento != null)
					_tmp.FamiliaDepartamentoCollection = (TList<FamiliaDepartamento>) DepartamentosBase.MakeCopyOf(FamiliaDepartamentoCollection);
				if (_empleadosIdDepartamento != null)
					_tmp.EmpleadosCollection = (TList<Empleados>) DepartamentosBase.MakeCopyOf(EmpleadosCollection);
				if (_parteOTMIdDepartamento != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>) DepartamentosBase.MakeCopyOf(ParteOTMCollection);
				if (_visitaContactoIdDepartamento != null)
					_tmp.VisitaContactoCollection = (TList<VisitaContacto>) DepartamentosBase.MakeCopyOf(VisitaContactoCollection);
				if (_alcanceAuditoriaIdDepartamento != null)
					_tmp.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>) DepartamentosBase.MakeCopyOf(AlcanceAuditoriaCollection);
				if (_planIdDepartamento != null)
					_tmp.PlanCollection = (TList<Plan>) DepartamentosBase.MakeCopyOf(PlanCollection);
				if (_sGAPedidoEntradaIdDepartamento != null)
					_tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) DepartamentosBase.MakeCopyOf(SGAPedidoEntradaCollection);
				// EntityState is carried over so a cloned backup restores the same saved or
				// unsaved state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			///		Clone based on existing copies
			/// </summary>
			/// <returns>A copy that is essentially identical to this one.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				DepartamentosBase.DepartamentosEntityData _tmp;
				_tmp = new DepartamentosBase.DepartamentosEntityData();
				_tmp.IdDepartamento = IdDepartamento;
				_tmp.OriginalIdDepartamento = OriginalIdDepartamento;
				_tmp.Departamento = Departamento;
				_tmp.IdResponsableDepartamento = IdResponsableDepartamento;
				// Uses the shared copy when the employee has already been copied in this pass;
				// otherwise MakeCopyOf copies it, and a null employee stays null.
				if (IdResponsableDepartamentoSource != null && existingCopies.Contains(IdResponsableDepartamentoSource)) 
					_tmp.IdResponsableDepartamentoSource = existingCopies[IdResponsableDepartamentoSource] as Empleados;
				else
					_tmp.IdResponsableDepartamentoSource = DepartamentosBase.MakeCopyOf(IdResponsableDepartamentoSource, existingCopies) as Empleados;
					// These lines run whether or not the employee branch above was taken. Reading
					// each collection property creates the list when it is missing, so every
					// collection on the clone is non-null, unlike in Clone().
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) DepartamentosBase.MakeCopyOf(PedidosCompraCollection, existingCopies);
					_tmp.LineaOTMCollection = (TList<LineaOTM>) DepartamentosBase.MakeCopyOf(LineaOTMCollection, existingCopies);
					_tmp.TipoIncidenciaProduccionCollection = (TList<TipoIncidenciaProduccion>) DepartamentosBase.MakeCopyOf(TipoIncidenciaProduccionCollection, existingCopies);
					_tmp.ProveedorCollection = (TList<Proveedor>) DepartamentosBase.MakeCopyOf(ProveedorCollection, existingCopies);
					_tmp.IdFamiliaFamiliasCollection_From_FamiliaDepartamento = (TList<Familias>) DepartamentosBase.MakeCopyOf(IdFamiliaFamiliasCollection_From_FamiliaDepartamento, existingCopies);
					_tmp.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>) DepartamentosBase.MakeCopyOf(LineaDesarrolloEmpleadoCollection, existingCopies);
					_tmp.OTMCollection = (TList<OTM>) DepartamentosBase.MakeCopyOf(OTMCollection, existingCopies);
					_tmp.ProyectoCollection = (TList<Proyecto>) DepartamentosBase.MakeCopyOf(ProyectoCollection, existingCopies);
					_tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) DepartamentosBase.MakeCopyOf(SGAPedidoSalidaCollection, existingCopies);
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) DepartamentosBase.MakeCopyOf(AlbaranCompraCollection, existingCopies);
					_tmp.ArticulosCollection = (TList<Articulos>) DepartamentosBase.MakeCopyOf(ArticulosCollection, existingCopies);
					_tmp.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>) DepartamentosBase.MakeCopyOf(LineaNotificacionIncidenciaCollection, existingCopies);
					_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) DepartamentosBase.MakeCopyOf(OrganizacionArticuloCollection, existingCopies);
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) DepartamentosBase.MakeCopyOf(LineaParteOTMCollection, existingCopies);
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) DepartamentosBase.MakeCopyOf(ContratosCompraCollection, existingCopies);
					_tmp.FamiliaDepartamentoCollection = (TList<FamiliaDepartamento>) DepartamentosBase.MakeCopyOf(FamiliaDepartamentoCollection, existingCopies);
					_tmp.EmpleadosCollection = (TList<Empleados>) DepartamentosBase.MakeCopyOf(EmpleadosCollection, existingCopies);
					_tmp.ParteOTMCollection = (TList<ParteOTM>) DepartamentosBase.MakeCopyOf(ParteOTMCollection, existingCopies);
					_tmp.VisitaContactoCollection = (TList<VisitaContacto>) DepartamentosBase.MakeCopyOf(VisitaContactoCollection, existingCopies);
					_tmp.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>) DepartamentosBase.MakeCopyOf(AlcanceAuditoriaCollection, existingCopies);
					_tmp.PlanCollection = (TList<Plan>) DepartamentosBase.MakeCopyOf(PlanCollection, existingCopies);
					_tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) DepartamentosBase.MakeCopyOf(SGAPedidoEntradaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
	
		}
        #endregion
		
		#region Variable Declarations

		/// <summary>
		///		Hide the base _entityData member and replace it with a strongly-typed version
		/// </summary>
		/// <value>This property is a type that implements <see cref="DepartamentosBase.DepartamentosEntityData"/></value>
		private new DepartamentosBase.DepartamentosEntityData entityData;
		
		/// <summary>
		///		Holds the original data. This data will not get updated with 
		///		setter operations, but only during instantiation or <see cref="AcceptChanges"/> call.
		/// </summary>
		/// <value>This property is hidden in the <see cref="EntityBase"/> class and a type that implements IObjectState</value>
		private new DepartamentosBase.DepartamentosEntityData _originalData;
		/// <summary>
		///		Holds a clone of <see cref="EntityBase.entityData"/> Used during <see cref="CancelChanges"/> call.
		/// </summary>
		private DepartamentosBase.DepartamentosEntityData backupData;
		/// <summary>
		///		Holds the entity tracking key.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		///		Holds the reference to the parent <see cref="TList{Departamentos}"/> object to which the current instance belongs.
		/// </summary>
		[NonSerialized]
		private TList<Departamentos> parentCollection;
		#endregion

		#region Static Events
		
		/// <summary>
		/// 	Occurs after AddValidationRules
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Events triggers
			
		/// <summary>
		/// 	Occurs before the value of any property is changed
		/// </summary>
		[field:NonSerializedAttribute()]
		public event DepartamentosEventHandler ColumnChanging;	
			
		/// <summary>
		/// 	Occurs after the value of any property has been changed
		/// </summary>
		[field:NonSerializedAttribute()]
		public event DepartamentosEventHandler ColumnChanged;	
			
		#endregion
		
		private bool inTxn = false;

		private ISite _site = null;

		#region Construction

		/// <summary>
		/// 	Initializes a new instance of the <see cref="DepartamentosBase"/> class.
		/// </summary>
		public DepartamentosBase()
		{
			entityData = new DepartamentosBase.DepartamentosEntityData();
			backupData = null;
		}

		
		/// <summary>
		///		Initializes a new instance of the <see cref="DepartamentosBase"/> class.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <param name="_departamento"></param>
		/// <param name="_idResponsableDepartamento"></param>
		public DepartamentosBase(string _idDepartamento, string _departamento, string _idResponsableDepartamento)
		{
			entityData = new DepartamentosBase.DepartamentosEntityData();
			backupData = null;
			
			IdDepartamento = _idDepartamento;
			Departamento = _departamento;
			IdResponsableDepartamento = _idResponsableDepartamento;
		}
		
		/// <summary>
		///		Factory method - use this method to create instances of the generated 
		///		entity type.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <param name="_departamento"></param>
		/// <param name="_idResponsableDepartamento"></param>
		/// <returns>Departamentos</returns>
		public static Departamentos CreateDepartamentos(string _idDepartamento, string _departamento, string _idResponsableDepartamento)
		{
			Departamentos newInstance = new Departamentos();
			newInstance.IdDepartamento = _idDepartamento;
			newInstance.Departamento = _departamento;
			newInstance.IdResponsableDepartamento = _idResponsableDepartamento;
			return newInstance;
		}

		#endregion

		#region Properties.
		
		/// <summary>
		///		Gets or sets the value for the <c>IdDepartamento</c> column in the <c>Departamentos</c> table.
		/// </summary>
		/// <value>This property is hidden because it is the primary key column for the table.</value>
		///
		[Bindable(true)]
		[Description("")]
		public virtual string IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			set
			{
				// Setting the same value is a no-op: no events fire and EntityState is kept.
				if (entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(DepartamentosColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				// The strongly typed key is kept in step with the column so lookups by EntityId
				// see the new id.
				EntityId.IdDepartamento = value;
				// Only Unchanged moves to Changed; Added and Deleted stay as they are, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentosColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		
		/// <summary>
		///		Gets or sets the original value for the <c>IdDepartamento</c> column in the <c>Departamentos</c> table.
		/// </summary>
		/// <value>This property is hidden because it is the primary key column for the table.</value>
		///
		[Browsable(false)]
		public virtual string OriginalIdDepartamento
		{
			get { return entityData.OriginalIdDepartamento; }
			set { entityData.OriginalIdDepartamento = value; }
		}
		
		/// <summary>
		///		Gets or sets the value for the <c>Departamento</c> column in the <c>Departamentos</c> table.
		/// </summary>
		/// <value>This property is required.The database column is nullable. A new value may be assigned to this property.The property value is limited to 150 characters.</value>
		///
		[Bindable(true)]
		[Description("")]
		public virtual string Departamento
		{
			get { return entityData.Departamento; }
			set
			{
				if (entityData.Departamento == value)
					return;
					
				OnColumnChanging(DepartamentosColumn.Departamento, entityData.Departamento);
				entityData.Departamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentosColumn.Departamento, entityData.Departamento);
				OnPropertyChanged("Departamento");
			}
		}
		
		/// <summary>
		///		Gets or sets the value for the <c>IdResponsableDepartamento</c> column in the <c>Departamentos</c> table.
		/// </summary>
		/// <value>This property is required.The database column is nullable. A new value may be assigned to this property.The property value is limited to 20 characters.</value>
		///
		[Bindable(true)]
		[Description("")]
		public virtual string IdResponsableDepartamento
		{
			get { return entityData.IdResponsableDepartamento; }
			set
			{
				if (entityData.IdResponsableDepartamento == value)
					return;
					
				OnColumnChanging(DepartamentosColumn.IdResponsableDepartamento, entityData.IdResponsableDepartamento);
				entityData.IdResponsableDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentosColumn.IdResponsableDepartamento, entityData.IdResponsableDepartamento);
				OnPropertyChanged("IdResponsableDepartamento");
			}
		}
		
		/// <summary>
		/// 	Getss <see cref="Empleados"/> related to this <see cref="Departamentos"/> based on foreign key constraint <c>FK_Departamentos_Empleados</c>.
		/// </summary>
		/// <value>This property is null if the value for IdResponsableDepartamento is null.</value>
		[Browsable(false)]
		[Bindable(false)]
		[XmlIgnore]
		public virtual Empleados IdResponsableDepartamentoSource
		{
			get { return entityData.IdResponsableDepartamentoSource; }
			set { entityData.IdResponsableDepartamentoSource = value; }
		}
		
		#endregion Properties
		
		#region Source Properties
		
		
		#endregion Source Properties

		#region Navigation Properties
		
		/// <summary>
		///		Represents the collection of <see cref="PedidosCompra"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="PedidosCompra.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="LineaOTM"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="LineaOTM.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="TipoIncidenciaProduccion"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamentoResponsable equals <see cref="TipoIncidenciaProduccion.IdDepartamentoResponsable"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<TipoIncidenciaProduccion> TipoIncidenciaProduccionCollection
		{
			get { return entityData.TipoIncidenciaProduccionCollection; }
			set { entityData.TipoIncidenciaProduccionCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="Proveedor"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="Proveedor.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}

		/// <summary>
		///	Gets an <see cref="TList&lt;Familias&gt;"/>
		///	related to this <see cref="Departamentos"/> via a junction table.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Familias> IdFamiliaFamiliasCollection_From_FamiliaDepartamento
		{
			get { return entityData.IdFamiliaFamiliasCollection_From_FamiliaDepartamento; }
			set { entityData.IdFamiliaFamiliasCollection_From_FamiliaDepartamento = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="LineaDesarrolloEmpleado"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="LineaDesarrolloEmpleado.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection
		{
			get { return entityData.LineaDesarrolloEmpleadoCollection; }
			set { entityData.LineaDesarrolloEmpleadoCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="OTM"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="OTM.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="Proyecto"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="Proyecto.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { entityData.ProyectoCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="SGAPedidoSalida"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamentoOrigen equals <see cref="SGAPedidoSalida.IdDepartamentoOrigen"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollection
		{
			get { return entityData.SGAPedidoSalidaCollection; }
			set { entityData.SGAPedidoSalidaCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="AlbaranCompra"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="AlbaranCompra.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="Articulos"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="Articulos.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get { return entityData.ArticulosCollection; }
			set { entityData.ArticulosCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="LineaNotificacionIncidencia"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="LineaNotificacionIncidencia.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
		{
			get { return entityData.LineaNotificacionIncidenciaCollection; }
			set { entityData.LineaNotificacionIncidenciaCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="OrganizacionArticulo"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="OrganizacionArticulo.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get { return entityData.OrganizacionArticuloCollection; }
			set { entityData.OrganizacionArticuloCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="LineaParteOTM"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="LineaParteOTM.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="ContratosCompra"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="ContratosCompra.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="FamiliaDepartamento"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="FamiliaDepartamento.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<FamiliaDepartamento> FamiliaDepartamentoCollection
		{
			get { return entityData.FamiliaDepartamentoCollection; }
			set { entityData.FamiliaDepartamentoCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="Empleados"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="Empleados.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get { return entityData.EmpleadosCollection; }
			set { entityData.EmpleadosCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="ParteOTM"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="ParteOTM.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="VisitaContacto"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="VisitaContacto.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<VisitaContacto> VisitaContactoCollection
		{
			get { return entityData.VisitaContactoCollection; }
			set { entityData.VisitaContactoCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="AlcanceAuditoria"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="AlcanceAuditoria.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<AlcanceAuditoria> AlcanceAuditoriaCollection
		{
			get { return entityData.AlcanceAuditoriaCollection; }
			set { entityData.AlcanceAuditoriaCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="Plan"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="Plan.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<Plan> PlanCollection
		{
			get { return entityData.PlanCollection; }
			set { entityData.PlanCollection = value; }
		}

		/// <summary>
		///		Represents the collection of <see cref="SGAPedidoEntrada"/> objects related to this <see cref="Departamentos"/> 
		/// 	where IdDepartamento equals <see cref="SGAPedidoEntrada.IdDepartamento"/>.
		/// </summary>
		/// <value>This property is provided to demonstrate DeepLoad method calls</value>
		[Bindable(false)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
		{
			get { return entityData.SGAPedidoEntradaCollection; }
			set { entityData.SGAPedidoEntradaCollection = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		///		Called when the entity is created
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdDepartamento must be non-null; the other two columns have length limits
			// alone.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDepartamento", "Id Departamento"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Departamento", "Departamento", 150));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableDepartamento", "Id Responsable Departamento", 20));
			// Listeners get the chance to add extra rules after the built-in length and not-null
			// rules are registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// 	Retrieves the table name for the entity.
		/// </summary>
		/// <returns></returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Departamentos"; }
		}
		
		/// <summary>
		/// 	Gets the table columns.
		/// </summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdDepartamento", "Departamento", "IdResponsableDepartamento" };					
			}
		}

		#region Object Serialization Event Support

		/// <summary>
		/// 	Handler for the event raised when AddNew was cancelled in serialization
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// 	Event to indicate when AddNew method called in serialization
		/// </summary>	
		[field:NonSerialized]		
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raise event that AddNew was called in serializatoin
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a backup; nested BeginEdit calls keep the first
				// snapshot so CancelEdit returns to the state before the outermost edit.
				backupData = entityData.Clone() as DepartamentosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data holder captured by BeginEdit, including EntityState and
				// every related collection, not just the three columns.
				entityData = backupData;
				backupData = null;
				inTxn = false;				
			
				// A row that a binding list added and that is cancelled before its first EndEdit
				// is taken out of the parent list again, so an abandoned new row does not linger.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Departamentos)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty decides whether the edit counts as a change; an unchanged edit leaves
				// EntityState as it was but still clears the new-row flag below.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row from a binding list becomes Added on its first real commit, so
						// it is inserted rather than updated when saved.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes this
				// row from its parent list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the list of <see cref="TList&lt;Departamentos&gt;"/>  to which this <see cref="Departamentos"/>  belongs.		
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{ return this.parentCollection; }
			set { this.parentCollection = value as TList<Departamentos>; }
		}


		private void OnEntityChanged()
		{
			// Parent-list notification is held back while an IEditableObject edit is open; changes
			// inside BeginEdit and EndEdit do not reach the parent list one by one.
			if (!SuppressEntityEvents && !inTxn)
			{
				// synchronous
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Departamentos);
				}
			}
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		///		Returns a deep copy of the current entity with no reference pointing 
		///		to the original version. Returns all levels below recursively and makes copy of everything.
		/// </summary>
		/// <returns>A deep copy of <see cref="Departamentos" /></returns>
		/// <remark>
		///		The copy will have all of it's properties set to the exact same values as the original. 
		///		It is however not associated with any <see cref="TList&lt;Departamentos&gt;" /> and it's <see cref="EntityBase.EntityState" /> is set to 'Added'.
		/// </remark>
		protected virtual Departamentos Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Departamentos copy = new Departamentos();
			// The copy is registered before any related object is copied, so a related entity that
			// points back to this one reuses this copy instead of recursing without end.
			if( !existingCopies.Contains(this) ) existingCopies.Add(this, copy);
			// Events stay off while the copy is filled in, so setting its fields raises no column
			// events and does not notify a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdDepartamento = IdDepartamento;
			copy.OriginalIdDepartamento = OriginalIdDepartamento;
			copy.Departamento = Departamento;
			copy.IdResponsableDepartamento = IdResponsableDepartamento;
			// A responsible employee already copied elsewhere in the same graph is shared rather
			// than copied twice, which keeps references within the copied graph consistent.
			if (IdResponsableDepartamentoSource != null && existingCopies.Contains(IdResponsableDepartamentoSource))
				copy.IdResponsableDepartamentoSource = existingCopies[IdResponsableDepartamentoSource] as Empleados;
			else
				copy.IdResponsableDepartamentoSource = MakeCopyOf(IdResponsableDepartamentoSource, existingCopies) as Empleados;
			// Custom fields are carried across by name through SetPropertyValue.
			foreach (DictionaryEntry item in CustomFields) copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// Reading each collection property through the getter creates an empty list when none
			// was loaded, so the copy always has non-null collections.
			copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(PedidosCompraCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(LineaOTMCollection, existingCopies);
			copy.TipoIncidenciaProduccionCollection = (TList<TipoIncidenciaProduccion>)MakeCopyOf(TipoIncidenciaProduccionCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(ProveedorCollection, existingCopies);
			copy.IdFamiliaFamiliasCollection_From_FamiliaDepartamento = (TList<Familias>)MakeCopyOf(IdFamiliaFamiliasCollection_From_FamiliaDepartamento, existingCopies);
			copy.LineaDesarrolloEmpleadoCollection = (TList<LineaDesarrolloEmpleado>)MakeCopyOf(LineaDesarrolloEmpleadoCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)MakeCopyOf(OTMCollection, existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>)MakeCopyOf(ProyectoCollection, existingCopies);
			copy.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)MakeCopyOf(SGAPedidoSalidaCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(AlbaranCompraCollection, existingCopies);
			copy.ArticulosCollection = (TList<Articulos>)MakeCopyOf(ArticulosCollection, existingCopies);
			copy.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>)MakeCopyOf(LineaNotificacionIncidenciaCollection, existingCopies);
			copy.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>)MakeCopyOf(OrganizacionArticuloCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(LineaParteOTMCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(ContratosCompraCollection, existingCopies);
			copy.FamiliaDepartamentoCollection = (TList<FamiliaDepartamento>)MakeCopyOf(FamiliaDepartamentoCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>)MakeCopyOf(EmpleadosCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(ParteOTMCollection, existingCopies);
			copy.VisitaContactoCollection = (TList<VisitaContacto>)MakeCopyOf(VisitaContactoCollection, existingCopies);
			copy.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>)MakeCopyOf(AlcanceAuditoriaCollection, existingCopies);
			copy.PlanCollection = (TList<Plan>)MakeCopyOf(PlanCollection, existingCopies);
			copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>)MakeCopyOf(SGAPedidoEntradaCollection, existingCopies);
			// Set after every field is assigned, so the state the setters switched the copy to is
			// overwritten with the source's own state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a deep copy of the current entity with no reference pointing 
		///		to the original version. Returns all levels below recursively and makes copy of everything.
		/// </summary>
		/// <returns>A deep copy of <see cref="Departamentos" /></returns>
		/// <remark>
		///		The copy will have all of it's properties set to the exact same values as the original. 
		///		It is however not associated with any <see cref="TList&lt;Departamentos&gt;" /> and it's <see cref="EntityBase.EntityState" /> is set to 'Added'.
		/// </remark>
		public virtual Departamentos Copy()
		{
			return Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		///		Returns a deep copy of the entity; calls <see cref="Copy()"/>.
		/// </summary>
		/// <returns>A deep copy of <see cref="Departamentos" /></returns>
		public object Clone()
		{
			return Copy(null);
		}
		#endregion

		/// <summary>
		///		This method makes a copy of the current entity based on an existing list of copies.
		/// </summary>
		/// <returns>Creates a new instance of the Obvobex.Altrix.Model.DepartamentosBase object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		///		A static utility method that returns a copy of an object that implements ICloneable.
		/// </summary>
		/// <param name="x">An object that implements ICloneable.</param>
		/// <returns>Returns a copy of the object that implements ICloneable.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; any other object that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		///		This method makes a copy of the passed in object based
		/// 	on an existing list of copies.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the map of existing copies flows down the graph;
			// plain ICloneable copies lose it and may duplicate shared objects.
			if (x == null) return null;
			else if (x is ICloneableEx) 
                return (x as ICloneableEx).Clone(existingCopies);
			else if (x is ICloneable)
                return (x as ICloneable).Clone();
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		///		Returns a deep copy of the current entity with no reference pointing 
		///		to the original version. Returns all levels below recursively and makes copy of everything.
		/// </summary>
		/// <returns>A deep copy of <see cref="Departamentos" /></returns>
		/// <remark>
		///		The copy will have all of it's properties set to the exact same values as the original. 
		///		It is however not associated with any <see cref="TList&lt;Departamentos&gt;" /> and it's <see cref="EntityBase.EntityState" /> is set to 'Added'.
		/// </remark>
		/// <remarks>Returns a deep copy using the XmlSerializer</remarks>
		public virtual Departamentos DeepCopy()
		{
			// Goes through EntityHelper instead of the copy chain used by Copy().
			return EntityHelper.Clone<Departamentos>(this as Departamentos);
		}
#endregion
		#endregion

		#region Data Properties

        #endregion Data Methods

		
		#region Data Methods
		
		#region CancelChanges

		/// <summary>
		///	When called, this method resets the _entityData back to the original state
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first so a later EndEdit does not act on a stale backup, then
			// discards all current data.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone, not the original holder itself, so later edits cannot alter the saved
				// original data.
				entityData = _originalData.Clone() as DepartamentosEntityData;
			}			
			else
			{
				// This code should never get hit since the _originalData object
				// gets created at the same time the actual entityData object gets created.
				entityData = new DepartamentosEntityData();
			}			
		}
		
		#endregion

		#region AcceptChanges
		/// <summary>
		///		Overrides the default implementation of AcceptChanges to clear the original data
		///		and assign it to a clone of entityData. It then calls the base class AcceptChanges().
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first; the new original snapshot is then taken from the current
			// data, so IsPropertyChanged and HasDataChanged report false right after this.
			base.AcceptChanges ();
			_originalData = null;
			_originalData = entityData.Clone() as DepartamentosEntityData;			
		}
		#endregion
		
		#region Column Changed
		
		/// <summary>
		/// 	Returns a value indiciating whether the column or property of this entity has been changed.
		/// </summary>
		/// <param name="column">Column</param>
		/// <returns></returns>
		public bool IsPropertyChanged(DepartamentosColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
		
				case DepartamentosColumn.IdDepartamento:
            		// Until AcceptChanges has set the original data, the entity counts as changed.
            		return entityData.IdDepartamento != _originalData.IdDepartamento;
				case DepartamentosColumn.Departamento:
				if (entityData.Departamento == null)
				{
            		return (_originalData.Departamento != null);
				}				
            	return entityData.Departamento != _originalData.Departamento;
				case DepartamentosColumn.IdResponsableDepartamento:
				if (entityData.IdResponsableDepartamento == null)
				{
            		return (_originalData.IdResponsableDepartamento != null);
				}				
            	return entityData.IdResponsableDepartamento != _originalData.IdResponsableDepartamento;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// 	Determines whether the data in the entity has changed to warrant a new set of original data and a save operation.
		/// </summary>
		/// <returns>returns a value to determine if the data has changed from the original data.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. The || short-circuit stops at the first changed column.
			hasDataChanged = hasDataChanged || entityData.IdDepartamento != _originalData.IdDepartamento;
			hasDataChanged = hasDataChanged || entityData.Departamento != _originalData.Departamento;
			hasDataChanged = hasDataChanged || entityData.IdResponsableDepartamento != _originalData.IdResponsableDepartamento;
			return hasDataChanged;
		}
		#endregion

		/// <summary>
		///		Returns an entity built from the original data, or a copy of this one when there is none.
		/// </summary>
		public Departamentos GetOriginalEntity()
		{
			// When there is no original data, a copy of the current state stands in for it.
			if( _originalData != null )
				return CreateDepartamentos(_originalData.IdDepartamento, _originalData.Departamento, _originalData.IdResponsableDepartamento);
			else
				return (Departamentos)Clone();
		}

        /// <summary>
        /// 	Equals
        /// </summary>
        /// <param name="Object1"></param>
        /// <returns></returns>
        public override bool Equals(object Object1)
        {
            // DBNull and objects of other types are never equal to this one.
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is DepartamentosBase)
                return ValueEquals(this, (Object1 as DepartamentosBase));
            else
                return false;
        }
		
        /// <summary>
        /// 	GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
	    	// A null IdDepartamento hashes as the empty string, as do the two nullable columns
	    	// when null. Related collections and the responsible employee take no part in the
	    	// hash, matching ValueEquals.
	    	return 
				((IdDepartamento == null) ? string.Empty : IdDepartamento).GetHashCode() ^ 
				(this.Departamento == null ? string.Empty : this.Departamento.ToString()).GetHashCode() ^ 
				(this.IdResponsableDepartamento == null ? string.Empty : this.IdResponsableDepartamento.ToString()).GetHashCode();
        }
		
        /// <summary>
        /// 	Equals
        /// </summary>
        /// <param name="toObject"></param>
        /// <returns></returns>
        public virtual bool Equals(DepartamentosBase toObject)
        {
            if (toObject == null)
            {
                return false;
            }
            return ValueEquals(this, toObject);
        }
		
        /// <summary>
        /// 	ValueEquals
        /// </summary>
        /// <param name="Object1"></param>
        /// <param name="Object2"></param>
        /// <returns></returns>
        public static bool ValueEquals(DepartamentosBase Object1, DepartamentosBase Object2)
        {

			// Two nulls are equal; exactly one null is not.
			if(Object1 == null && Object2 == null)
			{
				return true;
			}
			else if( (Object1 == null) ^ (Object2 == null) )
			{
				return false;
			}
			
			Boolean _equals = true;
            if ((Object1.IdDepartamento != Object2.IdDepartamento))
            { _equals = false; }
            // Two null values count as equal here, and null never equals a non-null value.
            if ((Object1.Departamento != null && Object2.Departamento != null))
            {
				if ((Object1.Departamento != Object2.Departamento))
				{ _equals = false;	}
            }
			else if ((Object1.Departamento == null ^ Object2.Departamento == null))
			{
			  _equals = false;
			}
            if ((Object1.IdResponsableDepartamento != null && Object2.IdResponsableDepartamento != null))
            {
				if ((Object1.IdResponsableDepartamento != Object2.IdResponsableDepartamento))
				{ _equals = false;	}
            }
			else if ((Object1.IdResponsableDepartamento == null ^ Object2.IdResponsableDepartamento == null))
			{
			  _equals = false;
			}
			return _equals;
        }
		
		
		/// <summary>
		/// 	Compares the object to 'this' instance.
		/// </summary>
        /// <param name="obj">The subject object to compare to 'this' instance. </param>
		/// <returns>A value indicating the relative order of the two compared objects.</returns>
		/// <exception cref="NotImplementedException">Must be implmeneted by derived class.</exception>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion Data Methods

		#region Source Foreign Key Methods
		
		#endregion Source Foreign Key Methods
				

		#region Deep Load Helper Methods

				
		#endregion
				
		#region IDisposable Members

		/// <summary>
		/// Gets or sets the object's site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>  	
		///	Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		///		Releases the references held by the entity.
		/// </summary>
		virtual public void Dispose()
		{
			// The parent link is dropped before Disposed handlers run.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Dispose true/false
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing && Disposed != null)
				Disposed(this, EventArgs.Empty);
		}
		#endregion
		
		#region IEntityKeyId interface
		
		#region EntityId
		
		/// <summary>
		///	Method to support strongly-typed key.
		///	</summary>
		[XmlIgnore]
		public virtual DepartamentosKey EntityId
		{
			get
			{
				// The key is created lazily on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new DepartamentosKey(this);
				}

				return _entityId;			
			}
			set
			{
				if (value != null)
				{
					// An assigned key is tied back to this entity before it is stored; null is
					// stored as it is.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		private DepartamentosKey _entityId;
		#endregion
	
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the current <see cref="EntityState">EntityState</see> value.
		/// </summary>
		/// <value>One of the <see cref="EntityState">EntityState</see> values. The default is EntityState.Unchanged.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		///		Gets an unique tracking key for the Entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get {
				// The key is built once from IdDepartamento and cached, so later changes to
				// IdDepartamento never show in it; a null IdDepartamento throws here on first
				// read. For IdDepartamento "D01" the key is "Departamentos|D01".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Departamentos").Append("|").Append(IdDepartamento.ToString()).ToString();
				return entityTrackingKey; }
			// Null is ignored, so the key can be overwritten but never cleared.
			set { if (value != null) entityTrackingKey = value; }
		}
		
		/// <summary>
		///		Gets a value indicating whether this class is marked 'internal'
		/// </summary>
		/// <value>
		///     <c>true</c> if is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;	}
		}
		
		/// <summary>
		/// Returns the _originalData object that is used to determine if data has been modified.
		/// </summary>
		[Browsable(false)]
		public new DepartamentosEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		
		#region ToString Methods

		/// <summary>
		/// 	Returns the value of this instance in String format.
		/// </summary>
		/// <returns>A String that represents the value of this Entity.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, @"{4}{3}- IdDepartamento: {0}{3}- Departamento: {1}{3}- IdResponsableDepartamento: {2}{3}", IdDepartamento, (this.Departamento == null ? string.Empty : this.Departamento.ToString()), (this.IdResponsableDepartamento == null ? string.Empty : this.IdResponsableDepartamento.ToString()), Environment.NewLine, GetType());
		}
		
		#endregion
		
		#region OnPropertyChanged

		/// <summary>
		///		Called when the value of any property is about to changed.
		/// </summary>
		public virtual void OnColumnChanging(DepartamentosColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///		Called when the value of any property has changed.
		/// </summary>
		public virtual void OnColumnChanged(DepartamentosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///		Called when the value of any property is about to changed.
		/// </summary>
		public virtual void OnColumnChanging(DepartamentosColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				if( ColumnChanging != null )
				{
					ColumnChanging(this, new DepartamentosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///		Called when the value of any property has changed.
		/// </summary>
		public virtual void OnColumnChanged(DepartamentosColumn column, object value)
		{
			// Suppressed events also skip the parent-list notification.
			if( !SuppressEntityEvents )
			{
				if( ColumnChanged != null )
				{
					ColumnChanged(this, new DepartamentosEventArgs(column, value));
				}
				
				this.OnEntityChanged();
			}
		}
		#endregion
		
	}
}
