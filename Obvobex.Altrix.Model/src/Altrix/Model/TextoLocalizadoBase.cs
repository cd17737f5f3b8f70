/*
 * Holds one localized text row (IdSysObject, Campo, IdIdioma, Texto, IdSysKey) and tracks its edit
 * state. All column values and the EntityState live in a nested TextoLocalizadoEntityData object,
 * so swapping that object restores values and state together: BeginEdit and CancelEdit swap it
 * with backupData, and AcceptChanges and CancelChanges swap it with _originalData. Each setter
 * ignores an equal value, raises ColumnChanging with the old value, stores the new one, moves
 * Unchanged to Changed, then raises ColumnChanged and notifies the parent TList. Copy and Clone
 * build new entities with events suppressed, and they share copies of related objects through an
 * existingCopies map.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the TextoLocalizado class.
	/// </summary>
	/// <remarks>
	/// The purpose of this base calls is to separate the base generated functionality from the class so generation will not 
	/// override customizations.  Thus, the TextoLocalizado class inherits this class and can contain
	/// customizations without themn being destroyed!
	/// </remarks>
	/// <CreationDate>05/10/2018 11:43:44</CreationDate>
	/// <remarks>
	/// Developers should never modify this file.  Add any customizations to the derived  class.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class TextoLocalizadoBase
	: EntityBase, ITextoLocalizado, IEntityId<TextoLocalizadoKey>
	{

		#region Variable Declarations
		/// <summary>
		/// Current values and state; CancelEdit and CancelChanges replace the whole object rather
		/// than editing it.
		/// </summary>
		private TextoLocalizadoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first call, and while null every
		/// change check reports true.
		/// </summary>
		private TextoLocalizadoEntityData _originalData;
		/// <summary>
		/// Copy taken by the first BeginEdit and put back by CancelEdit; null when no edit is open.
		/// </summary>
		private TextoLocalizadoEntityData backupData;
		/// <summary>
		/// Filled by the EntityTrackingKey getter on its first read, then reused.
		/// </summary>
		private string entityTrackingKey;

		// Key Properties
		[NonSerialized]
		private TList<TextoLocalizado> parentCollection;
		/// <summary>
		/// Created lazily by EntityId; the Campo, IdIdioma and IdSysKey setters write into it.
		/// </summary>
		private TextoLocalizadoKey _entityId;
		#endregion 
		
		#region Events
	
		
		/// <summary>
		/// Raised before a column is assigned, carrying the old value; not raised while
		/// SuppressEntityEvents is set.
		/// </summary>
		[field:NonSerialized]
		public event TextoLocalizadoEventHandler ColumnChanging;
		/// <summary>
		/// Raised after a column is assigned, carrying the new value; the parent collection is
		/// notified right after it.
		/// </summary>
		[field:NonSerialized]
		public event TextoLocalizadoEventHandler ColumnChanged;
		#endregion

		/// <summary>
		/// Current Transaction, if any, that the object is enlisted in.
		/// </summary>
		bool inTxn = false;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TextoLocalizadoBase"/> class.
		/// </summary>
		public TextoLocalizadoBase()
		{	
			// A fresh data object starts in EntityState.Added, with IdSysObject 0 and null
			// strings.
			entityData = new TextoLocalizadoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextoLocalizadoBase"/> class.
		/// </summary>
		public TextoLocalizadoBase(System.Int64 _idSysObject, System.String _campo, System.String _idIdioma, System.String _texto, System.String _idSysKey)
		{	
			entityData = new TextoLocalizadoEntityData();
			backupData = null;

			// The values go through the property setters, so column events fire and EntityId is
			// filled. The state stays Added, because the setters only move Unchanged to Changed.
			this.IdSysObject = _idSysObject;
			this.Campo = _campo;
			this.IdIdioma = _idIdioma;
			this.Texto = _texto;
			this.IdSysKey = _idSysKey;
		}

		
		/// <summary>
		/// Builds a TextoLocalizado through its setters, so the result is in state Added.
		/// GetOriginalEntity uses this to rebuild an entity from the snapshot values.
		/// </summary>
		public static TextoLocalizado CreateTextoLocalizado(System.Int64 _idSysObject, System.String _campo, System.String _idIdioma, System.String _texto, System.String _idSysKey)
		{
			TextoLocalizado newTextoLocalizado = new TextoLocalizado();
			newTextoLocalizado.IdSysObject = _idSysObject;
			newTextoLocalizado.Campo = _campo;
			newTextoLocalizado.IdIdioma = _idIdioma;
			newTextoLocalizado.Texto = _texto;
			newTextoLocalizado.IdSysKey = _idSysKey;
			return newTextoLocalizado;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		///		 NOT NULL.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysObject
		{
			get
			{
				return entityData.IdSysObject;
			}
	
			set
			{
				// Assigning the current value returns here: no events fire and the state is left
				// alone.
				if (entityData.IdSysObject == value)
				{
					return;
				}

				OnColumnChanging(TextoLocalizadoColumn.IdSysObject, entityData.IdSysObject);
				// IdSysObject is not copied into EntityId, unlike Campo, IdIdioma and IdSysKey.
				entityData.IdSysObject = value;
				// Only Unchanged becomes Changed; Added and any other state are kept, so a new
				// entity stays Added through its edits.
				if (this.EntityState == Altrix.Model.EntityState.Unchanged)
					this.EntityState = Altrix.Model.EntityState.Changed;
		
				// OnColumnChanged also calls OnEntityChanged, which passes the change on to the
				// parent collection.
				OnColumnChanged(TextoLocalizadoColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");			}
		}
		
		/// <summary>
		///		 NOT NULL.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Campo
		{
			get
			{
				return entityData.Campo;
			}
	
			set
			{
				if (entityData.Campo == value)
				{
					return;
				}

				OnColumnChanging(TextoLocalizadoColumn.Campo, entityData.Campo);
				entityData.Campo = value;
				// Campo is one of the three key columns, so EntityId is updated too; reading
				// EntityId here creates the key object on first use.
				this.EntityId.Campo = value;

				if (this.EntityState == Altrix.Model.EntityState.Unchanged)
					this.EntityState = Altrix.Model.EntityState.Changed;
		
				OnColumnChanged(TextoLocalizadoColumn.Campo, entityData.Campo);
				OnPropertyChanged("Campo");			}
		}

		/// <summary>
		/// Stored with no events and no state change. The Campo setter never touches it, while Copy
		/// and the data Clone carry it over.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalCampo
		{
			get
			{
				return entityData.OriginalCampo;
			}
			
			set
			{
				entityData.OriginalCampo = value;
			}
		}
		
		/// <summary>
		///		 NOT NULL.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdioma
		{
			get
			{
				return entityData.IdIdioma;
			}
	
			set
			{
				if (entityData.IdIdioma == value)
				{
					return;
				}

				OnColumnChanging(TextoLocalizadoColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				// Mirrored into EntityId as one of the three key columns.
				this.EntityId.IdIdioma = value;

				if (this.EntityState == Altrix.Model.EntityState.Unchanged)
					this.EntityState = Altrix.Model.EntityState.Changed;
		
				OnColumnChanged(TextoLocalizadoColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");			}
		}

		[Browsable(false)]
		public virtual System.String OriginalIdIdioma
		{
			get
			{
				return entityData.OriginalIdIdioma;
			}
			
			set
			{
				entityData.OriginalIdIdioma = value;
			}
		}
		
		/// <summary>
		///		 NULL.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Texto
		{
			get
			{
				return entityData.Texto;
			}
	
			set
			{
				// Texto may be null (it has no NotNull rule) and is not part of EntityId.
				if (entityData.Texto == value)
				{
					return;
				}

				OnColumnChanging(TextoLocalizadoColumn.Texto, entityData.Texto);
				entityData.Texto = value;
				if (this.EntityState == Altrix.Model.EntityState.Unchanged)
					this.EntityState = Altrix.Model.EntityState.Changed;
		
				OnColumnChanged(TextoLocalizadoColumn.Texto, entityData.Texto);
				OnPropertyChanged("Texto");			}
		}
		
		/// <summary>
		///		 NOT NULL.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdSysKey
		{
			get
			{
				return entityData.IdSysKey;
			}
	
			set
			{
				if (entityData.IdSysKey == value)
				{
					return;
				}

				OnColumnChanging(TextoLocalizadoColumn.IdSysKey, entityData.IdSysKey);
				entityData.IdSysKey = value;
				// Mirrored into EntityId as the third key column.
				this.EntityId.IdSysKey = value;

				if (this.EntityState == Altrix.Model.EntityState.Unchanged)
					this.EntityState = Altrix.Model.EntityState.Changed;
		
				OnColumnChanged(TextoLocalizadoColumn.IdSysKey, entityData.IdSysKey);
				OnPropertyChanged("IdSysKey");			}
		}

		[Browsable(false)]
		public virtual System.String OriginalIdSysKey
		{
			get
			{
				return entityData.OriginalIdSysKey;
			}
			
			set
			{
				entityData.OriginalIdSysKey = value;
			}
		}
		/// <summary>
		/// Related Idiomas object, stored in entityData and left out of XML; setting it raises no
		/// events and changes no state. Copy and the data Clone duplicate it.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Idiomas IdIdiomaSource
		{
			get
			{
				return entityData.IdIdiomaSource;
			}
			set
			{
				entityData.IdIdiomaSource = value;
			}
		}

		#endregion

        #region Validation Rules
        /// <summary>
        /// Static, so subscribers hear about every TextoLocalizado instance. It is raised after the
        /// built-in rules are added, with the entity in the event args, so more rules can be added
        /// to it.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		
		protected override void AddValidationRules()
		{
			// Limits: Campo is required and up to 100 characters, and IdIdioma is required and up
			// to 3. Texto is optional and up to 512, and IdSysKey is required and up to 255.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Campo", "Campo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Campo", "Campo",  100));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdIdioma", "Id Idioma"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma",  3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Texto", "Texto",  512));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysKey", "Id Sys Key"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSysKey", "Id Sys Key",  255));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
			
		#region Source Table Properties
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TextoLocalizado"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so changing the returned array does not
				// affect later reads.
				return new string[] { "IdSysObject", "Campo", "IdIdioma", "Texto", "IdSysKey"};
			}
		}
		#endregion
			
		#region Methods			

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises CancelAddNew unless SuppressEntityEvents is set; the handler is read into a local
		/// before the null check.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);	// Fire Event				
				}
			}
		}
		/// <summary>
		/// Takes the snapshot only on the first call. Further BeginEdit calls while an edit is open
		/// are ignored, so CancelEdit returns to the state before the first one.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TextoLocalizadoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores values and EntityState from the snapshot. If the entity was new to the binding
		/// (bindingIsNew), it is also removed from its parent TList. Without an open edit this does
		/// nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{  
                entityData = this.backupData;
                this.backupData = null;
                inTxn = false;
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TextoLocalizado)this);
				}	
			}
		}

		/// <summary>
		/// Commits an open edit: a dirty new entity becomes Added and a dirty Unchanged one becomes
		/// Changed. bindingIsNew is cleared either way, and without an open edit nothing happens.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == Altrix.Model.EntityState.Unchanged)
							this.EntityState = Altrix.Model.EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// A value that is not a TList<TextoLocalizado> is stored as null.
				this.parentCollection = value as TList<TextoLocalizado>;
			}
		}
			
		/// <summary>
		/// Notifies the parent TList, except while entity events are suppressed, while an edit is
		/// open, or when there is no parent.
		/// </summary>
		private void OnEntityChanged()
		{			
			if (!this.SuppressEntityEvents)
			{
				if (!inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as TextoLocalizado);
					}
				}
			}
		}
				
		/// <summary>
		/// existingCopies maps each source object to its copy, so an object reached twice in one
		/// copy graph is copied once. The entry for this entity goes in before the related Idiomas
		/// is copied.
		/// </summary>
		protected virtual TextoLocalizado Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TextoLocalizado newTextoLocalizado = new TextoLocalizado();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newTextoLocalizado);
			// Events are suppressed while the copy is filled, so its setters raise nothing and
			// notify no parent.
			newTextoLocalizado.SuppressEntityEvents = true;
			newTextoLocalizado.IdSysObject = this.IdSysObject;
			newTextoLocalizado.Campo = this.Campo;
			newTextoLocalizado.OriginalCampo = this.OriginalCampo;
			newTextoLocalizado.IdIdioma = this.IdIdioma;
			newTextoLocalizado.OriginalIdIdioma = this.OriginalIdIdioma;
			newTextoLocalizado.Texto = this.Texto;
			newTextoLocalizado.IdSysKey = this.IdSysKey;
			newTextoLocalizado.OriginalIdSysKey = this.OriginalIdSysKey;
			// Reuses an Idiomas already copied in this graph. Otherwise MakeCopyOf copies it, or
			// returns null when there is none.
			if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
				newTextoLocalizado.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
			else
				newTextoLocalizado.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
			foreach (DictionaryEntry entry in this.CustomFields)
				newTextoLocalizado.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set after the values, because the setters leave a fresh entity in
			// Added; this makes the copy report the source's state. The copy gets no
			// _originalData, parent collection or cached tracking key, so its change checks report
			// true until AcceptChanges.
			newTextoLocalizado.EntityState = this.EntityState;
			newTextoLocalizado.SuppressEntityEvents = false;
			return newTextoLocalizado;
		}
		
		public virtual TextoLocalizado Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Both Clone() and Copy() start a new copy map on each call.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}		

		/// <summary>
		/// Returns null for null, calls Clone for an ICloneable, and throws NotSupportedException
		/// for anything else.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}		

		/// <summary>
		/// Prefers ICloneableEx so that the copy map is passed on; a plain ICloneable is cloned
		/// without it.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			if(x is ICloneableEx)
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

		public virtual TextoLocalizado DeepCopy()
		{
			return EntityHelper.Clone<TextoLocalizado>(this as TextoLocalizado);
		}			
		
		/// <summary>
		/// Cancels any open edit, then resets values and state to a clone of the AcceptChanges
		/// snapshot. If no snapshot exists, it resets to an empty data object in state Added.
		/// Cloning keeps the snapshot unchanged by later edits.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TextoLocalizadoEntityData;
			}
			else
			{
				entityData = new TextoLocalizadoEntityData();
			}
		}
		/// <summary>
		/// The snapshot is taken after base.AcceptChanges runs, so it records whatever EntityState
		/// the base leaves. It is a clone and not shared with entityData.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TextoLocalizadoEntityData;			
		}
		
		/// <summary>
		/// Compares one column against the snapshot. Before any AcceptChanges every column counts
		/// as changed; a column not listed below counts as unchanged.
		/// </summary>
		public bool IsPropertyChanged(TextoLocalizadoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{				
				case TextoLocalizadoColumn.IdSysObject:
					// With _originalData null, before the first AcceptChanges, the entity counts
					// as changed.
					return !(entityData.IdSysObject == _originalData.IdSysObject);
				case TextoLocalizadoColumn.Campo:
					return (entityData.Campo != _originalData.Campo);
				case TextoLocalizadoColumn.IdIdioma:
					return (entityData.IdIdioma != _originalData.IdIdioma);
				case TextoLocalizadoColumn.Texto:
					return (entityData.Texto != _originalData.Texto);
				case TextoLocalizadoColumn.IdSysKey:
					return (entityData.IdSysKey != _originalData.IdSysKey);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true when there is no snapshot; otherwise true if any of the five columns
		/// differs from it. Example: Texto accepted as "a" and then set to "b" gives true, and
		/// setting it back to "a" gives false.
		/// </summary>
		public bool HasDataChanged()		
		{		
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			
			// Likewise, until AcceptChanges sets _originalData the entity counts as changed.
			hasChanged |= !(entityData.IdSysObject == _originalData.IdSysObject);
			hasChanged |= (entityData.Campo != _originalData.Campo);
			hasChanged |= (entityData.IdIdioma != _originalData.IdIdioma);
			hasChanged |= (entityData.Texto != _originalData.Texto);
			hasChanged |= (entityData.IdSysKey != _originalData.IdSysKey);

			return hasChanged;
		}
		
		/// <summary>
		/// With a snapshot, builds a new entity from its five columns, in state Added and without
		/// Original* values or IdIdiomaSource. Without a snapshot, returns a copy of the current
		/// entity.
		/// </summary>
		public TextoLocalizado GetOriginalEntity()
		{
			return (this._originalData != null) ? TextoLocalizadoBase.CreateTextoLocalizado(
				this._originalData.IdSysObject,
				this._originalData.Campo,
				this._originalData.IdIdioma,
				this._originalData.Texto,
				this._originalData.IdSysKey) : (TextoLocalizado)this.Clone();
		}
		
		#region Comparision Methods
		
		/// <summary>
		/// Any TextoLocalizadoBase compares by value on all five columns; null, DBNull and other
		/// types are never equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TextoLocalizadoBase)
				return TextoLocalizadoBase.ValueEquals(this, (TextoLocalizadoBase)Object1);
			else
				return false;
		}		

		/// <summary>
		/// Hashes the same five columns that ValueEquals compares, so equal entities hash alike.
		/// Because every column can be set, the hash changes whenever one of them does.
		/// </summary>
		public override int GetHashCode()
		{
			
			// Campo, IdIdioma, IdSysKey and Texto are null-guarded: null hashes like an empty string.
			return IdSysObject.GetHashCode()
				 ^ ((Campo == null) ? string.Empty : Campo).GetHashCode()
				 ^ ((IdIdioma == null) ? string.Empty : IdIdioma).GetHashCode()
				 ^ (Texto == null ? String.Empty : Texto.ToString()).GetHashCode()
				 ^ ((IdSysKey == null) ? string.Empty : IdSysKey).GetHashCode();
		}
		
		public virtual bool Equals(TextoLocalizadoBase toObject)
		{			
			if (toObject == null)
				return false;				
			return TextoLocalizadoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Two nulls are equal and one null is not. Otherwise every column must match, and strings
		/// are compared ordinally; a null Texto equals only another null Texto.
		/// </summary>
		public static bool ValueEquals(TextoLocalizadoBase Object1, TextoLocalizadoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null) ^ (Object2 == null))
				return false;
			bool isEqual = true;
			
			if(!(Object1.IdSysObject == Object2.IdSysObject)) isEqual = false;			
			if(Object1.Campo != Object2.Campo) isEqual = false;			
			if(Object1.IdIdioma != Object2.IdIdioma) isEqual = false;			
			if(Object1.Texto != null && Object2.Texto != null)
			{
				if(Object1.Texto != Object2.Texto) isEqual = false;
			}
			else if((Object1.Texto == null) ^ (Object2.Texto == null))
			{
				isEqual = false;			
			}
			if(Object1.IdSysKey != Object2.IdSysKey) isEqual = false;						
			return isEqual;
		}
		#endregion
		
		#region IComponent Members
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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
        System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Drops the parent collection link first, then raises Disposed.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed is raised only when disposing is true.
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
		
		#endregion

			
		#region Properties			

		[XmlIgnore]
		public virtual TextoLocalizadoKey EntityId
		{
			// Created from this entity on first read. Setting a key binds it to this entity, and
			// setting null clears it so the next read creates a new one.
			get
			{						
				if (this._entityId == null)
				{
					this._entityId = new TextoLocalizadoKey(this);
				}				
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}		
		
		/// <summary>
		/// Returns the <see cref="Altrix.Model.EntityState"/> of this TextoLocalizado object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so replacing entityData in CancelEdit or
			// CancelChanges replaces the state too.
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is computed once and cached, so later changes to the key columns do not
				// change it. Example: "TextoLocalizado|Nombre|ESP|42". A null key column adds
				// nothing.
				if(this.entityTrackingKey == null)	
					this.entityTrackingKey = new StringBuilder("TextoLocalizado")
						.Append("|").Append( this.Campo)
						.Append("|").Append( this.IdIdioma)
						.Append("|").Append( this.IdSysKey).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region String to Object and Object to String Conversion methods

		/// <summary>
		/// String containing the values of this Business Object.
		/// </summary>
		/// <returns>A string representation.</returns>
		public override string ToString()
		{
			// Placeholder 5 is the newline and 6 the runtime type, which opens the text. Each
			// column then follows on its own line after a dash, and a null Texto prints as empty.
			return string.Format(CultureInfo.InvariantCulture, @"{6}{5}- IdSysObject: {0}{5}- Campo: {1}{5}- IdIdioma: {2}{5}- Texto: {3}{5}- IdSysKey: {4}{5}",
					this.IdSysObject, this.Campo, this.IdIdioma,(this.Texto == null ? String.Empty : this.Texto.ToString()), this.IdSysKey, Environment.NewLine, this.GetType()); 	
		}

		#endregion // To String Conversion methods		
		#region Events trigger
		
		/// <summary>
		/// These overloads pass a null value to the event handlers.
		/// </summary>
		public virtual void OnColumnChanging(TextoLocalizadoColumn column)
		{
			this.OnColumnChanging(column, null);
		}		
		
		public virtual void OnColumnChanged(TextoLocalizadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}	
		
		public virtual void OnColumnChanging(TextoLocalizadoColumn column, Object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TextoLocalizadoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TextoLocalizadoEventArgs(column, value));
				}
			}		
		}		
		
		/// <summary>
		/// The parent collection is notified after the ColumnChanged handlers run, and not at all
		/// while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(TextoLocalizadoColumn column, Object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TextoLocalizadoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TextoLocalizadoEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}		
		#endregion

		#region Private Data
		/// <summary>
		/// Holds the columns, their Original* counterparts, the related Idiomas and the state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class TextoLocalizadoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Copies every field. A non-null IdIdiomaSource goes through the one-argument
			/// MakeCopyOf, which throws NotSupportedException if the object is not ICloneable.
			/// </summary>
			public object Clone()
			{
				var ret = new TextoLocalizadoEntityData();
				ret.IdSysKey = this.IdSysKey;
				ret.OriginalIdSysKey = this.OriginalIdSysKey;
				ret.Campo = this.Campo;
				ret.OriginalCampo = this.OriginalCampo;
				ret.IdIdioma = this.IdIdioma;
				ret.OriginalIdIdioma = this.OriginalIdIdioma;
				ret.IdSysObject = this.IdSysObject;
				ret.Texto = this.Texto;
				if (this.IdIdiomaSource != null)
					ret.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Idiomas;
				ret.EntityState = this.EntityState;
				return ret;
			}

			/// <summary>
			/// Works like Clone(), but reuses an Idiomas already in existingCopies and otherwise
			/// passes the map on through MakeCopyOf.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				var ret = new TextoLocalizadoEntityData();
				ret.IdSysKey = this.IdSysKey;
				ret.OriginalIdSysKey = this.OriginalIdSysKey;
				ret.Campo = this.Campo;
				ret.OriginalCampo = this.OriginalCampo;
				ret.IdIdioma = this.IdIdioma;
				ret.OriginalIdIdioma = this.OriginalIdIdioma;
				ret.IdSysObject = this.IdSysObject;
				ret.Texto = this.Texto;
				if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
					ret.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
				else
					ret.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
				ret.EntityState = this.EntityState;
				return ret;
			}
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// Defaults to Added, so a newly built entity counts as new until its state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string IdSysKey;
			public string OriginalIdSysKey;
			public string Campo;
			public string OriginalCampo;
			public string IdIdioma;
			public string OriginalIdIdioma;
			public System.Int64 IdSysObject = 0L;
			public System.String Texto = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Idiomas IdIdiomaSource
			{
				get
				{
					return _idIdiomaSource;
				}
				set
				{
					_idIdiomaSource = value;
				}
			}
			Idiomas _idIdiomaSource = null;
		}
		#endregion

		/// <summary>
		/// Returns the AcceptChanges snapshot itself, not a copy; it is null before the first call.
		/// </summary>
		[Browsable(false)]
		public TextoLocalizadoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}	
}
