#pragma warning disable 109

using System;
using System.Data;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region PlantillaHTMLBase
	
	///<summary>
	/// This class is the base class for any <see cref="PlantillaHTML"/> implementation. It exposes all the properties and collections of <see cref="PlantillaHTML"/>.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PlantillaHTMLBase : EntityBase, IPlantillaHTML, IEntityId<PlantillaHTMLKey>, IEntity, IComparable
		, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		//	STATIC MEMBERS
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Guards BeginEdit, CancelEdit and EndEdit so nested edit calls keep the first snapshot,
		/// and suppresses collection change notifications while an edit is open.
		/// </summary>
		private bool inTxn = false;
		
		private ISite _site = null;
		
		public PlantillaHTMLBase()
		{
			entityData = new PlantillaHTMLEntityData();
			backupData = null;
		}
		
		public PlantillaHTMLBase(long _idPlantillaHTML, string _nombre, string _descripcion, string _hTML)
		{
			entityData = new PlantillaHTMLEntityData();
			backupData = null; 

			this.IdPlantillaHTML = _idPlantillaHTML;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.HTML = _hTML;
		}

		public static PlantillaHTML CreatePlantillaHTML(long _idPlantillaHTML, string _nombre, string _descripcion, string _hTML)
		{
			PlantillaHTML newInstance = new PlantillaHTML();
			
			newInstance.IdPlantillaHTML = _idPlantillaHTML;
			newInstance.Nombre = _nombre;
			newInstance.Descripcion = _descripcion;
			newInstance.HTML = _hTML;
		
			return newInstance;
		} 
		
		/// <summary>
		///  This is the data container for <see cref="PlantillaHTMLBase"/> Entity
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PlantillaHTMLEntityData : ICloneable, ICloneableEx
		{
			public long IdPlantillaHTML;
			public long OriginalIdPlantillaHTML;
			public string Nombre = (string) null;
			public string Descripcion = (string) null;
			public string HTML = (string) null;


			#region ICloneable
			public object Clone()
			{
				PlantillaHTMLEntityData _tmp = new PlantillaHTMLEntityData();
				_tmp.IdPlantillaHTML = this.IdPlantillaHTML;
				_tmp.OriginalIdPlantillaHTML = this.OriginalIdPlantillaHTML;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.HTML = this.HTML;
				
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				PlantillaHTMLEntityData _tmp = new PlantillaHTMLEntityData();
				_tmp.IdPlantillaHTML = this.IdPlantillaHTML;
				_tmp.OriginalIdPlantillaHTML = this.OriginalIdPlantillaHTML;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.HTML = this.HTML;
				
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}
			#endregion

			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#region PlantillaHTMLEntityData variable
		
		private PlantillaHTMLEntityData entityData;
		private PlantillaHTMLEntityData _originalData;
		private PlantillaHTMLEntityData backupData;
		#endregion
		
		#region String Properties
		
		#region IdPlantillaHTML
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<PlantillaHTML> parentCollection;
		
		private PlantillaHTMLKey _entityId;
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdPlantillaHTML
		{
			get
			{
				return entityData.IdPlantillaHTML;
			}
			
			set
			{
				// Assigning the same value is a no-op, so it raises no events and leaves
				// EntityState untouched.
				if (entityData.IdPlantillaHTML == value)
					return;
					
				// Every setter follows the same order: raise ColumnChanging with the old value,
				// store the new value, move Unchanged to Changed, then raise ColumnChanged and
				// PropertyChanged. Added or Deleted entities keep their state.
				OnColumnChanging(PlantillaHTMLColumn.IdPlantillaHTML, entityData.IdPlantillaHTML);
				entityData.IdPlantillaHTML = value;	
				// Keeps the cached key in step with the id; reading EntityId here creates the key
				// on first use. The key's own setter writes back to this property, and the
				// equality check above ends that loop.
				EntityId.IdPlantillaHTML = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PlantillaHTMLColumn.IdPlantillaHTML, entityData.IdPlantillaHTML);
				OnPropertyChanged("IdPlantillaHTML");
			}
		}
		
		/// <summary> 
		/// Original 
		///  Original
		/// </summary>
		/// <remarks>
		/// Use the original values when calling a Store Procedure
		/// </remarks>
		[Browsable(false)]
		public virtual long OriginalIdPlantillaHTML
		{
			get
			{
				return entityData.OriginalIdPlantillaHTML;
			}
			set
			{
				// Stored without events or state change; this value is meant to hold the id as
				// last loaded so the row can still be located after the id is edited.
				entityData.OriginalIdPlantillaHTML = value;
			}
		}
		

		#endregion IdPlantillaHTML
		#region Nombre
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			
			set
			{
				// String comparison is by value, so assigning an equal string raises no events;
				// null and empty string count as different.
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(PlantillaHTMLColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PlantillaHTMLColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		

		#endregion Nombre
		#region Descripcion
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				if (entityData.Descripcion == value)
					return;
					
				OnColumnChanging(PlantillaHTMLColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PlantillaHTMLColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		

		#endregion Descripcion
		#region HTML
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string HTML
		{
			get
			{
				return entityData.HTML;
			}
			
			set
			{
				if (entityData.HTML == value)
					return;
					
				OnColumnChanging(PlantillaHTMLColumn.HTML, entityData.HTML);
				entityData.HTML = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PlantillaHTMLColumn.HTML, entityData.HTML);
				OnPropertyChanged("HTML");
			}
		}
		

		#endregion HTML

		#endregion String Properties

		protected override void AddValidationRules()
		{
		
		    // Nombre is limited to 75 characters and Descripcion to 255; HTML has no length rule
		    // here.
		    ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
		    ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
	
			// The static event lets outside code add rules to every instance after the built-in
			// ones are registered.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Table Meta Data
		/// <summary>
		/// Returns the name of the datasource this object maps to.
		/// </summary>
		/// <value>A string containing the name of the datasource this object maps to</value>
		/// <remarks>Use this property if you need to know the name of the table this object maps to.	</remarks>
		[Browsable(false), XmlIgnore] 
		public override string TableName
		{
			get
			{
				return "PlantillaHTML";

			}
		}
		
		/// <summary>
		/// Returns an array of all the columns this object contains
		/// </summary>
		/// <value>An array of all the columns this object contains</value>
		/// <remarks>Use this property if you need to know the columns this object contains.
		/// new columns will be updated in this collection as the underlying table is modified	</remarks>		
		[Browsable(false), XmlIgnore] 
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"IdPlantillaHTML",
					"Nombre",
					"Descripcion",
					"HTML"
}; 
			}
		}
		
		#endregion
		
		#region Entity Events
		
		
		/// <summary>
		/// this delegate handles "beforeAddNew" event of an entity in this mode.
		/// </summary>
		/// <param name="sender">source</param>
		/// <param name="e">EventArgs</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Triggered when a new Entity is added
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// This method is called when adding new empty Entity.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this,System.EventArgs.Empty);
				}
			}			
		}
		#endregion
		

        void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshots a clone, not the live data, so CancelEdit can restore the values from
				// before the edit.
				this.backupData = entityData.Clone() as PlantillaHTMLEntityData;
				inTxn = true;
				
			}
		}
		
        void IEditableObject.CancelEdit()
		{
			
			if (inTxn)
			{
				// Restores the snapshot together with its EntityState. An entity created through
				// binding and then cancelled is also taken out of its collection.
				this.entityData = backupData; 
				backupData = null; 
				inTxn = false;
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((PlantillaHTML)this);
				}
			}

		}
				
        void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null; 
				// A new binding row with changes becomes Added; otherwise Unchanged becomes
				// Changed. bindingIsNew is cleared in every case, so a later CancelEdit will not
				// remove the row.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						//Mark the entity as added.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#region Parent Property
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<PlantillaHTML>;
			}
		}
		
		void OnEntityChanged()
		{
			// Nothing is reported to the collection while events are suppressed or an edit is
			// open.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection != null) 
			{
				parentCollection.EntityChanged(this as PlantillaHTML);
			}		}
		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Copy core implementation for PlantillaHTMLBase.
		/// </summary>
		/// <remarks>
		/// This is a basic member wise copy (deep).. <see cref="Object.MemberwiseClone"/>.
		/// However any fields that refer to other objects will be assigned the references. ie: this is not a true deep copy
		/// - Collections are new however their contents may not be new <seealso cref="EntityCollection.Copy"/>.
		/// - <see cref="Byte"/>[] and <see cref="System.String"/> are new and the contents are same.
		/// </remarks>
		/// <param name="existingCopies">Existing Copies.</param>
		/// <seealso cref="Object.MemberwiseClone"/>
		/// <seealso cref="EntityCollection.Copy"/>
		/// <returns>A copy of <see cref="PlantillaHTMLBase"/>.</returns> 
		protected virtual PlantillaHTML Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) {
				existingCopies = new Hashtable();
			}
		
			PlantillaHTML copy = new PlantillaHTML();
			// The map is filled before the fields are copied, so a graph that refers back to this
			// entity reuses the same copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while fields are set so that copying fires no change notifications.
			// EntityState is assigned last because each setter would otherwise move it away from
			// the source's state.
			copy.SuppressEntityEvents = true;
			
			copy.IdPlantillaHTML = this.IdPlantillaHTML;
			copy.OriginalIdPlantillaHTML = this.OriginalIdPlantillaHTML;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;
			copy.HTML = this.HTML;
			
			// Custom fields are copied by name with SetPropertyValue; their values are shared
			// references.
			foreach ( DictionaryEntry o in CustomFields)
				copy.SetPropertyValue(o.Key.ToString(), o.Value );
			
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}

		/// <summary>
		/// This is a basic member wise copy (deep)
		/// </summary>
		/// <returns>Returns a copy of <see cref="PlantillaHTMLBase"/>.</returns>
		public virtual PlantillaHTML Copy()
		{
			return Copy(null);
		}

		///<summary>
		/// object ICloneable.Clone()
		/// </summary>	
		public object Clone()
		{
			return Copy(null);
		}

		///<summary>
		/// object IClonableEx.Clone(IDictionary existingCopies)
		/// </summary>	
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		#region MakeCopyOf Methods
		
		/// <summary>
		/// object MakeCopyOf ( Object x )
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
					return null;
			
			if (x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		///<summary>
		/// object MakeCopyOf ( Object x, IDictionary existingCopies)
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
					return null;
					
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion MakeCopyOf Methods
		
		/// <summary>
		/// This is a deep copy implementation. It creates a identical copy of this object and all its children recursively.
		/// <seealso cref="EntityCollection.DeepCopy"/>
		/// </summary>
		/// <returns>Returns a deep copy of <see cref="PlantillaHTMLBase"/>.</returns>
		public virtual PlantillaHTML DeepCopy()
		{
			return EntityHelper.Clone<PlantillaHTML>(this as PlantillaHTML);
		}
		#endregion
		
		#region Source Based Methods
		/// <summary>
		/// Discards the pending changes in the underlying datasource.
		/// <seealso cref="Entity.AcceptChanges"/>
		/// </summary>
		
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();

			// Runs CancelEdit first so an open edit ends before the data is replaced. With no
			// accepted baseline, all fields reset to defaults and the state becomes Added.
			entityData = null;
			
			if(_originalData != null)
			{
				entityData = (PlantillaHTMLEntityData) this._originalData.Clone();
			}
			else
			{
				entityData = new PlantillaHTMLEntityData();
			}
		}
		
		/// <seealso cref="Entity.AcceptChanges"/>
		public override void AcceptChanges()
		{
			// The baseline is taken after the base class accepts the changes, so it holds the
			// post-accept EntityState. IsPropertyChanged and HasDataChanged compare against this
			// baseline.
			base.AcceptChanges();
			_originalData = null;
			_originalData = (PlantillaHTMLEntityData) entityData.Clone();
		}

		///<summary>
		/// Indicates whether the current entity's Column is changed.
		///</summary>
		public bool IsPropertyChanged(PlantillaHTMLColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{					
					case PlantillaHTMLColumn.IdPlantillaHTML:
						// _originalData is null until the first AcceptChanges, and the check
						// above then counts the entity as changed.
						return entityData.IdPlantillaHTML != _originalData.IdPlantillaHTML;
					case PlantillaHTMLColumn.Nombre:
						return entityData.Nombre != _originalData.Nombre;
					case PlantillaHTMLColumn.Descripcion:
						return entityData.Descripcion != _originalData.Descripcion;
					case PlantillaHTMLColumn.HTML:
						return entityData.HTML != _originalData.HTML;
				default: break;
			}
		
			return false;
		}
		
		/// <summary>
		/// Indicates whether the entity's current data has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			// Counts the entity as changed with no accepted baseline, just as IsPropertyChanged
			// does.
			hasChanged |= entityData.IdPlantillaHTML != _originalData.IdPlantillaHTML;
			hasChanged |= entityData.Nombre != _originalData.Nombre;
			hasChanged |= entityData.Descripcion != _originalData.Descripcion;
			hasChanged |= entityData.HTML != _originalData.HTML;
			
			
			return hasChanged;
		}

		
		
		///<summary>
		/// Gets the entity's Original values.
		/// This can be used to determine if an entity's records have changed since the last Save.
		/// You can also call the IsPropertyChanged method to determine if a specific property has changed.
		///</summary>
		
		public PlantillaHTML GetOriginalEntity()
		{
			// With no baseline, a clone of the current values is returned, so the result then
			// matches the entity itself.
			return (this._originalData != null) ? PlantillaHTMLBase.CreatePlantillaHTML(
				this._originalData.IdPlantillaHTML, 
				this._originalData.Nombre, 
				this._originalData.Descripcion, 
				this._originalData.HTML) : (PlantillaHTML) this.Clone();
		}
		
		#endregion

		
		#region Static Methods
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object. </param>
		/// <returns><c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// Any PlantillaHTMLBase, including other subclasses, is compared field by field;
			// DBNull counts as unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is PlantillaHTMLBase)
				return ValueEquals(this, (PlantillaHTMLBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Built from the same four fields that ValueEquals compares, with null strings hashed
			// as empty; equal entities therefore hash alike. The hash changes when a field is
			// edited, so a hashed collection can lose an entity stored before the edit.
			return IdPlantillaHTML.GetHashCode()
				^ (Nombre==null?string.Empty:Nombre.ToString()).GetHashCode()
				^ (Descripcion==null?string.Empty:Descripcion.ToString()).GetHashCode()
				^ (HTML==null?string.Empty:HTML.ToString()).GetHashCode()
			;
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Object to compare with the current Object. </param>
		/// <returns><c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(PlantillaHTMLBase toObject)
		{
			if (toObject == null)
				return false;
				
			return PlantillaHTML.ValueEquals(this, toObject);
		}

		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Ordering is only available through PlantillaHTMLComparer; sorting a list with the
			// default comparer throws.
			throw new NotSupportedException();
		}
		
		/// <summary>
		/// Compares the values of two PlantillaHTML objects.
		/// </summary>
		/// <param name="Object1">PlantillaHTML Object to compare</param>
		/// <param name="Object2">PlantillaHTML Object to compare</param>
		/// <returns>True if the two values are equal, False if not</returns>
		public static bool ValueEquals(PlantillaHTMLBase Object1, PlantillaHTMLBase Object2)
		{
			if (Object1 == null && Object2 == null)	// both are a null reference
				return true;
			
			if ((Object1 == null) ^ (Object2 == null))	//only one is a null reference
				return false;
			
			bool Equal = true;
			if(Object1.IdPlantillaHTML != Object2.IdPlantillaHTML)
				Equal = false;

			// Two nulls are equal, while null and a string, even an empty one, are not.
			if(Object1.Nombre != null && Object2.Nombre != null) 
			{
				if(Object1.Nombre != Object2.Nombre)
					Equal = false;
			}
			else if((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				Equal = false;
			}
			if(Object1.Descripcion != null && Object2.Descripcion != null) 
			{
				if(Object1.Descripcion != Object2.Descripcion)
					Equal = false;
			}
			else if((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
			{
				Equal = false;
			}
			if(Object1.HTML != null && Object2.HTML != null) 
			{
				if(Object1.HTML != Object2.HTML)
					Equal = false;
			}
			else if((Object1.HTML == null) ^ (Object2.HTML == null))
			{
				Equal = false;
			}
			
			return Equal;
		}
		
		#endregion


		#region IComponent Members
		
        [Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="Dispose()"/> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// When overridden in a derived class, releases the unmanaged resources used by the 
		/// component, and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; 
		/// false to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		[XmlIgnore]
		public virtual PlantillaHTMLKey EntityId
		{ 
			get 
			{ 
				// Created lazily from the current id; a key that is assigned directly gets linked
				// back to this entity.
				if(this._entityId == null)
				{
					this._entityId = new PlantillaHTMLKey(this);
				}
				
				return this._entityId;
			}
			set 
			{ 
				if (value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value; 
			}
		}
				
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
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
		

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the id and then cached, so changing IdPlantillaHTML later
				// does not change the tracking key. Assigning null is ignored.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("PlantillaHTML").Append("|").Append( IdPlantillaHTML.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}


		///<summary>
		/// Returns a string that represents the current PlantillaHTML.
		/// </summary>
		/// <returns>A string that represents the current PlantillaHTML.</returns>
		public override string ToString()
		{	
			// Placeholder 5 is the runtime type and 4 the newline, so the text begins with the
			// type name and lists one field per line.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdPlantillaHTML: {0}{4}- Nombre: {1}{4}- Descripcion: {2}{4}- HTML: {3}{4}", IdPlantillaHTML, (Nombre == null)?string.Empty:Nombre.ToString(), (Descripcion == null)?string.Empty:Descripcion.ToString(), (HTML == null)?string.Empty:HTML.ToString(), Environment.NewLine, GetType());
		}


		#region OnColumnChanging,OnColumnChanged

		///<summary>
		/// This function is called every time a PlantillaHTML(any column) is changed.
		///</summary>
		public virtual void OnColumnChanging(PlantillaHTMLColumn column)
		{
			OnColumnChanging(column, null);
		}

		///<summary>
		/// This function is called every time a PlantillaHTML(any column) is changed.
		///</summary>
		public virtual void OnColumnChanged(PlantillaHTMLColumn column)
		{
			OnColumnChanged(column, null);
		}

		///<summary>
		/// This function is called every time a PlantillaHTML(any column) is changed.
		///</summary>
		public virtual void OnColumnChanging(PlantillaHTMLColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PlantillaHTMLEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new PlantillaHTMLEventArgs(column, value));
			}
		}
		
		///<summary>
		/// This function is called every time a PlantillaHTML(any column) is changed.
		///</summary>
		public virtual void OnColumnChanged(PlantillaHTMLColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PlantillaHTMLEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new PlantillaHTMLEventArgs(column, value));
				// Column changes are forwarded to the parent collection through OnEntityChanged;
				// the ColumnChanging path does not do this.
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanging

		#region Properties

		[Browsable(false)]
		public PlantillaHTMLEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		///<summary>
		/// The IPlantillaHTML.Updated event is sent to an IPlantillaHTML receiver class when that class is being updated. 
		///</summary> 
		[field: NonSerialized]
		public event PlantillaHTMLEventHandler ColumnChanged;
		
		/// <summary>
		/// The IPlantillaHTML.Updating event is sent to an IPlantillaHTML receiver class before that class is being updated. 
		/// </summary>
		[field: NonSerialized]
		public event PlantillaHTMLEventHandler ColumnChanging;
		
		/// <summary>
		/// Returns True if the value is an Internal Only value, False if the value is external
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion Properties
	}
	
	#endregion PlantillaHTMLBase
	
	#region PlantillaHTMLEventArgs
	///<summary>
	/// Provides data for the PlantillaHTML events. 
	///</summary>
	public class PlantillaHTMLEventArgs : EventArgs
	{
		#region Variable Declarations
		private PlantillaHTMLColumn column;
		private object value;
		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLEventArgs"/> class with the specified column name.
		///</summary>
		///<param name="column">A <see cref="PlantillaHTMLColumn"/> that represents the column.</param>
		public PlantillaHTMLEventArgs(PlantillaHTMLColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLEventArgs"/> class with the specified column name and its value.
		///</summary>
		///<param name="column">A <see cref="PlantillaHTMLColumn"/> that represents the column.</param>
		///<param name="value">An value that represents the column's value.</param>
		public PlantillaHTMLEventArgs(PlantillaHTMLColumn column, object value)
		{
			this.column = column;	
			this.value = value;		
		}

		#region Properties				

			///<summary> 
			/// Returns the column.
			///</summary>
			public PlantillaHTMLColumn Column
			{
				get {return this.column;}
			}
			
			///<summary>
			/// Returns the column value.
			///</summary>
			public object Value
			{
				get {return this.value;}
			}

		#endregion	
	}
	
	#endregion PlantillaHTMLEventArgs
	
	#region PlantillaHTMLComparer
	
	///<summary>
	/// Compares the columns values of two PlantillaHTML instances.
	///</summary>
	public class PlantillaHTMLComparer : System.Collections.Generic.IComparer<PlantillaHTML>
	{
		#region Variable Declarations
		PlantillaHTMLColumn whichComparison;
		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLComparer"/> class.
		///</summary>
		public PlantillaHTMLComparer()
		{
			this.whichComparison = (PlantillaHTMLColumn)Enum.GetValues(typeof(PlantillaHTMLColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLComparer"/> class with the specified column name.
		///</summary>
		///<param name="column">A <see cref="PlantillaHTMLColumn"/> that represents the column.</param>
		public PlantillaHTMLComparer(PlantillaHTMLColumn column)
		{
			this.whichComparison = column;
		}
		
		///<summary>
		/// Compares two PlantillaHTML instances for equality.
		///</summary>
		///<param name="a">First PlantillaHTML object.</param>
		///<param name="b">Second PlantillaHTML object.</param>
		///<returns>true if both PlantillaHTML instances are equal, false otherwise.</returns>
		public bool Equals(PlantillaHTML a, PlantillaHTML b)
		{
			return Compare(a, b) == 0;
		}
		
		///<summary>
		/// Generates a hash for the given PlantillaHTML instance.
		///</summary>
		///<param name="entity">The <see cref="PlantillaHTML"/> for which a hash value needs to be generated.</param>
		///<returns>A hash value of the passed PlantillaHTML instance.</returns>
		public int GetHashCode(PlantillaHTML entity)
		{ 		
			// Uses the entity's value-based hash, which does not match Compare's single column:
			// entities equal by that column can still hash differently.
			return entity.GetHashCode();
		}
	
		///<summary>
		/// Compares two PlantillaHTML instances.
		///</summary>
		///<param name="a">First PlantillaHTML object.</param>
		///<param name="b">Second PlantillaHTML object.</param>
		///<returns>A value that indicates the relative order of the PlantillaHTML being of lesser, greater or same value.</returns>
		public int Compare(PlantillaHTML a, PlantillaHTML b)
		{
			// The enum member's name is used as the property name, so every member must match a
			// property. A comparer made with the parameterless constructor compares by the enum's
			// first (lowest) defined member.
			EntityPropertyComparer pc = new EntityPropertyComparer(this.whichComparison.ToString());
			return pc.Compare( a, b );
		}

		#region Properties			
			
			///<summary> 
			/// Gets or sets the comparison scheme.
			///</summary>
			public PlantillaHTMLColumn WhichComparison
			{
				get {return this.whichComparison;}
				set {this.whichComparison = value;}
			}
		#endregion
	}
	
	#endregion PlantillaHTMLComparer

	#region PlantillaHTMLKey

	#region PlantillaHTMLKey Class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="PlantillaHTML"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PlantillaHTMLKey : EntityKeyBase
	{	
		#region Private Members
		
		/// <summary>
		/// A reference to the entity object, which is associated with this key.
		/// </summary>
		private PlantillaHTMLBase _entity;
		
		#region IdPlantillaHTML
		
		private long _idPlantillaHTML;
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLKey"/> class.
		/// </summary>
		public PlantillaHTMLKey()
		{	
		}

		public PlantillaHTMLKey(PlantillaHTMLBase entity)
		{
			// The entity is linked before the id is assigned, so assigning the id writes it back
			// to the entity; this is harmless because it is the same value.
			this.Entity = entity;
			
			if (entity != null)
			{
			
				IdPlantillaHTML = entity.IdPlantillaHTML;
			}
			
		}

		#region Key Properties
				
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaHTMLKey"/> class.
		/// </summary>
		/// <param name="_idPlantillaHTML">Id Plantilla HTML.</param>
		public PlantillaHTMLKey(long _idPlantillaHTML)
		{
			this.IdPlantillaHTML = _idPlantillaHTML;
		}
		
		#endregion

		#endregion
		#region Public Properties
		
		///<summary>
		/// Gets or sets the associated PlantillaHTMLBase object.
		///</summary>
		public PlantillaHTMLBase Entity
		{
			set{ _entity = value;}
			get{ return _entity;}
		}
		#region Properties
						
		///<summary>
		/// Gets or sets the IdPlantillaHTML.
		///</summary>
		public long IdPlantillaHTML
		{
			get { return _idPlantillaHTML; }
			set
			{
				if (Entity != null)
				{
					// A key linked to an entity changes that entity's id as well, and the entity's
					// setter raises events.
					Entity.IdPlantillaHTML = value;
				}
				_idPlantillaHTML = value;
			}
		}
		#endregion
		#endregion

		
		#region Methods
		
		
	
		///<summary>
		/// Loads the values from a <see cref="IDictionary"/> object.
		///</summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				#region Key: IdPlantillaHTML
				// A missing or null entry loads as 0. Other values are converted to long, and the
				// conversion throws when it fails.
				IdPlantillaHTML = (values["IdPlantillaHTML"] != null) ? (long) EntityUtil.ChangeType(values["IdPlantillaHTML"], typeof(long)) : (long)0;
				#endregion
			}
		}
		
		///<summary>
		/// Creates and returns a IDictionary object that contains the current instance's key informations.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			#region IdPlantillaHTML
			values.Add("IdPlantillaHTML", IdPlantillaHTML);
			#endregion
			
		
			return values;
		}

		///<summary>
		/// Returns a string that represents the current PlantillaHTML instance.
		///</summary>
		public override string ToString()
		{
			return String.Format("IdPlantillaHTML: {0}{1}", IdPlantillaHTML, System.Environment.NewLine);
		}

		#endregion	
		
	}
	#endregion
	#endregion PlantillaHTMLKey
}
#pragma warning restore 109
