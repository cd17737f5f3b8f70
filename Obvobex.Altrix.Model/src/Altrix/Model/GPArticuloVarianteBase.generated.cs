/*
 * Holds one row of the GPArticuloVariante table as an editable entity that tracks its own changes.
 * Every column value lives in a nested data object. Property setters write into that object, raise
 * ColumnChanging before and ColumnChanged after the write, move the state from Unchanged to
 * Changed, and notify the owning list when no edit is open. The IEditableObject members keep a
 * short-lived snapshot for BeginEdit/CancelEdit. AcceptChanges keeps a longer-lived snapshot that
 * IsPropertyChanged and CancelChanges compare against or restore. Copies clone the data object
 * with events suppressed, so copying never reaches handlers or the list.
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
	/// An entity class that represents a single row in the 'GPArticuloVariante' table.
	/// Built from the columns of <see cref="GPArticuloVarianteColumn"/> and the members of <see cref="IGPArticuloVariante"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class GPArticuloVarianteBase : EntityBase, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values plus the entity state. Every property reads and writes here, and
		/// EntityState is stored inside this object, so swapping it swaps the state too.
		/// </summary>
		private GPArticuloVarianteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first accept; in that case
		/// IsPropertyChanged reports every column as changed, and CancelChanges falls back to a
		/// fresh data object.
		/// </summary>
		private GPArticuloVarianteEntityData _originalData;
		/// <summary>
		/// Holds a value only between BeginEdit and EndEdit or CancelEdit; CancelEdit swaps it back
		/// in as the live data.
		/// </summary>
		private GPArticuloVarianteEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True while an IEditableObject edit is open. It makes repeated BeginEdit calls keep the
		/// first snapshot, and it holds back parent-list notifications until the edit ends.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Owning list, assigned through ParentCollection. It is not serialized, so a deserialized
		/// entity has no list until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<GPArticuloVariante> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one subscription runs for every instance each time its validation rules are
		/// built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Applying NonSerialized to the backing field keeps subscribers out of the serialized
		/// object graph.
		/// </summary>
		[field:NonSerialized]
		public event GPArticuloVarianteEventHandler ColumnChanging;

		[field:NonSerialized]
		public event GPArticuloVarianteEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object starts in the Added state, because that is the default state of the
		/// data class.
		/// </summary>
		public GPArticuloVarianteBase()
		{
			entityData = new GPArticuloVarianteEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			// All column setters share this order. An equal value returns early, so no events
			// fire. ColumnChanging gets the old value, the value is stored, and Unchanged becomes
			// Changed while Added and other states are left alone. Then ColumnChanged gets the new
			// value and PropertyChanged is raised.
			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				// The lifted == on long? treats null and null as equal, so assigning null over
				// null does nothing, while null against 5 counts as a change.
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Codigo
		{
			get { return entityData.Codigo; }
			set
			{
				// String == compares contents, so assigning an equal string that is a different
				// instance raises no events and leaves the state alone.
				if (entityData.Codigo == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.Codigo, entityData.Codigo);
				entityData.Codigo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.Codigo, entityData.Codigo);
				OnPropertyChanged("Codigo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Variante
		{
			get { return entityData.Variante; }
			set
			{
				if (entityData.Variante == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.Variante, entityData.Variante);
				entityData.Variante = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.Variante, entityData.Variante);
				OnPropertyChanged("Variante");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTipoArticulo
		{
			get { return entityData.IdTipoArticulo; }
			set
			{
				if (entityData.IdTipoArticulo == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				entityData.IdTipoArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.IdTipoArticulo, entityData.IdTipoArticulo);
				OnPropertyChanged("IdTipoArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool? Desactivado
		{
			get { return entityData.Desactivado; }
			set
			{
				if (entityData.Desactivado == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool ArticuloDesactivado
		{
			get { return entityData.ArticuloDesactivado; }
			set
			{
				if (entityData.ArticuloDesactivado == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.ArticuloDesactivado, entityData.ArticuloDesactivado);
				entityData.ArticuloDesactivado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.ArticuloDesactivado, entityData.ArticuloDesactivado);
				OnPropertyChanged("ArticuloDesactivado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool? FormulaDesactivado
		{
			get { return entityData.FormulaDesactivado; }
			set
			{
				if (entityData.FormulaDesactivado == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.FormulaDesactivado, entityData.FormulaDesactivado);
				entityData.FormulaDesactivado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.FormulaDesactivado, entityData.FormulaDesactivado);
				OnPropertyChanged("FormulaDesactivado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Tipo
		{
			get { return entityData.Tipo; }
			set
			{
				if (entityData.Tipo == value)
					return;

				OnColumnChanging(GPArticuloVarianteColumn.Tipo, entityData.Tipo);
				entityData.Tipo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPArticuloVarianteColumn.Tipo, entityData.Tipo);
				OnPropertyChanged("Tipo");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// Codigo must be non-null and at most 20 characters. Variante, DescripcionArticulo and
			// Tipo may be null but are capped at 15, 255 and 75 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Codigo", "Codigo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Codigo", "Codigo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Variante", "Variante", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "DescripcionArticulo", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tipo", "Tipo", 75));
			// Subscribers run after the built-in rules are registered, so whatever they add comes
			// after them.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPArticuloVariante"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Also drives ToString, which prints columns in this order. A new array is built on
			// every call, so a caller changing it cannot affect later calls.
			get { return new string[] {"IdSysArticulo", "IdSysFormula", "Codigo", "Variante", "DescripcionArticulo", "IdTipoArticulo", "Desactivado", "ArticuloDesactivado", "FormulaDesactivado", "Tipo"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so CancelEdit always returns to
			// the values from before the first BeginEdit.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as GPArticuloVarianteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restoring the snapshot restores EntityState as well, because the state lives
				// inside the data object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// An entity flagged as new through binding is removed from its list when its edit
				// is cancelled.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((GPArticuloVariante)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Only a dirty entity changes state: a binding-new one becomes Added, and an
				// Unchanged one becomes Changed. The binding-new flag is cleared whether or not
				// anything changed.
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
			// The as cast stores null for any value that is not a TList<GPArticuloVariante>, which
			// detaches the entity.
			set { parentCollection = value as TList<GPArticuloVariante>; }
		}

		private void OnEntityChanged()
		{
			// Skipped while events are suppressed or an edit is open, so the list hears nothing
			// from an open edit.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((GPArticuloVariante)this);
		}
		#endregion

		#region Clone's
		protected virtual GPArticuloVariante Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy pass. Registering this entity before its data is
			// cloned lets later lookups of this entity in the same pass return this copy instead
			// of making another.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			GPArticuloVariante copy = new GPArticuloVariante();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay suppressed while the copy is filled, so loading data, custom fields and
			// state fires no column or list notifications.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as GPArticuloVarianteEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied last, so it overrides any state change the custom-field writes
			// above may cause.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual GPArticuloVariante Copy()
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
			// Returns null for null and the result of Clone for an ICloneable; any other object
			// throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The dictionary is checked first, so an object already copied in this pass returns
			// its existing copy. ICloneableEx is preferred over ICloneable because it passes the
			// dictionary along.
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

		public virtual GPArticuloVariante DeepCopy()
		{
			return EntityHelper.Clone<GPArticuloVariante>(this as GPArticuloVariante);
		}
		#endregion

		#region GPArticuloVarianteEntityData class
		/// <summary>
		/// A plain field holder. MemberwiseClone gives an independent copy because every field is a
		/// value type, a nullable value or an immutable string.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPArticuloVarianteEntityData : System.ICloneable, ICloneableEx
		{
			public long IdSysArticulo;
			public long? IdSysFormula;
			public string Codigo;
			public string Variante;
			public string DescripcionArticulo;
			public int IdTipoArticulo;
			public bool? Desactivado;
			public bool ArticuloDesactivado;
			public bool? FormulaDesactivado;
			public string Tipo;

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
			/// A fresh data object starts as Added, which is what makes a newly constructed entity
			/// count as added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(GPArticuloVarianteColumn column)
		{
			// Compares the current value with the AcceptChanges snapshot using object.Equals. For
			// example, Codigo accepted as "A" and now "B" gives true, and setting it back to "A"
			// gives false. With no snapshot yet every column gives true, and an unknown column
			// gives false.
			switch(column)
			{
				case GPArticuloVarianteColumn.IdSysArticulo:
					return _originalData == null || !Equals(entityData.IdSysArticulo, _originalData.IdSysArticulo);
				case GPArticuloVarianteColumn.IdSysFormula:
					return _originalData == null || !Equals(entityData.IdSysFormula, _originalData.IdSysFormula);
				case GPArticuloVarianteColumn.Codigo:
					return _originalData == null || !Equals(entityData.Codigo, _originalData.Codigo);
				case GPArticuloVarianteColumn.Variante:
					return _originalData == null || !Equals(entityData.Variante, _originalData.Variante);
				case GPArticuloVarianteColumn.DescripcionArticulo:
					return _originalData == null || !Equals(entityData.DescripcionArticulo, _originalData.DescripcionArticulo);
				case GPArticuloVarianteColumn.IdTipoArticulo:
					return _originalData == null || !Equals(entityData.IdTipoArticulo, _originalData.IdTipoArticulo);
				case GPArticuloVarianteColumn.Desactivado:
					return _originalData == null || !Equals(entityData.Desactivado, _originalData.Desactivado);
				case GPArticuloVarianteColumn.ArticuloDesactivado:
					return _originalData == null || !Equals(entityData.ArticuloDesactivado, _originalData.ArticuloDesactivado);
				case GPArticuloVarianteColumn.FormulaDesactivado:
					return _originalData == null || !Equals(entityData.FormulaDesactivado, _originalData.FormulaDesactivado);
				case GPArticuloVarianteColumn.Tipo:
					return _originalData == null || !Equals(entityData.Tipo, _originalData.Tipo);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public GPArticuloVarianteEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			// Closes any open edit first, then replaces the live data. It uses a clone of the
			// accepted snapshot so later edits cannot alter the snapshot, or a fresh data object
			// in the Added state when nothing was accepted.
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as GPArticuloVarianteEntityData;
			else
				entityData = new GPArticuloVarianteEntityData();
		}

		public override void AcceptChanges()
		{
			// The base runs before the snapshot is taken, so the snapshot includes any state the
			// base sets.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPArticuloVarianteEntityData;
		}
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
				// Built on first read and cached. Assigning null is ignored, so the key can never
				// be cleared back to null.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("GPArticuloVariante").ToString();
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
			// Starts with the runtime type name, then adds one "- Column: value" line for each
			// entry of TableColumns, with a trailing newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(GPArticuloVarianteColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is copied to a local so an unsubscribe between the null check and
				// the call cannot leave a null delegate.
				GPArticuloVarianteEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new GPArticuloVarianteEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(GPArticuloVarianteColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				GPArticuloVarianteEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new GPArticuloVarianteEventArgs(column, value));
				// Only ColumnChanged reaches the parent list, and only when events are not
				// suppressed.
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
