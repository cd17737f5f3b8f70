using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This class is the base class for the <see cref="GrupoEmpresarial"/> class.
	/// This type of object encapsulates access to the underlying datasource and lets you write back changes to the underlying datasource.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GrupoEmpresarialBase : EntityBase, IGrupoEmpresarial, IEntityId<GrupoEmpresarialKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
        /// <summary>
        /// Three copies of the field data: entityData is live, _originalData is the snapshot taken
        /// at AcceptChanges, and backupData is held only during a binding edit.
        /// </summary>
        private  GrupoEmpresarialEntityData entityData;
		private  GrupoEmpresarialEntityData _originalData;
		private  GrupoEmpresarialEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent list and raises no
		/// list notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GrupoEmpresarial> parentCollection;
		

		#region Events

        /// <summary>
        /// Fires after the validation rules have been added.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;



        ///<summary>
		/// Occurs when an entity property changes value.
		///</summary>
		[field: NonSerialized]
		public event GrupoEmpresarialEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs after a change to an entity's property 
		/// has taken place.
		///</summary>
		[field: NonSerialized]
		public event GrupoEmpresarialEventHandler ColumnChanged;
		#endregion

		#region Private Members
		private GrupoEmpresarialKey _entityId;
		private Boolean inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors
		public GrupoEmpresarialBase()
		{
			entityData = new GrupoEmpresarialEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the GrupoEmpresarial class.
		/// </summary>
		public GrupoEmpresarialBase(System.String _idGrupoEmpresarial, System.String _nombreGrupoEmpresarial, System.String _idRepresentante2)
		{
			entityData = new GrupoEmpresarialEntityData();
			backupData = null;

			this.IdGrupoEmpresarial = _idGrupoEmpresarial;
			this.NombreGrupoEmpresarial = _nombreGrupoEmpresarial;
			this.IdRepresentante2 = _idRepresentante2;
		}
		
		public static GrupoEmpresarial CreateGrupoEmpresarial(System.String _idGrupoEmpresarial, System.String _nombreGrupoEmpresarial, System.String _idRepresentante2)
		{
			GrupoEmpresarial newObj = new GrupoEmpresarial();

			newObj.IdGrupoEmpresarial = _idGrupoEmpresarial;
			newObj.NombreGrupoEmpresarial = _nombreGrupoEmpresarial;
			newObj.IdRepresentante2 = _idRepresentante2;

			return newObj;
		}
		
		#endregion Constructors

		#region Properties


		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdGrupoEmpresarial
		{
			get { return entityData.IdGrupoEmpresarial; }
			
			set
			{
				if (entityData.IdGrupoEmpresarial == value)
					return;

				// Changing is raised with the old value and Changed with the new one, so handlers
				// see both sides of the edit.
				OnColumnChanging(GrupoEmpresarialColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
				entityData.IdGrupoEmpresarial = value;
				// Keeps the cached key in step with the id; the first access to EntityId builds
				// the key from the entity.
				this.EntityId.IdGrupoEmpresarial = value;

				// Only Unchanged moves to Changed; Added and other states are kept so a new row is
				// not reported as an update.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoEmpresarialColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
				OnPropertyChanged("IdGrupoEmpresarial");
			}
		}

		[Browsable(false)]
		public virtual System.String OriginalIdGrupoEmpresarial
		{
			get { return entityData.OriginalIdGrupoEmpresarial; }
			set { entityData.OriginalIdGrupoEmpresarial = value; }
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NombreGrupoEmpresarial
		{
			get { return entityData.NombreGrupoEmpresarial; }
			
			set
			{
				if (entityData.NombreGrupoEmpresarial == value)
					return;

				OnColumnChanging(GrupoEmpresarialColumn.NombreGrupoEmpresarial, entityData.NombreGrupoEmpresarial);
				entityData.NombreGrupoEmpresarial = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoEmpresarialColumn.NombreGrupoEmpresarial, entityData.NombreGrupoEmpresarial);
				OnPropertyChanged("NombreGrupoEmpresarial");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdRepresentante2
		{
			get { return entityData.IdRepresentante2; }
			
			set
			{
				if (entityData.IdRepresentante2 == value)
					return;

				OnColumnChanging(GrupoEmpresarialColumn.IdRepresentante2, entityData.IdRepresentante2);
				entityData.IdRepresentante2 = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoEmpresarialColumn.IdRepresentante2, entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentante2Source
		{
			get { return entityData.IdRepresentante2Source; }
			set { entityData.IdRepresentante2Source = value; }
		}

		
		[Bindable(BindableSupport.No)]
		public virtual TList<Empresas> EmpresasCollection
		{
			get { return entityData.EmpresasCollection; }
			set { entityData.EmpresasCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}
		
		protected override void AddValidationRules()
		{
ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdGrupoEmpresarial", @"Id Grupo Empresarial"));
			// Limits: IdGrupoEmpresarial is required and at most 20 characters,
			// NombreGrupoEmpresarial is required and at most 150.
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdGrupoEmpresarial", @"Id Grupo Empresarial",20));ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("NombreGrupoEmpresarial", @"Nombre Grupo Empresarial"));
			// IdRepresentante2 has a length limit but no NotNull rule, so a group may have no
			// representative.
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombreGrupoEmpresarial", @"Nombre Grupo Empresarial",150));ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdRepresentante2", @"Id Representante2",20));
			// Handlers attached to this static event run for every instance and can add further
			// rules after the built-in ones.
			if (GrupoEmpresarialBase.AfterAddValidationRules != null)
				GrupoEmpresarialBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GrupoEmpresarial"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"IdGrupoEmpresarial",
					"NombreGrupoEmpresarial",
					"IdRepresentante2"
				};
			}
		}

		
		///<summary>
		/// Raised when adding a new <see cref="GrupoEmpresarial"/> is canceled.
		///</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Called when new item is canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region Implementation of System.IComponent
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion IComponent Implementation

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
 				// A nested BeginEdit is ignored, so only the state at the first call can be
 				// restored.
 				this.backupData = this.entityData.Clone() as GrupoEmpresarialEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the snapshot from BeginEdit, which drops every change made since,
				// including any EntityState change.
				this.entityData = backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row that data binding added and then cancelled is taken out of its list again.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((GrupoEmpresarial) this);
				}
			
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row.
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent (TList aware) Property
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<GrupoEmpresarial>; }
		}
		
		private void OnEntityChanged()
		{
			// Nothing is reported to the parent list while a binding edit is open, so the list
			// sees one update at EndEdit, not one per field.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as GrupoEmpresarial);
				}
			}
		}
		#endregion
		

		#region Copy
		/// <summary>
		/// Returns a copy of this instance.
		/// This is a DeepCopy of all child values and also the values of entityData.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		protected virtual GrupoEmpresarial Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			GrupoEmpresarial target = new GrupoEmpresarial();
			// The map records each source mapped to its copy, so shared or cyclic references are
			// copied once and rejoined.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, target);
			// Events stay off while the copy is filled, so the setters neither notify listeners
			// nor report to a parent list.
			target.SuppressEntityEvents = true;
			target.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
			target.OriginalIdGrupoEmpresarial = this.OriginalIdGrupoEmpresarial;
			target.NombreGrupoEmpresarial = this.NombreGrupoEmpresarial;
			target.IdRepresentante2 = this.IdRepresentante2;
			if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
				target.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
			else
				target.IdRepresentante2Source = MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				target.SetPropertyValue(entry.Key.ToString(), entry.Value);

			target.EmpresasCollection = (Obvobex.Altrix.Model.TList<Empresas>)GrupoEmpresarialBase.MakeCopyOf(this.EmpresasCollection, existingCopies);
			target.ProveedorCollection = (Obvobex.Altrix.Model.TList<Proveedor>)GrupoEmpresarialBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
			target.ClientesCollection = (Obvobex.Altrix.Model.TList<Clientes>)GrupoEmpresarialBase.MakeCopyOf(this.ClientesCollection, existingCopies);
			// Set last because the property setters above may have moved the state to Changed.
			target.EntityState = this.EntityState;
			target.SuppressEntityEvents = false;
			return target;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// This is a DeepCopy of all child values and also the values of entityData.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual GrupoEmpresarial Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		// Implement Interface ICloneable
		public object Clone()
		{
			return this.Copy(null);
		}
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else 
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so that the copy map is passed on; a plain
				// ICloneable copy loses shared references.
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else 
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		/// <remarks>This is a DeepCopy of all child values and also the values of entityData</remarks>
		public virtual GrupoEmpresarial DeepCopy()
		{
			return EntityHelper.Clone<GrupoEmpresarial>(this as GrupoEmpresarial);
		}
		
		#endregion Copy

		///<summary>
		/// Cancels current changes to the instance.
		///</summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// CancelEdit runs first so that any open binding edit is closed before the data is
			// replaced.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// Without a snapshot from AcceptChanges, this resets to empty data whose state is
				// Added.
				this.entityData = this._originalData.Clone() as GrupoEmpresarialEntityData;
			}
			else
			{
				this.entityData = new GrupoEmpresarialEntityData();
			}
		}
		
		///<summary>
		/// Accepts current changes to the instance.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A copy is kept, not the live data, so later edits do not change the snapshot.
			this._originalData = this.entityData.Clone() as GrupoEmpresarialEntityData;
		}
		
		///<summary>
		/// Determines whether the specified GrupoEmpresarial.GrupoEmpresarialColumn property has been modified.
		///</summary>
		///<param name="column">
		/// The GrupoEmpresarial.GrupoEmpresarialColumn to check.
		///</param>
		public bool IsPropertyChanged(GrupoEmpresarialColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case GrupoEmpresarialColumn.IdGrupoEmpresarial:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is still null.
					return this.entityData.IdGrupoEmpresarial != this._originalData.IdGrupoEmpresarial;
				case GrupoEmpresarialColumn.NombreGrupoEmpresarial:
					return this.entityData.NombreGrupoEmpresarial != this._originalData.NombreGrupoEmpresarial;
				case GrupoEmpresarialColumn.IdRepresentante2:
					return this.entityData.IdRepresentante2 != this._originalData.IdRepresentante2;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines whether any property has been modified.
		///</summary>
		public bool HasDataChanged()
		{
			// Also counts the entity as changed with no _originalData; each check is skipped
			// once an earlier one has found a change.
			bool passed = false;
			if (this._originalData == null)
				return true;
			passed = passed || (this.entityData.IdGrupoEmpresarial != this._originalData.IdGrupoEmpresarial);
			passed = passed || (this.entityData.NombreGrupoEmpresarial != this._originalData.NombreGrupoEmpresarial);
			passed = passed || (this.entityData.IdRepresentante2 != this._originalData.IdRepresentante2);
			return passed;
		}
		
		/// <summary>
		/// Returns a GrupoEmpresarial instance with the original property values assigned.
		/// </summary>
		public GrupoEmpresarial GetOriginalEntity()
		{
			// If _originalData hasn't been init'd, return Clone.
			if (this._originalData != null)
				return GrupoEmpresarialBase.CreateGrupoEmpresarial(this._originalData.IdGrupoEmpresarial, this._originalData.NombreGrupoEmpresarial, this._originalData.IdRepresentante2);
			else
				return this.Clone() as GrupoEmpresarial;
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>
		/// true if the current instance is equal to the other instance; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is GrupoEmpresarialBase))
				return false;

			return GrupoEmpresarialBase.ValueEquals(this, Object1 as GrupoEmpresarialBase);
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for the current GrupoEmpresarial.
		///</returns>
		public override int GetHashCode()
		{
			// A null NombreGrupoEmpresarial or IdGrupoEmpresarial hashes like an
			// empty string. Because the hash reads mutable fields, an entity stored in a hash set or
			// as a dictionary key is lost once it is edited.
			return			((this.IdGrupoEmpresarial == null) ? string.Empty : this.IdGrupoEmpresarial).GetHashCode() ^ 			(this.NombreGrupoEmpresarial == null ? String.Empty : this.NombreGrupoEmpresarial.ToString()).GetHashCode() ^ 			(this.IdRepresentante2 == null ? String.Empty : this.IdRepresentante2.ToString()).GetHashCode();

		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>
		/// true if the current instance is equal to the other instance; otherwise, false.
		/// </returns>
		/// <remarks>
		/// Determines equality by comparing each property in the entity.
		/// </remarks>
		public virtual bool Equals(GrupoEmpresarialBase toObject)
		{
			if (toObject == null)
				return false;

			return GrupoEmpresarialBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2">An object to compare with this instance.</param>
		/// <returns>
		/// true if the current instance is equal to the other instance; otherwise, false.
		/// </returns>
		/// <remarks>
		/// Determines equality by comparing each property in the entity.
		/// </remarks>
		public static bool ValueEquals(GrupoEmpresarialBase Object1, GrupoEmpresarialBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null) return true;
			// one or the other are null
			if ((Object1 == null) ^ (Object2 == null))	return false;
			
			bool equal = true;
			if (Object1.IdGrupoEmpresarial != Object2.IdGrupoEmpresarial)
				equal = false;

			if (Object1.NombreGrupoEmpresarial != Object2.NombreGrupoEmpresarial)
				equal = false;

			// A null IdRepresentante2 on both sides counts as equal; a null on only one side
			// counts as different.
			if (Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
			{
				if (Object1.IdRepresentante2 != Object2.IdRepresentante2)
					equal = false;
			}
			else if ((Object1.IdRepresentante2 == null) ^ (Object2.IdRepresentante2 == null))
			{
				equal = false;
			}

			return equal;
		}

		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting must go through GrupoEmpresarialComparer.
			throw new NotSupportedException();
		}
		
		#region IDisposable Members
		
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so handlers cannot reach the list
			// through this entity.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable Members
		
		#region Entity Members
		/// <summary>
		///		Gets the EntityId for an Entity instance.
		/// </summary>
		[XmlIgnore]
		public virtual GrupoEmpresarialKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new GrupoEmpresarialKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if ( value != null )
				{
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached; a later change to IdGrupoEmpresarial does not update it.
				// A null id adds nothing.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GrupoEmpresarial")
					.Append("|").Append( this.IdGrupoEmpresarial).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{4}{3}- IdGrupoEmpresarial: {0}{3}- NombreGrupoEmpresarial: {1}{3}- IdRepresentante2: {2}{3}", IdGrupoEmpresarial, NombreGrupoEmpresarial, (IdRepresentante2 == null ? string.Empty : IdRepresentante2.ToString()), Environment.NewLine, GetType());
		}
		
		/// <summary>
		///  Triggers the ColumnChanging event handler for the specified column.
		/// </summary>
		/// <param name="column">The column to change.</param>
		public virtual void OnColumnChanging(GrupoEmpresarialColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Triggers the ColumnChanged event handler for the specified column.
		///</summary>
		/// <param name="column">The column to change.</param>
		public virtual void OnColumnChanged(GrupoEmpresarialColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Occurs when a column value is changing.
		///</summary>
		public virtual void OnColumnChanging(GrupoEmpresarialColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GrupoEmpresarialEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new GrupoEmpresarialEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// Occurs after a column value has changed.
		///</summary>
		public virtual void OnColumnChanged(GrupoEmpresarialColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GrupoEmpresarialEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new GrupoEmpresarialEventArgs(column, value));
				}

				// The parent list is told about the change only when events are not suppressed.
				OnEntityChanged();
			}
		}
		
		[Browsable(false)]
		public GrupoEmpresarialEntityData OriginalData
		{
			get{ return this._originalData;}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false;}
		}
		#endregion Entity Members

		#region GrupoEmpresarialEntityData class
			[Serializable]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public class GrupoEmpresarialEntityData :  System.ICloneable, ICloneableEx
			{
public System.String IdGrupoEmpresarial;
			
public System.String OriginalIdGrupoEmpresarial;
			
/// <summary>
/// The name starts as empty and the representative as null, while the id starts as null and so
/// fails NotNull until it is set.
/// </summary>
public System.String NombreGrupoEmpresarial = String.Empty;
			
public System.String IdRepresentante2 = null;
			#region IdRepresentante2Source
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Representantes IdRepresentante2Source
			{
				get { return _idRepresentante2Source; }
				
				set { _idRepresentante2Source = value; }
			}
			private Representantes _idRepresentante2Source = null;
			#endregion IdRepresentante2Source
			
			public TList<Empresas> EmpresasCollection
			{
			    get
	            {
					// The lists are created on first read, so these getters never return null
					// unless null was assigned.
					if (this._empresasIdGrupoEmpresarial == null)
					{
						this._empresasIdGrupoEmpresarial = new TList<Empresas>();
					}
	                return this._empresasIdGrupoEmpresarial;
	            }
	            set { this._empresasIdGrupoEmpresarial = value; }
            }

			public TList<Proveedor> ProveedorCollection
			{
			    get
	            {
					if (this._proveedorIdGrupoEmpresarial == null)
					{
						this._proveedorIdGrupoEmpresarial = new TList<Proveedor>();
					}
	                return this._proveedorIdGrupoEmpresarial;
	            }
	            set { this._proveedorIdGrupoEmpresarial = value; }
            }

			public TList<Clientes> ClientesCollection
			{
			    get
	            {
					if (this._clientesIdGrupoEmpresarial == null)
					{
						this._clientesIdGrupoEmpresarial = new TList<Clientes>();
					}
	                return this._clientesIdGrupoEmpresarial;
	            }
	            set { this._clientesIdGrupoEmpresarial = value; }
            }

			
			#region Clone Member
			
			public object Clone()
			{
				GrupoEmpresarialEntityData _tmp = new GrupoEmpresarialEntityData();
				_tmp.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
_tmp.OriginalIdGrupoEmpresarial = this.OriginalIdGrupoEmpresarial;
_tmp.NombreGrupoEmpresarial = this.NombreGrupoEmpresarial;
_tmp.IdRepresentante2 = this.IdRepresentante2;

				// This overload shares no copy map, so a reference that appears in more than one
				// place is copied more than once.
				if (this.IdRepresentante2Source != null)
					_tmp.IdRepresentante2Source = GrupoEmpresarialBase.MakeCopyOf(this.IdRepresentante2Source) as Representantes;
				if (this._empresasIdGrupoEmpresarial != null)
					_tmp.EmpresasCollection = GrupoEmpresarialBase.MakeCopyOf(this.EmpresasCollection) as TList<Empresas>;
				if (this._proveedorIdGrupoEmpresarial != null)
					_tmp.ProveedorCollection = GrupoEmpresarialBase.MakeCopyOf(this.ProveedorCollection) as TList<Proveedor>;
				if (this._clientesIdGrupoEmpresarial != null)
					_tmp.ClientesCollection = GrupoEmpresarialBase.MakeCopyOf(this.ClientesCollection) as TList<Clientes>;
				_tmp.EntityState = this.EntityState;
				return _tmp;				
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				GrupoEmpresarialEntityData _tmp = new GrupoEmpresarialEntityData();
				_tmp.IdGrupoEmpresarial = this.IdGrupoEmpresarial;
_tmp.OriginalIdGrupoEmpresarial = this.OriginalIdGrupoEmpresarial;
_tmp.NombreGrupoEmpresarial = this.NombreGrupoEmpresarial;
_tmp.IdRepresentante2 = this.IdRepresentante2;

				if (this.IdRepresentante2Source != null && existingCopies.Contains(this.IdRepresentante2Source))
					_tmp.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
				else
					_tmp.IdRepresentante2Source = GrupoEmpresarialBase.MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;

				// Reading the properties here creates empty lists, so the copy always holds lists
				// even when the source had none.
				_tmp.EmpresasCollection = GrupoEmpresarialBase.MakeCopyOf(this.EmpresasCollection, existingCopies) as TList<Empresas>;
				_tmp.ProveedorCollection = GrupoEmpresarialBase.MakeCopyOf(this.ProveedorCollection, existingCopies) as TList<Proveedor>;
				_tmp.ClientesCollection = GrupoEmpresarialBase.MakeCopyOf(this.ClientesCollection, existingCopies) as TList<Clientes>;
				_tmp.EntityState = this.EntityState;
				return _tmp;				
			}

			#endregion Clone Member
			
			#region EntityState

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			// This is preset to a value that would be difficult
			// to duplicate manually.
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			#endregion EntityState

			#region Private Members
			
			private TList<Empresas> _empresasIdGrupoEmpresarial;
			private TList<Proveedor> _proveedorIdGrupoEmpresarial;
			private TList<Clientes> _clientesIdGrupoEmpresarial;
			
			#endregion Private Members
		}
		#endregion GrupoEmpresarialEntityData class

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	
	
	#region GrupoEmpresarialEventArgs
	
	///<summary>
	/// Provides data for <see cref="GrupoEmpresarial"/> events
	///</summary>
	public class GrupoEmpresarialEventArgs : System.EventArgs
	{
		///<summary>
		/// Creates a new <c>GrupoEmpresarialEventArgs</c> instance.
		///</summary>
		public GrupoEmpresarialEventArgs(GrupoEmpresarialColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Creates a new <c>GrupoEmpresarialEventArgs</c> instance.
		///</summary>
		public GrupoEmpresarialEventArgs(GrupoEmpresarialColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Public Instance Properties.			
		///<summary>
		/// Gets the current column.
		///</summary>
		public GrupoEmpresarialColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
		#endregion
		
		#region Private Instance Fields
		
		private GrupoEmpresarialColumn column;
		private object value;
		#endregion
	}
	
	#endregion GrupoEmpresarialEventArgs

	#region GrupoEmpresarialComparer
	
	///<summary>
	/// Comparision class used to support sort expressions.
	///</summary>
	public class GrupoEmpresarialComparer : System.Collections.Generic.IComparer<GrupoEmpresarial>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialComparer"></see> class.
		/// </summary>
		/// <remarks>Useful when implementing a generic sort.</remarks>
		public GrupoEmpresarialComparer()
		{
			whichComparison = (GrupoEmpresarialColumn)Enum.GetValues(typeof(GrupoEmpresarialColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <remarks>Useful when implementing a strongly-typed sort.</remarks>
		public GrupoEmpresarialComparer(GrupoEmpresarialColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region IComparer<GrupoEmpresarial> Members

		/// <summary>
		/// Determines whether the specified <see cref="GrupoEmpresarial"/> instances are considered equal.
		/// </summary>
		/// <param name="a">GrupoEmpresarial to compare.</param>
		/// <param name="b">GrupoEmpresarial to compare.</param>
		/// <returns>
		/// true if the specified instances are considered equal; otherwise, false.
		///</returns>
		public bool Equals(GrupoEmpresarial a, GrupoEmpresarial b)
		{
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <param name="entity">GrupoEmpresarial instance.</param>
		/// <returns>
		/// A hash code for the current GrupoEmpresarial.
		///</returns>
		public int GetHashCode(GrupoEmpresarial entity)
		{
			return entity.GetHashCode();
		}
 
		/// <summary>
		/// Compares two GrupoEmpresarial instances and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">A GrupoEmpresarial instance.</param>
		/// <param name="b">A GrupoEmpresarial instance.</param>
		/// <returns>
		///		<list type="table">
		///			<listheader>
		///				<term>Value</term>
		/// 			<description>Description</description>
		///			</listheader>
		///			<item>
		///				<term>Zero</term>
		///				<description>If both instances are equal.</description>
		///			</item>
		///			<item>
		///				<term>&lt; 0</term>
		/// 			<description>A is less than B.</description>
		///			</item>
		///			<item>
		///				<term>&gt; 0</term>
		/// 			<description>A is greater than B.</description>
		///			</item>
		///		</list>.
		///</returns>
		public int Compare(GrupoEmpresarial a, GrupoEmpresarial b)
		{
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Determines which column in the entity to use when making a comparision.
		/// </summary>
		public GrupoEmpresarialColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
		
		#region Private Instance Fields
		private GrupoEmpresarialColumn whichComparison;
		#endregion
	}
	#endregion Comparer
	
	#region GrupoEmpresarialKey
	/// <summary>
	///		This class represents the properties and index values of a unique row in 
	///			<see cref="GrupoEmpresarial"/> instances. 
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class GrupoEmpresarialKey : EntityKeyBase
	{		
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the GrupoEmpresarialKey class.
		/// </summary>
		public GrupoEmpresarialKey()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the GrupoEmpresarialKey class.
		/// </summary>
		public GrupoEmpresarialKey(GrupoEmpresarialBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				IdGrupoEmpresarial = entity.IdGrupoEmpresarial;
			}
		}


       /// <summary>
		/// 	Initializes a new instance of the GrupoEmpresarialKey class.
		/// </summary>
		public GrupoEmpresarialKey(System.String _idGrupoEmpresarial)
		
		{
			this.IdGrupoEmpresarial = _idGrupoEmpresarial;
		}

		#endregion Constructors

		#region Properties
		
		public GrupoEmpresarialBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public System.String IdGrupoEmpresarial
		{
			get { return _idGrupoEmpresarial; }
			set
			{
				if ( Entity != null )
					Entity.IdGrupoEmpresarial = value;
				
				_idGrupoEmpresarial = value;
			}
		}
		
		#endregion Properties
		
		#region Methods
		
		///<summary>
		/// Loads the non-null property values of the passed dictionary into the current instance.
		///</summary>
		///<param name="values">Row values</param>
		public override void Load( System.Collections.IDictionary values )
		{
			if ( values != null )
			{
				IdGrupoEmpresarial = ( values[ @"IdGrupoEmpresarial" ] != null ) ? ( System.String ) EntityUtil.ChangeType( values[ @"IdGrupoEmpresarial" ], typeof( System.String ) ) : string.Empty;
			}
		}
		
		///<summary>
		/// 	Returns a Hashtable of the non-null property values.
		///		The structure will be Hashtable[ PropertyName ] = PropertyValue
		///</summary>
		///<returns>An System.Collections.IDictionary with the primary key property values for this instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{	
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			
			map.Add( @"IdGrupoEmpresarial", this.IdGrupoEmpresarial );
			
			return map;
		}

		///<summary>
		/// 	Returns a string that represents the current object.
		///</summary>
		///<returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format( "IdGrupoEmpresarial: {0}{1}", this.IdGrupoEmpresarial, Environment.NewLine);
		}

		#endregion Methods

		#region Private Members
		
		private GrupoEmpresarialBase _entity;
		private System.String _idGrupoEmpresarial;
		
		#endregion Private Members
	}
	#endregion GrupoEmpresarialKey
	
	
	#region GrupoEmpresarialEventHandler
	/// <summary>
	/// Represents the method that will handle the 
	/// <see cref="GrupoEmpresarial"/>.<see cref="GrupoEmpresarial.ColumnChanging"/> or <see cref="GrupoEmpresarial.ColumnChanged"/> event.
	/// </summary>
	public delegate void GrupoEmpresarialEventHandler(object sender, GrupoEmpresarialEventArgs e);
	#endregion
}
