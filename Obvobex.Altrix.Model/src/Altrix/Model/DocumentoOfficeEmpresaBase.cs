using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  This class is the base class for any <see cref="DocumentoOfficeEmpresa"/> implementation. It provides abstract methods for retrieving 
	/// and updating data as well as a property for accessing the type safe primary key for this entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class DocumentoOfficeEmpresaBase : EntityBase, IDocumentoOfficeEmpresa, IEntityId<DocumentoOfficeEmpresaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

		/// <summary>
		/// 	Hold the inner data of the entity.
		/// </summary>
		private DocumentoOfficeEmpresaBase.DocumentoOfficeEmpresaEntityData entityData;
				
		/// <summary>
		/// 	Used in support of transactional programming support.
		/// </summary>
		private DocumentoOfficeEmpresaEntityData _originalData;
		
		/// <summary>
		/// 	Used in support of transactional programming support.
		/// </summary>
		private DocumentoOfficeEmpresaEntityData backupData;
		
		/// <summary>
		/// 	Used in support of the IPersistent interface.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// 	Used to provide the reference to the parent collection.
		/// 	This is so we can cascade delete a child with it's parent
		/// 	in the collection.
		/// </summary>
		[NonSerialized]
		private TList<DocumentoOfficeEmpresa> parentCollection;

		/// <summary>
		/// 	Private field for the EntityId property
		/// </summary>
		private DocumentoOfficeEmpresaKey _entityId;
		
		#endregion

		#region Static Properties
		
		/// <summary>
		/// A static property you can use to add validation rules to all instances of the DocumentoOfficeEmpresaBase class.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		#endregion
		
		#region Column Changed Events
				
		/// <summary>
		/// 	Occurs before a property has been changed
		/// </summary>
		[field: NonSerialized()]
		public event DocumentoOfficeEmpresaEventHandler ColumnChanging;
		
		/// <summary>
		/// 	Occurs when a property has been changed
		/// </summary>
		[field: NonSerialized()]
		public event DocumentoOfficeEmpresaEventHandler ColumnChanged;


		#endregion

        /// <summary>
        /// Indicates whether an edit is in progress.
        /// </summary>
        private bool inTxn = false;
		
		/// <summary>
		/// Site property
		/// </summary>
		private System.ComponentModel.ISite _site = null;
	
		#region Constructors

		/// <summary>		
		/// Initializes a new instance of the DocumentoOfficeEmpresaBase class.
		/// </summary>
		public DocumentoOfficeEmpresaBase()
		{
			entityData = new DocumentoOfficeEmpresaBase.DocumentoOfficeEmpresaEntityData();
			backupData = null;
		}

		/// <summary>		
		/// Initializes a new instance of the DocumentoOfficeEmpresaBase class.
		/// </summary>
		public DocumentoOfficeEmpresaBase(System.Int64 _idSysOfficeDocEmpresa, System.Int64 _idSysEmpresa, System.String _idOfficeDoc, System.String _idArticulo, System.String _idFamilia)
		{
    		entityData = new DocumentoOfficeEmpresaBase.DocumentoOfficeEmpresaEntityData();
			backupData = null;

			this.IdSysOfficeDocEmpresa = _idSysOfficeDocEmpresa;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdOfficeDoc = _idOfficeDoc;
			this.IdArticulo = _idArticulo;
			this.IdFamilia = _idFamilia;
		}
		
		/// <summary>
		/// Factory method for creating a new instance of the DocumentoOfficeEmpresa class.
		/// </summary>
		public static DocumentoOfficeEmpresa CreateDocumentoOfficeEmpresa(System.Int64 _idSysOfficeDocEmpresa, System.Int64 _idSysEmpresa, System.String _idOfficeDoc, System.String _idArticulo, System.String _idFamilia)
		{
			DocumentoOfficeEmpresa newInstance = new DocumentoOfficeEmpresa();
			newInstance.IdSysOfficeDocEmpresa = _idSysOfficeDocEmpresa;
			newInstance.IdSysEmpresa = _idSysEmpresa;
			newInstance.IdOfficeDoc = _idOfficeDoc;
			newInstance.IdArticulo = _idArticulo;
			newInstance.IdFamilia = _idFamilia;
			return newInstance;
		}

        #endregion
	
		#region Public Properties

		/// <summary>
		/// 	The unique ID for this Office Doc. 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]   		
		public virtual System.Int64 IdSysOfficeDocEmpresa
		{
			get { return entityData.IdSysOfficeDocEmpresa; }
			set
			{
				// Setting the same value returns early, so no events fire and the entity state
				// stays Unchanged.
				if (entityData.IdSysOfficeDocEmpresa == value) return;
				
				this.OnColumnChanging(DocumentoOfficeEmpresaColumn.IdSysOfficeDocEmpresa, entityData.IdSysOfficeDocEmpresa);
				entityData.IdSysOfficeDocEmpresa = value;
				// The key object is kept in step with the column, so EntityId always reflects the
				// current primary key value.
				this.EntityId.IdSysOfficeDocEmpresa = value;

                // Only Unchanged moves to Changed; an Added or Deleted record keeps its state, so
                // a new row is still inserted and not updated.
                if (this.EntityState == EntityState.Unchanged)
			    {
				    this.EntityState = EntityState.Changed;
			    }

				// The Changed event comes before PropertyChanged, and it also informs the parent
				// collection unless events are suppressed or an edit is open.
				this.OnColumnChanged(DocumentoOfficeEmpresaColumn.IdSysOfficeDocEmpresa, entityData.IdSysOfficeDocEmpresa);
				OnPropertyChanged("IdSysOfficeDocEmpresa");
			}
		}

		/// <summary>
		/// 	Field that stores the original value of this 
		/// 	property as read from the database.
		/// </summary>
		/// <remarks>
		/// 	We are storing this value so that when the User saves changes to 
		/// 	the entity we can use this value to update the PrimaryKey value.
		/// 	All other value of the entity will use use the <see cref="IdSysOfficeDocEmpresa">IdSysOfficeDocEmpresa</see> 
		/// 	property when performing any Save actions..
		/// </remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysOfficeDocEmpresa
		{
			get { return entityData.OriginalIdSysOfficeDocEmpresa; }
			set { entityData.OriginalIdSysOfficeDocEmpresa = value; }
		}

		/// <summary>
		/// 	The unique ID for this Empresa. 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]   		
		public virtual System.Int64 IdSysEmpresa
		{
			get { return entityData.IdSysEmpresa; }
			set
			{
				if (entityData.IdSysEmpresa == value) return;
				
				this.OnColumnChanging(DocumentoOfficeEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;

                if (this.EntityState == EntityState.Unchanged)
			    {
				    this.EntityState = EntityState.Changed;
			    }

				this.OnColumnChanged(DocumentoOfficeEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}

		/// <summary>
		/// 	Id of the Office Doc.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]   		
		public virtual String IdOfficeDoc
		{
			get { return entityData.IdOfficeDoc; }
			set
			{
				if (entityData.IdOfficeDoc == value) return;
				
				this.OnColumnChanging(DocumentoOfficeEmpresaColumn.IdOfficeDoc, entityData.IdOfficeDoc);
				entityData.IdOfficeDoc = value;

                if (this.EntityState == EntityState.Unchanged)
			    {
				    this.EntityState = EntityState.Changed;
			    }

				this.OnColumnChanged(DocumentoOfficeEmpresaColumn.IdOfficeDoc, entityData.IdOfficeDoc);
				OnPropertyChanged("IdOfficeDoc");
			}
		}

		/// <summary>
		/// 	Id of the Articulo attached to the Office Doc.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]   		
		public virtual String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value) return;
				
				this.OnColumnChanging(DocumentoOfficeEmpresaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;

                if (this.EntityState == EntityState.Unchanged)
			    {
				    this.EntityState = EntityState.Changed;
			    }

				this.OnColumnChanged(DocumentoOfficeEmpresaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// 	Id of the Familia attached to the Office Doc.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]   		
		public virtual String IdFamilia
		{
			get { return entityData.IdFamilia; }
			set
			{
				if (entityData.IdFamilia == value) return;
				
				this.OnColumnChanging(DocumentoOfficeEmpresaColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;

                if (this.EntityState == EntityState.Unchanged)
			    {
				    this.EntityState = EntityState.Changed;
			    }

				this.OnColumnChanged(DocumentoOfficeEmpresaColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}

		/// <summary>
		/// Provides access to the IdArticulo property for this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		/// Provides access to the IdOfficeDoc property for this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual DocumentoOffice IdOfficeDocSource
		{
			get { return entityData.IdOfficeDocSource; }
			set { entityData.IdOfficeDocSource = value; }
		}
		
		/// <summary>
		/// Provides access to the IdSysEmpresa property for this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		/// <summary>
		/// Provides access to the IdFamilia property for this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Familias IdFamiliaSource
		{
			get { return entityData.IdFamiliaSource; }
			set { entityData.IdFamiliaSource = value; }
		}
		
		
		#endregion
		#region Validation Methods
		
		/// <summary>
		/// 	Add validation rules. 
		///		Automatically validates maximum length of a string property
		/// </summary>
		protected override void AddValidationRules()
		{
			//-------------------------------------
			// Enforces String Properties Max Length
			//-------------------------------------
    
			
			//---------------------------------------------
			// Property 'IdOfficeDoc'
			//---------------------------------------------
			ValidationRules.AddRule(CommonRules.NotNull, 
			 	new ValidationRuleArgs("IdOfficeDoc", "Id Office Doc")); 
			// The limits are 15 characters for IdOfficeDoc and 20 each for IdArticulo and
			// IdFamilia; only IdOfficeDoc is also required to be non-null.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdOfficeDoc", "Id Office Doc", 15));
			//---------------------------------------------
			// Property 'IdArticulo'
			//---------------------------------------------
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			//---------------------------------------------
			// Property 'IdFamilia'
			//---------------------------------------------
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));

            // notify all instances of this class		
			if ( AfterAddValidationRules != null )
			{
                // The static event runs after the built-in rules, so subscribers can add rules to
                // every instance of this type.
                AfterAddValidationRules(this, new EntityEventArgs(this));
            }
		}		

		#endregion
		
		#region TableMetadata Property
		/// <summary>
		/// This property provides access to metatdata about the underlying database table 
		/// this entity maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "DocumentoOfficeEmpresa"; }
		}

		/// <summary>
		/// This property provides access to metatdata about the underlying database table 
		/// this entity maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is built on every read, so callers can change the result without
				// affecting other callers.
				string[] _tableColumns = new string[] { 
					"IdSysOfficeDocEmpresa", 
					"IdSysEmpresa", 
					"IdOfficeDoc", 
					"IdArticulo", 
					"IdFamilia"};
				return _tableColumns;
			}
		}
		#endregion

        #region Cancel AddNew Event
        /// <summary>
		/// Occurs when adding a new row before the user cancels 
		/// or commits the operation
		/// </summary>
    	[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event
		/// </summary>
		public void OnCancelAddNew()
		{
            // Suppressed entity events also silence this event.
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}
		#endregion
		
		#region clone methods

		#region Trasactional Impl
		/// <summary>
        /// Begins an edit on an object.
        /// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit() 
        {
			if (!inTxn)
            {
                // Only the first BeginEdit takes a snapshot; nested calls while an edit is open
                // keep the earlier one, so CancelEdit returns to the state before the outermost
                // edit.
                this.backupData = entityData.Clone() as DocumentoOfficeEmpresaEntityData;				
				inTxn = true;
			}
		}
		
		/// <summary>
        /// Discards changes since the last <see cref="IEditableObject.BeginEdit" /> call.
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit() 
        {
			if (inTxn)
            {
                // The restore swaps in the snapshot taken at BeginEdit as a whole, so every field,
                // the related source objects and the entity state go back together.
                this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

                // if this instance was a newly added row
                // then remove it if the user cancels.
            	if (bindingIsNew)
                {
                    if (parentCollection != null)
                        parentCollection.Remove(this as DocumentoOfficeEmpresa);
                }
			}
		}
		
		/// <summary>
        /// Pushes changes since the last <see cref="IEditableObject.BeginEdit" /> or
		/// <see cref="IBindingList.AddNew " /> call into the underling <see cref="DataTable" />.
        /// </summary>
		void System.ComponentModel.IEditableObject.EndEdit() 
        {
			if (inTxn)
            {
				this.backupData = null;
				// The state moves only when the record is dirty; a row that was added and ended
				// without changes keeps its current state.
				if ( this.IsDirty )
				{
					if ( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared on every completed edit, so a later CancelEdit no
				// longer removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Collection Property
		/// <summary>
		/// 	Gets/Sets the Parent Collection for this instance of DocumentoOfficeEmpresa.
		/// 	If there is a parent collection, then when the Delete or Cancel method are called, 
		/// 	The item is removed from the collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			set{ parentCollection = value as TList<DocumentoOfficeEmpresa>; }
		}
		
		/// <summary>
		/// Called when an entity changes.
		/// </summary>
		void OnEntityChanged()
		{
		    // if we are not supressing events
			// and we this is not a part of a transactional change
		    // and we have a parent collection we will call the parent collections
		    // entity changed method.
		    if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as DocumentoOfficeEmpresa);
			}
		}
		#endregion
		
		/// <summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A copy of this object.</returns>
		protected virtual DocumentoOfficeEmpresa Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			DocumentoOfficeEmpresa newCopy = new DocumentoOfficeEmpresa();
			// Registering this record before copying its sources lets a source that points back to
			// it reuse this copy instead of looping forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);
			// Events are off while the copy is filled in, so the setters neither notify anyone nor
			// reach a parent collection.
			newCopy.SuppressEntityEvents = true;
			newCopy.IdSysOfficeDocEmpresa = this.IdSysOfficeDocEmpresa;
			newCopy.OriginalIdSysOfficeDocEmpresa = this.OriginalIdSysOfficeDocEmpresa;
			newCopy.IdSysEmpresa = this.IdSysEmpresa;
			newCopy.IdOfficeDoc = this.IdOfficeDoc;
			newCopy.IdArticulo = this.IdArticulo;
			newCopy.IdFamilia = this.IdFamilia;
			// A source already copied in this pass is shared, so two records that point to the
			// same object still point to one copy.
			if(this.IdArticuloSource != null &&
			        existingCopies.Contains(this.IdArticuloSource))
            {
                newCopy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
            }
            else
            {
                // A null source reaches MakeCopyOf, which returns null; a source that cannot be
                // cloned throws NotSupportedException.
                newCopy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
            }
			if(this.IdOfficeDocSource != null &&
			        existingCopies.Contains(this.IdOfficeDocSource))
            {
                newCopy.IdOfficeDocSource = existingCopies[this.IdOfficeDocSource] as DocumentoOffice;
            }
            else
            {
                newCopy.IdOfficeDocSource = MakeCopyOf(this.IdOfficeDocSource, existingCopies) as DocumentoOffice;
            }
			if(this.IdSysEmpresaSource != null &&
			        existingCopies.Contains(this.IdSysEmpresaSource))
            {
                newCopy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
            }
            else
            {
                newCopy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
            }
			if(this.IdFamiliaSource != null &&
			        existingCopies.Contains(this.IdFamiliaSource))
            {
                newCopy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
            }
            else
            {
                newCopy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
            }
			// Custom fields are copied by key and value, so mutable values are shared with the
			// original.
			foreach(DictionaryEntry de in this.CustomFields)
				newCopy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied last because every setter above can move it from Unchanged to
			// Changed.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of this instance.</returns>
		public virtual DocumentoOfficeEmpresa Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
			
		/// <summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of the current instance including the entity's dependent children graph.
		/// </summary>
		/// <returns>A new <see cref="DocumentoOfficeEmpresa"/> object that is a copy of this instance.</returns>
		public virtual DocumentoOfficeEmpresa DeepCopy()
		{
			return EntityHelper.Clone<DocumentoOfficeEmpresa>(this as DocumentoOfficeEmpresa);
		}
		
		/// <summary>
		/// Resets the entity to its values as of the last <see cref="AcceptChanges()"/> call.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// CancelEdit runs first so that an open edit is closed and its snapshot dropped before
			// the data is replaced.
			obj.CancelEdit();
			entityData = null;
			// Without original data from an earlier AcceptChanges, the record falls back to empty
			// data, which starts in the Added state.
			if( _originalData != null )
			{
				this.entityData = _originalData.Clone() as DocumentoOfficeEmpresaEntityData;
			}
			else
			{
				this.entityData = new DocumentoOfficeEmpresaEntityData();
			}
		}
				
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// This method is the same as calling <see cref="M:EndEdit()"/>
		/// </remarks>
		public override void AcceptChanges()
		{ 
			// The snapshot is taken after the base call, so the original values hold whatever
			// state the base method leaves.
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored, so later edits to the live data do not change the original
			// values.
			this._originalData = this.entityData.Clone() as DocumentoOfficeEmpresaEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(DocumentoOfficeEmpresaColumn column)
		{
			// Until AcceptChanges has run at least once, there is no original data and the entity
			// counts as changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case DocumentoOfficeEmpresaColumn.IdSysOfficeDocEmpresa:
					return this.entityData.IdSysOfficeDocEmpresa != this._originalData.IdSysOfficeDocEmpresa;
				case DocumentoOfficeEmpresaColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
				case DocumentoOfficeEmpresaColumn.IdOfficeDoc:
					return this.entityData.IdOfficeDoc != this._originalData.IdOfficeDoc;
				case DocumentoOfficeEmpresaColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case DocumentoOfficeEmpresaColumn.IdFamilia:
					return this.entityData.IdFamilia != this._originalData.IdFamilia;
			}
			return false;
		}
		
		/// <summary>
		/// Determines whether any property of this object has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Checks stop at the first difference because the OR short-circuits; like
			// IsPropertyChanged, this counts the entity as changed with no original data from
			// AcceptChanges.
			bool _hasDataChanged = false;
			if (this._originalData == null)
				return true;
			_hasDataChanged = _hasDataChanged || this.entityData.IdSysOfficeDocEmpresa != this._originalData.IdSysOfficeDocEmpresa;
			_hasDataChanged = _hasDataChanged || this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
			_hasDataChanged = _hasDataChanged || this.entityData.IdOfficeDoc != this._originalData.IdOfficeDoc;
			_hasDataChanged = _hasDataChanged || this.entityData.IdArticulo != this._originalData.IdArticulo;
			_hasDataChanged = _hasDataChanged || this.entityData.IdFamilia != this._originalData.IdFamilia;
			return _hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity object with the original values that is the entity was loaded from the database.
		/// </summary>
		/// <returns>The original <see cref="DocumentoOfficeEmpresa"/> object.</returns>
		public DocumentoOfficeEmpresa GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateDocumentoOfficeEmpresa(_originalData.IdSysOfficeDocEmpresa, _originalData.IdSysEmpresa, _originalData.IdOfficeDoc, _originalData.IdArticulo, _originalData.IdFamilia);
			else
				return (DocumentoOfficeEmpresa)this.Clone();
		}

        #endregion

		#region Comparison

		/// <summary>
		/// 	Compares two instances of DocumentoOfficeEmpresaBase to see if they represent the same data
		/// </summary>
		/// <remarks>
		///		This override calls the <see cref="M:DocumentoOfficeEmpresaBase.ValueEquals"/> method.
		/// </remarks>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{
            // if Object1 is null, then this object cannot be null
			//  so the two instances are different
			if (Object1 == null || Object1 == DBNull.Value)
				return false;
				
			if (Object1 is DocumentoOfficeEmpresaBase)
				return ValueEquals(this, (DocumentoOfficeEmpresaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// 	HashCode for this dataobject
		/// </summary>
		public override int GetHashCode()
		{
			// IdOfficeDoc and the other two strings
			// count as empty when null, so null and "" hash the same.
			return (IdSysOfficeDocEmpresa.GetHashCode() ^ IdSysEmpresa.GetHashCode() ^ ((IdOfficeDoc == null) ? String.Empty : IdOfficeDoc.ToString()).GetHashCode() ^ ((IdArticulo == null) ? String.Empty : IdArticulo.ToString()).GetHashCode() ^ ((IdFamilia == null) ? String.Empty : IdFamilia.ToString()).GetHashCode());
		}		
		
		/// <summary>
		/// 	Equals implementation for this dataobject
		/// </summary>
		public virtual bool Equals(DocumentoOfficeEmpresaBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two DocumentoOfficeEmpresaBase objects to see if they represent the same data
		/// </summary>
		public static bool ValueEquals(DocumentoOfficeEmpresaBase Object1, DocumentoOfficeEmpresaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one null makes the records unequal; two nulls count as equal.
			if ( (Object1 == null) ^ (Object2 == null) )
				return false;

			// initial value, for comparing Primary Key values that are not null
			bool equalsValue = true;

			if (!Object1.IdSysOfficeDocEmpresa.Equals(Object2.IdSysOfficeDocEmpresa))
				equalsValue = false;

			if (!Object1.IdSysEmpresa.Equals(Object2.IdSysEmpresa))
				equalsValue = false;

			// String equality by value is used here, so two nulls are equal and null differs from
			// an empty string.
			if (Object1.IdOfficeDoc != Object2.IdOfficeDoc)
				equalsValue = false;
				
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
            {
			    if (!Object1.IdArticulo.Equals(Object2.IdArticulo))
				    equalsValue = false;
            }
            else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
            {
                equalsValue = false;
            }
				
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
            {
			    if (!Object1.IdFamilia.Equals(Object2.IdFamilia))
				    equalsValue = false;
            }
            else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
            {
                equalsValue = false;
            }

			return equalsValue;
		}
		
		#endregion
	
		#region Misc Methods

		#region ISite Interface

		/// <summary>
		/// ISite interface member
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}

		/// <summary>
		/// 	Disposed event
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// 	Dispose method
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection link is dropped before Disposed fires, so handlers see a
			// record that is already detached.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 	Dispose method
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IDocumentoOfficeEmpresa Members
		/// <summary>
		/// When overridden in a derived class, the set accessor creates a new 
		/// entity key based on the incoming value.
		/// Otherwise, the current EntityKey object is returned.
		/// </summary>
		/// <value></value>
		/// <returns>The current <see cref="EntityKey"/> object</returns>
		[XmlIgnore()]
		public virtual DocumentoOfficeEmpresaKey EntityId 
		{ 
			get 
			{ 
				// The key is created on first read and bound to this record, so the
				// IdSysOfficeDocEmpresa setter can always update it.
				if (_entityId == null)
				{
					_entityId = new DocumentoOfficeEmpresaKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				if (value != null)
				{
					// An assigned key is pointed back to this record before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
				
		/// <summary>
		/// The current entity state
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState 
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }	
		}
		
		/// <summary>
		/// The current entity key that is identifying this instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the id at that moment, for example
				// "DocumentoOfficeEmpresa|42", and is not rebuilt if the id changes later.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("DocumentoOfficeEmpresa").Append("|").Append(IdSysOfficeDocEmpresa.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key can be replaced but never reset for
				// rebuilding.
				if (value != null)
				    entityTrackingKey = value;
			}
		}

		#endregion
		
		#region Enumerated Columns
		/// <summary>
		/// Returns a string that represents this DocumentoOfficeEmpresa.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 6 prints the runtime type first and placeholder 5 inserts a line break
			// before each field, giving one field per line.
			return String.Format(CultureInfo.InvariantCulture, "{6}{5}- IdSysOfficeDocEmpresa: {0}{5}- IdSysEmpresa: {1}{5}- IdOfficeDoc: {2}{5}- IdArticulo: {3}{5}- IdFamilia: {4}{5}"
			, IdSysOfficeDocEmpresa, IdSysEmpresa, IdOfficeDoc, ((IdArticulo == null) ? String.Empty : IdArticulo.ToString()), ((IdFamilia == null) ? String.Empty : IdFamilia.ToString()), Environment.NewLine, this.GetType());
		}

		#endregion
        #region Computed Column Events
        /// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		public virtual void OnColumnChanging(DocumentoOfficeEmpresaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		public virtual void OnColumnChanged(DocumentoOfficeEmpresaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		public virtual void OnColumnChanging(DocumentoOfficeEmpresaColumn column, object value)
		{
		    if(!SuppressEntityEvents)
			{
		        DocumentoOfficeEmpresaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new DocumentoOfficeEmpresaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		public virtual void OnColumnChanged(DocumentoOfficeEmpresaColumn column, object value)
		{
		    if(!SuppressEntityEvents)
			{
		        DocumentoOfficeEmpresaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new DocumentoOfficeEmpresaEventArgs(column, value));
				}
			    // The parent collection is told only when events are not suppressed, and only
			    // after the Changed handlers have run.
			    this.OnEntityChanged();
			}
		}
		#endregion
        
        /// <summary>
		/// Gets the data.
		/// </summary>
		/// <value>The data.</value>
		[Browsable(false)]
		public DocumentoOfficeEmpresaBase.DocumentoOfficeEmpresaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	
	    #region DocumentoOfficeEmpresaEntityData struct
	    ///<summary>
		/// Entity DocumentoOfficeEmpresa state type
		///</summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DocumentoOfficeEmpresaEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
		
			public System.Int64 IdSysOfficeDocEmpresa;
			/// <summary>
			///  Holds the original value of the IdSysOfficeDocEmpresa property.
			///  This value might not be necessary since the parent object
			///  maintains the original copy. We keep the original to support
			///  update.
			/// </summary>
			public System.Int64 OriginalIdSysOfficeDocEmpresa;
			public System.Int64 IdSysEmpresa = 0;
			public System.String IdOfficeDoc = String.Empty;
			public System.String IdArticulo = null;
			public System.String IdFamilia = null;
			
			#endregion

			#region Source Objects
			#region IdArticuloSource
			private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
	
			/// <summary>
			/// Provides access to the IdArticulo property for this instance.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			#endregion
		
			#region IdOfficeDocSource
			private Obvobex.Altrix.Model.DocumentoOffice _idOfficeDocSource = null;
	
			/// <summary>
			/// Provides access to the IdOfficeDoc property for this instance.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual DocumentoOffice IdOfficeDocSource
			{
				get { return _idOfficeDocSource; }
				set { _idOfficeDocSource = value; }
			}

			#endregion
		
			#region IdSysEmpresaSource
			private Obvobex.Altrix.Model.Empresas _idSysEmpresaSource = null;
	
			/// <summary>
			/// Provides access to the IdSysEmpresa property for this instance.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}

			#endregion
		
			#region IdFamiliaSource
			private Obvobex.Altrix.Model.Familias _idFamiliaSource = null;
	
			/// <summary>
			/// Provides access to the IdFamilia property for this instance.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get { return _idFamiliaSource; }
				set { _idFamiliaSource = value; }
			}

			#endregion
			#endregion
			
			#region object Clone Method
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <remarks>This version doesnt check for circular references.</remarks>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
			
				//------------------------------------
				// Shallow copy all the value tpes
				//------------------------------------
				DocumentoOfficeEmpresaEntityData _tmp = new DocumentoOfficeEmpresaEntityData();
				_tmp.IdSysOfficeDocEmpresa = this.IdSysOfficeDocEmpresa;
				_tmp.OriginalIdSysOfficeDocEmpresa = this.OriginalIdSysOfficeDocEmpresa;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdOfficeDoc = this.IdOfficeDoc;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdFamilia = this.IdFamilia;
				//--------------------------------
				// Deep copy all the reference types
				//--------------------------------
				if (this.IdArticuloSource != null) _tmp.IdArticuloSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdOfficeDocSource != null) _tmp.IdOfficeDocSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdOfficeDocSource) as DocumentoOffice;
				if (this.IdSysEmpresaSource != null) _tmp.IdSysEmpresaSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				if (this.IdFamiliaSource != null) _tmp.IdFamiliaSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
				// The state is copied as well, so a snapshot restored by CancelEdit also brings
				// back the entity state.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">A list of existing copied objects.</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
			
				//------------------------------------
				// Shallow copy all the value tpes
				//------------------------------------
				DocumentoOfficeEmpresaEntityData _tmp = new DocumentoOfficeEmpresaEntityData();
				_tmp.IdSysOfficeDocEmpresa = this.IdSysOfficeDocEmpresa;
				_tmp.OriginalIdSysOfficeDocEmpresa = this.OriginalIdSysOfficeDocEmpresa;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdOfficeDoc = this.IdOfficeDoc;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdFamilia = this.IdFamilia;

				//--------------------------------
				// Deep copy all the reference types
				//--------------------------------
				if(this.IdArticuloSource != null &&
				        existingCopies.Contains(this.IdArticuloSource))
    	        {
    	            // An object already copied in this pass is reused, so shared references stay
    	            // shared in the copy.
    	            _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
    	        }
    	        else
    	        {
    	            _tmp.IdArticuloSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
    	        }
				if(this.IdOfficeDocSource != null &&
				        existingCopies.Contains(this.IdOfficeDocSource))
    	        {
    	            _tmp.IdOfficeDocSource = existingCopies[this.IdOfficeDocSource] as DocumentoOffice;
    	        }
    	        else
    	        {
    	            _tmp.IdOfficeDocSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdOfficeDocSource, existingCopies) as DocumentoOffice;
    	        }
				if(this.IdSysEmpresaSource != null &&
				        existingCopies.Contains(this.IdSysEmpresaSource))
    	        {
    	            _tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
    	        }
    	        else
    	        {
    	            _tmp.IdSysEmpresaSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
    	        }
				if(this.IdFamiliaSource != null &&
				        existingCopies.Contains(this.IdFamiliaSource))
    	        {
    	            _tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
    	        }
    	        else
    	        {
    	            _tmp.IdFamiliaSource = DocumentoOfficeEmpresaBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
    	        }
				_tmp.EntityState = this.EntityState;
					
				return _tmp;
			}
		
			#endregion
			
			#region EntityState property
			/// <summary>
			/// New entity data starts as Added, so a freshly built record counts as new until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// The internal Current entity state for this instance.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	
	#region DocumentoOfficeEmpresaEventArgs class
	/// <summary>
	/// Event args used for all DocumentoOfficeEmpresa Events
	/// </summary>
	public class DocumentoOfficeEmpresaEventArgs : EventArgs
	{
		private DocumentoOfficeEmpresaColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the DocumentoOfficeEmpresaEventArgs class.
		/// </summary>
		public DocumentoOfficeEmpresaEventArgs(DocumentoOfficeEmpresaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the DocumentoOfficeEmpresaEventArgs class.
		/// </summary>
		public DocumentoOfficeEmpresaEventArgs(DocumentoOfficeEmpresaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public DocumentoOfficeEmpresaColumn Column{ get{ return column; } }
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value{ get{ return this.value; } }
	}
	#endregion
	
	#region DocumentoOfficeEmpresaComparer class
	/// <summary>
	/// Compares two instances of DocumentoOfficeEmpresa
	/// </summary>
	public class DocumentoOfficeEmpresaComparer : System.Collections.Generic.IComparer<DocumentoOfficeEmpresa>
	{
		private DocumentoOfficeEmpresaColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the DocumentoOfficeEmpresaComparer class.
		/// </summary>
		public DocumentoOfficeEmpresaComparer()
		{
			this.whichComparison = (DocumentoOfficeEmpresaColumn)Enum.GetValues(typeof(DocumentoOfficeEmpresaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the DocumentoOfficeEmpresaComparer class.
		/// </summary>
		public DocumentoOfficeEmpresaComparer(DocumentoOfficeEmpresaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(DocumentoOfficeEmpresa a, DocumentoOfficeEmpresa b)
		{
			// Equality means the chosen column compares equal, while GetHashCode uses every value,
			// so the two can disagree for records that differ in other columns.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		public int GetHashCode(DocumentoOfficeEmpresa entity)
		{
			// The hash code comes from the entity, which covers all five column values and not
			// only the compared one.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified objects.
		/// </summary>
		public int Compare(DocumentoOfficeEmpresa a, DocumentoOfficeEmpresa b)
		{
			// The column name picks the property to compare; the default constructor leaves the
			// enum at its first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the comparison.
		/// </summary>
		/// <value>The comparison.</value>
		public DocumentoOfficeEmpresaColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}
	}
	#endregion
}
