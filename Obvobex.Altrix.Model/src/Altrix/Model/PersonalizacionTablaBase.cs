#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represent the object (without the database code that would be found in a Concrete Class).
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PersonalizacionTablaBase
		: Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IPersonalizacionTabla, IEntityId<PersonalizacionTablaKey>
		{
		#region Constructors

		/// <summary>
		///		The initial constructor.
		/// </summary>
		public PersonalizacionTablaBase()
		{
			// The live data block starts with state Added and null or zero fields; there is no
			// snapshot until AcceptChanges, and no binding edit is open.
			entityData = new PersonalizacionTablaEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initialize the object with values.
		/// </summary>
 		public PersonalizacionTablaBase(int _idPersonalizacionTabla, int _idTabla, System.Nullable<int> _idLineaTabla, string _campoPorDefecto, string _listaCamposPorDefecto, System.Nullable<bool> _admiteIncidencias, string _nombre, string _idFormulario, string _valorPorDefecto)
		{
			entityData = new PersonalizacionTablaEntityData();
			backupData = null;

			// The values go through the setters, so events fire and the key is updated. The state
			// starts as Added and stays Added.
			this.IdPersonalizacionTabla = _idPersonalizacionTabla;
			this.IdTabla = _idTabla;
			this.IdLineaTabla = _idLineaTabla;
			this.CampoPorDefecto = _campoPorDefecto;
			this.ListaCamposPorDefecto = _listaCamposPorDefecto;
			this.AdmiteIncidencias = _admiteIncidencias;
			this.Nombre = _nombre;
			this.IdFormulario = _idFormulario;
			this.ValorPorDefecto = _valorPorDefecto;
		}

		/// <summary>
		///     Create a PersonalizacionTabla object.
		/// </summary>
		public static PersonalizacionTabla CreatePersonalizacionTabla(int _idPersonalizacionTabla, int _idTabla, System.Nullable<int> _idLineaTabla, string _campoPorDefecto, string _listaCamposPorDefecto, System.Nullable<bool> _admiteIncidencias, string _nombre, string _idFormulario, string _valorPorDefecto)
		{
			// The factory fills a new entity through its setters, the same way the value
			// constructor does.
			PersonalizacionTabla newPersonalizacionTabla = new PersonalizacionTabla();

			newPersonalizacionTabla.IdPersonalizacionTabla = _idPersonalizacionTabla;
			newPersonalizacionTabla.IdTabla = _idTabla;
			newPersonalizacionTabla.IdLineaTabla = _idLineaTabla;
			newPersonalizacionTabla.CampoPorDefecto = _campoPorDefecto;
			newPersonalizacionTabla.ListaCamposPorDefecto = _listaCamposPorDefecto;
			newPersonalizacionTabla.AdmiteIncidencias = _admiteIncidencias;
			newPersonalizacionTabla.Nombre = _nombre;
			newPersonalizacionTabla.IdFormulario = _idFormulario;
			newPersonalizacionTabla.ValorPorDefecto = _valorPorDefecto;

			return newPersonalizacionTabla;
		}
		#endregion Constructors

		#region Event Handlers
		/// <summary>
		///		Fires after the Validation Rules collection has been initialized.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		///		Fires when a column was changing.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event Obvobex.Altrix.Model.PersonalizacionTablaEventHandler ColumnChanging;

		/// <summary>
		///		Fires when a column was changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event Obvobex.Altrix.Model.PersonalizacionTablaEventHandler ColumnChanged;
		
		#endregion

		#region Public Properties

		/// <summary>
		///		IdPersonalizacionTabla property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdPersonalizacionTabla
		{
			get { return entityData.IdPersonalizacionTabla; }
			set
			{
				// Assigning an equal value returns early, raising no events and leaving the state
				// as it is; for strings the comparison is ordinal and null equals only null.
				if(entityData.IdPersonalizacionTabla == value)
					return;

				// ColumnChanging gets the old value before the assignment, and ColumnChanged gets
				// the new value after it. A handler that reads the property during ColumnChanging
				// still sees the old value.
				this.OnColumnChanging(PersonalizacionTablaColumn.IdPersonalizacionTabla, entityData.IdPersonalizacionTabla);
				entityData.IdPersonalizacionTabla = value;
				// The key object follows the Id at once. EntityId creates the key on first read,
				// so this line may build it.
				this.EntityId.IdPersonalizacionTabla = value;
				// Only Unchanged becomes Changed; Added and other states are kept, so a new entity
				// stays Added however often it is edited.
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.IdPersonalizacionTabla, entityData.IdPersonalizacionTabla);
				this.OnPropertyChanged("IdPersonalizacionTabla");
			}
		}

		/// <summary>
		///		Original value the IdPersonalizacionTabla property. 
		/// </summary>
		/// <value>returns the original value ofthe IdPersonalizacionTabla property. It will be different than the current value
		///			if the current value has changed but has not yet been saved.</value>
		[Browsable(false)]
		public virtual int OriginalIdPersonalizacionTabla
		{
			get { return entityData.OriginalIdPersonalizacionTabla; }
			// Setting this raises no event and does not change the state; it is a plain store used
			// when copying.
			set	{ entityData.OriginalIdPersonalizacionTabla = value; }
		}

		/// <summary>
		///		IdTabla property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get { return entityData.IdTabla; }
			set
			{
				if(entityData.IdTabla == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.IdTabla, entityData.IdTabla);
				this.OnPropertyChanged("IdTabla");
			}
		}

		/// <summary>
		///		IdLineaTabla property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdLineaTabla
		{
			get { return entityData.IdLineaTabla; }
			set
			{
				if(entityData.IdLineaTabla == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.IdLineaTabla, entityData.IdLineaTabla);
				entityData.IdLineaTabla = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.IdLineaTabla, entityData.IdLineaTabla);
				this.OnPropertyChanged("IdLineaTabla");
			}
		}

		/// <summary>
		///		CampoPorDefecto property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CampoPorDefecto
		{
			get { return entityData.CampoPorDefecto; }
			set
			{
				if(entityData.CampoPorDefecto == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.CampoPorDefecto, entityData.CampoPorDefecto);
				entityData.CampoPorDefecto = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.CampoPorDefecto, entityData.CampoPorDefecto);
				this.OnPropertyChanged("CampoPorDefecto");
			}
		}

		/// <summary>
		///		ListaCamposPorDefecto property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ListaCamposPorDefecto
		{
			get { return entityData.ListaCamposPorDefecto; }
			set
			{
				if(entityData.ListaCamposPorDefecto == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.ListaCamposPorDefecto, entityData.ListaCamposPorDefecto);
				entityData.ListaCamposPorDefecto = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.ListaCamposPorDefecto, entityData.ListaCamposPorDefecto);
				this.OnPropertyChanged("ListaCamposPorDefecto");
			}
		}

		/// <summary>
		///		AdmiteIncidencias property. 
		/// </summary>
		/// <value>This type is bit.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<bool> AdmiteIncidencias
		{
			get { return entityData.AdmiteIncidencias; }
			set
			{
				if(entityData.AdmiteIncidencias == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.AdmiteIncidencias, entityData.AdmiteIncidencias);
				entityData.AdmiteIncidencias = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.AdmiteIncidencias, entityData.AdmiteIncidencias);
				this.OnPropertyChanged("AdmiteIncidencias");
			}
		}

		/// <summary>
		///		Nombre property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				if(entityData.Nombre == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.Nombre, entityData.Nombre);
				this.OnPropertyChanged("Nombre");
			}
		}

		/// <summary>
		///		IdFormulario property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFormulario
		{
			get { return entityData.IdFormulario; }
			set
			{
				if(entityData.IdFormulario == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.IdFormulario, entityData.IdFormulario);
				entityData.IdFormulario = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.IdFormulario, entityData.IdFormulario);
				this.OnPropertyChanged("IdFormulario");
			}
		}

		/// <summary>
		///		ValorPorDefecto property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorPorDefecto
		{
			get { return entityData.ValorPorDefecto; }
			set
			{
				if(entityData.ValorPorDefecto == value)
					return;

				this.OnColumnChanging(PersonalizacionTablaColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				entityData.ValorPorDefecto = value;
				if ( EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				this.OnColumnChanged(PersonalizacionTablaColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				this.OnPropertyChanged("ValorPorDefecto");
			}
		}
		#endregion Public Properties

		#region Source Properties

		/// <summary>
		///		Source of IdFormularioSource. 
		/// </summary>
		/// <value>This type is  Obvobex.Altrix.Model.Formularios .</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Formularios IdFormularioSource
		{
			get	{ return entityData.IdFormularioSource; }
			set	{ entityData.IdFormularioSource = value; }
		}

		/// <summary>
		///		Source of IdLineaTablaSource. 
		/// </summary>
		/// <value>This type is  Obvobex.Altrix.Model.LineaTabla .</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.LineaTabla IdLineaTablaSource
		{
			get	{ return entityData.IdLineaTablaSource; }
			set	{ entityData.IdLineaTablaSource = value; }
		}

		/// <summary>
		///		Source of IdTablaSource. 
		/// </summary>
		/// <value>This type is  Obvobex.Altrix.Model.Tabla .</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
		{
			get	{ return entityData.IdTablaSource; }
			set	{ entityData.IdTablaSource = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		///		Used to add additional validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// CampoPorDefecto
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CampoPorDefecto", "Campo Por Defecto", 100));
			// ListaCamposPorDefecto
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ListaCamposPorDefecto", "Lista Campos Por Defecto", 4000));
			// Nombre
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			// IdFormulario
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormulario", "Id Formulario", 10));
			// ValorPorDefecto
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorPorDefecto", "Valor Por Defecto", 100));

			// Handlers of this static event are called for every entity of this type whose rules
			// are built, so any rule they add applies to all instances.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Public Static Members

		/// <summary>
		///     Property Name
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get {return "PersonalizacionTabla";}
		}
		/// <summary>
		///     All Column Names as an array of string.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// The order here follows the property order; a new array is built on each read, so
			// callers may change it freely.
			get {return new String[]{"IdPersonalizacionTabla", "IdTabla", "IdLineaTabla", "CampoPorDefecto", "ListaCamposPorDefecto", "AdmiteIncidencias", "Nombre", "IdFormulario", "ValorPorDefecto"};}
		}
		#endregion Public Static Members

		#region CancelAddNew

		/// <summary>
		///		Delegate for handling the cancel of an add new.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		///		An event that fires if a row has been cancelled and nwas a new row.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event Obvobex.Altrix.Model.PersonalizacionTablaBase.CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		///		Called when the add new row as been cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence the cancel notification.
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local so an unsubscribe on another thread between the
				// check and the call cannot leave a null delegate to invoke.
				Obvobex.Altrix.Model.PersonalizacionTablaBase.CancelAddNewEventHandler handler
					= CancelAddNew;
				if (null != handler)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion CancelAddNew
		
		#region IEditableObjectImplementation
		/// <summary>
		/// Using the IEditableObject.BeginEdit
		///		ADO.NET will call this method when the user starts edit a row.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// BeginEdit snapshots the whole data block once; a nested BeginEdit while inTxn is
				// already set is ignored, so CancelEdit always rolls back to the state at the
				// first BeginEdit.
				this.backupData = this.entityData.Clone() as PersonalizacionTablaEntityData;
				this.inTxn = true;
			} 
		}
		
		/// <summary>
		/// Using the IEditableObject.CancelEdit
		///		ADO.NET calls this method when the user cancel editing a row.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The snapshot replaces the live data block as a whole, so every field, the three
				// Source references and EntityState return together to their values at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its owning list,
				// so the grid does not keep an empty row.
				if(this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Obvobex.Altrix.Model.PersonalizacionTabla)this);
				}
			}
		}
		
		/// <summary>
		///	Using the IEditableObject.EndEdit
		///		ADO.NET call this method when the user finishes editing the object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// Only a dirty edit changes the state: a new binding row becomes Added, and an
				// Unchanged row becomes Changed. A row that is already Added or Changed keeps its
				// state.
				if (this.IsDirty) 
				{
					if(this.bindingIsNew)
					{
						EntityState = Model.EntityState.Added;	
						this.bindingIsNew = false;
					}
					
					else if (this.EntityState == Model.EntityState.Unchanged)
						this.EntityState = Model.EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing changed, so a later CancelEdit on
				// this row no longer removes it from the list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region ICloneable Members

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a list of this entity type is stored as null, cutting the link
			// to any parent.
			set { this.parentCollection = value as TList<PersonalizacionTabla>; }
		}

		private void OnEntityChanged()
		{
			// Call parents collection's 'EntityChanged' method which will invoke an EntityChanged event.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as PersonalizacionTabla);
			}			
		}

		/// <summary>
		///		Creates a deep copy of PersonalizacionTabla.  You may want to consider using a <see cref="EntityManager"/>.
		/// </summary>
		protected virtual PersonalizacionTabla Copy(IDictionary existingCopies)
		{
		   // existingCopies maps each original to its copy for one copy pass. Sharing it across
		   // nested copies makes an object reached twice map to one copy, and stops reference
		   // cycles from recursing without end.
		   if (existingCopies == null) 
		   {
			  existingCopies = new Hashtable();
		   }
		   PersonalizacionTabla newInstance = new PersonalizacionTabla();

		   
		   // This object is registered before its Source references are copied, so a Source that
		   // points back here gets the new instance and not a second copy.
		   if (!existingCopies.Contains(this))
			  existingCopies.Add(this, newInstance);
		   
		   // Events are off while the copy is filled, so the setters below raise no ColumnChanging
		   // or ColumnChanged and do not notify any collection.
		   newInstance.SuppressEntityEvents = true;
		   
		   newInstance.IdPersonalizacionTabla = this.IdPersonalizacionTabla;
		   // OriginalIdPersonalizacionTabla has no change logic of its own and must be set
		   // directly; the IdPersonalizacionTabla setter above does not touch it.
		   newInstance.OriginalIdPersonalizacionTabla = this.OriginalIdPersonalizacionTabla;
		   newInstance.IdTabla = this.IdTabla;
		   newInstance.IdLineaTabla = this.IdLineaTabla;
		   newInstance.CampoPorDefecto = this.CampoPorDefecto;
		   newInstance.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
		   newInstance.AdmiteIncidencias = this.AdmiteIncidencias;
		   newInstance.Nombre = this.Nombre;
		   newInstance.IdFormulario = this.IdFormulario;
		   newInstance.ValorPorDefecto = this.ValorPorDefecto;
		   // A Source that was already copied in this pass is reused; otherwise it is copied with
		   // the same map. A null Source stays null, because MakeCopyOf returns null for null.
		   if (this.IdFormularioSource != null && existingCopies.Contains(this.IdFormularioSource))
			   newInstance.IdFormularioSource = existingCopies[this.IdFormularioSource] as Obvobex.Altrix.Model.Formularios;
		   else
			   newInstance.IdFormularioSource = MakeCopyOf(this.IdFormularioSource, existingCopies) as Obvobex.Altrix.Model.Formularios;

		   if (this.IdLineaTablaSource != null && existingCopies.Contains(this.IdLineaTablaSource))
			   newInstance.IdLineaTablaSource = existingCopies[this.IdLineaTablaSource] as Obvobex.Altrix.Model.LineaTabla;
		   else
			   newInstance.IdLineaTablaSource = MakeCopyOf(this.IdLineaTablaSource, existingCopies) as Obvobex.Altrix.Model.LineaTabla;

		   if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
			   newInstance.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
		   else
			   newInstance.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;

		   // Custom fields are copied by reference to each value, through SetPropertyValue keyed
		   // by the field name as a string.
		   foreach( DictionaryEntry entry in this.CustomFields)
			  newInstance.SetPropertyValue(entry.Key.ToString(), entry.Value);

		   // The state is set last because the setters above move a new instance's state; copying
		   // it here makes the copy report the same state as the source, for example Unchanged.
		   newInstance.EntityState = this.EntityState;
		   
		   // Events are turned back on for the copy even when the source had them suppressed.
		   newInstance.SuppressEntityEvents = false;
		   
		   return newInstance;
		}

		/// <summary>
		///		Creates a deep copy of PersonalizacionTabla.  You may want to consider using a <see cref="EntityManager"/>.
		/// </summary>
		public virtual PersonalizacionTabla Copy()
		{				
	   	    return this.Copy(null);
		}

		/// <summary>
		///		Clones the current object
		/// </summary>
		/// <returns>PersonalizacionTabla</returns>
		public object Clone()
		{
			return this.Copy(null);	
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);	
		}

		/// <summary>
		/// One-argument form used by the data block's plain Clone; it has no copy map, so shared or
		/// cyclic references are copied again each time they are met.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Any non-null value that cannot be cloned raises NotSupportedException instead of
				// being shared by reference.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}

		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// The map-aware clone is preferred so shared references stay shared; plain ICloneable
			// is the fallback and does not pass the map on.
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
		///		Creates a Deep copy of PersonalizacionTabla.
		/// </summary>
		public virtual PersonalizacionTabla DeepCopy()
		{
			return EntityHelper.Clone<Obvobex.Altrix.Model.PersonalizacionTabla>(this as PersonalizacionTabla);
		}

		#endregion
		#region Change Tracking

		/// <summary>
		///		CancelChanges()
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, so inTxn is cleared and the snapshot
			// dropped before the data block is replaced.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			this.entityData = null;
			
			// With no accepted snapshot, the entity is reset to an empty data block, whose state
			// starts as Added and whose fields are null or zero.
			if (this._originalData != null)
			{
				// A clone of the accepted snapshot is used, not the snapshot itself, so later
				// edits cannot change what the next CancelChanges restores.
				this.entityData = this._originalData.Clone() as PersonalizacionTablaEntityData;
			}
			else
			{
				this.entityData = new PersonalizacionTablaEntityData();
			}
		}

		/// <summary>
		///		AcceptChanges()
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first and the snapshot is taken afterwards, so the snapshot holds
			// whatever state and values the base leaves behind.
			base.AcceptChanges ();
			this._originalData = null;
			// Taking a clone keeps the snapshot separate from the live data; without it every
			// later edit would also change the original values.
			this._originalData = this.entityData.Clone() as PersonalizacionTablaEntityData;
		}

		/// <summary>
		///		Determines if a particular column has been changed.
		/// </summary>
		/// <value>This type is <see cref="PersonalizacionTablaColumn"/></value>
		public bool IsPropertyChanged(PersonalizacionTablaColumn column)
		{
			// Nullable and string columns compare by value with null equal only to null; an
			// unknown column reports no change.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PersonalizacionTablaColumn.IdPersonalizacionTabla:
					// This reads _originalData, which is filled only by AcceptChanges.
					return !(entityData.IdPersonalizacionTabla == _originalData.IdPersonalizacionTabla);
				case PersonalizacionTablaColumn.IdTabla:
					return !(entityData.IdTabla == _originalData.IdTabla);
				case PersonalizacionTablaColumn.IdLineaTabla:
					return !(entityData.IdLineaTabla == _originalData.IdLineaTabla);
				case PersonalizacionTablaColumn.CampoPorDefecto:
					return entityData.CampoPorDefecto != _originalData.CampoPorDefecto;
				case PersonalizacionTablaColumn.ListaCamposPorDefecto:
					return entityData.ListaCamposPorDefecto != _originalData.ListaCamposPorDefecto;
				case PersonalizacionTablaColumn.AdmiteIncidencias:
					return !(entityData.AdmiteIncidencias == _originalData.AdmiteIncidencias);
				case PersonalizacionTablaColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case PersonalizacionTablaColumn.IdFormulario:
					return entityData.IdFormulario != _originalData.IdFormulario;
				case PersonalizacionTablaColumn.ValorPorDefecto:
					return entityData.ValorPorDefecto != _originalData.ValorPorDefecto;
			
		   		default:
					return false;
			}
		}
		
		/// <summary>
		///		Determines if the current data is different from the data recieved from the database.
		/// </summary>
		public bool HasDataChanged()
		{
			// The result combines every column; any single difference makes the whole result true.
			// This reads _originalData, which is filled only by AcceptChanges.
			bool result = false;
			if (_originalData == null)
				return true;

			result = result || (entityData.IdPersonalizacionTabla != _originalData.IdPersonalizacionTabla);
			result = result || (entityData.IdTabla != _originalData.IdTabla);
			result = result || (entityData.IdLineaTabla != _originalData.IdLineaTabla);
			result = result || (entityData.CampoPorDefecto != _originalData.CampoPorDefecto);
			result = result || (entityData.ListaCamposPorDefecto != _originalData.ListaCamposPorDefecto);
			result = result || (entityData.AdmiteIncidencias != _originalData.AdmiteIncidencias);
			result = result || (entityData.Nombre != _originalData.Nombre);
			result = result || (entityData.IdFormulario != _originalData.IdFormulario);
			result = result || (entityData.ValorPorDefecto != _originalData.ValorPorDefecto);
			
			return result;
		}
		
		/// <summary>
		///		Returns an <see cref="PersonalizacionTabla"/> object with the original database values.
		/// </summary>
		public PersonalizacionTabla GetOriginalEntity()
		{
			// The original entity is rebuilt through the factory, so it is a new object whose
			// state comes from its setters and not from the stored snapshot.
			if (this._originalData != null)
			{
				return CreatePersonalizacionTabla(
					this._originalData.IdPersonalizacionTabla,
					this._originalData.IdTabla,
					this._originalData.IdLineaTabla,
					this._originalData.CampoPorDefecto,
					this._originalData.ListaCamposPorDefecto,
					this._originalData.AdmiteIncidencias,
					this._originalData.Nombre,
					this._originalData.IdFormulario,
					this._originalData.ValorPorDefecto);
			}
			else
			{
				// With no accepted snapshot, the current values count as the original and a full
				// copy is returned.
				return (PersonalizacionTabla) this.Clone();
			}
		}

		#endregion

		#region Comparison
		/// <summary>
		///		Used to determine if two <see cref="PersonalizacionTablaBase"/> objects are equal.
		/// </summary>
		/// <param name="Object1">The first object. This type can be one of the following types: <see cref="PersonalizacionTablaBase"/>.</param>
		/// <param name="Object2">The second object. This type can be one of the following types: <see cref="PersonalizacionTablaBase"/>.</param>
		/// <returns>true or false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so that values taken from a data row compare as not
			// equal.
			if((Object1 == null) || (Object1 == System.DBNull.Value))
			{
				return false;
			}
			if(Object1 is PersonalizacionTablaBase)
				return ValueEquals(this, (PersonalizacionTablaBase)Object1);
			else
				return false;
		}

		/// <summary>
		///		Used to determine if two <see cref="PersonalizacionTablaBase"/> has the same hash code.
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			// The hash combines every value column, so it changes whenever any property changes;
			// an entity must not be changed while it is a key in a hash-based collection. Null
			// values hash as the empty string, so null and empty text give the same hash, which
			// stays consistent with ValueEquals.
			return this.IdPersonalizacionTabla.GetHashCode() ^
				this.IdTabla.GetHashCode() ^
				(!this.IdLineaTabla.HasValue ? string.Empty : this.IdLineaTabla.ToString()).GetHashCode() ^
				(this.CampoPorDefecto == null ? string.Empty : this.CampoPorDefecto.ToString()).GetHashCode() ^
				(this.ListaCamposPorDefecto == null ? string.Empty : this.ListaCamposPorDefecto.ToString()).GetHashCode() ^
				(!this.AdmiteIncidencias.HasValue ? string.Empty : this.AdmiteIncidencias.ToString()).GetHashCode() ^
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^
				(this.IdFormulario == null ? string.Empty : this.IdFormulario.ToString()).GetHashCode() ^
				(this.ValorPorDefecto == null ? string.Empty : this.ValorPorDefecto.ToString()).GetHashCode()
				;
		}

		/// <summary>
		///		Used to determine if two <see cref="PersonalizacionTabla"/> objects are equal.
		/// </summary>
		/// <returns>true or false.</returns>
		public virtual bool Equals(PersonalizacionTablaBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Used to determine if two <see cref="PersonalizacionTabla"/> objects are equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="PersonalizacionTablaBase"/> object.</param>
		/// <param name="Object2">The second <see cref="PersonalizacionTablaBase"/> object.</param>
		/// <returns>true or false.</returns>
		public static bool ValueEquals(PersonalizacionTablaBase Object1, PersonalizacionTablaBase Object2)
		{
            // Two nulls are equal and exactly one null is unequal. Otherwise every column is
            // compared, and a null column equals only another null.
            if(Object1 == null && Object2 == null) return true;
            if(Object1 == null ^ Object2 == null) return false;
            
            bool equal = true;
			
			if ( !Object1.IdPersonalizacionTabla.Equals(Object2.IdPersonalizacionTabla) )
            {equal = false;}
            
			if ( !Object1.IdTabla.Equals(Object2.IdTabla) )
            {equal = false;}
            
			if ( Object1.IdLineaTabla.HasValue && Object2.IdLineaTabla.HasValue )
            {
                if (!Object1.IdLineaTabla.Equals(Object2.IdLineaTabla))
                    equal = false;
            }
            else if ((!Object1.IdLineaTabla.HasValue) ^ (!Object2.IdLineaTabla.HasValue))
            {
				equal = false;
            }
            
			if ( Object1.CampoPorDefecto != null && Object2.CampoPorDefecto != null )
            {
                // Strings are compared with ordinal, case-sensitive equality, so values that
                // differ only in case are not equal.
                if (!Object1.CampoPorDefecto.Equals(Object2.CampoPorDefecto))
                    equal = false;
            }
            else if (Object1.CampoPorDefecto == null ^ Object2.CampoPorDefecto == null)
            {
				equal = false;
            }
            
			if ( Object1.ListaCamposPorDefecto != null && Object2.ListaCamposPorDefecto != null )
            {
                if (!Object1.ListaCamposPorDefecto.Equals(Object2.ListaCamposPorDefecto))
                    equal = false;
            }
            else if (Object1.ListaCamposPorDefecto == null ^ Object2.ListaCamposPorDefecto == null)
            {
				equal = false;
            }
            
			if ( Object1.AdmiteIncidencias.HasValue && Object2.AdmiteIncidencias.HasValue )
            {
                if (!Object1.AdmiteIncidencias.Equals(Object2.AdmiteIncidencias))
                    equal = false;
            }
            else if ((!Object1.AdmiteIncidencias.HasValue) ^ (!Object2.AdmiteIncidencias.HasValue))
            {
				equal = false;
            }
            
			if ( Object1.Nombre != null && Object2.Nombre != null )
            {
                if (!Object1.Nombre.Equals(Object2.Nombre))
                    equal = false;
            }
            else if (Object1.Nombre == null ^ Object2.Nombre == null)
            {
				equal = false;
            }
            
			if ( Object1.IdFormulario != null && Object2.IdFormulario != null )
            {
                if (!Object1.IdFormulario.Equals(Object2.IdFormulario))
                    equal = false;
            }
            else if (Object1.IdFormulario == null ^ Object2.IdFormulario == null)
            {
				equal = false;
            }
            
			if ( Object1.ValorPorDefecto != null && Object2.ValorPorDefecto != null )
            {
                if (!Object1.ValorPorDefecto.Equals(Object2.ValorPorDefecto))
                    equal = false;
            }
            else if (Object1.ValorPorDefecto == null ^ Object2.ValorPorDefecto == null)
            {
				equal = false;
            }
            
			return equal;
  		}     

		#endregion

		#region Site
		private ISite _site = null;
		/// <summary>
		/// The <see cref="ISite"/> associated with the <see cref="Component"/>.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set 
			{
				_site = value;
			}
		}
		#endregion
		#region Disposable
		/// <summary>
		///    Fires when the <see cref="PersonalizacionTablaBase"/> is disposed via a call to <see cref="PersonalizacionTablaBase.Dispose()"/>.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		///		Disposes this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so Disposed handlers no longer see
			// this entity in a parent list through it.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Dispose Method
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
                EventHandler handler = this.Disposed;

				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion Disposable
		#region IEntityId Members

		[XmlIgnore()]
		public virtual PersonalizacionTablaKey EntityId
		{
			get
			{
				// The key is created on first read and kept; it is built from this entity, and the
				// Id setter keeps it in step afterwards.
				if (this._entityId == null)
				{
					this._entityId = new PersonalizacionTablaKey(this);
				}

				return this._entityId;
			}

			set
			{
			    if (null != value)
			    {
                    // A key that is assigned is pointed back at this entity; assigning null clears
                    // the key, and the next read builds a new one.
                    value.Entity = this;
                }
                
				this._entityId = value;
			}
		}
		private PersonalizacionTablaKey _entityId;
        
		#endregion
		#region Misc

		#region IPersonalizacionTabla Members

		/// <summary>
		///		EntityData returns the data which represents the current entity.
		/// </summary>
		/// <value>This property is managed. Setting this property will change its value. 
		///		The return value depends upon the different operations perform on the entity.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState 
		{ 
			get {return this.entityData.EntityState;} 
			set {entityData.EntityState = value;} 
		}

		/// <summary>
		///		This method returns a unique string identifying the entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is built from the Id on first read and then cached, so changing the Id
				// later does not change it. For Id 42 the key is "PersonalizacionTabla|42".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("PersonalizacionTabla")
						
						.Append("|").Append( this.IdPersonalizacionTabla.ToString() )
						.ToString();

				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so once built the key can be replaced but never cleared.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
        
		/// <summary>
		///		Converts an <see cref="PersonalizacionTabla"/> into a string representation.
		/// </summary>
		/// <returns>This property is readonly.</returns>
		public override string ToString()
		{
			// Argument 9 is the line break put before every field, and argument 10 is the runtime
			// type, which goes first. Invariant culture keeps numbers in the same format on every
			// machine.
			return string.Format(CultureInfo.InvariantCulture, 
				"{10}" +
				"{9}- IdPersonalizacionTabla: {0}" +
				"{9}- IdTabla: {1}" +
				"{9}- IdLineaTabla: {2}" +
				"{9}- CampoPorDefecto: {3}" +
				"{9}- ListaCamposPorDefecto: {4}" +
				"{9}- AdmiteIncidencias: {5}" +
				"{9}- Nombre: {6}" +
				"{9}- IdFormulario: {7}" +
				"{9}- ValorPorDefecto: {8}" +
				"{9}", 
				this.IdPersonalizacionTabla,
				this.IdTabla,
				!this.IdLineaTabla.HasValue ? string.Empty : this.IdLineaTabla.ToString(),
				this.CampoPorDefecto == null ? string.Empty : this.CampoPorDefecto.ToString(),
				this.ListaCamposPorDefecto == null ? string.Empty : this.ListaCamposPorDefecto.ToString(),
				!this.AdmiteIncidencias.HasValue ? string.Empty : this.AdmiteIncidencias.ToString(),
				this.Nombre == null ? string.Empty : this.Nombre.ToString(),
				this.IdFormulario == null ? string.Empty : this.IdFormulario.ToString(),
				this.ValorPorDefecto == null ? string.Empty : this.ValorPorDefecto.ToString(),
				Environment.NewLine, 
				this.GetType());
		}
		
		#endregion MiscSub

		#region Column Changed Events
		
		/// <summary>
		///		Called when the value for a particular column is changed.
		/// </summary>
		/// <param name="column">The column that was changed. This value is a value from an enumeration of <see cref="PersonalizacionTablaColumn"/>.</param>
		public virtual void OnColumnChanging(PersonalizacionTablaColumn column)
		{
			// The overloads without a value pass null as the value.
			this.OnColumnChanging( column, null );
		}
		
		/// <summary>
		///		Called when the value for a particular column is changed.
		/// </summary>
		/// <param name="column">The column that was changed. This value is a value from an enumeration of <see cref="PersonalizacionTablaColumn"/>.</param>
		public virtual void OnColumnChanged(PersonalizacionTablaColumn column)
		{
			this.OnColumnChanged( column, null );
		}
		
		/// <summary>
		///		Called when the value for a particular column is beginning to be changed.
		/// </summary>
		/// <param name="column">The column that was changed. This value is a value from an enumeration of <see cref="PersonalizacionTablaColumn"/>.</param>
		/// <param name="value">The value that the column is being changed to.</param>
		public virtual void OnColumnChanging(PersonalizacionTablaColumn column, object value)
		{
			if ( !this.SuppressEntityEvents )
			{
				PersonalizacionTablaEventHandler handler = this.ColumnChanging;

				if ( handler != null )
					handler(this, new PersonalizacionTablaEventArgs(column, value));
			}
		}

		/// <summary>
		///		Called when the value for a particular column has changed.
		/// </summary>
		/// <param name="column">The column that was changed. This value is a value from an enumeration of <see cref="PersonalizacionTablaColumn"/>.</param>
		/// <param name="value">The value that the column was changed to.</param>
		public virtual void OnColumnChanged(PersonalizacionTablaColumn column, object value)
		{
			if ( !this.SuppressEntityEvents )
			{
				PersonalizacionTablaEventHandler handler = this.ColumnChanged;

				if ( handler != null )
					handler(this, new PersonalizacionTablaEventArgs(column, value));
				
				// The parent collection is told only when events are not suppressed, and only
				// after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion Column Changed Events

		#region Misc
		/// <summary>
		///		EntityData returns the data which represents the current entity.
		/// </summary>
		/// <value>This property is managed. Setting this property will change its value. 
		///		The return value depends upon the different operations perform on the entity.</value>
		[Browsable(false)]
		public PersonalizacionTablaEntityData OriginalData
		{
			get	{ return this._originalData; }
		}

		/// <summary>
		///		Indicates whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Misc
		
		#region PersonalizacionTablaEntityData
		/// <summary>
		///		This class is used to track the changes to the PersonalizacionTablaEntityData class.
		/// </summary>
		/// <remarks>
		/// 	This class gives you an in memeory represenation of the <see cref="PersonalizacionTabla"/> class. This 
		/// 	makes it easier to implement things such as tracking changes, viewstate support, and rollback.
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PersonalizacionTablaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			///		Creates an exact duplicate of PersonalizacionTabla Data.
			/// </summary>
			public object Clone()
			{
				// The new instance that will be returned to the caller. 
				PersonalizacionTablaEntityData newData = new PersonalizacionTablaEntityData();
				newData.IdPersonalizacionTabla = this.IdPersonalizacionTabla;
				newData.OriginalIdPersonalizacionTabla = this.OriginalIdPersonalizacionTabla;
				newData.IdTabla = this.IdTabla;
				newData.IdLineaTabla = this.IdLineaTabla;
				newData.CampoPorDefecto = this.CampoPorDefecto;
				newData.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
				newData.AdmiteIncidencias = this.AdmiteIncidencias;
				newData.Nombre = this.Nombre;
				newData.IdFormulario = this.IdFormulario;
				newData.ValorPorDefecto = this.ValorPorDefecto;
	
				// The plain clone copies each Source again, with no map, so two data blocks that
				// share one Source get separate copies.
				if ( this.IdFormularioSource != null )
					newData.IdFormularioSource = PersonalizacionTablaBase.MakeCopyOf(this.IdFormularioSource) as Obvobex.Altrix.Model.Formularios;
	
				if ( this.IdLineaTablaSource != null )
					newData.IdLineaTablaSource = PersonalizacionTablaBase.MakeCopyOf(this.IdLineaTablaSource) as Obvobex.Altrix.Model.LineaTabla;
	
				if ( this.IdTablaSource != null )
					newData.IdTablaSource = PersonalizacionTablaBase.MakeCopyOf(this.IdTablaSource) as Obvobex.Altrix.Model.Tabla;


				// set the state of the entity tracking data
				newData.EntityState = this.EntityState;
				return newData;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The new instance that will be returned to the caller. 
				if (existingCopies == null) existingCopies = new Hashtable();
				PersonalizacionTablaEntityData newData = new PersonalizacionTablaEntityData();
				newData.IdPersonalizacionTabla = this.IdPersonalizacionTabla;
				newData.OriginalIdPersonalizacionTabla = this.OriginalIdPersonalizacionTabla;
				newData.IdTabla = this.IdTabla;
				newData.IdLineaTabla = this.IdLineaTabla;
				newData.CampoPorDefecto = this.CampoPorDefecto;
				newData.ListaCamposPorDefecto = this.ListaCamposPorDefecto;
				newData.AdmiteIncidencias = this.AdmiteIncidencias;
				newData.Nombre = this.Nombre;
				newData.IdFormulario = this.IdFormulario;
				newData.ValorPorDefecto = this.ValorPorDefecto;
				if ( this.IdFormularioSource != null )
				{
					// The map-aware clone reuses a Source already copied in this pass, so shared
					// references stay shared.
					if(existingCopies.Contains(this.IdFormularioSource))
 					   newData.IdFormularioSource = existingCopies[this.IdFormularioSource] as Obvobex.Altrix.Model.Formularios;
					else
					   newData.IdFormularioSource = PersonalizacionTablaBase.MakeCopyOf(this.IdFormularioSource, existingCopies) as Obvobex.Altrix.Model.Formularios;
   
				}

				if ( this.IdLineaTablaSource != null )
				{
					if(existingCopies.Contains(this.IdLineaTablaSource))
 					   newData.IdLineaTablaSource = existingCopies[this.IdLineaTablaSource] as Obvobex.Altrix.Model.LineaTabla;
					else
					   newData.IdLineaTablaSource = PersonalizacionTablaBase.MakeCopyOf(this.IdLineaTablaSource, existingCopies) as Obvobex.Altrix.Model.LineaTabla;
   
				}

				if ( this.IdTablaSource != null )
				{
					if(existingCopies.Contains(this.IdTablaSource))
 					   newData.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
					else
					   newData.IdTablaSource = PersonalizacionTablaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
   
				}

				// set the state of the entity tracking data
				newData.EntityState = this.EntityState;
				return newData;
			}

			/// <summary>
			/// A new data block starts as Added, so a fresh entity is treated as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{ 
				get {return this.currentEntityState;} 
				set {this.currentEntityState = value;} 
			}
			/// <summary>
			///		internal member for the IdFormulario property.
			/// </summary>
			public System.String IdFormulario = null;

			/// <summary>
			///		Backup for the  property.
			/// </summary>
			public int OriginalIdPersonalizacionTabla;

			/// <summary>
			///		internal member for the IdTabla property.
			/// </summary>
			public int IdTabla = 0;

			/// <summary>
			///		internal member for the ValorPorDefecto property.
			/// </summary>
			public System.String ValorPorDefecto = null;

			/// <summary>
			///		internal member for the IdLineaTabla property.
			/// </summary>
			public System.Nullable<int> IdLineaTabla = null;

			/// <summary>
			///		internal member for the Nombre property.
			/// </summary>
			public System.String Nombre = null;

			/// <summary>
			///		internal member for the CampoPorDefecto property.
			/// </summary>
			public System.String CampoPorDefecto = null;

			/// <summary>
			///		internal member for the ListaCamposPorDefecto property.
			/// </summary>
			public System.String ListaCamposPorDefecto = null;

			/// <summary>
			///		internal member for the AdmiteIncidencias property.
			/// </summary>
			public System.Nullable<bool> AdmiteIncidencias = null;

			/// <summary>
			///		internal member for the  property.
			/// </summary>
			public int IdPersonalizacionTabla;
			private Formularios _idFormularioSource = null;
			/// <summary>
			///		Returns the <see cref="Formularios"/>
			///		associated with the current PersonalizacionTablaEntityData object.
			///	</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formularios IdFormularioSource
			{
				get	{ return _idFormularioSource; }
				set	{ _idFormularioSource = value; }
			}
			
			private LineaTabla _idLineaTablaSource = null;
			/// <summary>
			///		Returns the <see cref="LineaTabla"/>
			///		associated with the current PersonalizacionTablaEntityData object.
			///	</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineaTabla IdLineaTablaSource
			{
				get	{ return _idLineaTablaSource; }
				set	{ _idLineaTablaSource = value; }
			}
			
			private Tabla _idTablaSource = null;
			/// <summary>
			///		Returns the <see cref="Tabla"/>
			///		associated with the current PersonalizacionTablaEntityData object.
			///	</summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get	{ return _idTablaSource; }
				set	{ _idTablaSource = value; }
			}

		}
		#endregion PersonalizacionTablaEntityData

		#region Private Members
		/// <summary>
		/// The parent list is not serialized; a deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<PersonalizacionTabla> parentCollection;
		private PersonalizacionTablaEntityData entityData;
		private PersonalizacionTablaEntityData _originalData;
		private PersonalizacionTablaEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True only between BeginEdit and EndEdit or CancelEdit; it holds back collection
		/// notifications and marks that backupData is set.
		/// </summary>
		private bool inTxn = false;
		#endregion
	}
}//end namespace Obvobex.Altrix.Model
