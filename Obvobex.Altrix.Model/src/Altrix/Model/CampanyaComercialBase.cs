#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CampanyaComercialEventArgs
	/// <summary>
	///		Provides data for the CampanyaComercial events.
	/// </summary>
	public class CampanyaComercialEventArgs : System.EventArgs
	{
		#region Private variables
		private CampanyaComercialColumn column;
		private object value;
		#endregion
	
		#region Constructors
		///<summary>
		/// Creates a new <see cref="CampanyaComercialEventArgs"/> class.
		///</summary>
		public CampanyaComercialEventArgs(CampanyaComercialColumn column)
		{
			this.column = column;
		}
	
		///<summary>
		/// Creates a new <see cref="CampanyaComercialEventArgs"/> class.
		///</summary>
		public CampanyaComercialEventArgs(CampanyaComercialColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		#endregion
	
		#region Public Properties
		
		/// <summary>
		/// Gets the value of the column being modified.
		/// </summary>
		public CampanyaComercialColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the current value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		#endregion
	}
	#endregion

	#region CampanyaComercialComparer
	
	/// <summary>
	/// Comparer class for CampanyaComercial
	/// </summary>
	public class CampanyaComercialComparer : System.Collections.Generic.IComparer<CampanyaComercial>
	{
		#region Private Variables

		CampanyaComercialColumn whichComparison;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new default <see cref="CampanyaComercialColumn"/>.
		/// </summary>
		public CampanyaComercialComparer():base()
		{
			this.whichComparison = (CampanyaComercialColumn)Enum.GetValues(typeof(CampanyaComercialColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a <see cref="CampanyaComercialColumn"/> compare instance with the specified condition.
		/// </summary>
		/// <param name="column">Specifies the particular column an instance of this class will look at in performing a comparison of two objects.</param>
		public CampanyaComercialComparer(CampanyaComercialColumn column):base()
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer implementation
		/// <summary>
		/// Determines whether two CampanyaComercial entities are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true, if a and b are equal. Otherwise false.</returns>
		public bool Equals(CampanyaComercial a, CampanyaComercial b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash value of the specified entity.
		/// </summary>
		/// <param name="entity">Entity to get hash method for</param>
		/// <returns>Entity's hash value</returns>
		public int GetHashCode(CampanyaComercial entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		///	Compares two <see cref="CampanyaComercial"/> objects, returning an indication of their relative sort order.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>-1 if a is less than b, 1 if a is greater than b, or 0 if they are equal.</returns>
		public int Compare(CampanyaComercial a, CampanyaComercial b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets a value specifying the type of properties comparison this instance will perform.
		/// </summary>
		public CampanyaComercialColumn WhichComparison 
		{ 
			get { return this.whichComparison; } 
			set { this.whichComparison = value; } 
		}
		#endregion
	}
	#endregion

	#region CampanyaComercialBase
	
	/// <summary>
	///	This is the base class for the <see cref="CampanyaComercial"/> class. This type supports the Obvobex.Altrix.Model framework infrastructure and is not intended to be used directly from your code.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class CampanyaComercialBase : EntityBase, ICampanyaComercial, IEntityId<CampanyaComercialKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		CampanyaComercialEntityData entityData;
		private CampanyaComercialEntityData _originalData;
		
		/// <summary>
		/// Holds a backup of the data while an edit is in progress.
		/// </summary>
		private CampanyaComercialEntityData backupData = null;
		
		private bool inTxn = false;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<CampanyaComercial> parentCollection;
		
		private CampanyaComercialKey _entityId;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CampanyaComercialBase class.
		/// </summary>
		public CampanyaComercialBase()
		{
			this.entityData = new CampanyaComercialEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the CampanyaComercialBase class.
		/// </summary>
		public CampanyaComercialBase(string _idCampanyaComercial, string _campanyaComercial, string _descripcionCampanya, DateTime _fechaInicio, DateTime? _fechaFin, string _observacionesCampanya)
		{
			this.entityData = new CampanyaComercialEntityData();
			this.backupData = null;

			this.IdCampanyaComercial = _idCampanyaComercial;
			this.CampanyaComercial = _campanyaComercial;
			this.DescripcionCampanya = _descripcionCampanya;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.ObservacionesCampanya = _observacionesCampanya;
		}

		/// <summary>
		/// Creates a new <see cref="CampanyaComercialBase"/> instance.
		/// </summary>
		public static CampanyaComercial CreateCampanyaComercial(string _idCampanyaComercial, string _campanyaComercial, string _descripcionCampanya, DateTime _fechaInicio, DateTime? _fechaFin, string _observacionesCampanya)
		{
			CampanyaComercial newCampanyaComercial = new CampanyaComercial();
			newCampanyaComercial.IdCampanyaComercial = _idCampanyaComercial;
			newCampanyaComercial.CampanyaComercial = _campanyaComercial;
			newCampanyaComercial.DescripcionCampanya = _descripcionCampanya;
			newCampanyaComercial.FechaInicio = _fechaInicio;
			newCampanyaComercial.FechaFin = _fechaFin;
			newCampanyaComercial.ObservacionesCampanya = _observacionesCampanya;
			return newCampanyaComercial;
		}
		#endregion
		
		#region String Property Wrappers
		/// <summary>
		/// Properties for the underlying <see cref="CampanyaComercialEntityData"/> with specialized data handling.
		/// </summary>
		/// <remarks>
		/// Validation Rules:
		/// <list type="bullet">
		///		<item>
		///			<term>IdCampanyaComercial</term>
		///			<description>If Not NULL, Value Must Not Be NULL.</description>
		///		</item>
		///		<item>
		///			<term>IdCampanyaComercial</term>
		///			<description>Value length must be less than or equal to 10.</description>
		///		</item>
		///		<item>
		///			<term>CampanyaComercial</term>
		///			<description>If Not NULL, Value Must Not Be NULL.</description>
		///		</item>
		///		<item>
		///			<term>CampanyaComercial</term>
		///			<description>Value length must be less than or equal to 100.</description>
		///		</item>
		///		<item>
		///			<term>DescripcionCampanya</term>
		///			<description>Value length must be less than or equal to 512.</description>
		///		</item>
		/// </list>
		/// </remarks>

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdCampanyaComercial
		{
			get 
			{
				return this.entityData.IdCampanyaComercial; 
			}
			set 
			{
				// The equality check makes a same-value assignment a no-op: no events fire and the
				// state stays Unchanged. Strings compare by value here, so an equal but distinct
				// string is also skipped.
				if (this.entityData.IdCampanyaComercial == value)
					return;
					
					
				// The changing event carries the old value, while the changed event below carries
				// the new one. Handlers that want both must capture the first.
				OnColumnChanging(CampanyaComercialColumn.IdCampanyaComercial, this.entityData.IdCampanyaComercial);
				this.entityData.IdCampanyaComercial = value;
				// This keeps the cached key in step with the entity. The key's own setter writes
				// back into this property, and the equality check above ends that round trip. The
				// tracking key, once built, is not rebuilt.
				this.EntityId.IdCampanyaComercial = value;
				// Only Unchanged moves to Changed. Added or Deleted entities keep their state, so
				// a new record still inserts after edits.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.IdCampanyaComercial, this.entityData.IdCampanyaComercial);
				OnPropertyChanged("IdCampanyaComercial");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalIdCampanyaComercial
		{
			get 
			{
				return this.entityData.OriginalIdCampanyaComercial; 
			}
			set 
			{
				this.entityData.OriginalIdCampanyaComercial = value;
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string CampanyaComercial
		{
			get 
			{
				return this.entityData.CampanyaComercial; 
			}
			set 
			{
				// Same pattern as the id setter, but the entity key is not touched because this
				// column is not part of it.
				if (this.entityData.CampanyaComercial == value)
					return;
					
					
				OnColumnChanging(CampanyaComercialColumn.CampanyaComercial, this.entityData.CampanyaComercial);
				this.entityData.CampanyaComercial = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.CampanyaComercial, this.entityData.CampanyaComercial);
				OnPropertyChanged("CampanyaComercial");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string DescripcionCampanya
		{
			get 
			{
				return this.entityData.DescripcionCampanya; 
			}
			set 
			{
				if (this.entityData.DescripcionCampanya == value)
					return;
					
					
				OnColumnChanging(CampanyaComercialColumn.DescripcionCampanya, this.entityData.DescripcionCampanya);
				this.entityData.DescripcionCampanya = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.DescripcionCampanya, this.entityData.DescripcionCampanya);
				OnPropertyChanged("DescripcionCampanya");
			}
		}

		#endregion;

		#region Value Property Wrappers
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime FechaInicio
		{
			get 
			{
				return this.entityData.FechaInicio; 
			}
			set 
			{
				if (this.entityData.FechaInicio == value)
					return;
					
					
				OnColumnChanging(CampanyaComercialColumn.FechaInicio, this.entityData.FechaInicio);
				this.entityData.FechaInicio = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.FechaInicio, this.entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaFin
		{
			get 
			{
				return this.entityData.FechaFin; 
			}
			set 
			{
				// Nullable comparison: null equals null and a value never equals null, so clearing
				// an already empty end date does nothing.
				if (this.entityData.FechaFin == value)
					return;
					
					
				OnColumnChanging(CampanyaComercialColumn.FechaFin, this.entityData.FechaFin);
				this.entityData.FechaFin = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.FechaFin, this.entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesCampanya
		{
			get 
			{
				return this.entityData.ObservacionesCampanya; 
			}
			set 
			{
				if (this.entityData.ObservacionesCampanya == value)
					return;
					
					
				OnColumnChanging(CampanyaComercialColumn.ObservacionesCampanya, this.entityData.ObservacionesCampanya);
				this.entityData.ObservacionesCampanya = value;
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CampanyaComercialColumn.ObservacionesCampanya, this.entityData.ObservacionesCampanya);
				OnPropertyChanged("ObservacionesCampanya");
			}
		}
		
		/// <summary>
		/// Not bindable, so grids bound to the entity do not show the related follow-ups as a
		/// column.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get { return this.entityData.SeguimientoCampanyaEmpresaCollection; }
			set { this.entityData.SeguimientoCampanyaEmpresaCollection = value; }
		}
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Mailing> MailingCollection
		{
			get { return this.entityData.MailingCollection; }
			set { this.entityData.MailingCollection = value; }
		}
		#endregion;

		#region Validation
		
		#region AddValidationRules
	
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The rule names must match the property names exactly, since the rules refer to them
			// by string.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdCampanyaComercial", "Id Campanya Comercial"));
			// The limits here are 10, 100 and 512 characters. They are checked only when
			// validation runs, not in the setters.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdCampanyaComercial", "Id Campanya Comercial", 10));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("CampanyaComercial", "Campanya Comercial"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("CampanyaComercial", "Campanya Comercial", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("DescripcionCampanya", "Descripcion Campanya", 512));
			// The event is static, so a handler registered once applies to every instance that
			// builds its rules afterwards.
			if(AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
	
		/// <summary>
		/// Raised after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		#endregion	
		
		
		#region TableName
	
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "CampanyaComercial";}
		}
		
		#endregion

		#region TableColumns

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the constructor parameters and the original-value factory.
				// Keep all three aligned when adding a column.
				return new string[] {
						"IdCampanyaComercial",
						"CampanyaComercial",
						"DescripcionCampanya",
						"FechaInicio",
						"FechaFin",
						"ObservacionesCampanya"
					};
			}
		}
		#endregion

		#endregion

		#region Events

		/// <summary>
		///  The OnCancelAddNew method raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while events are suppressed, for example during Copy.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;

				if ((handler != null))
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// Occurs when the EditableObject.CancelAddNew() method occurs.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		#endregion
		
		#region IEditableObject Methods
		/// <summary>
		/// Establishes undo points for changes about to be made to an edited entity.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup is the state at the first call and
			// one CancelEdit undoes the whole edit.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as CampanyaComercialEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes made to an edited object since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup replaces the live data outright, entity state included. Any change
				// made during the edit, even through a setter, is lost.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// bindingIsNew comes from the base class. When the edit opened on a row added
				// through binding, cancelling removes the row from its list again.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((CampanyaComercial)this);
				}
			}
		}
		
		/// <summary>
		/// Commits all changes made to an edited entity since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// A clean edit leaves the state as it was. A dirty one marks a binding-new row as
				// Added, or an Unchanged row as Changed.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// This is cleared whether or not anything changed, so a later CancelEdit will not
				// remove the row.
				this.bindingIsNew = false;	
				this.inTxn = false;
			}	
		}
		#endregion
		
		/// <summary>
		/// Gets or sets a reference to the collection this object is a member of.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection; }
			// A value that is not a TList<CampanyaComercial> is stored as null through the "as"
			// cast, and no exception is thrown.
			set { parentCollection = value as TList<CampanyaComercial>; }
		}
		
		private void OnEntityChanged()
		{
			// The list is not told about changes while an edit transaction is open. It is expected
			// to learn of them when the edit ends.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null) {
				parentCollection.EntityChanged(this as CampanyaComercial);
			}	
		}

		/// <summary>
		/// Creates a deep copy of the current <see cref="CampanyaComercial"/> object.
		/// </summary>
		protected virtual CampanyaComercial Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The map of originals to copies is shared down the related collections, so an
				// object reached twice is copied once and cycles end.
				existingCopies = new Hashtable();
			}
			CampanyaComercial newCampanyaComercial = new CampanyaComercial();
			// The first copy registered for this instance is kept. A second visit does not replace
			// it, though this method still returns a fresh object.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newCampanyaComercial);
			
			// Events stay off while fields are copied, so the copy's setters do not notify
			// listeners or a parent list.
			newCampanyaComercial.SuppressEntityEvents = true;
			newCampanyaComercial.IdCampanyaComercial = this.IdCampanyaComercial;
			// The original id is set after the id on purpose, since only the current id goes
			// through the tracking setter.
			newCampanyaComercial.OriginalIdCampanyaComercial = this.OriginalIdCampanyaComercial;
			newCampanyaComercial.CampanyaComercial = this.CampanyaComercial;
			newCampanyaComercial.DescripcionCampanya = this.DescripcionCampanya;
			newCampanyaComercial.FechaInicio = this.FechaInicio;
			newCampanyaComercial.FechaFin = this.FechaFin;
			newCampanyaComercial.ObservacionesCampanya = this.ObservacionesCampanya;
			
			foreach (DictionaryEntry de in this.CustomFields)
				newCampanyaComercial.SetPropertyValue(de.Key.ToString(), de.Value);

			newCampanyaComercial.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
			newCampanyaComercial.MailingCollection = (TList<Mailing>)MakeCopyOf(this.MailingCollection, existingCopies);
			// The state is copied last because the setters above would otherwise leave the copy
			// Added or Changed regardless of the source.
			newCampanyaComercial.EntityState = this.EntityState;
			newCampanyaComercial.SuppressEntityEvents = false;
			return newCampanyaComercial;
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="CampanyaComercial"/> object.
		/// </summary>
		public virtual CampanyaComercial Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current <see cref="CampanyaComercial"/> object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="CampanyaComercial"/> object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		/// <summary>
		///		Called by MakeCopyOf methods for making copies of references as 
		///		complex objects
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null child yields null. Any other object must be cloneable, or a
			// NotSupportedException is thrown.
			if (x == null)
				return null;
				
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///		Called by MakeCopyOf methods for making copies of references as 
		///		complex objects
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}	

			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a memberwise deep copy of this Entity, no relations are kept
		/// </summary>
		public virtual CampanyaComercial DeepCopy()
		{
			return EntityHelper.Clone<CampanyaComercial>(this as CampanyaComercial);
		}

		/// <summary>
		/// Reverts the entity to its original values.
		/// </summary>
		public override void CancelChanges()
		{
			// An open edit is cancelled first, so the restore below starts from committed data.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			this.entityData = null;
			// Without a prior AcceptChanges there is no baseline, and everything resets to
			// defaults: empty name, MinValue start, state Added.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as CampanyaComercialEntityData;
			}
			else
			{
				this.entityData = new CampanyaComercialEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object and keeps the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The accepted values become the baseline that IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity compare against.
			this._originalData = null;
			this._originalData = this.entityData.Clone() as CampanyaComercialEntityData;
		}
		
		/// <summary>
		/// Returns if a property has been changed from the original values.
		/// </summary>
		public bool IsPropertyChanged(CampanyaComercialColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case CampanyaComercialColumn.IdCampanyaComercial:
					return this.entityData.IdCampanyaComercial != this._originalData.IdCampanyaComercial;
				
				case CampanyaComercialColumn.CampanyaComercial:
					return this.entityData.CampanyaComercial != this._originalData.CampanyaComercial;
				
				case CampanyaComercialColumn.DescripcionCampanya:
					return this.entityData.DescripcionCampanya != this._originalData.DescripcionCampanya;
				
				case CampanyaComercialColumn.FechaInicio:
					return this.entityData.FechaInicio != this._originalData.FechaInicio;
				
				case CampanyaComercialColumn.FechaFin:
					// A change from null to a date or back counts, and so does a change of date.
					// Two nulls count as unchanged.
					return this.entityData.FechaFin.HasValue != this._originalData.FechaFin.HasValue || (this.entityData.FechaFin.HasValue && this.entityData.FechaFin != this._originalData.FechaFin.Value);
				
				case CampanyaComercialColumn.ObservacionesCampanya:
					return this.entityData.ObservacionesCampanya != this._originalData.ObservacionesCampanya;
				
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns if all properties has been changed at least one time from the original values.
		/// </summary>
		public bool HasDataChanged()
		{
			// This is true if any column differs from the baseline. As in IsPropertyChanged,
			// before the first AcceptChanges the entity counts as changed.
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdCampanyaComercial != this._originalData.IdCampanyaComercial;
			result = result || this.entityData.CampanyaComercial != this._originalData.CampanyaComercial;
			result = result || this.entityData.DescripcionCampanya != this._originalData.DescripcionCampanya;
			result = result || this.entityData.FechaInicio != this._originalData.FechaInicio;
			result = result || this.entityData.FechaFin.HasValue != this._originalData.FechaFin.HasValue || (this.entityData.FechaFin.HasValue && this.entityData.FechaFin != this._originalData.FechaFin.Value);
			result = result || this.entityData.ObservacionesCampanya != this._originalData.ObservacionesCampanya;
			return result;
		}
	
		/// <summary>
		/// Sets or returns the entity based on the original values in the backend database
		/// </summary>
		public CampanyaComercial GetOriginalEntity()
		{
			// The entity is rebuilt from the stored baseline through the setters, so it starts in
			// the Added state, not Unchanged. Related collections are not carried over.
			if (this._originalData != null)
				return CampanyaComercialBase.CreateCampanyaComercial(this._originalData.IdCampanyaComercial ,this._originalData.CampanyaComercial ,this._originalData.DescripcionCampanya ,this._originalData.FechaInicio ,this._originalData.FechaFin ,this._originalData.ObservacionesCampanya);
			else
			{
				// With no baseline, a deep copy of the current values is returned instead.
				return (CampanyaComercial)this.Clone();
			}
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		override public bool Equals(object Object1)
		{
			// Any CampanyaComercialBase is accepted, so entities of different subclasses with
			// equal values compare equal.
			if (Object1 != null && !(Object1 is System.DBNull) && Object1 is CampanyaComercialBase)
			{ 
				return ValueEquals(this, (CampanyaComercialBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		override public int GetHashCode()
		{
			// A null CampanyaComercial or IdCampanyaComercial hashes like an empty string. The
			// hash is built from mutable values,
			// so it changes after an edit, and an entity used as a dictionary key is lost.
			return ((IdCampanyaComercial == null) ? string.Empty : IdCampanyaComercial).GetHashCode() ^ (CampanyaComercial == null ? String.Empty : CampanyaComercial.ToString()).GetHashCode() ^ (DescripcionCampanya == null ? String.Empty : DescripcionCampanya.ToString()).GetHashCode() ^ FechaInicio.GetHashCode() ^ (! FechaFin.HasValue ? String.Empty : FechaFin.ToString()).GetHashCode() ^ (ObservacionesCampanya == null ? String.Empty : ObservacionesCampanya.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified CampanyaComercial instances are considered equal.
		/// </summary>
		virtual public bool Equals(CampanyaComercialBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified CampanyaComercial instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first CampanyaComercial to compare.</param>
		/// <param name="Object2">The second CampanyaComercial to compare.</param>
		public static bool ValueEquals(CampanyaComercialBase Object1, CampanyaComercialBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			// one or the other is null, but not both
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}

			bool equal = true;
			if (Object1.IdCampanyaComercial != Object2.IdCampanyaComercial) equal = false;
			if (Object1.CampanyaComercial != Object2.CampanyaComercial) equal = false;
			// Two nulls compare equal, and null never equals a string, even an empty one. The end
			// date and notes below follow the same rule.
			if (Object1.DescripcionCampanya != null && Object2.DescripcionCampanya != null)
			{
				if (Object1.DescripcionCampanya != Object2.DescripcionCampanya) equal = false;
			}
			else if (Object1.DescripcionCampanya == null ^ Object2.DescripcionCampanya == null)
			{ 
				equal = false; 
			}
			
			if (Object1.FechaInicio != Object2.FechaInicio) equal = false;
			if (Object1.FechaFin.HasValue && Object2.FechaFin.HasValue)
			{
				if (Object1.FechaFin != Object2.FechaFin) equal = false;
			}
			else if (!Object1.FechaFin.HasValue != !Object2.FechaFin.HasValue)
			{
				equal = false;
			}
			
			if (Object1.ObservacionesCampanya != null && Object2.ObservacionesCampanya != null)
			{
				if (Object1.ObservacionesCampanya != Object2.ObservacionesCampanya) equal = false;
			}
			else if (Object1.ObservacionesCampanya == null ^ Object2.ObservacionesCampanya == null)
			{ 
				equal = false; 
			}
			
			return equal;
		}

		ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]	
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		

		/// <summary>
		/// Elimina el objeto <see cref="CampanyaComercial"/> actual y libera el espacio ocupado.
		/// </summary>
		/// <remarks>
		/// Este método sustituye normalmente al método Dispose el cual no se genera.
		/// </remarks>
		public virtual void Dispose()
		{
			// The list reference is dropped before Disposed fires, so handlers no longer see the
			// entity attached.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Elimina el objeto <see cref="CampanyaComercial"/> actual y libera el espacio ocupado.
		/// </summary>
		/// <remarks>
		/// Este método sustituye normalmente al método Dispose el cual no se genera.
		/// </remarks>
		/// <param name="disposing">El parámetro <c>true</c> o <c>false</c> para indicar si se van a liberar 
		/// los recursos gestionados o no.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Ocurre cuando se gerencia el método Dispose.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Wrapper for IComparable's entity key which will be indexed by the service layer.
		/// </summary>
		[XmlIgnore]
		public virtual CampanyaComercialKey EntityId
		{
			get 
			{
				// The key is made lazily from the current id. The id setter then keeps it in step.
				if(this._entityId == null)
					this._entityId = new CampanyaComercialKey(this);

				return this._entityId;
			}
			set
			{
				// Assigning a key ties it to this entity, so later writes to the key's id go to
				// this entity.
				if(value != null)
					value.Entity = this;

				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		override public EntityState EntityState 
		{
			get{ return entityData.EntityState; }
			set{
			    entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Returns a string that is used in change-tracking and concurrency-checking
		/// (a hashtable key that's composed of the table name, PK, column name).
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// Built once from the table name and id, for example "CampanyaComercial|C01".
				// Later id changes do not update it. This throws if the id is still null on the
				// first read.
				if( entityTrackingKey == null )
				entityTrackingKey = new StringBuilder("CampanyaComercial")
				.Append("|").Append( this.IdCampanyaComercial.ToString() ).ToString();
			                    
				return entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so once built the key cannot be reset this way.
				if( value != null )
					entityTrackingKey = value; 
			}
		}
		
		/// <summary>
		/// Generates a string representation of the object.
		/// </summary>
		/// <returns>A string representing the fields and values of the entity.</returns>
		public override string ToString()
		{
			// The type name is argument 7 and the newline is argument 6. Each field goes on its
			// own line under the type.
			return String.Format(CultureInfo.InvariantCulture, "{7}{6}- IdCampanyaComercial: {0}{6}- CampanyaComercial: {1}{6}- DescripcionCampanya: {2}{6}- FechaInicio: {3}{6}- FechaFin: {4}{6}- ObservacionesCampanya: {5}{6}",this.IdCampanyaComercial, this.CampanyaComercial, (DescripcionCampanya == null ? String.Empty : DescripcionCampanya.ToString()), this.FechaInicio, (! FechaFin.HasValue ? String.Empty : FechaFin.ToString()), (ObservacionesCampanya == null ? String.Empty : ObservacionesCampanya.ToString()), Environment.NewLine, GetType().ToString());
		}
		
		/// <summary>
		/// The OnColumnChanging method raises the CampanyaComercial's ColumnChanging event.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		virtual public void OnColumnChanging(CampanyaComercialColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// The OnColumnChanged method raises the CampanyaComercial's ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		virtual public void OnColumnChanged(CampanyaComercialColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// The OnColumnChanging method raises the CampanyaComercial's ColumnChanging event.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		/// <param name="value">The current value the property is being set to.</param>
		virtual public void OnColumnChanging(CampanyaComercialColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				CampanyaComercialEventHandler handler = ColumnChanging;

				if ((handler != null))
				{
					handler(this, new CampanyaComercialEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// The OnColumnChanged method raises the CampanyaComercial's ColumnChanged event,
		/// and the parent collection's ListChanged event if available.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		/// <param name="value">The current value the property is being set to.</param>
		virtual public void OnColumnChanged(CampanyaComercialColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				CampanyaComercialEventHandler handler = ColumnChanged;

				if ((handler != null))
				{
					handler(this, new CampanyaComercialEventArgs(column, value));
				}
				
				// The parent list is told after the entity's own handlers run, and only when
				// events are not suppressed.
				this.OnEntityChanged();
			}
		}
		
		/// <summary>
		/// 	Raised when one of the properties of the instance is changing.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CampanyaComercialEventHandler ColumnChanging;
		
		/// <summary>
		/// 	Raised when one of the properties of the instance is changed..
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CampanyaComercialEventHandler ColumnChanged;

		/// <summary>
		/// Gets the CampanyaComercialEntityData object for this CampanyaComercial object.
		/// </summary>
		[Browsable(false)]
		public CampanyaComercialEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value controlling whether this entity is internal.
		/// </summary>
		/// <value>
		///    <c>true</c> if entity is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region CampanyaComercialEntityData class
		
		/// <summary>
		/// Encapsulates all the data for an instance of a CampanyaComercial object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class CampanyaComercialEntityData : ICloneable, ICloneableEx
		{
			#region Constructors
			/// <summary>
			/// Creates a new <see cref="CampanyaComercialEntityData"/> entity data class.
			/// </summary>
			public CampanyaComercialEntityData()
			{
			}
			#endregion
	
			#region Public Members
			/// <summary> 
			/// Summary for IdCampanyaComercial property
			/// </summary>
			public string IdCampanyaComercial;
	
			/// <summary> 
			/// Summary for OriginalIdCampanyaComercial property
			/// </summary>
			public string OriginalIdCampanyaComercial;
		
			/// <summary>
			/// Contains the currrent value of the EntityState constant to indicate whether
			/// the entity should be updated, inserted, or deleted when the Update() method
			/// is called.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary> 
			/// Summary for CampanyaComercial property
			/// </summary>
			public string CampanyaComercial = string.Empty;
	
			/// <summary> 
			/// Summary for DescripcionCampanya property
			/// </summary>
			public string DescripcionCampanya = null;
	
			/// <summary> 
			/// Summary for FechaInicio property
			/// </summary>
			public DateTime FechaInicio = DateTime.MinValue;
	
			/// <summary> 
			/// Summary for FechaFin property
			/// </summary>
			public DateTime? FechaFin = null;
	
			/// <summary> 
			/// Summary for ObservacionesCampanya property
			/// </summary>
			public string ObservacionesCampanya = null;
			#endregion
	
			/// <summary>
			/// Clones the Current Values.
			/// </summary>
			public object Clone()
			{
				CampanyaComercialEntityData _tmp = new CampanyaComercialEntityData();
				_tmp.IdCampanyaComercial = this.IdCampanyaComercial;
				_tmp.OriginalIdCampanyaComercial = this.OriginalIdCampanyaComercial;
				_tmp.CampanyaComercial = this.CampanyaComercial;
				_tmp.DescripcionCampanya = this.DescripcionCampanya;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.ObservacionesCampanya = this.ObservacionesCampanya;
				// Only collections already created are copied. The getters would otherwise create
				// empty lists just to clone them.
				if(this._seguimientoCampanyaEmpresaIdCampanyaComercial != null)
					_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)CampanyaComercialBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection);
				if(this._mailingIdCampanyaComercial != null)
					_tmp.MailingCollection = (TList<Mailing>)CampanyaComercialBase.MakeCopyOf(this.MailingCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			///     Clones the entity.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				CampanyaComercialEntityData _tmp = new CampanyaComercialEntityData();
				_tmp.IdCampanyaComercial = this.IdCampanyaComercial;
				_tmp.OriginalIdCampanyaComercial = this.OriginalIdCampanyaComercial;
				_tmp.CampanyaComercial = this.CampanyaComercial;
				_tmp.DescripcionCampanya = this.DescripcionCampanya;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.ObservacionesCampanya = this.ObservacionesCampanya;
				// Unlike the plain Clone, this always copies both collections, creating empty ones
				// through the getters if needed.
				_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>)CampanyaComercialBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
				_tmp.MailingCollection = (TList<Mailing>)CampanyaComercialBase.MakeCopyOf(this.MailingCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

            /// <summary>
            /// Just keeps track of current EntityState of the given entity object instance
            /// </summary>
            [Browsable(false)]
            [XmlIgnore]
			public EntityState EntityState
			{ 
				get { return currentEntityState; } 
				set { currentEntityState = value;} 
			}
            #region Data Properties
			private TList<SeguimientoCampanyaEmpresa> _seguimientoCampanyaEmpresaIdCampanyaComercial;
			private TList<Mailing> _mailingIdCampanyaComercial;

			/// <summary>
			///		Collection containing SeguimientoCampanyaEmpresa_IdCampanyaComercial.
			/// </summary>
			public TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
			{
				get 
				{
					// The collections are created on first read, so callers never see null even
					// after setting null.
					if(this._seguimientoCampanyaEmpresaIdCampanyaComercial == null)
					{
						this._seguimientoCampanyaEmpresaIdCampanyaComercial = new TList<SeguimientoCampanyaEmpresa>();
					}
					return this._seguimientoCampanyaEmpresaIdCampanyaComercial;
				}
				set { this._seguimientoCampanyaEmpresaIdCampanyaComercial = value; }
			}

			/// <summary>
			///		Collection containing Mailing_IdCampanyaComercial.
			/// </summary>
			public TList<Mailing> MailingCollection
			{
				get 
				{
					if(this._mailingIdCampanyaComercial == null)
					{
						this._mailingIdCampanyaComercial = new TList<Mailing>();
					}
					return this._mailingIdCampanyaComercial;
				}
				set { this._mailingIdCampanyaComercial = value; }
			}

#endregion
		}
		#endregion
	}
	#endregion
}
