using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Data;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	#region TextoDocumentoBase Class

	/// <summary>
	/// Encapsulates the 'dbo.TextoDocumento' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TextoDocumentoBase : EntityBase, ITextoDocumento, IEntityId<TextoDocumentoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// The entity data for the current entity.
		/// </summary>
		private TextoDocumentoEntityData entityData;

		/// <summary>
		/// The entity data backup for the current entity.
		/// </summary>
		private TextoDocumentoEntityData _originalData;

		/// <summary>
		/// Snapshot of entityData taken by IEditableObject.BeginEdit; CancelEdit restores it and
		/// EndEdit drops it. It is null whenever no edit is in progress.
		/// </summary>
		private TextoDocumentoEntityData backupData;

		private string entityTrackingKey;
		
		[NonSerialized] 
		private TList<TextoDocumento> parentCollection;

		/// <summary>
		/// Created lazily by the EntityId getter. The IdTextoDocumento setter writes through to it,
		/// so key and data stay in step.
		/// </summary>
		private TextoDocumentoKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="TextoDocumentoBase"/> class.
		/// </summary>
		public TextoDocumentoBase()
		{
			entityData = new TextoDocumentoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TextoDocumentoBase"/> class.
		/// </summary>
		public TextoDocumentoBase(string _tipoDocumento, string _idDocumento, System.Int64? _idLineaDocumento, string _textoDocumento, System.Int32 _tipoDocumentoDestino, System.Int64? _idTextoOriginal, string _idSerie)
		{
			entityData = new TextoDocumentoEntityData();
			backupData = null;

			this.TipoDocumento = _tipoDocumento;
			this.IdDocumento = _idDocumento;
			this.IdLineaDocumento = _idLineaDocumento;
			this.TextoDocumento = _textoDocumento;
			this.TipoDocumentoDestino = _tipoDocumentoDestino;
			this.IdTextoOriginal = _idTextoOriginal;
			this.IdSerie = _idSerie;
		}

	

		/// <summary>
		/// Sets every column except IdTextoDocumento, which keeps its default of 0. Each setter
		/// runs, so column events fire for every value that differs from the defaults.
		/// </summary>
		public static TextoDocumento CreateTextoDocumento(string _tipoDocumento, string _idDocumento, System.Int64? _idLineaDocumento, string _textoDocumento, System.Int32 _tipoDocumentoDestino, System.Int64? _idTextoOriginal, string _idSerie)
		{
			TextoDocumento newTextoDocumento = new TextoDocumento();
			newTextoDocumento.TipoDocumento = _tipoDocumento;
			newTextoDocumento.IdDocumento = _idDocumento;
			newTextoDocumento.IdLineaDocumento = _idLineaDocumento;
			newTextoDocumento.TextoDocumento = _textoDocumento;
			newTextoDocumento.TipoDocumentoDestino = _tipoDocumentoDestino;
			newTextoDocumento.IdTextoOriginal = _idTextoOriginal;
			newTextoDocumento.IdSerie = _idSerie;
			return newTextoDocumento;
		}
			
        #region Events

        public static event EntityEventHandler AfterAddValidationRules;
        
		[field:NonSerialized]
		public event TextoDocumentoEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event TextoDocumentoEventHandler ColumnChanged;

		#endregion


		#region Properties	

			#region IdTextoDocumento

			/// <summary>
			/// Gets or sets the IdTextoDocumento property. 
			/// </summary>
			/// <value>This type is bigint</value>
			[ReadOnly(false)]
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64 IdTextoDocumento
			{
				get
				{
					return this.entityData.IdTextoDocumento;
				}	
					
				set
				{
					// A write of the current value returns here, so no events fire and EntityState
					// stays as it is. The other setters follow the same pattern.
					if (this.entityData.IdTextoDocumento == value)
						return;
						
					// The changing event carries the old value; the changed event below carries
					// the new one.
					OnColumnChanging(TextoDocumentoColumn.IdTextoDocumento, this.entityData.IdTextoDocumento);
					this.entityData.IdTextoDocumento = value;
					// Keeps the cached key equal to the column. Without it, a key taken earlier
					// would still hold the old id.
					this.EntityId.IdTextoDocumento = value;
						
					// Only Unchanged moves to Changed. Added, and any other state, is left alone,
					// so editing a new row keeps it Added.
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.IdTextoDocumento, this.entityData.IdTextoDocumento);		
						
					OnPropertyChanged("IdTextoDocumento");
				}
			}	
			#endregion
		
			#region TipoDocumento

			/// <summary>
			/// Gets or sets the TipoDocumento property. 
			/// </summary>
			/// <value>This type is varchar(2)</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String TipoDocumento
			{
				get
				{
					return this.entityData.TipoDocumento;
				}	
					
				set
				{
					// TipoDocumento starts as string.Empty, not null, so the first write of null
					// is a real change and runs the full setter.
					if (this.entityData.TipoDocumento == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.TipoDocumento, this.entityData.TipoDocumento);
					this.entityData.TipoDocumento = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.TipoDocumento, this.entityData.TipoDocumento);		
						
					OnPropertyChanged("TipoDocumento");
				}
			}	
			#endregion
		
			#region IdDocumento

			/// <summary>
			/// Gets or sets the IdDocumento property. 
			/// </summary>
			/// <value>This type is varchar(30)</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String IdDocumento
			{
				get
				{
					return this.entityData.IdDocumento;
				}	
					
				set
				{
					if (this.entityData.IdDocumento == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.IdDocumento, this.entityData.IdDocumento);
					this.entityData.IdDocumento = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.IdDocumento, this.entityData.IdDocumento);		
						
					OnPropertyChanged("IdDocumento");
				}
			}	
			#endregion
		
			#region IdLineaDocumento

			/// <summary>
			/// Gets or sets the IdLineaDocumento property. 
			/// </summary>
			/// <value>This type is bigint</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64? IdLineaDocumento
			{
				get
				{
					return this.entityData.IdLineaDocumento;
				}	
					
				set
				{
					if (this.entityData.IdLineaDocumento == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.IdLineaDocumento, this.entityData.IdLineaDocumento);
					this.entityData.IdLineaDocumento = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.IdLineaDocumento, this.entityData.IdLineaDocumento);		
						
					OnPropertyChanged("IdLineaDocumento");
				}
			}	
			#endregion
		
			#region TextoDocumento

			/// <summary>
			/// Gets or sets the TextoDocumento property. 
			/// </summary>
			/// <value>This type is varchar(512)</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String TextoDocumento
			{
				get
				{
					return this.entityData.TextoDocumento;
				}	
					
				set
				{
					if (this.entityData.TextoDocumento == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.TextoDocumento, this.entityData.TextoDocumento);
					this.entityData.TextoDocumento = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.TextoDocumento, this.entityData.TextoDocumento);		
						
					OnPropertyChanged("TextoDocumento");
				}
			}	
			#endregion
		
			#region TipoDocumentoDestino

			/// <summary>
			/// Gets or sets the TipoDocumentoDestino property. 
			/// </summary>
			/// <value>This type is int</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int32 TipoDocumentoDestino
			{
				get
				{
					return this.entityData.TipoDocumentoDestino;
				}	
					
				set
				{
					if (this.entityData.TipoDocumentoDestino == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.TipoDocumentoDestino, this.entityData.TipoDocumentoDestino);
					this.entityData.TipoDocumentoDestino = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.TipoDocumentoDestino, this.entityData.TipoDocumentoDestino);		
						
					OnPropertyChanged("TipoDocumentoDestino");
				}
			}	
			#endregion
		
			#region IdTextoOriginal

			/// <summary>
			/// Gets or sets the IdTextoOriginal property. 
			/// </summary>
			/// <value>This type is bigint</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64? IdTextoOriginal
			{
				get
				{
					return this.entityData.IdTextoOriginal;
				}	
					
				set
				{
					if (this.entityData.IdTextoOriginal == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.IdTextoOriginal, this.entityData.IdTextoOriginal);
					this.entityData.IdTextoOriginal = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.IdTextoOriginal, this.entityData.IdTextoOriginal);		
						
					OnPropertyChanged("IdTextoOriginal");
				}
			}	
			#endregion
		
			#region IdSerie

			/// <summary>
			/// Gets or sets the IdSerie property. 
			/// </summary>
			/// <value>This type is varchar(25)</value>
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String IdSerie
			{
				get
				{
					return this.entityData.IdSerie;
				}	
					
				set
				{
					if (this.entityData.IdSerie == value)
						return;
						
					OnColumnChanging(TextoDocumentoColumn.IdSerie, this.entityData.IdSerie);
					this.entityData.IdSerie = value;
						
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
						
					OnColumnChanged(TextoDocumentoColumn.IdSerie, this.entityData.IdSerie);		
						
					OnPropertyChanged("IdSerie");
				}
			}	
			#endregion
		
		#endregion
		
		#region Methods
		
		#region AddValidationRules

        /// <summary>
        /// Adds validation rules for this entity.
        /// </summary>
        protected override void AddValidationRules()
        {
			// The lengths match the varchar sizes in the property docs: 2, 30, 512 and 25. Only
			// TipoDocumento also has a NotNull rule.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,  new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,  new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,  new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,  new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TextoDocumento", "Texto Documento", 512));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,  new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdSerie", "Id Serie", 25));

		
            // Static event, so a handler added here runs for every instance whenever that instance
            // builds its rules.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
			
		#endregion

		#region Misc Methods
	
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TextoDocumento"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns 
		{
			get
			{
				return new string[] {"IdTextoDocumento","TipoDocumento","IdDocumento","IdLineaDocumento","TextoDocumento","TipoDocumentoDestino","IdTextoOriginal","IdSerie"};
			}
		}
		
		#endregion
		
		#region Custom Methods	
		
		#endregion
		
		
			
		#region "CancelAddNewEventHandler"
		
		/// <summary>
		/// Represents the method that will handle the CancelNew event of a generated Entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Occurs when the item is canceled to be added as a new record.
		/// </summary>
		[field:NonSerialized] 
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the OnCancelAddNewRecord event and handles the process if the record should not be saved.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With SuppressEntityEvents set, nothing is raised, and the handler is not told that
			// the add was cancelled.
			if (!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local first keeps the null check and the call on the
				// same handler list, even if a subscriber is removed in between.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
	
	#endregion
		
		#region Data Properties

		/// <summary>
		/// Gets or sets the underlying <see cref="TextoDocumentoEntityData"/> object for this instance.
		/// </summary>	
		[Browsable(false)]
		public TextoDocumentoEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}


		
	    /// <summary>
		/// Gets a value indicating if this object is the Internal Representation Instance.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this object is the Internal Representation Instance; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region TextoDocumentoEntityData Struct

		/// <summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TextoDocumentoEntityData : ICloneable, ICloneableEx
		{
			public TextoDocumentoEntityData() { }
		
			#region Variable Declarations
			/// <summary>
			/// These defaults are what a new entity holds and what CancelChanges restores when no
			/// original snapshot exists.
			/// </summary>
			public long IdTextoDocumento = 0;
			public string TipoDocumento = string.Empty;
			public string IdDocumento = null;
			public System.Int64? IdLineaDocumento = null;
			public string TextoDocumento = null;
			public int TipoDocumentoDestino = 0;
			public System.Int64? IdTextoOriginal = null;
			public string IdSerie = null;
			#endregion

			
			/// <summary>
			/// Quick Clone method implementation
			/// </summary>
			public object Clone()
			{
				TextoDocumentoEntityData _tmp = new TextoDocumentoEntityData();
				
				_tmp.IdTextoDocumento = this.IdTextoDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdLineaDocumento = this.IdLineaDocumento;
				_tmp.TextoDocumento = this.TextoDocumento;
				_tmp.TipoDocumentoDestino = this.TipoDocumentoDestino;
				_tmp.IdTextoOriginal = this.IdTextoOriginal;
				_tmp.IdSerie = this.IdSerie;
				// The state is copied together with the values. BeginEdit relies on this so that
				// CancelEdit also restores the EntityState.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			/// <summary>
			/// Quick Clone method implementation
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{				
				// existingCopies is never read here. This overload builds the same copy as
				// Clone().
				if ( existingCopies == null ) existingCopies = new Hashtable();

				TextoDocumentoEntityData _tmp = new TextoDocumentoEntityData();
				
				_tmp.IdTextoDocumento = this.IdTextoDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdLineaDocumento = this.IdLineaDocumento;
				_tmp.TextoDocumento = this.TextoDocumento;
				_tmp.TipoDocumentoDestino = this.TipoDocumentoDestino;
				_tmp.IdTextoOriginal = this.IdTextoOriginal;
				_tmp.IdSerie = this.IdSerie;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// A new data object starts as Added, so a freshly built entity counts as new until
			/// AcceptChanges runs.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

		}
		#endregion
		#endregion
		
		#region IEditableObject
		
		#region Txn
			void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an edit does nothing, so the snapshot stays the one from
			// the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TextoDocumentoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{	
				// The snapshot's EntityState comes back too, so any state change made during the
				// edit is undone.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// An item that a binding list added and then cancelled is also taken out of its
				// parent collection.
				if (this.bindingIsNew)
				{				
					if (this.parentCollection != null)
						this.parentCollection.Remove((TextoDocumento)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The state is only moved forward when IsDirty reports a change. A bound new item
				// becomes Added, and an Unchanged one becomes Changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;					
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;

				}
				// Cleared even when nothing was dirty, so a later CancelEdit will no longer remove
				// the item from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
					
		#endregion
	
		#endregion
	
		#region IBindingList Accessor
		
		#region ParentCollection
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<TextoDocumento> leaves the field null rather than
			// throwing.
			set { parentCollection = value as TList<TextoDocumento>; }	
		}
		
		#endregion
			
		#region OnEntityChanged
		private void OnEntityChanged()
        {
            if (!this.SuppressEntityEvents)
            {
                // The parent is only told about changes made outside an edit. Changes made inside
                // an edit are not reported to it at EndEdit.
                if (!inTxn && parentCollection != null)
                {
                    parentCollection.EntityChanged(this as TextoDocumento);		 
                }
            }
        }
		#endregion
		
		#endregion
		
		#region ICloneable
		
		#region Copy

		/// <summary>
		/// Create a clone of current object with child data.
		/// </summary>
		/// <returns>A new object cloned from this object.</returns>
		protected virtual TextoDocumento Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			TextoDocumento _newTmp;
			_newTmp = new TextoDocumento();
			
			// Records this instance before its fields are copied, so a cycle that reaches it again
			// in the same pass can find the copy already made.
			if ( !existingCopies.Contains(this) ) existingCopies.Add(this, _newTmp);  
			
			// Events are turned off on the copy while its fields are filled, so the copy raises no
			// column or collection events.
			_newTmp.SuppressEntityEvents = true;

			_newTmp.IdTextoDocumento = this.IdTextoDocumento;
			_newTmp.TipoDocumento = this.TipoDocumento;
			_newTmp.IdDocumento = this.IdDocumento;
			_newTmp.IdLineaDocumento = this.IdLineaDocumento;
			_newTmp.TextoDocumento = this.TextoDocumento;
			_newTmp.TipoDocumentoDestino = this.TipoDocumentoDestino;
			_newTmp.IdTextoOriginal = this.IdTextoOriginal;
			_newTmp.IdSerie = this.IdSerie;

			// Custom fields are copied by key name through SetPropertyValue.
			foreach (DictionaryEntry _item in this.CustomFields)
				_newTmp.SetPropertyValue(_item.Key.ToString(), _item.Value);
			
			// Set last because the setters above may have changed the copy's state. This makes the
			// copy's state equal the source's.
			_newTmp.EntityState = EntityState;
			
			_newTmp.SuppressEntityEvents = false;
			
			return _newTmp;
		}
		
		/// <summary>
		/// Create a clone of current object with child data.
		/// </summary>
		/// <returns>A new object cloned from this object.</returns>
		public virtual TextoDocumento Copy()
		{					
			return Copy(null);
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Create a clone of this object.
		/// </summary>
		/// <returns>A new object cloned from this object.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance,
		/// passing a reference to the existing copies that might have already been
		/// created within the execution. This ensures that only one copy of
		/// each object (by reference), is made.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a System.Object copy of this instance. If the object that is being
		/// cloned implements the System.ICloneable interface, the return value will 
		/// also implement the System.ICloneable interface.
		/// </summary>
		/// <param name="x">
		/// System.Object.System.Object copy of this instance.
		/// </param>
		/// <returns>System.Object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is ICloneable)
			{ 
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a System.Object copy of this instance. If the object that is being
		/// cloned implements the System.ICloneable interface, the return value will 
		/// also implement the System.ICloneable interface.
		/// </summary>
		/// <param name="x">
		/// System.Object.System.Object copy of this instance.
		/// </param>
		/// <returns>System.Object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so the shared existingCopies map is passed on. A plain
			// ICloneable falls back to Clone(), which has no map.
			if (x is ICloneableEx)
			{ 
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{ 
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		#region Poor Man's Deep Copy 

		/// <summary>
		/// Returns a TextoDocumento copy of this instance, including all children.
		/// </summary>
		/// <returns>TextoDocumento</returns>
		public virtual TextoDocumento DeepCopy()
		{
			return EntityHelper.Clone<TextoDocumento>(this as TextoDocumento);
		}
		
		#endregion
	
		#endregion
		
		#region IComparable

		#region CompareTo		

		//
		// Summary:
		//     Compares the current instance with another object of the same type and returns
		//     an integer that indicates whether the current instance precedes, follows, or
		//     occurs in the same position in the sort order as the other object.
		//
		// Parameters:
		//   obj:
		//     An object to compare with this instance.
		//
		// Returns:
		//     A signed number indicating the relative values of this instance and the obj parameter.
		//     Value Description Less than zero This instance precedes obj in the sort order.
		//     Zero This instance occurs in the same position in the sort order as obj. Greater
		//     than zero This instance follows obj in the sort order.
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		
		#endregion
		
		#endregion

		
		
		#region CancelChanges
		
		/// <summary>
		/// Cancel current changes.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			// CancelEdit has already restored entityData from an open edit. The data is then
			// replaced again from the original snapshot, or with defaults when AcceptChanges has
			// never run.
			entityData = null;

			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as TextoDocumentoEntityData;
			}
			else
			{
				entityData = new TextoDocumentoEntityData();
			}
		}	
		
		#endregion
		
		#region AcceptChanges

		/// <summary>
		/// Archives the Orginal <see cref="T:TextoDocumentoEntityData"/> and resets the <see cref="EntityState"/> property.
		/// </summary>	
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;

			// Saves a separate copy of the current data. Later edits change entityData but leave
			// this snapshot alone.
			this._originalData = entityData.Clone() as TextoDocumentoEntityData; 
		}
		
		#endregion
		
		#region HasDataChanged
		
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TextoDocumentoColumn column)
		{
			// _originalData is set only by AcceptChanges; before that the entity counts as
			// changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TextoDocumentoColumn.IdTextoDocumento:
					return (this.entityData.IdTextoDocumento != this._originalData.IdTextoDocumento);
				case TextoDocumentoColumn.TipoDocumento:
					return (this.entityData.TipoDocumento != this._originalData.TipoDocumento);
				case TextoDocumentoColumn.IdDocumento:
					return (this.entityData.IdDocumento != this._originalData.IdDocumento);
				case TextoDocumentoColumn.IdLineaDocumento:
					return (this.entityData.IdLineaDocumento != this._originalData.IdLineaDocumento);
				case TextoDocumentoColumn.TextoDocumento:
					return (this.entityData.TextoDocumento != this._originalData.TextoDocumento);
				case TextoDocumentoColumn.TipoDocumentoDestino:
					return (this.entityData.TipoDocumentoDestino != this._originalData.TipoDocumentoDestino);
				case TextoDocumentoColumn.IdTextoOriginal:
					return (this.entityData.IdTextoOriginal != this._originalData.IdTextoOriginal);
				case TextoDocumentoColumn.IdSerie:
					return (this.entityData.IdSerie != this._originalData.IdSerie);
				default:
					return false;
			}
		}
        
		/// <summary>
		/// Determines whether the data has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the data has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			// Every column is compared against the snapshot; with no snapshot the entity counts
			// as changed, just as for IsPropertyChanged.
			retVal = retVal || (this.entityData.IdTextoDocumento != this._originalData.IdTextoDocumento);
			retVal = retVal || (this.entityData.TipoDocumento != this._originalData.TipoDocumento);
			retVal = retVal || (this.entityData.IdDocumento != this._originalData.IdDocumento);
			retVal = retVal || (this.entityData.IdLineaDocumento != this._originalData.IdLineaDocumento);
			retVal = retVal || (this.entityData.TextoDocumento != this._originalData.TextoDocumento);
			retVal = retVal || (this.entityData.TipoDocumentoDestino != this._originalData.TipoDocumentoDestino);
			retVal = retVal || (this.entityData.IdTextoOriginal != this._originalData.IdTextoOriginal);
			retVal = retVal || (this.entityData.IdSerie != this._originalData.IdSerie);
						
			return retVal;
		}
		#endregion
				
		#region GetOriginalEntity

		/// <summary>
		/// Return the original concurrency violating entity in the event of a concurrency violation.
		/// </summary>		
		/// <returns>A <see cref="TextoDocumento"/> instance.</returns>
		public TextoDocumento GetOriginalEntity()
		{
			// Rebuilt from the snapshot through the factory. IdTextoDocumento is not passed, so it
			// comes back as 0, and the column setters run on the new instance.
			if (this._originalData != null)
				return TextoDocumentoBase.CreateTextoDocumento(this._originalData.TipoDocumento, this._originalData.IdDocumento, this._originalData.IdLineaDocumento, this._originalData.TextoDocumento, this._originalData.TipoDocumentoDestino, this._originalData.IdTextoOriginal, this._originalData.IdSerie);
			else
				return (TextoDocumento) Clone();
		}
		#endregion
		
		#region Equals
		
		public override bool Equals(object Object1)
		{
			// Any TextoDocumentoBase is accepted, including other subclasses, and it is compared
			// field by field through ValueEquals.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TextoDocumentoBase)
			{
				return TextoDocumentoBase.ValueEquals(this, (TextoDocumentoBase)Object1);
			}
			else return false;
		}
		
		public override int GetHashCode()
		{
			// Null strings and nullables, TipoDocumento included, hash as string.Empty.
			return IdTextoDocumento.GetHashCode() ^ (TipoDocumento == null ? String.Empty : TipoDocumento.ToString()).GetHashCode() ^ (IdDocumento == null ? String.Empty : IdDocumento.ToString()).GetHashCode() ^ (IdLineaDocumento == null ? String.Empty : IdLineaDocumento.ToString()).GetHashCode() ^ (this.TextoDocumento == null ? String.Empty : this.TextoDocumento.ToString()).GetHashCode() ^ TipoDocumentoDestino.GetHashCode() ^ (IdTextoOriginal == null ? String.Empty : IdTextoOriginal.ToString()).GetHashCode() ^ (IdSerie == null ? String.Empty : IdSerie.ToString()).GetHashCode();		
		}
		
		/// <summary>
		/// Passes if this object has the same values as another object.
		/// </summary> 
		/// <param name="toObject"></param> 
		/// <returns>Bool</returns> 
		public virtual bool Equals(TextoDocumentoBase toObject)
		{
			if (toObject == null) return false;
			
			return TextoDocumentoBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Passes if two objects have the same values.
		/// </summary> 
		/// <param name="Object1"></param> 
		/// <param name="Object2"></param> 
		/// <returns>Bool</returns> 
		public static bool ValueEquals(TextoDocumentoBase Object1, TextoDocumentoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// The XOR is true when exactly one of the two is null.
			if (Object1 == null ^ Object2 == null) return false;
			
			// Each column check only clears the flag. Every column is checked even after a
			// mismatch has been found.
			bool Equal = true;

			
		
			// IdTextoDocumento 
			if (Object1.IdTextoDocumento != Object2.IdTextoDocumento) Equal = false;

							
			// TipoDocumento 
			if (Object1.TipoDocumento != Object2.TipoDocumento) Equal = false;

							
			// IdDocumento 
			if ( Object1.IdDocumento != null && Object2.IdDocumento != null )
			{
				if (Object1.IdDocumento != Object2.IdDocumento) Equal = false;
			}
			else if ( Object1.IdDocumento == null ^ Object2.IdDocumento == null )
			{
				Equal = false;
			}
							
			// IdLineaDocumento 
			if (Object1.IdLineaDocumento != null && Object2.IdLineaDocumento != null)
			{
				if (Object1.IdLineaDocumento != Object2.IdLineaDocumento) Equal = false;
			}
			else if (Object1.IdLineaDocumento == null ^ Object2.IdLineaDocumento == null )
			{
				Equal = false;
			}
							
			// TextoDocumento 
			if ( Object1.TextoDocumento != null && Object2.TextoDocumento != null )
			{
				if (Object1.TextoDocumento != Object2.TextoDocumento) Equal = false;
			}
			else if ( Object1.TextoDocumento == null ^ Object2.TextoDocumento == null )
			{
				Equal = false;
			}
							
			// TipoDocumentoDestino 
			if (Object1.TipoDocumentoDestino != Object2.TipoDocumentoDestino) Equal = false;

							
			// IdTextoOriginal 
			if (Object1.IdTextoOriginal != null && Object2.IdTextoOriginal != null)
			{
				if (Object1.IdTextoOriginal != Object2.IdTextoOriginal) Equal = false;
			}
			else if (Object1.IdTextoOriginal == null ^ Object2.IdTextoOriginal == null )
			{
				Equal = false;
			}
							
			// IdSerie 
			if ( Object1.IdSerie != null && Object2.IdSerie != null )
			{
				if (Object1.IdSerie != Object2.IdSerie) Equal = false;
			}
			else if ( Object1.IdSerie == null ^ Object2.IdSerie == null )
			{
				Equal = false;
			}
						
			return Equal;
		}
	    #endregion
	    
	    #region IComponent members

		#region Site
		
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		/// <value>An System.ComponentModel.ISite that associates the component with a
		/// container; null if the System.ComponentModel.IComponent is not encapsulated
		/// by a System.ComponentModel.ISite.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
	
		#region Disposed Event

		[field:NonSerialized]
		public event EventHandler Disposed;

		#endregion
		
		#region Dispose()

		/// <summary>
		/// Dispose the current object
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed fires, so handlers see the entity already
			// detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The virtual dispose method that allows 
		/// developers to customize the disposing process
		/// when an object is manually
		/// disposed.
		/// </summary>
		/// <param name="disposing"><c>true</c> if explicitly being disposed, false otherwise</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler eventHandler = this.Disposed;
				if (eventHandler != null)
					eventHandler(this, System.EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region ISite members
		
		private ISite _site = null;
		
		#endregion

		#endregion
	
		#region IEntityId<TextoDocumentoKey> Members

		/// <summary>
		/// Gets or sets the entity id associated with this instance.
		/// </summary>
		[XmlIgnore]
		public virtual TextoDocumentoKey EntityId
		{
			get
			{
				// Built on first read and linked to this entity. It stays cached until the setter
				// replaces it.
				if (_entityId == null)
				{
					_entityId = new TextoDocumentoKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// The new key is attached to this entity before it is stored.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		
    	
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id and cached. A later change to IdTextoDocumento does not
				// update it. Example: id 42 gives "TextoDocumento|42".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TextoDocumento")
					.Append("|").Append( IdTextoDocumento.ToString() ).ToString();
					
				return entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so once built, the key can only be replaced, not
				// cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			// Slot {9} is the runtime type and {8} is the newline. The output begins with the type
			// name, followed by one "- Name: value" line for each column.
			return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdTextoDocumento: {0}{8}- TipoDocumento: {1}{8}- IdDocumento: {2}{8}- IdLineaDocumento: {3}{8}- TextoDocumento: {4}{8}- TipoDocumentoDestino: {5}{8}- IdTextoOriginal: {6}{8}- IdSerie: {7}{8}", this.IdTextoDocumento, this.TipoDocumento, (this.IdDocumento == null ? String.Empty : this.IdDocumento.ToString()), (this.IdLineaDocumento == null ? String.Empty : this.IdLineaDocumento.ToString()), (this.TextoDocumento == null ? String.Empty : this.TextoDocumento.ToString()), this.TipoDocumentoDestino, (this.IdTextoOriginal == null ? String.Empty : this.IdTextoOriginal.ToString()), (this.IdSerie == null ? String.Empty : this.IdSerie.ToString()), System.Environment.NewLine, this.GetType());
		}


		#region Column Changes
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TextoDocumentoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TextoDocumentoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TextoDocumentoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TextoDocumentoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TextoDocumentoEventArgs(column, value));
				}			
			}
		}

		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TextoDocumentoColumn column, object value)
		{
			// When SuppressEntityEvents is set, neither the ColumnChanged handlers nor the parent
			// collection hear of the change.
			if (!this.SuppressEntityEvents)
			{
				TextoDocumentoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TextoDocumentoEventArgs(column, value));
				}
				
				// The parent collection is told after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		
		#endregion		
	}
	#endregion
}
