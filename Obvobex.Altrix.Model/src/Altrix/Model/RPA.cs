#region "Referencias"

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

#endregion

namespace Obvobex.Altrix.Model
{		
	#region RPABase

	///<summary>
	/// This class is the base class for any <see cref="RPA"/> implementation. It exposes properties
	/// to strong types.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]	
	public abstract class RPABase : EntityBase, IRPA, IEntityId<RPAKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variables
				
		/// <summary>
		/// Live column values. Every property getter and setter reads and writes this instance, and
		/// the Cancel and Accept methods replace it wholesale.
		/// </summary>
		private RPAEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run, so
		/// IsPropertyChanged and HasDataChanged count an entity that has never been accepted as
		/// changed.
		/// </summary>
		private RPAEntityData _originalData;
		
		/// <summary>
		/// Holds a copy of entityData only while an IEditableObject edit is open. BeginEdit fills
		/// it, and CancelEdit restores from it.
		/// </summary>
		private RPAEntityData backupData;
		private string entityTrackingKey;
		#endregion

		#region Parent
		/// <summary>
		/// Kept out of serialization, so a deserialized entity has no parent list and
		/// OnEntityChanged stays silent until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<RPA> parentCollection;
		#endregion

		//Entity Columns
		#region Primary Key Properties
		private RPAKey _entityId;
		#endregion Primary Key Properties

		#region Events and methods
		#region Column Events
		///<summary>
		///</summary>
		[field: NonSerialized]
		public event RPAEventHandler ColumnChanging;
		
		///<summary>
		///</summary>
		[field: NonSerialized]
		public event RPAEventHandler ColumnChanged;
		
		#endregion

		#region AfterAddValidationRules Event
		///<summary>
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion AfterAddValidationRules Event

		#region OnColumnChanging
		///<summary>
		///</summary>
		public virtual void OnColumnChanging(RPAColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		///</summary>
		public virtual void OnColumnChanged(RPAColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		///</summary>
		public virtual void OnColumnChanging(RPAColumn column, object value)
		{
			// SuppressEntityEvents silences ColumnChanging. Copy sets it while filling the new
			// entity, so listeners never see those assignments.
			if(!this.SuppressEntityEvents)
			{
				// The handler is read into a local first so that a subscriber removing itself
				// between the null check and the call cannot cause a null invocation.
				RPAEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new RPAEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged
		///<summary>
		///</summary>
		public virtual void OnColumnChanged(RPAColumn column, object value)
		{
			// When events are suppressed, the parent collection is not told about the change
			// either, because OnEntityChanged is also skipped.
			if(!this.SuppressEntityEvents)
			{
				RPAEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new RPAEventArgs(column, value));
				}
				
				// This runs after the column handlers, so the parent list sees the change only
				// once subscribers have reacted to it.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#endregion

		#region Properties
		
		#region Data Properties

		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdRPA
		{
			get
			{
				return this.entityData.IdRPA;
			}
		
			set
			{
				// Assigning an unchanged value returns early. No events fire, and the state does
				// not move from Unchanged to Changed.
				if (this.entityData.IdRPA == value) return;
				// The Changing event carries the value from before the assignment.
				this.OnColumnChanging(RPAColumn.IdRPA, this.entityData.IdRPA);
				this.entityData.IdRPA = value;
				// Keeps the key object in step with the column. Through RPAKey.IdRPA this
				// re-enters this setter, and the equality check above ends that recursion.
				this.EntityId.IdRPA = value;
				// Only Unchanged is promoted. Added and Deleted are left as they are, so a new
				// entity that is edited still counts as Added.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// Unlike Changing, the Changed event carries the new value.
				this.OnColumnChanged(RPAColumn.IdRPA,  this.entityData.IdRPA);
				this.OnPropertyChanged("IdRPA");
			}
		}
		
		///<summary>
		///</summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdRPA
		{
			// This is a plain field pass-through. It raises no events and does not alter
			// EntityState.
			get { return this.entityData.OriginalIdRPA; }
			set { this.entityData.OriginalIdRPA = value; }
		}
		
		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RPA
		{
			get
			{
				return this.entityData.RPA;
			}
		
			set
			{
				// String comparison here is by value, so setting an equal but distinct string has
				// no effect. Null and empty count as different values.
				if (this.entityData.RPA == value) return;
				this.OnColumnChanging(RPAColumn.RPA, this.entityData.RPA);
				this.entityData.RPA = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RPAColumn.RPA,  this.entityData.RPA);
				this.OnPropertyChanged("RPA");
			}
		}
		
		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DescripcionRPA
		{
			get
			{
				return this.entityData.DescripcionRPA;
			}
		
			set
			{
				if (this.entityData.DescripcionRPA == value) return;
				this.OnColumnChanging(RPAColumn.DescripcionRPA, this.entityData.DescripcionRPA);
				this.entityData.DescripcionRPA = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RPAColumn.DescripcionRPA,  this.entityData.DescripcionRPA);
				this.OnPropertyChanged("DescripcionRPA");
			}
		}
		
		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoRPA
		{
			get
			{
				return this.entityData.EstadoRPA;
			}
		
			set
			{
				if (this.entityData.EstadoRPA == value) return;
				this.OnColumnChanging(RPAColumn.EstadoRPA, this.entityData.EstadoRPA);
				this.entityData.EstadoRPA = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RPAColumn.EstadoRPA,  this.entityData.EstadoRPA);
				this.OnPropertyChanged("EstadoRPA");
			}
		}
		
		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaInicioActivoRPA
		{
			get
			{
				return this.entityData.FechaInicioActivoRPA;
			}
		
			set
			{
				if (this.entityData.FechaInicioActivoRPA == value) return;
				this.OnColumnChanging(RPAColumn.FechaInicioActivoRPA, this.entityData.FechaInicioActivoRPA);
				this.entityData.FechaInicioActivoRPA = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RPAColumn.FechaInicioActivoRPA,  this.entityData.FechaInicioActivoRPA);
				this.OnPropertyChanged("FechaInicioActivoRPA");
			}
		}
		
