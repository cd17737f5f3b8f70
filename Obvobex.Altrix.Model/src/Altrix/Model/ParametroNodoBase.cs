#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is a base object class used in most of the core entity classes.
	/// </summary>
	/// <remarks>
	/// Any changes made here will get OVERWRITTEN when the CodeSmith template is executed. This object is attached to the [ParametroNodo] table found in the [altrix] SQL Server database.
	/// </remarks>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ParametroNodoBase : EntityBase, Obvobex.Altrix.Model.IParametroNodo, IEntityId<ParametroNodoKey>, IEntity, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Variable Declarations
		/// <summary>
		/// entityData holds the current values, _originalData the snapshot from the last
		/// AcceptChanges, and backupData the snapshot taken by BeginEdit.
		/// </summary>
		private ParametroNodoEntityData entityData = null;
		ParametroNodoEntityData _originalData = null;
		ParametroNodoEntityData backupData = null;
		
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ParametroNodo> parentCollection;
		
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit; while it is set, change
		/// notices to the parent collection are held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Public Script Events
		
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs before column property value changes.
		/// </summary>
		[field:NonSerialized]
		public event ParametroNodoEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after column property value changes.
		/// </summary>		
		[field:NonSerialized]
		public event ParametroNodoEventHandler ColumnChanged;
		
		#endregion Public Script Events
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ParametroNodoBase class.
		/// </summary>
		public ParametroNodoBase()
		{
			entityData = new ParametroNodoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the ParametroNodoBase class.
		/// </summary>
		public ParametroNodoBase(int _idParametroProduccion, int _idNode, string _nombreParametro, string _valorParametro, string _observacionesProduccion)
		{
			entityData = new ParametroNodoEntityData();
			backupData = null;
// These go through the property setters, so column events fire and the state stays Added, the
// default in the entity data.
IdParametroProduccion = _idParametroProduccion;
IdNode = _idNode;
NombreParametro = _nombreParametro;
ValorParametro = _valorParametro;
ObservacionesProduccion = _observacionesProduccion;
		}
		
		/// <summary>
		/// This sets every column except IdParametroNodo, which keeps its default of 0.
		/// </summary>
		public static ParametroNodo CreateParametroNodo(int _idParametroProduccion, int _idNode, string _nombreParametro, string _valorParametro, string _observacionesProduccion)
		{
			ParametroNodo newParametroNodo = new ParametroNodo();
			newParametroNodo.IdParametroProduccion = _idParametroProduccion;
			newParametroNodo.IdNode = _idNode;
			newParametroNodo.NombreParametro = _nombreParametro;
			newParametroNodo.ValorParametro = _valorParametro;
			newParametroNodo.ObservacionesProduccion = _observacionesProduccion;
			return newParametroNodo;
		}

		#endregion Constructors

		#region Properties	
		
		#region IdParametroNodo
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [IdParametroNodo]</para>
		/// <para>Nullable: False</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  
		[Description("")]
		[ReadOnly(false)]
		public virtual long IdParametroNodo
		{
			get{ return entityData.IdParametroNodo; }
			
			set
			{
				// An equal value returns early, so no events fire and the state is left as it is.
				if (entityData.IdParametroNodo == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.IdParametroNodo, entityData.IdParametroNodo);
				entityData.IdParametroNodo = value;
				// The key is updated too; its setter writes back to this entity, and that second
				// call ends early because the value is already equal.
				EntityId.IdParametroNodo = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.IdParametroNodo, entityData.IdParametroNodo);
				this.OnPropertyChanged("IdParametroNodo");
			}
		}
		#endregion
		
		#region IdParametroProduccion
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [IdParametroProduccion]</para>
		/// <para>Nullable: False</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  	
		[Description("")]
		public virtual int IdParametroProduccion
		{
			get{ return entityData.IdParametroProduccion; }
			
			set
			{
				if (entityData.IdParametroProduccion == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				this.OnPropertyChanged("IdParametroProduccion");
			}
		}
		#endregion
		
		#region IdNode
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [IdNode]</para>
		/// <para>Nullable: False</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  	
		[Description("")]
		public virtual int IdNode
		{
			get{ return entityData.IdNode; }
			
			set
			{
				if (entityData.IdNode == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.IdNode, entityData.IdNode);
				this.OnPropertyChanged("IdNode");
			}
		}
		#endregion
		
		#region NombreParametro
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [NombreParametro]</para>
		/// <para>Nullable: False</para>
		/// <para>Size: 150</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  	
		[Description("")]
		public virtual string NombreParametro
		{
			get{ return entityData.NombreParametro; }
			
			set
			{
				if (entityData.NombreParametro == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.NombreParametro, entityData.NombreParametro);
				entityData.NombreParametro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.NombreParametro, entityData.NombreParametro);
				this.OnPropertyChanged("NombreParametro");
			}
		}
		#endregion
		
		#region ValorParametro
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [ValorParametro]</para>
		/// <para>Nullable: True</para>
		/// <para>Size: 4000</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  	
		[Description("")]
		public virtual string ValorParametro
		{
			get{ return entityData.ValorParametro; }
			
			set
			{
				if (entityData.ValorParametro == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.ValorParametro, entityData.ValorParametro);
				this.OnPropertyChanged("ValorParametro");
			}
		}
		#endregion
		
		#region ObservacionesProduccion
		/// <summary>
		/// Contains the value from the corresponding database table column
		/// <para>Column: [ObservacionesProduccion]</para>
		/// <para>Nullable: True</para>
		/// <para>Size: 512</para>
		/// </summary>
		[Bindable(BindableSupport.Yes)]  	
		[Description("")]
		public virtual string ObservacionesProduccion
		{
			get{ return entityData.ObservacionesProduccion; }
			
			set
			{
				if (entityData.ObservacionesProduccion == value)
					return;
		
				OnColumnChanging(ParametroNodoColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(ParametroNodoColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				this.OnPropertyChanged("ObservacionesProduccion");
			}
		}
		#endregion
		

		
        #region DataSource Properties

		/// <summary>
		/// This is kept out of XML output and data binding; it holds the related object, not the
		/// id.
		/// </summary>
		[XmlIgnore,Browsable(false),Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}

		[XmlIgnore,Browsable(false),Bindable(BindableSupport.No)]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get { return entityData.IdParametroProduccionSource; }
			set { entityData.IdParametroProduccionSource = value; }
		}
		#endregion DataSource Properties
		#endregion

		#region Validation
		/// <summary>
		/// Validates and adds the validation rules for this business object.
		/// </summary>
		/// <remarks>
		/// Validation rules can be added to or removed from the 
		/// ValidationRules property in this method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// These limits match the column sizes: 150, 4000 and 512 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));

			// Handlers added to this static event run for every ParametroNodo instance when its
			// rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion Validation
		
		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ParametroNodo"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers can change it without affecting
			// other callers.
			get { return new string[]{ "IdParametroNodo",  "IdParametroProduccion",  "IdNode",  "NombreParametro",  "ValorParametro",  "ObservacionesProduccion"}; }
		}
		#endregion Table Metadata
		
		#region Custom Events
		
		#region CancelAddNew function
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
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
		#endregion CancelAddNew function
		
		#region IEditableObject Members
				
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
			// from before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as ParametroNodoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The snapshot also holds EntityState, so the state from before the edit comes
				// back too.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was new to the binding and is cancelled is removed from its
				// collection, as IEditableObject expects.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((ParametroNodo)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				backupData = null;
				if (IsDirty)
				{
					// A row first committed through binding becomes Added, even if its state had
					// been set to Changed.
					if (bindingIsNew)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{ EntityState = EntityState.Changed; }
				}
				// This is cleared even when nothing changed, so a later CancelEdit will not remove
				// the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region public Parent Collection Element
		/// <summary>
		/// If this object is inside a generic collection, this will be a reference to the containing collection. 
		/// Otherwise, it will be null.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList<ParametroNodo> is stored as null.
			set { parentCollection = value as TList<ParametroNodo>; }
		}		
		#endregion

		#region OnEntityChanged()
		// OnEntityChanged() must be called when updating object values in setters. This is necessary
		// for databinding in smart objects
		private void OnEntityChanged()
		{
			// Notices are held back during a binding edit, so the collection is not told about
			// values that may still be cancelled.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as ParametroNodo);
				}
			}
		}
		#endregion
		#region Copy Functions
		/// <summary>
		/// Deep copy of this object to the given copy.
		/// </summary>
		protected virtual ParametroNodo Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			ParametroNodo copy;
			copy = new ParametroNodo();
			// The copy is registered before the related objects are copied, so a cycle back to
			// this entity resolves to this copy and does not recurse forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed while copying, so setting fields raises no column or
			// collection notices.
			copy.SuppressEntityEvents = true;
			copy.IdParametroNodo = IdParametroNodo;
			copy.IdParametroProduccion = IdParametroProduccion;
			copy.IdNode = IdNode;
			copy.NombreParametro = NombreParametro;
			copy.ValorParametro = ValorParametro;
			copy.ObservacionesProduccion = ObservacionesProduccion;
			if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
			if (IdParametroProduccionSource != null && existingCopies.Contains(IdParametroProduccionSource))
				copy.IdParametroProduccionSource = existingCopies[IdParametroProduccionSource] as ParametroProduccion;
			else
				copy.IdParametroProduccionSource = MakeCopyOf(IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
			{
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			}
			// The state is copied last because the setters above may have changed it to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Deep copy of this object.
		/// </summary>
		public virtual ParametroNodo Copy()
		{
			return this.Copy(null);
		}		
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies) 
		{
		   return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Make copy of object
		/// </summary>
		/// <param name="x">object that needed in copy</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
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
		/// Make copy of object
		/// </summary>
		/// <param name="x">object that needed in copy</param>
		/// <param name="existingCopies">list of existing copy items</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;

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


		/// <summary>
		/// Deep copy of this object by MemberwiseClone method of Object
		/// </summary>
		public virtual ParametroNodo DeepCopy()
		{
			// This takes a different path from Copy; its depth depends on EntityHelper.Clone.
			return EntityHelper.Clone<ParametroNodo>(this as ParametroNodo);
		}		
		#endregion
		
		#region Data Properties

		#region OriginalData

		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			// Any open binding edit is cancelled first, which can remove a row that is new to the
			// binding from its collection.
			obj.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// This restores a clone rather than the snapshot itself, so later edits cannot
				// change the snapshot. With no snapshot, all fields reset to defaults and the
				// state becomes Added.
				entityData = _originalData.Clone() as ParametroNodoEntityData;
			}
			else
			{
			 	entityData = new ParametroNodoEntityData();
			}
		}

		/// <summary>
		/// Accept all changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();		
			this._originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it records the accepted state.
			this._originalData = entityData.Clone() as ParametroNodoEntityData;
		}
		#endregion OriginalData

		#region IsPropertyChanged

		/// <summary>
		/// Checks to see if the property value has changed since
		/// it was last loaded from the database.
		/// </summary>
		/// <param name="column">The specific column to check</param>
		/// <returns>True is the value has changed, false if not</returns>
		public bool IsPropertyChanged(ParametroNodoColumn column)
		{
			if (_originalData == null)
				return true;
			// If AcceptChanges has never been called, the check above reports a change.
			switch (column)
			{
				case ParametroNodoColumn.IdParametroNodo:
					return entityData.IdParametroNodo != _originalData.IdParametroNodo; 				
				case ParametroNodoColumn.IdParametroProduccion:
					return entityData.IdParametroProduccion != _originalData.IdParametroProduccion; 				
				case ParametroNodoColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode; 				
				case ParametroNodoColumn.NombreParametro:
					return entityData.NombreParametro != _originalData.NombreParametro; 				
				case ParametroNodoColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro; 				
				case ParametroNodoColumn.ObservacionesProduccion:
					return entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion; 				
				default:
					return false;
			}
		}
		#endregion IsPropertyChanged

		#region HasDataChanged
		
		// returns true if data is different from original
		public bool HasDataChanged()
		{	
			if (_originalData == null)
				return true;
			bool hasDataChanged = false;

			// Like IsPropertyChanged, this reports a change if no original snapshot exists.
			hasDataChanged = hasDataChanged || (entityData.IdParametroNodo != _originalData.IdParametroNodo);
			hasDataChanged = hasDataChanged || (entityData.IdParametroProduccion != _originalData.IdParametroProduccion);
			hasDataChanged = hasDataChanged || (entityData.IdNode != _originalData.IdNode);
			hasDataChanged = hasDataChanged || (entityData.NombreParametro != _originalData.NombreParametro);
			hasDataChanged = hasDataChanged || (entityData.ValorParametro != _originalData.ValorParametro);
			hasDataChanged = hasDataChanged || (entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion);
			return hasDataChanged;
		} 
		#endregion
		
		#region GetOriginalEntity
		
		public ParametroNodo GetOriginalEntity()
		{
			// The rebuilt entity does not keep IdParametroNodo, which stays 0, and its state is
			// Added. With no snapshot, a full copy is returned.
			if (_originalData != null)
				return CreateParametroNodo(_originalData.IdParametroProduccion, _originalData.IdNode, _originalData.NombreParametro, _originalData.ValorParametro, _originalData.ObservacionesProduccion);
			else
				return (ParametroNodo)Clone();
		}
		
		#endregion
		#region Equals and GetHashCode
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="ParametroNodoBase"/>.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; the comparison is by value across
			// all six columns.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroNodoBase)
			{
				return ValueEquals(this, (ParametroNodoBase) Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="ParametroNodoBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash covers every mutable column, so changing a field while the entity is a key
			// in a hash table makes it unreachable there.
			return 		IdParametroNodo.GetHashCode()^
			IdParametroProduccion.GetHashCode()^
			IdNode.GetHashCode()^
			(NombreParametro == null ? string.Empty : NombreParametro.ToString()).GetHashCode()^
			(ValorParametro == null ? string.Empty : ValorParametro.ToString()).GetHashCode()^
			(ObservacionesProduccion == null ? string.Empty : ObservacionesProduccion.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroNodoBase"/> is equal to the current <see cref="ParametroNodoBase"/>.
		/// </summary>
		public virtual bool Equals(ParametroNodoBase toObject)
		{
			if (toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroNodoBase"/> instances are considered equal.
		/// </summary>
		public static bool ValueEquals(ParametroNodoBase Object1, ParametroNodoBase Object2)
		{
			// Two null values count as equal. String comparison is ordinal and case-sensitive.
			if (Object1 == null && Object2 == null) { return true; }
			// only 1 can be null at this point, so if first is null, second is not, they are not equal
			if (Object1 == null) { return false; }
			// only 1 can be null at this point, so if second is null, first is not, they are not equal
			if (Object2 == null) { return false; }
			
			bool equal = true;
			if (Object1.IdParametroNodo != Object2.IdParametroNodo) 
			{
				equal = false;
			}
			if (Object1.IdParametroProduccion != Object2.IdParametroProduccion) 
			{
				equal = false;
			}
			if (Object1.IdNode != Object2.IdNode) 
			{
				equal = false;
			}
			
		
			if (Object1.NombreParametro != null && Object2.NombreParametro != null)
			{
				if (Object1.NombreParametro != Object2.NombreParametro)
				{
					equal = false;
				}
			}
			else
			if ( (Object1.NombreParametro == null) ^ (Object2.NombreParametro == null) )
			{
				equal = false;
			}

			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro)
				{
					equal = false;
				}
			}
			else
			if ( (Object1.ValorParametro == null) ^ (Object2.ValorParametro == null) )
			{
				equal = false;
			}

			if (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
			{
				if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
				{
					equal = false;
				}
			}
			else
			if ( (Object1.ObservacionesProduccion == null) ^ (Object2.ObservacionesProduccion == null) )
			{
				equal = false;
			}
			return equal;		
	}
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		
		/// <summary>
		/// ParametroNodo implementation of IComponent.Site.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// ParametroNodo implementation of IDisposable.Dispose.
		/// </summary>
		public virtual void Dispose()
		{
				// The reference to the collection is dropped first, so later changes cannot notify
				// that collection.
				parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}		
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when called with <c>true</c>.
		/// </summary>
		/// <param name="disposing">If disposing equals <c>true</c>, the method has been called directly
		/// or indirectly by a user's code.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId
		[XmlIgnore]
		public virtual ParametroNodoKey EntityId
		{
			get 
			{
				if( _entityId == null )
				{
						// The key is created lazily from the current IdParametroNodo and stays
						// linked to this entity.
						_entityId = new ParametroNodoKey(this);
				}
				return _entityId; 
			}
			set { 
			// Assigning a key links it back to this entity, so later key id changes write through
			// to the entity.
			if(value != null) { value.Entity = this; }
				_entityId = value; 
				}
		}

		private ParametroNodoKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// Gets the current state of the current entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// This is cached on first read, so a later change to IdParametroNodo does not
				// update it unless it is reassigned. For example, id 7 gives "ParametroNodo|7".
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ParametroNodo")
					.Append("|").Append( IdParametroNodo.ToString()).ToString();
				return entityTrackingKey;
			}
			// A null assignment is ignored and the cached key is kept.
			set { if( value != null) entityTrackingKey = value; }
		}
		#endregion
        #region ToString Method
		/// <summary>
		/// Generated from ToStringStyle.ForcedReflection
		/// </summary>
        public override string ToString()
        {	
			// The runtime type name comes first, then one line per column, with null strings shown
			// as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- IdParametroNodo: {0}{6}- IdParametroProduccion: {1}{6}- IdNode: {2}{6}- NombreParametro: {3}{6}- ValorParametro: {4}{6}- ObservacionesProduccion: {5}{6}",IdParametroNodo, IdParametroProduccion, IdNode, NombreParametro == null ? string.Empty : NombreParametro.ToString(), ValorParametro == null ? string.Empty : ValorParametro.ToString(), ObservacionesProduccion == null ? string.Empty : ObservacionesProduccion.ToString(), Environment.NewLine, this.GetType());
        }

        #endregion ToString Method
		#region Entity Events
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		public virtual void OnColumnChanging(ParametroNodoColumn column)
		{
			// The value is null, so handlers must read the property itself.
			OnColumnChanging(column, null);
		}
		#endregion OnColumnChanging
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		public virtual void OnColumnChanged(ParametroNodoColumn column)
		{
			OnColumnChanged(column, null);
		}
		#endregion OnColumnChanged
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		/// <param name="value">The new value the property wants to be set to. To get the resulting value, query the underlying property.</param>
		public virtual void OnColumnChanging(ParametroNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroNodoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ParametroNodoEventArgs(column, value));
				}
				
			}

		}
		#endregion OnColumnChanging
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">Name of the Column</param>
		/// <param name="value">The new property value. To get the resulting value, query the underlying property.</param>
		public virtual void OnColumnChanged(ParametroNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroNodoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ParametroNodoEventArgs(column, value));
				}
				
				// Collection notice happens only after the column change, and only when events are
				// not suppressed.
				OnEntityChanged();

			}

		}
		#endregion OnColumnChanged
		#endregion Entity Events
		#region IsInternal Property
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion IsInternal Property
		#region Entity Data
		/// <summary>
		/// Returns the current entity's original data.
		/// </summary>
		[Browsable(false)]
		public ParametroNodoBase.ParametroNodoEntityData OriginalData
		{
			get { return _originalData; }
		}
		/// <summary>
		/// It represents the entity's data as a type safe object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroNodoEntityData : ICloneable, ICloneableEx
		{
        	#region Internal Entity Data Fields   
			public long IdParametroNodo;
			/// <summary>
			/// New data starts as Added, so a new entity is treated as an insert until its state
			/// changes.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;	
			public int IdParametroProduccion = 0;
			public int IdNode = 0;
			public string NombreParametro = null;
			public string ValorParametro = null;
			public string ObservacionesProduccion = null;

             
			#region Data Sources
	        		
			private OrganizacionActivo _idNodeSource = null;	
			[XmlIgnore,Browsable(false)]        
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}	

			private ParametroProduccion _idParametroProduccionSource = null;	
			[XmlIgnore,Browsable(false)]        
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get { return _idParametroProduccionSource; }
				set { _idParametroProduccionSource = value; }
			}
			#endregion Data Sources

          	#endregion
			#region EntityState
			/// <summary>
			/// Gets the current state of the current entity.
			/// </summary>
			[Browsable(false),XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			#region Clone
			/// <summary>
			/// Deep copy of this object.
			/// </summary>
			public object Clone()
			{
				ParametroNodoEntityData copy = new ParametroNodoEntityData();
				
				copy.IdParametroNodo = this.IdParametroNodo;
				copy.IdParametroProduccion = this.IdParametroProduccion;
				copy.IdNode = this.IdNode;
				copy.NombreParametro = this.NombreParametro;
				copy.ValorParametro = this.ValorParametro;
				copy.ObservacionesProduccion = this.ObservacionesProduccion;

				// The related objects are cloned, not shared, so a restore from backup does not
				// link to the same related instances.
				if (IdNodeSource != null)
					copy.IdNodeSource = ParametroNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;

				if (IdParametroProduccionSource != null)
					copy.IdParametroProduccionSource = ParametroNodoBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
			   // Related objects already copied in this pass are reused, so shared references stay
			   // shared in the copy.
			   if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				ParametroNodoEntityData copy = new ParametroNodoEntityData();
				
				copy.IdParametroNodo = this.IdParametroNodo;
				copy.IdParametroProduccion = this.IdParametroProduccion;
				copy.IdNode = this.IdNode;
				copy.NombreParametro = this.NombreParametro;
				copy.ValorParametro = this.ValorParametro;
				copy.ObservacionesProduccion = this.ObservacionesProduccion;
				if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
					copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
				else
					copy.IdNodeSource = ParametroNodoBase.MakeCopyOf(IdNodeSource,existingCopies) as OrganizacionActivo;
				if (IdParametroProduccionSource != null && existingCopies.Contains(IdParametroProduccionSource))
					copy.IdParametroProduccionSource = existingCopies[IdParametroProduccionSource] as ParametroProduccion;
				else
					copy.IdParametroProduccionSource = ParametroNodoBase.MakeCopyOf(IdParametroProduccionSource,existingCopies) as ParametroProduccion;
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion Entity Data
		#endregion Data Properties
		#endregion Custom Events
    }
}
