#region using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

#endregion using directives

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// A base class representing the 'Idiomas' table defined in the database and the 'Idiomas' entity within the application.
	///<para>It inherits from EntityBase, which implements numerous common methods, implements ICloneable.</para>
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class IdiomasBase : EntityBase, IIdiomas, IEntityId<IdiomasKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		private IdiomasEntityData entityData;
		private IdiomasEntityData _originalData;
		private IdiomasEntityData backupData;
		private String entityTrackingKey;
		[NonSerialized]
		private TList<Idiomas> parentCollection;
		private IdiomasKey _entityId;
		#endregion Variable Declarations
		
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="IdiomasBase"/> class.
		/// </summary>
		public IdiomasBase()
		{
			entityData = new IdiomasEntityData();
			backupData = null;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="IdiomasBase"/> class.
		/// </summary>
		public IdiomasBase(System.String _idIdioma, System.String _idioma)
		{
			entityData = new IdiomasEntityData();
			backupData = null;

			this.IdIdioma = _idIdioma;
			this.Idioma = _idioma;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="Idiomas"/> instance. 
		/// </summary>
		public static Idiomas CreateIdiomas(System.String _idIdioma, System.String _idioma)
		{
			Idiomas newIdiomas = new Idiomas();
			newIdiomas.IdIdioma = _idIdioma;
			newIdiomas.Idioma = _idioma;
			return newIdiomas;
		}

		#endregion Constructors

		#region Properties

		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdioma
		{
			get { return entityData.IdIdioma; }
			
			set 
			{
				// Assigning an equal value returns early, so no events are raised and the state
				// stays Unchanged.
				if ( entityData.IdIdioma == value )
				    return; // no change

				// ColumnChanging is passed the old value and ColumnChanged the new one, because
				// each call is made on its own side of the assignment.
				OnColumnChanging(IdiomasColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				// The key object is kept in step with the column so that EntityId always reflects
				// the current IdIdioma.
				EntityId.IdIdioma = value;

				// Only Unchanged moves to Changed; an Added or Deleted state is left as it is, so
				// a new record is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
			
			    OnColumnChanged(IdiomasColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}
		
		[Browsable(false)]
		public virtual System.String OriginalIdIdioma
		{
			get { return entityData.OriginalIdIdioma; }
			set { entityData.OriginalIdIdioma = value; }
		}

		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Idioma
		{
			get { return entityData.Idioma; }
			
			set 
			{
				if ( entityData.Idioma == value )
				    return; // no change

				OnColumnChanging(IdiomasColumn.Idioma, entityData.Idioma);
				entityData.Idioma = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
			
			    OnColumnChanged(IdiomasColumn.Idioma, entityData.Idioma);
				OnPropertyChanged("Idioma");
			}
		}
		
		
		///<summary>
		/// Represents the collection of <see cref="TList<Configuracion>" /> records for the 
		/// 'FK_Configuracion_Idiomas' foreign key relationship via IdIdioma_esES for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEsES
		{
			get { return entityData.ConfiguracionCollectionGetByIdIdiomaEsES; }
			set { entityData.ConfiguracionCollectionGetByIdIdiomaEsES = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Configuracion>" /> records for the 
		/// 'FK_Configuracion_Idiomas1' foreign key relationship via IdIdioma_enUS for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEnUS
		{
			get { return entityData.ConfiguracionCollectionGetByIdIdiomaEnUS; }
			set { entityData.ConfiguracionCollectionGetByIdIdiomaEnUS = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Configuracion>" /> records for the 
		/// 'FK_Configuracion_Idiomas_Defecto' foreign key relationship via IdIdioma_defecto for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaDefecto
		{
			get { return entityData.ConfiguracionCollectionGetByIdIdiomaDefecto; }
			set { entityData.ConfiguracionCollectionGetByIdIdiomaDefecto = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<TextoLocalizado>" /> records for the 
		/// 'FK_TextoLocalizado_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<TextoLocalizado> TextoLocalizadoCollection
		{
			get { return entityData.TextoLocalizadoCollection; }
			set { entityData.TextoLocalizadoCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Configuracion>" /> records for the 
		/// 'FK_Configuracion_Idiomas_1' foreign key relationship via IdIdioma_caES for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaCaES
		{
			get { return entityData.ConfiguracionCollectionGetByIdIdiomaCaES; }
			set { entityData.ConfiguracionCollectionGetByIdIdiomaCaES = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Contactos>" /> records for the 
		/// 'FK_Contactos_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Contactos> ContactosCollection
		{
			get { return entityData.ContactosCollection; }
			set { entityData.ContactosCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Empresas>" /> records for the 
		/// 'FK_Empresas_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Empresas> EmpresasCollection
		{
			get { return entityData.EmpresasCollection; }
			set { entityData.EmpresasCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<TextosParametrosEspecificaciones>" /> records for the 
		/// 'FK_TextosParametrosEspecificaciones_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection
		{
			get { return entityData.TextosParametrosEspecificacionesCollection; }
			set { entityData.TextosParametrosEspecificacionesCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Clientes>" /> records for the 
		/// 'FK_Clientes_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Representantes>" /> records for the 
		/// 'FK_Representantes_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Representantes> RepresentantesCollection
		{
			get { return entityData.RepresentantesCollection; }
			set { entityData.RepresentantesCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Mailing>" /> records for the 
		/// 'FK_Mailing_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Mailing> MailingCollection
		{
			get { return entityData.MailingCollection; }
			set { entityData.MailingCollection = value; }
		}
		
		///<summary>
		/// Represents the collection of <see cref="TList<Proveedor>" /> records for the 
		/// 'FK_Proveedor_Idiomas' foreign key relationship for this 'Idiomas' entity.
		///</summary>
		[Bindable(BindableSupport.No)] 
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}
		#endregion Properties

		#region CollectionBase Methods
		
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Adds validation rules for fields with rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdIdioma must not be null and may have at most 3 characters; Idioma may have at most
			// 100.
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, 
				new ValidationRuleArgs("IdIdioma", "Id Idioma"));

			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, 
				new Validation.CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));

			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, 
				new Validation.CommonRules.MaxLengthRuleArgs("Idioma", "Idioma", 100));


            // The event is static, so a handler receives every Idiomas instance as its rules are
            // added.
            EntityEventHandler handler = AfterAddValidationRules;
            if (handler != null)
                handler(this, new EntityEventArgs(this));
		}	
		#endregion	
		
		#region TableMetadata properties
        /// <summary>
        /// Returns the name of the underlying database table that stores the data for this entity.
        /// </summary>
        [Browsable(false), XmlIgnore()]
        public override string TableName
        {
            get { return "Idiomas"; }
        }

        /// <summary>
        /// Returns a comma-delimited list of data columns that map to the matching fields in the underlying database table.
        /// </summary>
        [Browsable(false), XmlIgnore()]
        public override string[] TableColumns
        {
	        get
	        {
		        return new string[] 
		        {
			        "IdIdioma",
			        "Idioma"
		        };
	        }
        } 
        #endregion
        
        
        #region IEditableObject Members

        #region CancelAddNew Event
        
        /// <summary>
        /// Notifies clients that new item editing has been cancelled.
        /// </summary>
        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
		/// Called when the <see cref="CancelAddNew" /> event fires.
		/// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    // Fire event
                    handler(this, EventArgs.Empty);
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Backup's the items current state.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
			if (!inTxn)
			{
				// A nested BeginEdit while a transaction is open keeps the first snapshot, so
				// CancelEdit always returns to the state from before the first BeginEdit.
				backupData = entityData.Clone() as IdiomasEntityData;
				inTxn = true;
			}
        }

        /// <summary>
        /// Discards any pending changes to the item.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
			if (inTxn)
			{
				// The edit snapshot replaces entityData wholesale, so EntityState, the original
				// key and every child collection revert together with the two column values; the
				// key object, held outside entityData, is made again from it on its next use.
				entityData = backupData;
				_entityId = null;
				backupData = null;
				inTxn = false;

				// An item that came from AddNew and is cancelled before its first EndEdit is taken
				// out of its parent list, so an abandoned new row leaves nothing behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Idiomas)this);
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
				backupData = null;
				
				// The state is only promoted when something actually changed; an AddNew row closed
				// without edits stays at its current state while bindingIsNew is still cleared
				// below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A new bound row that was edited becomes Added rather than Changed, so it
						// is inserted and not updated.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}

				// bindingIsNew is cleared even for an unchanged row, so a later CancelEdit on the
				// same item never removes it from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
        }

		/// <summary>
		/// Gets/sets the underlying parent collection object.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList of Idiomas is stored as null, so CancelEdit and change
			// notification then skip the parent.
			set { parentCollection = value as TList<Idiomas>; }
		}
        #endregion

		#region Entity Members
		
		/// <summary>
		/// Called when the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// if we aren't initializing or in set_ function, send events
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Idiomas);
				}
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		protected virtual Idiomas Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Idiomas copy = new Idiomas();
			
			// The map from source to copy is recorded before the child collections are copied, so
			// a cycle that leads back to this entity can find the copy already made.
			if (!existingCopies.Contains(this))
			{
				existingCopies.Add(this, copy);
			}
			// Events are suppressed while the copy is filled so that its setters raise no column
			// events and reach no parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdIdioma = this.IdIdioma;
			copy.OriginalIdIdioma = this.OriginalIdIdioma;
			copy.Idioma = this.Idioma;
			foreach (System.Collections.DictionaryEntry custField in this.CustomFields)
			{
				copy.SetPropertyValue(custField.Key.ToString(), custField.Value);
			}
			// Each child collection is copied with the shared map, so an entity reached again
			// through another collection is mapped to the same copy.
			copy.ConfiguracionCollectionGetByIdIdiomaEsES = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEsES, existingCopies);
			copy.ConfiguracionCollectionGetByIdIdiomaEnUS = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEnUS, existingCopies);
			copy.ConfiguracionCollectionGetByIdIdiomaDefecto = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaDefecto, existingCopies);
			copy.TextoLocalizadoCollection = (Obvobex.Altrix.Model.TList<TextoLocalizado>) IdiomasBase.MakeCopyOf(TextoLocalizadoCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdIdiomaCaES = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaCaES, existingCopies);
			copy.ContactosCollection = (Obvobex.Altrix.Model.TList<Contactos>) IdiomasBase.MakeCopyOf(ContactosCollection, existingCopies);
			copy.EmpresasCollection = (Obvobex.Altrix.Model.TList<Empresas>) IdiomasBase.MakeCopyOf(EmpresasCollection, existingCopies);
			copy.TextosParametrosEspecificacionesCollection = (Obvobex.Altrix.Model.TList<TextosParametrosEspecificaciones>) IdiomasBase.MakeCopyOf(TextosParametrosEspecificacionesCollection, existingCopies);
			copy.ClientesCollection = (Obvobex.Altrix.Model.TList<Clientes>) IdiomasBase.MakeCopyOf(ClientesCollection, existingCopies);
			copy.RepresentantesCollection = (Obvobex.Altrix.Model.TList<Representantes>) IdiomasBase.MakeCopyOf(RepresentantesCollection, existingCopies);
			copy.MailingCollection = (Obvobex.Altrix.Model.TList<Mailing>) IdiomasBase.MakeCopyOf(MailingCollection, existingCopies);
			copy.ProveedorCollection = (Obvobex.Altrix.Model.TList<Proveedor>) IdiomasBase.MakeCopyOf(ProveedorCollection, existingCopies);
			// The state is copied last because the setters above move an Unchanged copy to
			// Changed; this restores the source's exact state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
				
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public virtual Idiomas Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public Object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
				
			// ICloneableEx is tried first so that the shared map of copies is passed on, which
			// keeps shared references shared in the copied graph.
			if(x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
				
			if(x is ICloneable)
				return ((ICloneable)x).Clone();

			// Any non-null value that supports neither interface stops the whole copy with an
			// exception.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copy of the object.
		/// </summary>
		/// <returns>A new Idiomas with the same values as this instance.</returns>
		public virtual Idiomas DeepCopy()
		{
			// DeepCopy goes through EntityHelper, a separate route from Copy and Clone.
			return EntityHelper.Clone<Idiomas>(this as Idiomas);
		}
		#endregion	
		
		#region System.ComponentModel.IEditableObject Members
				
		/// <summary>
		/// Cancels all changes made to this <see cref="IdiomasBase"/> instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Let Idiomas do its work first
			((IEditableObject)this).CancelEdit();

			// Execute our stuff afterwards
			entityData = null;

			if (_originalData != null)
			{
				// A clone is restored, not _originalData itself, so later edits cannot alter the
				// saved original values.
				entityData = _originalData.Clone() as IdiomasEntityData;
			}
			else
			{
				// Without an AcceptChanges snapshot there is nothing to go back to, so the entity
				// is reset to empty data whose EntityState is Added.
				entityData = new IdiomasEntityData();
			}
			
		}
		#endregion
		
		#region OriginalData and IsDirty methods
		
		/// <summary>
		/// Reset IsDirty flag to false.
		/// </summary>
		public override void AcceptChanges()
		{
			// Let Idiomas do its work first
			base.AcceptChanges();

			// Execute our stuff afterwards
			_originalData = null;
			// The snapshot is a clone so that later setter calls on entityData do not also change
			// the original values used by IsPropertyChanged and HasDataChanged.
			_originalData = entityData.Clone() as IdiomasEntityData;
		}
		
		/// <summary>
		/// Gets whether a column has been changed from its original value.
		/// </summary>
		/// <param name="column">The column to compare with its original value.</param>
		/// <returns>True if the column value has changed from its original value, otherwise false.</returns>
		public bool IsPropertyChanged(IdiomasColumn column)
		{	
			if (_originalData == null)
				return true;
			switch( column)
			{
				case IdiomasColumn.IdIdioma:
					// On a new entity _originalData is null until AcceptChanges has stored an
					// original snapshot, and IsPropertyChanged counts the entity as changed.
					return entityData.IdIdioma != _originalData.IdIdioma;
				case IdiomasColumn.Idioma:
					return entityData.Idioma != _originalData.Idioma;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets whether the current entity has had any changes made (IsDirty == true).
		/// </summary>
		/// <returns>True if the current entity has changed.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, _originalData is set only by AcceptChanges, and before that
			// HasDataChanged counts the entity as changed.
			retVal = retVal || entityData.IdIdioma != _originalData.IdIdioma;
			retVal = retVal || entityData.Idioma != _originalData.Idioma;
			return retVal;
		}
		
		/// <summary>
		/// Copies the current entity in its original state to a new Idiomas entity.
		/// </summary>
		/// <returns>A new Idiomas entity with the original values of the current entity instance.</returns>
		public Idiomas GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateIdiomas(_originalData.IdIdioma, _originalData.Idioma);
			else
				return (Idiomas) this.Clone();
		
		}		
		#endregion
		#region Properties and Methods
		
		/// <summary>
		/// Determines whether this instance and a specified object, which must also be a <see cref="IdiomasBase"/> object, have the same value.
		/// </summary>
		/// <param name="Object1">A <see cref="IdiomasBase"/> object.</param>
		/// <returns>true if obj2 is a <see cref="IdiomasBase"/> and its value is the same as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that comparing with a database null value returns
			// false.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is IdiomasBase)
				return ValueEquals(this, (IdiomasBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Computes the hash code for this object.
		/// </summary>
		/// <returns>The hash code as an <see cref="Int32"/>.</returns>
		public override int GetHashCode()
		{
			// A null IdIdioma or Idioma hashes like an empty string, so a new entity whose
			// IdIdioma is not set yet can be hashed.
			return (((this.IdIdioma == null) ? string.Empty : this.IdIdioma).GetHashCode() ^ ((this.Idioma == null) ? String.Empty : this.Idioma.ToString()).GetHashCode());
		}

		/// <summary>
		/// Determines whether this instance and another specified <see cref="IdiomasBase"/> object have the same value. 
		/// (Parameter order is unimportant.)
		/// </summary>
		/// <param name="toObject">A <see cref="IdiomasBase"/> object to compare to this instance.</param>
		/// <returns>true if the value of the <em>toObject</em> parameter is the same as this instance; otherwise, false.</returns>
		public virtual bool Equals(IdiomasBase toObject)
		{
			if (toObject == null) return false;
			//Value Equals
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// <para>Determines whether the specified <see cref="IdiomasBase"/> instances have the same value.</para>
		/// </summary>
		/// <param name="Object1">The first <see cref="IdiomasBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="IdiomasBase"/> to compare.</param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are not null and have the same value; otherwise, false.</returns>
		public static bool ValueEquals(IdiomasBase Object1, IdiomasBase Object2)
		{
			// Two nulls are equal; exactly one null is never equal to the other.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
            bool theResult = true;
			if (Object1.IdIdioma != Object2.IdIdioma) theResult = false;
			// Two null names count as equal, while one null and one set name count as different.
			if (Object1.Idioma != null && Object2.Idioma != null)
			{
				if (Object1.Idioma != Object2.Idioma) theResult = false;
			}
			else if ((Object1.Idioma == null) ^ (Object2.Idioma == null))
			{
				theResult = false;
			}
			
			return theResult;
		}
		
		/// <summary>
		/// <para>CompareTo implementation.</para>
		/// </summary>
		/// <param name="obj">The object to compare to.</param>
		/// <returns>The <see cref="Int32"/> result of the comparison.</returns>
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#endregion Properties and Methods

		#region ISite Interface

		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the <see cref="IdiomasBase"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }

		}
		#endregion ISite Interface

		#region IDisposable Interface
		
		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Immediately releases the unmanaged resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event, so handlers already see the
			// entity as detached.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the resources used by this object and raises the <see cref="Disposed"/> event.
		/// </summary>
		/// <param name="disposing">True to release managed resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable Interface
		
		#region IEntityId<IdiomasKey> Members
		
		/// <summary>
		/// Gets or sets the _entityId property.
		/// </summary>
		[XmlIgnore]
		virtual public IdiomasKey EntityId
		{
			get
			{
				// The key object is created on first use and bound to this entity, so IdIdioma's
				// setter can always update it.
				if(_entityId == null)
					_entityId = new IdiomasKey(this);
				
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity so that it reads from this entity's
				// data.
				if(value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		#endregion IEntityId<IdiomasKey> Members

	#region IEntity Members
	/// <summary>
	/// Gets/sets the <see cref="EntityState" /> of the object 
	/// </summary>
	[XmlIgnore, Browsable(false)]
	public override EntityState EntityState
	{
		// The state lives inside entityData, so replacing entityData during CancelEdit or
		// CancelChanges also replaces the state.
		get	{ return entityData.EntityState; }
		set	{ entityData.EntityState = value;}
	}
	#endregion IEntity Members
	#region IEntity Members
	/// <summary>
	///  Gets or sets a value for use when tracking an entity instance.
	///</summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
		get
		{
			// The key is built once from the IdIdioma of that moment and cached, so changing
			// IdIdioma later does not change the tracking key; a null IdIdioma throws here.
			if (entityTrackingKey == null)
				entityTrackingKey = new System.Text.StringBuilder("Idiomas")
				
				.Append("|").Append( IdIdioma.ToString() ).ToString();
			return entityTrackingKey;
		}
		set	
		{
			// A null assignment is ignored, so the cached key can be replaced but not cleared.
			if (value != null)
				entityTrackingKey = value;
		}
	}
	#endregion

		/// <summary>
		/// Provides a string representation for this specific entity.
		/// </summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdIdioma: {0}{2}- Idioma: {1}{2}", this.IdIdioma, (this.Idioma == null) ? String.Empty : this.Idioma.ToString(), Environment.NewLine, this.GetType());
		}

		#region IChangeTracking Members

		#region Events		
		/// <summary>
		/// Occurs when a specified <see cref="IdiomasColumn"/> is changing.
		/// </summary>
        [field:NonSerialized]
		public event IdiomasEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a specified <see cref="IdiomasColumn"/> is changed.
		/// </summary>
		[field:NonSerialized]
        public event IdiomasEventHandler ColumnChanged;
		
		/// <summary>
		/// Called when the value is changing for the specified column.
		/// </summary>
		/// <param name="column">The column whose value is changing.</param>
		public virtual void OnColumnChanging(IdiomasColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Called when the value is changed for the specified column.
		/// </summary>
		/// <param name="column">The column whose value is changed.</param>
		public virtual void OnColumnChanged(IdiomasColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Called when the value is changing for the specified column.
		/// </summary>
		/// <param name="column">The column whose value is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(IdiomasColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				IdiomasEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new IdiomasEventArgs(column, value));
			}
		}
		/// <summary>
		/// Called when the value is changed for the specified column.
		/// </summary>
		/// <param name="column">The column whose value is changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(IdiomasColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				IdiomasEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new IdiomasEventArgs(column, value));
				// The parent collection is only notified when events are not suppressed, so a copy
				// filled with suppressed events never notifies it.
				this.OnEntityChanged();
			}
		}	
		#endregion Events
		#endregion // IChangeTracking Members

        /// <summary>
		/// A type-safe entity copy of the Idiomas class.
		///</summary> 
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class IdiomasEntityData : System.ICloneable, ICloneableEx
		{
			#region Properties
			public System.String IdIdioma;
			
			public System.String OriginalIdIdioma;
			
			public System.String Idioma;
			
			
			private TList<Configuracion> _configuracionIdIdiomaEsESGetByIdIdiomaEsES;
			private TList<Configuracion> _configuracionIdIdiomaEnUSGetByIdIdiomaEnUS;
			private TList<Configuracion> _configuracionIdIdiomaEnUSGetByIdIdiomaDefecto;
			private TList<TextoLocalizado> _textoLocalizadoIdIdioma;
			private TList<Configuracion> _configuracionIdIdiomaCaESGetByIdIdiomaCaES;
			private TList<Contactos> _contactosIdIdioma;
			private TList<Empresas> _empresasIdIdioma;
			private TList<TextosParametrosEspecificaciones> _textosParametrosEspecificacionesIdIdioma;
			private TList<Clientes> _clientesIdIdioma;
			private TList<Representantes> _representantesIdIdioma;
			private TList<Mailing> _mailingIdIdioma;
			private TList<Proveedor> _proveedorIdIdioma;
			#endregion
						
			#region ConfiguracionCollectionGetByIdIdiomaEsES
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Configuracion>"/> records for the 'FK_Configuracion_Idiomas' foreign key.
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEsES
			{
				get
				{
					if (_configuracionIdIdiomaEsESGetByIdIdiomaEsES == null)
					{
						_configuracionIdIdiomaEsESGetByIdIdiomaEsES = new TList<Configuracion>();
					}			
					return _configuracionIdIdiomaEsESGetByIdIdiomaEsES;
				}
				set
				{
					_configuracionIdIdiomaEsESGetByIdIdiomaEsES = value;
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaEnUS
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Configuracion>"/> records for the 'FK_Configuracion_Idiomas1' foreign key.
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaEnUS
			{
				get
				{
					if (_configuracionIdIdiomaEnUSGetByIdIdiomaEnUS == null)
					{
						_configuracionIdIdiomaEnUSGetByIdIdiomaEnUS = new TList<Configuracion>();
					}			
					return _configuracionIdIdiomaEnUSGetByIdIdiomaEnUS;
				}
				set
				{
					_configuracionIdIdiomaEnUSGetByIdIdiomaEnUS = value;
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaDefecto
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Configuracion>"/> records for the 'FK_Configuracion_Idiomas_Defecto' foreign key.
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaDefecto
			{
				get
				{
					if (_configuracionIdIdiomaEnUSGetByIdIdiomaDefecto == null)
					{
						_configuracionIdIdiomaEnUSGetByIdIdiomaDefecto = new TList<Configuracion>();
					}			
					return _configuracionIdIdiomaEnUSGetByIdIdiomaDefecto;
				}
				set
				{
					_configuracionIdIdiomaEnUSGetByIdIdiomaDefecto = value;
				}
			}
			#endregion
			
			#region TextoLocalizadoCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<TextoLocalizado>"/> records for the 'FK_TextoLocalizado_Idiomas' foreign key.
			/// </summary>
			public TList<TextoLocalizado> TextoLocalizadoCollection
			{
				get
				{
					if (_textoLocalizadoIdIdioma == null)
					{
						_textoLocalizadoIdIdioma = new TList<TextoLocalizado>();
					}			
					return _textoLocalizadoIdIdioma;
				}
				set
				{
					_textoLocalizadoIdIdioma = value;
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaCaES
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Configuracion>"/> records for the 'FK_Configuracion_Idiomas_1' foreign key.
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdIdiomaCaES
			{
				get
				{
					if (_configuracionIdIdiomaCaESGetByIdIdiomaCaES == null)
					{
						_configuracionIdIdiomaCaESGetByIdIdiomaCaES = new TList<Configuracion>();
					}			
					return _configuracionIdIdiomaCaESGetByIdIdiomaCaES;
				}
				set
				{
					_configuracionIdIdiomaCaESGetByIdIdiomaCaES = value;
				}
			}
			#endregion
			
			#region ContactosCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Contactos>"/> records for the 'FK_Contactos_Idiomas' foreign key.
			/// </summary>
			public TList<Contactos> ContactosCollection
			{
				get
				{
					if (_contactosIdIdioma == null)
					{
						_contactosIdIdioma = new TList<Contactos>();
					}			
					return _contactosIdIdioma;
				}
				set
				{
					_contactosIdIdioma = value;
				}
			}
			#endregion
			
			#region EmpresasCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Empresas>"/> records for the 'FK_Empresas_Idiomas' foreign key.
			/// </summary>
			public TList<Empresas> EmpresasCollection
			{
				get
				{
					if (_empresasIdIdioma == null)
					{
						_empresasIdIdioma = new TList<Empresas>();
					}			
					return _empresasIdIdioma;
				}
				set
				{
					_empresasIdIdioma = value;
				}
			}
			#endregion
			
			#region TextosParametrosEspecificacionesCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<TextosParametrosEspecificaciones>"/> records for the 'FK_TextosParametrosEspecificaciones_Idiomas' foreign key.
			/// </summary>
			public TList<TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection
			{
				get
				{
					if (_textosParametrosEspecificacionesIdIdioma == null)
					{
						_textosParametrosEspecificacionesIdIdioma = new TList<TextosParametrosEspecificaciones>();
					}			
					return _textosParametrosEspecificacionesIdIdioma;
				}
				set
				{
					_textosParametrosEspecificacionesIdIdioma = value;
				}
			}
			#endregion
			
			#region ClientesCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Clientes>"/> records for the 'FK_Clientes_Idiomas' foreign key.
			/// </summary>
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if (_clientesIdIdioma == null)
					{
						_clientesIdIdioma = new TList<Clientes>();
					}			
					return _clientesIdIdioma;
				}
				set
				{
					_clientesIdIdioma = value;
				}
			}
			#endregion
			
			#region RepresentantesCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Representantes>"/> records for the 'FK_Representantes_Idiomas' foreign key.
			/// </summary>
			public TList<Representantes> RepresentantesCollection
			{
				get
				{
					if (_representantesIdIdioma == null)
					{
						_representantesIdIdioma = new TList<Representantes>();
					}			
					return _representantesIdIdioma;
				}
				set
				{
					_representantesIdIdioma = value;
				}
			}
			#endregion
			
			#region MailingCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Mailing>"/> records for the 'FK_Mailing_Idiomas' foreign key.
			/// </summary>
			public TList<Mailing> MailingCollection
			{
				get
				{
					if (_mailingIdIdioma == null)
					{
						_mailingIdIdioma = new TList<Mailing>();
					}			
					return _mailingIdIdioma;
				}
				set
				{
					_mailingIdIdioma = value;
				}
			}
			#endregion
			
			#region ProveedorCollection
			/// <summary>
			/// Represents the collection of <see cref="Obvobex.Altrix.Model.TList<Proveedor>"/> records for the 'FK_Proveedor_Idiomas' foreign key.
			/// </summary>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if (_proveedorIdIdioma == null)
					{
						_proveedorIdIdioma = new TList<Proveedor>();
					}			
					return _proveedorIdIdioma;
				}
				set
				{
					_proveedorIdIdioma = value;
				}
			}
			#endregion
			
			
			#region Clone Method
			/// <summary>
			/// Creates a new object that is a copy of this instance.
			/// </summary> 
			public object Clone()
			{
				IdiomasEntityData _data = new IdiomasEntityData();
				
				_data.IdIdioma = this.IdIdioma;
				_data.OriginalIdIdioma = this.OriginalIdIdioma;
				_data.Idioma = this.Idioma;
				// Only collections that were already created are copied; going through the
				// property would create an empty list on the source as a side effect.
				if( _configuracionIdIdiomaEsESGetByIdIdiomaEsES != null)
					_data.ConfiguracionCollectionGetByIdIdiomaEsES = (TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEsES);
				if( _configuracionIdIdiomaEnUSGetByIdIdiomaEnUS != null)
					_data.ConfiguracionCollectionGetByIdIdiomaEnUS = (TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEnUS);
				if( _configuracionIdIdiomaEnUSGetByIdIdiomaDefecto != null)
					_data.ConfiguracionCollectionGetByIdIdiomaDefecto = (TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaDefecto);
				if( _textoLocalizadoIdIdioma != null)
					_data.TextoLocalizadoCollection = (TList<TextoLocalizado>) IdiomasBase.MakeCopyOf(TextoLocalizadoCollection);
				if( _configuracionIdIdiomaCaESGetByIdIdiomaCaES != null)
					_data.ConfiguracionCollectionGetByIdIdiomaCaES = (TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaCaES);
				if( _contactosIdIdioma != null)
					_data.ContactosCollection = (TList<Contactos>) IdiomasBase.MakeCopyOf(ContactosCollection);
				if( _empresasIdIdioma != null)
					_data.EmpresasCollection = (TList<Empresas>) IdiomasBase.MakeCopyOf(EmpresasCollection);
				if( _textosParametrosEspecificacionesIdIdioma != null)
					_data.TextosParametrosEspecificacionesCollection = (TList<TextosParametrosEspecificaciones>) IdiomasBase.MakeCopyOf(TextosParametrosEspecificacionesCollection);
				if( _clientesIdIdioma != null)
					_data.ClientesCollection = (TList<Clientes>) IdiomasBase.MakeCopyOf(ClientesCollection);
				if( _representantesIdIdioma != null)
					_data.RepresentantesCollection = (TList<Representantes>) IdiomasBase.MakeCopyOf(RepresentantesCollection);
				if( _mailingIdIdioma != null)
					_data.MailingCollection = (TList<Mailing>) IdiomasBase.MakeCopyOf(MailingCollection);
				if( _proveedorIdIdioma != null)
					_data.ProveedorCollection = (TList<Proveedor>) IdiomasBase.MakeCopyOf(ProveedorCollection);
				_data.EntityState = this.EntityState;
				return _data;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of this instance.
			/// </summary> 
			public object Clone(IDictionary existingCopies)
			{
				if( existingCopies == null)
					existingCopies = new Hashtable();
					
				IdiomasEntityData _data = new IdiomasEntityData();
				
				_data.IdIdioma = this.IdIdioma;
				_data.OriginalIdIdioma = this.OriginalIdIdioma;
				_data.Idioma = this.Idioma;
				// Unlike Clone(), this overload reads through the properties, so every null
				// collection on the source is created as an empty list and then copied.
				_data.ConfiguracionCollectionGetByIdIdiomaEsES = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEsES, existingCopies);
				_data.ConfiguracionCollectionGetByIdIdiomaEnUS = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaEnUS, existingCopies);
				_data.ConfiguracionCollectionGetByIdIdiomaDefecto = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaDefecto, existingCopies);
				_data.TextoLocalizadoCollection = (Obvobex.Altrix.Model.TList<TextoLocalizado>) IdiomasBase.MakeCopyOf(TextoLocalizadoCollection, existingCopies);
				_data.ConfiguracionCollectionGetByIdIdiomaCaES = (Obvobex.Altrix.Model.TList<Configuracion>) IdiomasBase.MakeCopyOf(ConfiguracionCollectionGetByIdIdiomaCaES, existingCopies);
				_data.ContactosCollection = (Obvobex.Altrix.Model.TList<Contactos>) IdiomasBase.MakeCopyOf(ContactosCollection, existingCopies);
				_data.EmpresasCollection = (Obvobex.Altrix.Model.TList<Empresas>) IdiomasBase.MakeCopyOf(EmpresasCollection, existingCopies);
				_data.TextosParametrosEspecificacionesCollection = (Obvobex.Altrix.Model.TList<TextosParametrosEspecificaciones>) IdiomasBase.MakeCopyOf(TextosParametrosEspecificacionesCollection, existingCopies);
				_data.ClientesCollection = (Obvobex.Altrix.Model.TList<Clientes>) IdiomasBase.MakeCopyOf(ClientesCollection, existingCopies);
				_data.RepresentantesCollection = (Obvobex.Altrix.Model.TList<Representantes>) IdiomasBase.MakeCopyOf(RepresentantesCollection, existingCopies);
				_data.MailingCollection = (Obvobex.Altrix.Model.TList<Mailing>) IdiomasBase.MakeCopyOf(MailingCollection, existingCopies);
				_data.ProveedorCollection = (Obvobex.Altrix.Model.TList<Proveedor>) IdiomasBase.MakeCopyOf(ProveedorCollection, existingCopies);
				_data.EntityState = this.EntityState;
				return _data;
			}
			#endregion

			#region EntityState Property
			/// <summary>
			/// Gets/sets the <see cref="EntityState" /> of the object 
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get{ return currentEntityState;}
				set{ currentEntityState = value; }
			}
			/// <summary>
			/// A new data object starts as Added, so an entity created in code is treated as a new
			/// record until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#region String Properties

		/// <summary>
		/// Gets the original values of the entity.
		/// </summary>
		[Browsable(false)]
		public IdiomasEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets whether this entity is for internal use only.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		
		private bool inTxn = false;
		#endregion
		
		#region Delegates
		
		/// <summary>
		/// Represents the method that handles the <see cref="Obvobex.Altrix.Model.IdiomasBase.CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion

	} // End of class
	

	#region IdiomasEventArgs class
	/// <summary>
	/// Provides data for the <see cref="Idiomas.ColumnChanging"/> event.
	/// </summary>
	public class IdiomasEventArgs : System.EventArgs
	{
		private IdiomasColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IdiomasEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="IdiomasColumn"/> values.</param>
		public IdiomasEventArgs(IdiomasColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IdiomasEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="IdiomasColumn"/> values.</param>
		/// <param name="value">The current value of the column.</param>
		public IdiomasEventArgs(IdiomasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public IdiomasColumn Column
		{ 
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public Object Value
		{ 
			get {return this.value;}
		}
	}
	#endregion
	
	#region IdiomasComparer
	/// <summary>
	/// Idiomas Comparer class for multi column comparisons.
	/// </summary>
	public class IdiomasComparer : System.Collections.Generic.IComparer<Idiomas>
	{
		/// <summary>
		/// Idiomas column enumeration for comparing columns to use in comparison operations.
		/// </summary>
		IdiomasColumn whichComparison;

		/// <summary>
		/// Method to create a new instance of the <see cref="IdiomasComparer"/> class.
		/// </summary>
		public IdiomasComparer()
		{
			this.whichComparison = (IdiomasColumn)Enum.GetValues(typeof(IdiomasColumn)).GetValue(0);
		}
		/// <summary>
		/// Method to create a new instance of the <see cref="IdiomasComparer"/> class.
		/// </summary>
		/// <param name="column">Column to compare on.</param>
		public IdiomasComparer(IdiomasColumn column)
		{
			this.whichComparison = column;
		}
		
		#region Standard Interface Implementations

		/// <summary>
		/// Determines whether two Object instances are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>True if the specified objects are equal; otherwise false.</returns>
		public bool Equals(Idiomas a, Idiomas b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// <para>Returns a hash code for this instance.</para>
		/// </summary>
		/// <param name="entity">The <see cref="Idiomas"/> to generate a hash code for.</param>
		/// <returns>A hash code for the current Object.</returns>
		public int GetHashCode(Idiomas entity)
		{
			// The hash comes from the entity, so two entities with equal values hash alike,
			// whatever column is compared.
			return entity.GetHashCode();
		}
		#endregion

		/// <summary>
		/// Compares two instances of Idiomas and returns an indication of their relative values.
		///<exception cref="ArgumentException">One or both comparison arguments were null.</exception>
		///</summary>
		///<param name="a"></param>
		///<param name="b"></param>
		public int Compare(Idiomas a, Idiomas b)
		{                
			// The comparer compares by the property whose name is the chosen column; the default
			// column is the enum's first (lowest) defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		/// <summary>
		/// Gets or sets the which column to do the comparison on.
		/// </summary>
		public IdiomasColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
	} // End of IdiomasComparer
	#endregion
	
} // End of namespace