		///<summary>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaFinActivoRPA
		{
			get
			{
				return this.entityData.FechaFinActivoRPA;
			}
		
			set
			{
				if (this.entityData.FechaFinActivoRPA == value) return;
				this.OnColumnChanging(RPAColumn.FechaFinActivoRPA, this.entityData.FechaFinActivoRPA);
				this.entityData.FechaFinActivoRPA = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(RPAColumn.FechaFinActivoRPA,  this.entityData.FechaFinActivoRPA);
				this.OnPropertyChanged("FechaFinActivoRPA");
			}
		}

		///<summary>
		/// TList of Albaranes
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			// The data class creates the list on first read, so this getter never returns null,
			// though the setter may store null.
			get { return entityData.AlbaranesCollection; }
			set{ entityData.AlbaranesCollection = value;}
		}

		///<summary>
		/// TList of Pedidos
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set{ entityData.PedidosCollection = value;}
		}

		///<summary>
		/// TList of Importacion
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Importacion> ImportacionCollection
		{
			get { return entityData.ImportacionCollection; }
			set{ entityData.ImportacionCollection = value;}
		}

		#endregion
		
		#endregion
		
		#region Constructors
		///<summary>
		///</summary>
		public RPABase()
		{
			// A fresh data object starts in EntityState.Added, with RPA set to an empty string and
			// both dates set to DateTime.MinValue.
			entityData = new RPAEntityData();
			backupData = null;
		}
		
		///<summary>
		///</summary>
		public RPABase(System.Int64 _idRPA, System.String _rPA, System.String _descripcionRPA, System.Int32 _estadoRPA, System.DateTime _fechaInicioActivoRPA, System.DateTime _fechaFinActivoRPA)
		{
			entityData = new RPAEntityData();
			backupData = null;

			// Values go through the property setters, so ColumnChanged events fire. The Unchanged
			// check leaves the state at Added.
			this.IdRPA = _idRPA;
			this.RPA = _rPA;
			this.DescripcionRPA = _descripcionRPA;
			this.EstadoRPA = _estadoRPA;
			this.FechaInicioActivoRPA = _fechaInicioActivoRPA;
			this.FechaFinActivoRPA = _fechaFinActivoRPA;
		}
		
		///<summary>
		///</summary>
		public static RPA CreateRPA(System.Int64 _idRPA, System.String _rPA, System.String _descripcionRPA, System.Int32 _estadoRPA, System.DateTime _fechaInicioActivoRPA, System.DateTime _fechaFinActivoRPA)
		{
			// This mirrors the parameterised constructor but builds the concrete RPA type, for the
			// same reason GetOriginalEntity can return an RPA.
			RPA newRPA = new RPA();
			newRPA.IdRPA = _idRPA;
			newRPA.RPA = _rPA;
			newRPA.DescripcionRPA = _descripcionRPA;
			newRPA.EstadoRPA = _estadoRPA;
			newRPA.FechaInicioActivoRPA = _fechaInicioActivoRPA;
			newRPA.FechaFinActivoRPA = _fechaFinActivoRPA;
			
			return newRPA;
		}
		#endregion Constructors
		
		#region Validation Methods
		
		#region AddValidationRules
        /// <summary>
        /// Adds the validation rules for this object.
        /// </summary>
		protected override void AddValidationRules()
		{
			// RPA must be non-null and at most 20 characters. DescripcionRPA may be null but is
			// capped at 255 characters.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("RPA", "RPA"));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("RPA", "RPA", 20));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DescripcionRPA", "Descripcion RPA", 255));

			// Static hook, raised for every RPA instance once the built-in rules are registered,
			// so subscribers can add their own rules.
			if (AfterAddValidationRules != null) 
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region HasErrors
		#endregion
		
		#region GetBrokenRulesObject
		#endregion
		#endregion Validation Methods
		
		#region Table Information
		///<summary>
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "RPA"; }
		}
		///<summary>
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// The order of these names matches the order of the data columns. A new array is
				// returned on each read, so callers may modify it.
				string[] columns = new string[] {
					"IdRPA",
					"RPA",
					"DescripcionRPA",
					"EstadoRPA",
					"FechaInicioActivoRPA",
					"FechaFinActivoRPA"
				};
				
				return columns; 
			}
		}
		#endregion Table Information

		#region Copy / Clone Methods
		#region Copy Method

		///<summary>
		///</summary>
		protected virtual RPA Copy(IDictionary existingCopies)
		{
			// The map from each original to its copy is shared down the object graph, so an entity
			// reached twice is copied once and cycles end.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			RPA newRPA = new RPA();
			
			// This instance is registered before its children are copied, so a child that points
			// back here can find this copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newRPA);
				
			// Suppression keeps the assignments below from raising events or touching the state.
			// The state is copied explicitly afterwards.
			newRPA.SuppressEntityEvents = true;
			
			newRPA.IdRPA = this.IdRPA;
			newRPA.OriginalIdRPA = this.OriginalIdRPA;
			newRPA.RPA = this.RPA;
			newRPA.DescripcionRPA = this.DescripcionRPA;
			newRPA.EstadoRPA = this.EstadoRPA;
			newRPA.FechaInicioActivoRPA = this.FechaInicioActivoRPA;
			newRPA.FechaFinActivoRPA = this.FechaFinActivoRPA;
			
			
			// Custom fields are copied by key through SetPropertyValue. Values are passed as they
			// are, not cloned.
			foreach (DictionaryEntry de in this.CustomFields)
				newRPA.SetPropertyValue(de.Key.ToString(), de.Value);
			

			newRPA.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			newRPA.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
			newRPA.ImportacionCollection = (TList<Importacion>) MakeCopyOf(this.ImportacionCollection, existingCopies);
			// Set last, because the setters above could otherwise have pushed Unchanged to
			// Changed.
			newRPA.EntityState = this.EntityState;
			
			newRPA.SuppressEntityEvents = false;
			
			return newRPA;
		}

		///<summary>
		///</summary>
		public virtual RPA Copy()
		{
			return this.Copy(null);
		}
		#endregion Copy Method
		#region Clone Method
		
		///<summary>
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// A null input yields null. An input that cannot be cloned throws
			// NotSupportedException instead of being shared.
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

        /// <summary>
        /// 
        /// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is preferred so that the existing-copies map carries on down into the
			// child lists.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		///<summary>
		/// An object representation of the <see cref="Obvobex.Zennolin.Model.RPA"/> object that is a deep copy
		/// of the current business object. Child objects are also cloned without existing reference.
		///</summary>
		public virtual RPA DeepCopy()
		{
			return EntityHelper.Clone<RPA>(this as RPA);
		}
		#endregion Clone Method
		
		#endregion Copy / Clone Methods		
		
		#region Data Methods
		
		///<summary>
		///</summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// CancelEdit has already swapped in the backup if an edit was open. The snapshot then
			// takes precedence over that backup.
			this.entityData = null;
			
			if (_originalData != null)
			{
				// A clone is used so that later edits do not alter the snapshot, which lets
				// CancelChanges run again.
				this.entityData = _originalData.Clone() as RPAEntityData;
			}
			else
			{
				// With no snapshot, every value resets to its default and the state returns to
				// Added.
				this.entityData = new RPAEntityData();		
			}
		}
		
		///<summary>
		///</summary>
		public override void AcceptChanges()
		{
			// The base runs first, presumably to set the state. The snapshot is then taken, so it
			// includes that state.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as RPAEntityData;
		}

		///<summary>
		///</summary>
		public bool IsPropertyChanged(RPAColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case RPAColumn.IdRPA:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is null. Unknown columns return false.
					return !(entityData.IdRPA == _originalData.IdRPA);
				case RPAColumn.RPA:
					return entityData.RPA != _originalData.RPA;
				case RPAColumn.DescripcionRPA:
					return entityData.DescripcionRPA != _originalData.DescripcionRPA;
				case RPAColumn.EstadoRPA:
					return !(entityData.EstadoRPA == _originalData.EstadoRPA);
				case RPAColumn.FechaInicioActivoRPA:
					return entityData.FechaInicioActivoRPA != _originalData.FechaInicioActivoRPA;
				case RPAColumn.FechaFinActivoRPA:
					return entityData.FechaFinActivoRPA != _originalData.FechaFinActivoRPA;
				default:
					return false;
			}
		}

		///<summary>
		///</summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null) return true;
			// The short-circuit on earlier results means only the first difference found matters.
			// The collections are not compared.
			hasDataChanged = hasDataChanged || !(entityData.IdRPA == _originalData.IdRPA);
			hasDataChanged = hasDataChanged || entityData.RPA != _originalData.RPA;
			hasDataChanged = hasDataChanged || entityData.DescripcionRPA != _originalData.DescripcionRPA;
			hasDataChanged = hasDataChanged || !(entityData.EstadoRPA == _originalData.EstadoRPA);
			hasDataChanged = hasDataChanged || entityData.FechaInicioActivoRPA != _originalData.FechaInicioActivoRPA;
			hasDataChanged = hasDataChanged || entityData.FechaFinActivoRPA != _originalData.FechaFinActivoRPA;
			
			return hasDataChanged;
		}
		
		///<summary>
		/// The original version of the business object.
		///</summary>
		[Browsable(false)]
		public RPAEntityData OriginalData
		{
			get { return this._originalData; }
		}
		///<summary>
		///</summary>
		///<returns>The original <see cref="Obvobex.Zennolin.Model.RPA"/> object.</returns>
		public RPA GetOriginalEntity()
		{
			// With no snapshot, the result is a copy of the current values, so an entity that was
			// never accepted looks unchanged.
			if (_originalData != null)
				return CreateRPA(_originalData.IdRPA, _originalData.RPA, _originalData.DescripcionRPA, _originalData.EstadoRPA, _originalData.FechaInicioActivoRPA, _originalData.FechaFinActivoRPA);
			else
				return (RPA) this.Clone();
		}

		#region Equals
		///<summary>
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so comparing against a database null value returns
			// false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is RPABase)
				return RPABase.ValueEquals((RPABase) this, (RPABase) Object1);
			else
				return false;
		}

		///<summary>
		///</summary>
		public override int GetHashCode()
		{
			// A null RPA hashes as empty, as DescripcionRPA does. XOR of the six parts
			// means swapping equal values between fields leaves the hash the same.
			return 
				IdRPA.GetHashCode() ^ 
				(RPA == null? String.Empty : RPA.ToString()).GetHashCode() ^ 
				(DescripcionRPA == null? String.Empty : DescripcionRPA.ToString()).GetHashCode() ^ 
				EstadoRPA.GetHashCode() ^ 
				FechaInicioActivoRPA.GetHashCode() ^ 
				FechaFinActivoRPA.GetHashCode();
		}

		///<summary>
		///</summary>
		public virtual bool Equals(RPABase toObject)
		{
			if (toObject == null) return false; 
			
			return RPABase.ValueEquals(this, toObject);
		}

		///<summary>
		///</summary>
		public static bool ValueEquals(RPABase Object1, RPABase Object2)
		{
			// Two nulls count as equal. Exactly one null counts as unequal.
			if(Object1 == null && Object2 == null) return true;
			if(Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;;
			
			if (!(Object1.IdRPA == Object2.IdRPA))
				equal = false;
			if (Object1.RPA != Object2.RPA)
				equal = false;
			
			// Null and empty are distinct here: a null description matches only another null.
			if (Object1.DescripcionRPA != null && Object2.DescripcionRPA != null)
			{
				if (Object1.DescripcionRPA != Object2.DescripcionRPA)
					equal = false;
			}
			else if (Object1.DescripcionRPA == null ^ Object2.DescripcionRPA == null)
			{
				equal = false;
			}
			
			if (!(Object1.EstadoRPA == Object2.EstadoRPA))
				equal = false;
			if (Object1.FechaInicioActivoRPA != Object2.FechaInicioActivoRPA)
				equal = false;
			if (Object1.FechaFinActivoRPA != Object2.FechaFinActivoRPA)
				equal = false;
			
			return equal;
		}
		#endregion Equals
		#endregion Data Methods

		#region IComponent Members
		ISite _site = null;
		
		///<summary>
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]	
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// An attribute placed before the XML doc comment still applies to the event's backing
		/// field.
		/// </summary>
		[field: NonSerialized]
		///<summary>
		///</summary>
		public event EventHandler Disposed;

		///<summary>
		///</summary>
		public virtual void Dispose()
		{
			// Detaching from the parent list first means nothing is reported to the list after
			// disposal.
			this.parentCollection = null;
		
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion IComponent Members

		#region IEditableObject Members
		bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the first snapshot is kept until the edit
			// ends or is cancelled.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as RPAEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data itself, not a copy of it, so the backup object
				// becomes the current data.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is removed from its list,
				// matching the grid add-new protocol.
				if(this.bindingIsNew) 
				{
					if(this.parentCollection != null) this.parentCollection.Remove((RPA)(object)this);
				}	
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Only a dirty edit changes the state. A new row that was never edited has its
				// flag cleared but keeps its state.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject Members
		
		#region Parent
		///<summary>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<RPA>; }
		}

		private void OnEntityChanged()
		{
			// Changes made during an open edit are not reported to the list. EndEdit does not
			// report them afterwards either.
			if(!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as RPA);
			}
		}
		#endregion
		
		#region IEntityId Members

		#region EntityId
		///<summary>
		///</summary>
		[XmlIgnore]
		public virtual RPAKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so setting the key's IdRPA
				// writes back to the entity.
				if( this._entityId == null )
				{
					_entityId = new RPAKey(this);
				}
				
				return this._entityId; 
			}
			set
			{
				// Assigning a key binds it to this entity, without copying the key's IdRPA into
				// the entity.
				if( value != null )
					value.Entity = this; 
					
				this._entityId = value;
				
			}
		}		
		#endregion
		
		#region EntityTrackingKey
		///<summary>
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, for example "RPA|42", and cached. Changing IdRPA later
				// does not refresh it.
				if(this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("RPA").Append("|").Append( this.IdRPA.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{ 
				// Null is ignored, so the key can never be reset. A non-null value replaces it
				// without any check.
				if(value != null) this.entityTrackingKey = value; 
			}
		}
		#endregion
		#endregion
		
		#region ToString
		///<summary>
		/// Creates a string representation of this instance based
		/// on the IBusinessObject interface definition.
		///</summary>
		///<returns>
		/// A string representation of the current instance.
		///</returns>
		///<remarks>
		/// Even though calling this method on every property is expensive, the method provides
		/// for a uniform way for representing data, instead of using straing formatting per property.
		///</remarks>
		public override string ToString()
		{
			// Slot 7 is the type name and slot 6 the line break, so the output starts with the
			// type followed by one "- Name: value" line per column. The invariant culture keeps
			// dates and numbers the same on every machine.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{7}{6}- IdRPA: {0}{6}- RPA: {1}{6}- DescripcionRPA: {2}{6}- EstadoRPA: {3}{6}- FechaInicioActivoRPA: {4}{6}- FechaFinActivoRPA: {5}{6}",
				this.IdRPA,
				this.RPA,
				(DescripcionRPA == null? String.Empty : DescripcionRPA.ToString()),
				this.EstadoRPA,
				FechaInicioActivoRPA,
				FechaFinActivoRPA,
				Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		///<summary>
		///</summary>
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region IsInternal

		///<summary>
		/// Gets a value indicating whether the current instance has any 
		/// generated properties that are used internal for data tracking. 
		///</summary>
		///<remarks>
		/// Business objects can be flagged with an IsInternal flag. To prevent the 
		/// users from modifying and saving internal business objects, the UI can 
		/// check this value before making any changes and/or before saving an object.
		///</remarks> 
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region RPAEntityData Struct
		///<summary>
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class RPAEntityData : ICloneable, ICloneableEx
		{
			#region Variables
			///<summary>
			/// 
			///</summary>
			public System.Int64 IdRPA;

			///<summary>
			/// Holds the original value for this column.
			///</summary>
			public System.Int64 OriginalIdRPA;
			///<summary>
			/// 
			///</summary>
			public System.String RPA = String.Empty;

			///<summary>
			/// 
			///</summary>
			public System.String DescripcionRPA = null;

			///<summary>
			/// 
			///</summary>
			public System.Int32 EstadoRPA = (int)0;

			///<summary>
			/// 
			///</summary>
			public System.DateTime FechaInicioActivoRPA = DateTime.MinValue;

			///<summary>
			/// 
			///</summary>
			public System.DateTime FechaFinActivoRPA = DateTime.MinValue;
			#endregion

			#region Related Properties
			private TList<Albaranes> _albaranesIdRPA;
			private TList<Pedidos> _pedidosIdRPA;
			private TList<Importacion> _importacionIdRPA;
						
			///<summary>
			/// 
			///</summary>
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if(_albaranesIdRPA == null)
					{
						_albaranesIdRPA = new TList<Albaranes>();
					}
					
					return _albaranesIdRPA; 
				}
				set{ _albaranesIdRPA = value;}
			}
			///<summary>
			/// 
			///</summary>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if(_pedidosIdRPA == null)
					{
						_pedidosIdRPA = new TList<Pedidos>();
					}
					
					return _pedidosIdRPA; 
				}
				set{ _pedidosIdRPA = value;}
			}
			///<summary>
			/// 
			///</summary>
			public TList<Importacion> ImportacionCollection
			{
				get
				{
					if(_importacionIdRPA == null)
					{
						_importacionIdRPA = new TList<Importacion>();
					}
					
					return _importacionIdRPA; 
				}
				set{ _importacionIdRPA = value;}
			}
			#endregion
			
			#region Clone Method
			///<summary>
			///</summary>
			public object Clone()
			{
				RPAEntityData _tmp = new RPAEntityData();
				_tmp.IdRPA = this.IdRPA;
				_tmp.OriginalIdRPA = this.OriginalIdRPA;
				_tmp.RPA = this.RPA;
				_tmp.DescripcionRPA = this.DescripcionRPA;
				_tmp.EstadoRPA = this.EstadoRPA;
				_tmp.FechaInicioActivoRPA = this.FechaInicioActivoRPA;
				_tmp.FechaFinActivoRPA = this.FechaFinActivoRPA;
				// Only lists that have already been created are copied, which avoids creating
				// empty lists during the copy. The copies are shallow and do not share the copy
				// map.
				if (this._albaranesIdRPA != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) RPABase.MakeCopyOf(this.AlbaranesCollection);
				if (this._pedidosIdRPA != null)
					_tmp.PedidosCollection = (TList<Pedidos>) RPABase.MakeCopyOf(this.PedidosCollection);
				if (this._importacionIdRPA != null)
					_tmp.ImportacionCollection = (TList<Importacion>) RPABase.MakeCopyOf(this.ImportacionCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			///<summary>
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				RPAEntityData _tmp = new RPAEntityData();
				_tmp.IdRPA = this.IdRPA;
				_tmp.OriginalIdRPA = this.OriginalIdRPA;
				_tmp.RPA = this.RPA;
				_tmp.DescripcionRPA = this.DescripcionRPA;
				_tmp.EstadoRPA = this.EstadoRPA;
				_tmp.FechaInicioActivoRPA = this.FechaInicioActivoRPA;
				_tmp.FechaFinActivoRPA = this.FechaFinActivoRPA;
					// Unlike the plain Clone, the getters run here, so every list is created on
					// the source and the copy gets a clone of it.
					_tmp.AlbaranesCollection = (TList<Albaranes>) RPABase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
					_tmp.PedidosCollection = (TList<Pedidos>) RPABase.MakeCopyOf(this.PedidosCollection, existingCopies);
					_tmp.ImportacionCollection = (TList<Importacion>) RPABase.MakeCopyOf(this.ImportacionCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState
			/// <summary>
			/// New data starts as Added, so an entity built in code counts as an insert until
			/// AcceptChanges runs.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = EntityState.Added; 
			///<summary>
			/// 
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion EntityState
		} //RPAEntityData

		#endregion
		
		#region CancelAddNew
		
		///<summary>
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		///<summary>
		///</summary>
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		///</summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
	} // End Class
	#endregion

	#region RPA Class

	///<summary>
	/// An object representation of the 'RPA' table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class RPA : RPABase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="RPA"/> instance.
		///</summary>
		public RPA() : base()
		{
		}
		#endregion Constructors

		/// <summary>
		/// States of an RPA (EstadoRPA); not known from the code: plain numbers.
		/// </summary>
		public enum ERPAState
		{
			Pendiente = 0,
			Activo = 1,
			Anulado = 2
		}
	}
	#endregion RPA Class

	#region RPAEventArgs
	
	/// <summary>
	/// Define un objeto útil para manejar los eventos referentes a la columna/propiedad <see cref="Obvobex.Zennolin.Model.RPA"/>.
	/// </summary>
	public class RPAEventArgs : System.EventArgs
	{
		RPAColumn column;
		object value;
		
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="RPAEventArgs"/>.
		/// </summary>
		/// <param name="column">La columna/propiedad que lanza el evento.</param>
		public RPAEventArgs(RPAColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="RPAEventArgs"/>.
		/// </summary>
		/// <param name="column">La columna/propiedad que lanza el evento.</param>
		/// <param name="value">El valor de la columna/propiedad.</param>
		public RPAEventArgs(RPAColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// RPAColumn
		///</summary>
		public RPAColumn Column
		{ 
			get{return column;}
		}

		///<summary>
		/// Valor de la propiedad
		///</summary>
		public object Value
		{ 
			get {return value;}
		}	
	}

	#endregion
	
	#region RPAComparer
	
	///<summary>
	/// Clase útil para comparar que es igual a otra
	///</summary>	
	public class RPAComparer : System.Collections.Generic.IComparer<RPA>
	{
		RPAColumn whichComparison;
	
		///<summary>
		///</summary>
		public RPAComparer()
		{
			this.whichComparison = (RPAColumn)Enum.GetValues(typeof(RPAColumn)).GetValue(0);
		}
	
		///<summary>
		///</summary>
		public RPAComparer(RPAColumn column)
		{
			this.whichComparison = column;
		}
	
		///<summary>
		/// Determina si es igual a la otra.
		///</summary>
		///<param name="a">Objeto RPA a comparar.</param>
		///<param name="b">Objeto RPA usado para comparar.</param>
		///<returns>Un valor booleano true si el objeto especificado es igual al otro objeto; en caso contrario, false.</returns>
		public bool Equals(RPA a, RPA b)
		{
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Obtiene el código hash para el entity.
		///</summary>
		///<param name="entity">Entity para obtener el código hash.</param>
		///<returns>Código hash para el entity.</returns>
		public int GetHashCode(RPA entity)
		{
			return entity.GetHashCode();
		}
	
		///<summary>
		/// Determina la ordenación de dos RPA.
		///</summary>
		public int Compare(RPA a, RPA b)
		{
			// The enum member name is used as the property name, so each column must match a
			// property. The default value of a new comparer is the enum's first member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
	
		///<summary>
		/// Obtiene o establece la columna RPAColumn para realizar la comparación.
		///</summary>
		///<value></value>
		public RPAColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	
	#endregion

	#region RPAKey

	///<summary>
	/// Represent the unique identifier for a <see cref="RPA"/> object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class RPAKey : EntityKeyBase
	{
		#region Private members

		RPABase _entity;
		System.Int64 _idRPA;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new instance of the <see cref="RPAKey"/> class.
		///</summary>
		public RPAKey()
		{
		}

		///<summary>
		/// Creates a new instance of the <see cref="RPAKey"/> class.
		///</summary>
		public RPAKey(RPABase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdRPA = entity.IdRPA;
			}
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="RPAKey"/> class.
		///</summary>
		public RPAKey(System.Int64 _idRPA)
		{
			this.IdRPA = _idRPA;
		}

		#endregion Constructors

		#region Properties
		///<summary>
		/// RPA
		///</summary>
		public RPABase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		///<summary>
		/// [No description found]
		///</summary>
		public System.Int64 IdRPA
		{
			get {return _idRPA;}
		 	set 
			{
				// The entity is updated before the field. That calls back into the entity's IdRPA
				// setter, which then writes this key's field again with the same value.
				if(this.Entity != null)this.Entity.IdRPA = value;
				_idRPA = value;
 			}
		}
		
		#endregion Properties

		#region Methods
		///<summary>
		/// Loads values from a IDictionary into this instance
		///</summary>
		///<param name="values">values to load into this instance.</param> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0. Other values go through ChangeType, which may
				// throw on input that cannot be converted.
				this.IdRPA = values["IdRPA"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdRPA"], typeof(System.Int64)) : (long)0;
			}
		}

		///<summary>
		/// Converts this instance to a IDictionary object.
		///</summary>
		///<returns>An IDictionary instance popupated with the proper values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdRPA", this.IdRPA);
			
			return map;
		}

		///<summary>
		/// Convert this instance to string.
		///</summary>
		///<returns>The string representation of this instance.</returns>
		public override string ToString()
		{
			return String.Format("IdRPA: {0}{1}", this.IdRPA, Environment.NewLine);
		}
		#endregion Methods
	}

	#endregion
}
