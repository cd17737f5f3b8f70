/*
 * Holds one Jornada table row in a replaceable JornadaEntityData object and tracks how it changes:
 * five column values, a parent node reference and ten related-entity lists that are created on
 * first read. Each column setter raises ColumnChanging, stores the value, moves EntityState from
 * Unchanged to Changed, raises ColumnChanged (which also notifies the parent collection) and then
 * PropertyChanged. Three snapshots work together: entityData is the live copy, backupData is taken
 * by BeginEdit and restored by CancelEdit, and _originalData is taken by AcceptChanges and read by
 * CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity. Copy and the Clone
 * methods pass one shared dictionary through related objects so that each object is copied only
 * once.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
#region Jornada

/// <summary>
///		This class represents an object that matches the data in the 'Jornada' table.
/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class JornadaBase : Obvobex.Altrix.Model.EntityBase, IJornada, IEntityId<JornadaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live values. EntityState is stored in this object too, so replacing the reference also
		/// rolls back the entity's state.
		/// </summary>
		private JornadaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first accept, and while it is null
		/// every change query reports true.
		/// </summary>
		private JornadaEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit. It is non-null only while inTxn is true.
		/// </summary>
		private JornadaEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read. A later IdJornada change does not
		/// update it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Marked NonSerialized, so after deserialization this is null and no EntityChanged
		/// notifications are sent until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<Jornada> parentCollection;
		/// <summary>
		/// Created on first read of EntityId. The IdJornada setter writes through to it, which
		/// keeps the key in step with the column.
		/// </summary>
		private JornadaKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While it is set, a second BeginEdit keeps
		/// the first snapshot and OnEntityChanged sends no notification to the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Custom Event 'AfterAdd'
		/// <summary>
		/// Static, so a handler added here runs for every Jornada instance when its validation
		/// rules are built. This lets other code add rules after the built-in length rule.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events

		/// <summary>
		/// Handlers receive the column and its value before the change; ColumnChanged receives the
		/// value after it. Neither is raised while SuppressEntityEvents is set.
		/// </summary>
		[field:NonSerialized] public event JornadaEventHandler ColumnChanging;
		[field:NonSerialized] public event JornadaEventHandler ColumnChanged;

		#endregion
	
		#region Constructors

		/// <summary>
		/// Starts with empty data whose EntityState is Added, because that is the default in
		/// JornadaEntityData, and with no edit snapshot.
		/// </summary>
		public JornadaBase()
		{
			entityData = new JornadaEntityData();
			backupData = null;
		}
	
		/// <summary>
		/// Assigns through the public setters, so events fire and EntityId may be created. Setters
		/// only move Unchanged to Changed, so the state stays Added. If _idJornada is 0 it equals
		/// the default, the IdJornada setter returns early and the key is not created yet.
		/// </summary>
		public JornadaBase(int _idJornada, string _jornada, int _color, decimal _duracion, System.Nullable<int> _idNode)
		{
			entityData = new JornadaEntityData();
			
			backupData = null;
			
			IdJornada = _idJornada;
			Jornada = _jornada;
			Color = _color;
			Duracion = _duracion;
			IdNode = _idNode;
		}
	
		/// <summary>
		/// Builds the object with the parameterless Jornada constructor and then assigns each
		/// column through its setter, like the constructor above. GetOriginalEntity uses this to
		/// rebuild an entity from snapshot values.
		/// </summary>
		public static Jornada CreateJornada(int _idJornada, string _jornada, int _color, decimal _duracion, System.Nullable<int> _idNode)
		{
			var newObj = new Jornada();
			newObj.IdJornada = _idJornada;
			newObj.Jornada = _jornada;
			newObj.Color = _color;
			newObj.Duracion = _duracion;
			newObj.IdNode = _idNode;

			return newObj;
		}

		#endregion
	
		#region Properties
	
		[Description("")]
		[Bindable(true)]
		public virtual int IdJornada
		{
			get { return entityData.IdJornada; }
			set
			{
				// Setting the current value does nothing. For example, assigning 7 when IdJornada
				// is already 7 raises no event and leaves EntityState unchanged.
				if (entityData.IdJornada == value) return;
				OnColumnChanging(JornadaColumn.IdJornada, entityData.IdJornada);
				entityData.IdJornada = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key if it did not exist yet.
				EntityId.IdJornada = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when edited.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JornadaColumn.IdJornada, entityData.IdJornada);
				OnPropertyChanged("IdJornada");
			}
		}
		/// <summary>
		/// Stored separately and not touched by the IdJornada setter. It changes only when assigned
		/// directly, by copying, or by a snapshot restore that replaces entityData.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdJornada
		{
			get {return entityData.OriginalIdJornada;}
			set {entityData.OriginalIdJornada = value;}
		}

		[Description("")]
		[Bindable(true)]
		public virtual string Jornada
		{
			get { return entityData.Jornada; }
			set
			{
				// String comparison is by value, so assigning an equal string raises no events.
				// Assigning null when the value is already null is also a no-op.
				if (entityData.Jornada == value) return;
				OnColumnChanging(JornadaColumn.Jornada, entityData.Jornada);
				entityData.Jornada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JornadaColumn.Jornada, entityData.Jornada);
				OnPropertyChanged("Jornada");
			}
		}

		[Description("")]
		[Bindable(true)]
		public virtual int Color
		{
			get { return entityData.Color; }
			set
			{
				if (entityData.Color == value) return;
				OnColumnChanging(JornadaColumn.Color, entityData.Color);
				entityData.Color = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JornadaColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}

		[Description("")]
		[Bindable(true)]
		public virtual decimal Duracion
		{
			get { return entityData.Duracion; }
			set
			{
				if (entityData.Duracion == value) return;
				OnColumnChanging(JornadaColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JornadaColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}

		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				// Nullable comparison: null equals null, and a value never equals null. Only a
				// real change goes on to raise events.
				if (entityData.IdNode == value) return;
				OnColumnChanging(JornadaColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(JornadaColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		/// <summary>
		/// Unlike the column setters, this one raises no events and does not change EntityState. It
		/// is also not serialized to XML.
		/// </summary>
		[Bindable(false), Browsable(false), XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}

		/// <summary>
		/// Each related list is stored in entityData, so CancelEdit and CancelChanges swap these
		/// lists together with the column values.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada2
		{
			get { return entityData.CalendarioCollectionGetByIdJornada2; }
			set { entityData.CalendarioCollectionGetByIdJornada2 = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada5
		{
			get { return entityData.CalendarioCollectionGetByIdJornada5; }
			set { entityData.CalendarioCollectionGetByIdJornada5 = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada1
		{
			get { return entityData.CalendarioCollectionGetByIdJornada1; }
			set { entityData.CalendarioCollectionGetByIdJornada1 = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada6
		{
			get { return entityData.CalendarioCollectionGetByIdJornada6; }
			set { entityData.CalendarioCollectionGetByIdJornada6 = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada4
		{
			get { return entityData.CalendarioCollectionGetByIdJornada4; }
			set { entityData.CalendarioCollectionGetByIdJornada4 = value; }
		}
		[Bindable(false)]
		public virtual TList<FechaCalendario> FechaCalendarioCollection
		{
			get { return entityData.FechaCalendarioCollection; }
			set { entityData.FechaCalendarioCollection = value; }
		}
		[Bindable(false)]
		public virtual TList<Fichaje> FichajeCollection
		{
			get { return entityData.FichajeCollection; }
			set { entityData.FichajeCollection = value; }
		}
		[Bindable(false)]
		public virtual TList<LineaJornada> LineaJornadaCollection
		{
			get { return entityData.LineaJornadaCollection; }
			set { entityData.LineaJornadaCollection = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada0
		{
			get { return entityData.CalendarioCollectionGetByIdJornada0; }
			set { entityData.CalendarioCollectionGetByIdJornada0 = value; }
		}
		[Bindable(false)]
		public virtual TList<Calendario> CalendarioCollectionGetByIdJornada3
		{
			get { return entityData.CalendarioCollectionGetByIdJornada3; }
			set { entityData.CalendarioCollectionGetByIdJornada3 = value; }
		}

		#endregion
	
		#region String Properties
		
		/// <summary>
		/// Registers a 150-character limit on the Jornada column and then runs the static
		/// AfterAddValidationRules handlers so they can add more rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Jornada", "Jornada", 150));
			// The handler is invoked with this entity as both sender and event argument.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "Jornada"; }
		}

		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is built on each read, so a caller that changes it does not affect later
			// reads.
			get { return new string[] {"IdJornada", "Jornada", "Color", "Duracion", "IdNode"}; }
		}
		
		#endregion

		#region Methods
		#region Cancelling and Entity Events functions

		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raised only when SuppressEntityEvents is false. The handler is copied to a local first
		/// so that removing a subscriber between the null check and the call cannot cause a null
		/// invoke.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{

				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The snapshot is a deep clone, so list edits made during the transaction do not reach the
		/// backup. A nested BeginEdit is ignored and the first snapshot is kept.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			
			if (!inTxn)
			{
				backupData = entityData.Clone() as JornadaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Outside a transaction this does nothing. Inside one it puts the snapshot back, and if
		/// bindingIsNew is set it also removes this entity from its parent collection, which undoes
		/// a row that was added through binding.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Replacing entityData also restores the EntityState saved at BeginEdit time.
				entityData = backupData;
				backupData = null;
				inTxn = false;
	
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((Jornada)this);
				}
			}
		}
		
		/// <summary>
		/// Outside a transaction this does nothing. Inside one it drops the snapshot and updates
		/// the state only if IsDirty.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
	
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// An entity first added through binding and then edited is recorded as
						// Added, not Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
	
				// Cleared even when the entity is not dirty, so a later EndEdit is not treated as
				// new again.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The `as` cast means that a value of any other type is stored as null.
			set { parentCollection = value as TList<Jornada>; }
		}

		private void OnEntityChanged()
		{
			// All three conditions must hold: events not suppressed, no open edit transaction and
			// a parent collection set. So edits made between BeginEdit and EndEdit do not notify
			// the collection.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged((Jornada)this);
			}
		}

		#endregion
		
		/// <summary>
		/// Creates a new <see cref="Jornada"/> instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary that keeps track of instances that have already been copied, or null.</param>
		/// <returns>A new <see cref="Jornada"/> instance.</returns>
		protected virtual Jornada Copy(IDictionary existingCopies)
		{
			// Each top-level copy starts its own dictionary. Callers that pass one in share it
			// across the whole object graph.
			if (existingCopies == null)
			{
				existingCopies= new Hashtable();
			}

			Jornada newCopy = new Jornada();
			// Registered before the related objects are copied, so any reference back to this
			// entity found in them resolves to newCopy instead of copying this entity again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);
			// Suppressing events keeps the setters below from raising ColumnChanging/ColumnChanged
			// or notifying a parent collection while the copy is filled in.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdJornada = this.IdJornada;
			newCopy.OriginalIdJornada = this.OriginalIdJornada;
			newCopy.Jornada = this.Jornada;
			newCopy.Color = this.Color;
			newCopy.Duracion = this.Duracion;
			newCopy.IdNode = this.IdNode;
			// Reuses the copy already made for this OrganizacionActivo if there is one. Otherwise
			// MakeCopyOf makes a new copy, or returns null when there is no parent node.
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource)) newCopy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo; else newCopy.IdNodeSource = (MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo);
			// Custom fields are set by key name, with each key turned into a string.
			foreach (DictionaryEntry entry in this.CustomFields) newCopy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The collection getters create empty lists on first read, so each of these copies a
			// list and never copies null. Reading them also allocates empty lists on the source
			// entity.
			newCopy.CalendarioCollectionGetByIdJornada2 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada2, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada5 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada5, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada1 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada1, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada6 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada6, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada4 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada4, existingCopies);
			newCopy.FechaCalendarioCollection = (TList<FechaCalendario>)MakeCopyOf(this.FechaCalendarioCollection, existingCopies);
			newCopy.FichajeCollection = (TList<Fichaje>)MakeCopyOf(this.FichajeCollection, existingCopies);
			newCopy.LineaJornadaCollection = (TList<LineaJornada>)MakeCopyOf(this.LineaJornadaCollection, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada0 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada0, existingCopies);
			newCopy.CalendarioCollectionGetByIdJornada3 = (TList<Calendario>)MakeCopyOf(this.CalendarioCollectionGetByIdJornada3, existingCopies);
			// Set last so the copy ends up with the source's state whatever the setters did to it
			// while the copy was being filled in.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Creates a new <see cref="Jornada"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Jornada"/> instance.</returns>
		public virtual Jornada Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// Same as Copy(): a new dictionary is created, so reference sharing is kept only
			// within this single call.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Will make a copy of the given object, if it implements ICloneable
		/// </summary>
		/// <param name="x">Any object that implements IClonable</param>
		public static object MakeCopyOf(object x)
		{
			// Is it null?
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// A shallow or deep result depends on how the object implements Clone. Null
				// returns null, and any other non-cloneable object throws NotSupportedException.
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Will make a copy of the given object, if it implements ICloneable
		/// </summary>
		/// <param name="x">Any object that implements IClonable</param>
		/// <param name="existingCopies">A dictionary that keeps track of instances that have already been copied, or null.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Is it null?
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is checked first so that the shared dictionary is passed on to
				// related objects. Plain ICloneable objects are copied without it.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copy this object, keeping track to make sure the same object isn't copied more than once.
		/// </summary>
		public virtual Jornada DeepCopy()
		{
			// Delegates to EntityHelper.Clone with this instance.
			return EntityHelper.Clone((Jornada)this);
		}

		/// <summary>
		/// Discards all changes made to this entity instance since the last
		///  <see cref="M:AcceptChanges" /> operation.
		/// </summary>
		public override void CancelChanges()
		{
			// cancel any edits
			IEditableObject obj = (IEditableObject)this;
			// Any open edit transaction is undone first, so the restore below starts from the
			// state before BeginEdit, including the removal of a row added through binding.
			obj.CancelEdit();
	
			entityData = null;
			// The restore is a clone, so later edits do not change the accepted snapshot.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as JornadaEntityData;
			}
			else
			{
				// With no accepted snapshot, the entity is reset to empty data: zero values, null
				// strings, empty lists and EntityState Added.
				entityData = new JornadaEntityData();
			}
		}
		
		/// <summary>
		/// Commits all the changes made to this entity instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds whatever the base call leaves
			// in entityData, including EntityState.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as JornadaEntityData;	
		}
		
		#region Column Changed

		/// <summary>
		/// Compares the live value of one column with the accepted snapshot.
		/// </summary>
		public bool IsPropertyChanged(JornadaColumn column)
		{
			// Before the first AcceptChanges every column counts as changed.
			if (_originalData == null) return true;
			switch(column)
			{
				case JornadaColumn.IdJornada:
						return (entityData.IdJornada != _originalData.IdJornada);
				case JornadaColumn.Jornada:
						return (entityData.Jornada != _originalData.Jornada);
				case JornadaColumn.Color:
						return (entityData.Color != _originalData.Color);
				case JornadaColumn.Duracion:
						return (entityData.Duracion != _originalData.Duracion);
				case JornadaColumn.IdNode:
						return (entityData.IdNode != _originalData.IdNode);
				default:
					// A column value outside the five handled here reports no change.
					return false;
			}
		}		
		
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			// Like IsPropertyChanged, this reports true when no snapshot exists. The || chain
			// below stops at the first column that differs.
			if (_originalData == null) return true;
			hasDataChanged = hasDataChanged || (entityData.IdJornada != _originalData.IdJornada);
			hasDataChanged = hasDataChanged || (entityData.Jornada != _originalData.Jornada);
			hasDataChanged = hasDataChanged || (entityData.Color != _originalData.Color);
			hasDataChanged = hasDataChanged || (entityData.Duracion != _originalData.Duracion);
			hasDataChanged = hasDataChanged || (entityData.IdNode != _originalData.IdNode);
			return hasDataChanged;
		}	
		#endregion
				
		/// <summary>
		/// Returns a <see cref="Jornada"/> instance that represents the original state of the entity.
		/// </summary>
		/// <returns>A <see cref="Jornada"/> instance that represents the original state of the entity.</returns>
		public Jornada GetOriginalEntity()
		{
			// The rebuilt entity carries only the five column values from the snapshot. With no
			// snapshot it falls back to a full Clone of the current entity, including related
			// lists.
			if (_originalData != null)
				return CreateJornada(_originalData.IdJornada, _originalData.Jornada, _originalData.Color, _originalData.Duracion, _originalData.IdNode);
			else
				return (Jornada)Clone();
		}				
		
		public override bool Equals(object Object1)
		{
			// DBNull and non-JornadaBase objects are never equal. Otherwise equality compares the
			// five column values and not object identity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is JornadaBase)
				return ValueEquals(this, (JornadaBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// XOR of the column hashes. A null Jornada and a null IdNode both hash as an empty
			// string. The value changes whenever a column changes.
			return 
				this.IdJornada.GetHashCode() ^ 
				((this.Jornada == null ? String.Empty : this.Jornada.ToString()).GetHashCode()) ^ 
				this.Color.GetHashCode() ^ 
				this.Duracion.GetHashCode() ^ 
				((!this.IdNode.HasValue ? String.Empty : this.IdNode.ToString()).GetHashCode());
		}

		public virtual bool Equals(JornadaBase toObject)
		{
			// A null argument returns false here, while ValueEquals(null, null) returns true.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(JornadaBase Object1, JornadaBase Object2)
		{
			// Both null are equal. The XOR is true when exactly one side is null, which makes them
			// unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			bool equalsFlag = true;
			
			if (Object1.IdJornada != Object2.IdJornada) equalsFlag = false;
			// Two non-null strings are compared by value. Exactly one null makes them unequal, and
			// two nulls are equal.
			if (Object1.Jornada != null && Object2.Jornada != null)
			{
				if (Object1.Jornada != Object2.Jornada) equalsFlag = false;
			}
			else if (Object1.Jornada == null ^ Object2.Jornada == null)
			{
				equalsFlag = false;
			}
			if (Object1.Color != Object2.Color) equalsFlag = false;
			if (Object1.Duracion != Object2.Duracion) equalsFlag = false;
			// Both non-null means a value comparison. Exactly one null means unequal, and both
			// null means equal, so a null IdNode matches only another null.
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if (Object1.IdNode != Object2.IdNode) equalsFlag = false;
			}
			else if (Object1.IdNode == null ^ Object2.IdNode == null)
			{
				equalsFlag = false;
			}
			return equalsFlag;
		}

		#endregion

		#region IComponent Members

		private ISite _site=null;

		/// <summary>
		///     Gets or sets the site of the Entity.
		/// </summary>
		/// <value>
		///     The <see cref="ISite" /> object associated with the entity; or
		///     <see langword="null" />, if the entity does not have an associated
		///     <see cref="ISite" />.
		/// </value>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set
			{
				_site= value;
			}
		}

		#endregion
#region IDisposable Members

		[field:NonSerialized] public event EventHandler Disposed;

		/// <summary>
		///     Releases all resources consumed by the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection is released before Disposed handlers run.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this); 
		}

		/// <summary>
		///     Releases the resources consumed by the entity.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{	
			if(disposing)
			{
				// Disposed is raised only when disposing is true, meaning it was called from
				// Dispose().
				if(this.Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

#endregion
		#region EntityId

		[XmlIgnore]
		public virtual JornadaKey EntityId
		{
			get
			{
				// Created on first read, so setting IdJornada or reading this property is enough
				// to bind a key to this entity.
				if (_entityId == null)
				{
					_entityId = new JornadaKey(this);
				}

				return _entityId;
			}
			set
			{
				// A non-null key is attached to this entity. A null value clears it, and the next
				// read creates a new key.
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
	///		Returns the current state of the <see cref="EntityState"/> instance.
	/// </summary>
	[Browsable(false), XmlIgnore]
	public override EntityState EntityState
	{
		// Read from entityData, so swapping the data in CancelEdit or CancelChanges also swaps the
		// state.
		get { return entityData.EntityState; }
		set { entityData.EntityState = value; }
	}

	#endregion

		#region EntityTrackingKey
	
		/// <summary>
		///		Used to track the current entity instance in hashtables.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// For example, IdJornada 12 on first read gives "Jornada|12". After that the
				// cached string is returned even if IdJornada changes.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Jornada").Append("|").Append(this.IdJornada.ToString()).ToString();
				return entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored, so the key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion
		
	#region ToString Method

	public override string ToString()
	{
		// Placeholder 6 is the runtime type and 5 is the line break, followed by one line per
		// column. Nulls print as empty text. Invariant culture means a Duracion of 7.5 prints as
		// "7.5" on every machine.
		return string.Format(
			CultureInfo.InvariantCulture,
			"{6}{5}- IdJornada: {0}{5}- Jornada: {1}{5}- Color: {2}{5}- Duracion: {3}{5}- IdNode: {4}{5}",
			this.IdJornada,
			(this.Jornada == null ? String.Empty : this.Jornada.ToString()),
			this.Color,
			this.Duracion,
			(!this.IdNode.HasValue ? String.Empty : this.IdNode.ToString()),
			System.Environment.NewLine, this.GetType());
	}

	#endregion
	
	#region Events
	
	public virtual void OnColumnChanging(JornadaColumn column)
	{
		// Passes no value, so handlers receive null in place of a column value.
		OnColumnChanging(column, null);
	}
	
	public virtual void OnColumnChanged(JornadaColumn column)
	{
		OnColumnChanged(column, null);
	}
	
	public virtual void OnColumnChanging(JornadaColumn column, object value)
	{
		// When events are suppressed, no handler runs and the parent collection is not notified
		// either, because OnEntityChanged is called only inside this block.
		if (!SuppressEntityEvents)
		{
			// Copied to a local so a subscriber removed from another thread cannot cause a null
			// invoke between the check and the call.
			JornadaEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new JornadaEventArgs(column,value));
			}
		}
	}
	
	public virtual void OnColumnChanged(JornadaColumn column, object value) 
	{	
		if (!SuppressEntityEvents)
		{
			JornadaEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new JornadaEventArgs(column,value));
			}

			// Runs after the ColumnChanged handlers, so the parent collection sees the updated
			// value.
			OnEntityChanged();
		}

	}

	#endregion
	
#region Data Properties

	/// <summary>
	///		Data of the entity as it was when changes were last accepted.
	/// </summary>
	[Browsable(false)]
	public JornadaEntityData OriginalData
	{
		get { return _originalData; }
	}

	
	/// <summary>
	///		IsInternal indicate this entity inside or external.
	/// </summary>
	[Browsable(false)]
	public override bool IsInternal
	{
		get { return false; }
	}
	#endregion	
	
	#region JornadaEntityData class
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Serializable]
	public class JornadaEntityData : ICloneable, ICloneableEx
	{
		#region Variable Declarations

		public int IdJornada;
		/// <summary>
		/// Copied by both Clone methods. The IdJornada setter never writes it.
		/// </summary>
		public int OriginalIdJornada = 0;
		public string Jornada = null;
		public int Color = (int)0;
		public System.Decimal Duracion = (decimal)0.0;
		public System.Nullable<int> IdNode = default(System.Nullable<int>);
		/// <summary>
		/// Not persisted. Both Clone methods copy it: the plain Clone copies it through MakeCopyOf,
		/// and the dictionary Clone reuses an existing copy when there is one.
		/// </summary>
		private OrganizacionActivo _idNodeSource = null;
		private TList<Calendario> _calendarioIdJornada2GetByIdJornada2;
		private TList<Calendario> _calendarioIdJornada5GetByIdJornada5;
		/// <summary>
		/// This field backs CalendarioCollectionGetByIdJornada1. The field for
		/// CalendarioCollectionGetByIdJornada0 is declared further down.
		/// </summary>
		private TList<Calendario> _calendarioIdJornada0GetByIdJornada1;
		private TList<Calendario> _calendarioIdJornada6GetByIdJornada6;
		private TList<Calendario> _calendarioIdJornada4GetByIdJornada4;
		private TList<FechaCalendario> _fechaCalendarioIdJornada;
		private TList<Fichaje> _fichajeIdJornada;
		private TList<LineaJornada> _lineaJornadaIdJornada;
		private TList<Calendario> _calendarioIdJornada0GetByIdJornada0;
		private TList<Calendario> _calendarioIdJornada3GetByIdJornada3;
		#endregion

		#region Entity State variables

		/// <summary>
		/// Every new data object starts as Added. The entity setters change this only from
		/// Unchanged.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		#endregion

		#region Non Persisted Properties

		[Browsable(false), XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}
		#endregion
		#region Collection Properties
		public TList<Calendario> CalendarioCollectionGetByIdJornada2
		{
			get
			{
				// The getter never returns null. Setting the property to null just means the next
				// read creates a new empty list. The same pattern holds for every collection
				// below.
				if(_calendarioIdJornada2GetByIdJornada2 == null)
				{
					_calendarioIdJornada2GetByIdJornada2 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada2GetByIdJornada2;
			}
			set { _calendarioIdJornada2GetByIdJornada2 = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada5
		{
			get
			{
				if(_calendarioIdJornada5GetByIdJornada5 == null)
				{
					_calendarioIdJornada5GetByIdJornada5 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada5GetByIdJornada5;
			}
			set { _calendarioIdJornada5GetByIdJornada5 = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada1
		{
			get
			{
				if(_calendarioIdJornada0GetByIdJornada1 == null)
				{
					_calendarioIdJornada0GetByIdJornada1 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada0GetByIdJornada1;
			}
			set { _calendarioIdJornada0GetByIdJornada1 = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada6
		{
			get
			{
				if(_calendarioIdJornada6GetByIdJornada6 == null)
				{
					_calendarioIdJornada6GetByIdJornada6 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada6GetByIdJornada6;
			}
			set { _calendarioIdJornada6GetByIdJornada6 = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada4
		{
			get
			{
				if(_calendarioIdJornada4GetByIdJornada4 == null)
				{
					_calendarioIdJornada4GetByIdJornada4 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada4GetByIdJornada4;
			}
			set { _calendarioIdJornada4GetByIdJornada4 = value; }
		}
		public TList<FechaCalendario> FechaCalendarioCollection
		{
			get
			{
				if(_fechaCalendarioIdJornada == null)
				{
					_fechaCalendarioIdJornada = new TList<FechaCalendario>();
				}
				
				return _fechaCalendarioIdJornada;
			}
			set { _fechaCalendarioIdJornada = value; }
		}
		public TList<Fichaje> FichajeCollection
		{
			get
			{
				if(_fichajeIdJornada == null)
				{
					_fichajeIdJornada = new TList<Fichaje>();
				}
				
				return _fichajeIdJornada;
			}
			set { _fichajeIdJornada = value; }
		}
		public TList<LineaJornada> LineaJornadaCollection
		{
			get
			{
				if(_lineaJornadaIdJornada == null)
				{
					_lineaJornadaIdJornada = new TList<LineaJornada>();
				}
				
				return _lineaJornadaIdJornada;
			}
			set { _lineaJornadaIdJornada = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada0
		{
			get
			{
				if(_calendarioIdJornada0GetByIdJornada0 == null)
				{
					_calendarioIdJornada0GetByIdJornada0 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada0GetByIdJornada0;
			}
			set { _calendarioIdJornada0GetByIdJornada0 = value; }
		}
		public TList<Calendario> CalendarioCollectionGetByIdJornada3
		{
			get
			{
				if(_calendarioIdJornada3GetByIdJornada3 == null)
				{
					_calendarioIdJornada3GetByIdJornada3 = new TList<Calendario>();
				}
				
				return _calendarioIdJornada3GetByIdJornada3;
			}
			set { _calendarioIdJornada3GetByIdJornada3 = value; }
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
	    public object Clone()
		{
			// Used for edit and accept snapshots. No dictionary is passed on, so a related object
			// reachable twice is copied twice.
			JornadaEntityData _tmp = new JornadaEntityData();
			_tmp.IdJornada = this.IdJornada;
			_tmp.OriginalIdJornada = this.OriginalIdJornada;
			_tmp.Jornada = this.Jornada;
			_tmp.Color = this.Color;
			_tmp.Duracion = this.Duracion;
			_tmp.IdNode = this.IdNode;
			// Uses the single-argument MakeCopyOf, which throws NotSupportedException if the
			// parent node object is not ICloneable.
			if (this.IdNodeSource != null) _tmp.IdNodeSource = JornadaBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
			// The backing field is checked instead of the getter, so lists never read stay
			// unallocated in both the source and the copy.
			if (this._calendarioIdJornada2GetByIdJornada2 != null) _tmp.CalendarioCollectionGetByIdJornada2 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada2);
			if (this._calendarioIdJornada5GetByIdJornada5 != null) _tmp.CalendarioCollectionGetByIdJornada5 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada5);
			if (this._calendarioIdJornada0GetByIdJornada1 != null) _tmp.CalendarioCollectionGetByIdJornada1 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada1);
			if (this._calendarioIdJornada6GetByIdJornada6 != null) _tmp.CalendarioCollectionGetByIdJornada6 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada6);
			if (this._calendarioIdJornada4GetByIdJornada4 != null) _tmp.CalendarioCollectionGetByIdJornada4 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada4);
			if (this._fechaCalendarioIdJornada != null) _tmp.FechaCalendarioCollection = (TList<FechaCalendario>)JornadaBase.MakeCopyOf(this.FechaCalendarioCollection);
			if (this._fichajeIdJornada != null) _tmp.FichajeCollection = (TList<Fichaje>)JornadaBase.MakeCopyOf(this.FichajeCollection);
			if (this._lineaJornadaIdJornada != null) _tmp.LineaJornadaCollection = (TList<LineaJornada>)JornadaBase.MakeCopyOf(this.LineaJornadaCollection);
			if (this._calendarioIdJornada0GetByIdJornada0 != null) _tmp.CalendarioCollectionGetByIdJornada0 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada0);
			if (this._calendarioIdJornada3GetByIdJornada3 != null) _tmp.CalendarioCollectionGetByIdJornada3 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada3);
			// Copying EntityState is what makes a snapshot restore bring back the earlier state as
			// well as the values.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
	    public object Clone(IDictionary existingCopies)
		{
			// A null dictionary is replaced, so related objects found by this call still share
			// copies among themselves.
			if (existingCopies == null) existingCopies = new Hashtable();
			JornadaEntityData _tmp = new JornadaEntityData();
			_tmp.IdJornada = this.IdJornada;
			_tmp.OriginalIdJornada = this.OriginalIdJornada;
			_tmp.Jornada = this.Jornada;
			_tmp.Color = this.Color;
			_tmp.Duracion = this.Duracion;
			_tmp.IdNode = this.IdNode;
			// Reuses an already-made copy of the parent node when the dictionary has one, so the
			// graph keeps a single copy of it.
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource)) _tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo; else _tmp.IdNodeSource = JornadaBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			// Unlike the plain Clone, this reads through the getters, so it creates empty lists on
			// the source and always produces non-null lists in the copy.
			_tmp.CalendarioCollectionGetByIdJornada2 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada2, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada5 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada5, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada1 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada1, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada6 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada6, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada4 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada4, existingCopies);
			_tmp.FechaCalendarioCollection = (TList<FechaCalendario>)JornadaBase.MakeCopyOf(this.FechaCalendarioCollection, existingCopies);
			_tmp.FichajeCollection = (TList<Fichaje>)JornadaBase.MakeCopyOf(this.FichajeCollection, existingCopies);
			_tmp.LineaJornadaCollection = (TList<LineaJornada>)JornadaBase.MakeCopyOf(this.LineaJornadaCollection, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada0 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada0, existingCopies);
			_tmp.CalendarioCollectionGetByIdJornada3 = (TList<Calendario>)JornadaBase.MakeCopyOf(this.CalendarioCollectionGetByIdJornada3, existingCopies);
			// The state is copied last, after all fields and lists are filled in.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		#endregion
		
		#region EntityData.EntityState

		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		#endregion

	} // End Class JornadaEntityData

	#endregion

		/// <summary>
		/// The signature used by the CancelAddNew event, which OnCancelAddNew raises with empty
		/// event arguments.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
}

	#endregion
}
