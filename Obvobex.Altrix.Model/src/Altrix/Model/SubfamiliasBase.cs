using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using Obvobex.Altrix.Model;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


#region Obvobex.Altrix.Model

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity <see cref="Subfamilias"/> flat base class.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class SubfamiliasBase : EntityBase, ISubfamilias, IEntityId<SubfamiliasKey>
	{
		#region Variables

		/// <summary>
		/// Current field values; every property getter and setter reads and writes this object, so
		/// swapping it (undo, cancel) swaps the whole visible state at once.
		/// </summary>
		private SubfamiliasEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private SubfamiliasEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; non-null only while inTxn is true.
		/// </summary>
		private SubfamiliasEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, a second BeginEdit keeps
		/// the first backup and parent-collection change notices are held back.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Kept out of serialization so a serialized entity does not drag its owning list with it.
		/// </summary>
		[NonSerialized]
		TList<Subfamilias> parentCollection;

		/// <summary>
		/// Created lazily by EntityId; IdSubFamilia setter writes through to it so the key always
		/// mirrors the current id.
		/// </summary>
		private SubfamiliasKey _entityId;
		#endregion

		#region Events

		/// <summary>
		/// 	Occurs after the validation rules of the entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// 	Occurs before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event SubfamiliasEventHandler ColumnChanging;

		/// <summary>
		/// 	Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event SubfamiliasEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasBase"/> class.
		/// </summary>
		public SubfamiliasBase()
		{
			entityData = new SubfamiliasEntityData();
			backupData = null;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <param name="_subFamilia"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="_idArancelario"></param>
		public SubfamiliasBase(System.String _idSubFamilia, System.String _subFamilia, System.String _idFamilia, System.String _idArancelario)
		{
			this.entityData = new SubfamiliasEntityData();
			this.backupData = null;

			this.IdSubFamilia = _idSubFamilia;
			this.SubFamilia = _subFamilia;
			this.IdFamilia = _idFamilia;
			this.IdArancelario = _idArancelario;
		}

		/// <summary>
		/// Builds the concrete Subfamilias through the property setters, so change events and
		/// EntityState updates run as for any assignment.
		/// </summary>
		public static Subfamilias CreateSubfamilias(System.String _idSubFamilia, System.String _subFamilia, System.String _idFamilia, System.String _idArancelario)
		{
			Subfamilias newSubfamilias = new Subfamilias();
			newSubfamilias.IdSubFamilia = _idSubFamilia;
			newSubfamilias.SubFamilia = _subFamilia;
			newSubfamilias.IdFamilia = _idFamilia;
			newSubfamilias.IdArancelario = _idArancelario;
			return newSubfamilias;
		}

		#endregion Constructors

		#region Properties

		#region IdSubFamilia
		/// <summary>
		///		Gets or sets the IdSubFamilia property.
		/// </summary>		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String IdSubFamilia
		{
			get
			{
				return entityData.IdSubFamilia;
			}
			
			set
			{
				// Assigning the same value is a no-op: no events fire and EntityState is left
				// alone.
				if (entityData.IdSubFamilia == value) return;
	
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(SubfamiliasColumn.IdSubFamilia, entityData.IdSubFamilia);
				entityData.IdSubFamilia = value;
				// Keeps the primary-key object in step; SubfamiliasKey.IdSubFamilia writes back to
				// this property, and the equality check above stops that from recursing.
				EntityId.IdSubFamilia = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added and a Deleted
				// one stays Deleted after edits.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubfamiliasColumn.IdSubFamilia, entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");
			}
		}

		/// <summary>
		///		Gets or sets the Original IdSubFamilia property.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdSubFamilia
		{
			get
			{
				return entityData.OriginalIdSubFamilia;
			}
			set
			{
				entityData.OriginalIdSubFamilia = value;
			}
		}
		#endregion IdSubFamilia		

		#region SubFamilia
		/// <summary>
		///		Gets or sets the SubFamilia property.
		/// </summary>		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String SubFamilia
		{
			get
			{
				return entityData.SubFamilia;
			}
			
			set
			{
				if (entityData.SubFamilia == value) return;
	
				OnColumnChanging(SubfamiliasColumn.SubFamilia, entityData.SubFamilia);
				entityData.SubFamilia = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubfamiliasColumn.SubFamilia, entityData.SubFamilia);
				OnPropertyChanged("SubFamilia");
			}
		}
		#endregion SubFamilia		

		#region IdFamilia
		/// <summary>
		///		Gets or sets the IdFamilia property.
		/// </summary>		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String IdFamilia
		{
			get
			{
				return entityData.IdFamilia;
			}
			
			set
			{
				if (entityData.IdFamilia == value) return;
	
				OnColumnChanging(SubfamiliasColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubfamiliasColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}
		#endregion IdFamilia		

		#region IdArancelario
		/// <summary>
		///		Gets or sets the IdArancelario property.
		/// </summary>		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String IdArancelario
		{
			get
			{
				return entityData.IdArancelario;
			}
			
			set
			{
				if (entityData.IdArancelario == value) return;
	
				OnColumnChanging(SubfamiliasColumn.IdArancelario, entityData.IdArancelario);
				entityData.IdArancelario = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubfamiliasColumn.IdArancelario, entityData.IdArancelario);
				OnPropertyChanged("IdArancelario");
			}
		}
		#endregion IdArancelario		
	
		#region IdFamiliaSource	
		/// <summary>
		/// 	Refers to the parent <see cref="Obvobex.Altrix.Model.Familias"/> object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Familias IdFamiliaSource
		{
			// Not serialized to XML, so the parent family reference is lost on an XML round trip;
			// IdFamilia still holds the link value.
			get	{ return entityData.IdFamiliaSource; }
			set	{ entityData.IdFamiliaSource = value; }
		}		
		#endregion IdFamiliaSource

		#region HistoricoLineaFormulaCollection	
		[Bindable(false)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get	{ return entityData.HistoricoLineaFormulaCollection; }
			set	{ entityData.HistoricoLineaFormulaCollection = value; }
		}
		#endregion HistoricoLineaFormulaCollection

		#region ArticulosCollection	
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get	{ return entityData.ArticulosCollection; }
			set	{ entityData.ArticulosCollection = value; }
		}
		#endregion ArticulosCollection

		#region SGAReglasCollection	
		[Bindable(false)]
		public virtual TList<SGAReglas> SGAReglasCollection
		{
			get	{ return entityData.SGAReglasCollection; }
			set	{ entityData.SGAReglasCollection = value; }
		}
		#endregion SGAReglasCollection

		#region FamSubFamReglasParametrosCollection	
		[Bindable(false)]
		public virtual TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
		{
			get	{ return entityData.FamSubFamReglasParametrosCollection; }
			set	{ entityData.FamSubFamReglasParametrosCollection = value; }
		}
		#endregion FamSubFamReglasParametrosCollection

		#region OrganizacionArticuloCollection	
		[Bindable(false)]
		public virtual TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get	{ return entityData.OrganizacionArticuloCollection; }
			set	{ entityData.OrganizacionArticuloCollection = value; }
		}
		#endregion OrganizacionArticuloCollection

		#region LineaFormulaCollection	
		[Bindable(false)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get	{ return entityData.LineaFormulaCollection; }
			set	{ entityData.LineaFormulaCollection = value; }
		}
		#endregion LineaFormulaCollection

		#endregion Properties 

		#region Methods
			
		/// <summary>
		/// Lengths of 20 and 150 characters match the stored column sizes; IdSubFamilia and
		/// IdFamilia must not be null, SubFamilia and IdArancelario may be.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSubFamilia", "Id Sub Familia"));
			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));
			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("SubFamilia", "Sub Familia", 150));			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdFamilia", "Id Familia"));
			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArancelario", "Id Arancelario", 20));						
				
			// Static event, so a handler attached here adds extra rules to every instance that
			// builds its rules afterwards.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Custom Properties		
		/// <summary>
		///		Gets the name of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
