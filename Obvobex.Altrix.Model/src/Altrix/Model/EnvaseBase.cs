#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An object representation of the 'Envase' table. [No description found]
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EnvaseBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IEnvase, Obvobex.Altrix.Model.IEntityId<EnvaseKey>
	{
		#region Variable Declarations

		private EnvaseEntityData entityData;
		/// <summary>
		/// The values as last accepted; null until AcceptChanges runs.
		/// </summary>
		private EnvaseEntityData _originalData;
		/// <summary>
		/// The snapshot taken by BeginEdit; null outside an edit transaction.
		/// </summary>
		EnvaseEntityData backupData = null;

		[NonSerialized] private TList<Envase> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; it also gates parent-list notifications.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events

		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs before the value of any Envase property changes.
		/// </summary>
		[field: NonSerialized]
		public event EnvaseEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after the value of any Envase property changes.
		/// </summary>
		[field: NonSerialized]
		public event EnvaseEventHandler ColumnChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EnvaseBase class.
		/// </summary>
		public EnvaseBase()
		{
			entityData = new EnvaseEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the EnvaseBase class.
		/// </summary>
		public EnvaseBase(System.String _idEnvase, System.String _envase, System.Nullable<System.Decimal> _pesoNeto, System.Nullable<System.Decimal> _alto, System.Nullable<System.Decimal> _ancho, System.Nullable<System.Decimal> _largo, System.String _idArticulo)
		{
			entityData = new EnvaseEntityData();
			backupData = null;

			this.IdEnvase = _idEnvase;
			this.Envase = _envase;
			this.PesoNeto = _pesoNeto;
			this.Alto = _alto;
			this.Ancho = _ancho;
			this.Largo = _largo;
			this.IdArticulo = _idArticulo;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IEnvase"/> interface.
		/// </summary>
		public static Envase CreateEnvase(System.String _idEnvase, System.String _envase, System.Nullable<System.Decimal> _pesoNeto, System.Nullable<System.Decimal> _alto, System.Nullable<System.Decimal> _ancho, System.Nullable<System.Decimal> _largo, System.String _idArticulo)
		{
			Envase newInstance = new Envase();
			newInstance.IdEnvase = _idEnvase;
			newInstance.Envase = _envase;
			newInstance.PesoNeto = _pesoNeto;
			newInstance.Alto = _alto;
			newInstance.Ancho = _ancho;
			newInstance.Largo = _largo;
			newInstance.IdArticulo = _idArticulo;

			return newInstance;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// 
		///	Gets or sets the IdEnvase property.
		///	This property is the primary key of the 'Envase' table.
		/// </summary>
		/// <value>This type is <see cref="System.String"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdEnvase
		{
			get { return entityData.IdEnvase; }
			set
			{
				// Assigning an equal value returns here, so no events fire and EntityState is left
				// as it is.
				if (entityData.IdEnvase == value)
					return;

				// ColumnChanging is raised before the assignment and receives the value being
				// replaced, not the new one. A handler reading the property at this point still
				// sees the old value.
				OnColumnChanging(EnvaseColumn.IdEnvase, entityData.IdEnvase);
				entityData.IdEnvase = (System.String) value;
				// The key object mirrors the primary key, so changing IdEnvase also rewrites
				// EntityId; the cached EntityTrackingKey is not rebuilt.
				this.EntityId.IdEnvase = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a new row is
				// still inserted rather than updated after edits.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.IdEnvase, entityData.IdEnvase);
				OnPropertyChanged("IdEnvase");
			} 
		}
		/// <summary>
		/// Gets or sets the original/last value of the IdEnvase property.
		/// </summary>
		/// <value>This type is <see cref="System.String"/></value>
		[Browsable(false)]
		public virtual System.String OriginalIdEnvase
		{
			get { return entityData.OriginalIdEnvase; }
			set { entityData.OriginalIdEnvase = value; } 
		}
		
		/// <summary>
		/// 
		///	Gets or sets the Envase property.
		///	This property may not be null or empty.
		/// </summary>
		/// <value>This type is <see cref="System.String"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Envase
		{
			get { return entityData.Envase; }
			set
			{
				if (entityData.Envase == value)
					return;

				OnColumnChanging(EnvaseColumn.Envase, entityData.Envase);
				entityData.Envase = (System.String) value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.Envase, entityData.Envase);
				OnPropertyChanged("Envase");
			} 
		}
		
		/// <summary>
		/// 
		///	Gets or sets the PesoNeto property.
		///	This property may be set to null.
		/// </summary>
		/// <value>This type is <see cref="System.Nullable`1"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> PesoNeto
		{
			get { return entityData.PesoNeto; }
			set
			{
				if( entityData.PesoNeto == value)
					return;

				OnColumnChanging(EnvaseColumn.PesoNeto, entityData.PesoNeto);
				entityData.PesoNeto = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.PesoNeto, entityData.PesoNeto);
				OnPropertyChanged("PesoNeto");
			}
		}
		
		/// <summary>
		/// 
		///	Gets or sets the Alto property.
		///	This property may be set to null.
		/// </summary>
		/// <value>This type is <see cref="System.Nullable`1"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Alto
		{
			get { return entityData.Alto; }
			set
			{
				if( entityData.Alto == value)
					return;

				OnColumnChanging(EnvaseColumn.Alto, entityData.Alto);
				entityData.Alto = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.Alto, entityData.Alto);
				OnPropertyChanged("Alto");
			}
		}
		
		/// <summary>
		/// 
		///	Gets or sets the Ancho property.
		///	This property may be set to null.
		/// </summary>
		/// <value>This type is <see cref="System.Nullable`1"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Ancho
		{
			get { return entityData.Ancho; }
			set
			{
				if( entityData.Ancho == value)
					return;

				OnColumnChanging(EnvaseColumn.Ancho, entityData.Ancho);
				entityData.Ancho = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.Ancho, entityData.Ancho);
				OnPropertyChanged("Ancho");
			}
		}
		
		/// <summary>
		/// 
		///	Gets or sets the Largo property.
		///	This property may be set to null.
		/// </summary>
		/// <value>This type is <see cref="System.Nullable`1"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Largo
		{
			get { return entityData.Largo; }
			set
			{
				if( entityData.Largo == value)
					return;

				OnColumnChanging(EnvaseColumn.Largo, entityData.Largo);
				entityData.Largo = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.Largo, entityData.Largo);
				OnPropertyChanged("Largo");
			}
		}
		
		/// <summary>
		/// 
		///	Gets or sets the IdArticulo property.
		///	This property may be set to null or empty.
		/// </summary>
		/// <value>This type is <see cref="System.String"/></value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(EnvaseColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = (System.String) value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(EnvaseColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			} 
		}
		/// <summary>
		/// 
		///	Gets or sets the related Articulos object from the 'FK_Articulo_Envase' relationship. 
		/// </summary>
		/// <value>This type is <see cref="Articulos"/></value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; } 
		}
		
		/// <summary>
		/// Gets or sets the ArticulosCollectionGetByIdEnvasePalet collection.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdEnvasePalet
		{
			get { return entityData.ArticulosCollectionGetByIdEnvasePalet; }
			set { entityData.ArticulosCollectionGetByIdEnvasePalet = value; } 		
		}

		/// <summary>
		/// Gets or sets the ArticulosCollectionGetByIdEnvase collection.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdEnvase
		{
			get { return entityData.ArticulosCollectionGetByIdEnvase; }
			set { entityData.ArticulosCollectionGetByIdEnvase = value; } 		
		}

		#endregion

		#region Validation

		/// <summary>
		/// Contains all of the Validation Rules of the Envase Entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule( CommonRules.NotNull,new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdEnvase", "Id Envase"));
				
			// The maximum lengths are 15 for IdEnvase, 150 for Envase and 20 for IdArticulo.
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "IdEnvase", "Id Envase", 15));

			ValidationRules.AddRule( CommonRules.NotNull,new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Envase", "Envase"));
				
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "Envase", "Envase", 150));
				
			ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "IdArticulo", "Id Articulo", 20));

			// Subscribers can add their own rules here, after the built-in ones, for every Envase
			// instance.
			if ( AfterAddValidationRules != null ) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region TableMetadata

		/// <summary>
		/// Returns the name of the associated table or view in the data store.
		/// </summary>
		/// <value>
		/// Returns the string 'Envase'.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Envase";}
		}

		/// <summary>
		/// Returns an array of strings representing all of the columns in the 'Envase' table.
		/// </summary>
		/// <value>
		/// An array of strings representing all of the columns in the 'Envase' table.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
					"IdEnvase",
					"Envase",
					"PesoNeto",
					"Alto",
					"Ancho",
					"Largo",
					"IdArticulo"};
			}
		}
		#endregion
		
		#region Events

		/// <summary>
		/// Occurs when EntityEnvaseTransactionManager.CancelAddNew() is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null ) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the snapshot is always the state at the first
			// BeginEdit of the transaction.
			if(!inTxn)
			{
				//Take a snapshot of the current data state
				this.backupData = entityData.Clone() as EnvaseEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The snapshot replaces the live data wholesale, including EntityState and the
				// related collections held in it.
				entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its parent list,
				// so the grid does not keep an empty new row.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null ) this.parentCollection.Remove((Envase)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped whether or not anything changed; after this, CancelEdit
				// has nothing to restore.
				this.backupData = null;
				if (this.IsDirty)
				{
					// A bound new row becomes Added only if it was edited. A new row left
					// untouched keeps its state, and bindingIsNew is still cleared below.
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the collection that this type is contained within.
		/// </summary>
		/// <value>The collection that this type is contained within.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{	
			get { return this.parentCollection; }
			// Any value that is not a TList of Envase is stored as null.
			set { this.parentCollection = value as TList<Envase>; }
		}
		
		/// <summary>
		/// Called by the object when a change is made to its data.
		/// </summary>
		void OnEntityChanged()
		{
			if(this.SuppressEntityEvents)
				return;

			// While an edit transaction is open, the parent list is not told of each column
			// change. It only hears about changes made outside BeginEdit/EndEdit.
			if ( !inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as Envase);
			}
		}

		#region ICloneable Members

		protected virtual Envase Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// Allocate the hash table
				existingCopies = new Hashtable();
			}

			Envase copy = new Envase();

			// The copy is registered before any related object is copied, so a cycle that leads
			// back to this entity resolves to this same copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed so that the setters below neither notify listeners nor the
			// parent list of the original.
			copy.SuppressEntityEvents = true;
			copy.IdEnvase = this.IdEnvase;
             copy.OriginalIdEnvase = this.OriginalIdEnvase;
			copy.Envase = this.Envase;
			copy.PesoNeto = this.PesoNeto;
			copy.Alto = this.Alto;
			copy.Ancho = this.Ancho;
			copy.Largo = this.Largo;
			copy.IdArticulo = this.IdArticulo;
			// A related article that was already copied in this pass is reused, so two paths to
			// the same article share one copy.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				
			// Clone Custom Fields
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Related lists are copied through the shared dictionary, so articles reached from
			// several places map to a single copy each.
			copy.ArticulosCollectionGetByIdEnvasePalet = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdEnvasePalet, existingCopies);
			copy.ArticulosCollectionGetByIdEnvase = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdEnvase, existingCopies);
			// The setters above may have moved the copy's state, so the source state is restored
			// last. For example, an Unchanged source gives an Unchanged copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance. 
		/// </summary>
		public virtual Envase Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		

		#region ICloneableEx Members

		public object Clone( System.Collections.IDictionary existingCopies )
		{
			return this.Copy( existingCopies );
		}
		#endregion
		
		/// <summary>
		/// Returns a new object that is a copy of the current instance. 
		/// </summary>
		/// <param name="x">Object to Copy</param>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public static object MakeCopyOf(object x)
		{
			// Null maps to null; any object that is not ICloneable throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is preferred so the shared copy dictionary is carried down. An object that
		/// is only ICloneable is copied on its own, without cycle tracking.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Deeply copies the current instance.
		/// </summary>
		/// <remarks>
		/// Unlike the Copy or Clone methods, which copies the current instance (object itself) and the values of the members of the current instance, 
		/// the DeepCopy method copies all data that is directly or indirectly related to the current instance.
		/// In other words, whenever there is a reference, will the reference itself be copied and also what is referenced by the reference, recursively.
		/// </remarks>
		/// <returns>A new object that is a deep copy of the current instance.</returns>
		public virtual Envase DeepCopy()
		{
			return EntityHelper.Clone<Envase>( this as Envase );
		} 
		#endregion

		#region Persistence Methods
		/// <summary>
		/// Cancel changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Current values are replaced by a clone of the last accepted data, or by fresh
			// defaults if nothing was accepted yet. Either way the stored original stays untouched
			// for later cancels.
			entityData = null;
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as EnvaseEntityData;
			}
			else
			{
				entityData = new EnvaseEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes and resets the OriginalEntity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The accepted state is snapshotted by clone, so later edits to entityData do not
			// alter the original values.
			_originalData = entityData.Clone() as EnvaseEntityData;
		}
		#endregion

		#region HasDataChanged Methods

		/// <summary>
		/// Returns true/false if a property/column has changed.
		/// </summary>
		/// <param name="column">The property/column to evaluate.</param>
		/// <remarks>
		/// <para>
		/// Use this method to determine if a property or column has changed, with respect to the last
		/// time the entity was saved (or accepted changes).
		/// </para>
		/// 
		/// <para>
		/// This differs from the Is[PropertyName]Changed methods in that the Is[PropertyName]Changed method
		/// determines the column/property value has changed compared to the value it had before a save.
		/// This method compares the backup of the original value against the current value,
		/// and has nothing to do with the data source.
		/// </para>
		/// </remarks>
		public bool IsPropertyChanged(EnvaseColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case EnvaseColumn.IdEnvase:
					return entityData.IdEnvase != _originalData.IdEnvase;
				case EnvaseColumn.Envase:
					return entityData.Envase != _originalData.Envase;
				case EnvaseColumn.PesoNeto:
				{
					// Two nulls count as unchanged; null against any value counts as changed, and
					// otherwise the decimals are compared.
					if(entityData.PesoNeto != null
					&& _originalData.PesoNeto != null )
						return entityData.PesoNeto != _originalData.PesoNeto;
					else
						return !(entityData.PesoNeto == null && _originalData.PesoNeto == null);
				}
				case EnvaseColumn.Alto:
				{
					if(entityData.Alto != null
					&& _originalData.Alto != null )
						return entityData.Alto != _originalData.Alto;
					else
						return !(entityData.Alto == null && _originalData.Alto == null);
				}
				case EnvaseColumn.Ancho:
				{
					if(entityData.Ancho != null
					&& _originalData.Ancho != null )
						return entityData.Ancho != _originalData.Ancho;
					else
						return !(entityData.Ancho == null && _originalData.Ancho == null);
				}
				case EnvaseColumn.Largo:
				{
					if(entityData.Largo != null
					&& _originalData.Largo != null )
						return entityData.Largo != _originalData.Largo;
					else
						return !(entityData.Largo == null && _originalData.Largo == null);
				}
				case EnvaseColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if data has changed since last save.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool retVal = false;

			retVal = retVal || entityData.IdEnvase != _originalData.IdEnvase;
			retVal = retVal || entityData.Envase != _originalData.Envase;
			retVal = retVal || entityData.PesoNeto != _originalData.PesoNeto;
			retVal = retVal || entityData.Alto != _originalData.Alto;
			retVal = retVal || entityData.Ancho != _originalData.Ancho;
			retVal = retVal || entityData.Largo != _originalData.Largo;
			retVal = retVal || entityData.IdArticulo != _originalData.IdArticulo;
			return retVal;
		}
		
		#endregion

		#region GetOriginalEntity Methods

		public Envase GetOriginalEntity()
		{
			// The original entity is rebuilt from the saved values through CreateEnvase. With no
			// saved original, a copy of the current entity is returned instead.
			if ( _originalData != null )
				return EnvaseBase.CreateEnvase( _originalData.IdEnvase, _originalData.Envase, _originalData.PesoNeto, _originalData.Alto, _originalData.Ancho, _originalData.Largo, _originalData.IdArticulo);
			else
				return (Envase)Clone();
        }

		#endregion

		
		#region Equals Methods
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and non-Envase objects are never equal to an entity.
			if ( Object1 != null)
				if (Object1 != System.DBNull.Value)
					if (Object1 is EnvaseBase)
						return ValueEquals(this, (EnvaseBase) Object1);
			return false;
		}

		public override int GetHashCode()
		{
			// Each field's hash is XORed in, and null fields hash like an empty string. This means
			// a null IdArticulo and an empty one give the same hash.
			return (this.IdEnvase == null ? "".GetHashCode () : this.IdEnvase.GetHashCode ()) ^ (this.Envase == null ? "".GetHashCode () : this.Envase.GetHashCode ()) ^ (this.PesoNeto == null ? "".GetHashCode () : this.PesoNeto.ToString().GetHashCode ()) ^ (this.Alto == null ? "".GetHashCode () : this.Alto.ToString().GetHashCode ()) ^ (this.Ancho == null ? "".GetHashCode () : this.Ancho.ToString().GetHashCode ()) ^ (this.Largo == null ? "".GetHashCode () : this.Largo.ToString().GetHashCode ()) ^ (this.IdArticulo == null ? "".GetHashCode () : this.IdArticulo.ToString().GetHashCode ());
		}

		/// <summary>
		/// Determines whether the specified <see cref="EnvaseBase"/> is equal to the current <see cref="EnvaseBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="EnvaseBase"/> to compare with the current <see cref="EnvaseBase"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="EnvaseBase"/> is equal to the current
		/// <see cref="EnvaseBase"/>; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(EnvaseBase toObject)
		{
			if ( toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="EnvaseBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="EnvaseBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="EnvaseBase"/> to compare. </param>
		/// <returns><c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(EnvaseBase Object1, EnvaseBase Object2)
		{
			//Both null, they are equal
			if ( System.Object.ReferenceEquals( Object1, null) && System.Object.ReferenceEquals( Object2, null) )
				return true;
			//One is null and one is not, they are not equal
			if ( System.Object.ReferenceEquals( Object1, null) ^  System.Object.ReferenceEquals(Object2, null) )
				return false;

			// All columns are compared by value; reference identity and EntityState play no part.
			bool equal = true;
			if (Object1.IdEnvase != Object2.IdEnvase)
				equal = false;
			if (Object1.Envase != Object2.Envase)
				equal = false;
			if (Object1.PesoNeto != null && Object2.PesoNeto != null)
			{
				if (Object1.PesoNeto != Object2.PesoNeto)
					equal = false;
			}
			else if (Object1.PesoNeto == null ^ Object2.PesoNeto == null)
			{
				equal = false;
			}
			if (Object1.Alto != null && Object2.Alto != null)
			{
				if (Object1.Alto != Object2.Alto)
					equal = false;
			}
			else if (Object1.Alto == null ^ Object2.Alto == null)
			{
				equal = false;
			}
			if (Object1.Ancho != null && Object2.Ancho != null)
			{
				if (Object1.Ancho != Object2.Ancho)
					equal = false;
			}
			else if (Object1.Ancho == null ^ Object2.Ancho == null)
			{
				equal = false;
			}
			if (Object1.Largo != null && Object2.Largo != null)
			{
				if (Object1.Largo != Object2.Largo)
					equal = false;
			}
			else if (Object1.Largo == null ^ Object2.Largo == null)
			{
				equal = false;
			}
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo)
					equal = false;
			}
			else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{
				equal = false;
			}
	
			return equal;
		}
		#endregion
		

		
		#region IComparable

		/// <summary>
		/// Overrides the type based sorting routine 
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		

		#region IComponent Interface Implementation

		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		///  	Occurs when the component is disposed by a call to the Dispose() method of the IComponent interface.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;


		/// <summary>
		/// Detaches the entity from its collection and raises the <see cref="Disposed"/> event.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed is raised, so handlers see it
			// without a parent.
			this.parentCollection = null;

			Dispose(true);
			
			System.GC.SuppressFinalize(this);
		}

		private ISite _site = null;

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when <paramref name="disposing"/> is true.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed!=null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the key associated with the EnvaseBase.
		/// </summary>
		/// <value>The <see cref="EnvaseKey"/> instance holding the the key for this class.</value>
		[XmlIgnore]
		public virtual EnvaseKey EntityId
		{
			get
			{
				// The key is created lazily on first access and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new EnvaseKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity so later IdEnvase changes
					// update it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private EnvaseKey _entityId;
		
		
		/// <summary>
		/// Gets or sets the Entity Data.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets a key that can be used to identify this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The tracking key is built once and cached, for example "Envase|ABC" for IdEnvase
				// "ABC". Later IdEnvase changes do not alter it.
				if ( this.entityTrackingKey == null ) entityTrackingKey = new StringBuilder("Envase").Append("|").Append( this.IdEnvase.ToString() ).ToString();
				return entityTrackingKey;
			}
			set 
			{ 
				// Assigning null is ignored, so the cached key cannot be cleared this way.
				if ( value != null ) entityTrackingKey = value;
			}
		}
		private string entityTrackingKey;
		#endregion

		/// <summary>
		/// Provides a string representation of the property values within this object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder {8} is the runtime type, printed on the first line before the column
			// values. Numbers are formatted with the invariant culture.
			return string.Format(CultureInfo.InvariantCulture, "{8}" + System.Environment.NewLine + "- IdEnvase: {0}" + System.Environment.NewLine + "- Envase: {1}" + System.Environment.NewLine + "- PesoNeto: {2}" + System.Environment.NewLine + "- Alto: {3}" + System.Environment.NewLine + "- Ancho: {4}" + System.Environment.NewLine + "- Largo: {5}" + System.Environment.NewLine + "- IdArticulo: {6}" + System.Environment.NewLine, IdEnvase, this.Envase, (PesoNeto == null ? string.Empty : PesoNeto.ToString()), (Alto == null ? string.Empty : Alto.ToString()), (Ancho == null ? string.Empty : Ancho.ToString()), (Largo == null ? string.Empty : Largo.ToString()), (IdArticulo == null ? string.Empty : IdArticulo.ToString()), System.Environment.NewLine, GetType() );
		}

		#region Convenience Methods
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value is changing.</param>
		public virtual void OnColumnChanging(EnvaseColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value changed.</param>
		public virtual void OnColumnChanged(EnvaseColumn column)
		{
			OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(EnvaseColumn column, object value)
		{
			// With SuppressEntityEvents set, neither the event nor the parent notification
			// happens.
			if(this.SuppressEntityEvents)
				return;
				
			EnvaseEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new EnvaseEventArgs(column,value));
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(EnvaseColumn column, object value)
		{
			if(this.SuppressEntityEvents)
				return;
				
			EnvaseEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new EnvaseEventArgs(column,value));
			}
			// The parent list is notified only after ColumnChanged handlers run, and it is skipped
			// with them when events are suppressed.
			this.OnEntityChanged();
		}
		#endregion

		#region OriginalData class

		/// <summary>
		/// Returns the data as it was when last retrieved, saved, or accepted.
		/// </summary>
		[Browsable(false)]
		public EnvaseEntityData OriginalData { get { return this._originalData; } }

		/// <summary>
		/// Returns whether the entity has been marked for deletion as a result of a cascading delete.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		///<summary>
		/// This Entity holds all the column data added of the inherited entities from this Envase.
		///<para>
		/// This object does allow circular references.
		/// This object does support redundant references even those with the same type of reference.
		/// Example:
		///  ORDER   
		///  ORDER  .CUSTOMER
		///  ORDER  .CUSTOMER.ORDERCOLLECTION
		///  ORDER  .CUSTOMER.ORDERCOLLECTION.CUSTOMER
		///  	   		    ---------------------
		///  ORDER  .ORDERCOLLECTION
		///  ORDER  .ORDERCOLLECTION.CUSTOMER
		///  ORDER  .ORDERCOLLECTION.CUSTOMER.ORDERCOLLECTION
		///  	   		    ---------------------
		///  ORDER  . - ->(ANY ALREADY EXISTING OBJECT)
		/// 
		///  Where ORDER is not the same instance of the expanded redundant data.
		/// </para>
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		[Serializable]
		public class EnvaseEntityData : System.ICloneable, ICloneableEx
		{
			public string IdEnvase = null;
			public string OriginalIdEnvase = null;
			/// <summary>
			/// Envase defaults to an empty string while the other text columns default to null.
			/// </summary>
			public string Envase = string.Empty;
			public System.Nullable<System.Decimal> PesoNeto = null;
			public System.Nullable<System.Decimal> Alto = null;
			public System.Nullable<System.Decimal> Ancho = null;
			public System.Nullable<System.Decimal> Largo = null;
			public string IdArticulo = null;
			private Articulos _idArticuloSource = null;
			private TList<Articulos> _articulosIdEnvasePaletGetByIdEnvasePalet;
			private TList<Articulos> _articulosIdEnvasePaletGetByIdEnvase;

			/// <summary>
			/// Gets or sets the related Articulos object from the 'FK_Articulo_Envase' relationship. 
			/// </summary>
			/// <value>This type is <see cref="Articulos"/></value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; } 
			}
			
			
			///<summary>
			/// 
			/// The detail data of the current .
			///</summary>
			public TList<Articulos> ArticulosCollectionGetByIdEnvasePalet
			{
				get
				{
					// Reading a related list never yields null; an empty list is created on
					// demand.
					if(_articulosIdEnvasePaletGetByIdEnvasePalet == null)
					{
						_articulosIdEnvasePaletGetByIdEnvasePalet = new TList<Articulos>();
					}
					return _articulosIdEnvasePaletGetByIdEnvasePalet;
				}
				set { _articulosIdEnvasePaletGetByIdEnvasePalet = value; }
			}

			///<summary>
			/// 
			/// The detail data of the current .
			///</summary>
			public TList<Articulos> ArticulosCollectionGetByIdEnvase
			{
				get
				{
					if(_articulosIdEnvasePaletGetByIdEnvase == null)
					{
						_articulosIdEnvasePaletGetByIdEnvase = new TList<Articulos>();
					}
					return _articulosIdEnvasePaletGetByIdEnvase;
				}
				set { _articulosIdEnvasePaletGetByIdEnvase = value; }
			}
			


			#region ICloneable Members

			/// <summary>
			/// Returns a new object that is a copy of the current instance. 
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				EnvaseEntityData _tmp = new EnvaseEntityData();
				_tmp.IdEnvase = this.IdEnvase;
				_tmp.OriginalIdEnvase = this.OriginalIdEnvase;
				_tmp.Envase = this.Envase;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.Alto = this.Alto;
				_tmp.Ancho = this.Ancho;
				_tmp.Largo = this.Largo;
				_tmp.IdArticulo = this.IdArticulo;
				// Without a copy dictionary, each related object is copied independently, so
				// shared references are not preserved.
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = EnvaseBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this._articulosIdEnvasePaletGetByIdEnvasePalet != null)
					_tmp.ArticulosCollectionGetByIdEnvasePalet = (TList<Articulos>)EnvaseBase.MakeCopyOf(this.ArticulosCollectionGetByIdEnvasePalet);
				if (this._articulosIdEnvasePaletGetByIdEnvase != null)
					_tmp.ArticulosCollectionGetByIdEnvase = (TList<Articulos>)EnvaseBase.MakeCopyOf(this.ArticulosCollectionGetByIdEnvase);
				// State is copied along with the values so a restored snapshot returns to the same
				// state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region ICloneableEx Members

			/// <summary>
			/// Returns a new object that is a copy of the current instance. 
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A missing dictionary is replaced by a fresh one, so cycle tracking still works
				// from this point down.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				EnvaseEntityData _tmp = new EnvaseEntityData();
				_tmp.IdEnvase = this.IdEnvase;
				_tmp.OriginalIdEnvase = this.OriginalIdEnvase;
				_tmp.Envase = this.Envase;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.Alto = this.Alto;
				_tmp.Ancho = this.Ancho;
				_tmp.Largo = this.Largo;
				_tmp.IdArticulo = this.IdArticulo;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = EnvaseBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				
				_tmp.ArticulosCollectionGetByIdEnvasePalet = (TList<Articulos>)EnvaseBase.MakeCopyOf(this.ArticulosCollectionGetByIdEnvasePalet, existingCopies);
				_tmp.ArticulosCollectionGetByIdEnvase = (TList<Articulos>)EnvaseBase.MakeCopyOf(this.ArticulosCollectionGetByIdEnvase, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion			
			

			#region EntityState Members

			/// <summary>
			/// Gets or sets a value indicating the state of this entity.
			/// <para>
			/// To update the state of this entity set its value, for these changes to take effect the entity
			/// it has to be saved through EntityManager.Save(this.EntityObject, true) method.
			/// </para>
			/// </summary>
			/// <value>The current state of this entity.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data starts as Added, so a newly built entity is treated as a new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion			
			
		}
		#endregion

	}
	#region EnvaseEventArgs class

	/// <summary>
	/// Provides data for the OnAddNew event.
	/// </summary>
	public class EnvaseEventArgs : System.EventArgs
	{
		private EnvaseColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnvaseEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="EnvaseColumn"/> enumeration values, indicating the affected column.</param>
		public EnvaseEventArgs(EnvaseColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EnvaseEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="EnvaseColumn"/> enumeration values, indicating the affected column.</param>
		/// <param name="value">The new value of the affected column.</param>
		public EnvaseEventArgs(EnvaseColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column whose value changed.
		/// </summary>
		public EnvaseColumn Column { get { return this.column; } }

		/// <summary>
		/// Gets the new value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion	
}
