/*
 * Holds one row of the Auditoria table as an editable, bindable entity. Every column value, the
 * related Source objects and the Incidencia list live in a nested AuditoriaEntityData object.
 * Property setters send each change through the ColumnChanging and ColumnChanged events, an
 * EntityState update and PropertyChanged. AcceptChanges saves a snapshot of that data in
 * _originalData, which CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read
 * later. The IEditableObject methods keep a separate backup for data-binding edits. Copy walks the
 * related objects with a shared existingCopies map, so an object reached twice is copied only
 * once.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region AuditoriaBase Class

	/// <summary>
	/// Encapsulates the 'Auditoria' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class AuditoriaBase : EntityBase, Obvobex.Altrix.Model.IAuditoria, IEntityId<AuditoriaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged, System.IDisposable
	{
		#region Variable Declarations

		/// <summary>
		/// This in an internal class that holds all of the relavent information about
		/// this entity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class AuditoriaEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Column values stored as public fields; the outer entity's property setters write
			/// them directly after raising ColumnChanging. OriginalIdAuditoria is kept next to
			/// IdAuditoria and is carried through every clone, but no column setter updates it.
			/// </summary>
			public int IdAuditoria = default(int);
			public int OriginalIdAuditoria = default(int);
			public string Nombre = (string)null;
			/// <summary>
			/// A new entity starts with DateTime.MinValue, not null, because this column is a
			/// non-nullable DateTime.
			/// </summary>
			public System.DateTime FechaAuditoria = DateTime.MinValue;
			public System.Nullable<long> IdEmpresaAuditor = default(System.Nullable<long>);
			public string IdEmpleadoAuditor = (string)null;
			public System.Nullable<int> IdAlcanceAuditoria = default(System.Nullable<int>);
			public string Observaciones = (string)null;
			public System.Nullable<int> IdEvaluacion = default(System.Nullable<int>);
			public string IdResponsableAuditoria = (string)null;
			public System.Nullable<long> IdEmpresaAuditada = default(System.Nullable<long>);
			/// <summary>
			/// Related objects loaded alongside the row; nothing here keeps them in step with the
			/// matching Id fields, so setting a Source leaves its Id column unchanged.
			/// </summary>
			private Obvobex.Altrix.Model.AlcanceAuditoria _idAlcanceAuditoriaSource = null;
			private Obvobex.Altrix.Model.Empleados _idEmpleadoAuditorSource = null;
			private Obvobex.Altrix.Model.Empleados _idResponsableAuditoriaSource = null;
			private Obvobex.Altrix.Model.Empresas _idEmpresaAuditorSource = null;
			private Obvobex.Altrix.Model.Empresas _idEmpresaAuditadaSource = null;
			private Obvobex.Altrix.Model.TipoCalidad _idEvaluacionSource = null;
			/// <summary>
			/// Backing list for IncidenciaCollection; it stays null until the getter first reads
			/// it.
			/// </summary>
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia> _incidenciaIdAuditoria;
			#region Custom Properties

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.AlcanceAuditoria IdAlcanceAuditoriaSource
			{
				get { return _idAlcanceAuditoriaSource; }
				set { _idAlcanceAuditoriaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoAuditorSource
			{
				get { return _idEmpleadoAuditorSource; }
				set { _idEmpleadoAuditorSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdResponsableAuditoriaSource
			{
				get { return _idResponsableAuditoriaSource; }
				set { _idResponsableAuditoriaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empresas IdEmpresaAuditorSource
			{
				get { return _idEmpresaAuditorSource; }
				set { _idEmpresaAuditorSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empresas IdEmpresaAuditadaSource
			{
				get { return _idEmpresaAuditadaSource; }
				set { _idEmpresaAuditadaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoCalidad IdEvaluacionSource
			{
				get { return _idEvaluacionSource; }
				set { _idEvaluacionSource = value; }
			}
			
			/// <summary>
			/// Creates an empty list on first read, so callers never get null; assigning null makes
			/// the next read create a fresh empty list.
			/// </summary>
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia> IncidenciaCollection
			{
				get
				{
					if ( _incidenciaIdAuditoria == null )
					{
						_incidenciaIdAuditoria = new TList<Obvobex.Altrix.Model.Incidencia>();
					}
					return _incidenciaIdAuditoria;
				}
				set { _incidenciaIdAuditoria = value; }
			}
			#endregion
			
			
			#region ICloneable Members
			
			/// <summary>
			/// Copies the scalar fields by value and deep-copies each non-null Source object and
			/// the Incidencia list through MakeCopyOf. No map of existing copies is passed, so an
			/// object shared by two Source properties becomes two separate copies.
			/// </summary>
			public object Clone()
			{
				Obvobex.Altrix.Model.AuditoriaBase.AuditoriaEntityData _tmp = new Obvobex.Altrix.Model.AuditoriaBase.AuditoriaEntityData();
				
				_tmp.IdAuditoria = this.IdAuditoria;
				_tmp.OriginalIdAuditoria = this.OriginalIdAuditoria;
				
				_tmp.Nombre = this.Nombre;
				
				_tmp.FechaAuditoria = this.FechaAuditoria;
				
				_tmp.IdEmpresaAuditor = this.IdEmpresaAuditor;
				
				_tmp.IdEmpleadoAuditor = this.IdEmpleadoAuditor;
				
				_tmp.IdAlcanceAuditoria = this.IdAlcanceAuditoria;
				
				_tmp.Observaciones = this.Observaciones;
				
				_tmp.IdEvaluacion = this.IdEvaluacion;
				
				_tmp.IdResponsableAuditoria = this.IdResponsableAuditoria;
				
				_tmp.IdEmpresaAuditada = this.IdEmpresaAuditada;
				
				if (this.IdAlcanceAuditoriaSource != null)
					_tmp.IdAlcanceAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdAlcanceAuditoriaSource) as Obvobex.Altrix.Model.AlcanceAuditoria;
				if (this.IdEmpleadoAuditorSource != null)
					_tmp.IdEmpleadoAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpleadoAuditorSource) as Obvobex.Altrix.Model.Empleados;
				if (this.IdResponsableAuditoriaSource != null)
					_tmp.IdResponsableAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdResponsableAuditoriaSource) as Obvobex.Altrix.Model.Empleados;
				if (this.IdEmpresaAuditorSource != null)
					_tmp.IdEmpresaAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditorSource) as Obvobex.Altrix.Model.Empresas;
				if (this.IdEmpresaAuditadaSource != null)
					_tmp.IdEmpresaAuditadaSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditadaSource) as Obvobex.Altrix.Model.Empresas;
				if (this.IdEvaluacionSource != null)
					_tmp.IdEvaluacionSource = AuditoriaBase.MakeCopyOf(this.IdEvaluacionSource) as Obvobex.Altrix.Model.TipoCalidad;
				// Reads the backing field rather than the property so that cloning does not create
				// an empty list on the original when none exists.
				if (this._incidenciaIdAuditoria != null)
					_tmp.IncidenciaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia>)AuditoriaBase.MakeCopyOf(this.IncidenciaCollection);
				// The state travels with the data, so restoring a cloned backup also restores
				// Added, Changed and the other states.
				_tmp.EntityState = this.EntityState;
				
				
				return _tmp;
			}
			
			
			/// <summary>
			/// Does the same copy as Clone(), but reuses copies already recorded in existingCopies.
			/// For example, when both employee Source properties point to one Empleados object that
			/// is already in the map, both get the same copy. A null map is replaced with a new
			/// Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				Obvobex.Altrix.Model.AuditoriaBase.AuditoriaEntityData _tmp = new Obvobex.Altrix.Model.AuditoriaBase.AuditoriaEntityData();
				
				_tmp.IdAuditoria = this.IdAuditoria;
				_tmp.OriginalIdAuditoria = this.OriginalIdAuditoria;
				
				_tmp.Nombre = this.Nombre;
				
				_tmp.FechaAuditoria = this.FechaAuditoria;
				
				_tmp.IdEmpresaAuditor = this.IdEmpresaAuditor;
				
				_tmp.IdEmpleadoAuditor = this.IdEmpleadoAuditor;
				
				_tmp.IdAlcanceAuditoria = this.IdAlcanceAuditoria;
				
				_tmp.Observaciones = this.Observaciones;
				
				_tmp.IdEvaluacion = this.IdEvaluacion;
				
				_tmp.IdResponsableAuditoria = this.IdResponsableAuditoria;
				
				_tmp.IdEmpresaAuditada = this.IdEmpresaAuditada;
				
				// A null Source falls to the else branch, where MakeCopyOf returns null, so null
				// stays null.
				if (this.IdAlcanceAuditoriaSource != null && existingCopies.Contains(this.IdAlcanceAuditoriaSource))
					_tmp.IdAlcanceAuditoriaSource = existingCopies[this.IdAlcanceAuditoriaSource] as Obvobex.Altrix.Model.AlcanceAuditoria;
				else
					_tmp.IdAlcanceAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdAlcanceAuditoriaSource, existingCopies) as Obvobex.Altrix.Model.AlcanceAuditoria;				
			
				if (this.IdEmpleadoAuditorSource != null && existingCopies.Contains(this.IdEmpleadoAuditorSource))
					_tmp.IdEmpleadoAuditorSource = existingCopies[this.IdEmpleadoAuditorSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdEmpleadoAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpleadoAuditorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;				
			
				if (this.IdResponsableAuditoriaSource != null && existingCopies.Contains(this.IdResponsableAuditoriaSource))
					_tmp.IdResponsableAuditoriaSource = existingCopies[this.IdResponsableAuditoriaSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdResponsableAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdResponsableAuditoriaSource, existingCopies) as Obvobex.Altrix.Model.Empleados;				
			
				if (this.IdEmpresaAuditorSource != null && existingCopies.Contains(this.IdEmpresaAuditorSource))
					_tmp.IdEmpresaAuditorSource = existingCopies[this.IdEmpresaAuditorSource] as Obvobex.Altrix.Model.Empresas;
				else
					_tmp.IdEmpresaAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditorSource, existingCopies) as Obvobex.Altrix.Model.Empresas;				
			
				if (this.IdEmpresaAuditadaSource != null && existingCopies.Contains(this.IdEmpresaAuditadaSource))
					_tmp.IdEmpresaAuditadaSource = existingCopies[this.IdEmpresaAuditadaSource] as Obvobex.Altrix.Model.Empresas;
				else
					_tmp.IdEmpresaAuditadaSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditadaSource, existingCopies) as Obvobex.Altrix.Model.Empresas;				
			
				if (this.IdEvaluacionSource != null && existingCopies.Contains(this.IdEvaluacionSource))
					_tmp.IdEvaluacionSource = existingCopies[this.IdEvaluacionSource] as Obvobex.Altrix.Model.TipoCalidad;
				else
					_tmp.IdEvaluacionSource = AuditoriaBase.MakeCopyOf(this.IdEvaluacionSource, existingCopies) as Obvobex.Altrix.Model.TipoCalidad;				
			
				// Unlike Clone(), this uses the property getter, so an original whose list was
				// never touched gets an empty list created, and the copy gets one too.
				_tmp.IncidenciaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia>)AuditoriaBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				
				return _tmp;
			}
			#endregion
			
			
			#region Properties
			
			
			/// <summary>
			/// New data starts as Added; AcceptChanges in the base class is expected to move it on
			/// from there.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		
		// The underlying entity data for this Entity.
		private AuditoriaEntityData entityData;
		// Holds the entity data of the orginial <see cref="Auditoria"/> instance before any
		// changes were made.
		private AuditoriaEntityData _originalData;
		// Copy of the entity data should binding be cancelled	
		private AuditoriaEntityData backupData;
		/// <summary>
		/// Lazily built cache for EntityTrackingKey; it is built once and then kept.
		/// </summary>
		private System.String entityTrackingKey;
	
		/// <summary>
		/// Not serialized, so a deserialized entity has no link back to its list.
		/// </summary>
		[NonSerialized]
		private TList<Auditoria> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while it is true, OnEntityChanged does
		/// not notify the parent list.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		#region Events

		/// <summary>
		/// Static, so one handler runs for every Auditoria when its validation rules are built;
		/// subscribers use it to add rules beyond the generated length checks.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Handlers are kept out of serialization so that subscribers are not pulled into the
		/// serialized graph.
		/// </summary>
		[field:NonSerialized]
		public event AuditoriaEventHandler ColumnChanging;

		[field:NonSerialized]
		public event AuditoriaEventHandler ColumnChanged;

		#endregion
		
		#region Constructors

		/// <summary>
		/// A fresh entity gets empty data in the Added state and no edit backup.
		/// </summary>
		public AuditoriaBase() 
		{
			entityData = new AuditoriaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters, so each value goes through the change-event path;
		/// because the state starts as Added, it stays Added.
		/// </summary>
		public AuditoriaBase(int _idAuditoria, System.String _nombre, System.DateTime _fechaAuditoria, System.Nullable<long> _idEmpresaAuditor, System.String _idEmpleadoAuditor, System.Nullable<int> _idAlcanceAuditoria, System.String _observaciones, System.Nullable<int> _idEvaluacion, System.String _idResponsableAuditoria, System.Nullable<long> _idEmpresaAuditada)
		{
			entityData = new AuditoriaEntityData();
			backupData = null;

			this.IdAuditoria = _idAuditoria;
			this.Nombre = _nombre;
			this.FechaAuditoria = _fechaAuditoria;
			this.IdEmpresaAuditor = _idEmpresaAuditor;
			this.IdEmpleadoAuditor = _idEmpleadoAuditor;
			this.IdAlcanceAuditoria = _idAlcanceAuditoria;
			this.Observaciones = _observaciones;
			this.IdEvaluacion = _idEvaluacion;
			this.IdResponsableAuditoria = _idResponsableAuditoria;
			this.IdEmpresaAuditada = _idEmpresaAuditada;
		}

		/// <summary>
		/// Builds the concrete Auditoria type with the same property assignments as the
		/// constructor; GetOriginalEntity uses it to rebuild an entity from the snapshot.
		/// </summary>
		public static Auditoria CreateAuditoria(int _idAuditoria, System.String _nombre, System.DateTime _fechaAuditoria, System.Nullable<long> _idEmpresaAuditor, System.String _idEmpleadoAuditor, System.Nullable<int> _idAlcanceAuditoria, System.String _observaciones, System.Nullable<int> _idEvaluacion, System.String _idResponsableAuditoria, System.Nullable<long> _idEmpresaAuditada)
		{
			Auditoria newAuditoria = new Auditoria();
			newAuditoria.IdAuditoria = _idAuditoria;
			newAuditoria.Nombre = _nombre;
			newAuditoria.FechaAuditoria = _fechaAuditoria;
			newAuditoria.IdEmpresaAuditor = _idEmpresaAuditor;
			newAuditoria.IdEmpleadoAuditor = _idEmpleadoAuditor;
			newAuditoria.IdAlcanceAuditoria = _idAlcanceAuditoria;
			newAuditoria.Observaciones = _observaciones;
			newAuditoria.IdEvaluacion = _idEvaluacion;
			newAuditoria.IdResponsableAuditoria = _idResponsableAuditoria;
			newAuditoria.IdEmpresaAuditada = _idEmpresaAuditada;
			return newAuditoria;
		}
		
		#endregion 
		
		#region Public Properties

		/// <summary>
		/// Primary-key column. Its setter also keeps the EntityId key object in step with the new
		/// value.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdAuditoria
		{
			get
			{
				return entityData.IdAuditoria;
			}

			set
			{
				// Assigning the current value returns early, so no events fire and the state does
				// not change.
				if (entityData.IdAuditoria == value)
					return;

				// Fires before the field changes and passes the old value, so handlers can still
				// see what is being replaced.
				OnColumnChanging(AuditoriaColumn.IdAuditoria, entityData.IdAuditoria);
				
				entityData.IdAuditoria = value;
                // Reading EntityId here creates the key object if it does not yet exist.
                EntityId.IdAuditoria = value;
				// Only Unchanged moves to Changed; Added or any other state is left as it is, so a
				// new row stays an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				// Passes the new value; OnColumnChanged then also notifies the parent list through
				// OnEntityChanged.
				OnColumnChanged(AuditoriaColumn.IdAuditoria, entityData.IdAuditoria);
				OnPropertyChanged("IdAuditoria");
			}
		}
		
		/// <summary>
		/// Plain storage with no events or state change.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdAuditoria
		{
			get
			{
				return entityData.OriginalIdAuditoria;
			}

			set
			{ entityData.OriginalIdAuditoria = value; }
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get
			{
				return entityData.Nombre;
			}

			set
			{
				// String equality here compares values, so setting an equal string held in a
				// different instance is a no-op.
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(AuditoriaColumn.Nombre, entityData.Nombre);
				
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaAuditoria
		{
			get
			{
				return entityData.FechaAuditoria;
			}

			set
			{
				// Follows the same order as every column setter: old value to ColumnChanging,
				// store, Unchanged to Changed, new value to ColumnChanged, then PropertyChanged.
				if (entityData.FechaAuditoria == value)
					return;

				OnColumnChanging(AuditoriaColumn.FechaAuditoria, entityData.FechaAuditoria);
				
				entityData.FechaAuditoria = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.FechaAuditoria, entityData.FechaAuditoria);
				OnPropertyChanged("FechaAuditoria");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdEmpresaAuditor
		{
			get
			{
				return entityData.IdEmpresaAuditor;
			}

			set
			{
				// Nullable equality treats two nulls as equal, so clearing an already-null value
				// fires nothing.
				if (entityData.IdEmpresaAuditor == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdEmpresaAuditor, entityData.IdEmpresaAuditor);
				
				entityData.IdEmpresaAuditor = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdEmpresaAuditor, entityData.IdEmpresaAuditor);
				OnPropertyChanged("IdEmpresaAuditor");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleadoAuditor
		{
			get
			{
				return entityData.IdEmpleadoAuditor;
			}

			set
			{
				if (entityData.IdEmpleadoAuditor == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdEmpleadoAuditor, entityData.IdEmpleadoAuditor);
				
				entityData.IdEmpleadoAuditor = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdEmpleadoAuditor, entityData.IdEmpleadoAuditor);
				OnPropertyChanged("IdEmpleadoAuditor");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdAlcanceAuditoria
		{
			get
			{
				return entityData.IdAlcanceAuditoria;
			}

			set
			{
				if (entityData.IdAlcanceAuditoria == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdAlcanceAuditoria, entityData.IdAlcanceAuditoria);
				
				entityData.IdAlcanceAuditoria = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdAlcanceAuditoria, entityData.IdAlcanceAuditoria);
				OnPropertyChanged("IdAlcanceAuditoria");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}

			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(AuditoriaColumn.Observaciones, entityData.Observaciones);
				
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdEvaluacion
		{
			get
			{
				return entityData.IdEvaluacion;
			}

			set
			{
				if (entityData.IdEvaluacion == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdEvaluacion, entityData.IdEvaluacion);
				
				entityData.IdEvaluacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdEvaluacion, entityData.IdEvaluacion);
				OnPropertyChanged("IdEvaluacion");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdResponsableAuditoria
		{
			get
			{
				return entityData.IdResponsableAuditoria;
			}

			set
			{
				if (entityData.IdResponsableAuditoria == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdResponsableAuditoria, entityData.IdResponsableAuditoria);
				
				entityData.IdResponsableAuditoria = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdResponsableAuditoria, entityData.IdResponsableAuditoria);
				OnPropertyChanged("IdResponsableAuditoria");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdEmpresaAuditada
		{
			get
			{
				return entityData.IdEmpresaAuditada;
			}

			set
			{
				if (entityData.IdEmpresaAuditada == value)
					return;

				OnColumnChanging(AuditoriaColumn.IdEmpresaAuditada, entityData.IdEmpresaAuditada);
				
				entityData.IdEmpresaAuditada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(AuditoriaColumn.IdEmpresaAuditada, entityData.IdEmpresaAuditada);
				OnPropertyChanged("IdEmpresaAuditada");
			}
		}
		/// <summary>
		/// Pass-through to the data object; setting a Source fires no events and does not change
		/// EntityState.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.AlcanceAuditoria IdAlcanceAuditoriaSource
		{
			get { return entityData.IdAlcanceAuditoriaSource; }
			set { entityData.IdAlcanceAuditoriaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoAuditorSource
		{
			get { return entityData.IdEmpleadoAuditorSource; }
			set { entityData.IdEmpleadoAuditorSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableAuditoriaSource
		{
			get { return entityData.IdResponsableAuditoriaSource; }
			set { entityData.IdResponsableAuditoriaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empresas IdEmpresaAuditorSource
		{
			get { return entityData.IdEmpresaAuditorSource; }
			set { entityData.IdEmpresaAuditorSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empresas IdEmpresaAuditadaSource
		{
			get { return entityData.IdEmpresaAuditadaSource; }
			set { entityData.IdEmpresaAuditadaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoCalidad IdEvaluacionSource
		{
			get { return entityData.IdEvaluacionSource; }
			set { entityData.IdEvaluacionSource = value; }
		}
		
		/// <summary>
		/// Reads create the list on first use through AuditoriaEntityData.IncidenciaCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia> IncidenciaCollection
		{
			get { return entityData.IncidenciaCollection; }
			set { entityData.IncidenciaCollection = value; }
		}
		#region Validation Rules

		/// <summary>
		/// Adds maximum-length checks for the four string columns (75, 20, 2048 and 20 characters);
		/// the second argument is the friendly name used in messages. The static hook then runs
		/// last, so added rules sit after these.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdEmpleadoAuditor", "Id Empleado Auditor", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdResponsableAuditoria", "Id Responsable Auditoria", 20));

			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#endregion
		
		#region Data Properties

		/// <summary>
		/// Table name used by the data layer.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Auditoria"; }	
		}

		/// <summary>
		/// Builds a new array on each call, so a caller that changes it affects no one else; the
		/// order matches the constructor's parameter order.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{ 
				return new string[] {
					"IdAuditoria", 
					"Nombre", 
					"FechaAuditoria", 
					"IdEmpresaAuditor", 
					"IdEmpleadoAuditor", 
					"IdAlcanceAuditoria", 
					"Observaciones", 
					"IdEvaluacion", 
					"IdResponsableAuditoria", 
					"IdEmpresaAuditada"
				};
			}
		}
		#endregion
		
		#region Events

		//Events are more resource-intensive, but support Inheritance (ie "override"), FYI 
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Declared on the class, so CancelAddNew handlers use this nested delegate type.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Copies the delegate to a local first, so a handler that unsubscribes between the null
		/// check and the call cannot cause a null call. Nothing is raised while
		/// SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region IEditableObject Interface & Related Events
		/// <summary>
		/// A nested BeginEdit while an edit is already open is ignored, so the backup always holds
		/// the values from the first BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A clone, not a reference, so later setter writes into entityData cannot alter
				// the backup.
				backupData = this.entityData.Clone() as AuditoriaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping the whole data object back also restores EntityState and the Source
				// objects.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is removed from its list, so an
				// abandoned new row disappears.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(this as Auditoria);
				}
			}
		}

		/// <summary>
		/// Drops the backup and settles the state. A dirty row that came from binding becomes
		/// Added; a dirty row that was Unchanged becomes Changed. bindingIsNew is cleared in every
		/// case.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{	
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList<Auditoria> is stored as null.
			set { parentCollection = value as TList<Auditoria>;	}
		}
		
		/// <summary>
		/// Tells the owning list that this entity changed; skipped while events are suppressed,
		/// during an edit transaction, or when there is no list.
		/// </summary>
		void OnEntityChanged()
		{
			if (!SuppressEntityEvents 
				&& !inTxn 
				&& parentCollection != null)
			{
				parentCollection.EntityChanged(this as Auditoria);
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Deep copy into a new Auditoria. This entity is recorded in existingCopies before any
		/// related object is copied, so a cycle leading back here resolves to newAuditoria instead
		/// of recursing forever.
		/// </summary>
		protected virtual Auditoria Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Auditoria newAuditoria = new Auditoria(); 
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newAuditoria);
			
		    // Suppression keeps the setter calls below from raising ColumnChanging or
		    // ColumnChanged, or notifying a parent list, while the copy is being filled.
		    newAuditoria.SuppressEntityEvents = true;
			
			
			newAuditoria.IdAuditoria = this.IdAuditoria;
			newAuditoria.OriginalIdAuditoria = this.OriginalIdAuditoria;
			
			
						
			newAuditoria.Nombre = this.Nombre;
			
			
			
			newAuditoria.FechaAuditoria = this.FechaAuditoria;
			
			
			
			newAuditoria.IdEmpresaAuditor = this.IdEmpresaAuditor;
			
			
			
			newAuditoria.IdEmpleadoAuditor = this.IdEmpleadoAuditor;
			
			
			
			newAuditoria.IdAlcanceAuditoria = this.IdAlcanceAuditoria;
			
			
			
			newAuditoria.Observaciones = this.Observaciones;
			
			
			
			newAuditoria.IdEvaluacion = this.IdEvaluacion;
			
			
			
			newAuditoria.IdResponsableAuditoria = this.IdResponsableAuditoria;
			
			
			
			newAuditoria.IdEmpresaAuditada = this.IdEmpresaAuditada;
			

			// Each non-null Source is reused from the map when it was already copied, otherwise
			// copied with the shared map; null Sources are left null on the copy.
			if (this.IdAlcanceAuditoriaSource != null)
				if (existingCopies.Contains(this.IdAlcanceAuditoriaSource))
					newAuditoria.IdAlcanceAuditoriaSource = existingCopies[this.IdAlcanceAuditoriaSource] as Obvobex.Altrix.Model.AlcanceAuditoria;
				else
					newAuditoria.IdAlcanceAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdAlcanceAuditoriaSource, existingCopies) as Obvobex.Altrix.Model.AlcanceAuditoria;
			if (this.IdEmpleadoAuditorSource != null)
				if (existingCopies.Contains(this.IdEmpleadoAuditorSource))
					newAuditoria.IdEmpleadoAuditorSource = existingCopies[this.IdEmpleadoAuditorSource] as Obvobex.Altrix.Model.Empleados;
				else
					newAuditoria.IdEmpleadoAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpleadoAuditorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			if (this.IdResponsableAuditoriaSource != null)
				if (existingCopies.Contains(this.IdResponsableAuditoriaSource))
					newAuditoria.IdResponsableAuditoriaSource = existingCopies[this.IdResponsableAuditoriaSource] as Obvobex.Altrix.Model.Empleados;
				else
					newAuditoria.IdResponsableAuditoriaSource = AuditoriaBase.MakeCopyOf(this.IdResponsableAuditoriaSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			if (this.IdEmpresaAuditorSource != null)
				if (existingCopies.Contains(this.IdEmpresaAuditorSource))
					newAuditoria.IdEmpresaAuditorSource = existingCopies[this.IdEmpresaAuditorSource] as Obvobex.Altrix.Model.Empresas;
				else
					newAuditoria.IdEmpresaAuditorSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditorSource, existingCopies) as Obvobex.Altrix.Model.Empresas;
			if (this.IdEmpresaAuditadaSource != null)
				if (existingCopies.Contains(this.IdEmpresaAuditadaSource))
					newAuditoria.IdEmpresaAuditadaSource = existingCopies[this.IdEmpresaAuditadaSource] as Obvobex.Altrix.Model.Empresas;
				else
					newAuditoria.IdEmpresaAuditadaSource = AuditoriaBase.MakeCopyOf(this.IdEmpresaAuditadaSource, existingCopies) as Obvobex.Altrix.Model.Empresas;
			if (this.IdEvaluacionSource != null)
				if (existingCopies.Contains(this.IdEvaluacionSource))
					newAuditoria.IdEvaluacionSource = existingCopies[this.IdEvaluacionSource] as Obvobex.Altrix.Model.TipoCalidad;
				else
					newAuditoria.IdEvaluacionSource = AuditoriaBase.MakeCopyOf(this.IdEvaluacionSource, existingCopies) as Obvobex.Altrix.Model.TipoCalidad;
			#region HasManyList<Auditoria, Obvobex.Altrix.Model.Incidencia>
			// Custom fields are copied by key through SetPropertyValue before the child list.
			foreach (DictionaryEntry entry in this.CustomFields)
				newAuditoria.SetPropertyValue(entry.Key.ToString(), entry.Value);

			newAuditoria.IncidenciaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Incidencia>)AuditoriaBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
			#endregion

			// Set last so that the Unchanged-to-Changed rule in the setters cannot leave the copy
			// in a different state from the original.
			newAuditoria.EntityState = this.EntityState;
			newAuditoria.SuppressEntityEvents = false;
			return newAuditoria;
		}

		/// <summary>
		/// Starts a fresh copy map, so nothing from earlier copies is shared.
		/// </summary>
		public virtual Auditoria Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Creates a deep copy of this <see cref="Auditoria"/> object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// Creates a deep copy of this <see cref="Auditoria"/> object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Used when a larger object graph is being copied, so related entities share copies
			// through the caller's map.
			return this.Copy(existingCopies);
		}
		#endregion
		
	    
		/// <summary>
		/// Returns null for null and delegates to ICloneable.Clone; any other object throws
		/// NotSupportedException instead of being shared by reference.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw (new System.NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}

		/// <summary>
		/// Prefers ICloneableEx so the existingCopies map is passed down and shared objects are
		/// copied once; it falls back to plain Clone, which gets no map. Null gives null; anything
		/// else throws.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw (new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		/// <summary>
		/// Retrieves a deep copy version of this Entity
		/// </summary>
		/// <returns>Type Auditoria</returns>
		public virtual Auditoria DeepCopy()
		{
			
			// Goes through EntityHelper.Clone rather than Copy.
			Obvobex.Altrix.Model.Auditoria copy = EntityHelper.Clone<Auditoria>(this as Auditoria);
			return copy;
		}
		#endregion
		
		#region Entity Changed Event Code

		/// <summary>
		/// Cancels any changes made to the data properties of this instance by restoring
		/// the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first; that may restore the backup and remove a
			// binding-new row from its parent list.
			IEditableObject obj = this as IEditableObject;
			
			// Cancl any changes.
			obj.CancelEdit();

			entityData = null;

			if (_originalData != null)
			{
				// Restores from a clone of the snapshot, so later edits cannot alter _originalData
				// and a second CancelChanges restores the same values.
				entityData = _originalData.Clone() as AuditoriaEntityData;
			}
			else
			{
				// With no snapshot taken, the entity falls back to default values in the Added
				// state.
				entityData = new AuditoriaEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to the entity
		/// </summary>
		public override void AcceptChanges()
		{
            // The base class runs first; the snapshot is then taken from the data as it stands
            // after that call, including its EntityState.
            base.AcceptChanges();

			// Clear the backup of the original data.
			_originalData = null;

			// Backup the original data so that we can
			// restore it when CancelChanges is called.
			_originalData = entityData.Clone() as AuditoriaEntityData;
		}  
		
        /// <summary>
		/// Determines if a specific column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(AuditoriaColumn column)
		{
			// Without a snapshot, every column counts as changed; an unknown column value returns
			// false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case AuditoriaColumn.IdAuditoria:
					return entityData.IdAuditoria != _originalData.IdAuditoria;
				case AuditoriaColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case AuditoriaColumn.FechaAuditoria:
					return entityData.FechaAuditoria != _originalData.FechaAuditoria;
				case AuditoriaColumn.IdEmpresaAuditor:
					return entityData.IdEmpresaAuditor != _originalData.IdEmpresaAuditor;
				case AuditoriaColumn.IdEmpleadoAuditor:
					return entityData.IdEmpleadoAuditor != _originalData.IdEmpleadoAuditor;
				case AuditoriaColumn.IdAlcanceAuditoria:
					return entityData.IdAlcanceAuditoria != _originalData.IdAlcanceAuditoria;
				case AuditoriaColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case AuditoriaColumn.IdEvaluacion:
					return entityData.IdEvaluacion != _originalData.IdEvaluacion;
				case AuditoriaColumn.IdResponsableAuditoria:
					return entityData.IdResponsableAuditoria != _originalData.IdResponsableAuditoria;
				case AuditoriaColumn.IdEmpresaAuditada:
					return entityData.IdEmpresaAuditada != _originalData.IdEmpresaAuditada;
				default:
					return false;
			}
        }


		/// <summary>
		/// Determines if the data properties of this instance has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Checks all ten columns without stopping early; it returns true when any differ, or
			// when there is no snapshot at all.
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
						
			hasDataChanged |= entityData.IdAuditoria != _originalData.IdAuditoria;

			hasDataChanged |= entityData.Nombre != _originalData.Nombre;

			hasDataChanged |= entityData.FechaAuditoria != _originalData.FechaAuditoria;

			hasDataChanged |= entityData.IdEmpresaAuditor != _originalData.IdEmpresaAuditor;

			hasDataChanged |= entityData.IdEmpleadoAuditor != _originalData.IdEmpleadoAuditor;

			hasDataChanged |= entityData.IdAlcanceAuditoria != _originalData.IdAlcanceAuditoria;

			hasDataChanged |= entityData.Observaciones != _originalData.Observaciones;

			hasDataChanged |= entityData.IdEvaluacion != _originalData.IdEvaluacion;

			hasDataChanged |= entityData.IdResponsableAuditoria != _originalData.IdResponsableAuditoria;

			hasDataChanged |= entityData.IdEmpresaAuditada != _originalData.IdEmpresaAuditada;

			return hasDataChanged;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="Auditoria"/> class
		/// with the orginial property values as in the database.
		/// </summary>
		public Auditoria GetOriginalEntity()
		{
			
			// With a snapshot, the rebuilt entity carries only the ten column values: no Source
			// objects or list, and the Added state from construction. Without one, it is a full
			// Copy of the current entity.
			if (this._originalData != null)
				return CreateAuditoria(this._originalData.IdAuditoria, this._originalData.Nombre, this._originalData.FechaAuditoria, this._originalData.IdEmpresaAuditor, this._originalData.IdEmpleadoAuditor, this._originalData.IdAlcanceAuditoria, this._originalData.Observaciones, this._originalData.IdEvaluacion, this._originalData.IdResponsableAuditoria, this._originalData.IdEmpresaAuditada);
			else
				return (Auditoria)this.Clone();
		}
		#endregion
		
		#region IComparable Members
		
		/// <summary>
		/// False for null, DBNull and any object that is not an AuditoriaBase; otherwise it
		/// compares column values, not references.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == System.DBNull.Value)
				return false;
			
			if (Object1 is AuditoriaBase)
			    return ValueEquals(this, (AuditoriaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// XOR of the hash codes of all ten columns. Nullable and string columns are hashed as
		/// strings, and null is hashed as the empty string, so entities that ValueEquals calls
		/// equal get the same code.
		/// </summary>
		public override int GetHashCode()
		{
			return 
				IdAuditoria.GetHashCode() ^ 
				(Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode() ^ 
				FechaAuditoria.GetHashCode() ^ 
				(!IdEmpresaAuditor.HasValue ? string.Empty : IdEmpresaAuditor.ToString()).GetHashCode() ^ 
				(IdEmpleadoAuditor == null ? string.Empty : IdEmpleadoAuditor.ToString()).GetHashCode() ^ 
				(!IdAlcanceAuditoria.HasValue ? string.Empty : IdAlcanceAuditoria.ToString()).GetHashCode() ^ 
				(Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() ^ 
				(!IdEvaluacion.HasValue ? string.Empty : IdEvaluacion.ToString()).GetHashCode() ^ 
				(IdResponsableAuditoria == null ? string.Empty : IdResponsableAuditoria.ToString()).GetHashCode() ^ 
				(!IdEmpresaAuditada.HasValue ? string.Empty : IdEmpresaAuditada.ToString()).GetHashCode();
		}

		public virtual bool Equals(AuditoriaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal, and exactly one null is unequal. Otherwise each column is compared
		/// by value, and a column that is null on only one side counts as a difference. Every
		/// column is checked; the flag just turns false when any differs.
		/// </summary>
		public static bool ValueEquals(AuditoriaBase Object1, AuditoriaBase Object2)
		{
			//both null
			if (Object1 == null && Object2 == null)
				return true;
			
			//one of them is null
			if (Object1 == null ^ Object2 == null)
				return false;
			
			bool Equal = true;

			if (Object1.IdAuditoria != Object2.IdAuditoria)
				Equal = false;

			// Both-null passes both tests and leaves Equal unchanged, so null and null match.
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre)
					Equal = false;
			}
			else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				Equal = false;
			}

			if (Object1.FechaAuditoria != Object2.FechaAuditoria)
				Equal = false;

			if (Object1.IdEmpresaAuditor.HasValue && Object2.IdEmpresaAuditor.HasValue)
			{
				if (Object1.IdEmpresaAuditor != Object2.IdEmpresaAuditor)
					Equal = false;
			}
			else if ((!Object1.IdEmpresaAuditor.HasValue) ^ (!Object2.IdEmpresaAuditor.HasValue))
			{
				Equal = false;
			}

			if (Object1.IdEmpleadoAuditor != null && Object2.IdEmpleadoAuditor != null)
			{
				if (Object1.IdEmpleadoAuditor != Object2.IdEmpleadoAuditor)
					Equal = false;
			}
			else if ((Object1.IdEmpleadoAuditor == null) ^ (Object2.IdEmpleadoAuditor == null))
			{
				Equal = false;
			}

			if (Object1.IdAlcanceAuditoria.HasValue && Object2.IdAlcanceAuditoria.HasValue)
			{
				if (Object1.IdAlcanceAuditoria != Object2.IdAlcanceAuditoria)
					Equal = false;
			}
			else if ((!Object1.IdAlcanceAuditoria.HasValue) ^ (!Object2.IdAlcanceAuditoria.HasValue))
			{
				Equal = false;
			}

			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					Equal = false;
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				Equal = false;
			}

			if (Object1.IdEvaluacion.HasValue && Object2.IdEvaluacion.HasValue)
			{
				if (Object1.IdEvaluacion != Object2.IdEvaluacion)
					Equal = false;
			}
			else if ((!Object1.IdEvaluacion.HasValue) ^ (!Object2.IdEvaluacion.HasValue))
			{
				Equal = false;
			}

			if (Object1.IdResponsableAuditoria != null && Object2.IdResponsableAuditoria != null)
			{
				if (Object1.IdResponsableAuditoria != Object2.IdResponsableAuditoria)
					Equal = false;
			}
			else if ((Object1.IdResponsableAuditoria == null) ^ (Object2.IdResponsableAuditoria == null))
			{
				Equal = false;
			}

			if (Object1.IdEmpresaAuditada.HasValue && Object2.IdEmpresaAuditada.HasValue)
			{
				if (Object1.IdEmpresaAuditada != Object2.IdEmpresaAuditada)
					Equal = false;
			}
			else if ((!Object1.IdEmpresaAuditada.HasValue) ^ (!Object2.IdEmpresaAuditada.HasValue))
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion
		#region IComponent Members

		/// <summary>
		/// Stored only, to satisfy IComponent; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		[XmlIgnore]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members

		/// <summary>
		/// Raised from Dispose(true); not serialized, just like the column events.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		// Implements IDisposable's Dispose method
		/// <summary>
		/// Disposes of any disposable members created by this
		/// instance.
		/// </summary>
		public virtual void Dispose()
		{
			// Drops the parent link before raising Disposed, so OnEntityChanged can no longer
			// reach the list.
			parentCollection = null;
			Dispose(true);	
			GC.SuppressFinalize(this);	
		}

		/// <summary>
		/// Performs the actualy disposal of any member objects if necessary.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)	
		{
			// Disposed is raised only on the explicit Dispose path.
			if ( disposing )
			{
				EventHandler handler = Disposed;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId Property
		
		// member variable for the EntityId property
		private Obvobex.Altrix.Model.AuditoriaKey _entityId;

		/// <summary>
		/// Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual AuditoriaKey EntityId
		{
			get
			{
                // Created on first read and bound to this entity; the IdAuditoria setter relies on
                // this.
                if (_entityId == null)
                {
                    _entityId = new AuditoriaKey(this);
                }
				return _entityId;
			}
			set
			{
				// Allow null to be passed
				if (value != null)
				{
					// An assigned key is pointed back at this entity; null clears the key, and the
					// next read builds a new one.
					value.Entity = this;
		        }
				_entityId = value;
			}
        }

        #endregion

		#region Entity State Handling Properties

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in entityData, so replacing the data object (cancel or restore) also replaces
			// the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#region EntityTrackingKey
		/// <summary>
		/// Returns a string that represents the key that can be used to identify
		/// this entity in the EntityManager cache.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				
				// Built once from the current IdAuditoria; for example, id 42 gives
				// "Auditoria|42". A later id change does not rebuild it, and the setter ignores
				// null.
				if ( this.entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("Auditoria")
					.Append("|").Append( this.IdAuditoria.ToString()).ToString();
				
				return entityTrackingKey; 
			}
			set
			{
				 if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#endregion

		#region String Methods

		/// <summary>
		/// Returns a <see cref="String"/> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			// Puts the runtime type name ({11}) first, then a new line ({10}) before each "- Name:
			// value" pair, and one more new line at the end. Null strings and nullables print as
			// empty text.
			return
				string.Format
				(
				CultureInfo.InvariantCulture,
				"{11}" +
				"{10}- IdAuditoria: {0}" +
				"{10}- Nombre: {1}" +
				"{10}- FechaAuditoria: {2}" +
				"{10}- IdEmpresaAuditor: {3}" +
				"{10}- IdEmpleadoAuditor: {4}" +
				"{10}- IdAlcanceAuditoria: {5}" +
				"{10}- Observaciones: {6}" +
				"{10}- IdEvaluacion: {7}" +
				"{10}- IdResponsableAuditoria: {8}" +
				"{10}- IdEmpresaAuditada: {9}" +
				"{10}",
				this.IdAuditoria, 
				(this.Nombre == null ? string.Empty : Nombre.ToString()), 
				this.FechaAuditoria, 
				(!this.IdEmpresaAuditor.HasValue ? string.Empty : IdEmpresaAuditor.ToString()), 
				(this.IdEmpleadoAuditor == null ? string.Empty : IdEmpleadoAuditor.ToString()), 
				(!this.IdAlcanceAuditoria.HasValue ? string.Empty : IdAlcanceAuditoria.ToString()), 
				(this.Observaciones == null ? string.Empty : Observaciones.ToString()), 
				(!this.IdEvaluacion.HasValue ? string.Empty : IdEvaluacion.ToString()), 
				(this.IdResponsableAuditoria == null ? string.Empty : IdResponsableAuditoria.ToString()), 
				(!this.IdEmpresaAuditada.HasValue ? string.Empty : IdEmpresaAuditada.ToString()), 
				System.Environment.NewLine,
				this.GetType()
				);
		}
		#endregion
				
		#region Column Changing/Changed Methods

		/// <summary>
		/// Raises ColumnChanging with no value attached.
		/// </summary>
		public virtual void OnColumnChanging(AuditoriaColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(AuditoriaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
        public virtual void OnColumnChanging(AuditoriaColumn column, object value)
		{
			// Suppression, as set during Copy, skips the handlers.
			if(SuppressEntityEvents)
				return;
			AuditoriaEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new AuditoriaEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(AuditoriaColumn column, object value)
		{
			if(SuppressEntityEvents)
				return;
			AuditoriaEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new AuditoriaEventArgs(column, value));
			}
			
			// Runs only when not suppressed, after the column handlers, so the parent list hears
			// of a change after column subscribers do.
			OnEntityChanged();
		}
		#endregion

		[Browsable(false)]
		public AuditoriaEntityData OriginalData
		{
			// Returns the live snapshot, not a copy, so changes made through it alter what
			// CancelChanges restores.
			get { return _originalData;	}
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
	}
	#endregion
}