public override string TableName
		{
			get { return "Subfamilias"; }
		}
		#endregion Custom Properties

		#region Used Internally By Code Smith Template
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// Order follows the SubfamiliasColumn members and the table columns.
			get { return new string[] { "IdSubFamilia", "SubFamilia", "IdFamilia", "IdArancelario" }; }
		}
		#endregion
	
		#region CancelAddNewEventHandler
		/// <summary>
		/// 	Represents the method that will handle events raised with the CancelAddNew or Rejected event.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;


		/// <summary>
		/// 	Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, such as during Copy, no CancelAddNew handler is
			// told.
			if (SuppressEntityEvents) 
				return;				
				
			// Copied to a local so a handler removed on another thread between the check and the
			// call does not cause a null invocation.
			SubfamiliasBase.CancelAddNewEventHandler handler = CancelAddNew;		

			if (handler != null)
			{
				handler(this, EventArgs.Empty);			
			}
		}
		#endregion
	
		#region IEditableObject Members
		
		/// <summary>
		///		Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored so the backup keeps the state from before the
			// first one.
			if (!inTxn)
			{ 
				backupData = entityData.Clone() as SubfamiliasEntityData; 
				inTxn = true; 
			} 
		}
		
		/// <summary>
		///		Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the backup object itself, not a copy; EntityState is inside it, so the
				// state flag is rolled back too.
				entityData = backupData;
				backupData = null;
				inTxn = false;
	
				// A row added through a binding list and then cancelled is removed from its owning
				// list, as IBindingList expects.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Obvobex.Altrix.Model.Subfamilias)this);
				}
			}
		}
		
		/// <summary>
		///		Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A new row only becomes Added if something was actually edited; an untouched new
				// row keeps its state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer treats the
				// row as newly added.
				this.bindingIsNew = false;			
				inTxn = false;
			}
		}
		#endregion		

		#region II2EEntity Members
		/// <summary>
		/// 
		/// </summary>
        [XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<Subfamilias>;
			}
		}
		#endregion

		void OnEntityChanged()
		{
			// Change notices to the owning list are held back during an edit and while events are
			// suppressed; EndEdit does not send one afterwards.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					// Notify parent object that the IEntity has changed
					parentCollection.EntityChanged(this as Subfamilias);
				}
			}
		}

		#region Copy
		/// <summary>
		///		Clone and Deep Copy functions
		/// </summary>
		protected virtual Subfamilias Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Subfamilias newSubfamilias = new Subfamilias();
			// Registered before any child is copied so children that refer back to this entity get
			// the new copy instead of recursing forever.
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, newSubfamilias);
			// Suppressed so assigning fields on the copy raises no column or parent-list events.
			newSubfamilias.SuppressEntityEvents = true;
			newSubfamilias.IdSubFamilia = this.IdSubFamilia;
			newSubfamilias.OriginalIdSubFamilia = this.OriginalIdSubFamilia;
			newSubfamilias.SubFamilia = this.SubFamilia;
			newSubfamilias.IdFamilia = this.IdFamilia;
			newSubfamilias.IdArancelario = this.IdArancelario;
            if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource)) 
                newSubfamilias.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Obvobex.Altrix.Model.Familias;
			else 
                newSubfamilias.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Obvobex.Altrix.Model.Familias;
			        foreach (DictionaryEntry field in this.CustomFields)
            	newSubfamilias.SetPropertyValue(field.Key.ToString(), field.Value);
            newSubfamilias.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
            newSubfamilias.ArticulosCollection = (TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
            newSubfamilias.SGAReglasCollection = (TList<SGAReglas>) MakeCopyOf(this.SGAReglasCollection, existingCopies);
            newSubfamilias.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>) MakeCopyOf(this.FamSubFamReglasParametrosCollection, existingCopies);
            newSubfamilias.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
            newSubfamilias.LineaFormulaCollection = (TList<LineaFormula>) MakeCopyOf(this.LineaFormulaCollection, existingCopies);
			// Set last because the property setters above may have moved the copy's state; the
			// copy ends with the source's state.
			newSubfamilias.EntityState = this.EntityState;
			
			newSubfamilias.SuppressEntityEvents = false;
			return newSubfamilias;
		}
		
		/// <summary>
		///		Returns a Typed Obvobex.Altrix.Model.Subfamilias Entity which is a copy of this instance.
		/// </summary>
		public virtual Subfamilias Copy()
		{
			// Starts a fresh copy map, so the copy shares no objects with the source.
			return this.Copy(null);
		}		
		#endregion
	
		#region Clone
		/// <summary>
		///		Returns a Clone of this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///		Returns a Clone of this instance including child collections and nested hierarchies.
		/// </summary>
		/// <param name="existingCopies">An <see cref="IDictionary"/> of existing copies which this method will append to and utilize.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// 	Clones an object.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>The cloned object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Shallow single-level clone with no copy map; used by the entity data clone used for
			// edit backups and snapshots.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Any non-null value that is not cloneable makes the whole copy fail rather than
				// share the reference.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// 	Clones an object.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">An <see cref="IDictionary"/> of existing copies which this method will append to and utilize.</param>
		/// <returns>The cloned object.</returns>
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
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion

		#region DeepCopy
		/// <summary>
		///		Perform a deep copy, the copy is disconnected from this instance,
		///		any changes made to this object's member variables will not affect the deeply copied object.
		///		The deep copied object's entityState will be equal to the source's entityState.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public virtual Subfamilias DeepCopy()
		{
			// A separate copying path from Copy; the result keeps the source's EntityState.
			return EntityHelper.Clone<Subfamilias>(this as Subfamilias);
		}
		#endregion

		#region CancelChanges
		/// <summary>
		///		Reverts the instance to its previous state before any changes occurred.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject e = this;
			// Ends any open edit first, then discards the current data in favour of the snapshot.
			e.CancelEdit();

			this.entityData = null;

			if (_originalData != null)
			{
				// Cloned so further edits do not alter the snapshot and CancelChanges can be used
				// again.
				this.entityData = _originalData.Clone() as SubfamiliasEntityData;
			}
			else
			{
				// With no snapshot yet, the entity is reset to an empty new object whose state is
				// Added.
				this.entityData = new SubfamiliasEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		///		Accepts changes to the instance.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshot taken after the base has accepted changes, so the stored EntityState is the
			// accepted one.
			_originalData = entityData.Clone() as SubfamiliasEntityData;
		}
		#endregion
				
		#region IsPropertyChanged
		/// <summary>
		/// 	Returns a value indicating if the Property value has changed since the last save.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(SubfamiliasColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, since _originalData is
			// null until then.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SubfamiliasColumn.IdSubFamilia:
					// Ordinal string comparison; a change from null to an empty string counts as
					// changed.
					return entityData.IdSubFamilia != _originalData.IdSubFamilia;
				case SubfamiliasColumn.SubFamilia:
					return entityData.SubFamilia != _originalData.SubFamilia;
				case SubfamiliasColumn.IdFamilia:
					return entityData.IdFamilia != _originalData.IdFamilia;
				case SubfamiliasColumn.IdArancelario:
					return entityData.IdArancelario != _originalData.IdArancelario;
				// Columns not handled here report no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 	Returns true if the any of the object properties changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if it has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			
			// Evaluation stops at the first change found; this also counts the entity as changed
			// before the first AcceptChanges.
			hasChanged = hasChanged || (entityData.IdSubFamilia != _originalData.IdSubFamilia);
			hasChanged = hasChanged || (entityData.SubFamilia != _originalData.SubFamilia);
			hasChanged = hasChanged || (entityData.IdFamilia != _originalData.IdFamilia);
			hasChanged = hasChanged || (entityData.IdArancelario != _originalData.IdArancelario);
			
			return hasChanged;
		}
		#endregion
		
		#region GetOriginalEntity()
		/// <summary>
		/// 	Gets a copy of this entity with the original data.
		/// </summary>
		/// <returns></returns>
		public Subfamilias GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateSubfamilias(this._originalData.IdSubFamilia, this._originalData.SubFamilia, this._originalData.IdFamilia, this._originalData.IdArancelario);
			else
				return (Subfamilias)this.Clone();
		}
		#endregion
		
		#region Object Overrides

		#region Equals
		/// <summary>
		/// 	Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		/// 	<see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal; the comparison is by field values, not
			// identity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is SubfamiliasBase)
				return ValueEquals(this, (SubfamiliasBase)Object1);

			return false;
		}
		#endregion
		
		#region GetHashCode
		/// <summary>
		/// 	Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// 	A hash code for the current <see cref="System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			int hash = 0;
			// IdFamilia, IdSubFamilia and the
			// optional fields hash null as an empty string, so null and "" collide, which is
			// allowed because equal values must only share a hash.
			hash = hash ^ ((this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia).GetHashCode();
			hash = hash ^ (SubFamilia == null ? String.Empty.GetHashCode() : SubFamilia.ToString().GetHashCode());
			hash = hash ^ (IdFamilia == null ? String.Empty.GetHashCode() : IdFamilia.ToString().GetHashCode());
			// Hash depends on mutable fields, so changing a value while the entity is a key in a
			// hash table makes it unfindable.
			hash = hash ^ (IdArancelario == null ? String.Empty.GetHashCode() : IdArancelario.ToString().GetHashCode());

			return hash;
		}
		#endregion		

		#region ValueEquals(object)
		/// <summary>
		///     Returns whether values of two instances are equal.
		/// </summary>
		/// <param name="toObject">An instance of an SubfamiliasBase.</param>
		/// <returns>
		/// 	<c>true</c> if the values are same; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(SubfamiliasBase toObject)
		{
			if (toObject == null)
				return false;
			return SubfamiliasBase.ValueEquals(this, toObject);
		}
		#endregion
		
		#region ValueEquals
		/// <summary>
		///     Returns whether values of two instances are equal.
		/// </summary>
		/// <param name="Object1">An instance of an SubfamiliasBase.</param>
		/// <param name="Object2">An instance of an SubfamiliasBase.</param>
		/// <returns>
		/// 	<c>true</c> if the values are same; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(SubfamiliasBase Object1, SubfamiliasBase Object2)
		{
			// if both are null, return true
			if( Object1 == null && Object2 == null ) return true;

			// if either one is null return false. 
			//		if both were null we would have already exited.
			if( Object1 == null ^ Object2 == null ) return false;

			bool Equal = true;

			// Ordinal comparison; all four fields must match and no child list or parent reference
			// is compared.
			if( Object1.IdSubFamilia != Object2.IdSubFamilia ) Equal = false;
			// Two nulls are equal; one null and one value are not; a null and an empty string are
			// not equal.
			if( Object1.SubFamilia != null && Object2.SubFamilia != null )
			{
				if (Object1.SubFamilia != Object2.SubFamilia) Equal = false;
			}
			else if (Object1.SubFamilia == null ^ Object2.SubFamilia == null)
			{
				Equal = false;
			}
			if( Object1.IdFamilia != Object2.IdFamilia ) Equal = false;
			if( Object1.IdArancelario != null && Object2.IdArancelario != null )
			{
				if (Object1.IdArancelario != Object2.IdArancelario) Equal = false;
			}
			else if (Object1.IdArancelario == null ^ Object2.IdArancelario == null)
			{
				Equal = false;
			}

			return Equal;
		}
		#endregion
		#endregion

		#region ISite Members

		/// <summary>
		///		Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region | IDisposable Members |

		/// <summary>
		/// 	Occurs when the component is disposed by a call to the <see cref="Dispose()"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;


		/// <summary>
		/// 	Dispose by calling the <see cref="Dispose(bool)"></see> method.
		/// </summary>
		/// <remarks>
		/// 	This object is no longer valid after this operation.
		/// </remarks>
		public virtual void Dispose()
		{
			// Detached first so nothing is sent to the owning list during or after disposal.
			this.parentCollection = null;
			Dispose(true);
			// Called although no finalizer is shown in this class; harmless and keeps subclasses
			// with one from running it twice.
			System.GC.SuppressFinalize(this);
		}


		/// <summary>
		/// 	Raises the <see cref="Disposed"/> event when called directly or indirectly by user code.
		/// </summary>
		/// <param name="disposing">
		///		If <c>disposing</c> is true, the method has been called directly or indirectly by a user's code. 
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityKey Members
		
		/// <summary>
		/// 	Gets or sets the EntityId which contains the values of the table primary key.
		///		Those values are used internally for object tracking and data retrieval.
		/// </summary>
		[XmlIgnore()]
		public virtual SubfamiliasKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is built from the id at first access; the IdSubFamilia setter keeps
					// it current afterwards.
					_entityId = new SubfamiliasKey(this);
				}
    
				return _entityId; 
			}
			set
			{
				// Binds the key back to this entity so later edits of the key's id update the
				// entity.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion

		#region IEntity Members
		
		/// <summary>
		///		Gets or sets a value indicating whether the Entity can impact or be impacted by set operations
		///		against a data store.
		///		The property is used for persistence of physical instances not logical instances.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		///		Gets or sets a key value pair used to track instances of entity.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{ 
				// Cached at first read; changing IdSubFamilia later does not change the key.
				// Throws if IdSubFamilia is null at that point.
				if( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("Subfamilias").Append("|").Append( this.IdSubFamilia.ToString() ).ToString();
			
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
				    entityTrackingKey = value;
			}
		}		
		#endregion

		#region Properties Added by SmartEnumPropertiesPlugin		
		/// <summary>
		/// 	Returns a string representation of this instance.
		/// </summary>
		/// <returns>
		/// 	A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return string.Format(
				CultureInfo.InvariantCulture,
				"{5}{4}- IdSubFamilia: {0}{4}- SubFamilia: {1}{4}- IdFamilia: {2}{4}- IdArancelario: {3}{4}",
				IdSubFamilia, (SubFamilia == null ? String.Empty : SubFamilia.ToString()), IdFamilia, (IdArancelario == null ? String.Empty : IdArancelario.ToString()), Environment.NewLine, GetType());
		}


		/// <summary>
		/// 	Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(SubfamiliasColumn column) { OnColumnChanging(column, null); }

		
		/// <summary>
		/// 	Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(SubfamiliasColumn column) { OnColumnChanged(column, null); }


		/// <summary>
		/// 	Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(SubfamiliasColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return;

			SubfamiliasEventHandler handler = ColumnChanging;		

			if (handler != null)
				handler(this, new SubfamiliasEventArgs(column, value));
		}
		
		
		/// <summary>
		/// 	Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
				public virtual void OnColumnChanged(SubfamiliasColumn column, object value)
		{	
			if (SuppressEntityEvents) 
				return;
				
			SubfamiliasEventHandler handler = ColumnChanged;		

			if (handler != null)			
				handler(this, new SubfamiliasEventArgs(column, value));

			// Parent list is told only after the changed handlers have run.
			OnEntityChanged();
		}
		#endregion 
		
		/// <summary>
		/// 	contains a copy of this entity, which was the original source
		///		the values will only be populated when the connection data is not the same
		///		as the immediate data.
		/// </summary>
		[Browsable(false)]
		public SubfamiliasEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// 	Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#region Nested type: SubfamiliasEntityData
		
		/// <summary>
		///     The type which encapsulates all the data for the <see cref="Subfamilias"/> entity.
		///		All your interaction with the underlying data must be through this property <see cref="Subfamilias.entityData"/>
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class SubfamiliasEntityData : ICloneable, ICloneableEx
		{
			#region Variables
			public System.String IdSubFamilia;
			public System.String OriginalIdSubFamilia;
			public System.String SubFamilia = null;
			/// <summary>
			/// IdFamilia starts as an empty string while IdSubFamilia starts null, so NotNull
			/// validation fails on a new entity only for IdSubFamilia.
			/// </summary>
			public System.String IdFamilia = string.Empty;
			public System.String IdArancelario = null;
			private Familias _idFamiliaSource = null;

			#region Collections

			private TList<HistoricoLineaFormula> _historicoLineaFormulaIdSubFamilia;
			private TList<Articulos> _articulosIdSubFamilia;
			private TList<SGAReglas> _sGAReglasIdSubFamilia;
			private TList<FamSubFamReglasParametros> _famSubFamReglasParametrosIdSubFamilia;
			private TList<OrganizacionArticulo> _organizacionArticuloIdSubFamilia;
			private TList<LineaFormula> _lineaFormulaIdSubFamilia;
			#endregion
			#endregion
			
			#region Parent Properties
			
				
			/// <summary>
			/// 	Gets or sets the parent <see cref="Familias"/> object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get	{ return _idFamiliaSource; }
				set	{ _idFamiliaSource = value; }
			}
			#endregion

			#region Collections

			/// <summary>
			/// Represents the collection for HistoricoLineaFormula by IdSubFamilia
			/// </summary>
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get
				{
					// Lists are created on first read, so the getter never returns null; assigning
					// null just resets it to lazy creation.
					if(_historicoLineaFormulaIdSubFamilia == null)
					{
						_historicoLineaFormulaIdSubFamilia = new TList<HistoricoLineaFormula>();
					}
					
					return _historicoLineaFormulaIdSubFamilia;
				}

				set { _historicoLineaFormulaIdSubFamilia = value; }
			}

			/// <summary>
			/// Represents the collection for Articulos by IdSubFamilia
			/// </summary>
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if(_articulosIdSubFamilia == null)
					{
						_articulosIdSubFamilia = new TList<Articulos>();
					}
					
					return _articulosIdSubFamilia;
				}

				set { _articulosIdSubFamilia = value; }
			}

			/// <summary>
			/// Represents the collection for SGAReglas by IdSubFamilia
			/// </summary>
			public TList<SGAReglas> SGAReglasCollection
			{
				get
				{
					if(_sGAReglasIdSubFamilia == null)
					{
						_sGAReglasIdSubFamilia = new TList<SGAReglas>();
					}
					
					return _sGAReglasIdSubFamilia;
				}

				set { _sGAReglasIdSubFamilia = value; }
			}

			/// <summary>
			/// Represents the collection for FamSubFamReglasParametros by IdSubFamilia
			/// </summary>
			public TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
			{
				get
				{
					if(_famSubFamReglasParametrosIdSubFamilia == null)
					{
						_famSubFamReglasParametrosIdSubFamilia = new TList<FamSubFamReglasParametros>();
					}
					
					return _famSubFamReglasParametrosIdSubFamilia;
				}

				set { _famSubFamReglasParametrosIdSubFamilia = value; }
			}

			/// <summary>
			/// Represents the collection for OrganizacionArticulo by IdSubFamilia
			/// </summary>
			public TList<OrganizacionArticulo> OrganizacionArticuloCollection
			{
				get
				{
					if(_organizacionArticuloIdSubFamilia == null)
					{
						_organizacionArticuloIdSubFamilia = new TList<OrganizacionArticulo>();
					}
					
					return _organizacionArticuloIdSubFamilia;
				}

				set { _organizacionArticuloIdSubFamilia = value; }
			}

			/// <summary>
			/// Represents the collection for LineaFormula by IdSubFamilia
			/// </summary>
			public TList<LineaFormula> LineaFormulaCollection
			{
				get
				{
					if(_lineaFormulaIdSubFamilia == null)
					{
						_lineaFormulaIdSubFamilia = new TList<LineaFormula>();
					}
					
					return _lineaFormulaIdSubFamilia;
				}

				set { _lineaFormulaIdSubFamilia = value; }
			}
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// 	Returns a Typed SubfamiliasEntityData Object
			/// </summary>
			public object Clone()
			{
				SubfamiliasEntityData _tmp = new SubfamiliasEntityData();
				_tmp.IdSubFamilia = this.IdSubFamilia;
				_tmp.OriginalIdSubFamilia = this.OriginalIdSubFamilia;
				_tmp.SubFamilia = this.SubFamilia;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdArancelario = this.IdArancelario;
		
				// Copies the parent family rather than sharing it, so each backup owns its own
				// parent graph.
				if (this.IdFamiliaSource != null)
					_tmp.IdFamiliaSource = SubfamiliasBase.MakeCopyOf(this.IdFamiliaSource) as Familias;

			
				#region Collections

				// The private fields are checked so cloning does not create empty lists that were
				// never used.
				if (this._historicoLineaFormulaIdSubFamilia != null)
					_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) SubfamiliasBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if (this._articulosIdSubFamilia != null)
					_tmp.ArticulosCollection = (TList<Articulos>) SubfamiliasBase.MakeCopyOf(this.ArticulosCollection);
				if (this._sGAReglasIdSubFamilia != null)
					_tmp.SGAReglasCollection = (TList<SGAReglas>) SubfamiliasBase.MakeCopyOf(this.SGAReglasCollection);
				if (this._famSubFamReglasParametrosIdSubFamilia != null)
					_tmp.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>) SubfamiliasBase.MakeCopyOf(this.FamSubFamReglasParametrosCollection);
				if (this._organizacionArticuloIdSubFamilia != null)
					_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) SubfamiliasBase.MakeCopyOf(this.OrganizacionArticuloCollection);
				if (this._lineaFormulaIdSubFamilia != null)
					_tmp.LineaFormulaCollection = (TList<LineaFormula>) SubfamiliasBase.MakeCopyOf(this.LineaFormulaCollection);
				#endregion Collections
		
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			/// 	Clone the current Object
			/// </summary>
			/// <param name="existingCopies">The collection of existing copies</param>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike the plain Clone, this reads the public list properties and so always
				// gives the copy non-null lists.
				if(existingCopies == null) existingCopies = new Hashtable();
		
				SubfamiliasEntityData _tmp = new SubfamiliasEntityData();
				_tmp.IdSubFamilia = this.IdSubFamilia;
				_tmp.OriginalIdSubFamilia = this.OriginalIdSubFamilia;
				_tmp.SubFamilia = this.SubFamilia;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdArancelario = this.IdArancelario;
				// A parent already copied in this operation is reused to keep a single copy per
				// object.
				if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource)) // add checking for null - this is a special case
					_tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				else
					_tmp.IdFamiliaSource = SubfamiliasBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;

				#region Collections
				_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) SubfamiliasBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
				_tmp.ArticulosCollection = (TList<Articulos>) SubfamiliasBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				_tmp.SGAReglasCollection = (TList<SGAReglas>) SubfamiliasBase.MakeCopyOf(this.SGAReglasCollection, existingCopies);
				_tmp.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>) SubfamiliasBase.MakeCopyOf(this.FamSubFamReglasParametrosCollection, existingCopies);
				_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) SubfamiliasBase.MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
				_tmp.LineaFormulaCollection = (TList<LineaFormula>) SubfamiliasBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
				#endregion Collections

				_tmp.EntityState = this.EntityState;
		
				return _tmp;
			}
			#endregion ICloneable Members

			#region ICloneableEx Members

			/// <summary>
			/// 	Gets or sets the state of the entity data.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a freshly created entity is treated as a row to insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion ICloneableEx Members
		}
		#endregion SubfamiliasEntityData

		/// <summary>
		///		Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion SubfamiliasBase
}
