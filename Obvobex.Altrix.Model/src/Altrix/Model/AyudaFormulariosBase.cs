using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is the Business Object base class providing customizations beyond the generated class, 
	/// for the 'AyudaFormularios' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class AyudaFormulariosBase : EntityBase, IAyudaFormularios, IEntityId<AyudaFormulariosKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{		
		#region Variable Declarations
		private AyudaFormulariosEntityData entityData;
		
		
		/// <summary>
		/// Holds original entity data, specifically updateable data
		/// </summary>
		/// <remarks>
		/// This data member is internally used for tracking changed columns for Dirty Tracking.  
		/// </remarks>
		private AyudaFormulariosEntityData _originalData;
		
		/// <summary>
		/// Entity backup data. This can be used to revert changes on the entity without
		/// loading the data from the database. This is primarily used internally by 
		/// the transaction mechanism and editable objects.
		/// </summary>
		private AyudaFormulariosEntityData backupData = null;


		/// <summary>
		/// This Entity's record's unique tracking ID
		/// </summary>
		/// <remarks>
		/// This data member is used for management of Master-Detail (Child) object instances.  
		/// This data member is a unique key, based on the AyudaFormulariosbase and the Pkey
		/// </remarks>
		private string entityTrackingKey;
				
		/// <summary>
		/// Holds the Parent Collection, if any, that contains this as a member.
		/// </summary>
		[NonSerialized]
		private TList<AyudaFormularios> parentCollection;

		/// <summary>
		/// Indicates whether an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The site of this component.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Statics

		public static event EntityEventHandler AfterAddValidationRules;

		private AyudaFormulariosKey _entityId;
		#endregion
		
		#region Events
  		[field:NonSerialized]
		public event AyudaFormulariosEventHandler ColumnChanging;		
  		[field:NonSerialized]
		public event AyudaFormulariosEventHandler ColumnChanged;
		#endregion Events

		#region Constructors

		public AyudaFormulariosBase()
		{
			entityData = new AyudaFormulariosEntityData();
			backupData = null;
		}

		public AyudaFormulariosBase(int _idAyuda, string _tituloAyuda, string _descripcionAyuda, string _idFormulario)
		{
			this.entityData = new AyudaFormulariosEntityData();
			backupData = null;

			this.IdAyuda = _idAyuda;
			this.TituloAyuda = _tituloAyuda;
			this.DescripcionAyuda = _descripcionAyuda;
			this.IdFormulario = _idFormulario;
		}

		public static AyudaFormularios CreateAyudaFormularios(int _idAyuda, string _tituloAyuda, string _descripcionAyuda, string _idFormulario)
		{
			AyudaFormularios newAyudaFormularios = new AyudaFormularios();
			newAyudaFormularios.IdAyuda = _idAyuda;
			newAyudaFormularios.TituloAyuda = _tituloAyuda;
			newAyudaFormularios.DescripcionAyuda = _descripcionAyuda;
			newAyudaFormularios.IdFormulario = _idFormulario;
			return newAyudaFormularios;
		}
		#endregion Constructors
		
		#region Properties	

		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]	
		public virtual int IdAyuda
		{
			get	{ return entityData.IdAyuda; }
			set
			{
				// An unchanged value returns here, so no events are raised and EntityState is left
				// alone.
				if (entityData.IdAyuda == value) return;
								
				// ColumnChanging carries the old value and ColumnChanged the new one, so handlers
				// can see both sides of the edit.
				OnColumnChanging(AyudaFormulariosColumn.IdAyuda, entityData.IdAyuda);
				entityData.IdAyuda = value;
				// Also updates the cached primary key, whose setter writes the value back to this
				// entity; the equality check above makes that second write return at once, so the
				// assignment does not loop.
				this.EntityId.IdAyuda = value;
				// Only Unchanged moves to Changed; an Added or Deleted state is kept, so a new row
				// that is then edited is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
								
				OnColumnChanged(AyudaFormulariosColumn.IdAyuda, entityData.IdAyuda);
				OnPropertyChanged("IdAyuda");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdAyuda
		{
			get	{ return entityData.OriginalIdAyuda; }
			set { entityData.OriginalIdAyuda = value; }
		}

		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]	
		public virtual string TituloAyuda
		{
			get	{ return entityData.TituloAyuda; }
			set
			{
				if (entityData.TituloAyuda == value) return;
								
				OnColumnChanging(AyudaFormulariosColumn.TituloAyuda, entityData.TituloAyuda);
				entityData.TituloAyuda = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
								
				OnColumnChanged(AyudaFormulariosColumn.TituloAyuda, entityData.TituloAyuda);
				OnPropertyChanged("TituloAyuda");
			}
		}

		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]	
		public virtual string DescripcionAyuda
		{
			get	{ return entityData.DescripcionAyuda; }
			set
			{
				if (entityData.DescripcionAyuda == value) return;
								
				OnColumnChanging(AyudaFormulariosColumn.DescripcionAyuda, entityData.DescripcionAyuda);
				entityData.DescripcionAyuda = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
								
				OnColumnChanged(AyudaFormulariosColumn.DescripcionAyuda, entityData.DescripcionAyuda);
				OnPropertyChanged("DescripcionAyuda");
			}
		}

		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]	
		public virtual string IdFormulario
		{
			get	{ return entityData.IdFormulario; }
			set
			{
				if (entityData.IdFormulario == value) return;
								
				OnColumnChanging(AyudaFormulariosColumn.IdFormulario, entityData.IdFormulario);
				entityData.IdFormulario = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
								
				OnColumnChanged(AyudaFormulariosColumn.IdFormulario, entityData.IdFormulario);
				OnPropertyChanged("IdFormulario");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]	
		public virtual Formularios IdFormularioSource
		{
			get	{ return entityData.IdFormularioSource; }
			set	{ entityData.IdFormularioSource = value; }
		}		
		#endregion Properties

		/// <summary>
		/// Adds the validation rules for the columns of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Property: TituloAyuda			
			ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("TituloAyuda", "Titulo Ayuda"));  
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TituloAyuda", "Titulo Ayuda", 100));

			// Property: DescripcionAyuda			
			ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("DescripcionAyuda", "Descripcion Ayuda"));  

			// Property: IdFormulario			
			ValidationRules.AddRule(
				CommonRules.NotNull,
				new ValidationRuleArgs("IdFormulario", "Id Formulario"));  
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdFormulario", "Id Formulario", 10));

            if(AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }

		

		#region Source Table Information
		
		/// <summary>
		/// 	Gets the name of the source database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "AyudaFormularios"; }
		}

		#endregion
		
		#region Multi-Column Property Support
				
		/// <summary>
		///  Gets the list of source database table columns.
		/// </summary>
		[Browsable(false),XmlIgnore]
		public override string[] TableColumns
		{
			get{ return new string[]{"IdAyuda","TituloAyuda","DescripcionAyuda","IdFormulario"};}
		}

		#endregion
		
		#region Event Handler

		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler( this, EventArgs.Empty );
				}
			}
		}


		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; a nested BeginEdit before
				// EndEdit or CancelEdit keeps the earlier snapshot, so CancelEdit undoes back to
				// the outermost start.
				this.backupData = this.entityData.Clone() as AyudaFormulariosBase.AyudaFormulariosEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restoring the snapshot also restores EntityState, since the state is stored
				// inside the entity data.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row that binding has just added is taken out of its parent collection again on
				// cancel, so an abandoned new row does not stay in the list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((AyudaFormularios) (object) this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// The state is changed only when something was edited; an edit with no changes
				// leaves EntityState as it was.
				if (this.IsDirty)
				{ 
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged)
							EntityState = EntityState.Changed;
					}
				}
				// Cleared in both branches, so only the first committed edit after an add can mark
				// the row as Added.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region Parent Property	
		
		/// <summary>
		/// This property represents the underling property that the Parent collection is utilizing
		/// to hold the parent of this object.  Mainly used internally by the class for
		/// Parent object type assignments.  
		/// </summary>	
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{ return this.parentCollection; }		
			set	{ this.parentCollection = value as TList<AyudaFormularios>; }
		}

		#endregion
		
		private void OnEntityChanged()
		{
			// While an edit is open the parent collection is not told of each change; it is told
			// again once inTxn is false.
			if (!SuppressEntityEvents && !this.inTxn)
			{
				if (parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as AyudaFormularios);
				}
			}
		}


		#region Copy Methods

		/// <summary>
		/// 	Create a copy of the current instance.
		///		Please ensure that the inheritor of this class implements this method.
		/// </summary>
		protected virtual AyudaFormularios Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AyudaFormularios newAyudaFormularios = new AyudaFormularios();
			// The source maps to its copy before related objects are copied, so a chain that leads
			// back to this entity reuses this copy instead of recursing without end.
			if(!existingCopies.Contains(this)) // Recursion Sanity Check
				existingCopies.Add(this, newAyudaFormularios);

			// Events are off while fields are set, so copying raises no change events and the
			// parent collection is not told.
			newAyudaFormularios.SuppressEntityEvents = true;
			
			newAyudaFormularios.IdAyuda = this.IdAyuda;
			newAyudaFormularios.OriginalIdAyuda = this.OriginalIdAyuda;
			newAyudaFormularios.TituloAyuda = this.TituloAyuda;
			newAyudaFormularios.DescripcionAyuda = this.DescripcionAyuda;
			newAyudaFormularios.IdFormulario = this.IdFormulario;
			if(this.IdFormularioSource != null)
			{
				if(existingCopies.Contains(this.IdFormularioSource))
				{
					// Object already exists in the existing copies dictionary, reuse it.
					newAyudaFormularios.IdFormularioSource = existingCopies[this.IdFormularioSource] as Obvobex.Altrix.Model.Formularios;
				}
				else
				{
					// Object was not in the existing copies dictionary, add it dynamically.
					newAyudaFormularios.IdFormularioSource = AyudaFormularios.MakeCopyOf(this.IdFormularioSource, existingCopies) as Obvobex.Altrix.Model.Formularios;
				}
			}
		
			
			foreach( DictionaryEntry entry in this.CustomFields )
				newAyudaFormularios.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Set last because the property setters above would otherwise move an Unchanged copy
			// to Changed.
			newAyudaFormularios.EntityState = this.EntityState;
			
			newAyudaFormularios.SuppressEntityEvents = false;

			return newAyudaFormularios;
		}

		public virtual AyudaFormularios Copy()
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
		
		public static object MakeCopyOf(object x)
		{
			if( x == null ) return null;
			else if( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null ) return null;
			else if( x is ICloneableEx )
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Create a deep copy of the current instance.
		///		Please ensure that the inheritor of this class implements this method.
		/// </summary>
		public virtual AyudaFormularios DeepCopy()
		{
			return EntityHelper.Clone<AyudaFormularios>(this as AyudaFormularios);
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// Reverts the entity to its original data, or to empty data when no original data is held.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject editable = this;
			editable.CancelEdit();

			// CancelEdit runs first so an open edit is closed and inTxn reset; the data is then
			// replaced from the original snapshot, or reset to empty defaults with Added state
			// when AcceptChanges was never called.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as AyudaFormulariosBase.AyudaFormulariosEntityData;
			}
			else
			{
				this.entityData = new AyudaFormulariosBase.AyudaFormulariosEntityData();
			}
		}

		/// <summary>
		/// Accepts the current data as the original data of the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach the original
			// values.
			this._originalData = this.entityData.Clone() as AyudaFormulariosBase.AyudaFormulariosEntityData;
		}

		/// <summary>
		/// Determines whether the given column differs from its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>true if the column value has changed.</returns>
		public bool IsPropertyChanged(AyudaFormulariosColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case AyudaFormulariosColumn.IdAyuda:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return entityData.IdAyuda != _originalData.IdAyuda;
				case AyudaFormulariosColumn.TituloAyuda:
					return entityData.TituloAyuda != _originalData.TituloAyuda;
				case AyudaFormulariosColumn.DescripcionAyuda:
					return entityData.DescripcionAyuda != _originalData.DescripcionAyuda;
				case AyudaFormulariosColumn.IdFormulario:
					return entityData.IdFormulario != _originalData.IdFormulario;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>
		/// <returns>true if any column value has changed.</returns>
		public bool HasDataChanged()
		{
			// Same rule as IsPropertyChanged: before the first AcceptChanges the entity counts as
			// changed.
			bool result = false;
			if (_originalData == null) return true;
			result = result || entityData.IdAyuda != _originalData.IdAyuda;
			result = result || entityData.TituloAyuda != _originalData.TituloAyuda;
			result = result || entityData.DescripcionAyuda != _originalData.DescripcionAyuda;
			result = result || entityData.IdFormulario != _originalData.IdFormulario;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the original data, or a copy of this entity when no original data is held.
		/// </summary>
		public AyudaFormularios GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateAyudaFormularios(_originalData.IdAyuda, _originalData.TituloAyuda, _originalData.DescripcionAyuda, _originalData.IdFormulario);

			return (AyudaFormularios)this.Clone();
		}

		#endregion

		
		#region Data Properties

		/// <summary>
		/// Class to encapsulate entity data for AyudaFormularios
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AyudaFormulariosEntityData : ICloneable, ICloneableEx
 		{
			// key field
			public int IdAyuda;
			public int OriginalIdAyuda;
			public string TituloAyuda = string.Empty;
			public string DescripcionAyuda = string.Empty;
			public string IdFormulario = string.Empty;
			private Formularios _idFormularioSource = null;
			[XmlIgnore, Browsable(false)]
			public virtual Formularios IdFormularioSource
			{
				get{return this._idFormularioSource;}
				set{this._idFormularioSource = value;}
			}
			/// <summary>
			/// New data starts as Added, so a newly built entity counts as an insert until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			public object Clone()
			{
				AyudaFormulariosBase.AyudaFormulariosEntityData newData = new AyudaFormulariosBase.AyudaFormulariosEntityData();
				newData.IdAyuda = this.IdAyuda;
				newData.OriginalIdAyuda = this.OriginalIdAyuda;
				newData.TituloAyuda = this.TituloAyuda;
				newData.DescripcionAyuda = this.DescripcionAyuda;
				newData.IdFormulario = this.IdFormulario;
				if(this.IdFormularioSource != null)
					newData.IdFormularioSource = AyudaFormularios.MakeCopyOf(this.IdFormularioSource) as Obvobex.Altrix.Model.Formularios;
				newData.EntityState = this.EntityState;
				return newData;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				
				AyudaFormulariosBase.AyudaFormulariosEntityData newData = new AyudaFormulariosBase.AyudaFormulariosEntityData();
				newData.IdAyuda = this.IdAyuda;
				newData.OriginalIdAyuda = this.OriginalIdAyuda;
				newData.TituloAyuda = this.TituloAyuda;
				newData.DescripcionAyuda = this.DescripcionAyuda;
				newData.IdFormulario = this.IdFormulario;
				if(this.IdFormularioSource != null)
				{
					if(existingCopies.Contains(this.IdFormularioSource))
					{
						// Object already exists in the existing copies dictionary, reuse it.
						newData.IdFormularioSource = existingCopies[this.IdFormularioSource] as Obvobex.Altrix.Model.Formularios;
					}
					else
					{
						// Object was not in the existing copies dictionary, add it dynamically.
						newData.IdFormularioSource = AyudaFormularios.MakeCopyOf(this.IdFormularioSource, existingCopies) as Obvobex.Altrix.Model.Formularios;
					}
				}
				newData.EntityState = this.EntityState;
				return newData;
			}
		}

		/// <summary>
		///	This points to the current dataload in the object.  Used for Dirty Tracking.  
		///	Do not modify this directly.  
		///	Returns null if IsDirty = false and EntityState != EntityState.Added.
		/// </summary>
		[Browsable(false)]
		public AyudaFormulariosEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		#region Source Tracking Properties baseon data

		[Browsable(false)]
		public override bool IsInternal 
		{
			get{ return false; }
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Performs all necessary clean-up and disposal of objects allocated by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Called by <see cref="Dispose()"/> to peform the actual clean-up.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if(Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Entity Identification and Info

		/// <summary>
		/// This data member contains the complex primary key, based upon the underlying table structure.
		/// </summary>
		/// <remarks>
		/// EntityId should be considered an internal data member, and should not be used outside
		/// of the business layer.  
		/// </remarks>
		[XmlIgnore]	
		public virtual AyudaFormulariosKey EntityId
		{
			get
			{ 
				// Created lazily from the current IdAyuda; later changes to IdAyuda reach it
				// through the IdAyuda setter.
				if (this._entityId == null)
				{
					this._entityId = new AyudaFormulariosKey(this);
				}
				
				return this._entityId; 
			}
			set	
			{
				if( value != null )
					value.Entity = this;
				this._entityId = value;
			}
		}
				
		/// <summary>
		/// This data member represents the Entity's current state, in terms of EntityState
		/// </summary>
		/// <remarks>
		/// This data member is used internally to determine whether the data has been changed, new, or
		/// simply retrieved. 
		/// 
		/// This is currently held in an Instantiated object model.  
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
	
		/// <summary>
		/// This data member represents primary key.
		/// </summary>
		/// <value>_idAyuda desc</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached; if IdAyuda changes later, the key keeps the old id.
				// Example: IdAyuda 7 gives "AyudaFormularios|7".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("AyudaFormularios")
						.Append("|").Append( this.IdAyuda.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so once the key is built it cannot be cleared back
				// to the lazy default.
				if( value != null )
					entityTrackingKey = value;
			}
		}

		#endregion Entity Identification

		/// <summary>
		/// Returns a string listing the type and the column values of this instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- IdAyuda: {0}{4}- TituloAyuda: {1}{4}- DescripcionAyuda: {2}{4}- IdFormulario: {3}{4}",
				this.IdAyuda,
				this.TituloAyuda,
				this.DescripcionAyuda,
				this.IdFormulario,
				Environment.NewLine,
				this.GetType());
		}

		#region Value Semantics

		/// <summary>
		/// Equals implementation using value semantics
		///	The general contract behind the Equals method is that two objects should be considered equal if and 
		/// only if they both represent the same underlying entity value in the underlying datastore. 
		/// 
		/// Please note that if this method does not implement a value semantic equality routine, the 'equivalence' 
		/// used by the CLR is the Referential Equality of the two objects.
		/// 
		/// Please refer to Java Value Semantics, or the .NET CLR specification for information about equality semantics.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>true if this instance represents the same underlying value entity as the input entity</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is turned away explicitly, so a database null never equals an entity.
			if((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is AyudaFormulariosBase))
			{
				return ValueEquals(this, (AyudaFormulariosBase)Object1);
			}
			return false;
		}
		
		/// <summary>
		///	Returns a (probabilistically) unique 32 bit signed integer value for this instance that
		/// is based on a value semantic calculation.
		/// </summary>
		/// <returns>					
		/// 32-bit signed integer value that is based upon the underlying value of this instance.
		/// Two separate instances can either share the same underlying Hash Code value (opening the 
		/// possiblity for collisions in storing these values, though unlikely), however, these two separate instances, 
		/// via the .Equals method, can be seen to contain the same underlying value.
		///</returns>
		public override int GetHashCode()
		{
			// Uses every column, matching ValueEquals, so equal entities hash the same; a null
			// string column contributes zero.
			return this.IdAyuda.GetHashCode()
		 ^ (this.TituloAyuda == null ? 0 : this.TituloAyuda.GetHashCode())
		 ^ (this.DescripcionAyuda == null ? 0 : this.DescripcionAyuda.GetHashCode())
		 ^ (this.IdFormulario == null ? 0 : this.IdFormulario.GetHashCode());
		}

		/// <summary>
		/// Equals implementation using value semantics for AyudaFormulariosBase
		///	The general contract behind the Equals method is that two objects should be considered equal if and 
		/// only if they both represent the same underlying entity value in the underlying datastore. 
		/// 
		/// Please note that if this method does not implement a value semantic equality routine, the 'equivalence' 
		/// used by the CLR is the Referential Equality of the two objects.
		/// 
		/// Please refer to Java Value Semantics, or the .NET CLR specification for information about equality semantics.
		/// </summary>
		/// <param name="toObject">An AyudaFormularios object to compare to this instance.</param>
		/// <returns>true if this instance has the same value as the AyudaFormularios instance provided</returns>
		public virtual bool Equals(AyudaFormulariosBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two AyudaFormulariosBase instances for equality based upon Value Semantics.  
		/// 
		/// Please note that if this method is not implemented using value semantics that code should 
		/// be reviewed and scrutinized.  
		///
		/// For more information about Value Semantics, please consult the Java Value Semantics documentation.
		/// </summary>
		/// <param name="Object1">AyudaFormulariosBase to compare with Object2</param> 
		/// <param name="Object2">AyudaFormulariosBase to compare with Object1</param>
		/// <returns>True if Object1 has the same value as Object2</returns>
		public static bool ValueEquals(AyudaFormulariosBase Object1, AyudaFormulariosBase Object2)
		{
			// Two nulls count as equal and one null as unequal, so callers need no null check.
			if((Object1 == null) && (Object2 == null)) return true;
			else if((Object1 == null) ^ (Object2 == null)) return false;
			
			bool Equal = true;
			if(!(Object1.IdAyuda == Object2.IdAyuda)) Equal = false;
			if(Object1.TituloAyuda != Object2.TituloAyuda) Equal = false;
			if(Object1.DescripcionAyuda != Object2.DescripcionAyuda) Equal = false;
			if(Object1.IdFormulario != Object2.IdFormulario) Equal = false;
			return Equal;
		}

		#endregion Value Semantics
		
		#region ColumnChanging logic

		public virtual void OnColumnChanging(AyudaFormulariosColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(AyudaFormulariosColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(AyudaFormulariosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AyudaFormulariosEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new AyudaFormulariosEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(AyudaFormulariosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AyudaFormulariosEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new AyudaFormulariosEventArgs(column, value));
				}

				// Simulate 'OnEntityChanged'
				this.OnEntityChanged();
			}
		}

		#endregion	
    }
}
