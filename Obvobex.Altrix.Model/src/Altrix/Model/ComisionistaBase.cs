/*
 * Represents one commission record with nine columns, keyed by IdComisionista, for data binding
 * and change tracking. The column values, the related source objects and the entity state all live
 * in one nested ComisionistaEntityData object. Property setters write into that object, raise
 * ColumnChanging, ColumnChanged and PropertyChanged, move Unchanged to Changed, and let the owning
 * TList update its index. Two clones of that data object support undo: backupData is taken by
 * BeginEdit and restored by CancelEdit, and _originalData is taken by AcceptChanges and restored
 * by CancelChanges, while IsPropertyChanged and HasDataChanged compare against it. The copy
 * methods pass one shared dictionary through the related Monedas, Tabla and TipoComision objects,
 * so an object already in the dictionary is reused instead of being copied again.
 */
#region Using Directives
using System;
using System.Data;
using System.Text;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using common = Obvobex.Altrix.Model.Validation.CommonRules;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the Comisionista entity. 	
	/// </summary>
	/// <remarks>
	/// Use this class to implement business rules, custom constructors and methods for the Comisionista entiy.
	/// </remarks>		
	[Serializable]
	[CLSCompliant( true )]
	public abstract class ComisionistaBase
		: EntityBase, IComisionista, IEntityId< ComisionistaKey >
    {
	    #region Variable Declarations
		
	    /// <summary>
	    /// Holds the live column values, source objects and EntityState. CancelEdit and
	    /// CancelChanges replace this reference instead of changing its fields, so code must not
	    /// keep a reference to it across those calls.
	    /// </summary>
	    private ComisionistaEntityData entityData;
		/// <summary>
		/// Snapshot cloned at the end of AcceptChanges. It stays null until the first
		/// AcceptChanges, and while it is null CancelChanges resets the entity to a fresh data
		/// object.
		/// </summary>
		private ComisionistaEntityData _originalData;
		/// <summary>
		/// Clone taken by the first BeginEdit. CancelEdit makes it the live data and EndEdit
		/// discards it.
		/// </summary>
		private ComisionistaEntityData backupData;	
		/// <summary>
		/// Built by the EntityTrackingKey getter on first read and then reused.
		/// </summary>
		private string entityTrackingKey;

		// Hierarchy cached items

		#pragma warning disable 169
		[NonSerialized]
		private TList< Comisionista > parentCollection;
		#pragma warning restore 169

		/// <summary>
		/// Created on the first read of EntityId. The IdComisionista setter keeps its
		/// IdComisionista equal to the entity's value.
		/// </summary>
		private ComisionistaKey _entityId;
		#endregion
    			
		#region Events		

		#region AfterAddValidationRules
		/// <summary>
		/// Validation rule which is triggered after the AddValidationRules method.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;		
		#endregion AfterAddValidationRules
		
		#region ColumnChanging and ColumnChanged Events

		// fire column changing events
		[field: NonSerialized] public event ComisionistaEventHandler ColumnChanging;
		// fire column changed events
		[field: NonSerialized] public event ComisionistaEventHandler ColumnChanged;
		#endregion
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Create a new instance of  the ComisionistaBase class.
		/// </summary>
		public ComisionistaBase()
		{
			// A new data object starts in EntityState.Added, so a new entity counts as Added until
			// something changes its state.
			this.entityData = new ComisionistaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ComisionistaBase"/>class.
		/// </summary>
		public ComisionistaBase( int _idTabla, string _idDocumento, System.Nullable< int > _idTabla2, string _idDocumento2, int _tipoComision, decimal _factorComision, decimal _importeComision, string _idMonedaComision)
		{
			this.entityData = new ComisionistaEntityData();
			this.backupData = null; 
			
			// These assignments go through the property setters, so they raise column and property
			// events. The state is Added, not Unchanged, so it stays Added. IdComisionista is not
			// a parameter and keeps its default of 0.
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdTabla2 = _idTabla2;
			this.IdDocumento2 = _idDocumento2;
			this.TipoComision = _tipoComision;
			this.FactorComision = _factorComision;
			this.ImporteComision = _importeComision;
			this.IdMonedaComision = _idMonedaComision;
		}
		
		/// <summary>
		/// Builds a Comisionista with its parameterless constructor, then sets the eight non-key
		/// columns through their setters. GetOriginalEntity uses it to rebuild an entity from
		/// _originalData.
		/// </summary>
		public static Comisionista CreateComisionista(int _idTabla, string _idDocumento, System.Nullable< int > _idTabla2, string _idDocumento2, int _tipoComision, decimal _factorComision, decimal _importeComision, string _idMonedaComision)
		{
			Comisionista newComisionista = new Comisionista();
			newComisionista.IdTabla = _idTabla;
			newComisionista.IdDocumento = _idDocumento;
			newComisionista.IdTabla2 = _idTabla2;
			newComisionista.IdDocumento2 = _idDocumento2;
			newComisionista.TipoComision = _tipoComision;
			newComisionista.FactorComision = _factorComision;
			newComisionista.ImporteComision = _importeComision;
			newComisionista.IdMonedaComision = _idMonedaComision;
			return newComisionista;
		}			
		#endregion Constructors

		#region Source Properties

		/// <exclude />
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable( BindableSupport.No )]		
		public virtual Monedas IdMonedaComisionSource
		{
			// Source objects are stored in entityData, not in fields of this class, so they are
			// cloned, restored and replaced together with the column values.
			get { return this.entityData.IdMonedaComisionSource; }
			set { this.entityData.IdMonedaComisionSource = value; }
		}

		/// <exclude />
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable( BindableSupport.No )]		
		public virtual Tabla IdTablaSource
		{
			get { return this.entityData.IdTablaSource; }
			set { this.entityData.IdTablaSource = value; }
		}

		/// <exclude />
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable( BindableSupport.No )]		
		public virtual Tabla IdTabla2Source
		{
			get { return this.entityData.IdTabla2Source; }
			set { this.entityData.IdTabla2Source = value; }
		}

		/// <exclude />
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable( BindableSupport.No )]		
		public virtual TipoComision TipoComisionSource
		{
			get { return this.entityData.TipoComisionSource; }
			set { this.entityData.TipoComisionSource = value; }
		}
		#endregion

		#region Public Properties	
				
		[ReadOnly( false ), Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual long IdComisionista
		{
			get
			{
				return this.entityData.IdComisionista;
			}
			
			set
			{
				// Assigning the current value does nothing: no event fires and the state is left
				// as it is.
				if ( this.entityData.IdComisionista == value )
					return;
					
				// The changing event carries the old value and the changed event below carries the
				// new one, so handlers can see both sides of the change.
				OnColumnChanging( ComisionistaColumn.IdComisionista, this.entityData.IdComisionista);
				this.entityData.IdComisionista = value;
				// Reading EntityId here creates the key object if it does not exist yet, so the
				// key and the data always hold the same IdComisionista.
				this.EntityId.IdComisionista = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a record that
				// has never been saved is still treated as new.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				// OnColumnChanged also calls OnEntityChanged, which asks the parent collection to
				// update its index unless events are suppressed or an edit is open.
				OnColumnChanged(ComisionistaColumn.IdComisionista, this.entityData.IdComisionista);
				OnPropertyChanged( "IdComisionista" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual int IdTabla
		{
			get
			{
				return this.entityData.IdTabla;
			}
			
			set
			{
				if ( this.entityData.IdTabla == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.IdTabla, this.entityData.IdTabla);
				OnPropertyChanged( "IdTabla" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual string IdDocumento
		{
			get
			{
				return this.entityData.IdDocumento;
			}
			
			set
			{
				// Strings are compared by value, so assigning an equal string held in a different
				// instance does nothing.
				if ( this.entityData.IdDocumento == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.IdDocumento, this.entityData.IdDocumento);
				OnPropertyChanged( "IdDocumento" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual System.Nullable< int > IdTabla2
		{
			get
			{
				return this.entityData.IdTabla2;
			}
			
			set
			{
				// The comparison is lifted over int?: null equals null, but null and 5 differ, so
				// clearing a value that was set does raise events and marks the entity changed.
				if ( this.entityData.IdTabla2 == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.IdTabla2, this.entityData.IdTabla2);
				this.entityData.IdTabla2 = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.IdTabla2, this.entityData.IdTabla2);
				OnPropertyChanged( "IdTabla2" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual string IdDocumento2
		{
			get
			{
				return this.entityData.IdDocumento2;
			}
			
			set
			{
				if ( this.entityData.IdDocumento2 == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.IdDocumento2, this.entityData.IdDocumento2);
				this.entityData.IdDocumento2 = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.IdDocumento2, this.entityData.IdDocumento2);
				OnPropertyChanged( "IdDocumento2" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual int TipoComision
		{
			get
			{
				return this.entityData.TipoComision;
			}
			
			set
			{
				if ( this.entityData.TipoComision == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.TipoComision, this.entityData.TipoComision);
				this.entityData.TipoComision = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.TipoComision, this.entityData.TipoComision);
				OnPropertyChanged( "TipoComision" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual decimal FactorComision
		{
			get
			{
				return this.entityData.FactorComision;
			}
			
			set
			{
				if ( this.entityData.FactorComision == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.FactorComision, this.entityData.FactorComision);
				this.entityData.FactorComision = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.FactorComision, this.entityData.FactorComision);
				OnPropertyChanged( "FactorComision" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual decimal ImporteComision
		{
			get
			{
				return this.entityData.ImporteComision;
			}
			
			set
			{
				if ( this.entityData.ImporteComision == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.ImporteComision, this.entityData.ImporteComision);
				this.entityData.ImporteComision = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.ImporteComision, this.entityData.ImporteComision);
				OnPropertyChanged( "ImporteComision" );
			}
		}

		[Description( "" )]
		[Bindable( BindableSupport.Yes )]		
		public virtual string IdMonedaComision
		{
			get
			{
				return this.entityData.IdMonedaComision;
			}
			
			set
			{
				if ( this.entityData.IdMonedaComision == value )
					return;
					
				OnColumnChanging( ComisionistaColumn.IdMonedaComision, this.entityData.IdMonedaComision);
				this.entityData.IdMonedaComision = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ComisionistaColumn.IdMonedaComision, this.entityData.IdMonedaComision);
				OnPropertyChanged( "IdMonedaComision" );
			}
		}

		#endregion
		
		#region ValidationRules

		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdDocumento and IdDocumento2 must be non-null and at most 30 characters.
			// IdMonedaComision only has a 3-character limit, so these rules allow it to be null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDocumento", "Id Documento"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDocumento2", "Id Documento2"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento2", "Id Documento2", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));
			// The event is static, so one handler sees every Comisionista right after its rules
			// are added. The handler can add more rules through the entity passed in the event
			// arguments.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Metadata

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "Comisionista"; } 
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The names match the nine data fields of ComisionistaEntityData. A new array is
				// built on each call, so a caller that changes the array does not affect later
				// calls.
				return new string[] { "IdComisionista", "IdTabla", "IdDocumento", "IdTabla2", "IdDocumento2", "TipoComision", "FactorComision", "ImporteComision", "IdMonedaComision"};
			}
		}
		#endregion
				
		#region BeginEdit, CancelEdit, and EndEdit
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// The event is raised only when entity events are not suppressed. The handler is copied to
		/// a local first, so an unsubscribe between the null check and the call cannot leave a null
		/// delegate to invoke.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;	
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup holds the state from the outermost
			// BeginEdit.
			if( !inTxn )
			{
				this.backupData = this.entityData.Clone() as ComisionistaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{ 
				// The backup object itself becomes the live data, including its EntityState, so
				// the state is rolled back along with the values.
				this.entityData = this.backupData;
				this.backupData = null;	
				inTxn = false;
				
				// A row that was added through binding and then cancelled is removed from the list
				// that holds it.
				if( this.bindingIsNew )
				{ 
					if( this.parentCollection != null )
						this.parentCollection.Remove((Comisionista)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// Examples: a new binding row that was edited becomes Added, an Unchanged row that
				// was edited becomes Changed, and a row that is not dirty keeps its state.
				if( this.IsDirty )
				{
					if( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The flag is cleared even when nothing changed. After a row has been ended once,
				// a later CancelEdit no longer removes it from the list.
				this.bindingIsNew = false;			
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property 

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<Comisionista> is stored as null.
			set { this.parentCollection = value as TList<Comisionista>; }
		}
		#endregion
		
		#region EntityChanged handler

		/// <summary>
		/// We need to notify the parent collection so that the index can be updated.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made inside BeginEdit/EndEdit are not reported here, so the parent only
			// hears about changes made outside an edit.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Comisionista);
			}	
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// If an entity contains other entities as properties then the method will make a copy of the entity and the properties that
		/// the entity has reference to.
		/// </summary>        
		/// <param name="existingCopies"> contains our existing reference we've already copied</param>
		/// <returns>A deep copy of the ComisionistaBase.</returns>
		protected virtual Comisionista Copy(IDictionary existingCopies)
		{
			// Maps originals to their copies. The same map is passed to every recursive copy, so a
			// related object reached twice is reused instead of copied twice.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Comisionista copy = new Comisionista();
			// The copy is registered before the related objects are copied, so a path that leads
			// back to this entity finds the copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				// With events suppressed, the setters on the copy raise no column events and do
				// not notify a parent collection. Suppression is turned off again once copying is
				// done.
				copy.SuppressEntityEvents = true;
				copy.IdComisionista = this.IdComisionista;
				copy.IdTabla = this.IdTabla;
				copy.IdDocumento = this.IdDocumento;
				copy.IdTabla2 = this.IdTabla2;
				copy.IdDocumento2 = this.IdDocumento2;
				copy.TipoComision = this.TipoComision;
				copy.FactorComision = this.FactorComision;
				copy.ImporteComision = this.ImporteComision;
				copy.IdMonedaComision = this.IdMonedaComision;
				// A source object already in the map reuses its copy. Any other source goes to
				// MakeCopyOf with the same map, and a null source stays null.
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
					copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
				else
					copy.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if (this.IdTabla2Source != null && existingCopies.Contains(this.IdTabla2Source))
					copy.IdTabla2Source = existingCopies[this.IdTabla2Source] as Tabla;
				else
					copy.IdTabla2Source = MakeCopyOf(this.IdTabla2Source, existingCopies) as Tabla;
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
				else
					copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				
				// Custom fields are copied one by one through SetPropertyValue, using their names.
				foreach (DictionaryEntry prop in this.CustomFields)
					copy.SetPropertyValue(prop.Key.ToString(), prop.Value);
				
				// The state is copied last so the setters above cannot change it. For example, a
				// copy of an Unchanged entity ends up Unchanged, not Added.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new Comisionista object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new Comisionista object that is a copy of this instance.</returns>
		public virtual Comisionista Copy()
		{
			// A null map makes Copy start a new Hashtable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns null for null and calls Clone on an ICloneable object; any other type throws
		/// NotSupportedException. ComisionistaEntityData.Clone() uses this overload, so no map is
		/// shared there.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the map is passed down. A plain ICloneable object is cloned
		/// without the map, and any other type throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual Comisionista DeepCopy()
		{
			// Goes through EntityHelper.Clone instead of the field-by-field walk in Copy.
			return EntityHelper.Clone<Comisionista>(this as Comisionista);
		}
		#endregion
		
		#region CancelChanges, AcceptChanges

		/// <summary>
		/// Reverts the entity to its original data.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first, so its backupData cannot be applied after the
			// reset.
			IEditableObject obj = this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used, not the snapshot itself, so later edits leave _originalData
				// untouched and CancelChanges can be called again.
				this.entityData = this._originalData.Clone() as ComisionistaEntityData;
			}
			else
			{
				// Without a snapshot, the entity is reset to default values and state Added.
				this.entityData = new ComisionistaEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to the entity and keeps a copy of its current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot below includes anything it changes in
			// entityData.
			base.AcceptChanges();

			this._originalData = null;
			// A clone is stored, so later setter writes to entityData do not reach the snapshot.
			this._originalData = this.entityData.Clone() as ComisionistaEntityData;
		}
		#endregion
		
        #region Data Properties
        
		[Browsable(false)]
		public ComisionistaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
				
		#region ComisionistaEntityData
		/// <summary>
		/// Keeps every column value, source object and the state as one unit, so the outer entity
		/// can clone, restore and compare all of them together.
		/// </summary>
		[Serializable, EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class ComisionistaEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// There is no initializer, so the key defaults to 0.
			/// </summary>
			public long IdComisionista;
			public int IdTabla = 0;
			public string IdDocumento = string.Empty;
			public System.Nullable< int > IdTabla2 = null;
			public string IdDocumento2 = string.Empty;
			public int TipoComision = 0;
			public decimal FactorComision = 0m;
			public decimal ImporteComision = 0m;
			/// <summary>
			/// IdMonedaComision is the only string column that starts as null. The two document
			/// columns start as empty strings.
			/// </summary>
			public string IdMonedaComision = null;

			private Monedas _idMonedaComisionSource = null;
			private Tabla _idTablaSource = null;
			private Tabla _idTabla2Source = null;
			private TipoComision _tipoComisionSource = null;
			#endregion private members

			#region Source Properties

			/// <exclude />
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaComisionSource
			{
				get { return this._idMonedaComisionSource; }
				set { this._idMonedaComisionSource = value; }
			}

			/// <exclude />
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get { return this._idTablaSource; }
				set { this._idTablaSource = value; }
			}

			/// <exclude />
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tabla IdTabla2Source
			{
				get { return this._idTabla2Source; }
				set { this._idTabla2Source = value; }
			}

			/// <exclude />
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{
				get { return this._tipoComisionSource; }
				set { this._tipoComisionSource = value; }
			}
			#endregion
			
			#region Object Clone Methods

			/// <summary>
			/// Column values are copied by assignment, and strings share their instance because
			/// they are immutable. Each non-null source is cloned on its own with no map, so two
			/// sources that point at the same Tabla produce two separate copies. A source that is
			/// not ICloneable makes this method throw.
			/// </summary>
			public object Clone()
			{
				ComisionistaEntityData _tmp = new ComisionistaEntityData();
				_tmp.IdComisionista = this.IdComisionista;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdTabla2 = this.IdTabla2;
				_tmp.IdDocumento2 = this.IdDocumento2;
				_tmp.TipoComision = this.TipoComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				if(this.IdMonedaComisionSource != null)
					_tmp.IdMonedaComisionSource = ComisionistaBase.MakeCopyOf(this.IdMonedaComisionSource) as Monedas;
				if(this.IdTablaSource != null)
					_tmp.IdTablaSource = ComisionistaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if(this.IdTabla2Source != null)
					_tmp.IdTabla2Source = ComisionistaBase.MakeCopyOf(this.IdTabla2Source) as Tabla;
				if(this.TipoComisionSource != null)
					_tmp.TipoComisionSource = ComisionistaBase.MakeCopyOf(this.TipoComisionSource) as TipoComision;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			/// Same fields as Clone(), but the source objects go through the map. A source already
			/// in the map is reused, and a null source stays null through MakeCopyOf.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				ComisionistaEntityData _tmp = new ComisionistaEntityData();
				_tmp.IdComisionista = this.IdComisionista;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdTabla2 = this.IdTabla2;
				_tmp.IdDocumento2 = this.IdDocumento2;
				_tmp.TipoComision = this.TipoComision;
				_tmp.FactorComision = this.FactorComision;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.IdMonedaComision = this.IdMonedaComision;
				if(this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource))
					_tmp.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas;
				else
					_tmp.IdMonedaComisionSource = ComisionistaBase.MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				if(this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = ComisionistaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if(this.IdTabla2Source != null && existingCopies.Contains(this.IdTabla2Source))
					_tmp.IdTabla2Source = existingCopies[this.IdTabla2Source] as Tabla;
				else
					_tmp.IdTabla2Source = ComisionistaBase.MakeCopyOf(this.IdTabla2Source, existingCopies) as Tabla;
				if(this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					_tmp.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
				else
					_tmp.TipoComisionSource = ComisionistaBase.MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion Object Clone Methods

			#region EntityState

			/// <summary>
			/// Starts as Added, so every new data object begins in the Added state, including the
			/// one CancelChanges builds when there is no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion ComisionistaEntityData
		#endregion Data Properties
		
		#region Comparison methods

		#region IsPropertyChanged method
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the specified column has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ComisionistaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				// Comparisons read _originalData directly; before the first AcceptChanges the
				// entity counts as changed.
				case ComisionistaColumn.IdComisionista: return this.entityData.IdComisionista != this._originalData.IdComisionista;
				case ComisionistaColumn.IdTabla: return this.entityData.IdTabla != this._originalData.IdTabla;
				case ComisionistaColumn.IdDocumento: return this.entityData.IdDocumento != this._originalData.IdDocumento;
				case ComisionistaColumn.IdTabla2: return this.entityData.IdTabla2 != this._originalData.IdTabla2;
				case ComisionistaColumn.IdDocumento2: return this.entityData.IdDocumento2 != this._originalData.IdDocumento2;
				case ComisionistaColumn.TipoComision: return this.entityData.TipoComision != this._originalData.TipoComision;
				case ComisionistaColumn.FactorComision: return this.entityData.FactorComision != this._originalData.FactorComision;
				case ComisionistaColumn.ImporteComision: return this.entityData.ImporteComision != this._originalData.ImporteComision;
				case ComisionistaColumn.IdMonedaComision: return this.entityData.IdMonedaComision != this._originalData.IdMonedaComision;
				// A column value outside the nine listed here reports false.
				default: 
					return false;
			}
		}
		#endregion

		#region HasDataChanged method
		/// <summary>
		/// Determines if the data has changed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Uses |= so every column is compared. The result is true if any column differs from
			// the snapshot; for example, FactorComision 1.5 against 1.0 with all else equal gives
			// true.
			bool _changed = false;
			// With no snapshot, the entity counts as changed.
			if (this._originalData == null)
				return true;
			_changed |= this.entityData.IdComisionista != this._originalData.IdComisionista;
			_changed |= this.entityData.IdTabla != this._originalData.IdTabla;
			_changed |= this.entityData.IdDocumento != this._originalData.IdDocumento;
			_changed |= this.entityData.IdTabla2 != this._originalData.IdTabla2;
			_changed |= this.entityData.IdDocumento2 != this._originalData.IdDocumento2;
			_changed |= this.entityData.TipoComision != this._originalData.TipoComision;
			_changed |= this.entityData.FactorComision != this._originalData.FactorComision;
			_changed |= this.entityData.ImporteComision != this._originalData.ImporteComision;
			_changed |= this.entityData.IdMonedaComision != this._originalData.IdMonedaComision;
			return _changed;
		}
		#endregion

		#region GetOriginalEntity Method

		public Comisionista GetOriginalEntity()
		{
			// IdComisionista is not a parameter of CreateComisionista, so the rebuilt entity
			// carries the default key. No source objects are set on it.
			if(this._originalData != null)
				return ComisionistaBase.CreateComisionista(this._originalData.IdTabla, this._originalData.IdDocumento, this._originalData.IdTabla2, this._originalData.IdDocumento2, this._originalData.TipoComision, this._originalData.FactorComision, this._originalData.ImporteComision, this._originalData.IdMonedaComision);
			else
				return (Comisionista)this.Clone();
		}
		#endregion
		
		#region Object Override Methods
		/// <summary>
		/// Checks for Equality on all properties, not just the primary keys.
		/// Suggested to be overridden in sub-class and first check all primary keys
		/// for performance and then defer to the base method.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not ComisionistaBase are never equal. For a
			// ComisionistaBase, every column is compared, not only the key.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is ComisionistaBase )
				return ComisionistaBase.ValueEquals(this, (ComisionistaBase) Object1);
			else
				return false;
		}

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // XORs the hash of each column. A null string and a null IdTabla2 both hash as the
            // empty string, and IdTabla2 is hashed through its text, so 5 hashes as "5". The hash
            // changes when any column changes, so an entity should not be changed while it is a
            // key in a hashed collection.
            return this.IdComisionista.GetHashCode() ^ this.IdTabla.GetHashCode() ^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ (this.IdTabla2 == null ? string.Empty : this.IdTabla2.ToString()).GetHashCode() ^ (this.IdDocumento2 == null ? string.Empty : this.IdDocumento2.ToString()).GetHashCode() ^ this.TipoComision.GetHashCode() ^ this.FactorComision.GetHashCode() ^ this.ImporteComision.GetHashCode() ^ (this.IdMonedaComision == null ? string.Empty : this.IdMonedaComision.ToString()).GetHashCode();
        }

		/// <summary>
		/// Compares the values of two Comisionista objects and
		/// determines whether the the values maintained by those objects are equal.
		/// Suggested to be overridden in sub-class and first check all primary keys
		/// for performance and then defer to the base method.
		/// </summary>
		public virtual bool Equals(ComisionistaBase toObject)
		{
			if (toObject == null)
				return false;
			return ComisionistaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the values of two Comisionista objects and
		/// determines whether the the values maintained by those objects are equal.
		/// Suggested to be overridden in sub-class and first check all primary keys
		/// for performance and then defer to the base method.
		/// </summary>
		public static bool ValueEquals(ComisionistaBase Object1, ComisionistaBase Object2)
		{ 
			// Two nulls are equal, and exactly one null makes them unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null)  return false;
			
			// Every check runs without returning early, and any mismatch makes the result false.
			bool Equal = true;
			
			if (!(Object1.IdComisionista == Object2.IdComisionista)) Equal = false;			
			if (!(Object1.IdTabla == Object2.IdTabla)) Equal = false;			
			if (!(Object1.IdDocumento == Object2.IdDocumento)) Equal = false;			
			// Examples: IdTabla2 null on both sides is equal, null against 3 is unequal, and 3
			// against 3 is equal.
			if (Object1.IdTabla2 != null && Object2.IdTabla2 != null)
			{
				if (!(Object1.IdTabla2 == Object2.IdTabla2)) Equal = false;
			}
			else if (Object1.IdTabla2 == null ^ Object2.IdTabla2 == null)
			{
				Equal = false;
			}			
			if (!(Object1.IdDocumento2 == Object2.IdDocumento2)) Equal = false;			
			if (!(Object1.TipoComision == Object2.TipoComision)) Equal = false;			
			if (!(Object1.FactorComision == Object2.FactorComision)) Equal = false;			
			if (!(Object1.ImporteComision == Object2.ImporteComision)) Equal = false;			
			// IdMonedaComision uses the same null handling: both null are equal, one null is
			// unequal, otherwise the strings are compared by value.
			if (Object1.IdMonedaComision != null && Object2.IdMonedaComision != null)
			{
				if (!(Object1.IdMonedaComision == Object2.IdMonedaComision)) Equal = false;
			}
			else if (Object1.IdMonedaComision == null ^ Object2.IdMonedaComision == null)
			{
				Equal = false;
			}
			
			return Equal;
		}
		#endregion
		#endregion Comparison methods
        #region ISite Members

		/// <summary>
		/// Stored and returned as given; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;

        [XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}	
        #endregion

        #region IDisposable Members
		[field: NonSerialized] public event EventHandler Disposed;
		public virtual void Dispose() 
        {               
            // The parent link is dropped before Disposed handlers run.
            parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
        }
        
		/// <summary>
		/// Disposed is raised only when disposing is true; with false the method does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
        {
            if (disposing) 
            {
                EventHandler handler = Disposed;
			    if (handler != null) handler(this, EventArgs.Empty);
		    }
        }
        #endregion

		#region IEntityId Members
		/// <exclude/>		
		[XmlIgnore()]
		public virtual ComisionistaKey EntityId
		{
			get
			{
				// The key is built from this entity on first use.
				if (_entityId == null)
				{
					_entityId = new ComisionistaKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// An assigned key is bound to this entity. Assigning null clears the key, so the
				// next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion IEntityId Members
		
		#region EntityState
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{ 
			// The state lives in entityData, so edits, snapshots and restores carry it along with
			// the values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Example: IdComisionista 42 gives "Comisionista|42". The key is kept once built,
				// so a later change to IdComisionista leaves it as it was. Assigning null is
				// ignored.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Comisionista").Append("|").Append( this.IdComisionista.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion	
		
		#region IPropertyProvider Members
		public override string ToString()
		{
			// {10} is the runtime type and {9} is a newline, so the text starts with the type name
			// and then has one "- Name: value" line per column. The invariant culture makes
			// FactorComision 1.5 print as "1.5" whatever the current culture is.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}{9}- IdComisionista: {0}{9}- IdTabla: {1}{9}- IdDocumento: {2}{9}- IdTabla2: {3}{9}- IdDocumento2: {4}{9}- TipoComision: {5}{9}- FactorComision: {6}{9}- ImporteComision: {7}{9}- IdMonedaComision: {8}{9}", this.IdComisionista, this.IdTabla, this.IdDocumento, this.IdTabla2, this.IdDocumento2, this.TipoComision, this.FactorComision, this.ImporteComision, this.IdMonedaComision, Environment.NewLine, GetType());
		}
		#endregion IPropertyProvider Members
	
		#region OnColumnChanging, OnColumnChanged
		/// <summary>
		/// These overloads pass null as the value, so handlers get no old or new value from them.
		/// </summary>
		public virtual void OnColumnChanging(ComisionistaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(ComisionistaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(ComisionistaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local so an unsubscribe between the check and the
				// call cannot leave a null delegate to invoke.
				ComisionistaEventHandler handler = this.ColumnChanging;		
					if(handler != null)
					{
						handler(this, new ComisionistaEventArgs(column, value));
								}
			}
		}
		
		public virtual void OnColumnChanged(ComisionistaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ComisionistaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ComisionistaEventArgs(column, value));
				}	
				// The parent collection is told only after the changed event, and only when events
				// are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

	}
}
