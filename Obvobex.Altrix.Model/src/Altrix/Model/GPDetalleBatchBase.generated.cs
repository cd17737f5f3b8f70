/*
 * Holds one row of the GPDetalleBatch table as an editable entity that tracks its own changes and
 * is keyed by IdDetalleBatch. Column values live in a nested data object. Setters guard against
 * unchanged values, raise ColumnChanging and ColumnChanged around the write, promote Unchanged to
 * Changed, and let the owning list know when no edit is open. Writing IdDetalleBatch also updates
 * the key object returned by EntityId. BeginEdit, CancelEdit and EndEdit keep a short-lived
 * snapshot, while AcceptChanges keeps the snapshot that IsPropertyChanged and CancelChanges use.
 * Copying clones the data object with events suppressed.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An entity class that represents a single row in the 'GPDetalleBatch' table.
	/// Built from the columns of <see cref="GPDetalleBatchColumn"/> and the members of <see cref="IGPDetalleBatch"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class GPDetalleBatchBase : EntityBase, IGPDetalleBatch, IEntityId<GPDetalleBatchKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values and the entity state. Properties read and write here, and
		/// EntityState is a member of this object, so replacing it also replaces the state.
		/// </summary>
		private GPDetalleBatchEntityData entityData;
		/// <summary>
		/// Snapshot from the most recent AcceptChanges. It is null until then, which makes
		/// IsPropertyChanged report every column as changed and CancelChanges reset to an empty
		/// data object.
		/// </summary>
		private GPDetalleBatchEntityData _originalData;
		/// <summary>
		/// Non-null only during an open edit; CancelEdit swaps it back in and EndEdit drops it.
		/// </summary>
		private GPDetalleBatchEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Marks an open IEditableObject edit. It keeps BeginEdit from overwriting the first
		/// snapshot and holds back parent-list notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so after deserialization the entity belongs to no list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPDetalleBatch> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one handler runs for every GPDetalleBatch instance when its rules are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Subscribers are left out of serialization because the attribute targets the event's
		/// backing field.
		/// </summary>
		[field:NonSerialized]
		public event GPDetalleBatchEventHandler ColumnChanging;

		[field:NonSerialized]
		public event GPDetalleBatchEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Starts with an empty data object, whose state defaults to Added.
		/// </summary>
		public GPDetalleBatchBase()
		{
			entityData = new GPDetalleBatchEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdDetalleBatch
		{
			get { return entityData.IdDetalleBatch; }
			set
			{
				// Setting the current value again returns before any event, state change or key
				// update.
				if (entityData.IdDetalleBatch == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdDetalleBatch, entityData.IdDetalleBatch);
				entityData.IdDetalleBatch = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key first if there is none yet.
				EntityId.IdDetalleBatch = value;
				// Only Unchanged is promoted; an Added entity stays Added.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdDetalleBatch, entityData.IdDetalleBatch);
				OnPropertyChanged("IdDetalleBatch");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdDetalleBatch
		{
			get { return entityData.OriginalIdDetalleBatch; }
			set { entityData.OriginalIdDetalleBatch = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdBatch
		{
			get { return entityData.IdBatch; }
			set
			{
				if (entityData.IdBatch == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdBatch, entityData.IdBatch);
				entityData.IdBatch = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdBatch, entityData.IdBatch);
				OnPropertyChanged("IdBatch");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdDosificador
		{
			get { return entityData.IdDosificador; }
			set
			{
				// The lifted == on int? treats two nulls as equal, while null against a value
				// counts as a change.
				if (entityData.IdDosificador == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdDosificador, entityData.IdDosificador);
				entityData.IdDosificador = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdDosificador, entityData.IdDosificador);
				OnPropertyChanged("IdDosificador");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int Orden
		{
			get { return entityData.Orden; }
			set
			{
				if (entityData.Orden == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// Decimal == compares numeric value and ignores scale, so assigning 1.00 over 1.0
				// returns here and the stored value keeps its old scale.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal UnidadesProg
		{
			get { return entityData.UnidadesProg; }
			set
			{
				if (entityData.UnidadesProg == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.UnidadesProg, entityData.UnidadesProg);
				entityData.UnidadesProg = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.UnidadesProg, entityData.UnidadesProg);
				OnPropertyChanged("UnidadesProg");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? ColaInicial
		{
			get { return entityData.ColaInicial; }
			set
			{
				// Null over null returns early; null against 2.5 is a change and raises both
				// events.
				if (entityData.ColaInicial == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.ColaInicial, entityData.ColaInicial);
				entityData.ColaInicial = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.ColaInicial, entityData.ColaInicial);
				OnPropertyChanged("ColaInicial");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? ColaFinal
		{
			get { return entityData.ColaFinal; }
			set
			{
				if (entityData.ColaFinal == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.ColaFinal, entityData.ColaFinal);
				entityData.ColaFinal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.ColaFinal, entityData.ColaFinal);
				OnPropertyChanged("ColaFinal");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? Tolerancia
		{
			get { return entityData.Tolerancia; }
			set
			{
				if (entityData.Tolerancia == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Tolerancia, entityData.Tolerancia);
				entityData.Tolerancia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Tolerancia, entityData.Tolerancia);
				OnPropertyChanged("Tolerancia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? Margen
		{
			get { return entityData.Margen; }
			set
			{
				if (entityData.Margen == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Margen, entityData.Margen);
				entityData.Margen = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Margen, entityData.Margen);
				OnPropertyChanged("Margen");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? Afinado
		{
			get { return entityData.Afinado; }
			set
			{
				if (entityData.Afinado == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Afinado, entityData.Afinado);
				entityData.Afinado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Afinado, entityData.Afinado);
				OnPropertyChanged("Afinado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdSysSilo
		{
			get { return entityData.IdSysSilo; }
			set
			{
				if (entityData.IdSysSilo == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdSysSilo, entityData.IdSysSilo);
				entityData.IdSysSilo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdSysSilo, entityData.IdSysSilo);
				OnPropertyChanged("IdSysSilo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime Fecha
		{
			get { return entityData.Fecha; }
			set
			{
				// DateTime == compares ticks only, so a value that differs just in Kind counts as
				// equal and is not stored.
				if (entityData.Fecha == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool Manual
		{
			get { return entityData.Manual; }
			set
			{
				if (entityData.Manual == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.Manual, entityData.Manual);
				entityData.Manual = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.Manual, entityData.Manual);
				OnPropertyChanged("Manual");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }
			set
			{
				if (entityData.IdGPArticulo == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? NumeroEstacion
		{
			get { return entityData.NumeroEstacion; }
			set
			{
				if (entityData.NumeroEstacion == value)
					return;

				OnColumnChanging(GPDetalleBatchColumn.NumeroEstacion, entityData.NumeroEstacion);
				entityData.NumeroEstacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPDetalleBatchColumn.NumeroEstacion, entityData.NumeroEstacion);
				OnPropertyChanged("NumeroEstacion");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// IdLote may be null but is capped at 30 characters. No other column gets a rule here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "IdLote", 30));
			// Subscribers run after the IdLote rule has been registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPDetalleBatch"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Drives ToString's output order. A new array is returned each time, so callers may
			// change it freely.
			get { return new string[] {"IdDetalleBatch", "IdBatch", "IdDosificador", "Orden", "IdSysArticulo", "IdLote", "Unidades", "UnidadesProg", "ColaInicial", "ColaFinal", "Tolerancia", "Margen", "Afinado", "IdSysSilo", "Fecha", "Manual", "IdGPArticulo", "IdSysFormula", "NumeroEstacion"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// Repeated calls during an open edit are ignored, so the snapshot always reflects the
			// values from before the first BeginEdit.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as GPDetalleBatchEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The restored snapshot carries its own EntityState, so the state reverts along
				// with the values. The key object is not part of the data object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// An entity created through binding leaves its list when its edit is cancelled.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((GPDetalleBatch)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Only a dirty entity changes state: binding-new becomes Added, and Unchanged
				// becomes Changed. The binding-new flag is cleared whether or not the entity is
				// dirty.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast makes any value other than a TList<GPDetalleBatch> store null.
			set { parentCollection = value as TList<GPDetalleBatch>; }
		}

		private void OnEntityChanged()
		{
			// No notification while events are suppressed, an edit is open, or there is no owning
			// list.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((GPDetalleBatch)this);
		}
		#endregion

		#region Clone's
		protected virtual GPDetalleBatch Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy pass. This entity is registered before its data
			// is cloned, so later lookups of this entity in the same pass return this copy.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			GPDetalleBatch copy = new GPDetalleBatch();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppressing events on the copy keeps the data, custom-field and state writes from
			// raising column events or reaching a list.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as GPDetalleBatchEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Copied after the custom fields, so it overrides any state those writes may have
			// produced.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual GPDetalleBatch Copy()
		{
			return this.Copy(null);
		}

		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// Null gives null, an ICloneable gives its Clone result, and anything else throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// An object already in the dictionary returns its existing copy. ICloneableEx comes
			// before ICloneable so the dictionary travels with the call.
			if (x == null)
				return null;
			else if (existingCopies.Contains(x))
				return existingCopies[x];
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual GPDetalleBatch DeepCopy()
		{
			return EntityHelper.Clone<GPDetalleBatch>(this as GPDetalleBatch);
		}
		#endregion

		#region GPDetalleBatchEntityData class
		/// <summary>
		/// A plain field holder. MemberwiseClone is a full copy because every field is a value
		/// type, a nullable value or an immutable string.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPDetalleBatchEntityData : System.ICloneable, ICloneableEx
		{
			public long IdDetalleBatch;
			public long OriginalIdDetalleBatch;
			public int IdBatch;
			public int? IdDosificador;
			public int Orden;
			public long IdSysArticulo;
			public string IdLote;
			public decimal Unidades;
			public decimal UnidadesProg;
			public decimal? ColaInicial;
			public decimal? ColaFinal;
			public decimal? Tolerancia;
			public decimal? Margen;
			public decimal? Afinado;
			public int? IdSysSilo;
			public System.DateTime Fecha;
			public bool Manual;
			public long? IdGPArticulo;
			public long? IdSysFormula;
			public int? NumeroEstacion;

			public System.Object Clone()
			{
				return MemberwiseClone();
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				return MemberwiseClone();
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start as Added, which is why a freshly constructed entity counts as
			/// added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(GPDetalleBatchColumn column)
		{
			// Uses object.Equals against the AcceptChanges snapshot. For example, Unidades
			// accepted as 10 and now 12 gives true; Unidades now 10.0 gives false, because decimal
			// Equals ignores scale. Every column is true before the first accept, and an unknown
			// column is false.
			switch(column)
			{
				case GPDetalleBatchColumn.IdDetalleBatch:
					return _originalData == null || !Equals(entityData.IdDetalleBatch, _originalData.IdDetalleBatch);
				case GPDetalleBatchColumn.IdBatch:
					return _originalData == null || !Equals(entityData.IdBatch, _originalData.IdBatch);
				case GPDetalleBatchColumn.IdDosificador:
					return _originalData == null || !Equals(entityData.IdDosificador, _originalData.IdDosificador);
				case GPDetalleBatchColumn.Orden:
					return _originalData == null || !Equals(entityData.Orden, _originalData.Orden);
				case GPDetalleBatchColumn.IdSysArticulo:
					return _originalData == null || !Equals(entityData.IdSysArticulo, _originalData.IdSysArticulo);
				case GPDetalleBatchColumn.IdLote:
					return _originalData == null || !Equals(entityData.IdLote, _originalData.IdLote);
				case GPDetalleBatchColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case GPDetalleBatchColumn.UnidadesProg:
					return _originalData == null || !Equals(entityData.UnidadesProg, _originalData.UnidadesProg);
				case GPDetalleBatchColumn.ColaInicial:
					return _originalData == null || !Equals(entityData.ColaInicial, _originalData.ColaInicial);
				case GPDetalleBatchColumn.ColaFinal:
					return _originalData == null || !Equals(entityData.ColaFinal, _originalData.ColaFinal);
				case GPDetalleBatchColumn.Tolerancia:
					return _originalData == null || !Equals(entityData.Tolerancia, _originalData.Tolerancia);
				case GPDetalleBatchColumn.Margen:
					return _originalData == null || !Equals(entityData.Margen, _originalData.Margen);
				case GPDetalleBatchColumn.Afinado:
					return _originalData == null || !Equals(entityData.Afinado, _originalData.Afinado);
				case GPDetalleBatchColumn.IdSysSilo:
					return _originalData == null || !Equals(entityData.IdSysSilo, _originalData.IdSysSilo);
				case GPDetalleBatchColumn.Fecha:
					return _originalData == null || !Equals(entityData.Fecha, _originalData.Fecha);
				case GPDetalleBatchColumn.Manual:
					return _originalData == null || !Equals(entityData.Manual, _originalData.Manual);
				case GPDetalleBatchColumn.IdGPArticulo:
					return _originalData == null || !Equals(entityData.IdGPArticulo, _originalData.IdGPArticulo);
				case GPDetalleBatchColumn.IdSysFormula:
					return _originalData == null || !Equals(entityData.IdSysFormula, _originalData.IdSysFormula);
				case GPDetalleBatchColumn.NumeroEstacion:
					return _originalData == null || !Equals(entityData.NumeroEstacion, _originalData.NumeroEstacion);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public GPDetalleBatchEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			// Closes any open edit, then rebuilds the live data. It uses a clone of the accepted
			// snapshot, which stays independent of later edits, or an empty Added data object when
			// nothing was accepted.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as GPDetalleBatchEntityData;
			else
				entityData = new GPDetalleBatchEntityData();
		}

		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot records the state as the base leaves it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPDetalleBatchEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual GPDetalleBatchKey EntityId
		{
			get
			{
				// Created from this entity on first read, so the setter for IdDetalleBatch always
				// finds a key to update.
				if (_entityId == null)
					_entityId = new GPDetalleBatchKey(this);
				return _entityId;
			}
			set
			{
				// A key that is set is bound to this entity before being stored. Null clears it,
				// and the next read builds a new key.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		GPDetalleBatchKey _entityId;
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read from the IdDetalleBatch at that moment and then cached; for
				// example, IdDetalleBatch 42 gives "GPDetalleBatch|42". Later changes to
				// IdDetalleBatch do not rebuild it, and assigning null is ignored.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("GPDetalleBatch").Append("|").Append(this.IdDetalleBatch).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Starts with the runtime type name, then writes one "- Column: value" line per entry
			// of TableColumns, with a trailing newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(GPDetalleBatchColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// Copying the delegate to a local keeps it from turning null between the check and
				// the call.
				GPDetalleBatchEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new GPDetalleBatchEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(GPDetalleBatchColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				GPDetalleBatchEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new GPDetalleBatchEventArgs(column, value));
				// Only ColumnChanged passes changes on to the parent list, and only while events
				// are not suppressed.
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
