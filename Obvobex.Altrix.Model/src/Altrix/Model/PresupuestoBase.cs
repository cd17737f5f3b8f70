#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the base class for any <see cref="Presupuesto"/> implementation.
	/// It exists to provide default functionality 
	/// and can be easily extended through partial classes to
	/// provide additional functionality without the need to
	/// regenerate the class, enabling customization and
	/// isolating change for generated code.
	///</summary>
	/// <remarks>
	/// This class is generated. You should not modify this code as updates to the underlying table or database
	/// could result in this code being overwritten.
	/// 
	/// If any significant logic is going to be needed, put it in the proper partial class, 
	/// or perhaps on the <see cref="Presupuesto"/> class. 
	///</remarks>
	[Serializable, CLSCompliant(true)]
	public abstract class PresupuestoBase : EntityBase, IPresupuesto, IEntityId<PresupuestoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Current values. EntityState also lives here, so swapping this object for a snapshot
		/// restores the state along with the column values.
		/// </summary>
		PresupuestoBase.PresupuestoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges first runs, and the
		/// change-comparison methods read it.
		/// </summary>
		PresupuestoBase.PresupuestoEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit. It is non-null only while an edit is open
		/// (inTxn is true).
		/// </summary>
		PresupuestoBase.PresupuestoEntityData backupData;
		/// <summary>
		/// Cached once built. See EntityTrackingKey for when it goes stale.
		/// </summary>
		string entityTrackingKey;
		/// <summary>
		/// Not serialized. After deserialization the entity belongs to no collection until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized] TList<Presupuesto> parentCollection;
        private PresupuestoKey _entityId;

        /// <summary>
        /// Static, so one handler runs for every instance whenever that instance builds its
        /// validation rules.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		
		#region  Public Events


			///<summary>
			/// Fires when the value of a property/field is being changed
			///</summary>
			[field: NonSerialized] public event PresupuestoEventHandler ColumnChanging;
		
			///<summary>
			/// Fires after the value of a property/field have been changed
			/// and the entity has been modified
			///</summary>
			[field: NonSerialized] public event PresupuestoEventHandler ColumnChanged;
		#endregion
	
		#region Private Members
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While true, column changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="PresupuestoBase"/> class.
		///</summary>
		public PresupuestoBase()
		{
			// New data starts in EntityState.Added, so a freshly built entity counts as added.
			entityData = new PresupuestoBase.PresupuestoEntityData();
			backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="PresupuestoBase"/> class.
		///</summary>
		public PresupuestoBase(long _idPresupuesto, string _presupuesto, string _descripcionPresupuesto, int _periodoPresupuesto, DateTime _fechaInicioPresupuesto, DateTime _fechaFinPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, string _idDocumento, bool _admiteRevision, int? _idDominioUnidad)
		{
			entityData = new PresupuestoBase.PresupuestoEntityData();
			backupData = null;

			// Values go through the property setters, so ColumnChanging/ColumnChanged fire. The
			// state stays Added, because setters only move Unchanged to Changed.
			this.IdPresupuesto = _idPresupuesto;
			this.Presupuesto = _presupuesto;
			this.DescripcionPresupuesto = _descripcionPresupuesto;
			this.PeriodoPresupuesto = _periodoPresupuesto;
			this.FechaInicioPresupuesto = _fechaInicioPresupuesto;
			this.FechaFinPresupuesto = _fechaFinPresupuesto;
			this.PeriodoRecurrencia = _periodoRecurrencia;
			this.TipoDocumento = _tipoDocumento;
			this.TipoItemEstimable = _tipoItemEstimable;
			this.TipoPropiedad = _tipoPropiedad;
			this.IdDocumento = _idDocumento;
			this.AdmiteRevision = _admiteRevision;
			this.IdDominioUnidad = _idDominioUnidad;
		}
		#endregion
		
		#region Factory Methods

		///<summary>
		/// Creates a new <see cref="Presupuesto"/> object.
		///</summary>
		public static Presupuesto CreatePresupuesto(long _idPresupuesto, string _presupuesto, string _descripcionPresupuesto, int _periodoPresupuesto, DateTime _fechaInicioPresupuesto, DateTime _fechaFinPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, string _idDocumento, bool _admiteRevision, int? _idDominioUnidad)
		{
			// Builds the concrete Presupuesto and fills it through the setters. The result is in
			// the Added state with no AcceptChanges snapshot.
			Presupuesto newPresupuesto = new Presupuesto();
			newPresupuesto.IdPresupuesto = _idPresupuesto;
			newPresupuesto.Presupuesto = _presupuesto;
			newPresupuesto.DescripcionPresupuesto = _descripcionPresupuesto;
			newPresupuesto.PeriodoPresupuesto = _periodoPresupuesto;
			newPresupuesto.FechaInicioPresupuesto = _fechaInicioPresupuesto;
			newPresupuesto.FechaFinPresupuesto = _fechaFinPresupuesto;
			newPresupuesto.PeriodoRecurrencia = _periodoRecurrencia;
			newPresupuesto.TipoDocumento = _tipoDocumento;
			newPresupuesto.TipoItemEstimable = _tipoItemEstimable;
			newPresupuesto.TipoPropiedad = _tipoPropiedad;
			newPresupuesto.IdDocumento = _idDocumento;
			newPresupuesto.AdmiteRevision = _admiteRevision;
			newPresupuesto.IdDominioUnidad = _idDominioUnidad;
			return newPresupuesto;
		}
		#endregion
		
		#region Properties
	
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual long IdPresupuesto
			{
				get
				{
					return entityData.IdPresupuesto;
				}
				set
				{
					// Assigning the current value is a no-op: no events, no state change, no
					// property notification.
					if (entityData.IdPresupuesto == value)
						return;
					// Receives the old value, before the field is overwritten.
					OnColumnChanging(PresupuestoColumn.IdPresupuesto, entityData.IdPresupuesto);
					entityData.IdPresupuesto = value;
					// Keeps the tracking key's id in step with the column. EntityTrackingKey is
					// cached and is not refreshed here.
					EntityId.IdPresupuesto = value;
					// Only Unchanged becomes Changed. Added and other states are left alone, so a
					// new row stays Added however often it is edited.
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					// Receives the new value, after the field is written.
					OnColumnChanged(PresupuestoColumn.IdPresupuesto, entityData.IdPresupuesto);
					OnPropertyChanged("IdPresupuesto");
				}
			}

			[Browsable(false)]
			public virtual long OriginalIdPresupuesto
			{
				get
				{
					return entityData.OriginalIdPresupuesto;
				}
				set
				{
					// Plain assignment with no events and no state change. The IdPresupuesto
					// setter never touches this value.
					entityData.OriginalIdPresupuesto = value;
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual string Presupuesto
			{
				get
				{
					return entityData.Presupuesto;
				}
				set
				{
					// String comparison is ordinal and null-aware; null and empty string count as
					// different values.
					if (entityData.Presupuesto == value)
						return;
					OnColumnChanging(PresupuestoColumn.Presupuesto, entityData.Presupuesto);
					entityData.Presupuesto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.Presupuesto, entityData.Presupuesto);
					OnPropertyChanged("Presupuesto");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual string DescripcionPresupuesto
			{
				get
				{
					return entityData.DescripcionPresupuesto;
				}
				set
				{
					if (entityData.DescripcionPresupuesto == value)
						return;
					OnColumnChanging(PresupuestoColumn.DescripcionPresupuesto, entityData.DescripcionPresupuesto);
					entityData.DescripcionPresupuesto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.DescripcionPresupuesto, entityData.DescripcionPresupuesto);
					OnPropertyChanged("DescripcionPresupuesto");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual int PeriodoPresupuesto
			{
				get
				{
					return entityData.PeriodoPresupuesto;
				}
				set
				{
					if (entityData.PeriodoPresupuesto == value)
						return;
					OnColumnChanging(PresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
					entityData.PeriodoPresupuesto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
					OnPropertyChanged("PeriodoPresupuesto");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual DateTime FechaInicioPresupuesto
			{
				get
				{
					return entityData.FechaInicioPresupuesto;
				}
				set
				{
					if (entityData.FechaInicioPresupuesto == value)
						return;
					OnColumnChanging(PresupuestoColumn.FechaInicioPresupuesto, entityData.FechaInicioPresupuesto);
					entityData.FechaInicioPresupuesto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.FechaInicioPresupuesto, entityData.FechaInicioPresupuesto);
					OnPropertyChanged("FechaInicioPresupuesto");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual DateTime FechaFinPresupuesto
			{
				get
				{
					return entityData.FechaFinPresupuesto;
				}
				set
				{
					if (entityData.FechaFinPresupuesto == value)
						return;
					OnColumnChanging(PresupuestoColumn.FechaFinPresupuesto, entityData.FechaFinPresupuesto);
					entityData.FechaFinPresupuesto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.FechaFinPresupuesto, entityData.FechaFinPresupuesto);
					OnPropertyChanged("FechaFinPresupuesto");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual int PeriodoRecurrencia
			{
				get
				{
					return entityData.PeriodoRecurrencia;
				}
				set
				{
					if (entityData.PeriodoRecurrencia == value)
						return;
					OnColumnChanging(PresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
					entityData.PeriodoRecurrencia = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
					OnPropertyChanged("PeriodoRecurrencia");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual string TipoDocumento
			{
				get
				{
					return entityData.TipoDocumento;
				}
				set
				{
					if (entityData.TipoDocumento == value)
						return;
					OnColumnChanging(PresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
					entityData.TipoDocumento = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
					OnPropertyChanged("TipoDocumento");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual string TipoItemEstimable
			{
				get
				{
					return entityData.TipoItemEstimable;
				}
				set
				{
					if (entityData.TipoItemEstimable == value)
						return;
					OnColumnChanging(PresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
					entityData.TipoItemEstimable = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
					OnPropertyChanged("TipoItemEstimable");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual int TipoPropiedad
			{
				get
				{
					return entityData.TipoPropiedad;
				}
				set
				{
					if (entityData.TipoPropiedad == value)
						return;
					OnColumnChanging(PresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
					entityData.TipoPropiedad = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
					OnPropertyChanged("TipoPropiedad");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual string IdDocumento
			{
				get
				{
					return entityData.IdDocumento;
				}
				set
				{
					if (entityData.IdDocumento == value)
						return;
					OnColumnChanging(PresupuestoColumn.IdDocumento, entityData.IdDocumento);
					entityData.IdDocumento = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.IdDocumento, entityData.IdDocumento);
					OnPropertyChanged("IdDocumento");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual bool AdmiteRevision
			{
				get
				{
					return entityData.AdmiteRevision;
				}
				set
				{
					if (entityData.AdmiteRevision == value)
						return;
					OnColumnChanging(PresupuestoColumn.AdmiteRevision, entityData.AdmiteRevision);
					entityData.AdmiteRevision = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.AdmiteRevision, entityData.AdmiteRevision);
					OnPropertyChanged("AdmiteRevision");
				}
			}

			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual int? IdDominioUnidad
			{
				get
				{
					return entityData.IdDominioUnidad;
				}
				set
				{
					// Nullable comparison. Null equals null, and null never equals a value.
					if (entityData.IdDominioUnidad == value)
						return;
					OnColumnChanging(PresupuestoColumn.IdDominioUnidad, entityData.IdDominioUnidad);
					entityData.IdDominioUnidad = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(PresupuestoColumn.IdDominioUnidad, entityData.IdDominioUnidad);
					OnPropertyChanged("IdDominioUnidad");
				}
			}

			///<summary>
			/// Holds a DominioUnidad object related to IdDominioUnidad.
			///</summary>
			[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
			public virtual DominioUnidad IdDominioUnidadSource
			{
				get
				{
					// Not serialized to XML and not copied by value comparison. It is only a
					// loaded related object.
					return entityData.IdDominioUnidadSource;
				}
				set
				{
					// Setting this does not change IdDominioUnidad and raises no events.
					entityData.IdDominioUnidadSource = value;
				}
			}

			///<summary>
			/// Represents the collection of RevisionPresupuesto for this object via the RevisionPresupuesto.IdPresupuesto foreign key
			///</summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<RevisionPresupuesto> RevisionPresupuestoCollection
			{
				get 
				{
					// The data getter creates an empty list on first read, so this never returns
					// null unless null was assigned.
					return entityData.RevisionPresupuestoCollection;
				}
				set
				{
					entityData.RevisionPresupuestoCollection = value;
				}
			}
		#endregion
	
		#region Validation
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Presupuesto and TipoDocumento are required. The data class defaults them to the
			// empty string rather than null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Presupuesto", "Presupuesto"));
			// Limits in characters: Presupuesto 50, DescripcionPresupuesto 255, TipoDocumento 2,
			// TipoItemEstimable 20, IdDocumento 30.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Presupuesto", "Presupuesto", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("DescripcionPresupuesto", "Descripcion Presupuesto", 255));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoItemEstimable", "Tipo Item Estimable", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			//Custom
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
			//EndCustom
		}
		#endregion
		
		#region Table Metadata
			///<summary>
			/// Returns the name of the underlying database table.
			///</summary>
			[Browsable(false), XmlIgnore]
			public override string TableName 
			{
				get { return "Presupuesto"; }
			}
			
			///<summary>
			/// Returns a string array of the table columns.
			///</summary>
			[Browsable(false), XmlIgnore]
			public override string[] TableColumns 
			{
				get
				{
					// Same order as the constructor and factory parameters.
					return new string[] {"IdPresupuesto","Presupuesto","DescripcionPresupuesto","PeriodoPresupuesto","FechaInicioPresupuesto","FechaFinPresupuesto","PeriodoRecurrencia","TipoDocumento","TipoItemEstimable","TipoPropiedad","IdDocumento","AdmiteRevision","IdDominioUnidad"};
				}
			}
		#endregion
		
		#region Anexar	
		/// <summary>
		///  Represents the method that will handle the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		///  Represents the method that will handle the CancelAddNew event.
		/// </summary>
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///  Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed, for example during Copy.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;			
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region ICanEditObject Members
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored. Only the first one snapshots, so CancelEdit
			// returns to the state before the outermost edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as PresupuestoBase.PresupuestoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores values and EntityState together from the snapshot. Changes made during
				// the edit are discarded without raising column events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its collection,
				// so it does not remain as an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Presupuesto)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// The state moves only when IsDirty. A binding-new row becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;					
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}	
		}
		#endregion

		#region ParentCollection		
		
		/// <summary>
		/// For databinding only: Returns the parent collection.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList<Presupuesto> is stored as null.
			set { parentCollection = value as TList<Presupuesto>; }
		}
		
		/// <summary>
		/// Called when any Column value has been changed.
		/// </summary>
		void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// Changes made inside an edit are not pushed to the collection. EndEdit does not
				// push them afterwards either.
				if (!inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as Presupuesto);
					}
				}
			}	
		}
		
		#endregion
		
		#region Copy Methods
		
		#region Copy
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		protected virtual Presupuesto Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Presupuesto copy = new Presupuesto();
			
			// The copy is registered before its related objects are copied, so a cycle that leads
			// back here resolves to this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Suppresses column events and collection notification while the setters run. Without
			// this, listeners would see every field of a half-built copy.
			copy.SuppressEntityEvents = true;
			copy.IdPresupuesto = this.IdPresupuesto;
			// Copied explicitly because the IdPresupuesto setter does not carry it over.
			copy.OriginalIdPresupuesto = this.OriginalIdPresupuesto;
			copy.Presupuesto = this.Presupuesto;
			copy.DescripcionPresupuesto = this.DescripcionPresupuesto;
			copy.PeriodoPresupuesto = this.PeriodoPresupuesto;
			copy.FechaInicioPresupuesto = this.FechaInicioPresupuesto;
			copy.FechaFinPresupuesto = this.FechaFinPresupuesto;
			copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
			copy.TipoDocumento = this.TipoDocumento;
			copy.TipoItemEstimable = this.TipoItemEstimable;
			copy.TipoPropiedad = this.TipoPropiedad;
			copy.IdDocumento = this.IdDocumento;
			copy.AdmiteRevision = this.AdmiteRevision;
			copy.IdDominioUnidad = this.IdDominioUnidad;
			// Reuses the copy already made within this graph, so objects shared in the source stay
			// shared in the copy.
			if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
				copy.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
			else
				copy.IdDominioUnidadSource = MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
			// Custom fields go through SetPropertyValue by key name.
			foreach (DictionaryEntry e in this.CustomFields)
				copy.SetPropertyValue(e.Key.ToString(), e.Value);
			// Copies through the map. The source getter has already created an empty list if there
			// was none, so the copy always gets a list.
			copy.RevisionPresupuestoCollection = (TList<RevisionPresupuesto>)MakeCopyOf(this.RevisionPresupuestoCollection, existingCopies);
			// Set last, because the new copy starts Added and the setters may not reproduce the
			// source state, for example Unchanged or Deleted.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}
		
		/// <summary>
		///  Returns a copy of this entity
		///</summary>
		public virtual Presupuesto Copy()
		{
			// Starts a fresh copy map.
			return this.Copy(null);
		}
		#endregion
		#region Clone
		/// <summary>
		/// Returns a copy of this entity
		///</summary>
		public object Clone()
		{
			// Returns a Presupuesto boxed as object.
			return Copy(null);
		}

		/// <summary>
		/// Returns a copy of this entity
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		///<summary>
		///	Creates a copy of the object and all it's child properties and collections.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// null yields null. Anything that is neither null nor ICloneable throws
			// NotSupportedException.
			if (x is ICloneable)
			{		
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 			
		}
				
		///<summary>
		///	Creates a copy of the object and all it's child properties and collections.
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx comes first so the copy map is passed on and shared references survive.
			// Plain ICloneable copies lose that sharing.
			if (x is ICloneableEx)
			{		
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{		
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 			
		}
				
		/// <summary>
		/// Returns a deep copy
		///</summary>
		public virtual Presupuesto DeepCopy()
		{
			// Delegates to EntityHelper.Clone rather than to Copy.
			Presupuesto copy = EntityHelper.Clone<Presupuesto>(this as Presupuesto);
			
			return copy;
		}
		#endregion
		#endregion

		#region Comparision Code
		
		#region Change Tracking
		///<summary>
		/// Cancels the changes made to this object since the last <see cref="AcceptChanges"/> was executed.
		///</summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, so the restore below is not overwritten by a
			// pending snapshot.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// With no AcceptChanges ever done, the entity falls back to default values in the
			// Added state.
			if (this._originalData != null)
			{
				// Clones the snapshot, so later edits do not alter the stored originals.
				this.entityData = this._originalData.Clone() as PresupuestoBase.PresupuestoEntityData;
			}
			else
			{
				this.entityData = new PresupuestoBase.PresupuestoEntityData();
			}
		}
			
		///<summary>
		/// Accepts all changes made to this object.
		///</summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it captures whatever state the base
			// leaves.
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so the snapshot and the live data never share the same object. Related
			// objects are deep-copied as well.
			this._originalData = this.entityData.Clone() as PresupuestoBase.PresupuestoEntityData;
		}

		///<summary>
		/// Compares the original versions of the properties against the current values
		/// and returns true if one of them has changed.
		///</summary>
		public bool IsPropertyChanged(PresupuestoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case PresupuestoColumn.IdPresupuesto:
					// _originalData is set only by AcceptChanges; before that the entity counts
					// as changed.
					return entityData.IdPresupuesto != this._originalData.IdPresupuesto;
				case PresupuestoColumn.Presupuesto:
					return entityData.Presupuesto != this._originalData.Presupuesto;
				case PresupuestoColumn.DescripcionPresupuesto:
					return entityData.DescripcionPresupuesto != this._originalData.DescripcionPresupuesto;
				case PresupuestoColumn.PeriodoPresupuesto:
					return entityData.PeriodoPresupuesto != this._originalData.PeriodoPresupuesto;
				case PresupuestoColumn.FechaInicioPresupuesto:
					return entityData.FechaInicioPresupuesto != this._originalData.FechaInicioPresupuesto;
				case PresupuestoColumn.FechaFinPresupuesto:
					return entityData.FechaFinPresupuesto != this._originalData.FechaFinPresupuesto;
				case PresupuestoColumn.PeriodoRecurrencia:
					return entityData.PeriodoRecurrencia != this._originalData.PeriodoRecurrencia;
				case PresupuestoColumn.TipoDocumento:
					return entityData.TipoDocumento != this._originalData.TipoDocumento;
				case PresupuestoColumn.TipoItemEstimable:
					return entityData.TipoItemEstimable != this._originalData.TipoItemEstimable;
				case PresupuestoColumn.TipoPropiedad:
					return entityData.TipoPropiedad != this._originalData.TipoPropiedad;
				case PresupuestoColumn.IdDocumento:
					return entityData.IdDocumento != this._originalData.IdDocumento;
				case PresupuestoColumn.AdmiteRevision:
					return entityData.AdmiteRevision != this._originalData.AdmiteRevision;
				case PresupuestoColumn.IdDominioUnidad:
					return entityData.IdDominioUnidad != this._originalData.IdDominioUnidad;
				default:
					// Unknown columns report no change.
					return false;
			}
		}

		///<summary>
		/// Compares the original versions of the properties against the current values
		/// and returns true if one of them has changed.
		///</summary>
		public bool HasDataChanged()
		{
			// Every column is evaluated, with no early exit. As in IsPropertyChanged, before the
			// first AcceptChanges the entity counts as changed.
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			hasChanged |= entityData.IdPresupuesto != this._originalData.IdPresupuesto;
			hasChanged |= entityData.Presupuesto != this._originalData.Presupuesto;
			hasChanged |= entityData.DescripcionPresupuesto != this._originalData.DescripcionPresupuesto;
			hasChanged |= entityData.PeriodoPresupuesto != this._originalData.PeriodoPresupuesto;
			hasChanged |= entityData.FechaInicioPresupuesto != this._originalData.FechaInicioPresupuesto;
			hasChanged |= entityData.FechaFinPresupuesto != this._originalData.FechaFinPresupuesto;
			hasChanged |= entityData.PeriodoRecurrencia != this._originalData.PeriodoRecurrencia;
			hasChanged |= entityData.TipoDocumento != this._originalData.TipoDocumento;
			hasChanged |= entityData.TipoItemEstimable != this._originalData.TipoItemEstimable;
			hasChanged |= entityData.TipoPropiedad != this._originalData.TipoPropiedad;
			hasChanged |= entityData.IdDocumento != this._originalData.IdDocumento;
			hasChanged |= entityData.AdmiteRevision != this._originalData.AdmiteRevision;
			hasChanged |= entityData.IdDominioUnidad != this._originalData.IdDominioUnidad;
			return hasChanged;
		}
		
		/// <summary>
		/// Gets a <see cref="Presupuesto"/> object that represents the original values of this Presupuesto.
		/// </summary>
		public Presupuesto GetOriginalEntity()
		{
			// Built through the factory, so the result is a new Added entity holding the original
			// values and no related objects.
			if (this._originalData != null)
				return CreatePresupuesto(this._originalData.IdPresupuesto, this._originalData.Presupuesto, this._originalData.DescripcionPresupuesto, this._originalData.PeriodoPresupuesto, this._originalData.FechaInicioPresupuesto, this._originalData.FechaFinPresupuesto, this._originalData.PeriodoRecurrencia, this._originalData.TipoDocumento, this._originalData.TipoItemEstimable, this._originalData.TipoPropiedad, this._originalData.IdDocumento, this._originalData.AdmiteRevision, this._originalData.IdDominioUnidad);
			else
				return ((Presupuesto)this.Clone());
		}
		#endregion
		#region Equality Code
		///<summary>
		/// Used to compare two objects.
		///</summary>
		public override bool Equals(object Object1)
		{
            // DBNull and non-PresupuestoBase objects are never equal. Otherwise comparison is by
            // value, not by reference.
            if (Object1 != null && !(Object1 is DBNull) && Object1 is PresupuestoBase)
            {
                return PresupuestoBase.ValueEquals(this, (PresupuestoBase)Object1);
            }

            return false;
		}

		///<summary>
		/// Serves as a hash function for this entity. 
		///</summary>
		public override int GetHashCode() 
		{
			// XORs the hash of every column. Nullable columns hash as an empty string when null,
			// so entities equal under ValueEquals produce equal hashes. Changing a column changes
			// the hash, so do not edit an entity while it is a key in a hash collection.
			return this.IdPresupuesto.GetHashCode() ^ ((this.Presupuesto == null) ? string.Empty : this.Presupuesto.ToString()).GetHashCode() ^ ((this.DescripcionPresupuesto == null) ? string.Empty : this.DescripcionPresupuesto.ToString()).GetHashCode() ^ this.PeriodoPresupuesto.GetHashCode() ^ this.FechaInicioPresupuesto.GetHashCode() ^ this.FechaFinPresupuesto.GetHashCode() ^ this.PeriodoRecurrencia.GetHashCode() ^ ((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ ((this.TipoItemEstimable == null) ? string.Empty : this.TipoItemEstimable.ToString()).GetHashCode() ^ this.TipoPropiedad.GetHashCode() ^ ((this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ this.AdmiteRevision.GetHashCode() ^ ((!this.IdDominioUnidad.HasValue) ? string.Empty : this.IdDominioUnidad.ToString()).GetHashCode();
		}

		///<summary>
		/// Determines whether the specified <see cref="PresupuestoBase"/> is equal to the current <see cref="Object"/>.
		///</summary>
		public virtual bool Equals(PresupuestoBase toObject)
		{
            // A null argument is unequal here, unlike ValueEquals, where two nulls are equal.
            if (toObject == null)
            {
                return false;
            }

            return PresupuestoBase.ValueEquals(this, toObject);
		}
		#endregion

		#region ValueEquals method
		///<summary>
		/// Compares one entity object to another on a value level. (vs. refererence level)
		/// This method does not override the regular Equals method because certain clients require 
		/// the basic referencial equality of the base Equals method.
		///</summary>
		public static bool ValueEquals(PresupuestoBase Object1, PresupuestoBase Object2)
		{
            // Two nulls are equal. A single null is unequal to anything.
            if (Object1 == null && Object2 == null) return true;
            if (((Object1 == null) && !(Object2 == null)) ||
                (!(Object1 == null) && (Object2 == null)))
                return false;

			// Every column is checked without short-circuiting. Related objects, the original id
			// and EntityState are not compared.
			bool equal = true;
			if (!Object1.IdPresupuesto.Equals(Object2.IdPresupuesto)) equal = false;
			// Operator comparison, so null on both sides counts as equal here.
			if (Object1.Presupuesto != Object2.Presupuesto) equal = false;
			// Both null counts as equal; exactly one null counts as unequal.
			if (Object1.DescripcionPresupuesto != null && Object2.DescripcionPresupuesto != null)
			{
				if (!Object1.DescripcionPresupuesto.Equals(Object2.DescripcionPresupuesto)) equal = false;
			}
			else if ((Object1.DescripcionPresupuesto == null && Object2.DescripcionPresupuesto != null) || (Object1.DescripcionPresupuesto != null && Object2.DescripcionPresupuesto == null))
			{
				equal = false;
			}
			if (!Object1.PeriodoPresupuesto.Equals(Object2.PeriodoPresupuesto)) equal = false;
			if (!Object1.FechaInicioPresupuesto.Equals(Object2.FechaInicioPresupuesto)) equal = false;
			if (!Object1.FechaFinPresupuesto.Equals(Object2.FechaFinPresupuesto)) equal = false;
			if (!Object1.PeriodoRecurrencia.Equals(Object2.PeriodoRecurrencia)) equal = false;
			if (Object1.TipoDocumento != Object2.TipoDocumento) equal = false;
			if (Object1.TipoItemEstimable != null && Object2.TipoItemEstimable != null)
			{
				if (!Object1.TipoItemEstimable.Equals(Object2.TipoItemEstimable)) equal = false;
			}
			else if ((Object1.TipoItemEstimable == null && Object2.TipoItemEstimable != null) || (Object1.TipoItemEstimable != null && Object2.TipoItemEstimable == null))
			{
				equal = false;
			}
			if (!Object1.TipoPropiedad.Equals(Object2.TipoPropiedad)) equal = false;
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (!Object1.IdDocumento.Equals(Object2.IdDocumento)) equal = false;
			}
			else if ((Object1.IdDocumento == null && Object2.IdDocumento != null) || (Object1.IdDocumento != null && Object2.IdDocumento == null))
			{
				equal = false;
			}
			if (!Object1.AdmiteRevision.Equals(Object2.AdmiteRevision)) equal = false;
			if (Object1.IdDominioUnidad != null && Object2.IdDominioUnidad != null)
			{
				if (!Object1.IdDominioUnidad.Equals(Object2.IdDominioUnidad)) equal = false;
			}
			else if ((Object1.IdDominioUnidad == null && Object2.IdDominioUnidad != null) || (Object1.IdDominioUnidad != null && Object2.IdDominioUnidad == null))
			{
				equal = false;
			}

			return equal;
		}

		#endregion
		
		#region IComparable Members
		///<summary>
		///Provides default implemenation. When overriden in a derived class, provides the code for comparing objects.
		///</summary>
		/// <exception cref="NotImplementedException">If Not Implemented</exception>
		public virtual int CompareTo(object obj)
		{
			// Sorting a collection of these with the default comparer throws until a derived class
			// overrides this.
			throw new NotImplementedException();
		}
		#endregion
		#endregion

		#region IComponent Members

		///<summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <see cref="IComponent"/>.
		///</summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// The event defined by the <see cref="IComponent"/> interface.
		/// </summary>
		[field: NonSerialized] public event EventHandler Disposed;

		///<summary>
		/// Release the object from memory and raise the disposed event.
		///</summary>
		public virtual void Dispose()
		{
			// Detached before Disposed is raised, so handlers see the entity outside any
			// collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Release the object from memory and raise the disposed event.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Local copy, so an unsubscribe that races with this call cannot null the delegate
				// between the check and the invoke.
				EventHandler handler = this.Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		/// <summary>
		///  A tracking key for this entity
		/// </summary>
        [XmlIgnore]
        public virtual PresupuestoKey EntityId
        {
            get
            {
                // Created lazily and bound to this entity on first read.
                if (_entityId == null)
                {
                    _entityId = new PresupuestoKey(this);
                }
                return _entityId;
            }
            set
            {
                // An assigned key is re-bound to this entity. A null assignment makes the next
                // read build a new key.
                if(value != null)
                {
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
		#endregion

		#region EntityState
		/// <summary>
		///  Represents the current state of the entity, added, changed, deleted, etc.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// Read from the current data, so CancelEdit, CancelChanges and snapshot swaps all
			// change the state too.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		///  A tracking key for this entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the id at first read, for example "Presupuesto|42" for id 42.
				// Later id changes do not refresh it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Presupuesto").Append("|").Append(this.IdPresupuesto.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			// A null assignment is ignored, so the cached key cannot be cleared this way.
			set	{ if (value != null) this.entityTrackingKey = value; }
		}
		#endregion

		#region ToString
		///<summary>
		/// Creates a human-readable string that represents this <see cref="EntityBase"/> instance.
		///</summary>
		///<returns>A human-readable string that represents this <see cref="EntityBase"/> instance.</returns>
		public override string ToString()
		{
			// {14} is the runtime type, printed first. {13} is the newline before each field. The
			// invariant culture fixes the date and number format.
			return String.Format(CultureInfo.InvariantCulture,
@"{14}{13}- IdPresupuesto: {0}{13}- Presupuesto: {1}{13}- DescripcionPresupuesto: {2}{13}- PeriodoPresupuesto: {3}{13}- FechaInicioPresupuesto: {4}{13}- FechaFinPresupuesto: {5}{13}- PeriodoRecurrencia: {6}{13}- TipoDocumento: {7}{13}- TipoItemEstimable: {8}{13}- TipoPropiedad: {9}{13}- IdDocumento: {10}{13}- AdmiteRevision: {11}{13}- IdDominioUnidad: {12}{13}",
				this.IdPresupuesto, this.Presupuesto, this.DescripcionPresupuesto, this.PeriodoPresupuesto, this.FechaInicioPresupuesto, this.FechaFinPresupuesto, this.PeriodoRecurrencia, this.TipoDocumento, this.TipoItemEstimable, this.TipoPropiedad, this.IdDocumento, this.AdmiteRevision, this.IdDominioUnidad, Environment.NewLine, this.GetType()
				);
		}
		#endregion
		
		#region OnColumnChanged / OnColumnChanging
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		/// <remarks>
		/// Called when a specific column value is being changed.
		/// </remarks>		
		public virtual void OnColumnChanging(PresupuestoColumn column)
		{
			// No value is passed, so handlers receive null.
			this.OnColumnChanging(column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		/// <remarks>
		/// Called when a specific property value has been changed.
		/// </remarks>		
		public virtual void OnColumnChanged(PresupuestoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		/// <remarks>
		/// Called when a specific column value is being changed.
		/// </remarks>		
		public virtual void OnColumnChanging(PresupuestoColumn column, object value)
		{
			// Suppressed during Copy, so copies raise no per-column events.
			if (!this.SuppressEntityEvents)
			{
				PresupuestoEventHandler handler = this.ColumnChanging;			
				if(handler != null) 
				{
					handler(this, new PresupuestoEventArgs(column, value));
				}
			}
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		/// <remarks>
		/// Called when a specific property value has been changed.
		/// </remarks>		
		public virtual void OnColumnChanged(PresupuestoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PresupuestoEventHandler handler = this.ColumnChanged;			
				if(handler != null) 
				{
					handler(this, new PresupuestoEventArgs(column, value));
				}
				// Runs after the ColumnChanged handlers and only when events are not suppressed,
				// so suppressed changes never reach the parent collection.
				this.OnEntityChanged();
			}
		}
		#endregion

		///<summary>
		/// Gets the original values of this entity as of the last <see cref="AcceptChanges"/>.
		///</summary>
		[Browsable(false)]
		public PresupuestoBase.PresupuestoEntityData OriginalData
		{
			// Null until AcceptChanges runs.
			get { return this._originalData; }
		}

		#region PresupuestoEntityData class
		///<summary>
		/// This class is used to hold the raw data that makes up 
		/// a <see cref="PresupuestoBase"/> instance.
		/// This class provides the underlying data representation
		/// for the <see cref="PresupuestoBase"/> class. For storage and serialization
		/// purposes, this class represents an ideal object to use in place of the actual <see cref="PresupuestoBase"/>
		/// object.
		///</summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PresupuestoEntityData : ICloneable, ICloneableEx
		{

			#region Public Members
			
			/// <summary>
			/// The key column, defaulting to 0.
			/// </summary>
			public long IdPresupuesto;
			
			public long OriginalIdPresupuesto;
			/// <summary>
			/// Required strings default to empty rather than null. Optional strings default to
			/// null.
			/// </summary>
			public string Presupuesto = String.Empty;
			public string DescripcionPresupuesto = null;
			public int PeriodoPresupuesto = 0;
			/// <summary>
			/// Dates default to DateTime.MinValue when never assigned.
			/// </summary>
			public DateTime FechaInicioPresupuesto = DateTime.MinValue;
			public DateTime FechaFinPresupuesto = DateTime.MinValue;
			public int PeriodoRecurrencia = 0;
			public string TipoDocumento = String.Empty;
			public string TipoItemEstimable = null;
			public int TipoPropiedad = 0;
			public string IdDocumento = null;
			public bool AdmiteRevision = false;
			public int? IdDominioUnidad = null;

            /// <summary>
            /// Every new data object starts as Added.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

            #endregion

			#region Relationships
			/// <summary>
			/// Holds a DominioUnidad object related to IdDominioUnidad.
			///</summary>
			private DominioUnidad _idDominioUnidadSource = null;

			/// <summary>
			/// Holds a DominioUnidad object related to IdDominioUnidad.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual DominioUnidad IdDominioUnidadSource
			{
				get { return this._idDominioUnidadSource; }
				set { this._idDominioUnidadSource = value; }
			}

			///<summary>
			/// Private internal collection.
			///</summary>
			private TList<RevisionPresupuesto> _revisionPresupuestoIdPresupuesto;

			/// <summary>
			/// Collection of <c>RevisionPresupuesto</c>.
			///</summary>
			public TList<RevisionPresupuesto> RevisionPresupuestoCollection
			{
				get
				{
					if (this._revisionPresupuestoIdPresupuesto == null)
					{
						// Created on first read, so readers never see null unless null was
						// assigned.
						this._revisionPresupuestoIdPresupuesto = new TList<RevisionPresupuesto>();
					}
					return this._revisionPresupuestoIdPresupuesto;
				}
				set { this._revisionPresupuestoIdPresupuesto = value; }
			}

			#endregion
						
			#region ICloneableEx Members
			
			/// <summary>
			///  Returns a copy of this entity
			/// </summary>
			public object Clone()
			{
				PresupuestoBase.PresupuestoEntityData newData = new PresupuestoBase.PresupuestoEntityData();
				newData.IdPresupuesto = this.IdPresupuesto;
				newData.OriginalIdPresupuesto = this.OriginalIdPresupuesto;
				newData.Presupuesto = this.Presupuesto;
				newData.DescripcionPresupuesto = this.DescripcionPresupuesto;
				newData.PeriodoPresupuesto = this.PeriodoPresupuesto;
				newData.FechaInicioPresupuesto = this.FechaInicioPresupuesto;
				newData.FechaFinPresupuesto = this.FechaFinPresupuesto;
				newData.PeriodoRecurrencia = this.PeriodoRecurrencia;
				newData.TipoDocumento = this.TipoDocumento;
				newData.TipoItemEstimable = this.TipoItemEstimable;
				newData.TipoPropiedad = this.TipoPropiedad;
				newData.IdDocumento = this.IdDocumento;
				newData.AdmiteRevision = this.AdmiteRevision;
				newData.IdDominioUnidad = this.IdDominioUnidad;
				// Without a copy map, each related object is copied independently, so an object
				// reached twice becomes two separate copies.
				if (this.IdDominioUnidadSource != null)
					newData.IdDominioUnidadSource = PresupuestoBase.MakeCopyOf(this.IdDominioUnidadSource) as DominioUnidad;
				// Reads the field, not the property, so cloning does not create an empty list that
				// never existed.
				if(this._revisionPresupuestoIdPresupuesto != null)
					newData.RevisionPresupuestoCollection = (TList<RevisionPresupuesto>)PresupuestoBase.MakeCopyOf(this.RevisionPresupuestoCollection);
				// Copied through the property, so the clone carries the same state.
				newData.EntityState = this.EntityState;
				return newData;
			}
			
			/// <summary>
			///  Returns a copy of this entity
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new copy graph.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				PresupuestoBase.PresupuestoEntityData newData = new PresupuestoBase.PresupuestoEntityData();
				newData.IdPresupuesto = this.IdPresupuesto;
				newData.OriginalIdPresupuesto = this.OriginalIdPresupuesto;
				newData.Presupuesto = this.Presupuesto;
				newData.DescripcionPresupuesto = this.DescripcionPresupuesto;
				newData.PeriodoPresupuesto = this.PeriodoPresupuesto;
				newData.FechaInicioPresupuesto = this.FechaInicioPresupuesto;
				newData.FechaFinPresupuesto = this.FechaFinPresupuesto;
				newData.PeriodoRecurrencia = this.PeriodoRecurrencia;
				newData.TipoDocumento = this.TipoDocumento;
				newData.TipoItemEstimable = this.TipoItemEstimable;
				newData.TipoPropiedad = this.TipoPropiedad;
				newData.IdDocumento = this.IdDocumento;
				newData.AdmiteRevision = this.AdmiteRevision;
				newData.IdDominioUnidad = this.IdDominioUnidad;
				if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
					newData.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
				else
					newData.IdDominioUnidadSource = PresupuestoBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
				// Goes through the property, so a missing list is created first and the clone
				// always holds a list.
				newData.RevisionPresupuestoCollection = (TList<RevisionPresupuesto>)PresupuestoBase.MakeCopyOf(this.RevisionPresupuestoCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}
			#endregion
			
			/// <summary>
			/// Current <see cref="EntityState"/> for the entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion
		
		///<summary>
		/// Gets a value indicating whether this is a phantom entity.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get {return false;}
		}
	}
}
