/*
 * Holds one Recurrencia row as an editable, change-tracked entity whose column values sit in a
 * nested RecurrenciaEntityData object. Each setter skips an equal value, raises ColumnChanging,
 * writes the data object, moves Unchanged to Changed, raises ColumnChanged (which also tells the
 * parent TList) and then PropertyChanged. Edits are staged through IEditableObject with a backup
 * copy. AcceptChanges snapshots the data for IsPropertyChanged and CancelChanges, and copying goes
 * through a shared map so each object is copied once.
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
	/// The columns and entity members of <see cref="RecurrenciaBase"/> that its slice RecurrenciaBase.cs
	/// lacks, built from the columns of <see cref="RecurrenciaColumn"/> and the members of <see cref="IRecurrencia"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	public abstract partial class RecurrenciaBase : EntityBase, IRecurrencia, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Cached by the EntityTrackingKey getter the first time it is read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Set by BeginEdit and cleared by EndEdit or CancelEdit; while it is set, column changes
		/// do not reach the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity is attached to no list.
		/// </summary>
		[NonSerialized]
		private TList<Recurrencia> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static: one subscription runs during the rule setup of every Recurrencia.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdRecurrencia
		{
			get { return entityData.IdRecurrencia; }
			set
			{
				// This key setter writes only entityData; a tracking key that has already been
				// computed is not rebuilt.
				if (entityData.IdRecurrencia == value)
					return;

				OnColumnChanging(RecurrenciaColumn.IdRecurrencia, entityData.IdRecurrencia);
				entityData.IdRecurrencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.IdRecurrencia, entityData.IdRecurrencia);
				OnPropertyChanged("IdRecurrencia");
			}
		}

		/// <summary>
		/// Written straight through, without events or a state change.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdRecurrencia
		{
			get { return entityData.OriginalIdRecurrencia; }
			set { entityData.OriginalIdRecurrencia = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdApunte
		{
			get { return entityData.IdApunte; }
			set
			{
				if (entityData.IdApunte == value)
					return;

				OnColumnChanging(RecurrenciaColumn.IdApunte, entityData.IdApunte);
				entityData.IdApunte = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.IdApunte, entityData.IdApunte);
				OnPropertyChanged("IdApunte");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? DiasSemana
		{
			get { return entityData.DiasSemana; }
			set
			{
				// Lifted == on int?: null over null returns early, while null to 3 or 3 to null
				// goes on to fire events.
				if (entityData.DiasSemana == value)
					return;

				OnColumnChanging(RecurrenciaColumn.DiasSemana, entityData.DiasSemana);
				entityData.DiasSemana = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.DiasSemana, entityData.DiasSemana);
				OnPropertyChanged("DiasSemana");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? MaxOcurrencias
		{
			get { return entityData.MaxOcurrencias; }
			set
			{
				if (entityData.MaxOcurrencias == value)
					return;

				OnColumnChanging(RecurrenciaColumn.MaxOcurrencias, entityData.MaxOcurrencias);
				entityData.MaxOcurrencias = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.MaxOcurrencias, entityData.MaxOcurrencias);
				OnPropertyChanged("MaxOcurrencias");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? Meses
		{
			get { return entityData.Meses; }
			set
			{
				if (entityData.Meses == value)
					return;

				OnColumnChanging(RecurrenciaColumn.Meses, entityData.Meses);
				entityData.Meses = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.Meses, entityData.Meses);
				OnPropertyChanged("Meses");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? DiaMes
		{
			get { return entityData.DiaMes; }
			set
			{
				if (entityData.DiaMes == value)
					return;

				OnColumnChanging(RecurrenciaColumn.DiaMes, entityData.DiaMes);
				entityData.DiaMes = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.DiaMes, entityData.DiaMes);
				OnPropertyChanged("DiaMes");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int PeriodoRecurrencia
		{
			get { return entityData.PeriodoRecurrencia; }
			set
			{
				if (entityData.PeriodoRecurrencia == value)
					return;

				OnColumnChanging(RecurrenciaColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				entityData.PeriodoRecurrencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				OnPropertyChanged("PeriodoRecurrencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? Intervalo
		{
			get { return entityData.Intervalo; }
			set
			{
				if (entityData.Intervalo == value)
					return;

				OnColumnChanging(RecurrenciaColumn.Intervalo, entityData.Intervalo);
				entityData.Intervalo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecurrenciaColumn.Intervalo, entityData.Intervalo);
				OnPropertyChanged("Intervalo");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// Direct assignment with no events and no state change; reads never return null because
		/// the data object creates the list on demand.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Apunte> ApunteCollection
		{
			get { return entityData.ApunteCollection; }
			set { entityData.ApunteCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Adds no rules of its own, so every column passes unless an AfterAddValidationRules
		/// handler adds rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Recurrencia"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array on each read, in column order; ToString prints the columns in this
			// order.
			get { return new string[] {"IdRecurrencia", "IdApunte", "DiasSemana", "MaxOcurrencias", "Meses", "DiaMes", "PeriodoRecurrencia", "Intervalo"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// Only the first BeginEdit takes a backup; repeated calls leave it untouched.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as RecurrenciaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the backed-up data, state included, and drops the row from its list when it was
		/// added through binding.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Recurrencia)this);
				}
			}
		}

		/// <summary>
		/// When IsDirty, a binding-new row becomes Added and an Unchanged one becomes Changed;
		/// bindingIsNew is cleared even when nothing changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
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
			// Anything that is not a TList<Recurrencia> becomes null here.
			set { parentCollection = value as TList<Recurrencia>; }
		}

		/// <summary>
		/// The list is told of changes only outside an edit and while events are not suppressed.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((Recurrencia)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// Maps the source to its copy before cloning the data, so the Apunte list can point back
		/// to the same copy. Custom fields are written with events off, and the state is set from
		/// the source last.
		/// </summary>
		protected virtual Recurrencia Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			Recurrencia copy = new Recurrencia();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as RecurrenciaEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual Recurrencia Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the base Clone; each call starts a fresh copy map.
		/// </summary>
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
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A null existingCopies fails at Contains. Order matters: a known object returns its
		/// earlier copy, then ICloneableEx passes the map on, then plain ICloneable is used, and
		/// anything else throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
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

		/// <summary>
		/// Uses EntityHelper.Clone rather than the Copy path.
		/// </summary>
		public virtual Recurrencia DeepCopy()
		{
			return EntityHelper.Clone<Recurrencia>(this as Recurrencia);
		}
		#endregion

		#region RecurrenciaEntityData class
		public partial class RecurrenciaEntityData : ICloneableEx
		{
			/// <summary>
			/// Field holder behind every column property of the entity.
			/// </summary>
			public long IdRecurrencia;
			public long OriginalIdRecurrencia;
			public long IdApunte;
			public int? DiasSemana;
			public int? MaxOcurrencias;
			public int? Meses;
			public int? DiaMes;
			public int PeriodoRecurrencia;
			public int? Intervalo;
			private TList<Apunte> _ApunteCollection;
			/// <summary>
			/// Created on first read, so ApunteCollection never returns null.
			/// </summary>
			public TList<Apunte> ApunteCollection
			{
				get
				{
					if (_ApunteCollection == null)
						_ApunteCollection = new TList<Apunte>();
					return _ApunteCollection;
				}
				set { _ApunteCollection = value; }
			}

			/// <summary>
			/// Makes a shallow copy first, then swaps the list for its own copy only if the list
			/// was ever created; a null map is replaced so nested copies share one map.
			/// </summary>
			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				RecurrenciaEntityData copy = (RecurrenciaEntityData)MemberwiseClone();
				if (_ApunteCollection != null)
					copy._ApunteCollection = (TList<Apunte>)RecurrenciaBase.MakeCopyOf(_ApunteCollection, existingCopies);
				return copy;
			}
		}
		#endregion

		/// <summary>
		/// Uses object.Equals on boxed values, so two null int? values count as equal. With no
		/// AcceptChanges snapshot, every listed column reports true; other columns report false.
		/// </summary>
		public bool IsPropertyChanged(RecurrenciaColumn column)
		{
			switch(column)
			{
				case RecurrenciaColumn.IdRecurrencia:
					return _originalData == null || !Equals(entityData.IdRecurrencia, _originalData.IdRecurrencia);
				case RecurrenciaColumn.IdApunte:
					return _originalData == null || !Equals(entityData.IdApunte, _originalData.IdApunte);
				case RecurrenciaColumn.DiasSemana:
					return _originalData == null || !Equals(entityData.DiasSemana, _originalData.DiasSemana);
				case RecurrenciaColumn.MaxOcurrencias:
					return _originalData == null || !Equals(entityData.MaxOcurrencias, _originalData.MaxOcurrencias);
				case RecurrenciaColumn.Meses:
					return _originalData == null || !Equals(entityData.Meses, _originalData.Meses);
				case RecurrenciaColumn.DiaMes:
					return _originalData == null || !Equals(entityData.DiaMes, _originalData.DiaMes);
				case RecurrenciaColumn.PeriodoRecurrencia:
					return _originalData == null || !Equals(entityData.PeriodoRecurrencia, _originalData.PeriodoRecurrencia);
				case RecurrenciaColumn.Intervalo:
					return _originalData == null || !Equals(entityData.Intervalo, _originalData.Intervalo);
				default:
					return false;
			}
		}

		#region Helper Methods
		/// <summary>
		/// Closes an open edit by restoring its backup, then discards entityData in favour of a
		/// clone of the snapshot, or a new data object when no snapshot was taken.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as RecurrenciaEntityData;
			else
				entityData = new RecurrenciaEntityData();
		}

		/// <summary>
		/// The snapshot is cloned after base.AcceptChanges runs, so it holds the data as that call
		/// leaves it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as RecurrenciaEntityData;
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Kept inside entityData, so the backup, the snapshot and copies all carry the state along
		/// with the values.
		/// </summary>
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
				// Computed once: IdRecurrencia 7 gives "Recurrencia|7", and later changes to the
				// id keep the cached text. Setting null is ignored.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("Recurrencia").Append("|").Append(this.IdRecurrencia).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		/// <summary>
		/// Produces the type name followed by "- Column: value" lines and a trailing newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		/// <summary>
		/// A local copy of the delegate guards against an unsubscribe between the null check and
		/// the call.
		/// </summary>
		public virtual void OnColumnChanging(RecurrenciaColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				RecurrenciaEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new RecurrenciaEventArgs(column, value));
			}
		}

		/// <summary>
		/// When events are suppressed, both the handler and the parent-list notification are
		/// skipped.
		/// </summary>
		public virtual void OnColumnChanged(RecurrenciaColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				RecurrenciaEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new RecurrenciaEventArgs(column, value));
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
