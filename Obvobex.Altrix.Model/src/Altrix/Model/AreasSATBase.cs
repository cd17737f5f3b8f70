#region Using Directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.CodeDom;
using System.Globalization;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region AreasSATEventHandler

	
	#endregion AreasSATEventHandler
	
	#region AreasSATEventArgs
	
	/// <summary>
	/// Provides data for the ColumnChanging or ColumnChanged event.
	/// </summary>
	public class AreasSATEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the AreasSATEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="AreasSATColumn"/> values.</param>
		public AreasSATEventArgs(AreasSATColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the AreasSATEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="AreasSATColumn"/> values.</param>
		/// <param name="value">The new value.</param>
		public AreasSATEventArgs(AreasSATColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		public AreasSATColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the new value.
		/// </summary>		
		public object Value
		{
			get {return this.value;}
		}

		private AreasSATColumn column;
		private object value;
	}
	
	#endregion AreasSATEventArgs

	#region AreasSATComparer

	/// <summary>
	/// Compares two <see cref="AreasSAT"/> entities by the selected column.
	/// </summary>
	public class AreasSATComparer : IComparer<AreasSAT>
	{
		/// <summary>
		/// Holds the enum's first (lowest) defined member when the parameterless constructor is used, so the comparer
		/// then sorts on the column that member names.
		/// </summary>
		private AreasSATColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="AreasSATComparer"/> class.
		/// </summary>
		public AreasSATComparer()
		{
			this.whichComparison = (AreasSATColumn)Enum.GetValues(typeof(AreasSATColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AreasSATComparer"/> class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public AreasSATComparer(AreasSATColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities compare as equal.
		/// </summary>
		public bool Equals(AreasSAT a, AreasSAT b)
		{
			// Equality here means equal on the selected column only, so two entities with
			// different ids but the same sort value compare as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the specified entity.
		/// </summary>
		public int GetHashCode(AreasSAT entity)
		{
			// The hash comes from the entity's own value-based GetHashCode, not from the selected
			// column, so it stays consistent with Equals only for entities that are fully
			// value-equal.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities on the selected column.
		/// </summary>
		public int Compare(AreasSAT a, AreasSAT b)
		{
			// The column is passed by its enum name, so each AreasSATColumn member name must match
			// a property name on AreasSAT for the property comparer to find it.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column that will be used for comparison.
		/// </summary>
		public AreasSATColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion AreasSATComparer

	#region AreasSATBase
	///<summary>
	/// This class represents the base entity class for the <c>AreasSAT</c> domain.
	/// </summary>
	/// <remarks>
	/// This is the base class for the <see cref="AreasSAT"/> class. It is recommended
	/// to use the <see cref="AreasSAT"/> class since this class can be overwritten.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public abstract class AreasSATBase : EntityBase, IAreasSAT, IEntityId<AreasSATKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations

		private AreasSATEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it is null until then, and IsPropertyChanged and
		/// HasDataChanged count the entity as changed.
		/// </summary>
		private AreasSATEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit; it is null whenever no edit
		/// transaction is open.
		/// </summary>
		private AreasSATEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<AreasSAT> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		#region Entity Event Handlers

		/// <summary>
		/// Represents the method that will handle the <see cref="EntityBase.AfterAddValidationRules"/>.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event AreasSATEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column value has been changed.
		/// </summary>
		[field: NonSerialized]
		public event AreasSATEventHandler ColumnChanged;		
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AreasSATBase"/> class.
		/// </summary>
		public AreasSATBase()
		{
			this.entityData = new AreasSATEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AreasSATBase"/> class.
		/// </summary>
		public AreasSATBase(string _idAreaSAT, string _areaSAT)
		{
			this.entityData = new AreasSATEntityData();
			this.backupData = null;

			// The two values go through the property setters, so each assignment raises the column
			// events and refreshes the entity key.
			this.IdAreaSAT = _idAreaSAT;
			this.AreaSAT = _areaSAT;
		}

		/// <summary>
		/// Creates a new <see cref="AreasSAT"/> object.
		/// </summary>
		public static AreasSAT CreateAreasSAT(string _idAreaSAT, string _areaSAT)
		{
			AreasSAT newAreasSAT = new AreasSAT();
			newAreasSAT.IdAreaSAT = _idAreaSAT;
			newAreasSAT.AreaSAT = _areaSAT;
            return newAreasSAT;
        }
		
		#endregion Constructors

		#region Properties	
		
		#region IdAreaSAT

		/// <summary>
		/// The unique id for the Area of the SAT
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdAreaSAT
		{
			get
			{
				return this.entityData.IdAreaSAT;
			}
			set
			{
				// Assigning the value the field already holds returns early, so no event fires and
				// the entity state stays as it was.
				if (this.entityData.IdAreaSAT == value)
					return;
				
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				this.OnColumnChanging(AreasSATColumn.IdAreaSAT, this.entityData.IdAreaSAT);
                this.entityData.IdAreaSAT = value;
				// Keeps the cached key in step with the id; reading EntityId creates the key on
				// first use, and the key's own setter writes back to this property.
				EntityId.IdAreaSAT = value;
				// Only Unchanged moves to Changed; an Added or Deleted state is left alone so that
				// pending inserts and deletes are kept.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AreasSATColumn.IdAreaSAT, this.entityData.IdAreaSAT);

				this.OnPropertyChanged("IdAreaSAT");
			}
		}

		/// <summary>
		/// 	The unique id for the Area of the SAT
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdAreaSAT
		{
			get
			{
				return this.entityData.OriginalIdAreaSAT;
			}
			set
			{
				this.entityData.OriginalIdAreaSAT = value;
			}
		}
		#endregion

		#region AreaSAT

		/// <summary>
		/// The description of the Area of the SAT
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string AreaSAT
		{
			get
			{
				return this.entityData.AreaSAT;
			}
			set
			{
				// Same early return as for the id, so re-assigning an equal description has no
				// side effects.
				if (this.entityData.AreaSAT == value)
					return;
				
				this.OnColumnChanging(AreasSATColumn.AreaSAT, this.entityData.AreaSAT);
                this.entityData.AreaSAT = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AreasSATColumn.AreaSAT, this.entityData.AreaSAT);

				this.OnPropertyChanged("AreaSAT");
			}
		}

		#endregion

        #region SATCollection
        [Bindable(BindableSupport.No)]
        public virtual TList<SAT> SATCollection
        {
            get
            {
                // The data object creates an empty list on first read, so this getter never
                // returns null.
                return entityData.SATCollection;
            }
            set
            {
                entityData.SATCollection = value;
            }
        }
        #endregion

        #region IncidenciaCollection
        [Bindable(BindableSupport.No)]
        public virtual TList<Incidencia> IncidenciaCollection
        {
            get
            {
                return entityData.IncidenciaCollection;
            }
            set
            {
                entityData.IncidenciaCollection = value;
            }
        }
        #endregion
        #endregion

		#region Validation Rules
		
		/// <summary>
		/// Adds the data validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The id may hold at most 10 characters and the description at most 150; both are also
			// checked for null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdAreaSAT","Id Area SAT"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAreaSAT","Id Area SAT", 10));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("AreaSAT","Area SAT"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AreaSAT","Area SAT", 150));

			// Static event, so any handler added to it adds rules to every AreasSAT instance built
			// from then on.
			if (AreasSATBase.AfterAddValidationRules != null)
				AfterAddValidationRules.Invoke(this, new EntityEventArgs(this));
		}

		#endregion

		#region Misc
		
		/// <summary>
		/// Gets the name of the current entity it represents.
		/// </summary>
		/// <value></value>
		/// <returns>The name of the entity.</returns>
		[XmlIgnore(), Browsable(false)]
		public override string TableName
		{
			get {return "AreasSAT";}
		}

		/// <summary>
		/// Returns a DataTableSchema.TableColumn collection
		/// </summary>
		/// <value>A collection of the DataTableSchema.TableColumn objects</value>
		[XmlIgnore(), Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdAreaSAT","AreaSAT"};
			}
		} 
		#endregion
		
		#region Source Code
		
		/// <summary>
		/// Occurs when Canceling the Add. Used in a Binding Scenario
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the CancelAddNew event. Used in a Binding Scenario
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		/// <summary>
		/// Nested BeginEdit calls are ignored while a transaction is open, so the first snapshot is
		/// the one kept.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The snapshot is a clone of the data object, so later edits to entityData do not
				// change it.
				this.backupData = this.entityData.Clone() as AreasSATEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data object, including the entity state and the child lists
				// as they stood at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is removed from its list, so the
				// grid does not keep an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((AreasSAT)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A new row left unchanged is not marked Added; it only becomes Added when it is
				// dirty at EndEdit.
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
				// Cleared on every EndEdit, so a later CancelEdit no longer removes the row from
				// its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion Source Code

		#region Parent Properties
		
		/// <summary>
		/// Gets or sets the parent <see cref="TList&lt;AreasSAT&gt;"/> object that this object is a member of.
		/// </summary>
		/// <value>The parent <see cref="TList&lt;AreasSAT&gt;"/> object.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object that is not a TList<AreasSAT> sets the parent to null, and the entity
				// then stops reporting changes to a list.
				this.parentCollection = value as TList<AreasSAT>;
			}
		}
		/// <summary>
		/// Fires the <see cref="TList&lt;AreasSAT&gt;.EntityChanged"/> event.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				// Changes made inside an edit transaction are not passed on to the list until the
				// transaction ends.
				if (!this.inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as AreasSAT);
					}
				}
			}
		}
		#endregion Parent Properties

		#region Copy Members
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance using an existing copies.

		/// </summary>
		/// <param name="existingCopies">Used to manage cyclic graph structures during a deep copy.</param>
		/// <returns>A strongly typed <see cref="AreasSAT"/> object that is a copy of the current instance.</returns>

		/// <remarks>
		/// <p/>Not all child properties are deep copied. only the ones that are defined by IEntityId. The underlying data
		///		is pointing to the same value types, so editing a value type might not be a good idea.
		/// <p/>This method is used by the Clone and DeepCopy method. 
		/// <p/>The Copy method is different from the standard <c>MemberwiseCopy</c> because it will
		/// intelligently deep copy all child collections.
		///	<p/>The <c>EntityState</c> value of the <see cref="AreasSAT"/> objects are
		///		also copied.
		/// </remarks>


		protected virtual AreasSAT Copy( IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			AreasSAT copy = new AreasSAT();
			// The copy is registered before the child lists are copied, so a child that points
			// back to this entity can reuse the copy instead of recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed so the setters below raise no column events and do not notify
			// a parent list while the copy is filled.
			copy.SuppressEntityEvents = true;
			copy.IdAreaSAT = this.IdAreaSAT;
			// OriginalIdAreaSAT is written directly after IdAreaSAT, because setting the id does
			// not change the original value.
			copy.OriginalIdAreaSAT = this.OriginalIdAreaSAT;
			copy.AreaSAT = this.AreaSAT;
			foreach(DictionaryEntry prop in this.CustomFields)
				copy.SetPropertyValue(prop.Key.ToString(), prop.Value);

            copy.SATCollection = (TList<SAT>)MakeCopyOf(this.SATCollection, existingCopies);
            copy.IncidenciaCollection = (TList<Incidencia>)MakeCopyOf(this.IncidenciaCollection, existingCopies);
			// The state is copied last, because the setters above would otherwise have changed it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current instance.

		/// </summary>
		/// <returns>A strongly typed <see cref="AreasSAT"/> object that is a copy of the current instance.</returns>

		/// <remarks>
		/// <p/>Not all child properties are deep copied. only the ones that are defined by IEntityId. The underlying data
		///		is pointing to the same value types, so editing a value type might not be a good idea.
		/// <p/>The Copy method is different from the standard <c>MemberwiseCopy</c> because it will
		/// intelligently deep copy all child collections.
		///	<p/>The <c>EntityState</c> value of the <see cref="AreasSAT"/> objects are
		///		also copied.
		/// </remarks>

		public virtual AreasSAT Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.

		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>

		/// <remarks>
		/// <p/>Not all child properties are deep copied. only the ones that are defined by IEntityId. The underlying data
		///		is pointing to the same value types, so editing a value type might not be a good idea.
		/// <p/>The Copy method is different from the standard <c>MemberwiseCopy</c> because it will
		/// intelligently deep copy all child collections.
		///	<p/>The <c>EntityState</c> value of the objects are
		///		also copied.
		/// </remarks>

		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.

		/// </summary>
		/// <param name="existingCopies">Used to manage cyclic graph structures during a deep copy.</param>
		/// <returns>A new object that is a copy of this instance.</returns>

		/// <remarks>
		/// <p/>Not all child properties are deep copied. only the ones that are defined by IEntityId. The underlying data
		///		is pointing to the same value types, so editing a value type might not be a good idea.
		/// <p/>The Copy method is different from the standard <c>MemberwiseCopy</c> because it will
		/// intelligently deep copy all child collections.
		///	<p/>The <c>EntityState</c> value of the objects are
		///		also copied.		/// </remarks>


		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the object passed to this method.
		/// </summary>
		/// <param name="x">Object to be copied.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null value gives null; any other object that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Creates a new object that is a copy of the object passed to this method.
		/// </summary>
		/// <param name="x">Object to be copied.</param>
		/// <param name="existingCopies">Dictionary collection to hold copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Creates a deep copy of the current <see cref="AreasSAT"/> instance.

		/// </summary>
		/// <returns>A strongly typed <see cref="AreasSAT"/> object that is a copy of this entity.</returns>

		/// <remarks>
		/// <p/>Not all child properties are deep copied. only the ones that are defined by IEntityId. The underlying data
		///		is pointing to the same value types, so editing a value type might not be a good idea.
		/// <p/>This method uses the .NET Binary Serialization methods to clone
		/// the object structure graph which creates a DEEP copy.
		/// <p/>The <c>EntityState</c> value of the <see cref="AreasSAT"/> objects are
		///		also copied.
		/// </remarks>
		public virtual AreasSAT DeepCopy()
		{
			// Works by serialization, so fields marked NonSerialized, such as the parent list and
			// the event handlers, are not carried over.
			return EntityHelper.Clone<AreasSAT>(this as AreasSAT);
		}
		#endregion DeepCopy Members
		
		#region Misc Methods
		
		/// <summary>
		/// Cancels the current changes by doing a full data refresh.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject self = (IEditableObject)this;
			// The edit transaction is closed first; otherwise a later CancelEdit would bring back
			// the backup and overwrite the data restored below.
			self.CancelEdit();	
			this.entityData = null;
			// Without a snapshot from AcceptChanges, the entity falls back to a new, empty data
			// object in the Added state.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as AreasSATEntityData;
			}
			else
			{
				this.entityData = new AreasSATEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the entity and assumes that the database and entity are in sync.
		/// </summary>
		public override void AcceptChanges()
		{
			// A fresh snapshot is taken after the base call, so it captures whatever state the
			// base method sets.
			base.AcceptChanges();
			
			// Set the original data used for lazy-loading
			this._originalData = null;
			this._originalData = this.entityData.Clone() as AreasSATEntityData;
		}
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specific column value been changed.
		/// </summary>
		/// <param name="column">The column.</param>
        /// <returns>
        /// 	<c>true</c> if the specific column value has been modified; otherwise, <c>false</c>.
        /// </returns>		
		public bool IsPropertyChanged(AreasSATColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case AreasSATColumn.IdAreaSAT:
					// Comparison is by string value; a column not listed here always reports no
					// change.
					return this.entityData.IdAreaSAT != this._originalData.IdAreaSAT;
				case AreasSATColumn.AreaSAT:
					return this.entityData.AreaSAT != this._originalData.AreaSAT;
				default:
					return false;
			}
		}
		#endregion
		
		/// <summary>
		/// Determines whether any of the entity <see cref="IDataField">fields</see> 
		/// have been modified.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (this._originalData == null)
				return true;
			
			// Before the first AcceptChanges there is no original data and the entity counts as
			// changed.
			changed = changed || this.entityData.IdAreaSAT != this._originalData.IdAreaSAT;
			changed = changed || this.entityData.AreaSAT != this._originalData.AreaSAT;
			return changed;
		}
		
		/// <summary>
		/// Gets the original <see cref="AreasSAT"/> entity.
		/// </summary>
		/// <returns>A <see cref="AreasSAT"/> entity representing the original entity.</returns>
		/// <remarks>This method is useful if you want to compare values of a modified entity with its
		/// original value.</remarks>

		public AreasSAT GetOriginalEntity()
		{

			if (_originalData != null)
				return AreasSAT.CreateAreasSAT(_originalData.IdAreaSAT, _originalData.AreaSAT);
			else
				return (AreasSAT) this.Clone();
		}
		#endregion
		
		#region Generated Equals, ValueEquals and GetHashCode Methods
		
		/// <summary>
		/// Determines whether the specified object instances are considered equal.

		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>TRUE if the objects are considered equal, FALSE if they are not.</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by value, so two separate entities with the same id and description are
			// equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AreasSATBase)
				return AreasSATBase.ValueEquals(this, (AreasSATBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// <br/><br/>
		/// A hash function is a function that returns approximately unique numbers for an input value
		/// without throwing a type exception.
		/// <br/><br/>

		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
				// Uses the same two fields as ValueEquals; null fields count as 0. The hash
				// changes when either field changes, so an entity must not be edited while it is a
				// key in a hash table.
				return (this.IdAreaSAT == null ? 0 : this.IdAreaSAT.GetHashCode()) ^ (this.AreaSAT == null ? 0 : this.AreaSAT.GetHashCode());
		}

		/// <summary>
		/// Determines whether the specified <see cref="AreasSAT"/> instances are considered equal.

		/// </summary>
		/// <param name="toObject">The <see cref="AreasSAT"/> to compare to this instance.</param>
		/// <returns>TRUE if the objects are considered equal, FALSE if they are not.</returns>
		public virtual bool Equals(AreasSATBase toObject)
		{
			if (toObject == null)
				return false;
		    
			return AreasSATBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="AreasSAT"/> instances are considered equal.

		/// </summary>
		/// <param name="Object1">The first <see cref="AreasSAT"/> to compare.</param>
		/// <param name="Object2">The second <see cref="AreasSAT"/> to compare.</param>
		/// <returns>TRUE if the objects are considered equal, FALSE if they are not.</returns>
		public static bool ValueEquals(AreasSATBase Object1, AreasSATBase Object2)
		{
			if ((Object1 == null) && (Object2 == null))
				return true;
				
			// Both fields have to match; the child lists and the entity state are not compared.
			if ( (Object1 == null) || (Object2 == null) ||
				Object1.IdAreaSAT != Object2.IdAreaSAT ||
				Object1.AreaSAT != Object2.AreaSAT )
				return false;
		    
			return true;
		}
		
		#endregion

		#region data data properties

		#region ISite

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of this <see cref="IComponent"/>. 
		/// </summary>
		/// <Remarks>
		/// Used in a Visual Designer
		/// </Remarks>
			
		[XmlIgnore, SoapIgnore, Browsable(false)]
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
		#endregion

		#region EntityBase Dispose Members
		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;


		/// <summary>
		/// Releases all resources used by this <see cref="EntityBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="EntityBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
	
		#endregion

		#region EntityId Property and IEntityId implementation
		
		/// <summary>
		/// Returns a composite object used to uniquely identify this instance of AreasSAT.
		/// </summary>
		[XmlIgnore]
		public virtual AreasSATKey EntityId
		{
			get
			{
				// The key is created on first read from the current id; after that it is kept in
				// step only by the IdAreaSAT setter.
				if (this._entityId == null)
				{
					this._entityId = new AreasSATKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// The key is tied back to this entity, so setting the key's id later also
					// changes the entity's id.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		///  Represents the EntityId property for <see cref="AreasSAT"/>.
		/// </summary>
		private AreasSATKey _entityId
;
		#endregion

		#region IEntityPersistant Members

	#region EntityState
	/// <summary>
	/// Gets or sets where the item exists in the datasource.
	/// </summary>
	[Browsable(false), XmlIgnore()]
	public override EntityState EntityState
	{
		get
		{
			return this.entityData.EntityState;
		}
		set
		{
			this.entityData.EntityState = value;
		}
	}
	#endregion
	
	#region EntityTrackingKey
	
	/// <summary>
	/// Gets or sets the tracking key.
	/// </summary>
	/// <value>The tracking key.</value>
	[XmlIgnore()]
	public override string EntityTrackingKey
	{
		get
		{
			// The key is built once from the id at first read and then cached; later id changes do
			// not update it. IdAreaSAT must not be null at that first read.
			if (this.entityTrackingKey == null)
				this.entityTrackingKey = new StringBuilder("AreasSAT")
				.Append("|").Append( this.IdAreaSAT.ToString() ).ToString();
			return this.entityTrackingKey;
		}
		set
		{
			// A null value is ignored, so once the key is set it cannot be cleared.
			if ( value != null)
				this.entityTrackingKey = value;
		}
	}
	#endregion

		#endregion
		
		#region ToString

		public override string ToString()
		{	
			// Prints the type name, then each field on its own line; the invariant culture keeps
			// the output the same on any machine.
			return String.Format(CultureInfo.InvariantCulture, 
				"{3}{2}- IdAreaSAT: {0}{2}- AreaSAT: {1}{2}",
				this.IdAreaSAT, this.AreaSAT, Environment.NewLine, GetType());
		}		
		#endregion ToString

		#region Column Changing / Changed
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="AreasSATColumn"/> values.</param>
		public virtual void OnColumnChanging(AreasSATColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="AreasSATColumn"/> values.</param>
		public virtual void OnColumnChanged(AreasSATColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="AreasSATColumn"/> to store in the event args.</param>
		/// <param name="value">Value to be stored.</param>
		public virtual void OnColumnChanging(AreasSATColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				AreasSATEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					AreasSATEventArgs e = new AreasSATEventArgs(column, value);
					handler(this, e);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
        /// <param name="column"><see cref="AreasSATColumn"/> to store in the event args.</param>
		/// <param name="value">Value to be stored.</param>
		public virtual void OnColumnChanged(AreasSATColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				AreasSATEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					AreasSATEventArgs e = new AreasSATEventArgs(column, value);
					handler(this, e);
				}
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// not at all while events are suppressed.
				OnEntityChanged();	// fire event w/ composite info	
			}
		}		
		#endregion Column Changing / Changed



		#region IBindingData

		/// <summary>
		/// Gets the entity data source.
		/// </summary>
		/// <value>An <c>AreasSATEntityData</c> instance that holds the entity data.</value>
		[Browsable(false)]
		public AreasSATEntityData OriginalData
		{
			get	{return this._originalData;}
		}

		#endregion

		#region IsInternal
        /// <summary>
        /// Returns whether or not the Entity is internal.
        /// </summary>
        /// <value>
        /// Always false.
        /// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion IsInternal
		#endregion data data properties

		#region AreasSATEntityData
	
		/// <summary>
		/// This class represents the entity data structure for the AreasSAT domain.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AreasSATEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
		
			/// <summary>
			/// New data starts as Added, so a new entity counts as an insert until its state is set
			/// otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	        public string IdAreaSAT;
	        /// <summary>
	        /// The description defaults to an empty string, while the id starts as null.
	        /// </summary>
	        public string AreaSAT = string.Empty;
	        public string OriginalIdAreaSAT;

	        private TList<SAT> _sATIdAreaSAT;
	        private TList<Incidencia> _incidenciaIdAreaSAT;
	        #endregion

			#region Public Properties

			/// <summary>
			/// Gets or sets where the item exists in the datasource.
			/// </summary>
			[XmlIgnore,Browsable(false)]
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

	        public TList<SAT> SATCollection
	        {
	            get
	            {
	                if( _sATIdAreaSAT == null )
	                {
	                    _sATIdAreaSAT = new TList<SAT>();
	                }
	                return _sATIdAreaSAT;
	            }

	            set { _sATIdAreaSAT = value; }
	        }

	        public TList<Incidencia> IncidenciaCollection
	        {
	            get
	            {
	                if( _incidenciaIdAreaSAT == null )
	                {
	                    _incidenciaIdAreaSAT = new TList<Incidencia>();
	                }
	                return _incidenciaIdAreaSAT;
	            }

	            set { _incidenciaIdAreaSAT = value; }
	        }

			#endregion
		
			#region ICloneable

			/// <summary>
			/// Returns a cloned object of <see cref="AreasSATEntityData"/>.
			/// </summary>
			/// <returns>A cloned object.</returns>
			public object Clone()
			{
				AreasSATEntityData _tmp = new AreasSATEntityData();
	            _tmp.IdAreaSAT = this.IdAreaSAT;
	            _tmp.OriginalIdAreaSAT = this.OriginalIdAreaSAT;
	            _tmp.AreaSAT = this.AreaSAT;
            
	            // The private fields are checked so that cloning does not create empty lists
	            // through the getters; the lists are copied without a shared table.
	            if(this._sATIdAreaSAT != null)
	                _tmp.SATCollection = (TList<SAT>)AreasSATBase.MakeCopyOf(this.SATCollection);
            
	            if(this._incidenciaIdAreaSAT != null)
	                _tmp.IncidenciaCollection = (TList<Incidencia>)AreasSATBase.MakeCopyOf(this.IncidenciaCollection);
				_tmp.EntityState = this.EntityState;
	            return _tmp;
			}

			/// <summary>
			/// Clones the specified existing copies to create a new object of <see cref="AreasSATEntityData"/>.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>A cloned object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				AreasSATEntityData _tmp = new AreasSATEntityData();
	            _tmp.IdAreaSAT = this.IdAreaSAT;
	            _tmp.OriginalIdAreaSAT = this.OriginalIdAreaSAT;
	            _tmp.AreaSAT = this.AreaSAT;
	            // Unlike Clone(), these go through the getters, so the copy always gets lists,
	            // empty ones when the source had none.
	            _tmp.SATCollection = (TList<SAT>)AreasSATBase.MakeCopyOf(this.SATCollection, existingCopies);
	            _tmp.IncidenciaCollection = (TList<Incidencia>)AreasSATBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
	            return _tmp;
			}
			#endregion ICloneable
		}
	
		#endregion AreasSATEntityData

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion AreasSATBase

	#region AreasSATKey	

	/// <summary>
	/// Represents the Primary Key of the <c>AreasSATBase</c> domain.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AreasSATKey : EntityKeyBase
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <c>AreasSATKey</c> class.
		/// </summary>
		public AreasSATKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <c>AreasSATKey</c> class.
		/// </summary>
		public AreasSATKey(AreasSATBase entity)
		{
			this.Entity = entity;
            
			if (entity != null)
			{
                this.IdAreaSAT = entity.IdAreaSAT;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>AreasSATKey</c> class.
		/// </summary>
		public AreasSATKey(string _idAreaSAT)
		{
			this.IdAreaSAT = _idAreaSAT;
		}
		#endregion

		#region Properties
			
		/// <summary>
		/// Gets or Sets the <see cref="AreasSAT"/> object for this key.
		/// </summary>
		public AreasSATBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
	
        /// <summary>
        /// Gets or sets the IdAreaSAT property.
        /// </summary>
        /// <value>This type is string</value>
        /// <remarks> The unique id for the Area of the SAT</remarks>
		public string IdAreaSAT
		{
			get {return this._idAreaSAT;}
			set
			{
				// Writing the key's id also writes the entity's id, whose setter writes back to
				// this key; the equality check in that setter stops the loop.
				if (this.Entity !=null) this.Entity.IdAreaSAT = value;
				this._idAreaSAT = value;
			}
		}

		#endregion
	
        #region Load From Dictionary
		/// <summary>
		/// Loads the data from a Dictionary &lt;string, object&gt; into this <see cref="EntityKeyBase"/> object.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null)
			{
				// A missing or null entry loads as an empty string instead of null.
				this.IdAreaSAT = (values["IdAreaSAT"] != null)?(string)EntityUtil.ChangeType(values["IdAreaSAT"], typeof(string)):string.Empty;
			}
		}
        
        /// <summary>
        /// Converts this instance to a Dictionary&lt;string,object&gt;.
        /// </summary>
        /// <returns>The dictionary object.</returns>
	    public override System.Collections.IDictionary ToDictionary()
		{
		    System.Collections.IDictionary _values = new Hashtable();
		    _values.Add("IdAreaSAT", this.IdAreaSAT);
		    
		    return _values;
		}
		
		#endregion

        #region ToString
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="AreasSATKey"/>.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdAreaSAT: {0}{1}", this.IdAreaSAT, Environment.NewLine);
		}
		#endregion

        #region Private Members
        
        
		    
		    
        private string _idAreaSAT;		
		private AreasSATBase _entity = null;
		
		#endregion
	}
	#endregion AreasSATKey

}
