/*
 * Represents one row of the Job_LineaTareaMantenimiento table and keeps every column value in a
 * nested data object, so a whole state can be cloned and swapped at once. Each property setter
 * ignores an unchanged value, raises ColumnChanging with the old value, stores the new one, moves
 * an Unchanged entity to Changed, then raises ColumnChanged and may notify the parent list. Three
 * data objects coexist: the live values, the snapshot taken by AcceptChanges that change checks
 * compare against and CancelChanges restores, and the backup taken by BeginEdit that CancelEdit
 * puts back. Copying, value equality, hashing and text output all walk the same field list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoBase class
	/// <summary>
	/// This is a partial class and may be extended to include additional methods, if needed.
	/// </summary>	
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class JobLineaTareaMantenimientoBase : EntityBase, IJobLineaTareaMantenimiento, IEntityId<JobLineaTareaMantenimientoKey>
	{		
		#region Data Struct
		///<summary>
		/// This type supports the 'entity' infrastructure and is not intended to be used directly from your code.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class JobLineaTareaMantenimientoEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Primary-key value. It starts at 0, and no constructor or factory argument sets it,
			/// so it stays 0 until the IdLineaTareaMantenimiento property is assigned.
			/// </summary>
			public long IdLineaTareaMantenimiento;
					
			#region ICloneable Members

			/// <summary>
			/// Returns a field-by-field copy. Value types and nullables are duplicated, while
			/// strings are shared references; because .NET strings are immutable, a later change on
			/// one object never shows in the other. EntityState is copied too, so restoring a
			/// snapshot also restores the entity's state. BeginEdit, AcceptChanges and
			/// CancelChanges all rely on this when they take and restore snapshots.
			/// </summary>
			public object Clone()
			{

				JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData _tmp = new JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData();
				
				_tmp.IdLineaTareaMantenimiento = this.IdLineaTareaMantenimiento;
				_tmp.IdJob = this.IdJob;
				_tmp.IdTarea = this.IdTarea;
				_tmp.IdTipoRecurso = this.IdTipoRecurso;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.Recurso = this.Recurso;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Delay = this.Delay;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdCategoriaProfesional = this.IdCategoriaProfesional;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdNode = this.IdNode;
				_tmp.RequiereRevision = this.RequiereRevision;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Bultos = this.Bultos;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdTurno = this.IdTurno;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Implements ICloneableEx.Clone and yields the same field copy, EntityState included,
			/// as the parameterless Clone(). MakeCopyOf can therefore route either interface to
			/// this data type and get the same result.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData _tmp = new JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData();
				
				_tmp.IdLineaTareaMantenimiento = this.IdLineaTareaMantenimiento;
				_tmp.IdJob = this.IdJob;
				_tmp.IdTarea = this.IdTarea;
				_tmp.IdTipoRecurso = this.IdTipoRecurso;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.Recurso = this.Recurso;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Delay = this.Delay;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdCategoriaProfesional = this.IdCategoriaProfesional;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdNode = this.IdNode;
				_tmp.RequiereRevision = this.RequiereRevision;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.Bultos = this.Bultos;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdTurno = this.IdTurno;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdParametroMantenimiento = this.IdParametroMantenimiento;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}						
			
			/// <summary>
			/// The entity state is stored in the data object rather than on the entity. Replacing
			/// entityData, as CancelEdit and CancelChanges do, therefore also replaces the state,
			/// and every snapshot remembers the state it had when it was taken. XmlIgnore keeps the
			/// state out of XML serialization.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A freshly created data object reports Added. A new entity counts as not yet stored,
			/// and so does the data that CancelChanges creates when it has no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
			/// <summary>
			/// Column defaults: numbers start at zero, RequiereRevision at false, and nullables and
			/// most strings at null. Setters return early when the value is unchanged, so assigning
			/// these same defaults through a property raises no events and leaves the state alone.
			/// </summary>
			public long IdJob = 0;
			public int IdTarea = 0;
			public int IdTipoRecurso = 0;
			public Decimal Unidades = .0M;
			/// <summary>
			/// IdUnidadBase alone starts as an empty string instead of null. It is also the one
			/// string column given a NotNull validation rule in AddValidationRules.
			/// </summary>
			public string IdUnidadBase = string.Empty;
			public Decimal PrecioCoste = (Decimal)0;
			public string ObservacionesLinea = default(string);
			public string IdArticulo = default(string);
			public string IdEmpleado = default(string);
			public string IdProveedor = default(string);
			public string Recurso = default(string);
			public string IdMoneda = default(string);
			public Decimal Delay = .0M;
			public System.Nullable<int> IdOperacion = default(System.Nullable< int >);
			public System.Nullable<int> IdActivo = default(System.Nullable< int >);
			public string IdCategoriaProfesional = default(string);
			public System.Nullable<long> IdTarifa = default(System.Nullable< long >);
			public System.Nullable<int> IdNode = default(System.Nullable< int >);
			public bool RequiereRevision = false;
			public string IdUnidadPrecio = default(string);
			public System.Nullable<decimal> UnidadesPorBulto = default(System.Nullable< decimal >);
			public System.Nullable<int> Bultos = default(System.Nullable< int >);
			public System.Nullable<int> IdCentroTrabajo = default(System.Nullable< int >);
			public System.Nullable<int> IdTurno = default(System.Nullable< int >);
			public string IdCargo = default(string);
			public System.Nullable<int> IdParametroMantenimiento = default(System.Nullable< int >);
			public string IdDepartamento = default(string);

			#endregion ICloneable Members			
		}
		#endregion
		#region Variable Declarations

		/// <summary>
		/// Live column values behind every property. CancelEdit and CancelChanges replace this
		/// reference itself, so a data object obtained earlier stops reflecting the entity.
		/// </summary>
		private JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges, and null until then. While it is null,
		/// IsPropertyChanged and HasDataChanged report every column as changed, and
		/// GetOriginalEntity falls back to a copy of the current values.
		/// </summary>
		private JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData _originalData;
		/// <summary>
		/// Backup taken by BeginEdit and put back by CancelEdit. It is null whenever no edit
		/// transaction is open.
		/// </summary>
		private JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData backupData;
		/// <summary>
		/// Cached tracking text, built on the first read of EntityTrackingKey and kept after that.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is excluded from serialization, so a deserialized entity comes back
		/// without a parent. It is set through ParentCollection and cleared by Dispose.
		/// </summary>
		[NonSerializedAttribute()]
		private TList<JobLineaTareaMantenimiento> parentCollection;
		#endregion

		#region Events

		/// <summary>
		/// Raised before a column value changes.
		/// </summary>
		[field:NonSerialized]
		public event JobLineaTareaMantenimientoEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event JobLineaTareaMantenimientoEventHandler ColumnChanged;

		#endregion

		#region Initialize Methods

		/// <summary>
		///  Creates a new <see cref="JobLineaTareaMantenimientoBase"/> instance.
		/// </summary>
		public JobLineaTareaMantenimientoBase()
		{
			// No edit transaction is open, so there is no backup. The new data object starts in
			// the Added state with default column values.
			entityData = new JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="JobLineaTareaMantenimientoBase"/> instance.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_idTarea"></param>
		/// <param name="_idTipoRecurso"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_recurso"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_delay"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_idActivo"></param>
		/// <param name="_idCategoriaProfesional"></param>
		/// <param name="_idTarifa"></param>
		/// <param name="_idNode"></param>
		/// <param name="_requiereRevision"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_unidadesPorBulto"></param>
		/// <param name="_bultos"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idTurno"></param>
		/// <param name="_idCargo"></param>
		/// <param name="_idParametroMantenimiento"></param>
		/// <param name="_idDepartamento"></param>
		public JobLineaTareaMantenimientoBase(long _idJob, int _idTarea, int _idTipoRecurso, Decimal _unidades, string _idUnidadBase, Decimal _precioCoste, string _observacionesLinea, string _idArticulo, string _idEmpleado, string _idProveedor, string _recurso, string _idMoneda, Decimal _delay, System.Nullable<int> _idOperacion, System.Nullable<int> _idActivo, string _idCategoriaProfesional, System.Nullable<long> _idTarifa, System.Nullable<int> _idNode, bool _requiereRevision, string _idUnidadPrecio, System.Nullable<decimal> _unidadesPorBulto, System.Nullable<int> _bultos, System.Nullable<int> _idCentroTrabajo, System.Nullable<int> _idTurno, string _idCargo, System.Nullable<int> _idParametroMantenimiento, string _idDepartamento) 
		{
			// Values go through the property setters, not straight into entityData. Each value
			// that differs from its default therefore raises ColumnChanging and ColumnChanged,
			// although no handler or parent list can be attached yet. The key is not among the
			// arguments and stays 0. The state stays Added, because setters promote only
			// Unchanged.
			entityData = new JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData();
			backupData = null;

			this.IdJob = _idJob;
			this.IdTarea = _idTarea;
			this.IdTipoRecurso = _idTipoRecurso;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.ObservacionesLinea = _observacionesLinea;
			this.IdArticulo = _idArticulo;
			this.IdEmpleado = _idEmpleado;
			this.IdProveedor = _idProveedor;
			this.Recurso = _recurso;
			this.IdMoneda = _idMoneda;
			this.Delay = _delay;
			this.IdOperacion = _idOperacion;
			this.IdActivo = _idActivo;
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			this.IdTarifa = _idTarifa;
			this.IdNode = _idNode;
			this.RequiereRevision = _requiereRevision;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Bultos = _bultos;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTurno = _idTurno;
			this.IdCargo = _idCargo;
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.IdDepartamento = _idDepartamento;
		}
	
		/// <summary>
		/// Factory method to create an Entity Object and set its properties.
		/// </summary>
		/// <param name="_idJob"></param>
		/// <param name="_idTarea"></param>
		/// <param name="_idTipoRecurso"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_recurso"></param>
		/// <param name="_idMoneda"></param>
		/// <param name="_delay"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_idActivo"></param>
		/// <param name="_idCategoriaProfesional"></param>
		/// <param name="_idTarifa"></param>
		/// <param name="_idNode"></param>
		/// <param name="_requiereRevision"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_unidadesPorBulto"></param>
		/// <param name="_bultos"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idTurno"></param>
		/// <param name="_idCargo"></param>
		/// <param name="_idParametroMantenimiento"></param>
		/// <param name="_idDepartamento"></param>
		/// <returns></returns>
		public static JobLineaTareaMantenimiento CreateJobLineaTareaMantenimiento(long _idJob, int _idTarea, int _idTipoRecurso, Decimal _unidades, string _idUnidadBase, Decimal _precioCoste, string _observacionesLinea, string _idArticulo, string _idEmpleado, string _idProveedor, string _recurso, string _idMoneda, Decimal _delay, System.Nullable<int> _idOperacion, System.Nullable<int> _idActivo, string _idCategoriaProfesional, System.Nullable<long> _idTarifa, System.Nullable<int> _idNode, bool _requiereRevision, string _idUnidadPrecio, System.Nullable<decimal> _unidadesPorBulto, System.Nullable<int> _bultos, System.Nullable<int> _idCentroTrabajo, System.Nullable<int> _idTurno, string _idCargo, System.Nullable<int> _idParametroMantenimiento, string _idDepartamento) 
		{
			// Creates the concrete JobLineaTareaMantenimiento type rather than this abstract base
			// and fills it through the setters in the same order as the constructor.
			// GetOriginalEntity reuses this method to rebuild an entity from the AcceptChanges
			// snapshot.
			JobLineaTareaMantenimiento newJobLineaTareaMantenimiento = new JobLineaTareaMantenimiento();
			newJobLineaTareaMantenimiento.IdJob = _idJob;
			newJobLineaTareaMantenimiento.IdTarea = _idTarea;
			newJobLineaTareaMantenimiento.IdTipoRecurso = _idTipoRecurso;
			newJobLineaTareaMantenimiento.Unidades = _unidades;
			newJobLineaTareaMantenimiento.IdUnidadBase = _idUnidadBase;
			newJobLineaTareaMantenimiento.PrecioCoste = _precioCoste;
			newJobLineaTareaMantenimiento.ObservacionesLinea = _observacionesLinea;
			newJobLineaTareaMantenimiento.IdArticulo = _idArticulo;
			newJobLineaTareaMantenimiento.IdEmpleado = _idEmpleado;
			newJobLineaTareaMantenimiento.IdProveedor = _idProveedor;
			newJobLineaTareaMantenimiento.Recurso = _recurso;
			newJobLineaTareaMantenimiento.IdMoneda = _idMoneda;
			newJobLineaTareaMantenimiento.Delay = _delay;
			newJobLineaTareaMantenimiento.IdOperacion = _idOperacion;
			newJobLineaTareaMantenimiento.IdActivo = _idActivo;
			newJobLineaTareaMantenimiento.IdCategoriaProfesional = _idCategoriaProfesional;
			newJobLineaTareaMantenimiento.IdTarifa = _idTarifa;
			newJobLineaTareaMantenimiento.IdNode = _idNode;
			newJobLineaTareaMantenimiento.RequiereRevision = _requiereRevision;
			newJobLineaTareaMantenimiento.IdUnidadPrecio = _idUnidadPrecio;
			newJobLineaTareaMantenimiento.UnidadesPorBulto = _unidadesPorBulto;
			newJobLineaTareaMantenimiento.Bultos = _bultos;
			newJobLineaTareaMantenimiento.IdCentroTrabajo = _idCentroTrabajo;
			newJobLineaTareaMantenimiento.IdTurno = _idTurno;
			newJobLineaTareaMantenimiento.IdCargo = _idCargo;
			newJobLineaTareaMantenimiento.IdParametroMantenimiento = _idParametroMantenimiento;
			newJobLineaTareaMantenimiento.IdDepartamento = _idDepartamento;
			return newJobLineaTareaMantenimiento;
		}
		
		
		
		#endregion Initialize Methods
		
		/// <summary>
		/// Gets or sets the IdJob property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual long IdJob
		{
			get
			{
				return entityData.IdJob; 
			}
			
			set
			{				
				// Returning early on an equal value means that re-assigning the same number raises
				// no events and does not turn an Unchanged entity into Changed. For example,
				// setting IdJob from 15 to 15 does nothing at all.
				if (entityData.IdJob == value)
				{
					return;
				}

				// ColumnChanging receives the old value before it is overwritten, and
				// ColumnChanged below receives the new one. Swapping the order of assignment and
				// notification would give both handlers the same value.
				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdJob, entityData.IdJob);				
				entityData.IdJob = value;
				// Only Unchanged becomes Changed. An Added entity stays Added, and any other state
				// is left as it is.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdJob, entityData.IdJob);
				OnPropertyChanged("IdJob");
			}
		}

		/// <summary>
		/// Gets or sets the IdTarea property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual int IdTarea
		{
			// DataObjectField marks IdTarea as not a key, not an identity and not nullable. Like
			// IdJob it defaults to 0, so an unset value and an explicit 0 look the same.
			get
			{
				return entityData.IdTarea; 
			}
			
			set
			{				
				if (entityData.IdTarea == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdTarea, entityData.IdTarea);				
				entityData.IdTarea = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdTarea, entityData.IdTarea);
				OnPropertyChanged("IdTarea");
			}
		}

		/// <summary>
		/// Gets or sets the IdLineaTareaMantenimiento property. 
		/// This property is the primary key of the underlying database table.
		/// </summary>
		[ReadOnly(false), Description(@""), Bindable(BindableSupport.Yes), DataObjectField(true, true, false)]
		public virtual long IdLineaTareaMantenimiento
		{
			// DataObjectField(true, true, false) marks this column as the primary key and an
			// identity column. ReadOnly(false) keeps it editable in property grids.
			get
			{
				return entityData.IdLineaTareaMantenimiento; 
			}
			
			set
			{				
				if (entityData.IdLineaTareaMantenimiento == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdLineaTareaMantenimiento, entityData.IdLineaTareaMantenimiento);				
				entityData.IdLineaTareaMantenimiento = value;
				// The key object is updated together with the data so that EntityId stays in step
				// with the column. Reading EntityId here creates the key object first if it does
				// not exist yet.
				EntityId.IdLineaTareaMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdLineaTareaMantenimiento, entityData.IdLineaTareaMantenimiento);
				OnPropertyChanged("IdLineaTareaMantenimiento");
			}
		}

		/// <summary>
		/// Gets or sets the IdTipoRecurso property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual int IdTipoRecurso
		{
			get
			{
				return entityData.IdTipoRecurso; 
			}
			
			set
			{				
				if (entityData.IdTipoRecurso == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdTipoRecurso, entityData.IdTipoRecurso);				
				entityData.IdTipoRecurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				OnPropertyChanged("IdTipoRecurso");
			}
		}

		/// <summary>
		/// Gets or sets the Unidades property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual Decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
			}
			
			set
			{				
				// Decimal equality ignores scale. Changing Unidades from 2.0M to 2.00M counts as
				// equal and is ignored, while a change from 2.0M to 2.5M raises the events and
				// updates the state.
				if (entityData.Unidades == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.Unidades, entityData.Unidades);				
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		/// Gets or sets the IdUnidadBase property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false, 10)]
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase; 
			}
			
			set
			{	
				// String == compares characters ordinally, and null differs from the empty string.
				// Going from the default empty string to null is therefore a real change that
				// raises events. DataObjectField declares this column non-nullable with length 10,
				// the same limits AddValidationRules applies.
				if (entityData.IdUnidadBase == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				
					entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		/// <summary>
		/// Gets or sets the PrecioCoste property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual Decimal PrecioCoste
		{
			get
			{
				return entityData.PrecioCoste; 
			}
			
			set
			{				
				if (entityData.PrecioCoste == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.PrecioCoste, entityData.PrecioCoste);				
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		/// <summary>
		/// Gets or sets the ObservacionesLinea property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 1024)]
		public virtual string ObservacionesLinea
		{
			get
			{
				return entityData.ObservacionesLinea; 
			}
			
			set
			{	
				// DataObjectField reports this column as nullable with length 1024, matching its
				// StringMaxLength rule. The setter itself enforces no length, so an over-long
				// value is stored as given.
				if (entityData.ObservacionesLinea == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				
					entityData.ObservacionesLinea = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		/// <summary>
		/// Gets or sets the IdArticulo property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 20)]
		public virtual string IdArticulo
		{
			// The 20-character limit for IdArticulo, IdEmpleado and IdProveedor is written both in
			// DataObjectField and in AddValidationRules. Changing one without the other lets the
			// two disagree.
			get
			{
				return entityData.IdArticulo; 
			}
			
			set
			{	
				if (entityData.IdArticulo == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdArticulo, entityData.IdArticulo);
				
					entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		/// <summary>
		/// Gets or sets the IdEmpleado property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 20)]
		public virtual string IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado; 
			}
			
			set
			{	
				if (entityData.IdEmpleado == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdEmpleado, entityData.IdEmpleado);
				
					entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}

		/// <summary>
		/// Gets or sets the IdProveedor property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 20)]
		public virtual string IdProveedor
		{
			get
			{
				return entityData.IdProveedor; 
			}
			
			set
			{	
				if (entityData.IdProveedor == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdProveedor, entityData.IdProveedor);
				
					entityData.IdProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}

		/// <summary>
		/// Gets or sets the Recurso property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 150)]
		public virtual string Recurso
		{
			// Recurso has the largest limit, 150 characters, after ObservacionesLinea. The value
			// is still stored as given, and only the validation rule checks its length.
			get
			{
				return entityData.Recurso; 
			}
			
			set
			{	
				if (entityData.Recurso == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.Recurso, entityData.Recurso);
				
					entityData.Recurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}

		/// <summary>
		/// Gets or sets the IdMoneda property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 3)]
		public virtual string IdMoneda
		{
			// IdMoneda is limited to 3 characters by both DataObjectField and the validation rule
			// list.
			get
			{
				return entityData.IdMoneda; 
			}
			
			set
			{	
				if (entityData.IdMoneda == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdMoneda, entityData.IdMoneda);
				
					entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		/// <summary>
		/// Gets or sets the Delay property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual Decimal Delay
		{
			get
			{
				return entityData.Delay; 
			}
			
			set
			{				
				if (entityData.Delay == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.Delay, entityData.Delay);				
				entityData.Delay = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.Delay, entityData.Delay);
				OnPropertyChanged("Delay");
			}
		}

		/// <summary>
		/// Gets or sets the IdOperacion property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdOperacion
		{
			get
			{
				return entityData.IdOperacion; 
			}
			
			set
			{				
				// Lifted == on nullables treats two nulls as equal and null as different from 0.
				// Moving IdOperacion from null to 0 therefore raises events and marks an Unchanged
				// entity as Changed.
				if (entityData.IdOperacion == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);				
				entityData.IdOperacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		/// <summary>
		/// Gets or sets the IdActivo property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdActivo
		{
			get
			{
				return entityData.IdActivo; 
			}
			
			set
			{				
				if (entityData.IdActivo == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdActivo, entityData.IdActivo);				
				entityData.IdActivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		/// <summary>
		/// Gets or sets the IdCategoriaProfesional property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 10)]
		public virtual string IdCategoriaProfesional
		{
			get
			{
				return entityData.IdCategoriaProfesional; 
			}
			
			set
			{	
				if (entityData.IdCategoriaProfesional == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				
					entityData.IdCategoriaProfesional = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged("IdCategoriaProfesional");
			}
		}

		/// <summary>
		/// Gets or sets the IdTarifa property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<long> IdTarifa
		{
			// IdTarifa is the only Nullable<long> column. That is why IsPropertyChanged,
			// HasDataChanged and ValueEquals declare a separate val3/val4 pair for it.
			get
			{
				return entityData.IdTarifa; 
			}
			
			set
			{				
				if (entityData.IdTarifa == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdTarifa, entityData.IdTarifa);				
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		/// <summary>
		/// Gets or sets the IdNode property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdNode
		{
			get
			{
				return entityData.IdNode; 
			}
			
			set
			{				
				if (entityData.IdNode == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdNode, entityData.IdNode);				
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		/// <summary>
		/// Gets or sets the RequiereRevision property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
		public virtual bool RequiereRevision
		{
			get
			{
				return entityData.RequiereRevision; 
			}
			
			set
			{				
				if (entityData.RequiereRevision == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.RequiereRevision, entityData.RequiereRevision);				
				entityData.RequiereRevision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.RequiereRevision, entityData.RequiereRevision);
				OnPropertyChanged("RequiereRevision");
			}
		}

		/// <summary>
		/// Gets or sets the IdUnidadPrecio property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 10)]
		public virtual string IdUnidadPrecio
		{
			// IdUnidadPrecio shares the 10-character limit of IdUnidadBase, but unlike it is
			// nullable and starts as null.
			get
			{
				return entityData.IdUnidadPrecio; 
			}
			
			set
			{	
				if (entityData.IdUnidadPrecio == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				
					entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}

		/// <summary>
		/// Gets or sets the UnidadesPorBulto property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> UnidadesPorBulto
		{
			get
			{
				return entityData.UnidadesPorBulto; 
			}
			
			set
			{				
				// Lifted decimal equality also ignores scale, so 12.0M and 12M count as the same
				// value. Null versus 0M counts as different.
				if (entityData.UnidadesPorBulto == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);				
				entityData.UnidadesPorBulto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}

		/// <summary>
		/// Gets or sets the Bultos property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> Bultos
		{
			get
			{
				return entityData.Bultos; 
			}
			
			set
			{				
				if (entityData.Bultos == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.Bultos, entityData.Bultos);				
				entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}

		/// <summary>
		/// Gets or sets the IdCentroTrabajo property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdCentroTrabajo
		{
			get
			{
				return entityData.IdCentroTrabajo; 
			}
			
			set
			{				
				if (entityData.IdCentroTrabajo == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);				
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}

		/// <summary>
		/// Gets or sets the IdTurno property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdTurno
		{
			get
			{
				return entityData.IdTurno; 
			}
			
			set
			{				
				if (entityData.IdTurno == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdTurno, entityData.IdTurno);				
				entityData.IdTurno = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}

		/// <summary>
		/// Gets or sets the IdCargo property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 15)]
		public virtual string IdCargo
		{
			// IdCargo is the only column limited to 15 characters, both here and in its validation
			// rule.
			get
			{
				return entityData.IdCargo; 
			}
			
			set
			{	
				if (entityData.IdCargo == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdCargo, entityData.IdCargo);
				
					entityData.IdCargo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}

		/// <summary>
		/// Gets or sets the IdParametroMantenimiento property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
		public virtual System.Nullable<int> IdParametroMantenimiento
		{
			get
			{
				return entityData.IdParametroMantenimiento; 
			}
			
			set
			{				
				if (entityData.IdParametroMantenimiento == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);				
				entityData.IdParametroMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		}

		/// <summary>
		/// Gets or sets the IdDepartamento property. 
		/// </summary>
		[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 20)]
		public virtual string IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento; 
			}
			
			set
			{	
				// IdDepartamento is the last column. It appears as argument 27 in ToString and
				// ends every field list in this class.
				if (entityData.IdDepartamento == value)
				{
					return;
				}

				OnColumnChanging(JobLineaTareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				
					entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JobLineaTareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		#region ValidationRules

		/// <summary>
		/// This event fires when validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules = null;
		/// <summary>
		/// Registers one NotNull rule and eleven StringMaxLength rules, whose limits mirror the
		/// DataObjectField lengths. Numeric and nullable columns get no rules here. The
		/// AfterAddValidationRules event fires after the built-in rules, with this entity as its
		/// argument.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 1024));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			
			// The event is static. A handler attached once is called for every instance that
			// registers its rules, and it stays attached until it is removed.
			if(AfterAddValidationRules != null)
			   AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		/// <remarks>This information can be useful for designing data driven applications.</remarks>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Job_LineaTareaMantenimiento";}
		}

		/// <summary>
		/// Gets the column names for the underlying database table.
		/// </summary>
		/// <remarks>This information can be useful for designing data driven applications.</remarks>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is created on each read, so a caller may change it without affecting
			// later reads. The order follows the property declarations, with IdJob and IdTarea
			// before the key, not the field order of the data object.
			get { return new string[]{ "IdJob","IdTarea","IdLineaTareaMantenimiento","IdTipoRecurso","Unidades","IdUnidadBase","PrecioCoste","ObservacionesLinea","IdArticulo","IdEmpleado","IdProveedor","Recurso","IdMoneda","Delay","IdOperacion","IdActivo","IdCategoriaProfesional","IdTarifa","IdNode","RequiereRevision","IdUnidadPrecio","UnidadesPorBulto","Bultos","IdCentroTrabajo","IdTurno","IdCargo","IdParametroMantenimiento","IdDepartamento"}; }
		}
		
		/// <summary>
		/// Event to signal that a User wants to cancel adding a new row to the TList.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Triggers the <see cref="CancelAddNewEventHandler"/> delegates and cancels out of the Add New operation.
		/// </summary>
		/// <remarks>This method is invoked when the Entity has been marked as Added and a user wants
		/// to cancel the operation.
		/// </remarks>
		public void OnCancelAddNew()
		{
			// Raises CancelAddNew only when entity events are not suppressed. The method itself
			// changes no data, no state and no collection membership.
			if (!SuppressEntityEvents)
			{
				if(this.CancelAddNew != null)
				{
					this.CancelAddNew(this, EventArgs.Empty);
				}
			}
		}

	#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while a transaction is open is ignored. The backup therefore
			// keeps the values from the first call, and CancelEdit rolls back to them.
			if (!inTxn)
			{
				// The backup is a clone, not the live object, so later setters change entityData
				// without touching the backup.
				backupData = entityData.Clone() as JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{	
				// The backup object itself becomes the live data, state included, so EntityState
				// returns to what it was at BeginEdit. Without an open transaction the method does
				// nothing.
				entityData = backupData;
				backupData = null;
				inTxn = false;
										
				// A row added through data binding and then cancelled is removed from its parent
				// list, if it has one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((JobLineaTareaMantenimiento)(object)this);
					}
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped, so after EndEdit a CancelEdit has nothing to roll back to
				// until the next BeginEdit.
				backupData = null;
				
				// A dirty new row becomes Added, and a dirty existing row goes from Unchanged to
				// Changed. A row that was not dirtied keeps its state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added; 
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
                        this.EntityState = EntityState.Changed;
                    }
				}
				
				// bindingIsNew is cleared even when nothing changed. A later CancelEdit therefore
				// no longer removes the row from its parent list.
				this.bindingIsNew = false;
				inTxn = false;						
			}
		}
		
		#endregion
		
		#region Parent
		
		/// <summary>
		/// Gets or sets the parent <see cref="TList{JobLineaTareaMantenimiento}"/> object.
		/// </summary>
		/// <remarks>This property is used to refer back to the <see cref="TList{JobLineaTareaMantenimiento}"/> that contains this Entity</remarks>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{
				// The as-cast stores null for any object that is not a
				// TList<JobLineaTareaMantenimiento>. Assigning such an object detaches the entity
				// from its parent.
				parentCollection = value as TList<JobLineaTareaMantenimiento>;
			}
		}
		
		/// <summary>
		/// Method is called when a ColumnValue has changed for the Current Entity.
		/// </summary>
		/// <remarks>This method notifies the Parent Collection that the contents of an Entity has changed.</remarks>
		private void OnEntityChanged()
		{
			// The parent list is told about a change only when events are not suppressed, no edit
			// transaction is open and a parent is set. Between BeginEdit and EndEdit the column
			// events still fire, but the list is not told.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged((object)this as JobLineaTareaMantenimiento);
			}
		}
		
		#endregion

		#region ICloneable, ICloneableEx, IDeepCloneable, IPocoClonable Members and Copy/Clone Methods

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		protected virtual JobLineaTareaMantenimiento Copy(IDictionary existingCopies)
		{
			// Each copy is registered in existingCopies before its fields are filled, so a shared
			// dictionary maps every original to its copy. Keys are compared with the value-based
			// Equals and GetHashCode. A Hashtable's Add throws when an equal key is already
			// present, so an entity with the same values as one already recorded makes Copy throw.
			// An entity must also not be edited while it is a key, because its hash follows its
			// current values.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			JobLineaTareaMantenimiento newJobLineaTareaMantenimiento = new JobLineaTareaMantenimiento();
			existingCopies.Add(this, newJobLineaTareaMantenimiento);
			// Events are suppressed while the fields are copied, so the new object's setters raise
			// no ColumnChanging or ColumnChanged and its parent list hears nothing. Events are
			// turned back on at the end.
			newJobLineaTareaMantenimiento.SuppressEntityEvents = true;

			newJobLineaTareaMantenimiento.IdJob = this.IdJob;
			newJobLineaTareaMantenimiento.IdTarea = this.IdTarea;
			newJobLineaTareaMantenimiento.IdLineaTareaMantenimiento = this.IdLineaTareaMantenimiento;
			newJobLineaTareaMantenimiento.IdTipoRecurso = this.IdTipoRecurso;
			newJobLineaTareaMantenimiento.Unidades = this.Unidades;
			newJobLineaTareaMantenimiento.IdUnidadBase = this.IdUnidadBase;
			newJobLineaTareaMantenimiento.PrecioCoste = this.PrecioCoste;
			newJobLineaTareaMantenimiento.ObservacionesLinea = this.ObservacionesLinea;
			newJobLineaTareaMantenimiento.IdArticulo = this.IdArticulo;
			newJobLineaTareaMantenimiento.IdEmpleado = this.IdEmpleado;
			newJobLineaTareaMantenimiento.IdProveedor = this.IdProveedor;
			newJobLineaTareaMantenimiento.Recurso = this.Recurso;
			newJobLineaTareaMantenimiento.IdMoneda = this.IdMoneda;
			newJobLineaTareaMantenimiento.Delay = this.Delay;
			newJobLineaTareaMantenimiento.IdOperacion = this.IdOperacion;
			newJobLineaTareaMantenimiento.IdActivo = this.IdActivo;
			newJobLineaTareaMantenimiento.IdCategoriaProfesional = this.IdCategoriaProfesional;
			newJobLineaTareaMantenimiento.IdTarifa = this.IdTarifa;
			newJobLineaTareaMantenimiento.IdNode = this.IdNode;
			newJobLineaTareaMantenimiento.RequiereRevision = this.RequiereRevision;
			newJobLineaTareaMantenimiento.IdUnidadPrecio = this.IdUnidadPrecio;
			newJobLineaTareaMantenimiento.UnidadesPorBulto = this.UnidadesPorBulto;
			newJobLineaTareaMantenimiento.Bultos = this.Bultos;
			newJobLineaTareaMantenimiento.IdCentroTrabajo = this.IdCentroTrabajo;
			newJobLineaTareaMantenimiento.IdTurno = this.IdTurno;
			newJobLineaTareaMantenimiento.IdCargo = this.IdCargo;
			newJobLineaTareaMantenimiento.IdParametroMantenimiento = this.IdParametroMantenimiento;
			newJobLineaTareaMantenimiento.IdDepartamento = this.IdDepartamento;
			// EntityState is copied last and overrides the Added state the new object started
			// with, so a Changed source yields a Changed copy. _originalData is not copied, so the
			// copy's change checks report true until AcceptChanges is called on the copy.
			newJobLineaTareaMantenimiento.EntityState = this.EntityState;
			newJobLineaTareaMantenimiento.SuppressEntityEvents = false;
			return newJobLineaTareaMantenimiento;			
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual JobLineaTareaMantenimiento Copy()
		{
			// Passing null makes Copy start a new Hashtable, so this copy is not linked to any
			// other copying run.
			return this.Copy(null);
		}
	
        /// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
        
        /// <summary>
		/// Copy this object.
		/// </summary>
		/// <returns>A new Entity that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Reuses the caller's dictionary, so one copying run can record several entities and
			// their copies.
			return this.Copy(existingCopies);
		}
        
        /// <summary>
        /// Returns a copy of the supplied object.
        /// </summary>
        /// <param name="x">A <see cref="JobLineaTareaMantenimientoBase"/> instance to copy.</param>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null and delegates to ICloneable.Clone otherwise. Types that
			// implement neither interface cause NotSupportedException. For this entity the result
			// is a Copy made with a fresh dictionary.
			if (x == null) return null;
			if (x is ICloneable) return (((ICloneable)x).Clone());
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
        
        /// <summary>
        /// Returns a copy of the supplied object.
        /// </summary>
        /// <param name="x">A <see cref="JobLineaTareaMantenimientoBase"/> instance to copy.</param>
        /// <param name="existingCopies"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so that the shared dictionary is passed on. Types that
			// implement only ICloneable are copied without it.
			if (x is ICloneableEx) return (((ICloneableEx)x).Clone(existingCopies));
			if (x is ICloneable) return (((ICloneable)x).Clone());
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep copy this object providing any child entities to be cloned as well.
		/// </summary>
		/// <remarks></remarks>
		/// <returns></returns>
		public virtual JobLineaTareaMantenimiento DeepCopy()
		{
			// Hands the entity to EntityHelper.Clone instead of Copy, because Copy covers only
			// this entity's own column values.
			return EntityHelper.Clone<JobLineaTareaMantenimiento>((object)this as JobLineaTareaMantenimiento);
		}
		
	#endregion

		#region Methods

		/// <summary>
		/// Reset all changes back to the state when the Entity was last loaded or
		/// <see cref="AcceptChanges()"/> was last called.
		/// </summary>
		public override void CancelChanges()
		{
            // CancelEdit runs first, so an open edit transaction is closed and its backup dropped
            // before the data is replaced. For a row added through binding, this step can also
            // remove the entity from its parent list.
            IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			
			// The snapshot is cloned rather than assigned, so later edits cannot alter
			// _originalData, and the restored data carries the state saved with the snapshot.
			// Without a snapshot, every column returns to its default and the state returns to
			// Added.
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData;
			}
			else
			{
				this.entityData = new JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes made to this entity.
		/// </summary>
		/// <remarks>After calling this Method, properties IsDirty and IsNew should be false.</remarks>
		public override void AcceptChanges()
		{
			//  Call the base class AcceptChanges to allow any cascade operations to occur
			base.AcceptChanges();

			// The snapshot is taken after base.AcceptChanges, so it includes whatever state that
			// call leaves in entityData. Because it is a clone, later edits do not reach it.
			_originalData = null;
			_originalData = this.entityData.Clone() as JobLineaTareaMantenimientoBase.JobLineaTareaMantenimientoEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific column value for this instance has changed.
		/// </summary>
		/// <param name="column">Property/column name to be checked for changes</param>
		/// <returns>
		/// <c>True</c> if the value has been modified; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>This method can be useful for building more performant Save methods</remarks>
		public bool IsPropertyChanged(JobLineaTareaMantenimientoColumn column)
		{
			bool result;
			// With no snapshot, every column counts as changed, including columns that still hold
			// their defaults.
			if (_originalData == null) return true;
            System.Nullable<int> val1, val2;
            
			switch (column)
			{
				case JobLineaTareaMantenimientoColumn.IdJob:
					result = (entityData.IdJob != _originalData.IdJob);
					break;
				case JobLineaTareaMantenimientoColumn.IdTarea:
					result = (entityData.IdTarea != _originalData.IdTarea);
					break;
				case JobLineaTareaMantenimientoColumn.IdLineaTareaMantenimiento:
					result = (entityData.IdLineaTareaMantenimiento != _originalData.IdLineaTareaMantenimiento);
					break;
				case JobLineaTareaMantenimientoColumn.IdTipoRecurso:
					result = (entityData.IdTipoRecurso != _originalData.IdTipoRecurso);
					break;
				case JobLineaTareaMantenimientoColumn.Unidades:
					result = (entityData.Unidades != _originalData.Unidades);
					break;
				case JobLineaTareaMantenimientoColumn.IdUnidadBase:
					result = (entityData.IdUnidadBase != _originalData.IdUnidadBase);
					break;
				case JobLineaTareaMantenimientoColumn.PrecioCoste:
					result = (entityData.PrecioCoste != _originalData.PrecioCoste);
					break;
				case JobLineaTareaMantenimientoColumn.ObservacionesLinea:
					result = (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
					break;
				case JobLineaTareaMantenimientoColumn.IdArticulo:
					result = (entityData.IdArticulo != _originalData.IdArticulo);
					break;
				case JobLineaTareaMantenimientoColumn.IdEmpleado:
					result = (entityData.IdEmpleado != _originalData.IdEmpleado);
					break;
				case JobLineaTareaMantenimientoColumn.IdProveedor:
					result = (entityData.IdProveedor != _originalData.IdProveedor);
					break;
				case JobLineaTareaMantenimientoColumn.Recurso:
					result = (entityData.Recurso != _originalData.Recurso);
					break;
				case JobLineaTareaMantenimientoColumn.IdMoneda:
					result = (entityData.IdMoneda != _originalData.IdMoneda);
					break;
				case JobLineaTareaMantenimientoColumn.Delay:
					result = (entityData.Delay != _originalData.Delay);
					break;
				case JobLineaTareaMantenimientoColumn.IdOperacion:
                    val1 = entityData.IdOperacion; val2 = _originalData.IdOperacion;
					// A nullable comparison needs both parts. GetValueOrDefault alone would treat
					// null and 0 as equal, because both give 0, so HasValue is compared too. For
					// example, an original of null and a current value of 0 give 0 == 0 but
					// HasValue false versus true, so the column counts as changed.
					result = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdActivo:
                    val2 = entityData.IdActivo; val1 = _originalData.IdActivo;
					result = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdCategoriaProfesional:
					result = (entityData.IdCategoriaProfesional != _originalData.IdCategoriaProfesional);
					break;
				case JobLineaTareaMantenimientoColumn.IdTarifa:
                    System.Nullable<long> val3, val4;
                    val3 = entityData.IdTarifa; val4 = _originalData.IdTarifa;
					result = !(val3.GetValueOrDefault() == val4.GetValueOrDefault() && val3.HasValue == val4.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdNode:
                    val1 = entityData.IdNode; val2 = _originalData.IdNode;
					result = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.RequiereRevision:
					result = (entityData.RequiereRevision != _originalData.RequiereRevision);
					break;
				case JobLineaTareaMantenimientoColumn.IdUnidadPrecio:
					result = (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
					break;
				case JobLineaTareaMantenimientoColumn.UnidadesPorBulto:
                    System.Nullable<decimal> val5, val6;
                    val5 = entityData.UnidadesPorBulto; val6 = _originalData.UnidadesPorBulto;
					result = !(val5.GetValueOrDefault() == val6.GetValueOrDefault() && val5.HasValue == val6.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.Bultos:
                    val2 = entityData.Bultos; val1 = _originalData.Bultos;
					result = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdCentroTrabajo:
                    val1 = entityData.IdCentroTrabajo; val2 = _originalData.IdCentroTrabajo;
					result = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdTurno:
                    val2 = entityData.IdTurno; val1 = _originalData.IdTurno;
					result = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdCargo:
					result = (entityData.IdCargo != _originalData.IdCargo);
					break;
				case JobLineaTareaMantenimientoColumn.IdParametroMantenimiento:
                    val1 = entityData.IdParametroMantenimiento; val2 = _originalData.IdParametroMantenimiento;
					result = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
					break;
				case JobLineaTareaMantenimientoColumn.IdDepartamento:
					result = (entityData.IdDepartamento != _originalData.IdDepartamento);
					break;
				// A value outside the listed columns reports no change.
				default:
					result = false;
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Determines whether <i>any</i> property value for this instance has changed from its previous state.
		/// </summary>
		/// <remarks>You should call this method from the CloseData() method to determine if the current instance is dirty 
		/// because by default, Parent Entities do not prevent closing of the form if there are any Child entity updates that need to be saved. 
		/// This method does a quick check to determine this by making direct 
		/// comparisons rather than using reflection since this needs to be as efficient as possible.</remarks>
		/// <returns>
		/// 	<c>true</c> if any a property value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool dataChanged = false;
            // Without a snapshot the answer is always true, matching IsPropertyChanged.
            if (_originalData == null) return true;
            System.Nullable<int> val1, val2;
            
            // The || chain and the if (!dataChanged) blocks stop comparing once one column
            // differs. The result is the same as checking every column; it just skips the
            // remaining work.
            dataChanged = dataChanged || (entityData.IdJob != _originalData.IdJob);
            dataChanged = dataChanged || (entityData.IdTarea != _originalData.IdTarea);
            dataChanged = dataChanged || (entityData.IdLineaTareaMantenimiento != _originalData.IdLineaTareaMantenimiento);
            dataChanged = dataChanged || (entityData.IdTipoRecurso != _originalData.IdTipoRecurso);
            dataChanged = dataChanged || (entityData.Unidades != _originalData.Unidades);
            dataChanged = dataChanged || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
            dataChanged = dataChanged || (entityData.PrecioCoste != _originalData.PrecioCoste);
            dataChanged = dataChanged || (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
            dataChanged = dataChanged || (entityData.IdArticulo != _originalData.IdArticulo);
            dataChanged = dataChanged || (entityData.IdEmpleado != _originalData.IdEmpleado);
            dataChanged = dataChanged || (entityData.IdProveedor != _originalData.IdProveedor);
            dataChanged = dataChanged || (entityData.Recurso != _originalData.Recurso);
            dataChanged = dataChanged || (entityData.IdMoneda != _originalData.IdMoneda);
            dataChanged = dataChanged || (entityData.Delay != _originalData.Delay);
            if (!dataChanged)
            {
                val1 = entityData.IdOperacion; val2 = _originalData.IdOperacion;
                // Uses the same null-aware test as IsPropertyChanged, so null versus 0 counts as a
                // change.
                dataChanged = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
            }
            if (!dataChanged)
            {
                val2 = entityData.IdActivo; val1 = _originalData.IdActivo;
                dataChanged = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
            }
            dataChanged = dataChanged || (entityData.IdCategoriaProfesional != _originalData.IdCategoriaProfesional);
            if (!dataChanged)
            {
                System.Nullable<long> val3, val4;
                val3 = entityData.IdTarifa; val4 = _originalData.IdTarifa;
                dataChanged = !(val3.GetValueOrDefault() == val4.GetValueOrDefault() && val3.HasValue == val4.HasValue);
            }
            if (!dataChanged)
            {
                val1 = entityData.IdNode; val2 = _originalData.IdNode;
                dataChanged = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
            }
            dataChanged = dataChanged || (entityData.RequiereRevision != _originalData.RequiereRevision);
            dataChanged = dataChanged || (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
            if (!dataChanged)
            {
                System.Nullable<decimal> val5, val6;
                val5 = entityData.UnidadesPorBulto; val6 = _originalData.UnidadesPorBulto;
                dataChanged = !(val5.GetValueOrDefault() == val6.GetValueOrDefault() && val5.HasValue == val6.HasValue);
            }
            if (!dataChanged)
            {
                val2 = entityData.Bultos; val1 = _originalData.Bultos;
                dataChanged = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
            }
            if (!dataChanged)
            {
                val1 = entityData.IdCentroTrabajo; val2 = _originalData.IdCentroTrabajo;
                dataChanged = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
            }
            if (!dataChanged)
            {
                val2 = entityData.IdTurno; val1 = _originalData.IdTurno;
                dataChanged = !(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue);
            }
            dataChanged = dataChanged || (entityData.IdCargo != _originalData.IdCargo);
            if (!dataChanged)
            {
                val1 = entityData.IdParametroMantenimiento; val2 = _originalData.IdParametroMantenimiento;
                dataChanged = !(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue);
            }
            dataChanged = dataChanged || (entityData.IdDepartamento != _originalData.IdDepartamento);
            
			return dataChanged;
		}
		
		/// <summary>
		/// Returns a typed collection of Entity objects with the unchanged, original values.
		/// </summary>
		/// <returns>a copy of this entity, but with original values as opposed to changed</returns>
		public JobLineaTareaMantenimiento GetOriginalEntity()
		{
			// With a snapshot, a new entity is rebuilt through the factory from the saved column
			// values, so it is separate from this one. Without a snapshot, the result is a Copy of
			// the current values, state included.
			if(_originalData != null)
				return CreateJobLineaTareaMantenimiento(_originalData.IdJob, _originalData.IdTarea, _originalData.IdTipoRecurso, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.PrecioCoste, _originalData.ObservacionesLinea, _originalData.IdArticulo, _originalData.IdEmpleado, _originalData.IdProveedor, _originalData.Recurso, _originalData.IdMoneda, _originalData.Delay, _originalData.IdOperacion, _originalData.IdActivo, _originalData.IdCategoriaProfesional, _originalData.IdTarifa, _originalData.IdNode, _originalData.RequiereRevision, _originalData.IdUnidadPrecio, _originalData.UnidadesPorBulto, _originalData.Bultos, _originalData.IdCentroTrabajo, _originalData.IdTurno, _originalData.IdCargo, _originalData.IdParametroMantenimiento, _originalData.IdDepartamento);
			else
				return (JobLineaTareaMantenimiento)this.Clone();
		}
		
		/// <summary>
		/// Determine equality between another <see cref="JobLineaTareaMantenimientoBase"/> object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <remarks>Equals should compare the actual type of the other object if it is the same as the current Entity type and then compare all of the primary key fields for equality</remarks>
		public override bool Equals(object Object1)
		{
            // Any JobLineaTareaMantenimientoBase subtype is accepted, and DBNull.Value is treated
            // like null. Equality covers every column, not only the key, so two rows with the same
            // key but different values are not equal.
            return (Object1 != null && Object1 != DBNull.Value && Object1 is JobLineaTareaMantenimientoBase) ? ValueEquals(this, (JobLineaTareaMantenimientoBase)Object1) : false;
		}
		
		/// <summary>
		/// Returns a hash code built from all property values of this instance.
		/// </summary>
		public override int GetHashCode() 
		{
            // XORs the hashes of all columns. Null strings and empty nullables map to the empty
            // string's hash, so they never throw. A nullable's hash comes from its ToString text;
            // for example, IdOperacion 5 hashes as "5". The hash changes whenever a column
            // changes, so an entity stored as a dictionary or set key must not be edited while it
            // is stored.
            return this.IdJob.GetHashCode()^this.IdTarea.GetHashCode()^this.IdLineaTareaMantenimiento.GetHashCode()^this.IdTipoRecurso.GetHashCode()^this.Unidades.GetHashCode()^((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()^this.PrecioCoste.GetHashCode()^((this.ObservacionesLinea == null) ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode()^((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode()^((this.IdEmpleado == null) ? string.Empty : this.IdEmpleado.ToString()).GetHashCode()^((this.IdProveedor == null) ? string.Empty : this.IdProveedor.ToString()).GetHashCode()^((this.Recurso == null) ? string.Empty : this.Recurso.ToString()).GetHashCode()^((this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString()).GetHashCode()^this.Delay.GetHashCode()^((!this.IdOperacion.HasValue) ? string.Empty : this.IdOperacion.ToString()).GetHashCode()^((!this.IdActivo.HasValue) ? string.Empty : this.IdActivo.ToString()).GetHashCode()^((this.IdCategoriaProfesional == null) ? string.Empty : this.IdCategoriaProfesional.ToString()).GetHashCode()^((!this.IdTarifa.HasValue) ? string.Empty : this.IdTarifa.ToString()).GetHashCode()^((!this.IdNode.HasValue) ? string.Empty : this.IdNode.ToString()).GetHashCode()^this.RequiereRevision.GetHashCode()^((this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode()^((!this.UnidadesPorBulto.HasValue) ? string.Empty : this.UnidadesPorBulto.ToString()).GetHashCode()^((!this.Bultos.HasValue) ? string.Empty : this.Bultos.ToString()).GetHashCode()^((!this.IdCentroTrabajo.HasValue) ? string.Empty : this.IdCentroTrabajo.ToString()).GetHashCode()^((!this.IdTurno.HasValue) ? string.Empty : this.IdTurno.ToString()).GetHashCode()^((this.IdCargo == null) ? string.Empty : this.IdCargo.ToString()).GetHashCode()^((!this.IdParametroMantenimiento.HasValue) ? string.Empty : this.IdParametroMantenimiento.ToString()).GetHashCode()^((this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString()).GetHashCode(); 
		}

		/// <summary>
		/// Determine equality between another <see cref="JobLineaTareaMantenimientoBase"/> object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <remarks>Equals should compare the actual type of the other object if it is the same as the current Entity type and then compare all of the primary key fields for equality</remarks>
		public virtual bool Equals(JobLineaTareaMantenimientoBase toObject)
		{
			// A null argument returns false here, whereas the static ValueEquals treats two nulls
			// as equal.
			if (toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static method to determine if two <see cref="JobLineaTareaMantenimientoBase"/> objects are equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(JobLineaTareaMantenimientoBase Object1, JobLineaTareaMantenimientoBase Object2) 
		{
			// Two nulls are equal, and exactly one null is unequal. After that, every column is
			// compared with no early exit, and eq stays false once any comparison fails.
			if (Object1 == null && Object2 == null) { return true; }
			if (Object1 == null ^ Object2 == null) { return false; }			

			bool eq = true;
				
				if(Object1.IdJob != Object2.IdJob) {eq = false;}
				if(Object1.IdTarea != Object2.IdTarea) {eq = false;}
				if(Object1.IdLineaTareaMantenimiento != Object2.IdLineaTareaMantenimiento) {eq = false;}
				if(Object1.IdTipoRecurso != Object2.IdTipoRecurso) {eq = false;}
				if(Object1.Unidades != Object2.Unidades) {eq = false;}
				if(Object1.IdUnidadBase != Object2.IdUnidadBase) {eq = false;}
				if(Object1.PrecioCoste != Object2.PrecioCoste) {eq = false;}
				// For string columns, values present on both sides are compared by content, and a
				// null on exactly one side counts as a difference. Null on both sides counts as
				// equal.
				if(Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
				{
					if(Object1.ObservacionesLinea != Object2.ObservacionesLinea) {eq = false;}
				}
				else if(Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
				{
					eq = false;
				}
				if(Object1.IdArticulo != null && Object2.IdArticulo != null)
				{
					if(Object1.IdArticulo != Object2.IdArticulo) {eq = false;}
				}
				else if(Object1.IdArticulo == null ^ Object2.IdArticulo == null)
				{
					eq = false;
				}
				if(Object1.IdEmpleado != null && Object2.IdEmpleado != null)
				{
					if(Object1.IdEmpleado != Object2.IdEmpleado) {eq = false;}
				}
				else if(Object1.IdEmpleado == null ^ Object2.IdEmpleado == null)
				{
					eq = false;
				}
				if(Object1.IdProveedor != null && Object2.IdProveedor != null)
				{
					if(Object1.IdProveedor != Object2.IdProveedor) {eq = false;}
				}
				else if(Object1.IdProveedor == null ^ Object2.IdProveedor == null)
				{
					eq = false;
				}
				if(Object1.Recurso != null && Object2.Recurso != null)
				{
					if(Object1.Recurso != Object2.Recurso) {eq = false;}
				}
				else if(Object1.Recurso == null ^ Object2.Recurso == null)
				{
					eq = false;
				}
				if(Object1.IdMoneda != null && Object2.IdMoneda != null)
				{
					if(Object1.IdMoneda != Object2.IdMoneda) {eq = false;}
				}
				else if(Object1.IdMoneda == null ^ Object2.IdMoneda == null)
				{
					eq = false;
				}
				if(Object1.Delay != Object2.Delay) {eq = false;}
                System.Nullable<int> val1, val2;
                System.Nullable<long> val3, val4;
                System.Nullable<decimal> val5, val6;
				// Nullable columns follow the same pattern: values present on both sides are
				// compared, a value on only one side counts as a difference, and missing on both
				// sides counts as equal.
				if (Object1.IdOperacion.HasValue && Object2.IdOperacion.HasValue)
				{
                    val1 = Object1.IdOperacion; val2 = Object2.IdOperacion; 
					if(!(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue)) {eq = false;}
				}
				else if(!Object1.IdOperacion.HasValue ^ !Object2.IdOperacion.HasValue)
				{
					eq = false;
				}
				if (Object1.IdActivo.HasValue && Object2.IdActivo.HasValue)
				{
                    val2 = Object1.IdActivo; val1 = Object2.IdActivo;
					if(!(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue)) {eq = false;}
				}
				else if(!Object1.IdActivo.HasValue ^ !Object2.IdActivo.HasValue)
				{
					eq = false;
				}
				if(Object1.IdCategoriaProfesional != null && Object2.IdCategoriaProfesional != null)
				{
					if(Object1.IdCategoriaProfesional != Object2.IdCategoriaProfesional) {eq = false;}
				}
				else if(Object1.IdCategoriaProfesional == null ^ Object2.IdCategoriaProfesional == null)
				{
					eq = false;
				}
				if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
				{
                    val3 = Object1.IdTarifa; val4 = Object2.IdTarifa;
					if(!(val3.GetValueOrDefault() == val4.GetValueOrDefault() && val3.HasValue == val4.HasValue)) {eq = false;}
				}
				else if(!Object1.IdTarifa.HasValue ^ !Object2.IdTarifa.HasValue)
				{
					eq = false;
				}
				if (Object1.IdNode.HasValue && Object2.IdNode.HasValue)
				{
                    val1 = Object1.IdNode; val2 = Object2.IdNode;
					if(!(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue)) {eq = false;}
				}
				else if(!Object1.IdNode.HasValue ^ !Object2.IdNode.HasValue)
				{
					eq = false;
				}
				if(Object1.RequiereRevision != Object2.RequiereRevision) {eq = false;}
				if(Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
				{
					if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) {eq = false;}
				}
				else if(Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
				{
					eq = false;
				}
				// Decimal comparison is by value, so UnidadesPorBulto 12.0M equals 12M here.
				if (Object1.UnidadesPorBulto.HasValue && Object2.UnidadesPorBulto.HasValue)
				{
                    val5 = Object1.UnidadesPorBulto; val6 = Object2.UnidadesPorBulto;
					if(!(val5.GetValueOrDefault() == val6.GetValueOrDefault() && val5.HasValue == val6.HasValue)) {eq = false;}
				}
				else if(!Object1.UnidadesPorBulto.HasValue ^ !Object2.UnidadesPorBulto.HasValue)
				{
					eq = false;
				}
				if (Object1.Bultos.HasValue && Object2.Bultos.HasValue)
				{
                    val2 = Object1.Bultos; val1 = Object2.Bultos;
					if(!(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue)) {eq = false;}
				}
				else if(!Object1.Bultos.HasValue ^ !Object2.Bultos.HasValue)
				{
					eq = false;
				}
				if (Object1.IdCentroTrabajo.HasValue && Object2.IdCentroTrabajo.HasValue)
				{
                    val1 = Object1.IdCentroTrabajo; val2 = Object2.IdCentroTrabajo;
					if(!(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue)) {eq = false;}
				}
				else if(!Object1.IdCentroTrabajo.HasValue ^ !Object2.IdCentroTrabajo.HasValue)
				{
					eq = false;
				}
				if (Object1.IdTurno.HasValue && Object2.IdTurno.HasValue)
				{
                    val2 = Object1.IdTurno; val1 = Object2.IdTurno;
					if(!(val2.GetValueOrDefault() == val1.GetValueOrDefault() && val2.HasValue == val1.HasValue)) {eq = false;}
				}
				else if(!Object1.IdTurno.HasValue ^ !Object2.IdTurno.HasValue)
				{
					eq = false;
				}
				if(Object1.IdCargo != null && Object2.IdCargo != null)
				{
					if(Object1.IdCargo != Object2.IdCargo) {eq = false;}
				}
				else if(Object1.IdCargo == null ^ Object2.IdCargo == null)
				{
					eq = false;
				}
				if (Object1.IdParametroMantenimiento.HasValue && Object2.IdParametroMantenimiento.HasValue)
				{
                    val1 = Object1.IdParametroMantenimiento; val2 = Object2.IdParametroMantenimiento;
					if(!(val1.GetValueOrDefault() == val2.GetValueOrDefault() && val1.HasValue == val2.HasValue)) {eq = false;}
				}
				else if(!Object1.IdParametroMantenimiento.HasValue ^ !Object2.IdParametroMantenimiento.HasValue)
				{
					eq = false;
				}
				if(Object1.IdDepartamento != null && Object2.IdDepartamento != null)
				{
					if(Object1.IdDepartamento != Object2.IdDepartamento) {eq = false;}
				}
				else if(Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
				{
					eq = false;
				}
			return eq;
		}

		#endregion

		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site of this instance.
		/// </summary>
		/// <value>The site of this instance.</value>
		/// <remarks>If the component is dropped onto a designer surface, this property is initialized when the component is added to the designer's container.</remarks>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{
				// The site is only stored; no other member of this class reads it.
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region IDisposable
		
		/// <summary>
		/// Releases all resources used by this Entity instance. 
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Immediately releases the unmanaged resources used by this Entity object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so handlers already see the entity
			// detached. GC.SuppressFinalize follows the standard dispose pattern.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the Entity object and optionally 
		/// releases the managed resources. 
		/// </summary>
		/// <param name="disposing">
		/// If true, this method releases all resources held by any managed objects that 
		/// this Entity references. This parameter should be set to false 
		/// if this method is being called by a finalizer. 
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Copying the delegate to a local means that a handler removed between the null
				// check and the call cannot cause a null invocation.
				EventHandler handler = Disposed;	// thread safe
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable
		#region IEntityId
		
		[XmlIgnore]
		public virtual Altrix.Model.JobLineaTareaMantenimientoKey EntityId
		{
			get
			{
				// The key object is built on the first read and given this entity. Later key
				// changes reach it through the IdLineaTareaMantenimiento setter.
				if ( _entityId == null )
				{
					_entityId = new Altrix.Model.JobLineaTareaMantenimientoKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity. Assigning null clears the key,
				// and the next read builds a fresh one.
				if( value != null)
				{					
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private Altrix.Model.JobLineaTareaMantenimientoKey _entityId;
		#endregion
		
		/// <summary>
		/// Gets or sets the <see cref="EntityState" /> which indicates whether this entity is new or has been modified.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// Writing the state changes only the live data. _originalData and backupData keep
				// the states they had when they were taken.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the entity tracking key that is used by the <see cref="EntityManager"/>.<see cref="EntityTrackingKey"/> to track Entities.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{				
				// Built once, on the first read, from the type name and the key; for example, key
				// 42 gives JobLineaTareaMantenimiento|42. The cached text is returned after that.
				// Assigning null is ignored, so the value can be replaced but not cleared.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("JobLineaTareaMantenimiento")
						.Append("|").Append( this.IdLineaTareaMantenimiento.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{ 
				if(value != null)
					entityTrackingKey = value; 
			}
		}
		
		/// <summary>
		/// Returns a string that represents the <see cref="JobLineaTareaMantenimiento"/> and it's data values in a human readable
		/// string. Useful for debugging purposes.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current <see cref="JobLineaTareaMantenimientoBase"/>.
		/// </returns>
		public override string ToString()
		{
			// Argument 28 is Environment.NewLine and argument 29 is the runtime type. The output
			// therefore starts with the type name, puts each column on its own line prefixed by "-
			// ", and ends with a newline. Missing string and nullable values print as empty text.
			// InvariantCulture formats the values passed directly, such as Unidades 2.5, with a
			// dot in any locale.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{29}"+
				"{28}- IdJob: {0}"+
				"{28}- IdTarea: {1}"+
				"{28}- IdLineaTareaMantenimiento: {2}"+
				"{28}- IdTipoRecurso: {3}"+
				"{28}- Unidades: {4}"+
				"{28}- IdUnidadBase: {5}"+
				"{28}- PrecioCoste: {6}"+
				"{28}- ObservacionesLinea: {7}"+
				"{28}- IdArticulo: {8}"+
				"{28}- IdEmpleado: {9}"+
				"{28}- IdProveedor: {10}"+
				"{28}- Recurso: {11}"+
				"{28}- IdMoneda: {12}"+
				"{28}- Delay: {13}"+
				"{28}- IdOperacion: {14}"+
				"{28}- IdActivo: {15}"+
				"{28}- IdCategoriaProfesional: {16}"+
				"{28}- IdTarifa: {17}"+
				"{28}- IdNode: {18}"+
				"{28}- RequiereRevision: {19}"+
				"{28}- IdUnidadPrecio: {20}"+
				"{28}- UnidadesPorBulto: {21}"+
				"{28}- Bultos: {22}"+
				"{28}- IdCentroTrabajo: {23}"+
				"{28}- IdTurno: {24}"+
				"{28}- IdCargo: {25}"+
				"{28}- IdParametroMantenimiento: {26}"+
				"{28}- IdDepartamento: {27}"+
				"{28}",
				this.IdJob,
				this.IdTarea,
				this.IdLineaTareaMantenimiento,
				this.IdTipoRecurso,
				this.Unidades,
				this.IdUnidadBase,
				this.PrecioCoste,
				(this.ObservacionesLinea == null) ? string.Empty : this.ObservacionesLinea.ToString(),
				(this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString(),
				(this.IdEmpleado == null) ? string.Empty : this.IdEmpleado.ToString(),
				(this.IdProveedor == null) ? string.Empty : this.IdProveedor.ToString(),
				(this.Recurso == null) ? string.Empty : this.Recurso.ToString(),
				(this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString(),
				this.Delay,
				(!this.IdOperacion.HasValue) ? string.Empty : this.IdOperacion.ToString(),
				(!this.IdActivo.HasValue) ? string.Empty : this.IdActivo.ToString(),
				(this.IdCategoriaProfesional == null) ? string.Empty : this.IdCategoriaProfesional.ToString(),
				(!this.IdTarifa.HasValue) ? string.Empty : this.IdTarifa.ToString(),
				(!this.IdNode.HasValue) ? string.Empty : this.IdNode.ToString(),
				this.RequiereRevision,
				(this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString(),
				(!this.UnidadesPorBulto.HasValue) ? string.Empty : this.UnidadesPorBulto.ToString(),
				(!this.Bultos.HasValue) ? string.Empty : this.Bultos.ToString(),
				(!this.IdCentroTrabajo.HasValue) ? string.Empty : this.IdCentroTrabajo.ToString(),
				(!this.IdTurno.HasValue) ? string.Empty : this.IdTurno.ToString(),
				(this.IdCargo == null) ? string.Empty : this.IdCargo.ToString(),
				(!this.IdParametroMantenimiento.HasValue) ? string.Empty : this.IdParametroMantenimiento.ToString(),
				(this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString(),
				Environment.NewLine, this.GetType());
		}
		#region Extended Properties Code

		#endregion
		#region OnColumnChanging, OnColumnChanged
		
		/// <summary>
		/// These overloads report a column change with a null value.
		/// </summary>
		public virtual void OnColumnChanging(JobLineaTareaMantenimientoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(JobLineaTareaMantenimientoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		
		public virtual void OnColumnChanging(JobLineaTareaMantenimientoColumn column, object value)
		{
			// Before the events, an entity that is tracked, is not Added, and whose EntityManager
			// is not set to track changed entities is removed from tracking. This check runs even
			// when entity events are suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if(!SuppressEntityEvents)
			{
				JobLineaTareaMantenimientoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new JobLineaTareaMantenimientoEventArgs(column, value));
				}
			}
		}		
		
		public virtual void OnColumnChanged(JobLineaTareaMantenimientoColumn column, object value)
		{			
			// When events are suppressed, both the ColumnChanged event and the parent-list
			// notification are skipped. This is how Copy fills a new entity without notifications.
			if(!SuppressEntityEvents)
			{
				JobLineaTareaMantenimientoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new JobLineaTareaMantenimientoEventArgs(column, value));
				}
				
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value></value>
		/// <remarks>Needed by Typed DataSources</remarks>
		[Browsable(false)]
		public JobLineaTareaMantenimientoEntityData OriginalData
		{
			// Returns the live snapshot, not a clone, so changing its fields shifts what
			// IsPropertyChanged and HasDataChanged compare against. It is null before the first
			// AcceptChanges.
			get
			{
				return this._originalData;
			}
		}

		
		/// <summary>
		/// Gets a value indicating whether this instance has <see cref="IInternalEntity" /> type.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal entity; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Always false for this entity type.
				return false;
			}
		}
	}		
	#endregion
}
