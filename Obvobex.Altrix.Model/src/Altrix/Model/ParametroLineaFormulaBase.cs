#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.Globalization;


using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	#region ParametroLineaFormula delegates

	/// <summary>
	/// Represents the method that will handle the ColumnChanging and ColumnChanged events.
	/// </summary>
	public delegate void ParametroLineaFormulaEventHandler(object sender, ParametroLineaFormulaEventArgs e);
	#endregion ParametroLineaFormula delegates

	#region ParametroLineaFormulaEventArgs class
	/// <summary>
	///  Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ParametroLineaFormulaEventArgs : EventArgs
	{
		/// <summary>
		/// constructor
		/// </summary>
		public ParametroLineaFormulaEventArgs(ParametroLineaFormulaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// constructor
		/// </summary>
		public ParametroLineaFormulaEventArgs(ParametroLineaFormulaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets a value indicating the column
		/// that the is changing.
		/// </summary>
		public ParametroLineaFormulaColumn Column
		{
			get
			{
				return column;
			}
		}

		/// <summary>
		/// Gets a value indicating the new column value.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}

		private ParametroLineaFormulaColumn column;
		private object value;
	}
	#endregion


	#region ParametroLineaFormulaBase class
	/// <summary>
	/// Represents an instance of a business entity mapped to the 'ParametroLineaFormula' table.
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public abstract class ParametroLineaFormulaBase : 
		EntityBase,
		IParametroLineaFormula,
		IEntityId<ParametroLineaFormulaKey>,
		IEntity,
		System.ICloneable,
		ICloneableEx,
		System.ComponentModel.IEditableObject,
		System.ComponentModel.IComponent,
		System.IDisposable,
		System.ComponentModel.INotifyPropertyChanged
	{
		#region ParametroLineaFormula Constructors

		public ParametroLineaFormulaBase()
		{
			// Starts with no edit snapshot and no original values until AcceptChanges is called.
			this.entityData = new ParametroLineaFormulaEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// The values are assigned through the setters, so events fire. The state stays Added
		/// because the setters only change Unchanged.
		/// </summary>
		public ParametroLineaFormulaBase(int _idParametroProduccion, string _nombreParametro, long _idLineaFormula, string _valorParametro, string _observacionesProduccion, Nullable<int> _idNode)
		{
			this.entityData = new ParametroLineaFormulaEntityData();
			this.backupData = null;

			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdLineaFormula = _idLineaFormula;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}
		#endregion

		/// <summary>
		/// The result starts as Added, with IdParametroLineaFormula left at its default.
		/// </summary>
		public static ParametroLineaFormula CreateParametroLineaFormula(int _idParametroProduccion, string _nombreParametro, long _idLineaFormula, string _valorParametro, string _observacionesProduccion, Nullable<int> _idNode)
		{
			ParametroLineaFormula newParametroLineaFormula = new ParametroLineaFormula();
			newParametroLineaFormula.IdParametroProduccion = _idParametroProduccion;
			newParametroLineaFormula.NombreParametro = _nombreParametro;
			newParametroLineaFormula.IdLineaFormula = _idLineaFormula;
			newParametroLineaFormula.ValorParametro = _valorParametro;
			newParametroLineaFormula.ObservacionesProduccion = _observacionesProduccion;
			newParametroLineaFormula.IdNode = _idNode;
			return newParametroLineaFormula;
		}

		#region Public Properties

		[Description("")]
		[Bindable(BindableSupport.Yes), ReadOnly(false)]
		virtual public long IdParametroLineaFormula
		{
			get
			{
				return entityData.IdParametroLineaFormula;
			}
			set
			{
				// Assigning the value the property already holds does nothing. No events are
				// raised and the state stays the same, so rebinding the same value does not make
				// the row dirty.
				if(entityData.IdParametroLineaFormula == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one. Both are skipped when entity events are suppressed.
				OnColumnChanging(ParametroLineaFormulaColumn.IdParametroLineaFormula, entityData.IdParametroLineaFormula);
				entityData.IdParametroLineaFormula = value;
				// The tracking key is kept in step with the identity column, so the key always
				// reflects the current id.
				this.EntityId.IdParametroLineaFormula = value;
				// Only Unchanged moves to Changed. An Added or Deleted state is kept, so a new row
				// is still inserted and not updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.IdParametroLineaFormula, entityData.IdParametroLineaFormula);
				OnPropertyChanged("IdParametroLineaFormula");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public int IdParametroProduccion
		{
			get
			{
				return entityData.IdParametroProduccion;
			}
			set
			{
				if(entityData.IdParametroProduccion == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string NombreParametro
		{
			get
			{
				return entityData.NombreParametro;
			}
			set
			{
				if(entityData.NombreParametro == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.NombreParametro, entityData.NombreParametro);
				entityData.NombreParametro = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public long IdLineaFormula
		{
			get
			{
				return entityData.IdLineaFormula;
			}
			set
			{
				if(entityData.IdLineaFormula == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.IdLineaFormula, entityData.IdLineaFormula);
				entityData.IdLineaFormula = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.IdLineaFormula, entityData.IdLineaFormula);
				OnPropertyChanged("IdLineaFormula");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string ValorParametro
		{
			get
			{
				return entityData.ValorParametro;
			}
			set
			{
				if(entityData.ValorParametro == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string ObservacionesProduccion
		{
			get
			{
				return entityData.ObservacionesProduccion;
			}
			set
			{
				if(entityData.ObservacionesProduccion == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public Nullable<int> IdNode
		{
			get
			{
				return entityData.IdNode;
			}
			set
			{
				if(entityData.IdNode == value)
					return;
					
				OnColumnChanging(ParametroLineaFormulaColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				
				OnColumnChanged(ParametroLineaFormulaColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		#endregion
		
		#region Source Properties
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		virtual public LineaFormula IdLineaFormulaSource
		{
			get
			{
				return this.entityData.IdLineaFormulaSource;
			}
			set
			{
				// Source setters write straight to the data. They raise no events and do not
				// change the state.
				this.entityData.IdLineaFormulaSource = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		virtual public OrganizacionActivo IdNodeSource
		{
			get
			{
				return this.entityData.IdNodeSource;
			}
			set
			{
				this.entityData.IdNodeSource = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		virtual public ParametroProduccion IdParametroProduccionSource
		{
			get
			{
				return this.entityData.IdParametroProduccionSource;
			}
			set
			{
				this.entityData.IdParametroProduccionSource = value;
			}
		}
		#endregion

		#region Validation

		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		/// <remarks>
		/// To add additional validation rules, create a partial class and create a constructor 
		/// with no parameters that calls this method and then adds your rules.
		/// <para>e.g.</para>
		/// <code>
		/// [Serializable]
		/// public class Employee : EmployeeBase
		/// {
		///		public Employee() : base()
		///		{
		///			AddValidationRules();
		///		}
		///		
		///		private void AddValidationRules()
		///		{
		///			ValidationRules.AddRule(Validate.Rules.String.NotEmpty, new Validate.RuleArgs("LastName", "Last Name", "You must enter a value for Last Name"));
		///		}
		/// }
		/// </code>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// These length limits are 150, 4000 and 512 characters for the name, value and notes.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
								 new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
								 new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
								 new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));

			// Call to subscribers				
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Event to enable subscribing and unsubscribing to this entity's validation rules.
		/// </summary>
		/// <remarks>This is a "static" event. Be sure to remain subscribed while
		/// the application continues to use the ParametroLineaFormula class.</remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion Validation
		
		#region Table Schema Info
		
		/// <summary>
		/// Returns the name of the database table this entity is mapped to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "ParametroLineaFormula";
			}
		}
		/// <summary>
		/// Returns the names of all the table columns that this entity maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"IdParametroLineaFormula",
					"IdParametroProduccion",
					"NombreParametro",
					"IdLineaFormula",
					"ValorParametro",
					"ObservacionesProduccion",
					"IdNode"};
			}
		}

		#endregion

		#region CancelAddNew Event
		
		/// <summary>
		/// CancelAddNew event notifies listeners that the user canceled
		/// out of adding a new Entity by either calling CancelNew, or
		/// RemoveNew or by calling Remove on an unsaved Entity. The event
		/// is notification only and cannot be cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// No notification is sent while entity events are suppressed.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}			
		}
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the snapshot always
			// holds the values from before the first call and not from any later point in the
			// edit.
			if(!this.inTxn)
			{
				// Clone copies the scalar columns and also clones any loaded source entities, so
				// later edits to this entity do not reach the snapshot.
				this.backupData = entityData.Clone() as ParametroLineaFormulaEntityData;	
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Undo swaps in the snapshot taken by BeginEdit as a whole object, so every column
				// reverts together, and the entity state reverts with it because the state is
				// stored inside the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that a bound list added and that was never committed with EndEdit is taken
				// back out of its list when the edit is cancelled, so a cancelled new row does not
				// stay behind in the list.
				if(this.bindingIsNew)
				{
					// Remove from the collection (Cancel New)
					if(parentCollection != null)
						parentCollection.Remove((ParametroLineaFormula)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				
				// mark as dirty or new so it will be saved when update is called.
				// if the Entity is new it would have already been marked as so.
				// we also want to keep that state so ignore Unchanged scenerio.
				if(this.IsDirty)
				{
					// A row added through binding becomes Added only once it is committed with
					// changes. If it is committed with no changes, the flag below is still cleared
					// and the state stays as it was.
					if(this.bindingIsNew)
					{
						// mark new
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// This is cleared on every commit, including when nothing changed, so a later
				// CancelEdit will never remove a committed row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
		
		/// <summary>
		/// Gets or sets a back referenece to the parent collection
		/// </summary>
		/// <remarks>Not meant for public use</remarks>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList of this entity type is stored as null, which turns
				// off list notification and cancel-new removal.
				parentCollection = value as TList<ParametroLineaFormula>;
			}
		}
		
		private void OnEntityChanged()
		{
			// List notifications are held back during an edit, so a bound list sees one change at
			// commit time instead of one per column, and they are never sent once the entity has
			// been detached from its list.
			if(!this.SuppressEntityEvents &&
			   !this.inTxn &&
			   this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroLineaFormula);
			}
		}
		
		#endregion

		#region Copy Members

		protected virtual ParametroLineaFormula Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ParametroLineaFormula copy = new ParametroLineaFormula();
			// The copy is registered before the related entities are copied, so a cycle that leads
			// back to this entity gets the same copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are turned off while the copy is filled in, so the setters raise no column or
			// property events and do not notify any list. They are turned back on before
			// returning.
			copy.SuppressEntityEvents = true;
			copy.IdParametroLineaFormula = this.IdParametroLineaFormula;
			copy.IdParametroProduccion = this.IdParametroProduccion;
			copy.NombreParametro = this.NombreParametro;
			copy.IdLineaFormula = this.IdLineaFormula;
			copy.ValorParametro = this.ValorParametro;
			copy.ObservacionesProduccion = this.ObservacionesProduccion;
			copy.IdNode = this.IdNode;
			// A related entity that has already been copied in this pass is reused from the map,
			// so shared references stay shared in the copy. Otherwise it is cloned, and a null
			// stays null.
			if(this.IdLineaFormulaSource != null && existingCopies.Contains(this.IdLineaFormulaSource))
				copy.IdLineaFormulaSource = existingCopies[this.IdLineaFormulaSource] as LineaFormula;
			else
				copy.IdLineaFormulaSource = MakeCopyOf(this.IdLineaFormulaSource, existingCopies) as LineaFormula;
			if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if(this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
				copy.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
			else
				copy.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			// Custom fields are carried over by name. Their values are assigned as they are and
			// are not cloned.
			foreach (DictionaryEntry customField in this.CustomFields)
				copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
			// The state is copied last because every setter above can move an Unchanged copy to
			// Changed. Setting it here makes the copy keep the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a shallow copy of this entity.
		/// </summary>
		public virtual ParametroLineaFormula Copy()
		{
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Creates a shallow copy of this entity.
		/// </summary>
		public object Clone()
		{
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Creates a shallow copy of this entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns null for null and throws NotSupportedException for any object that does not
		/// implement ICloneable.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			else if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// This overload prefers ICloneableEx so the map of copies already made is passed down and
		/// cycles are kept. It falls back to a plain Clone, which does not use the map. Anything
		/// that implements neither interface throws NotSupportedException, while null returns null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Perfomrs a deep copy of this entity.
		/// </summary>
		public virtual ParametroLineaFormula DeepCopy()
		{
			return EntityHelper.Clone<ParametroLineaFormula>(this as ParametroLineaFormula);
		}
		#endregion

		#region ICancelable Interface
		
		/// <summary>
		/// Any open binding edit is rolled back first. After that, the current data is replaced by
		/// a clone of the values from the last AcceptChanges. If AcceptChanges was never called, it
		/// is replaced by empty data whose state is Added.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject editable = this;
			editable.CancelEdit();
			// The reference is dropped before being reassigned so that no data from the edit
			// rollback is kept. Either branch below always sets a new value.
			entityData = null;
			
			if(_originalData != null)
			{
				entityData = this._originalData.Clone() as ParametroLineaFormulaEntityData;
			}
			else
			{
				this.entityData = new ParametroLineaFormulaEntityData();
			}
		}
		
		/// <summary>
		/// The base class runs first, and the snapshot is taken afterwards, so it captures whatever
		/// state the base class leaves behind.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges ();
			_originalData = null;
			// This stores a clone, not a reference, so later edits to entityData do not change the
			// original values.
			_originalData = entityData.Clone() as ParametroLineaFormulaEntityData;
		}
		
		#endregion
		
		#region Extended Properties
		#region IsDirty Changed Members
		
		/// <summary>
		/// Compares one column against the snapshot from AcceptChanges. A column that is not listed
		/// returns false.
		/// </summary>
		public bool IsPropertyChanged(ParametroLineaFormulaColumn column)
		{
			if(_originalData == null)
				return true;
			switch (column)
			{
				case ParametroLineaFormulaColumn.IdParametroLineaFormula:
					return (this.entityData.IdParametroLineaFormula != _originalData.IdParametroLineaFormula);
				case ParametroLineaFormulaColumn.IdParametroProduccion:
					return (this.entityData.IdParametroProduccion != _originalData.IdParametroProduccion);
				case ParametroLineaFormulaColumn.NombreParametro:
					return (this.entityData.NombreParametro != _originalData.NombreParametro);
				case ParametroLineaFormulaColumn.IdLineaFormula:
					return (this.entityData.IdLineaFormula != _originalData.IdLineaFormula);
				case ParametroLineaFormulaColumn.ValorParametro:
					return (this.entityData.ValorParametro != _originalData.ValorParametro);
				case ParametroLineaFormulaColumn.ObservacionesProduccion:
					return (this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion);
				case ParametroLineaFormulaColumn.IdNode:
					return (this.entityData.IdNode != _originalData.IdNode);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the data in the current instance has changed at all
		/// since the last time it was fetched/persisted.
		/// </summary>
		/// <returns>True if the entity data has changed, false if not</returns>
		public bool HasDataChanged()
		{		
			// Compares every column against the snapshot from AcceptChanges; before the first one
			// the entity counts as changed.
			bool hasChanged = false;
			if(_originalData == null)
				return true;
			hasChanged |= (this.entityData.IdParametroLineaFormula != _originalData.IdParametroLineaFormula);
			hasChanged |= (this.entityData.IdParametroProduccion != _originalData.IdParametroProduccion);
			hasChanged |= (this.entityData.NombreParametro != _originalData.NombreParametro);
			hasChanged |= (this.entityData.IdLineaFormula != _originalData.IdLineaFormula);
			hasChanged |= (this.entityData.ValorParametro != _originalData.ValorParametro);
			hasChanged |= (this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion);
			hasChanged |= (this.entityData.IdNode != _originalData.IdNode);
			return hasChanged;
		}
		#endregion

		#region GetOriginalEntity Method

		/// <summary>
		/// Returns a new ParametroLineaFormula instance whose properties are set to the original values 
		/// that were read from the underlying database.
		/// </summary>
		public ParametroLineaFormula GetOriginalEntity()
		{
			// When there is no snapshot, a copy of the current values is returned instead. The
			// factory used for the snapshot does not take IdParametroLineaFormula, so that column
			// is left at its default in the result.
			if(this._originalData != null)
				return CreateParametroLineaFormula(
						this._originalData.IdParametroProduccion, 
						this._originalData.NombreParametro, 
						this._originalData.IdLineaFormula, 
						this._originalData.ValorParametro, 
						this._originalData.ObservacionesProduccion, 
						this._originalData.IdNode);
			else
				return (ParametroLineaFormula)this.Clone();		
		}
		#endregion
		#endregion

		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> 
		/// is equal to the current <see cref="ParametroLineaFormula"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="ParametroLineaFormula"/>.</param>
		/// <returns>true if the specified <see cref="System.Object"/> is equal to the 
		/// current <see cref="ParametroLineaFormula"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and any type outside this hierarchy compare as unequal, never as an error.
			if(Object1 != null &&
				Object1 != System.DBNull.Value &&
				Object1 is ParametroLineaFormulaBase)
			{
				return ValueEquals(this, (ParametroLineaFormulaBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="ParametroLineaFormula.GetHashCode()"/> 
		/// is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="ParametroLineaFormula"/>.</returns>
		public override int GetHashCode()
		{
			// The hash XORs every column, using an empty string in place of null. This matches
			// ValueEquals, which compares the same columns, so equal entities always hash alike.
			// Because the hash follows mutable values, it changes when any column changes.
			return (IdParametroLineaFormula.GetHashCode() ^
					IdParametroProduccion.GetHashCode() ^
					((NombreParametro==null?string.Empty:NombreParametro.ToString())).GetHashCode() ^
					IdLineaFormula.GetHashCode() ^
					((ValorParametro==null?string.Empty:ValorParametro.ToString())).GetHashCode() ^
					((ObservacionesProduccion==null?string.Empty:ObservacionesProduccion.ToString())).GetHashCode() ^
					((IdNode==null?string.Empty:IdNode.ToString())).GetHashCode() );
		}

		/// <summary>
		/// Determines whether the specified <see cref="ParametroLineaFormula"/> 
		/// is equal to the current <see cref="ParametroLineaFormulaBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametroLineaFormula"/> to compare with the current <see cref="ParametroLineaFormula"/>.</param>
		/// <returns>true if the specified <see cref="ParametroLineaFormula"/> is equal to the 
		/// current <see cref="ParametroLineaFormula"/>; otherwise, false.</returns>
		public virtual bool Equals(ParametroLineaFormulaBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if values between two instances of <see cref="ParametroLineaFormula"/> are equal.
		/// </summary>
		/// <param name="Object1">First <see cref="ParametroLineaFormula"/> to compare.</param>
		/// <param name="Object2">Second <see cref="ParametroLineaFormula"/> to compare.</param>
		public static bool ValueEquals(ParametroLineaFormulaBase Object1, ParametroLineaFormulaBase Object2)
		{
			// if both are null, return true
			if(Object1 == null && Object2 == null)
				return true;
			
			// if either are null, return false
			if(Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is checked, with no early exit. The result is false if any single
			// column differs.
			bool Equal = true;
			if(!(Object1.IdParametroLineaFormula == Object2.IdParametroLineaFormula))
				Equal = false;
			if(!(Object1.IdParametroProduccion == Object2.IdParametroProduccion))
				Equal = false;
			if(Object1.NombreParametro != null && Object2.NombreParametro != null)
			{
				if(Object1.NombreParametro != Object2.NombreParametro)
					Equal = false;
			}
			else if(Object1.NombreParametro == null ^ Object2.NombreParametro == null)
			{
				Equal = false;
			}
			if(!(Object1.IdLineaFormula == Object2.IdLineaFormula))
				Equal = false;
			if(Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if(Object1.ValorParametro != Object2.ValorParametro)
					Equal = false;
			}
			else if(Object1.ValorParametro == null ^ Object2.ValorParametro == null)
			{
				Equal = false;
			}
			if(Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
			{
				if(Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
					Equal = false;
			}
			else if(Object1.ObservacionesProduccion == null ^ Object2.ObservacionesProduccion == null)
			{
				Equal = false;
			}
			if(Object1.IdNode != null && Object2.IdNode != null)
			{
				if(!(Object1.IdNode == Object2.IdNode))
					Equal = false;
			}
			else if(Object1.IdNode == null ^ Object2.IdNode == null)
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion
		
		#region IComponent Members

		[Browsable(false), XmlIgnore, System.Xml.Serialization.SoapIgnore]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		private ISite _site = null;
		
		#endregion


		/// <summary>
		/// Implementation of Dispose.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The entity is detached from its list before the Disposed event is raised, so
			// handlers never trigger any further list notification.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}

		#region To String

		/// <summary>
		/// Returns a <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents this instance.</returns>
		public override string ToString()
		{
			// Index 8 puts the runtime type name first, and index 7 is the line break between
			// fields. Null columns are printed as empty.
			return string.Format( CultureInfo.InvariantCulture, 
			"{8}{7}- IdParametroLineaFormula: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdLineaFormula: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}",
				IdParametroLineaFormula, 
				IdParametroProduccion, 
				((NombreParametro==null)?string.Empty:NombreParametro.ToString()), 
				IdLineaFormula, 
				((ValorParametro==null)?string.Empty:ValorParametro.ToString()), 
				((ObservacionesProduccion==null)?string.Empty:ObservacionesProduccion.ToString()), 
				((IdNode==null)?string.Empty:IdNode.ToString()), 
				Environment.NewLine, this.GetType());
		}
		#endregion

		#region ParametroLineaFormulaBase Properties

		/// <summary>
		/// Gets or sets the EntityTrackingKey for the associated entity.
		/// </summary>
		/// <value>The unique identifier used to track this instance of the entity.</value>
		[XmlIgnore]
		virtual public ParametroLineaFormulaKey EntityId
		{
			get
			{
				// The key is created lazily on first access and bound to this entity.
				if(this._entityId == null)
				{
					this._entityId = new ParametroLineaFormulaKey(this);				
				}
				
				return this._entityId;			
			}
			
			set
			{
				if(value != null)
				{
					// A key that is assigned from outside is rebound to this entity, so it never
					// points at the entity it came from.
					value.Entity = this;
				}
				
				this._entityId = value;			
			}
		}

		/// <summary>
		/// Gets a current snapshot of the data that makes up this entity. Not to be used directly in most cases.
		/// </summary>
		[Browsable(false)]
		public ParametroLineaFormulaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// EntityState.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		override public EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// EntityTrackingKey.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. For example, an id of 42 gives
				// "ParametroLineaFormula|42". Changing the id later does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = (new StringBuilder("ParametroLineaFormula").Append("|").Append( IdParametroLineaFormula.ToString())).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the key can never be cleared once it is set.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ParametroLineaFormulaBase Methods

		/// <summary>
		///		Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(ParametroLineaFormulaColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///		Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(ParametroLineaFormulaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///		Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ParametroLineaFormulaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ParametroLineaFormulaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ParametroLineaFormulaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///		Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ParametroLineaFormulaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ParametroLineaFormulaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ParametroLineaFormulaEventArgs(column, value));
				}
				
				// List notification runs only when entity events are not suppressed. The
				// notification itself is further held back while a binding edit is open.
				OnEntityChanged();
			}
		}
		#endregion

        #region ParametroLineaFormulaBase Events

		/// <summary>
		/// Occurs when a column value is <see cref="ParametroLineaFormula.OnColumnChanging(ParametroLineaFormulaColumn)">changing</see>.
		/// </summary>
		[field:NonSerialized]
		public event ParametroLineaFormulaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column value <see cref="ParametroLineaFormula.OnColumnChanged(ParametroLineaFormulaColumn)">has been changed</see>.
		/// </summary>
		[field:NonSerialized]
		public event ParametroLineaFormulaEventHandler ColumnChanged;
		#endregion
		
		#region Data Properties		

		/// <summary>
		/// Gets whether or not this instance is an internal entity.
		/// </summary>
		[Browsable(false)]	
		public override bool IsInternal
		{
			get{ return false; }
		}
		#endregion

		#region Variable Declarations
		private bool inTxn = false;
		private ParametroLineaFormulaEntityData entityData;
		private ParametroLineaFormulaEntityData _originalData;
		private ParametroLineaFormulaEntityData backupData;
		
		private string entityTrackingKey;
		/// <summary>
		/// The list reference is not serialized, so a deserialized entity sends no list
		/// notifications until it is attached to a list again.
		/// </summary>
		[NonSerialized]
		private TList<ParametroLineaFormula> parentCollection;
		private ParametroLineaFormulaKey _entityId;
		#endregion

		#region ParametroLineaFormulaEntityData nested class
		/// <summary>
		/// Represents an instance of a business entity mapped to the ParametroLineaFormula table.
		/// </summary>
		[Serializable][System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroLineaFormulaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Current EntityState.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// New data starts as Added, so an entity built with either constructor is treated as a
			/// new row until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public long IdParametroLineaFormula;
			public int IdParametroProduccion = 0;
			public string NombreParametro = null;
			public long IdLineaFormula = 0;
			public string ValorParametro = null;
			public string ObservacionesProduccion = null;
			public Nullable<int> IdNode = null;

			private LineaFormula _idLineaFormulaSource = null;
			private OrganizacionActivo _idNodeSource = null;
			private ParametroProduccion _idParametroProduccionSource = null;

			#endregion
			
			#region Source Properties
			[Browsable(false)]
			[XmlIgnore]
			public virtual LineaFormula IdLineaFormulaSource
			{
				get
				{
					return this._idLineaFormulaSource;
				}
				set
				{
					this._idLineaFormulaSource = value;
				}
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual OrganizacionActivo IdNodeSource
			{
				get
				{
					return this._idNodeSource;
				}
				set
				{
					this._idNodeSource = value;
				}
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get
				{
					return this._idParametroProduccionSource;
				}
				set
				{
					this._idParametroProduccionSource = value;
				}
			}
			#endregion

			#region ICloneableEx Members

			public object Clone()
			{
				ParametroLineaFormulaEntityData copy = new ParametroLineaFormulaEntityData();
				copy.IdParametroLineaFormula = this.IdParametroLineaFormula;
				copy.IdParametroProduccion = this.IdParametroProduccion;
				copy.NombreParametro = this.NombreParametro;
				copy.IdLineaFormula = this.IdLineaFormula;
				copy.ValorParametro = this.ValorParametro;
				copy.ObservacionesProduccion = this.ObservacionesProduccion;
				copy.IdNode = this.IdNode;
				// This always clones the related entities here and never shares them, so a
				// snapshot cannot be changed through them.
				if(this.IdLineaFormulaSource != null)
					copy.IdLineaFormulaSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdLineaFormulaSource) as LineaFormula;
				if(this.IdNodeSource != null)
					copy.IdNodeSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if(this.IdParametroProduccionSource != null)
					copy.IdParametroProduccionSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// A null map is replaced with a new one. Unlike Copy, this does not register its own
			/// copy in the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				ParametroLineaFormulaEntityData copy = new ParametroLineaFormulaEntityData();
				copy.IdParametroLineaFormula = this.IdParametroLineaFormula;
				copy.IdParametroProduccion = this.IdParametroProduccion;
				copy.NombreParametro = this.NombreParametro;
				copy.IdLineaFormula = this.IdLineaFormula;
				copy.ValorParametro = this.ValorParametro;
				copy.ObservacionesProduccion = this.ObservacionesProduccion;
				copy.IdNode = this.IdNode;
				if(this.IdLineaFormulaSource != null && existingCopies.Contains(this.IdLineaFormulaSource))
					copy.IdLineaFormulaSource = existingCopies[this.IdLineaFormulaSource] as LineaFormula;
				else
					copy.IdLineaFormulaSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdLineaFormulaSource, existingCopies) as LineaFormula;
				if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					copy.IdNodeSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if(this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
					copy.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				else
					copy.IdParametroProduccionSource = ParametroLineaFormulaBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion ParametroLineaFormulaEntityData nested class

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
