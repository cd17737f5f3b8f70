/*
 * Keeps one LineaParteOTM row as a change-tracked, data-bindable entity whose 42 column values and
 * related objects all sit in one nested LineaParteOTMEntityData instance, so a whole row can be
 * snapshotted, restored or copied by cloning or swapping that instance. Property setters ignore
 * equal values, raise ColumnChanging with the old value, store the new one, move an Unchanged
 * entity to Changed, then raise ColumnChanged and notify PropertyChanged. AcceptChanges clones the
 * data into _originalData, the baseline for IsPropertyChanged, HasDataChanged, GetOriginalEntity
 * and CancelChanges. IEditableObject keeps a separate backup per edit session, and Copy
 * deep-copies related objects through a shared existingCopies dictionary.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///	<summary>
	///	This class represents the base class of a domain entity that is mapped to the 'LineaParteOTM' table.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaParteOTMBase : EntityBase , ILineaParteOTM, IEntityId<LineaParteOTMKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values, related objects and EntityState. Every property reads and writes
		/// through this reference, and CancelEdit and CancelChanges swap in a different instance
		/// rather than editing this one, so code must not keep the old reference and expect it to
		/// follow later changes.
		/// </summary>
		LineaParteOTMEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and the baseline for IsPropertyChanged, HasDataChanged,
		/// GetOriginalEntity and CancelChanges. It stays null until the first AcceptChanges, and
		/// that null case is what makes those methods treat the entity as fully changed or fall
		/// back to the current values.
		/// </summary>
		LineaParteOTMEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit for one IEditableObject session; CancelEdit
		/// restores it, and both CancelEdit and EndEdit drop it. It is independent of
		/// _originalData, so cancelling an edit returns to the values at BeginEdit, not at the last
		/// AcceptChanges.
		/// </summary>
		LineaParteOTMEntityData backupData;
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent list until
		/// ParentCollection is set again; until then OnEntityChanged has no list to report column
		/// changes to and CancelEdit has nothing to remove the row from.
		/// </summary>
		[NonSerialized]
		private TList<LineaParteOTM> parentCollection = null;

		/// <summary>
		/// Created lazily by the EntityId getter; null means no key object has been requested yet
		/// or it was cleared through the EntityId setter.
		/// </summary>
		private LineaParteOTMKey _entityId = null;
		#endregion
		
		#region Static Methods
		/// <summary>
		/// This event fires after validation rules for this entity are added to the 
		/// ValidationRules collection. This enables additional validation rules to be 
		/// easily added at run-time without having to derive yet another class.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs when a change is made to the value of any property.
		/// </summary>
		[field:NonSerialized]
		public event LineaParteOTMEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a change is made to the value of any property.
		/// </summary>
		[field:NonSerialized]
		public event LineaParteOTMEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineaParteOTMBase"/> instance.
		/// </summary>
		public LineaParteOTMBase()
		{
			// The entity starts with no snapshot. IsPropertyChanged and HasDataChanged count it
			// as changed until AcceptChanges is called.
			this.entityData = new LineaParteOTMEntityData();
			// No edit session is open; backupData only becomes non-null inside BeginEdit and is
			// read by CancelEdit while inTxn is true.
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaParteOTMBase"/> instance with the given values.
		/// </summary>
		public LineaParteOTMBase(long _idParteOT, long _idLineaParteOT, int _idTipoRecurso, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _observacionesLineaParte, string _idArticulo, string _idEmpleado, string _idProveedor, string _idMoneda, string _recurso, string _idLote, int? _idOperacion, int? _idActivo, bool _enGarantia, int? _periodoGarantia, string _descripcionGarantia, DateTime? _fechaInicio, DateTime? _fechaFin, long? _idLineaOTM, decimal _importeBruto, string _idUnidadPrecio, string _idCategoriaProfesional, long? _idTarifa, int? _idNode, decimal? _unidadesPorBulto, int? _bultos, int? _idCentroTrabajo, int? _idTurno, string _idCargo, bool _requiereRevision, bool _lOTFinalizada, decimal _unidadesPendientes, int? _idParametroMantenimiento, string _lectura, int? _resultadoParte, string _idDepartamento, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, int? _idSysAlmacen)
		{
			// The values below go through the public setters rather than straight into entityData,
			// so each one runs the setter's equality check and events. A fresh data object starts
			// in the Added state, and because setters only move Unchanged to Changed, the new
			// entity stays Added however many values are set.
			this.entityData = new LineaParteOTMEntityData();
			this.backupData = null;

			// Arguments equal to the data defaults are skipped by the setter's equality check, so
			// for example _unidades 0 or a null _idArticulo raise no ColumnChanging, ColumnChanged
			// or property notification; during construction no handlers are attached and no parent
			// list is set in any case.
			this.IdParteOT = _idParteOT;
			// Unless _idLineaParteOT equals the default 0, this setter also reads EntityId, which
			// creates the LineaParteOTMKey here and writes the key value into it.
			// OriginalIdLineaParteOT is not a parameter and stays 0.
			this.IdLineaParteOT = _idLineaParteOT;
			this.IdTipoRecurso = _idTipoRecurso;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.ObservacionesLineaParte = _observacionesLineaParte;
			this.IdArticulo = _idArticulo;
			this.IdEmpleado = _idEmpleado;
			this.IdProveedor = _idProveedor;
			this.IdMoneda = _idMoneda;
			this.Recurso = _recurso;
			this.IdLote = _idLote;
			this.IdOperacion = _idOperacion;
			this.IdActivo = _idActivo;
			this.EnGarantia = _enGarantia;
			this.PeriodoGarantia = _periodoGarantia;
			this.DescripcionGarantia = _descripcionGarantia;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdLineaOTM = _idLineaOTM;
			this.ImporteBruto = _importeBruto;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			this.IdTarifa = _idTarifa;
			this.IdNode = _idNode;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Bultos = _bultos;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTurno = _idTurno;
			this.IdCargo = _idCargo;
			this.RequiereRevision = _requiereRevision;
			this.LOTFinalizada = _lOTFinalizada;
			this.UnidadesPendientes = _unidadesPendientes;
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.Lectura = _lectura;
			this.ResultadoParte = _resultadoParte;
			this.IdDepartamento = _idDepartamento;
			this.ImputacionCoste = _imputacionCoste;
			this.CosteImputado = _costeImputado;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdSysAlmacen = _idSysAlmacen;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaParteOTM"/> instance with the given values.
		/// </summary>
		public static LineaParteOTM CreateLineaParteOTM(long _idParteOT, long _idLineaParteOT, int _idTipoRecurso, decimal _unidades, string _idUnidadBase, decimal _precioCoste, string _observacionesLineaParte, string _idArticulo, string _idEmpleado, string _idProveedor, string _idMoneda, string _recurso, string _idLote, int? _idOperacion, int? _idActivo, bool _enGarantia, int? _periodoGarantia, string _descripcionGarantia, DateTime? _fechaInicio, DateTime? _fechaFin, long? _idLineaOTM, decimal _importeBruto, string _idUnidadPrecio, string _idCategoriaProfesional, long? _idTarifa, int? _idNode, decimal? _unidadesPorBulto, int? _bultos, int? _idCentroTrabajo, int? _idTurno, string _idCargo, bool _requiereRevision, bool _lOTFinalizada, decimal _unidadesPendientes, int? _idParametroMantenimiento, string _lectura, int? _resultadoParte, string _idDepartamento, bool _imputacionCoste, decimal? _costeImputado, string _observacionesImputacion, int? _idSysAlmacen)
		{
			// Uses the parameterless constructor of the concrete LineaParteOTM and then the
			// setters, so the result matches the values constructor: state Added, no snapshot, no
			// related objects. GetOriginalEntity relies on this to rebuild an entity from snapshot
			// values.
			LineaParteOTM newLineaParteOTM = new LineaParteOTM();
			newLineaParteOTM.IdParteOT = _idParteOT;
			newLineaParteOTM.IdLineaParteOT = _idLineaParteOT;
			newLineaParteOTM.IdTipoRecurso = _idTipoRecurso;
			newLineaParteOTM.Unidades = _unidades;
			newLineaParteOTM.IdUnidadBase = _idUnidadBase;
			newLineaParteOTM.PrecioCoste = _precioCoste;
			newLineaParteOTM.ObservacionesLineaParte = _observacionesLineaParte;
			newLineaParteOTM.IdArticulo = _idArticulo;
			newLineaParteOTM.IdEmpleado = _idEmpleado;
			newLineaParteOTM.IdProveedor = _idProveedor;
			newLineaParteOTM.IdMoneda = _idMoneda;
			newLineaParteOTM.Recurso = _recurso;
			newLineaParteOTM.IdLote = _idLote;
			newLineaParteOTM.IdOperacion = _idOperacion;
			newLineaParteOTM.IdActivo = _idActivo;
			newLineaParteOTM.EnGarantia = _enGarantia;
			newLineaParteOTM.PeriodoGarantia = _periodoGarantia;
			newLineaParteOTM.DescripcionGarantia = _descripcionGarantia;
			newLineaParteOTM.FechaInicio = _fechaInicio;
			newLineaParteOTM.FechaFin = _fechaFin;
			newLineaParteOTM.IdLineaOTM = _idLineaOTM;
			newLineaParteOTM.ImporteBruto = _importeBruto;
			newLineaParteOTM.IdUnidadPrecio = _idUnidadPrecio;
			newLineaParteOTM.IdCategoriaProfesional = _idCategoriaProfesional;
			newLineaParteOTM.IdTarifa = _idTarifa;
			newLineaParteOTM.IdNode = _idNode;
			newLineaParteOTM.UnidadesPorBulto = _unidadesPorBulto;
			newLineaParteOTM.Bultos = _bultos;
			newLineaParteOTM.IdCentroTrabajo = _idCentroTrabajo;
			newLineaParteOTM.IdTurno = _idTurno;
			newLineaParteOTM.IdCargo = _idCargo;
			newLineaParteOTM.RequiereRevision = _requiereRevision;
			newLineaParteOTM.LOTFinalizada = _lOTFinalizada;
			newLineaParteOTM.UnidadesPendientes = _unidadesPendientes;
			newLineaParteOTM.IdParametroMantenimiento = _idParametroMantenimiento;
			newLineaParteOTM.Lectura = _lectura;
			newLineaParteOTM.ResultadoParte = _resultadoParte;
			newLineaParteOTM.IdDepartamento = _idDepartamento;
			newLineaParteOTM.ImputacionCoste = _imputacionCoste;
			newLineaParteOTM.CosteImputado = _costeImputado;
			newLineaParteOTM.ObservacionesImputacion = _observacionesImputacion;
			newLineaParteOTM.IdSysAlmacen = _idSysAlmacen;
			// The caller receives an entity with no parent list and no _originalData, so
			// IsPropertyChanged reports true for every column until AcceptChanges is called on it.
			return newLineaParteOTM;
		}
		#endregion
		
		/// <summary>
		/// Every column property from here to IdSysAlmacen follows one setter pattern, and only
		/// IdLineaParteOT adds a step. Getters read entityData directly with no checks, so their
		/// result changes as soon as CancelEdit or CancelChanges swaps entityData.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdParteOT
		{
			get {return entityData.IdParteOT; }
			
			set
			{
				// The early return makes a no-op assignment invisible: writing 5 over a stored 5
				// raises no events and leaves an Unchanged entity Unchanged, so a binding that
				// pushes the same value back does not mark the row as changed.
				if (entityData.IdParteOT == value) return;

				// ColumnChanging is raised before the store and receives the current, old value,
				// so a handler still sees entityData holding the previous value; nothing here lets
				// a handler cancel the assignment.
				OnColumnChanging(LineaParteOTMColumn.IdParteOT, entityData.IdParteOT);
				
				entityData.IdParteOT = value;
				// Only Unchanged becomes Changed. An Added entity stays Added and a Deleted entity
				// stays Deleted; dropping this condition or moving it would change which state the
				// row carries when it is persisted.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value and, unless events are suppressed, also
				// calls OnEntityChanged to tell the parent list; it runs after the state change so
				// listeners already see the updated EntityState.
				OnColumnChanged(LineaParteOTMColumn.IdParteOT, entityData.IdParteOT);
				// The property name is passed as a literal that has to match the property for data
				// binding to refresh the right field; it comes last, after value, state and column
				// events.
				OnPropertyChanged("IdParteOT");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaParteOT
		{
			get {return entityData.IdLineaParteOT; }
			
			set
			{
				// Same equality rule as the other long columns; assigning the current key value
				// touches neither EntityId nor the tracking key.
				if (entityData.IdLineaParteOT == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdLineaParteOT, entityData.IdLineaParteOT);
				
				entityData.IdLineaParteOT = value;
				// Keeps the cached key object in step with the column; reading EntityId creates
				// the key on first use, so the first real change of this column also builds the
				// LineaParteOTMKey. OriginalIdLineaParteOT is not updated here, and a cached
				// EntityTrackingKey string is not rebuilt, so it keeps the old number if it was
				// read before this change.
				EntityId.IdLineaParteOT = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdLineaParteOT, entityData.IdLineaParteOT);
				OnPropertyChanged("IdLineaParteOT");
			}
		}
		
		/// <summary>
		/// Force Access to the underlying orginial Primary Key
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaParteOT
		{
			// Unlike the column properties, this accessor has no equality check, raises no events
			// and never changes EntityState. The value lives in entityData, so snapshots and
			// clones carry it, but it is absent from TableColumns, ToArray, ToString, ValueEquals
			// and the change checks.
			get {return entityData.OriginalIdLineaParteOT; }
			set {entityData.OriginalIdLineaParteOT = value;}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoRecurso
		{
			get {return entityData.IdTipoRecurso; }
			
			set
			{
				// int comparison; setting the default 0 on a new entity is a no-op and raises
				// nothing.
				if (entityData.IdTipoRecurso == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				
				entityData.IdTipoRecurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				OnPropertyChanged("IdTipoRecurso");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get {return entityData.Unidades; }
			
			set
			{
				// decimal == compares numeric value, not scale, so assigning 1.00m over a stored
				// 1.0m returns here and the stored 1.0 keeps its scale; IsPropertyChanged and
				// ValueEquals use the same rule and also treat the two as equal.
				if (entityData.Unidades == value) return;

				OnColumnChanging(LineaParteOTMColumn.Unidades, entityData.Unidades);
				
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get {return entityData.IdUnidadBase; }
			
			set
			{
				// String == compares contents ordinally and treats null and the empty string as
				// different. This column's data default is string.Empty, so assigning an empty
				// string to a new entity is a no-op, while assigning null raises the events and
				// stores null; the NotNull rule registered in AddValidationRules is evaluated
				// separately, since the setter itself accepts null.
				if (entityData.IdUnidadBase == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdUnidadBase, entityData.IdUnidadBase);
				
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get {return entityData.PrecioCoste; }
			
			set
			{
				// Decimal with a data default of 0, so a first assignment of 0 is skipped; there
				// is no range check here, and negative values are stored as given.
				if (entityData.PrecioCoste == value) return;

				OnColumnChanging(LineaParteOTMColumn.PrecioCoste, entityData.PrecioCoste);
				
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLineaParte
		{
			get {return entityData.ObservacionesLineaParte; }
			
			set
			{
				// Free-text column with no length rule in AddValidationRules, so any string length
				// is accepted at this level; null and the empty string count as different values
				// and switching between them raises the events.
				if (entityData.ObservacionesLineaParte == value) return;

				OnColumnChanging(LineaParteOTMColumn.ObservacionesLineaParte, entityData.ObservacionesLineaParte);
				
				entityData.ObservacionesLineaParte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.ObservacionesLineaParte, entityData.ObservacionesLineaParte);
				OnPropertyChanged("ObservacionesLineaParte");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get {return entityData.IdArticulo; }
			
			set
			{
				// The setter stores any length; the 20-character limit for this column exists only
				// as a StringMaxLength rule in AddValidationRules. Changing this id does not
				// update IdArticuloSource, which keeps its own reference.
				if (entityData.IdArticulo == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdArticulo, entityData.IdArticulo);
				
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleado
		{
			get {return entityData.IdEmpleado; }
			
			set
			{
				// As with the other Id string columns, the 20-character limit is checked only by
				// the validation rule, and IdEmpleadoSource is stored independently of this value.
				if (entityData.IdEmpleado == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdEmpleado, entityData.IdEmpleado);
				
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProveedor
		{
			get {return entityData.IdProveedor; }
			
			set
			{
				// Another 20-character Id column; changing it leaves IdProveedorSource as it was,
				// so the id and the related object can disagree until code sets both.
				if (entityData.IdProveedor == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdProveedor, entityData.IdProveedor);
				
				entityData.IdProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get {return entityData.IdMoneda; }
			
			set
			{
				// The three-character limit for this column is enforced only by validation, so a
				// longer code is stored here and reported through the rule rather than refused.
				if (entityData.IdMoneda == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdMoneda, entityData.IdMoneda);
				
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Recurso
		{
			get {return entityData.Recurso; }
			
			set
			{
				// Up to 150 characters according to the validation rule; the setter itself neither
				// trims nor truncates.
				if (entityData.Recurso == value) return;

				OnColumnChanging(LineaParteOTMColumn.Recurso, entityData.Recurso);
				
				entityData.Recurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get {return entityData.IdLote; }
			
			set
			{
				// 30-character limit through validation only; null and empty are distinct stored
				// values.
				if (entityData.IdLote == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdLote, entityData.IdLote);
				
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdOperacion
		{
			get {return entityData.IdOperacion; }
			
			set
			{
				// Lifted == on int? treats two nulls as equal and null versus any number,
				// including 0, as different; so null over null returns here, while 0 over null
				// raises the events and marks an Unchanged entity Changed.
				if (entityData.IdOperacion == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdOperacion, entityData.IdOperacion);
				
				entityData.IdOperacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdActivo
		{
			get {return entityData.IdActivo; }
			
			set
			{
				// Changing this id does not touch IdActivoSource; the id and its related object
				// are stored and copied separately, so code that sets one must keep the other
				// consistent itself.
				if (entityData.IdActivo == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdActivo, entityData.IdActivo);
				
				entityData.IdActivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EnGarantia
		{
			get {return entityData.EnGarantia; }
			
			set
			{
				// A two-valued column, so a set either returns here or flips the value, and each
				// effective set raises exactly one ColumnChanging and ColumnChanged pair.
				if (entityData.EnGarantia == value) return;

				OnColumnChanging(LineaParteOTMColumn.EnGarantia, entityData.EnGarantia);
				
				entityData.EnGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.EnGarantia, entityData.EnGarantia);
				OnPropertyChanged("EnGarantia");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? PeriodoGarantia
		{
			get {return entityData.PeriodoGarantia; }
			
			set
			{
				if (entityData.PeriodoGarantia == value) return;

				OnColumnChanging(LineaParteOTMColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				
				entityData.PeriodoGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				OnPropertyChanged("PeriodoGarantia");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionGarantia
		{
			get {return entityData.DescripcionGarantia; }
			
			set
			{
				// Limited to 255 characters by validation only; the setter does not check
				// EnGarantia or PeriodoGarantia before storing it.
				if (entityData.DescripcionGarantia == value) return;

				OnColumnChanging(LineaParteOTMColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				
				entityData.DescripcionGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				OnPropertyChanged("DescripcionGarantia");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaInicio
		{
			get {return entityData.FechaInicio; }
			
			set
			{
				// Lifted == on DateTime? compares ticks only and ignores DateTimeKind, so a value
				// with the same ticks but a different Kind returns here and the stored Kind is
				// kept.
				if (entityData.FechaInicio == value) return;

				OnColumnChanging(LineaParteOTMColumn.FechaInicio, entityData.FechaInicio);
				
				entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaFin
		{
			get {return entityData.FechaFin; }
			
			set
			{
				// No ordering check against FechaInicio is made here; an end earlier than the
				// start is stored as given.
				if (entityData.FechaFin == value) return;

				OnColumnChanging(LineaParteOTMColumn.FechaFin, entityData.FechaFin);
				
				entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdLineaOTM
		{
			get {return entityData.IdLineaOTM; }
			
			set
			{
				// long? with the same null rules as the int? columns; IdLineaOTMSource is not
				// updated from this value.
				if (entityData.IdLineaOTM == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdLineaOTM, entityData.IdLineaOTM);
				
				entityData.IdLineaOTM = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdLineaOTM, entityData.IdLineaOTM);
				OnPropertyChanged("IdLineaOTM");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBruto
		{
			get {return entityData.ImporteBruto; }
			
			set
			{
				// Non-nullable decimal compared by numeric value like Unidades; in GetHashCode it
				// is hashed as a decimal, whereas the nullable decimals are hashed through their
				// string form.
				if (entityData.ImporteBruto == value) return;

				OnColumnChanging(LineaParteOTMColumn.ImporteBruto, entityData.ImporteBruto);
				
				entityData.ImporteBruto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get {return entityData.IdUnidadPrecio; }
			
			set
			{
				// 10-character limit via validation only; this id and IdUnidadBase are
				// independent, and each has its own related Unidades reference.
				if (entityData.IdUnidadPrecio == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCategoriaProfesional
		{
			get {return entityData.IdCategoriaProfesional; }
			
			set
			{
				// 10-character limit via validation only; IdCategoriaProfesionalSource is not
				// updated from it.
				if (entityData.IdCategoriaProfesional == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				
				entityData.IdCategoriaProfesional = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged("IdCategoriaProfesional");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdTarifa
		{
			get {return entityData.IdTarifa; }
			
			set
			{
				// long?; null and 0 are different values here, so clearing a tariff of 0 to null
				// raises the events.
				if (entityData.IdTarifa == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdTarifa, entityData.IdTarifa);
				
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdNode
		{
			get {return entityData.IdNode; }
			
			set
			{
				// int?; the related OrganizacionActivo reference in IdNodeSource is stored
				// separately and not refreshed by this setter.
				if (entityData.IdNode == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdNode, entityData.IdNode);
				
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? UnidadesPorBulto
		{
			get {return entityData.UnidadesPorBulto; }
			
			set
			{
				// decimal? uses lifted ==, so 2.0m and 2.00m are equal here while null differs
				// from 0.
				if (entityData.UnidadesPorBulto == value) return;

				OnColumnChanging(LineaParteOTMColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				
				entityData.UnidadesPorBulto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? Bultos
		{
			get {return entityData.Bultos; }
			
			set
			{
				// int? with default null; the setter does not relate this count to
				// UnidadesPorBulto or Unidades.
				if (entityData.Bultos == value) return;

				OnColumnChanging(LineaParteOTMColumn.Bultos, entityData.Bultos);
				
				entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdCentroTrabajo
		{
			get {return entityData.IdCentroTrabajo; }
			
			set
			{
				// int? with the same null rules as the other nullable ids; IdCentroTrabajoSource
				// is untouched.
				if (entityData.IdCentroTrabajo == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTurno
		{
			get {return entityData.IdTurno; }
			
			set
			{
				// int?; IdTurnoSource is not refreshed from this value.
				if (entityData.IdTurno == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdTurno, entityData.IdTurno);
				
				entityData.IdTurno = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCargo
		{
			get {return entityData.IdCargo; }
			
			set
			{
				// Limited to 15 characters by validation only.
				if (entityData.IdCargo == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdCargo, entityData.IdCargo);
				
				entityData.IdCargo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool RequiereRevision
		{
			get {return entityData.RequiereRevision; }
			
			set
			{
				// bool column with data default false, so setting false on a new entity raises
				// nothing.
				if (entityData.RequiereRevision == value) return;

				OnColumnChanging(LineaParteOTMColumn.RequiereRevision, entityData.RequiereRevision);
				
				entityData.RequiereRevision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.RequiereRevision, entityData.RequiereRevision);
				OnPropertyChanged("RequiereRevision");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool LOTFinalizada
		{
			get {return entityData.LOTFinalizada; }
			
			set
			{
				// bool column with data default false; no other column is changed when it flips.
				if (entityData.LOTFinalizada == value) return;

				OnColumnChanging(LineaParteOTMColumn.LOTFinalizada, entityData.LOTFinalizada);
				
				entityData.LOTFinalizada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.LOTFinalizada, entityData.LOTFinalizada);
				OnPropertyChanged("LOTFinalizada");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesPendientes
		{
			get {return entityData.UnidadesPendientes; }
			
			set
			{
				// Decimal default 0.0m; nothing here keeps it within Unidades or non-negative.
				if (entityData.UnidadesPendientes == value) return;

				OnColumnChanging(LineaParteOTMColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				
				entityData.UnidadesPendientes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				OnPropertyChanged("UnidadesPendientes");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdParametroMantenimiento
		{
			get {return entityData.IdParametroMantenimiento; }
			
			set
			{
				// int?; IdParametroMantenimientoSource is stored separately and not refreshed
				// here.
				if (entityData.IdParametroMantenimiento == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				
				entityData.IdParametroMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Lectura
		{
			get {return entityData.Lectura; }
			
			set
			{
				// Up to 4000 characters through validation, the longest limited column;
				// ObservacionesLineaParte has no limit and ObservacionesImputacion is limited to
				// 255.
				if (entityData.Lectura == value) return;

				OnColumnChanging(LineaParteOTMColumn.Lectura, entityData.Lectura);
				
				entityData.Lectura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.Lectura, entityData.Lectura);
				OnPropertyChanged("Lectura");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? ResultadoParte
		{
			get {return entityData.ResultadoParte; }
			
			set
			{
				// int? stored as given; no set of allowed values is checked in this class.
				if (entityData.ResultadoParte == value) return;

				OnColumnChanging(LineaParteOTMColumn.ResultadoParte, entityData.ResultadoParte);
				
				entityData.ResultadoParte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.ResultadoParte, entityData.ResultadoParte);
				OnPropertyChanged("ResultadoParte");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get {return entityData.IdDepartamento; }
			
			set
			{
				// 20-character limit via validation only; IdDepartamentoSource is independent of
				// it.
				if (entityData.IdDepartamento == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdDepartamento, entityData.IdDepartamento);
				
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ImputacionCoste
		{
			get {return entityData.ImputacionCoste; }
			
			set
			{
				// bool flag; CosteImputado is not cleared or recomputed when it changes.
				if (entityData.ImputacionCoste == value) return;

				OnColumnChanging(LineaParteOTMColumn.ImputacionCoste, entityData.ImputacionCoste);
				
				entityData.ImputacionCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? CosteImputado
		{
			get {return entityData.CosteImputado; }
			
			set
			{
				// decimal? stored as given; it is not derived from ImputacionCoste, PrecioCoste or
				// Unidades anywhere in this class.
				if (entityData.CosteImputado == value) return;

				OnColumnChanging(LineaParteOTMColumn.CosteImputado, entityData.CosteImputado);
				
				entityData.CosteImputado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.CosteImputado, entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get {return entityData.ObservacionesImputacion; }
			
			set
			{
				// 255-character limit via validation only.
				if (entityData.ObservacionesImputacion == value) return;

				OnColumnChanging(LineaParteOTMColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				
				entityData.ObservacionesImputacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdSysAlmacen
		{
			get {return entityData.IdSysAlmacen; }
			
			set
			{
				// Last column in TableColumns, ToArray and the ToString placeholders, at index 41.
				// Adding a column means extending all of these, the IsPropertyChanged switch,
				// HasDataChanged, ValueEquals, GetHashCode, both constructors,
				// CreateLineaParteOTM, Copy, the data fields and both data Clone methods.
				if (entityData.IdSysAlmacen == value) return;

				OnColumnChanging(LineaParteOTMColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaParteOTMColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Activo
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Activo IdActivoSource
		{
			// Related-object properties are plain pass-throughs to entityData: no equality check,
			// no events and no EntityState change. Because the reference lives in entityData,
			// CancelEdit and CancelChanges replace it together with the columns, and XmlIgnore
			// keeps it out of XML serialization.
			get { return entityData.IdActivoSource; }
			set { entityData.IdActivoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Almacen
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Almacen IdSysAlmacenSource
		{
			// Setting this does not copy the related object's key into IdSysAlmacen, and changing
			// IdSysAlmacen does not clear this reference.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Articulos
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Articulos IdArticuloSource
		{
			// Writing this reference changes nothing else: IdArticulo and EntityState stay as they
			// were and no column event fires.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Cargos
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Cargos IdCargoSource
		{
			get { return entityData.IdCargoSource; }
			set { entityData.IdCargoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_CategoriasProfesionales
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual CategoriasProfesionales IdCategoriaProfesionalSource
		{
			get { return entityData.IdCategoriaProfesionalSource; }
			set { entityData.IdCategoriaProfesionalSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_CentroTrabajo
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Departamentos
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Empleados
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_LineaOTM
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual LineaOTM IdLineaOTMSource
		{
			// Holds a LineaOTM object next to the nullable IdLineaOTM column; either may be null
			// independently of the other.
			get { return entityData.IdLineaOTMSource; }
			set { entityData.IdLineaOTMSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Monedas
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Operacion
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_OrganizacionActivo
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_ParametroMantenimiento
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual ParametroMantenimiento IdParametroMantenimientoSource
		{
			get { return entityData.IdParametroMantenimientoSource; }
			set { entityData.IdParametroMantenimientoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_ParteOTM
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual ParteOTM IdParteOTSource
		{
			// Same pass-through as the other related objects; IdParteOT is a non-nullable long,
			// yet this reference may still be null.
			get { return entityData.IdParteOTSource; }
			set { entityData.IdParteOTSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Proveedor
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_CategoriaPrecio
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Turno
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Turno IdTurnoSource
		{
			get { return entityData.IdTurnoSource; }
			set { entityData.IdTurnoSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Unidades
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Unidades IdUnidadBaseSource
		{
			// IdUnidadBaseSource and IdUnidadPrecioSource share the Unidades type; the data Clone
			// without a dictionary copies them separately, so one shared Unidades object becomes
			// two distinct copies there.
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		///<summary>
		/// Represents the entity object that is related to this entity through the 
		/// foreign key reference defined by FK_LineaParteOTM_Unidades_Precios
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
	
		#region Included Code
		/// <summary>
		/// Registers the per-column rules; the static AfterAddValidationRules event is raised only
		/// after all of them are in place, so handlers can add rules on top of these.
		/// </summary>
		protected override void AddValidationRules()
		{		
			//Must not be null.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			// IdUnidadBase is the only column here with a NotNull rule, and it also gets the
			// 10-character limit; the two rules are registered separately.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			// Limits registered below: 20 for the Id columns except IdMoneda 3, IdLote 30,
			// IdUnidadPrecio and IdCategoriaProfesional 10 and IdCargo 15; the first argument is
			// the property name, the second the display text.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionGarantia", "Descripcion Garantia", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Lectura", "Lectura", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));			
							
			// The event is static, so one subscription applies to every LineaParteOTMBase
			// instance; handlers get the entity being set up as sender and inside EntityEventArgs,
			// and stay referenced by the static event until removed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion Included Code
		
		#region String Properties
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name for this entity type; it is a literal and has to change with the
			// table.
			get { return @"LineaParteOTM"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each read, so callers may modify the result freely. The
			// order matches ToArray and the ToString placeholders 0 to 41, so index i of one pairs
			// with index i of the other; OriginalIdLineaParteOT is not listed.
			get { return new string[]
			{
				@"IdParteOT",
				@"IdLineaParteOT",
				@"IdTipoRecurso",
				@"Unidades",
				@"IdUnidadBase",
				@"PrecioCoste",
				@"ObservacionesLineaParte",
				@"IdArticulo",
				@"IdEmpleado",
				@"IdProveedor",
				@"IdMoneda",
				@"Recurso",
				@"IdLote",
				@"IdOperacion",
				@"IdActivo",
				@"EnGarantia",
				@"PeriodoGarantia",
				@"DescripcionGarantia",
				@"FechaInicio",
				@"FechaFin",
				@"IdLineaOTM",
				@"ImporteBruto",
				@"IdUnidadPrecio",
				@"IdCategoriaProfesional",
				@"IdTarifa",
				@"IdNode",
				@"UnidadesPorBulto",
				@"Bultos",
				@"IdCentroTrabajo",
				@"IdTurno",
				@"IdCargo",
				@"RequiereRevision",
				@"LOTFinalizada",
				@"UnidadesPendientes",
				@"IdParametroMantenimiento",
				@"Lectura",
				@"ResultadoParte",
				@"IdDepartamento",
				@"ImputacionCoste",
				@"CosteImputado",
				@"ObservacionesImputacion",
				@"IdSysAlmacen"};}
		}
		#endregion
			
		#region Cloning Methods
		
		#region DataPropertiesToArray
		/// <summary>
		/// Returns all data properties of LineaParteOTMBase in an array.
	    /// </summary>
		public virtual object[] ToArray()
		{
			// Values come from entityData, not through the virtual properties, so subclass
			// overrides of the getters are bypassed. Value types are boxed and null nullables
			// become null entries; for example index 4 holds IdUnidadBase, matching
			// TableColumns[4].
			return new object[]{
				entityData.IdParteOT,
				entityData.IdLineaParteOT,
				entityData.IdTipoRecurso,
				entityData.Unidades,
				entityData.IdUnidadBase,
				entityData.PrecioCoste,
				entityData.ObservacionesLineaParte,
				entityData.IdArticulo,
				entityData.IdEmpleado,
				entityData.IdProveedor,
				entityData.IdMoneda,
				entityData.Recurso,
				entityData.IdLote,
				entityData.IdOperacion,
				entityData.IdActivo,
				entityData.EnGarantia,
				entityData.PeriodoGarantia,
				entityData.DescripcionGarantia,
				entityData.FechaInicio,
				entityData.FechaFin,
				entityData.IdLineaOTM,
				entityData.ImporteBruto,
				entityData.IdUnidadPrecio,
				entityData.IdCategoriaProfesional,
				entityData.IdTarifa,
				entityData.IdNode,
				entityData.UnidadesPorBulto,
				entityData.Bultos,
				entityData.IdCentroTrabajo,
				entityData.IdTurno,
				entityData.IdCargo,
				entityData.RequiereRevision,
				entityData.LOTFinalizada,
				entityData.UnidadesPendientes,
				entityData.IdParametroMantenimiento,
				entityData.Lectura,
				entityData.ResultadoParte,
				entityData.IdDepartamento,
				entityData.ImputacionCoste,
				entityData.CosteImputado,
				entityData.ObservacionesImputacion,
				entityData.IdSysAlmacen};
		}
		#endregion

		#region Update OriginalData properties
		/// <summary>
		/// Updates the OriginalData instance with current data.
		/// </summary>
		/// <remarks>
		/// Potential Pitfalls: Directly updating the OriginalData properties will not
		/// alter the Data values.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first; the snapshot is then taken from entityData, including its
			// EntityState as it stands after that call.
			base.AcceptChanges();
			_originalData = null;
			// Clone also copies related objects through MakeCopyOf, so the snapshot holds its own
			// copies rather than the live related entities; a related object that is not
			// ICloneable makes this throw NotSupportedException and leaves _originalData null.
			_originalData = (LineaParteOTMEntityData)entityData.Clone();
		}
		#endregion
		
		#region IsPropertyChanged method 
		
		/// <summary>
		/// Indicates if the value of the property has changed from its original value
		/// </summary>
		/// <returns>True if changed</returns>
		public bool IsPropertyChanged(LineaParteOTMColumn column)
		{
			// Until AcceptChanges has set _originalData, the entity counts as changed. A column
			// with no case returns false.
			if (_originalData == null)
				return true;
			// Each case uses the same == rules as the setters, so a value changed and then changed
			// back reports false: Unidades 5 set to 7 and back to 5 gives false here, although
			// EntityState already moved to Changed and stays there.
			switch (column)
            {
				case LineaParteOTMColumn.IdParteOT:
					return !(entityData.IdParteOT == _originalData.IdParteOT);
				case LineaParteOTMColumn.IdLineaParteOT:
					return !(entityData.IdLineaParteOT == _originalData.IdLineaParteOT);
				case LineaParteOTMColumn.IdTipoRecurso:
					return !(entityData.IdTipoRecurso == _originalData.IdTipoRecurso);
				case LineaParteOTMColumn.Unidades:
					return !(entityData.Unidades == _originalData.Unidades);
				case LineaParteOTMColumn.IdUnidadBase:
					return !(entityData.IdUnidadBase == _originalData.IdUnidadBase);
				case LineaParteOTMColumn.PrecioCoste:
					return !(entityData.PrecioCoste == _originalData.PrecioCoste);
				case LineaParteOTMColumn.ObservacionesLineaParte:
					return !(entityData.ObservacionesLineaParte == _originalData.ObservacionesLineaParte);
				case LineaParteOTMColumn.IdArticulo:
					return !(entityData.IdArticulo == _originalData.IdArticulo);
				case LineaParteOTMColumn.IdEmpleado:
					return !(entityData.IdEmpleado == _originalData.IdEmpleado);
				case LineaParteOTMColumn.IdProveedor:
					return !(entityData.IdProveedor == _originalData.IdProveedor);
				case LineaParteOTMColumn.IdMoneda:
					return !(entityData.IdMoneda == _originalData.IdMoneda);
				case LineaParteOTMColumn.Recurso:
					return !(entityData.Recurso == _originalData.Recurso);
				case LineaParteOTMColumn.IdLote:
					return !(entityData.IdLote == _originalData.IdLote);
				case LineaParteOTMColumn.IdOperacion:
					return !(entityData.IdOperacion == _originalData.IdOperacion);
				case LineaParteOTMColumn.IdActivo:
					return !(entityData.IdActivo == _originalData.IdActivo);
				case LineaParteOTMColumn.EnGarantia:
					return !(entityData.EnGarantia == _originalData.EnGarantia);
				case LineaParteOTMColumn.PeriodoGarantia:
					return !(entityData.PeriodoGarantia == _originalData.PeriodoGarantia);
				case LineaParteOTMColumn.DescripcionGarantia:
					return !(entityData.DescripcionGarantia == _originalData.DescripcionGarantia);
				case LineaParteOTMColumn.FechaInicio:
					return !(entityData.FechaInicio == _originalData.FechaInicio);
				case LineaParteOTMColumn.FechaFin:
					return !(entityData.FechaFin == _originalData.FechaFin);
				case LineaParteOTMColumn.IdLineaOTM:
					return !(entityData.IdLineaOTM == _originalData.IdLineaOTM);
				case LineaParteOTMColumn.ImporteBruto:
					return !(entityData.ImporteBruto == _originalData.ImporteBruto);
				case LineaParteOTMColumn.IdUnidadPrecio:
					return !(entityData.IdUnidadPrecio == _originalData.IdUnidadPrecio);
				case LineaParteOTMColumn.IdCategoriaProfesional:
					return !(entityData.IdCategoriaProfesional == _originalData.IdCategoriaProfesional);
				case LineaParteOTMColumn.IdTarifa:
					return !(entityData.IdTarifa == _originalData.IdTarifa);
				case LineaParteOTMColumn.IdNode:
					return !(entityData.IdNode == _originalData.IdNode);
				case LineaParteOTMColumn.UnidadesPorBulto:
					return !(entityData.UnidadesPorBulto == _originalData.UnidadesPorBulto);
				case LineaParteOTMColumn.Bultos:
					return !(entityData.Bultos == _originalData.Bultos);
				case LineaParteOTMColumn.IdCentroTrabajo:
					return !(entityData.IdCentroTrabajo == _originalData.IdCentroTrabajo);
				case LineaParteOTMColumn.IdTurno:
					return !(entityData.IdTurno == _originalData.IdTurno);
				case LineaParteOTMColumn.IdCargo:
					return !(entityData.IdCargo == _originalData.IdCargo);
				case LineaParteOTMColumn.RequiereRevision:
					return !(entityData.RequiereRevision == _originalData.RequiereRevision);
				case LineaParteOTMColumn.LOTFinalizada:
					return !(entityData.LOTFinalizada == _originalData.LOTFinalizada);
				case LineaParteOTMColumn.UnidadesPendientes:
					return !(entityData.UnidadesPendientes == _originalData.UnidadesPendientes);
				case LineaParteOTMColumn.IdParametroMantenimiento:
					return !(entityData.IdParametroMantenimiento == _originalData.IdParametroMantenimiento);
				case LineaParteOTMColumn.Lectura:
					return !(entityData.Lectura == _originalData.Lectura);
				case LineaParteOTMColumn.ResultadoParte:
					return !(entityData.ResultadoParte == _originalData.ResultadoParte);
				case LineaParteOTMColumn.IdDepartamento:
					return !(entityData.IdDepartamento == _originalData.IdDepartamento);
				case LineaParteOTMColumn.ImputacionCoste:
					return !(entityData.ImputacionCoste == _originalData.ImputacionCoste);
				case LineaParteOTMColumn.CosteImputado:
					return !(entityData.CosteImputado == _originalData.CosteImputado);
				case LineaParteOTMColumn.ObservacionesImputacion:
					return !(entityData.ObservacionesImputacion == _originalData.ObservacionesImputacion);
				case LineaParteOTMColumn.IdSysAlmacen:
					return !(entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
				default:
					return false;
			}
		}
		
		#endregion
		
		public bool HasDataChanged()
		{
			// This compares the same columns as IsPropertyChanged, and likewise counts the entity
			// as changed before the first AcceptChanges. The OR chain stops evaluating comparisons
			// as soon as one difference is found.
			var hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Only column values are compared; EntityState, OriginalIdLineaParteOT and related
			// objects are not, so a Changed or Deleted entity whose values match the snapshot
			// returns false.
			hasDataChanged = hasDataChanged || !(entityData.IdParteOT == _originalData.IdParteOT);
			hasDataChanged = hasDataChanged || !(entityData.IdLineaParteOT == _originalData.IdLineaParteOT);
			hasDataChanged = hasDataChanged || !(entityData.IdTipoRecurso == _originalData.IdTipoRecurso);
			hasDataChanged = hasDataChanged || !(entityData.Unidades == _originalData.Unidades);
			hasDataChanged = hasDataChanged || !(entityData.IdUnidadBase == _originalData.IdUnidadBase);
			hasDataChanged = hasDataChanged || !(entityData.PrecioCoste == _originalData.PrecioCoste);
			hasDataChanged = hasDataChanged || !(entityData.ObservacionesLineaParte == _originalData.ObservacionesLineaParte);
			hasDataChanged = hasDataChanged || !(entityData.IdArticulo == _originalData.IdArticulo);
			hasDataChanged = hasDataChanged || !(entityData.IdEmpleado == _originalData.IdEmpleado);
			hasDataChanged = hasDataChanged || !(entityData.IdProveedor == _originalData.IdProveedor);
			hasDataChanged = hasDataChanged || !(entityData.IdMoneda == _originalData.IdMoneda);
			hasDataChanged = hasDataChanged || !(entityData.Recurso == _originalData.Recurso);
			hasDataChanged = hasDataChanged || !(entityData.IdLote == _originalData.IdLote);
			hasDataChanged = hasDataChanged || !(entityData.IdOperacion == _originalData.IdOperacion);
			hasDataChanged = hasDataChanged || !(entityData.IdActivo == _originalData.IdActivo);
			hasDataChanged = hasDataChanged || !(entityData.EnGarantia == _originalData.EnGarantia);
			hasDataChanged = hasDataChanged || !(entityData.PeriodoGarantia == _originalData.PeriodoGarantia);
			hasDataChanged = hasDataChanged || !(entityData.DescripcionGarantia == _originalData.DescripcionGarantia);
			hasDataChanged = hasDataChanged || !(entityData.FechaInicio == _originalData.FechaInicio);
			hasDataChanged = hasDataChanged || !(entityData.FechaFin == _originalData.FechaFin);
			hasDataChanged = hasDataChanged || !(entityData.IdLineaOTM == _originalData.IdLineaOTM);
			hasDataChanged = hasDataChanged || !(entityData.ImporteBruto == _originalData.ImporteBruto);
			hasDataChanged = hasDataChanged || !(entityData.IdUnidadPrecio == _originalData.IdUnidadPrecio);
			hasDataChanged = hasDataChanged || !(entityData.IdCategoriaProfesional == _originalData.IdCategoriaProfesional);
			hasDataChanged = hasDataChanged || !(entityData.IdTarifa == _originalData.IdTarifa);
			hasDataChanged = hasDataChanged || !(entityData.IdNode == _originalData.IdNode);
			hasDataChanged = hasDataChanged || !(entityData.UnidadesPorBulto == _originalData.UnidadesPorBulto);
			hasDataChanged = hasDataChanged || !(entityData.Bultos == _originalData.Bultos);
			hasDataChanged = hasDataChanged || !(entityData.IdCentroTrabajo == _originalData.IdCentroTrabajo);
			hasDataChanged = hasDataChanged || !(entityData.IdTurno == _originalData.IdTurno);
			hasDataChanged = hasDataChanged || !(entityData.IdCargo == _originalData.IdCargo);
			hasDataChanged = hasDataChanged || !(entityData.RequiereRevision == _originalData.RequiereRevision);
			hasDataChanged = hasDataChanged || !(entityData.LOTFinalizada == _originalData.LOTFinalizada);
			hasDataChanged = hasDataChanged || !(entityData.UnidadesPendientes == _originalData.UnidadesPendientes);
			hasDataChanged = hasDataChanged || !(entityData.IdParametroMantenimiento == _originalData.IdParametroMantenimiento);
			hasDataChanged = hasDataChanged || !(entityData.Lectura == _originalData.Lectura);
			hasDataChanged = hasDataChanged || !(entityData.ResultadoParte == _originalData.ResultadoParte);
			hasDataChanged = hasDataChanged || !(entityData.IdDepartamento == _originalData.IdDepartamento);
			hasDataChanged = hasDataChanged || !(entityData.ImputacionCoste == _originalData.ImputacionCoste);
			hasDataChanged = hasDataChanged || !(entityData.CosteImputado == _originalData.CosteImputado);
			hasDataChanged = hasDataChanged || !(entityData.ObservacionesImputacion == _originalData.ObservacionesImputacion);
			hasDataChanged = hasDataChanged || !(entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
			// A true result only says that some column differs; IsPropertyChanged per column tells
			// which one.
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original Entity.
		/// </summary>
		/// <returns>The original Entity instance.</returns>
		public LineaParteOTM GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values via CreateLineaParteOTM, so
			// it comes back Added with no related objects, no custom fields,
			// OriginalIdLineaParteOT 0 and no snapshot of its own. Without a snapshot the current
			// entity is cloned, so before the first AcceptChanges the original equals the current
			// values.
			if(_originalData != null)
				return LineaParteOTM.CreateLineaParteOTM(_originalData.IdParteOT, _originalData.IdLineaParteOT, _originalData.IdTipoRecurso, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.PrecioCoste, _originalData.ObservacionesLineaParte, _originalData.IdArticulo, _originalData.IdEmpleado, _originalData.IdProveedor, _originalData.IdMoneda, _originalData.Recurso, _originalData.IdLote, _originalData.IdOperacion, _originalData.IdActivo, _originalData.EnGarantia, _originalData.PeriodoGarantia, _originalData.DescripcionGarantia, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdLineaOTM, _originalData.ImporteBruto, _originalData.IdUnidadPrecio, _originalData.IdCategoriaProfesional, _originalData.IdTarifa, _originalData.IdNode, _originalData.UnidadesPorBulto, _originalData.Bultos, _originalData.IdCentroTrabajo, _originalData.IdTurno, _originalData.IdCargo, _originalData.RequiereRevision, _originalData.LOTFinalizada, _originalData.UnidadesPendientes, _originalData.IdParametroMantenimiento, _originalData.Lectura, _originalData.ResultadoParte, _originalData.IdDepartamento, _originalData.ImputacionCoste, _originalData.CosteImputado, _originalData.ObservacionesImputacion, _originalData.IdSysAlmacen);
			else
				return (LineaParteOTM)this.Clone();
		}		
		
		#endregion
		
		#region Equals Methods 
		public override bool Equals(object Object1)
		{
			// Null and DBNull.Value compare unequal; any LineaParteOTMBase, whatever its derived
			// type, is compared by column values through ValueEquals, so two distinct objects
			// holding the same values are equal.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LineaParteOTMBase)
				return LineaParteOTMBase.ValueEquals(this, (LineaParteOTMBase)Object1);
			else
				return false;		
		}
		/// <summary>
		/// Returns the Hashcode for this instance.
		/// </summary>	
		public override int GetHashCode()
		{
			// XOR of one hash per column. Non-nullable values hash directly; strings and nullables
			// hash through their string form, with null mapped to the empty string's hash. Every
			// column takes part, so changing any property changes the hash, which matters for the
			// Hashtable in Copy where entities are keys. Equal values in two columns can cancel:
			// IdParteOT 7 and IdLineaParteOT 7 both hash to 7, and 7 XOR 7 is 0.
			return IdParteOT.GetHashCode() ^ IdLineaParteOT.GetHashCode() ^ IdTipoRecurso.GetHashCode() ^ Unidades.GetHashCode() ^ ((IdUnidadBase == null) ?  string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ PrecioCoste.GetHashCode() ^ ((ObservacionesLineaParte == null) ?  string.Empty : ObservacionesLineaParte.ToString()).GetHashCode() ^ ((IdArticulo == null) ?  string.Empty : IdArticulo.ToString()).GetHashCode() ^ ((IdEmpleado == null) ?  string.Empty : IdEmpleado.ToString()).GetHashCode() ^ ((IdProveedor == null) ?  string.Empty : IdProveedor.ToString()).GetHashCode() ^ ((IdMoneda == null) ?  string.Empty : IdMoneda.ToString()).GetHashCode() ^ ((Recurso == null) ?  string.Empty : Recurso.ToString()).GetHashCode() ^ ((IdLote == null) ?  string.Empty : IdLote.ToString()).GetHashCode() ^ ((IdOperacion == null) ?  string.Empty : IdOperacion.ToString()).GetHashCode() ^ ((IdActivo == null) ?  string.Empty : IdActivo.ToString()).GetHashCode() ^ EnGarantia.GetHashCode() ^ ((PeriodoGarantia == null) ?  string.Empty : PeriodoGarantia.ToString()).GetHashCode() ^ ((DescripcionGarantia == null) ?  string.Empty : DescripcionGarantia.ToString()).GetHashCode() ^ ((FechaInicio == null) ?  string.Empty : FechaInicio.ToString()).GetHashCode() ^ ((FechaFin == null) ?  string.Empty : FechaFin.ToString()).GetHashCode() ^ ((IdLineaOTM == null) ?  string.Empty : IdLineaOTM.ToString()).GetHashCode() ^ ImporteBruto.GetHashCode() ^ ((IdUnidadPrecio == null) ?  string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^ ((IdCategoriaProfesional == null) ?  string.Empty : IdCategoriaProfesional.ToString()).GetHashCode() ^ ((IdTarifa == null) ?  string.Empty : IdTarifa.ToString()).GetHashCode() ^ ((IdNode == null) ?  string.Empty : IdNode.ToString()).GetHashCode() ^ ((UnidadesPorBulto == null) ?  string.Empty : UnidadesPorBulto.ToString()).GetHashCode() ^ ((Bultos == null) ?  string.Empty : Bultos.ToString()).GetHashCode() ^ ((IdCentroTrabajo == null) ?  string.Empty : IdCentroTrabajo.ToString()).GetHashCode() ^ ((IdTurno == null) ?  string.Empty : IdTurno.ToString()).GetHashCode() ^ ((IdCargo == null) ?  string.Empty : IdCargo.ToString()).GetHashCode() ^ RequiereRevision.GetHashCode() ^ LOTFinalizada.GetHashCode() ^ UnidadesPendientes.GetHashCode() ^ ((IdParametroMantenimiento == null) ?  string.Empty : IdParametroMantenimiento.ToString()).GetHashCode() ^ ((Lectura == null) ?  string.Empty : Lectura.ToString()).GetHashCode() ^ ((ResultadoParte == null) ?  string.Empty : ResultadoParte.ToString()).GetHashCode() ^ ((IdDepartamento == null) ?  string.Empty : IdDepartamento.ToString()).GetHashCode() ^ ImputacionCoste.GetHashCode() ^ ((CosteImputado == null) ?  string.Empty : CosteImputado.ToString()).GetHashCode() ^ ((ObservacionesImputacion == null) ?  string.Empty : ObservacionesImputacion.ToString()).GetHashCode() ^ ((IdSysAlmacen == null) ?  string.Empty : IdSysAlmacen.ToString()).GetHashCode();
		}
			
		#endregion
		
		#region Operators 
		public virtual bool Equals(LineaParteOTMBase toObject) 
		{
			// A null argument returns false here without calling ValueEquals, so its both-null
			// case is never reached from this overload.
			if (toObject == null) return false;
			return LineaParteOTMBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static so either argument may be null, and both null give true. Values are read through
		/// the virtual properties, so subclass getter overrides take part. Every column is checked
		/// even after a mismatch, and the result is true only when all match.
		/// OriginalIdLineaParteOT, EntityState and related objects are ignored, so an Added entity
		/// can equal an Unchanged one.
		/// </summary>
		public static bool ValueEquals(LineaParteOTMBase Object1, LineaParteOTMBase Object2) 
		{			
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			
			// XOR of the two null tests is true when exactly one is null: Object1 null and Object2
			// set gives true ^ false, so the method returns false.
			if(Object1 == null ^ Object2 == null)
				return false;
		
			// This is going to look complex, but it is not.  The basic thing to remember is that it must 
			// return true if all properties are equal.
			// ReferenceProperties (properties that are foreign keys to other tables) are compared
			// using == for DBNull.Value and null's
			bool classMemberValuesEqual = true;
			
			// Non-nullable columns use plain ==; decimals compare by numeric value, so 1.0m equals
			// 1.00m.
			if(!(Object1.IdParteOT == Object2.IdParteOT))
				classMemberValuesEqual = false;
		
			if(!(Object1.IdLineaParteOT == Object2.IdLineaParteOT))
				classMemberValuesEqual = false;
		
			if(!(Object1.IdTipoRecurso == Object2.IdTipoRecurso))
				classMemberValuesEqual = false;
		
			if(!(Object1.Unidades == Object2.Unidades))
				classMemberValuesEqual = false;
		
			if(!(Object1.IdUnidadBase == Object2.IdUnidadBase))
				classMemberValuesEqual = false;
		
			if(!(Object1.PrecioCoste == Object2.PrecioCoste))
				classMemberValuesEqual = false;
		
            // For strings and nullables this guarded form gives the same outcome as a plain ==:
            // both set compares contents, exactly one null is a mismatch, and both null leave the
            // flag unchanged, counting as equal.
            if(Object1.ObservacionesLineaParte != null && Object2.ObservacionesLineaParte != null) // neither are null
            {
				if(!(Object1.ObservacionesLineaParte == Object2.ObservacionesLineaParte))
					classMemberValuesEqual = false;
			}
            else if (Object1.ObservacionesLineaParte == null ^ Object2.ObservacionesLineaParte == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdArticulo != null && Object2.IdArticulo != null) // neither are null
            {
				if(!(Object1.IdArticulo == Object2.IdArticulo))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdEmpleado != null && Object2.IdEmpleado != null) // neither are null
            {
				if(!(Object1.IdEmpleado == Object2.IdEmpleado))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdEmpleado == null ^ Object2.IdEmpleado == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdProveedor != null && Object2.IdProveedor != null) // neither are null
            {
				if(!(Object1.IdProveedor == Object2.IdProveedor))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdProveedor == null ^ Object2.IdProveedor == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdMoneda != null && Object2.IdMoneda != null) // neither are null
            {
				if(!(Object1.IdMoneda == Object2.IdMoneda))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdMoneda == null ^ Object2.IdMoneda == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.Recurso != null && Object2.Recurso != null) // neither are null
            {
				if(!(Object1.Recurso == Object2.Recurso))
					classMemberValuesEqual = false;
			}
            else if (Object1.Recurso == null ^ Object2.Recurso == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdLote != null && Object2.IdLote != null) // neither are null
            {
				if(!(Object1.IdLote == Object2.IdLote))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdLote == null ^ Object2.IdLote == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdOperacion != null && Object2.IdOperacion != null) // neither are null
            {
				if(!(Object1.IdOperacion == Object2.IdOperacion))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdOperacion == null ^ Object2.IdOperacion == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdActivo != null && Object2.IdActivo != null) // neither are null
            {
				if(!(Object1.IdActivo == Object2.IdActivo))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdActivo == null ^ Object2.IdActivo == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

			if(!(Object1.EnGarantia == Object2.EnGarantia))
				classMemberValuesEqual = false;
		
            if(Object1.PeriodoGarantia != null && Object2.PeriodoGarantia != null) // neither are null
            {
				if(!(Object1.PeriodoGarantia == Object2.PeriodoGarantia))
					classMemberValuesEqual = false;
			}
            else if (Object1.PeriodoGarantia == null ^ Object2.PeriodoGarantia == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.DescripcionGarantia != null && Object2.DescripcionGarantia != null) // neither are null
            {
				if(!(Object1.DescripcionGarantia == Object2.DescripcionGarantia))
					classMemberValuesEqual = false;
			}
            else if (Object1.DescripcionGarantia == null ^ Object2.DescripcionGarantia == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            // DateTime? values compare by ticks and ignore Kind, exactly as in the setter.
            if(Object1.FechaInicio != null && Object2.FechaInicio != null) // neither are null
            {
				if(!(Object1.FechaInicio == Object2.FechaInicio))
					classMemberValuesEqual = false;
			}
            else if (Object1.FechaInicio == null ^ Object2.FechaInicio == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.FechaFin != null && Object2.FechaFin != null) // neither are null
            {
				if(!(Object1.FechaFin == Object2.FechaFin))
					classMemberValuesEqual = false;
			}
            else if (Object1.FechaFin == null ^ Object2.FechaFin == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdLineaOTM != null && Object2.IdLineaOTM != null) // neither are null
            {
				if(!(Object1.IdLineaOTM == Object2.IdLineaOTM))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdLineaOTM == null ^ Object2.IdLineaOTM == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

			if(!(Object1.ImporteBruto == Object2.ImporteBruto))
				classMemberValuesEqual = false;
		
            if(Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null) // neither are null
            {
				if(!(Object1.IdUnidadPrecio == Object2.IdUnidadPrecio))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdCategoriaProfesional != null && Object2.IdCategoriaProfesional != null) // neither are null
            {
				if(!(Object1.IdCategoriaProfesional == Object2.IdCategoriaProfesional))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdCategoriaProfesional == null ^ Object2.IdCategoriaProfesional == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdTarifa != null && Object2.IdTarifa != null) // neither are null
            {
				if(!(Object1.IdTarifa == Object2.IdTarifa))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdTarifa == null ^ Object2.IdTarifa == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdNode != null && Object2.IdNode != null) // neither are null
            {
				if(!(Object1.IdNode == Object2.IdNode))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdNode == null ^ Object2.IdNode == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.UnidadesPorBulto != null && Object2.UnidadesPorBulto != null) // neither are null
            {
				if(!(Object1.UnidadesPorBulto == Object2.UnidadesPorBulto))
					classMemberValuesEqual = false;
			}
            else if (Object1.UnidadesPorBulto == null ^ Object2.UnidadesPorBulto == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.Bultos != null && Object2.Bultos != null) // neither are null
            {
				if(!(Object1.Bultos == Object2.Bultos))
					classMemberValuesEqual = false;
			}
            else if (Object1.Bultos == null ^ Object2.Bultos == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdCentroTrabajo != null && Object2.IdCentroTrabajo != null) // neither are null
            {
				if(!(Object1.IdCentroTrabajo == Object2.IdCentroTrabajo))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdCentroTrabajo == null ^ Object2.IdCentroTrabajo == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdTurno != null && Object2.IdTurno != null) // neither are null
            {
				if(!(Object1.IdTurno == Object2.IdTurno))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdTurno == null ^ Object2.IdTurno == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdCargo != null && Object2.IdCargo != null) // neither are null
            {
				if(!(Object1.IdCargo == Object2.IdCargo))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdCargo == null ^ Object2.IdCargo == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

			if(!(Object1.RequiereRevision == Object2.RequiereRevision))
				classMemberValuesEqual = false;
		
			if(!(Object1.LOTFinalizada == Object2.LOTFinalizada))
				classMemberValuesEqual = false;
		
			if(!(Object1.UnidadesPendientes == Object2.UnidadesPendientes))
				classMemberValuesEqual = false;
		
            if(Object1.IdParametroMantenimiento != null && Object2.IdParametroMantenimiento != null) // neither are null
            {
				if(!(Object1.IdParametroMantenimiento == Object2.IdParametroMantenimiento))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdParametroMantenimiento == null ^ Object2.IdParametroMantenimiento == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.Lectura != null && Object2.Lectura != null) // neither are null
            {
				if(!(Object1.Lectura == Object2.Lectura))
					classMemberValuesEqual = false;
			}
            else if (Object1.Lectura == null ^ Object2.Lectura == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.ResultadoParte != null && Object2.ResultadoParte != null) // neither are null
            {
				if(!(Object1.ResultadoParte == Object2.ResultadoParte))
					classMemberValuesEqual = false;
			}
            else if (Object1.ResultadoParte == null ^ Object2.ResultadoParte == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdDepartamento != null && Object2.IdDepartamento != null) // neither are null
            {
				if(!(Object1.IdDepartamento == Object2.IdDepartamento))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

			if(!(Object1.ImputacionCoste == Object2.ImputacionCoste))
				classMemberValuesEqual = false;
		
            if(Object1.CosteImputado != null && Object2.CosteImputado != null) // neither are null
            {
				if(!(Object1.CosteImputado == Object2.CosteImputado))
					classMemberValuesEqual = false;
			}
            else if (Object1.CosteImputado == null ^ Object2.CosteImputado == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null) // neither are null
            {
				if(!(Object1.ObservacionesImputacion == Object2.ObservacionesImputacion))
					classMemberValuesEqual = false;
			}
            else if (Object1.ObservacionesImputacion == null ^ Object2.ObservacionesImputacion == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }

            if(Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null) // neither are null
            {
				if(!(Object1.IdSysAlmacen == Object2.IdSysAlmacen))
					classMemberValuesEqual = false;
			}
            else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null) // only 1 is null
            {
				classMemberValuesEqual = false;
            }
						
			return (classMemberValuesEqual);				
		}
		#endregion
		
		#region IComponent Members
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Backed by _site, declared further down; the property only stores and returns it for
			// IComponent.
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Not serialized, so subscribers are lost when the entity is serialized and restored.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent list reference is dropped before Disposed is raised, so later column
			// changes no longer reach the list through OnEntityChanged.
			parentCollection = null;

			// Dispose(true) raises Disposed; GC.SuppressFinalize then takes the object off the
			// finalization queue.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing is raised; a derived override should call this base
			// method so Disposed still fires.
			if(disposing)
			{
                // The handler is read into a local once, so a subscriber removed between the null
                // test and the call cannot leave a null delegate to invoke.
                var eh = Disposed;
                if(eh != null)
				    eh(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId
		/// <summary>
		/// IEntityId.
		/// </summary>
		[XmlIgnore]
		public virtual LineaParteOTMKey EntityId
		{
			get
			{
				// The key is built from this entity on first read and cached; afterwards only the
				// IdLineaParteOT setter writes into it, so code holding the returned key sees
				// those updates.
				if (_entityId == null)
				{
					
					_entityId = new LineaParteOTMKey(this);								
				}
				return _entityId;
			}
			set
			{			
				// A non-null key is bound to this entity through its Entity property; assigning
				// null only clears the cache, and the next read builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
			
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Returns the current <see cref="EntityState">state</see> of the entity (i.e Added, Changed, Unchanged, Deleted).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State is stored inside entityData rather than on this object, so swapping or cloning
			// entityData swaps or copies the state too: CancelEdit restores the state from
			// BeginEdit time, and CancelChanges without a snapshot leaves the entity Added.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey

		/// <summary>
		/// Cache for EntityTrackingKey; null until the getter first builds it or a non-null value
		/// is assigned.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Returns a key for the entity that can be used for tracking the instance in a hashtable.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read as the table name, a pipe and the key, so
				// IdLineaParteOT 42 gives "LineaParteOTM|42"; later reads return the cached string
				// even if IdLineaParteOT has changed since.
				return this.entityTrackingKey
						?? (this.entityTrackingKey = new StringBuilder("LineaParteOTM").Append("|").Append( IdLineaParteOT.ToString()).ToString());
			}
			set
			{
				// Null is ignored, so once set the cache cannot be cleared through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString

		public override string ToString()
		{
			// Placeholder 43 is the runtime type, printed first, and 42 is the line break written
			// after the type and after each column. Arguments passed as values are formatted with
			// the invariant culture, but nullable columns are turned into strings beforehand with
			// their own ToString, which uses the current culture: PrecioCoste 1.5 always prints
			// 1.5, while CosteImputado 1.5 can print 1,5. Null strings and nullables print as
			// empty.
			return string.Format(CultureInfo.InvariantCulture, "{43}{42}- IdParteOT: {0}{42}- IdLineaParteOT: {1}{42}- IdTipoRecurso: {2}{42}- Unidades: {3}{42}- IdUnidadBase: {4}{42}- PrecioCoste: {5}{42}- ObservacionesLineaParte: {6}{42}- IdArticulo: {7}{42}- IdEmpleado: {8}{42}- IdProveedor: {9}{42}- IdMoneda: {10}{42}- Recurso: {11}{42}- IdLote: {12}{42}- IdOperacion: {13}{42}- IdActivo: {14}{42}- EnGarantia: {15}{42}- PeriodoGarantia: {16}{42}- DescripcionGarantia: {17}{42}- FechaInicio: {18}{42}- FechaFin: {19}{42}- IdLineaOTM: {20}{42}- ImporteBruto: {21}{42}- IdUnidadPrecio: {22}{42}- IdCategoriaProfesional: {23}{42}- IdTarifa: {24}{42}- IdNode: {25}{42}- UnidadesPorBulto: {26}{42}- Bultos: {27}{42}- IdCentroTrabajo: {28}{42}- IdTurno: {29}{42}- IdCargo: {30}{42}- RequiereRevision: {31}{42}- LOTFinalizada: {32}{42}- UnidadesPendientes: {33}{42}- IdParametroMantenimiento: {34}{42}- Lectura: {35}{42}- ResultadoParte: {36}{42}- IdDepartamento: {37}{42}- ImputacionCoste: {38}{42}- CosteImputado: {39}{42}- ObservacionesImputacion: {40}{42}- IdSysAlmacen: {41}{42}",
				IdParteOT,
				IdLineaParteOT,
				IdTipoRecurso,
				Unidades,
				IdUnidadBase,
				PrecioCoste,
				(ObservacionesLineaParte==null)
					? string.Empty
					: ObservacionesLineaParte.ToString(),
				(IdArticulo==null)
					? string.Empty
					: IdArticulo.ToString(),
				(IdEmpleado==null)
					? string.Empty
					: IdEmpleado.ToString(),
				(IdProveedor==null)
					? string.Empty
					: IdProveedor.ToString(),
				(IdMoneda==null)
					? string.Empty
					: IdMoneda.ToString(),
				(Recurso==null)
					? string.Empty
					: Recurso.ToString(),
				(IdLote==null)
					? string.Empty
					: IdLote.ToString(),
				(IdOperacion==null)
					? string.Empty
					: IdOperacion.ToString(),
				(IdActivo==null)
					? string.Empty
					: IdActivo.ToString(),
				EnGarantia,
				(PeriodoGarantia==null)
					? string.Empty
					: PeriodoGarantia.ToString(),
				(DescripcionGarantia==null)
					? string.Empty
					: DescripcionGarantia.ToString(),
				(FechaInicio==null)
					? string.Empty
					: FechaInicio.ToString(),
				(FechaFin==null)
					? string.Empty
					: FechaFin.ToString(),
				(IdLineaOTM==null)
					? string.Empty
					: IdLineaOTM.ToString(),
				ImporteBruto,
				(IdUnidadPrecio==null)
					? string.Empty
					: IdUnidadPrecio.ToString(),
				(IdCategoriaProfesional==null)
					? string.Empty
					: IdCategoriaProfesional.ToString(),
				(IdTarifa==null)
					? string.Empty
					: IdTarifa.ToString(),
				(IdNode==null)
					? string.Empty
					: IdNode.ToString(),
				(UnidadesPorBulto==null)
					? string.Empty
					: UnidadesPorBulto.ToString(),
				(Bultos==null)
					? string.Empty
					: Bultos.ToString(),
				(IdCentroTrabajo==null)
					? string.Empty
					: IdCentroTrabajo.ToString(),
				(IdTurno==null)
					? string.Empty
					: IdTurno.ToString(),
				(IdCargo==null)
					? string.Empty
					: IdCargo.ToString(),
				RequiereRevision,
				LOTFinalizada,
				UnidadesPendientes,
				(IdParametroMantenimiento==null)
					? string.Empty
					: IdParametroMantenimiento.ToString(),
				(Lectura==null)
					? string.Empty
					: Lectura.ToString(),
				(ResultadoParte==null)
					? string.Empty
					: ResultadoParte.ToString(),
				(IdDepartamento==null)
					? string.Empty
					: IdDepartamento.ToString(),
				ImputacionCoste,
				(CosteImputado==null)
					? string.Empty
					: CosteImputado.ToString(),
				(ObservacionesImputacion==null)
					? string.Empty
					: ObservacionesImputacion.ToString(),
				(IdSysAlmacen==null)
					? string.Empty
					: IdSysAlmacen.ToString(),
				System.Environment.NewLine,
				GetType());
		}
		#endregion	
		#region Column Enum
#region OnColumnChanging/OnColumnChanged
		public virtual void OnColumnChanging(LineaParteOTMColumn column)
		{
			// Convenience overload that raises ColumnChanging with a null value, which handlers
			// cannot tell apart from a column whose old value was null.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaParteOTMColumn column)
		{
			// Same for ColumnChanged with a null value; it still ends in OnEntityChanged.
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(LineaParteOTMColumn column, object value)
		{
			// SuppressEntityEvents, inherited from the base, silences the event entirely; Copy
			// sets it on the new object while filling it.
			if(!SuppressEntityEvents)
			{
				// Read into a local so an unsubscribe between the test and the call cannot leave a
				// null delegate to invoke.
				LineaParteOTMEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaParteOTMEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(LineaParteOTMColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaParteOTMEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaParteOTMEventArgs(column, value));
				}
				// The parent list is told of the change whether or not ColumnChanged has
				// subscribers, but only when events are not suppressed; OnEntityChanged tests the
				// flag again along with the edit session.
				OnEntityChanged();
			}
		}
#endregion OnColumnChanging/OnColumnChanged
		#endregion Column Enum

		#region Properties

		/// <summary>
		/// Returns this collections parent object
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection;}
			// The as cast stores null for any object that is not a TList<LineaParteOTM>, without
			// an error, which also stops list notification and the removal done by CancelEdit.
			set { parentCollection = value as TList<LineaParteOTM>;}
		}

		/// <summary>
		/// CancelAddNew event fire
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        [field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed; no state or data is changed
		/// here.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
			    var eh = CancelAddNew;
                if(eh != null)
				    eh(this, EventArgs.Empty);
			}
		}

        private void OnEntityChanged()
        {
			// List notification is skipped while an IEditableObject session is open, so a column
			// set between BeginEdit and EndEdit does not call EntityChanged on the list, and
			// EndEdit does not call it either.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LineaParteOTM);
            }
        }

		/// <summary>
		/// Backing field for Site.
		/// </summary>
		private ISite _site = null;
		/// <summary>
		/// LineaParteOTMEntityData object for LineaParteOTM
		/// </summary>
		[Browsable(false)]
		public LineaParteOTMEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so writes to its fields move the
			// baseline used by IsPropertyChanged, HasDataChanged, GetOriginalEntity and
			// CancelChanges; it is null before the first AcceptChanges.
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Indicates whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Fixed false for this entity type.
			get { return false; }
		}
		#endregion Properties

		#region IEditableObject Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it blocks nested sessions and pauses
		/// parent-list notification.
		/// </summary>
		bool inTxn = false;

		void System.ComponentModel.IEditableObject.BeginEdit()
		{			
            // A second BeginEdit while a session is open is ignored, so the backup keeps the
            // values from the first call and CancelEdit returns to those.
            if(!inTxn)
            {
			    // The backup is a full Clone, with copies of related objects and the EntityState,
			    // so it can throw NotSupportedException when a related object is not ICloneable;
			    // inTxn then stays false.
			    backupData = entityData.Clone() as LineaParteOTMEntityData;
			    inTxn = true;
            }
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Outside a session this does nothing, which lets CancelChanges call it
			// unconditionally.
			if (inTxn)
			{
				// The whole data object is swapped back, restoring columns, related objects and
				// EntityState at once; no column or property notifications are raised here, so
				// bound controls are not told by this class that values reverted.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// bindingIsNew comes from the base; a row added through binding and cancelled in
				// its first edit is taken out of its parent list, if it has one, and the flag
				// itself is not cleared here.
				if (this.bindingIsNew)
				{ 
					if (parentCollection != null)
						parentCollection.Remove((LineaParteOTM)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Committing only happens inside a session; EndEdit without BeginEdit leaves state
			// untouched.
			if (inTxn)
			{
				backupData = null;
				// IsDirty, from the base, decides whether the state moves at all. A dirty row
				// added through binding becomes Added; otherwise Unchanged becomes Changed, and
				// Added or Deleted are kept.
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
				// Cleared even when the row was not dirty, so a later session in this class does
				// not treat the row as new unless the flag is set again.
				bindingIsNew = false;
				inTxn = false;			
			}
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new <see cref="LineaParteOTM"/> instance copying the values from this instance.
		/// </summary>
		protected virtual LineaParteOTM Copy(IDictionary existingCopies)
		{		
			// One dictionary is created for the top-level call and passed on to every related
			// object's copy, so all objects reached from one Copy share the same map of originals
			// to copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaParteOTM copy = new LineaParteOTM();
			// This entity is registered before any related object is copied, so a related object
			// whose own Clone(existingCopies) leads back here finds the existing copy instead of
			// recursing. The Hashtable looks keys up with this class's Equals and GetHashCode, so
			// an entity equal by value to one already present is not added and the earlier mapping
			// stays.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed on the copy while it is filled, so its setters raise no
			// ColumnChanging or ColumnChanged and notify no list; the copy has no parent list yet
			// in any case.
			copy.SuppressEntityEvents = true;
			copy.IdParteOT = this.IdParteOT;
			copy.IdLineaParteOT = this.IdLineaParteOT;
			// Carried over explicitly because it is not one of the column properties. The copy
			// does not receive _originalData, so it has no snapshot and reports every column as
			// changed until its own AcceptChanges.
			copy.OriginalIdLineaParteOT = this.OriginalIdLineaParteOT;
			copy.IdTipoRecurso = this.IdTipoRecurso;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.PrecioCoste = this.PrecioCoste;
			copy.ObservacionesLineaParte = this.ObservacionesLineaParte;
			copy.IdArticulo = this.IdArticulo;
			copy.IdEmpleado = this.IdEmpleado;
			copy.IdProveedor = this.IdProveedor;
			copy.IdMoneda = this.IdMoneda;
			copy.Recurso = this.Recurso;
			copy.IdLote = this.IdLote;
			copy.IdOperacion = this.IdOperacion;
			copy.IdActivo = this.IdActivo;
			copy.EnGarantia = this.EnGarantia;
			copy.PeriodoGarantia = this.PeriodoGarantia;
			copy.DescripcionGarantia = this.DescripcionGarantia;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.IdLineaOTM = this.IdLineaOTM;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
			copy.IdTarifa = this.IdTarifa;
			copy.IdNode = this.IdNode;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			copy.Bultos = this.Bultos;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.IdTurno = this.IdTurno;
			copy.IdCargo = this.IdCargo;
			copy.RequiereRevision = this.RequiereRevision;
			copy.LOTFinalizada = this.LOTFinalizada;
			copy.UnidadesPendientes = this.UnidadesPendientes;
			copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
			copy.Lectura = this.Lectura;
			copy.ResultadoParte = this.ResultadoParte;
			copy.IdDepartamento = this.IdDepartamento;
			copy.ImputacionCoste = this.ImputacionCoste;
			copy.CosteImputado = this.CosteImputado;
			copy.ObservacionesImputacion = this.ObservacionesImputacion;
			// After the columns, each related object is resolved the same way: one already a key
			// in existingCopies reuses the stored copy, any other is copied by MakeCopyOf with the
			// same dictionary, and null stays null. MakeCopyOf does not add the new copy to the
			// dictionary; that only happens if the related type's own Clone(existingCopies) does
			// so. A related type with neither cloning interface makes the whole Copy throw
			// NotSupportedException.
			copy.IdSysAlmacen = this.IdSysAlmacen;
				
			
			//Fix up missing elements if already existing in table.
			if (IdActivoSource != null && existingCopies.Contains(IdActivoSource))
				copy.IdActivoSource = (Activo)existingCopies[IdActivoSource];
			else
		        copy.IdActivoSource = (Activo)LineaParteOTM.MakeCopyOf(IdActivoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
				copy.IdSysAlmacenSource = (Almacen)existingCopies[IdSysAlmacenSource];
			else
		        copy.IdSysAlmacenSource = (Almacen)LineaParteOTM.MakeCopyOf(IdSysAlmacenSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = (Articulos)existingCopies[IdArticuloSource];
			else
		        copy.IdArticuloSource = (Articulos)LineaParteOTM.MakeCopyOf(IdArticuloSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdCargoSource != null && existingCopies.Contains(IdCargoSource))
				copy.IdCargoSource = (Cargos)existingCopies[IdCargoSource];
			else
		        copy.IdCargoSource = (Cargos)LineaParteOTM.MakeCopyOf(IdCargoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdCategoriaProfesionalSource != null && existingCopies.Contains(IdCategoriaProfesionalSource))
				copy.IdCategoriaProfesionalSource = (CategoriasProfesionales)existingCopies[IdCategoriaProfesionalSource];
			else
		        copy.IdCategoriaProfesionalSource = (CategoriasProfesionales)LineaParteOTM.MakeCopyOf(IdCategoriaProfesionalSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdCentroTrabajoSource != null && existingCopies.Contains(IdCentroTrabajoSource))
				copy.IdCentroTrabajoSource = (CentroTrabajo)existingCopies[IdCentroTrabajoSource];
			else
		        copy.IdCentroTrabajoSource = (CentroTrabajo)LineaParteOTM.MakeCopyOf(IdCentroTrabajoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
				copy.IdDepartamentoSource = (Departamentos)existingCopies[IdDepartamentoSource];
			else
		        copy.IdDepartamentoSource = (Departamentos)LineaParteOTM.MakeCopyOf(IdDepartamentoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdEmpleadoSource != null && existingCopies.Contains(IdEmpleadoSource))
				copy.IdEmpleadoSource = (Empleados)existingCopies[IdEmpleadoSource];
			else
		        copy.IdEmpleadoSource = (Empleados)LineaParteOTM.MakeCopyOf(IdEmpleadoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdLineaOTMSource != null && existingCopies.Contains(IdLineaOTMSource))
				copy.IdLineaOTMSource = (LineaOTM)existingCopies[IdLineaOTMSource];
			else
		        copy.IdLineaOTMSource = (LineaOTM)LineaParteOTM.MakeCopyOf(IdLineaOTMSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
				copy.IdMonedaSource = (Monedas)existingCopies[IdMonedaSource];
			else
		        copy.IdMonedaSource = (Monedas)LineaParteOTM.MakeCopyOf(IdMonedaSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdOperacionSource != null && existingCopies.Contains(IdOperacionSource))
				copy.IdOperacionSource = (Operacion)existingCopies[IdOperacionSource];
			else
		        copy.IdOperacionSource = (Operacion)LineaParteOTM.MakeCopyOf(IdOperacionSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				copy.IdNodeSource = (OrganizacionActivo)existingCopies[IdNodeSource];
			else
		        copy.IdNodeSource = (OrganizacionActivo)LineaParteOTM.MakeCopyOf(IdNodeSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdParametroMantenimientoSource != null && existingCopies.Contains(IdParametroMantenimientoSource))
				copy.IdParametroMantenimientoSource = (ParametroMantenimiento)existingCopies[IdParametroMantenimientoSource];
			else
		        copy.IdParametroMantenimientoSource = (ParametroMantenimiento)LineaParteOTM.MakeCopyOf(IdParametroMantenimientoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdParteOTSource != null && existingCopies.Contains(IdParteOTSource))
				copy.IdParteOTSource = (ParteOTM)existingCopies[IdParteOTSource];
			else
		        copy.IdParteOTSource = (ParteOTM)LineaParteOTM.MakeCopyOf(IdParteOTSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdProveedorSource != null && existingCopies.Contains(IdProveedorSource))
				copy.IdProveedorSource = (Proveedor)existingCopies[IdProveedorSource];
			else
		        copy.IdProveedorSource = (Proveedor)LineaParteOTM.MakeCopyOf(IdProveedorSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				copy.IdTarifaSource = (Tarifa)existingCopies[IdTarifaSource];
			else
		        copy.IdTarifaSource = (Tarifa)LineaParteOTM.MakeCopyOf(IdTarifaSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdTurnoSource != null && existingCopies.Contains(IdTurnoSource))
				copy.IdTurnoSource = (Turno)existingCopies[IdTurnoSource];
			else
		        copy.IdTurnoSource = (Turno)LineaParteOTM.MakeCopyOf(IdTurnoSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = (Unidades)existingCopies[IdUnidadBaseSource];
			else
		        copy.IdUnidadBaseSource = (Unidades)LineaParteOTM.MakeCopyOf(IdUnidadBaseSource, existingCopies);

			//Fix up missing elements if already existing in table.
			if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = (Unidades)existingCopies[IdUnidadPrecioSource];
			else
		        copy.IdUnidadPrecioSource = (Unidades)LineaParteOTM.MakeCopyOf(IdUnidadPrecioSource, existingCopies);

			// Custom fields, from the base, are copied by name through SetPropertyValue once the
			// related objects are in place.
			foreach (DictionaryEntry fieldValue in this.CustomFields)
				copy.SetPropertyValue(fieldValue.Key.ToString(), fieldValue.Value);
			// State is copied last, replacing the Added state the new object started with, and
			// events are re-enabled only after every value is in place.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="LineaParteOTM"/> instance copying the values from this instance.
		/// </summary>
		public virtual LineaParteOTM Copy()
		{
			// Starts a fresh copy graph with its own dictionary.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaParteOTM"/> instance copying the values from this instance.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point; same result as Copy() but typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaParteOTM"/> instance copying the values from this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point used when this entity is reached while copying another
			// object, so the caller's dictionary is reused and an entity shared in that graph is
			// copied once.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a new instance that is a deep copy of the object passed by copying the values from the instance passed in.
		/// </summary>
		/// <param name="x">The original object to copy values from.</param>
		/// <returns>Returns a new instance that is a deep copy of the object passed by copying the values from the instance passed in.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, any ICloneable its own Clone, anything else throws
			// NotSupportedException. It takes no dictionary, so related objects copied through
			// this overload, as in the data class's Clone(), are copied independently without
			// sharing.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
                return ((ICloneable)(x)).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a new instance that is a deep copy of the object passed by copying the values from the instance passed in.
		/// </summary>
		/// <param name="x">The original object to copy values from.</param>
		/// <param name="existingCopies">Contains references to the objects that already have been copied.</param>
		/// <returns>Returns a new instance that is a deep copy of the object passed by copying the values from the instance passed in.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried before ICloneable so the dictionary is passed on where
			// possible; a type with only ICloneable is cloned without it, and objects below it are
			// then copied without the shared map.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
                return ((ICloneableEx)(x)).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
                return ((ICloneable)(x)).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this instance using the current Dependency Injection container instance to create the instance copy.
		/// </summary>
		/// <remarks>This method uses the current Dependency Injection container instance to create the instance copy.</remarks>
		public virtual LineaParteOTM DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than to Copy, so the kind of copy produced
			// depends on that helper.
			return EntityHelper.Clone<LineaParteOTM>(this as LineaParteOTM);
		}
		#endregion

		#region CancelChanges
		
		/// <summary>
		/// Cancels the changes to the entity made since the last time AcceptChanges was called.
		/// </summary>
		/// <remarks>This allows you to revert changes made to the entity since the last time it was saved.</remarks>
		public override void CancelChanges()
		{
		    (this as IEditableObject).CancelEdit();
			// The CancelEdit call just above has closed any open edit session, possibly removing a
			// row added through binding from its list, before the data is replaced anyway. No
			// column or property notifications are raised by this method.
			entityData = null;
			if (_originalData != null)
			{
				// Cloning rather than reusing _originalData keeps the snapshot unchanged by later
				// edits; the clone also brings back the snapshot's state and its own copies of
				// related objects.
				entityData = (LineaParteOTMEntityData)_originalData.Clone();
			}
			else
			{	
				// Without a snapshot there is nothing to return to, so all columns go back to
				// their defaults and the state to Added.
				entityData = new LineaParteOTMEntityData();
			}
		}
		#endregion
		
		#region LineaParteOTMEntityData Struct
		/// <summary>
		/// Plain holder for one row: public fields for the columns, private fields with properties
		/// for related objects, and its own EntityState. It is marked Serializable and hidden from
		/// editor completion, and its field initializers define the values every new entity starts
		/// from.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaParteOTMEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Key column; OriginalIdLineaParteOT beside it is set only explicitly or by copying.
			/// </summary>
			public long IdLineaParteOT = 0;
			public long OriginalIdLineaParteOT = 0;
			public long IdParteOT = 0;
			public int IdTipoRecurso = 0;
			public decimal Unidades = 0.0m;
			/// <summary>
			/// The only string column that starts as the empty string rather than null.
			/// </summary>
			public string IdUnidadBase = string.Empty;
			public decimal PrecioCoste = 0;
			public string ObservacionesLineaParte = null;
			public string IdArticulo = null;
			public string IdEmpleado = null;
			public string IdProveedor = null;
			public string IdMoneda = null;
			public string Recurso = null;
			public string IdLote = null;
			public int? IdOperacion = null;
			public int? IdActivo = null;
			/// <summary>
			/// Bools default to false and non-nullable numbers to 0, so setting those values on a
			/// new entity is a no-op in the setters.
			/// </summary>
			public bool EnGarantia = false;
			public int? PeriodoGarantia = null;
			public string DescripcionGarantia = null;
			public DateTime? FechaInicio = null;
			public DateTime? FechaFin = null;
			public long? IdLineaOTM = null;
			public decimal ImporteBruto = 0;
			public string IdUnidadPrecio = null;
			public string IdCategoriaProfesional = null;
			public long? IdTarifa = null;
			public int? IdNode = null;
			public decimal? UnidadesPorBulto = null;
			public int? Bultos = null;
			public int? IdCentroTrabajo = null;
			public int? IdTurno = null;
			public string IdCargo = null;
			public bool RequiereRevision = false;
			public bool LOTFinalizada = false;
			public decimal UnidadesPendientes = 0.0m;
			public int? IdParametroMantenimiento = null;
			public string Lectura = null;
			public int? ResultadoParte = null;
			public string IdDepartamento = null;
			public bool ImputacionCoste = false;
			public decimal? CosteImputado = null;
			public string ObservacionesImputacion = null;
			public int? IdSysAlmacen = null;
			#endregion	

			#region Entity Related Members
            /// <summary>
            /// Related objects are kept here beside the columns so that snapshots, backups and
            /// restores carry them together, but they take no part in TableColumns, equality or
            /// hashing.
            /// </summary>
            private Activo _idActivoSource = null;
            private Almacen _idSysAlmacenSource = null;
            private Articulos _idArticuloSource = null;
            private Cargos _idCargoSource = null;
            private CategoriasProfesionales _idCategoriaProfesionalSource = null;
            private CentroTrabajo _idCentroTrabajoSource = null;
            private Departamentos _idDepartamentoSource = null;
            private Empleados _idEmpleadoSource = null;
            private LineaOTM _idLineaOTMSource = null;
            private Monedas _idMonedaSource = null;
            private Operacion _idOperacionSource = null;
            private OrganizacionActivo _idNodeSource = null;
            private ParametroMantenimiento _idParametroMantenimientoSource = null;
            private ParteOTM _idParteOTSource = null;
            private Proveedor _idProveedorSource = null;
            private Tarifa _idTarifaSource = null;
            private Turno _idTurnoSource = null;
            private Unidades _idUnidadBaseSource = null;
            private Unidades _idUnidadPrecioSource = null;
			[XmlIgnore]
			[Browsable(false)]
            public virtual Activo IdActivoSource
            {
                get {return _idActivoSource; }
                set {_idActivoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Almacen IdSysAlmacenSource
            {
                get {return _idSysAlmacenSource; }
                set {_idSysAlmacenSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Articulos IdArticuloSource
            {
                get {return _idArticuloSource; }
                set {_idArticuloSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Cargos IdCargoSource
            {
                get {return _idCargoSource; }
                set {_idCargoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual CategoriasProfesionales IdCategoriaProfesionalSource
            {
                get {return _idCategoriaProfesionalSource; }
                set {_idCategoriaProfesionalSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual CentroTrabajo IdCentroTrabajoSource
            {
                get {return _idCentroTrabajoSource; }
                set {_idCentroTrabajoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Departamentos IdDepartamentoSource
            {
                get {return _idDepartamentoSource; }
                set {_idDepartamentoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Empleados IdEmpleadoSource
            {
                get {return _idEmpleadoSource; }
                set {_idEmpleadoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual LineaOTM IdLineaOTMSource
            {
                get {return _idLineaOTMSource; }
                set {_idLineaOTMSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Monedas IdMonedaSource
            {
                get {return _idMonedaSource; }
                set {_idMonedaSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Operacion IdOperacionSource
            {
                get {return _idOperacionSource; }
                set {_idOperacionSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual OrganizacionActivo IdNodeSource
            {
                get {return _idNodeSource; }
                set {_idNodeSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual ParametroMantenimiento IdParametroMantenimientoSource
            {
                get {return _idParametroMantenimientoSource; }
                set {_idParametroMantenimientoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual ParteOTM IdParteOTSource
            {
                get {return _idParteOTSource; }
                set {_idParteOTSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Proveedor IdProveedorSource
            {
                get {return _idProveedorSource; }
                set {_idProveedorSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Tarifa IdTarifaSource
            {
                get {return _idTarifaSource; }
                set {_idTarifaSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Turno IdTurnoSource
            {
                get {return _idTurnoSource; }
                set {_idTurnoSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Unidades IdUnidadBaseSource
            {
                get {return _idUnidadBaseSource; }
                set {_idUnidadBaseSource = value; }
            }	

			[XmlIgnore]
			[Browsable(false)]
            public virtual Unidades IdUnidadPrecioSource
            {
                get {return _idUnidadPrecioSource; }
                set {_idUnidadPrecioSource = value; }
            }	
			#endregion	
			
			#region ICloneable Members
			
			/// <summary>
			/// Copies every column, OriginalIdLineaParteOT and EntityState; strings and value types
			/// are assigned directly, and each non-null related object is deep-copied through the
			/// one-argument MakeCopyOf without a shared dictionary. IdUnidadBaseSource and
			/// IdUnidadPrecioSource pointing to the same Unidades object therefore become two
			/// separate copies.
			/// </summary>
			public object Clone()
			{
				var copy = new LineaParteOTMEntityData();
				copy.IdLineaParteOT = this.IdLineaParteOT;
				copy.OriginalIdLineaParteOT = this.OriginalIdLineaParteOT;
				copy.IdParteOT = this.IdParteOT;
				copy.IdTipoRecurso = this.IdTipoRecurso;
				copy.Unidades = this.Unidades;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.PrecioCoste = this.PrecioCoste;
				copy.ObservacionesLineaParte = this.ObservacionesLineaParte;
				copy.IdArticulo = this.IdArticulo;
				copy.IdEmpleado = this.IdEmpleado;
				copy.IdProveedor = this.IdProveedor;
				copy.IdMoneda = this.IdMoneda;
				copy.Recurso = this.Recurso;
				copy.IdLote = this.IdLote;
				copy.IdOperacion = this.IdOperacion;
				copy.IdActivo = this.IdActivo;
				copy.EnGarantia = this.EnGarantia;
				copy.PeriodoGarantia = this.PeriodoGarantia;
				copy.DescripcionGarantia = this.DescripcionGarantia;
				copy.FechaInicio = this.FechaInicio;
				copy.FechaFin = this.FechaFin;
				copy.IdLineaOTM = this.IdLineaOTM;
				copy.ImporteBruto = this.ImporteBruto;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
				copy.IdTarifa = this.IdTarifa;
				copy.IdNode = this.IdNode;
				copy.UnidadesPorBulto = this.UnidadesPorBulto;
				copy.Bultos = this.Bultos;
				copy.IdCentroTrabajo = this.IdCentroTrabajo;
				copy.IdTurno = this.IdTurno;
				copy.IdCargo = this.IdCargo;
				copy.RequiereRevision = this.RequiereRevision;
				copy.LOTFinalizada = this.LOTFinalizada;
				copy.UnidadesPendientes = this.UnidadesPendientes;
				copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
				copy.Lectura = this.Lectura;
				copy.ResultadoParte = this.ResultadoParte;
				copy.IdDepartamento = this.IdDepartamento;
				copy.ImputacionCoste = this.ImputacionCoste;
				copy.CosteImputado = this.CosteImputado;
				copy.ObservacionesImputacion = this.ObservacionesImputacion;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				// A null related reference is skipped, so the copy keeps its null default.
				if (this.IdActivoSource != null)
					copy.IdActivoSource = (Activo)LineaParteOTM.MakeCopyOf(this.IdActivoSource);

				if (this.IdSysAlmacenSource != null)
					copy.IdSysAlmacenSource = (Almacen)LineaParteOTM.MakeCopyOf(this.IdSysAlmacenSource);

				if (this.IdArticuloSource != null)
					copy.IdArticuloSource = (Articulos)LineaParteOTM.MakeCopyOf(this.IdArticuloSource);

				if (this.IdCargoSource != null)
					copy.IdCargoSource = (Cargos)LineaParteOTM.MakeCopyOf(this.IdCargoSource);

				if (this.IdCategoriaProfesionalSource != null)
					copy.IdCategoriaProfesionalSource = (CategoriasProfesionales)LineaParteOTM.MakeCopyOf(this.IdCategoriaProfesionalSource);

				if (this.IdCentroTrabajoSource != null)
					copy.IdCentroTrabajoSource = (CentroTrabajo)LineaParteOTM.MakeCopyOf(this.IdCentroTrabajoSource);

				if (this.IdDepartamentoSource != null)
					copy.IdDepartamentoSource = (Departamentos)LineaParteOTM.MakeCopyOf(this.IdDepartamentoSource);

				if (this.IdEmpleadoSource != null)
					copy.IdEmpleadoSource = (Empleados)LineaParteOTM.MakeCopyOf(this.IdEmpleadoSource);

				if (this.IdLineaOTMSource != null)
					copy.IdLineaOTMSource = (LineaOTM)LineaParteOTM.MakeCopyOf(this.IdLineaOTMSource);

				if (this.IdMonedaSource != null)
					copy.IdMonedaSource = (Monedas)LineaParteOTM.MakeCopyOf(this.IdMonedaSource);

				if (this.IdOperacionSource != null)
					copy.IdOperacionSource = (Operacion)LineaParteOTM.MakeCopyOf(this.IdOperacionSource);

				if (this.IdNodeSource != null)
					copy.IdNodeSource = (OrganizacionActivo)LineaParteOTM.MakeCopyOf(this.IdNodeSource);

				if (this.IdParametroMantenimientoSource != null)
					copy.IdParametroMantenimientoSource = (ParametroMantenimiento)LineaParteOTM.MakeCopyOf(this.IdParametroMantenimientoSource);

				if (this.IdParteOTSource != null)
					copy.IdParteOTSource = (ParteOTM)LineaParteOTM.MakeCopyOf(this.IdParteOTSource);

				if (this.IdProveedorSource != null)
					copy.IdProveedorSource = (Proveedor)LineaParteOTM.MakeCopyOf(this.IdProveedorSource);

				if (this.IdTarifaSource != null)
					copy.IdTarifaSource = (Tarifa)LineaParteOTM.MakeCopyOf(this.IdTarifaSource);

				if (this.IdTurnoSource != null)
					copy.IdTurnoSource = (Turno)LineaParteOTM.MakeCopyOf(this.IdTurnoSource);

				if (this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = (Unidades)LineaParteOTM.MakeCopyOf(this.IdUnidadBaseSource);

				if (this.IdUnidadPrecioSource != null)
					copy.IdUnidadPrecioSource = (Unidades)LineaParteOTM.MakeCopyOf(this.IdUnidadPrecioSource);

				// Copied last; the new object started as Added from its field initializer.
				copy.EntityState = this.EntityState;				
				return copy;
			}
			
			/// <summary>
			/// Same column copy as Clone(), but related objects go through the caller's dictionary:
			/// one already present is reused and any other is copied with the dictionary passed on.
			/// This data object does not register itself in the dictionary.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by a new one that lives only for this call.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				var copy = new LineaParteOTMEntityData();
				copy.IdLineaParteOT = this.IdLineaParteOT;
				copy.OriginalIdLineaParteOT = this.OriginalIdLineaParteOT;
				copy.IdParteOT = this.IdParteOT;
				copy.IdTipoRecurso = this.IdTipoRecurso;
				copy.Unidades = this.Unidades;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.PrecioCoste = this.PrecioCoste;
				copy.ObservacionesLineaParte = this.ObservacionesLineaParte;
				copy.IdArticulo = this.IdArticulo;
				copy.IdEmpleado = this.IdEmpleado;
				copy.IdProveedor = this.IdProveedor;
				copy.IdMoneda = this.IdMoneda;
				copy.Recurso = this.Recurso;
				copy.IdLote = this.IdLote;
				copy.IdOperacion = this.IdOperacion;
				copy.IdActivo = this.IdActivo;
				copy.EnGarantia = this.EnGarantia;
				copy.PeriodoGarantia = this.PeriodoGarantia;
				copy.DescripcionGarantia = this.DescripcionGarantia;
				copy.FechaInicio = this.FechaInicio;
				copy.FechaFin = this.FechaFin;
				copy.IdLineaOTM = this.IdLineaOTM;
				copy.ImporteBruto = this.ImporteBruto;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
				copy.IdTarifa = this.IdTarifa;
				copy.IdNode = this.IdNode;
				copy.UnidadesPorBulto = this.UnidadesPorBulto;
				copy.Bultos = this.Bultos;
				copy.IdCentroTrabajo = this.IdCentroTrabajo;
				copy.IdTurno = this.IdTurno;
				copy.IdCargo = this.IdCargo;
				copy.RequiereRevision = this.RequiereRevision;
				copy.LOTFinalizada = this.LOTFinalizada;
				copy.UnidadesPendientes = this.UnidadesPendientes;
				copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
				copy.Lectura = this.Lectura;
				copy.ResultadoParte = this.ResultadoParte;
				copy.IdDepartamento = this.IdDepartamento;
				copy.ImputacionCoste = this.ImputacionCoste;
				copy.CosteImputado = this.CosteImputado;
				copy.ObservacionesImputacion = this.ObservacionesImputacion;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				//Fix up missing elements if already existing in table.
				if (IdActivoSource != null && existingCopies.Contains(IdActivoSource))
					copy.IdActivoSource = (Activo)existingCopies[IdActivoSource];
				else
					copy.IdActivoSource = (Activo)LineaParteOTM.MakeCopyOf(IdActivoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
					copy.IdSysAlmacenSource = (Almacen)existingCopies[IdSysAlmacenSource];
				else
					copy.IdSysAlmacenSource = (Almacen)LineaParteOTM.MakeCopyOf(IdSysAlmacenSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
					copy.IdArticuloSource = (Articulos)existingCopies[IdArticuloSource];
				else
					copy.IdArticuloSource = (Articulos)LineaParteOTM.MakeCopyOf(IdArticuloSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdCargoSource != null && existingCopies.Contains(IdCargoSource))
					copy.IdCargoSource = (Cargos)existingCopies[IdCargoSource];
				else
					copy.IdCargoSource = (Cargos)LineaParteOTM.MakeCopyOf(IdCargoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdCategoriaProfesionalSource != null && existingCopies.Contains(IdCategoriaProfesionalSource))
					copy.IdCategoriaProfesionalSource = (CategoriasProfesionales)existingCopies[IdCategoriaProfesionalSource];
				else
					copy.IdCategoriaProfesionalSource = (CategoriasProfesionales)LineaParteOTM.MakeCopyOf(IdCategoriaProfesionalSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdCentroTrabajoSource != null && existingCopies.Contains(IdCentroTrabajoSource))
					copy.IdCentroTrabajoSource = (CentroTrabajo)existingCopies[IdCentroTrabajoSource];
				else
					copy.IdCentroTrabajoSource = (CentroTrabajo)LineaParteOTM.MakeCopyOf(IdCentroTrabajoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
					copy.IdDepartamentoSource = (Departamentos)existingCopies[IdDepartamentoSource];
				else
					copy.IdDepartamentoSource = (Departamentos)LineaParteOTM.MakeCopyOf(IdDepartamentoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdEmpleadoSource != null && existingCopies.Contains(IdEmpleadoSource))
					copy.IdEmpleadoSource = (Empleados)existingCopies[IdEmpleadoSource];
				else
					copy.IdEmpleadoSource = (Empleados)LineaParteOTM.MakeCopyOf(IdEmpleadoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdLineaOTMSource != null && existingCopies.Contains(IdLineaOTMSource))
					copy.IdLineaOTMSource = (LineaOTM)existingCopies[IdLineaOTMSource];
				else
					copy.IdLineaOTMSource = (LineaOTM)LineaParteOTM.MakeCopyOf(IdLineaOTMSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
					copy.IdMonedaSource = (Monedas)existingCopies[IdMonedaSource];
				else
					copy.IdMonedaSource = (Monedas)LineaParteOTM.MakeCopyOf(IdMonedaSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdOperacionSource != null && existingCopies.Contains(IdOperacionSource))
					copy.IdOperacionSource = (Operacion)existingCopies[IdOperacionSource];
				else
					copy.IdOperacionSource = (Operacion)LineaParteOTM.MakeCopyOf(IdOperacionSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
					copy.IdNodeSource = (OrganizacionActivo)existingCopies[IdNodeSource];
				else
					copy.IdNodeSource = (OrganizacionActivo)LineaParteOTM.MakeCopyOf(IdNodeSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdParametroMantenimientoSource != null && existingCopies.Contains(IdParametroMantenimientoSource))
					copy.IdParametroMantenimientoSource = (ParametroMantenimiento)existingCopies[IdParametroMantenimientoSource];
				else
					copy.IdParametroMantenimientoSource = (ParametroMantenimiento)LineaParteOTM.MakeCopyOf(IdParametroMantenimientoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdParteOTSource != null && existingCopies.Contains(IdParteOTSource))
					copy.IdParteOTSource = (ParteOTM)existingCopies[IdParteOTSource];
				else
					copy.IdParteOTSource = (ParteOTM)LineaParteOTM.MakeCopyOf(IdParteOTSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdProveedorSource != null && existingCopies.Contains(IdProveedorSource))
					copy.IdProveedorSource = (Proveedor)existingCopies[IdProveedorSource];
				else
					copy.IdProveedorSource = (Proveedor)LineaParteOTM.MakeCopyOf(IdProveedorSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
					copy.IdTarifaSource = (Tarifa)existingCopies[IdTarifaSource];
				else
					copy.IdTarifaSource = (Tarifa)LineaParteOTM.MakeCopyOf(IdTarifaSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdTurnoSource != null && existingCopies.Contains(IdTurnoSource))
					copy.IdTurnoSource = (Turno)existingCopies[IdTurnoSource];
				else
					copy.IdTurnoSource = (Turno)LineaParteOTM.MakeCopyOf(IdTurnoSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
					copy.IdUnidadBaseSource = (Unidades)existingCopies[IdUnidadBaseSource];
				else
					copy.IdUnidadBaseSource = (Unidades)LineaParteOTM.MakeCopyOf(IdUnidadBaseSource, existingCopies);

				//Fix up missing elements if already existing in table.
				if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource))
					copy.IdUnidadPrecioSource = (Unidades)existingCopies[IdUnidadPrecioSource];
				else
					copy.IdUnidadPrecioSource = (Unidades)LineaParteOTM.MakeCopyOf(IdUnidadPrecioSource, existingCopies);

				// The state is copied from this data object, not recomputed from the columns.
				copy.EntityState = this.EntityState;				
				return copy;
			}
			
			#endregion

			#region EntityState
			
			/// <summary>
			/// Added is the starting state of every new data object, which is why a freshly built
			/// entity stays Added through its setters and why CancelChanges without a snapshot
			/// leaves it Added.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Returns the current <see cref="EntityState">state</see> of the entity (i.e Added, Changed, Unchanged, Deleted).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				// Plain get and set with no validation; the entity's EntityState property reads
				// and writes this directly.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState
		}
		#endregion
	}
}
