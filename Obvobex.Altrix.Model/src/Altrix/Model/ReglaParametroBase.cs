using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		The abstract base class for <see cref="ReglaParametro"/>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)] 
	public abstract class ReglaParametroBase : EntityBase, IReglaParametro, IEntityId<ReglaParametroKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

        private ReglaParametroEntityData entityData;
		private ReglaParametroEntityData _originalData;
		private ReglaParametroEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Parent TList&lt;ReglaParametro&gt; collection
		/// </summary>
		[NonSerialized]
		private TList<ReglaParametro> parentCollection; 

		private bool inTxn = false;

		#endregion

		#region Contructors
        
		/// <summary>
		///	Initializes a new instance of the <see cref="ReglaParametroBase"/> class.
		/// </summary>
		public ReglaParametroBase()
		{
			this.entityData = new ReglaParametroEntityData();
			this.backupData = null;
		}

        /// <summary>
        ///	Initializes a new instance of the <see cref="ReglaParametroBase"/> class.
        /// </summary>
        public ReglaParametroBase(System.Int32 _idReglaParametro, System.String _nombre, System.String _expresion, System.Boolean _activa, System.Int32 _color, System.String _idArticulo, System.Int64? _idSysEmpresa, System.Decimal? _puntuacion)
        {
			this.entityData = new ReglaParametroEntityData();
			this.backupData = null;

            this.IdReglaParametro = _idReglaParametro;
            this.Nombre = _nombre;
            this.Expresion = _expresion;
            this.Activa = _activa;
            this.Color = _color;
            this.IdArticulo = _idArticulo;
            this.IdSysEmpresa = _idSysEmpresa;
            this.Puntuacion = _puntuacion;
        }

        public static ReglaParametro CreateReglaParametro(System.Int32 _idReglaParametro, System.String _nombre, System.String _expresion, System.Boolean _activa, System.Int32 _color, System.String _idArticulo, System.Int64? _idSysEmpresa, System.Decimal? _puntuacion)
        {
            var newReglaParametro = new ReglaParametro();
            newReglaParametro.IdReglaParametro = _idReglaParametro;
            newReglaParametro.Nombre = _nombre;
            newReglaParametro.Expresion = _expresion;
            newReglaParametro.Activa = _activa;
            newReglaParametro.Color = _color;
            newReglaParametro.IdArticulo = _idArticulo;
            newReglaParametro.IdSysEmpresa = _idSysEmpresa;
            newReglaParametro.Puntuacion = _puntuacion;
            return newReglaParametro;
        }

		#endregion
		
		#region Public Properties
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdReglaParametro
		{
			get{ return entityData.IdReglaParametro; }
			set
			{
				// Setting the same value returns early, so no events fire and the state stays
				// Unchanged.
				if( entityData.IdReglaParametro == value )
					return;

				// The changing event receives the old value and the changed event below receives
				// the new one.
				OnColumnChanging(ReglaParametroColumn.IdReglaParametro, entityData.IdReglaParametro);
				this.entityData.IdReglaParametro = value;
				// The key object mirrors the identifier so lookups by EntityId follow a changed
				// id.
				this.EntityId.IdReglaParametro = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added after edits.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.IdReglaParametro, this.entityData.IdReglaParametro);
				OnPropertyChanged("IdReglaParametro");
			}
		}
		
		/// <summary>
		/// Gets or Sets OriginalIdReglaParametro property. This property does not have an associated column in the database.
		/// </summary>
		[Browsable(false)]		
		public virtual System.Int32 OriginalIdReglaParametro
		{
			get { return entityData.OriginalIdReglaParametro; }
			set { entityData.OriginalIdReglaParametro = value; }
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get{ return entityData.Nombre; }
			set
			{
				if( entityData.Nombre == value )
					return;

				OnColumnChanging(ReglaParametroColumn.Nombre, entityData.Nombre);
				this.entityData.Nombre = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Expresion
		{
			get{ return entityData.Expresion; }
			set
			{
				if( entityData.Expresion == value )
					return;

				OnColumnChanging(ReglaParametroColumn.Expresion, entityData.Expresion);
				this.entityData.Expresion = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.Expresion, this.entityData.Expresion);
				OnPropertyChanged("Expresion");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Activa
		{
			get{ return entityData.Activa; }
			set
			{
				if( entityData.Activa == value )
					return;

				OnColumnChanging(ReglaParametroColumn.Activa, entityData.Activa);
				this.entityData.Activa = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.Activa, this.entityData.Activa);
				OnPropertyChanged("Activa");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Color
		{
			get{ return entityData.Color; }
			set
			{
				if( entityData.Color == value )
					return;

				OnColumnChanging(ReglaParametroColumn.Color, entityData.Color);
				this.entityData.Color = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.Color, this.entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get{ return entityData.IdArticulo; }
			set
			{
				if( entityData.IdArticulo == value )
					return;

				OnColumnChanging(ReglaParametroColumn.IdArticulo, entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysEmpresa
		{
			get{ return entityData.IdSysEmpresa; }
			set
			{
				if( entityData.IdSysEmpresa == value )
					return;

				OnColumnChanging(ReglaParametroColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				this.entityData.IdSysEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Puntuacion
		{
			get{ return entityData.Puntuacion; }
			set
			{
				if( entityData.Puntuacion == value )
					return;

				OnColumnChanging(ReglaParametroColumn.Puntuacion, entityData.Puntuacion);
				this.entityData.Puntuacion = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ReglaParametroColumn.Puntuacion, this.entityData.Puntuacion);
				OnPropertyChanged("Puntuacion");
			}
		}


		
		/// <summary>
		/// Gets or sets the Articulos for the IdArticulo column.
		/// </summary>		
		[Browsable(false)]	
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		public virtual Articulos IdArticuloSource
		{
			get	{ return entityData.IdArticuloSource; }
			set
			{
				entityData.IdArticuloSource = value;
			}
		}

		/// <summary>
		/// Gets or sets the Empresas for the IdSysEmpresa column.
		/// </summary>		
		[Browsable(false)]	
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		public virtual Empresas IdSysEmpresaSource
		{
			get	{ return entityData.IdSysEmpresaSource; }
			set
			{
				entityData.IdSysEmpresaSource = value;
			}
		}			
		#endregion	
		
		#region Data Properties
		
		/// <summary>
		///  Holds a collection of OrigenesReglasParametros objects that are related to this object.
		/// </summary>	
		[Bindable(BindableSupport.No)]
		public virtual TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection
		{
			get { return entityData.OrigenesReglasParametrosCollection; }
			set { entityData.OrigenesReglasParametrosCollection = value; }
		} 		
		/// <summary>
		///  Holds a collection of FamSubFamReglasParametros objects that are related to this object.
		/// </summary>	
		[Bindable(BindableSupport.No)]
		public virtual TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
		{
			get { return entityData.FamSubFamReglasParametrosCollection; }
			set { entityData.FamSubFamReglasParametrosCollection = value; }
		} 		
		#endregion
		
		#region View Properties
				
		#endregion
		
		#region Custom Properties

		#endregion
		
		#region Events
		///<summary>
		/// Fires when the entity values are changing through the properties.
		///</summary>
		[field: NonSerialized]
		public event ReglaParametroEventHandler ColumnChanging;
		
		///<summary>
		/// Fires after the entity values are changed through the properties.
		///</summary>
		[field: NonSerialized]
		public event ReglaParametroEventHandler ColumnChanged;

		#endregion
		
		#region Method 
		
		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules added here will be automatically checked when the 
		/// EntityValidate() method is called, which can be done explicitly, and is 
		/// done automatically before any item is saved into the database.
		///</remarks>
		protected override void AddValidationRules()
		{	
	
			// Maximum lengths are checked against these limits; for example a Nombre of 76
			// characters fails validation.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
            // Expresion must be non-null; the data object starts it as an empty string, which
            // passes this rule.
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Expresion", "Expresion"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Expresion", "Expresion", 512));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			// A static hook lets other code append rules for every instance after the built-in
			// ones.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}	//end AddValidationRules

		/// <summary>
		///	Occurs after AddValidationRules()
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Returns the name of the database table that this class maps
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return @"ReglaParametro"; }
		}

		/// <summary>
		/// Gets a string indicating the names of the columns that 
		/// are mapped to the object's properties
		/// </summary>
		/// <value>
		/// A string array of table column names.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new String[] { 
					@"IdReglaParametro", 
					@"Nombre", 
					@"Expresion", 
					@"Activa", 
					@"Color", 
					@"IdArticulo", 
					@"IdSysEmpresa", 
					@"Puntuacion"					};
			}
		} 

		#endregion
			
		#region CancelAddNew Method
		/// <summary>
		/// This delegate is for the CancelAddNew Event.
		/// </summary>		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event ReglaParametroBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Occurs when IBindingList.Cancel is called.
		/// This method should be called only by ReglaParametroCollection.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				ReglaParametroBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion	
		
		#region Copy Methods	
		
		void IEditableObject.BeginEdit()
		{
            if (!this.inTxn)
            {
                // The backup is a clone of the whole data object, so CancelEdit can swap it back
                // in one assignment; a second BeginEdit while already editing keeps the first
                // snapshot rather than overwriting it.
                this.backupData = this.entityData.Clone() as ReglaParametroBase.ReglaParametroEntityData;
                this.inTxn = true;
            }
		}

		void IEditableObject.CancelEdit()
		{
            if (this.inTxn)
            {
                // Restores the snapshot taken by the first BeginEdit, discarding every property
                // change made since, including the EntityState stored inside the data object.
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;

				// A row added through the binding list and then cancelled is removed from its
				// parent collection so the grid does not keep an empty placeholder.
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((ReglaParametro)this);
				}
            }
		}

		void IEditableObject.EndEdit()
		{
            if (this.inTxn)
            {
                this.backupData = null;

                // Only a dirty edit changes state: a new binding row becomes Added, an existing
                // unchanged row becomes Changed, and states such as Added or Deleted are left
                // alone.
                if (this.IsDirty)
                {
					if ( this.bindingIsNew ) 
					{
                        this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
                    else if ( this.EntityState == EntityState.Unchanged )
                        this.EntityState = EntityState.Changed;
                }
                
                // Cleared even when nothing was dirty, so a row that was opened and committed
                // without edits is no longer treated as a pending new row.
                bindingIsNew = false;
                this.inTxn = false;
            }
		}

		#endregion

		#region ICloneable Methods
		
		/// <summary>
		/// Gets or sets the parent entity collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			set	{ parentCollection = value as TList<ReglaParametro>; }
			get { return parentCollection; }
		}
		
        private void OnEntityChanged()
        {
			// If inTxn is true, we make no event calls.
			// If inTxn is false, and SuppressEntityEvents is false, then we can call the event handler.
			// If inTxn is true, then later when we call EndEdit, the item change
			// event is calling becuase inTxn is false, at which time we can
			// call the event handler if SupressEntityEvents is false.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as ReglaParametro);
				}
			}
        }

		/// <summary>
		/// Creates a new <see cref="ReglaParametro"/> object.
		/// </summary>
		protected virtual ReglaParametro Copy(IDictionary existingCopies) 
		{
			// If a null hashtable was provided as argument we create a new one, otherwise
			// we use the one that was provided (it can happen when the actual method is
			// called in an overriden version in a derived class).
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			
			// Create a new object copy
			ReglaParametro copy = new ReglaParametro();
		
			// Add newly created object to list of existing objects and their
			// copies. This is needed to preserve the relations among the copied
			// objects which might have multiple links to the same object (for
			// example A has two links (X and Y) to B).
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			
			// Events are suppressed while the copy is filled so its setters raise no
			// ColumnChanging, ColumnChanged or PropertyChanged-driven collection callbacks on a
			// half-built object.
			copy.SuppressEntityEvents = true;
				copy.IdReglaParametro = IdReglaParametro;
				copy.OriginalIdReglaParametro = OriginalIdReglaParametro;
				copy.Nombre = Nombre;
				copy.Expresion = Expresion;
				copy.Activa = Activa;
				copy.Color = Color;
				copy.IdArticulo = IdArticulo;
				copy.IdSysEmpresa = IdSysEmpresa;
				copy.Puntuacion = Puntuacion;
				// A related object already copied in this operation is reused so two links to the
				// same source end up pointing at one copy; otherwise it is copied with the same
				// dictionary.
				if(IdArticuloSource != null && existingCopies.Contains(IdArticuloSource)) copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				if(IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource)) copy.IdSysEmpresaSource = existingCopies[IdSysEmpresaSource] as Empresas;
				else copy.IdSysEmpresaSource = MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;
				foreach (DictionaryEntry entry in CustomFields)
					copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				copy.OrigenesReglasParametrosCollection = (TList<OrigenesReglasParametros>) MakeCopyOf(OrigenesReglasParametrosCollection, existingCopies);
				copy.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>) MakeCopyOf(FamSubFamReglasParametrosCollection, existingCopies);
				// Set last because each setter above may have moved the copy to Changed; this
				// makes the copy report exactly the source's state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the current entity object.
		/// </summary>		
		/// <returns>The new copy of <see cref="ReglaParametro"/> entity.</returns>
		public virtual ReglaParametro Copy() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the entity object.
		/// </summary>
		/// <returns>The new copy of the entity object.</returns>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copies the entity object to a new entity.
		/// </summary>
		/// <param name="existingCopies">An IDictionary object that is passed to the object's constructor containing 
		/// copies of the child object dependencies. This parameter can be a null reference.</param>
		/// <returns>The new copy of the entity object.</returns>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
		
		/// <summary>
		/// Simple deep copy helper method for cloneable classes
		/// </summary>
		/// <returns>returns an copy of the object</returns>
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
		/// Simple deep copy helper method for cloneable classes
		/// </summary>
		/// <returns>returns an copy of the object</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the identity dictionary travels with nested copies;
			// plain ICloneable loses it; anything else throws.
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
		
		/// <summary>
		/// Returns a deep copy of the entity. By default, this method returns the same object as 
		/// the <see cref="Copy()"/> method.
		/// </summary>
		/// <returns>The copy of the entity object.</returns>
		/// <remarks>
		/// The only reason this method is different from the Copy() method is that derived classes
		/// might override it with a specialized implementation (for example a deep copy).
		/// </remarks>
        public virtual ReglaParametro DeepCopy()
		{
			return EntityHelper.Clone<ReglaParametro>(this as ReglaParametro);
		}
		#endregion Copy Methods

        #region Changed Methods
        public override void CancelChanges()
        {
			((IEditableObject)this).CancelEdit();

            // Edits are cancelled first and the data object is then replaced from the accepted
            // snapshot; with no accepted snapshot the entity falls back to default field values.
            this.entityData = null;
            if (this._originalData != null)
            {
                // A clone is used so later edits do not alter the stored original values.
                this.entityData = this._originalData.Clone() as ReglaParametroBase.ReglaParametroEntityData;
            }
            else
            {
                this.entityData = new ReglaParametroBase.ReglaParametroEntityData();
            }
        }
		
		public override void AcceptChanges()
		{
			// The base runs first and the snapshot is taken afterwards, so the snapshot captures
			// the entity as accepted, including the state the base leaves.
			base.AcceptChanges();
			
			this._originalData = null;
			// This snapshot is what IsPropertyChanged, HasDataChanged, CancelChanges and
			// GetOriginalEntity compare against or restore from.
			this._originalData = this.entityData.Clone() as ReglaParametroBase.ReglaParametroEntityData;
		}

		public bool IsPropertyChanged(ReglaParametroColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case ReglaParametroColumn.IdReglaParametro:
					// _originalData is only set by AcceptChanges; before that it is null and the
					// entity counts as changed.
					return (!(this.entityData.IdReglaParametro == _originalData.IdReglaParametro));
				case ReglaParametroColumn.Nombre:
					return (this.entityData.Nombre != _originalData.Nombre);
				case ReglaParametroColumn.Expresion:
					return (this.entityData.Expresion != _originalData.Expresion);
				case ReglaParametroColumn.Activa:
					return (!(this.entityData.Activa == _originalData.Activa));
				case ReglaParametroColumn.Color:
					return (!(this.entityData.Color == _originalData.Color));
				case ReglaParametroColumn.IdArticulo:
					return (this.entityData.IdArticulo != _originalData.IdArticulo);
				case ReglaParametroColumn.IdSysEmpresa:
					return (!(this.entityData.IdSysEmpresa == _originalData.IdSysEmpresa));
				case ReglaParametroColumn.Puntuacion:
					return (!(this.entityData.Puntuacion == _originalData.Puntuacion));
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool tmpResult = false;
			if (_originalData == null) return true;

			// Every column is compared rather than stopping at the first difference; the result is
			// true if any column differs from the accepted snapshot.
			tmpResult |= (!(this.entityData.IdReglaParametro == _originalData.IdReglaParametro));
			tmpResult |= (this.entityData.Nombre != _originalData.Nombre);
			tmpResult |= (this.entityData.Expresion != _originalData.Expresion);
			tmpResult |= (!(this.entityData.Activa == _originalData.Activa));
			tmpResult |= (!(this.entityData.Color == _originalData.Color));
			tmpResult |= (this.entityData.IdArticulo != _originalData.IdArticulo);
			tmpResult |= (!(this.entityData.IdSysEmpresa == _originalData.IdSysEmpresa));
			tmpResult |= (!(this.entityData.Puntuacion == _originalData.Puntuacion));
			return tmpResult;
		}
		
		public ReglaParametro GetOriginalEntity()
		{
			// With no accepted snapshot the current entity is cloned, so the result then equals
			// the current values rather than database originals.
			return (this._originalData != null) ? ReglaParametroBase.CreateReglaParametro(_originalData.IdReglaParametro, _originalData.Nombre, _originalData.Expresion, _originalData.Activa, _originalData.Color, _originalData.IdArticulo, _originalData.IdSysEmpresa, _originalData.Puntuacion) : (ReglaParametro)this.Clone();
		}
		#endregion
		
		#region Equals Methods
		
		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="Object1">The System.Object to compare with the current System.Object. </param>
		/// <returns>Value Condition true The specified System.Object is equal to the current System.Object. false The specified System.Object is not equal to the current System.Object.</returns>
		public override bool Equals(object Object1)
		{
			// STEP 1: Check for null
			if (Object1 == null || Object1 == DBNull.Value) return false; 

			// STEP 2: Check data types
			if (Object1 is ReglaParametroBase) 
				return ValueEquals(this, (ReglaParametroBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable 
		/// for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Nullable columns hash as an empty string when null, so null and an empty string give
			// the same contribution; a null Expresion hashes the same way.
			return 
				IdReglaParametro.GetHashCode()^
				(Nombre == null ? String.Empty : Nombre.ToString()).GetHashCode() ^
				(Expresion == null ? String.Empty : Expresion.ToString()).GetHashCode() ^
				Activa.GetHashCode() ^
				Color.GetHashCode() ^
				(IdArticulo == null ? String.Empty : IdArticulo.ToString()).GetHashCode() ^
				(IdSysEmpresa == null ? String.Empty : IdSysEmpresa.ToString()).GetHashCode() ^
				(Puntuacion == null ? String.Empty : Puntuacion.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified ReglaParametroBase is equal to the current ReglaParametroBase.
		/// </summary>
		/// <param name="toObject">The ReglaParametroBase to compare with the current ReglaParametroBase. </param>
		/// <returns>Value Condition true The specified ReglaParametroBase is equal to the current ReglaParametroBase. false The specified ReglaParametroBase is not equal to the current ReglaParametroBase.</returns>
		public virtual bool Equals(ReglaParametroBase toObject)
		{
			if (toObject == null) return false;
			
			return ReglaParametroBase.ValueEquals(this, (ReglaParametroBase)toObject);
		}
		
		/// <summary>
		/// Compares the current values with another ReglaParametroBase for equality.
		/// </summary>
		/// <param name="Object1">First ReglaParametroBase object to compare.</param> 
		/// <param name="Object2">Second ReglaParametroBase object to compare.</param> 
		/// <returns>
		/// <c>true</c> if all the properties are equal; otherwise <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ReglaParametroBase Object1, ReglaParametroBase Object2)
		{
			// STEP 1: Check for null
			if (Object1 == null && Object2 == null) return true;			
			// Exactly one side null means unequal; both null was handled above.
			if (Object1 == null ^ Object2 == null) return false;
				
			bool tmpResult = true;
			
			if (!(Object1.IdReglaParametro == Object2.IdReglaParametro))	tmpResult = false;
			// Both-null counts as equal for the nullable columns; only one null side marks a
			// difference.
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre) tmpResult = false;
			}
			else if (Object1.Nombre == null ^ Object2.Nombre == null)
			{ 
				tmpResult = false;
			}
			if (Object1.Expresion != Object2.Expresion)	tmpResult = false;
			if (!(Object1.Activa == Object2.Activa))	tmpResult = false;
			if (!(Object1.Color == Object2.Color))	tmpResult = false;
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) tmpResult = false;
			}
			else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{ 
				tmpResult = false;
			}
			if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if (!(Object1.IdSysEmpresa == Object2.IdSysEmpresa)) tmpResult = false;
			}
			else if (Object1.IdSysEmpresa == null ^ Object2.IdSysEmpresa == null)
			{ 
				tmpResult = false;
			}
			if (Object1.Puntuacion != null && Object2.Puntuacion != null)
			{
				if (!(Object1.Puntuacion == Object2.Puntuacion)) tmpResult = false;
			}
			else if (Object1.Puntuacion == null ^ Object2.Puntuacion == null)
			{ 
				tmpResult = false;
			}
			return tmpResult;
		}
		#endregion Equals Methods

        #region IDisposable Members

		private ISite _site = null;
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get	{ return _site; }
			set	{ _site = value; }
		}
				
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this entity object
		/// </summary>
		public virtual void Dispose()
		{
			// set the parent collection for this object to null
			parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Call the event first so that we give any listeners a chance to do needed cleanup.
				EventHandler handler = Disposed;
				if(handler != null) handler(this, EventArgs.Empty);				
			}
		}
		#endregion IDisposable Members					
		
		#region EntityId property                                                                                                                                                                                                                                                                          
		private ReglaParametroKey _entityId;
		
		/// <summary>
		/// Contains an entity that is uniquely identify this object against the database.
		/// </summary>
		[XmlIgnore]
		public virtual ReglaParametroKey EntityId
		{
			get
			{
				// Created on first read and bound back to this entity so it follows its
				// identifier.
				if ( _entityId == null )
				{
					_entityId = new ReglaParametroKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Set the entityId and reference to the parent object
				if (value != null) 
				{
					// The assigned key is pointed at this entity so it reads its identifier from
					// here.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		} 
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// Gets or sets the EntityState of the object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the id at first read, for example "ReglaParametro|42"
				// for id 42, and is not rebuilt if the id changes later.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("ReglaParametro").Append("|").Append
						(IdReglaParametro.ToString()).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				// A null assignment is ignored so the key never reverts to lazy rebuilding.
				if ( value != null )
					entityTrackingKey = value;
			}
		} 
		#endregion

		#region Dirty Bit Data
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 9 is the runtime type and 8 the newline, so output starts with the type
			// name and puts each column on its own line.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{9}{8}- IdReglaParametro: {0}{8}- Nombre: {1}{8}- Expresion: {2}{8}- Activa: {3}{8}- Color: {4}{8}- IdArticulo: {5}{8}- IdSysEmpresa: {6}{8}- Puntuacion: {7}{8}",  
				this.IdReglaParametro, 
				(this.Nombre == null ? String.Empty : this.Nombre.ToString()),
				this.Expresion, 
				this.Activa, 
				this.Color, 
				(this.IdArticulo == null ? String.Empty : this.IdArticulo.ToString()),
				(this.IdSysEmpresa == null ? String.Empty : this.IdSysEmpresa.ToString()),
				(this.Puntuacion == null ? String.Empty : this.Puntuacion.ToString()),
				Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region Column Enum		
		public virtual void OnColumnChanging(ReglaParametroColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(ReglaParametroColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(ReglaParametroColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ReglaParametroEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ReglaParametroEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(ReglaParametroColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ReglaParametroEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ReglaParametroEventArgs(column, value));
				}
                // Collection notification follows the ColumnChanged handlers and is skipped with
                // them when events are suppressed.
                OnEntityChanged();
			}
		}
		#endregion	
    
	    #region Data Properties

		/// <summary>
		/// Contains original values for this object.
		/// </summary>
		[Browsable(false)]
		public ReglaParametroBase.ReglaParametroEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		
		#region ReglaParametroEntityData class
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
        public class ReglaParametroEntityData : ICloneable, ICloneableEx
		{
			
			public System.Int32 IdReglaParametro;
			public System.Int32 OriginalIdReglaParametro;
			public System.String Nombre = null;
			public System.String Expresion = string.Empty;
			public System.Boolean Activa = false;
			public System.Int32 Color = 0;
			public System.String IdArticulo = null;
			public System.Int64? IdSysEmpresa = default(System.Int64?);
			public System.Decimal? Puntuacion = null;
			
			private Articulos _idArticuloSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			private Empresas _idSysEmpresaSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}
						private TList<OrigenesReglasParametros> _origenesReglasParametrosIdReglaParametro;
			private TList<FamSubFamReglasParametros> _famSubFamReglasParametrosIdReglaParametro;
			
			public TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection
			{
				get
				{
					// Created on first access so callers never receive null.
					if( _origenesReglasParametrosIdReglaParametro == null )
					{
					
						_origenesReglasParametrosIdReglaParametro = new TList<OrigenesReglasParametros>();
					}
					
					return _origenesReglasParametrosIdReglaParametro;
				}
				set {  _origenesReglasParametrosIdReglaParametro = value; }
			} 

			public TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection
			{
				get
				{
					if( _famSubFamReglasParametrosIdReglaParametro == null )
					{
					
						_famSubFamReglasParametrosIdReglaParametro = new TList<FamSubFamReglasParametros>();
					}
					
					return _famSubFamReglasParametrosIdReglaParametro;
				}
				set {  _famSubFamReglasParametrosIdReglaParametro = value; }
			} 

	

			#region ICloneable Members

			public object Clone()
			{
				ReglaParametroEntityData _tmp = new ReglaParametroEntityData();
                
				_tmp.IdReglaParametro = IdReglaParametro;
				_tmp.OriginalIdReglaParametro = OriginalIdReglaParametro;
				_tmp.Nombre = Nombre;
				_tmp.Expresion = Expresion;
				_tmp.Activa = Activa;
				_tmp.Color = Color;
				_tmp.IdArticulo = IdArticulo;
				_tmp.IdSysEmpresa = IdSysEmpresa;
				_tmp.Puntuacion = Puntuacion;
				// This overload copies related objects without an identity dictionary, so shared
				// references become separate copies.
				if(IdArticuloSource != null) _tmp.IdArticuloSource = (ReglaParametroBase.MakeCopyOf(IdArticuloSource) as Articulos);
				if(IdSysEmpresaSource != null) _tmp.IdSysEmpresaSource = (ReglaParametroBase.MakeCopyOf(IdSysEmpresaSource) as Empresas);
				// Collections are copied only if already created, so cloning does not force the
				// lazy getters to allocate empty lists.
				if( _origenesReglasParametrosIdReglaParametro != null )
					_tmp.OrigenesReglasParametrosCollection = (TList<OrigenesReglasParametros>)ReglaParametroBase.MakeCopyOf(OrigenesReglasParametrosCollection);
				if( _famSubFamReglasParametrosIdReglaParametro != null )
					_tmp.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>)ReglaParametroBase.MakeCopyOf(FamSubFamReglasParametrosCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
                // A null dictionary starts a fresh copy operation so related objects can still be
                // de-duplicated.
                if(existingCopies == null) existingCopies = new Hashtable();
				ReglaParametroEntityData _tmp = new ReglaParametroEntityData();
				_tmp.IdReglaParametro = IdReglaParametro;
				_tmp.OriginalIdReglaParametro = OriginalIdReglaParametro;
				_tmp.Nombre = Nombre;
				_tmp.Expresion = Expresion;
				_tmp.Activa = Activa;
				_tmp.Color = Color;
				_tmp.IdArticulo = IdArticulo;
				_tmp.IdSysEmpresa = IdSysEmpresa;
				_tmp.Puntuacion = Puntuacion;
				if(IdArticuloSource != null && existingCopies.Contains(IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else _tmp.IdArticuloSource = ReglaParametroBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				if(IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource)) _tmp.IdSysEmpresaSource = existingCopies[IdSysEmpresaSource] as Empresas;
				else _tmp.IdSysEmpresaSource = ReglaParametroBase.MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;
				// Unlike the overload above, this reads the lazy getters, so the clone always gets
				// a collection, empty if none existed.
				_tmp.OrigenesReglasParametrosCollection = (TList<OrigenesReglasParametros>) ReglaParametroBase.MakeCopyOf(OrigenesReglasParametrosCollection, existingCopies);
				_tmp.FamSubFamReglasParametrosCollection = (TList<FamSubFamReglasParametros>) ReglaParametroBase.MakeCopyOf(FamSubFamReglasParametrosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Entity State
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data objects start as Added, so a freshly constructed entity counts as new until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		} // end class - ReglaParametroEntityData
		#endregion
		
		#region OnChanged Events 

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}


		#endregion
		
	}
	
}
