using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Business object base class for <see cref="TipoCampo"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TipoCampoBase : EntityBase, ITipoCampo, IEntityId<TipoCampoKey>, System.ICloneable, IEditableObject, IComponent, INotifyPropertyChanged
	{
	
		#region TipoCampoEntityData class
		// member class to hold entity fields
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoCampoEntityData : ICloneable
		{
		
			#region Member Variables
			public int	IdTipoCampo;
			public int	OriginalIdTipoCampo;
			public string	Campo = String.Empty;
			#endregion
			
			#region ICloneable members
			public object Clone()
			{
				TipoCampoBase.TipoCampoEntityData copy = new TipoCampoBase.TipoCampoEntityData();
				copy.IdTipoCampo = IdTipoCampo; 
				copy.OriginalIdTipoCampo = OriginalIdTipoCampo; 
				copy.Campo = this.Campo; 
				// EntityState is copied too, so a restored backup also brings back the add/change
				// status.
				copy.EntityState = this.EntityState;

				return copy;
			}
			
			/// <summary>
			/// 	Gets or sets the EntityState
			/// </summary>
            [Browsable(false)]
            [XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added; only AcceptChanges in the base class is expected to move
			/// it to Unchanged.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
		}//End EntityData Struct
		#endregion
	
		/// <summary>
		///		Delegate CancelAddNewEventHandler
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region DeepLoad Events

		/// <summary>
		/// 	Occurs when adding this entity as a new item is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///		Raises the CancelAddNew event.
		/// </summary>
		/// <remarks>
		/// 	Raises the CancelAddNew event.
		/// </remarks>		
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);	
					}
			}		
		}
		#endregion
		
		#region Events
		/// <summary>
		///		Occurs when a property value is changing.
		/// </summary>
		[field:NonSerialized]
		public event TipoCampoEventHandler ColumnChanging;

		/// <summary>
		///		Occurs when a property value is changed.
		/// </summary>
		[field:NonSerialized]
		public event TipoCampoEventHandler ColumnChanged;


		#endregion

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoCampo"/> class.
		/// </summary>
		public TipoCampoBase()
		{
			entityData = new TipoCampoBase.TipoCampoEntityData();
			backupData = null;
		}

        public TipoCampoBase(int idTipoCampo, string campo) : this()
		{

			this.IdTipoCampo = idTipoCampo;

			this.Campo = campo;
		}
		#endregion

		#region Factory Methods

        /// <summary>
        ///		Creates a new <see cref="TipoCampo"/> instance.
        /// </summary>
        /// <remarks>
        ///		This function is provided to centralize initialization
        ///		of new entity instances.  It is preferred that you use
        ///		this over the constructor when creating new entity instances
        ///		so that any initialization can be centralized here.
        /// </remarks>
        /// <returns>A new <see cref="TipoCampo"/> instance.</returns>
        public static TipoCampo CreateTipoCampo(int idTipoCampo, string campo)
        {
            var newInstance = new TipoCampo();
            newInstance.IdTipoCampo = idTipoCampo;
            newInstance.Campo = campo;

            return newInstance;
        }



		#endregion

		#region Public Properties

		/// <summary>
		///	IdTipoCampo
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[DataObjectField(true, false, false)]
		[Bindable(true)]
		public virtual int IdTipoCampo
		{
			get { return entityData.IdTipoCampo; }
			
			set
			{
				if(entityData.IdTipoCampo == value)
					return;

				// The old value is passed to the changing event and the new one to the changed
				// event.
				OnColumnChanging(TipoCampoColumn.IdTipoCampo, entityData.IdTipoCampo);
				entityData.IdTipoCampo = value;
				// Reading EntityId creates the key on first use, and its setter writes the id back
				// here; the equal-value guard above stops that from looping.
				EntityId.IdTipoCampo = value;
				// Added and Deleted states are left alone; only an Unchanged entity becomes
				// Changed.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}			

				OnColumnChanged(TipoCampoColumn.IdTipoCampo, entityData.IdTipoCampo);
				OnPropertyChanged("IdTipoCampo");
			}
		}
		
		///<summary>
		/// 	Gets or sets the original value <see cref="IdTipoCampo"/>.
		///</summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoCampo
		{
			get
			{ 
				return entityData.OriginalIdTipoCampo;
			}
			set
			{
				entityData.OriginalIdTipoCampo = value;
			}			
		}
		
		/// <summary>
		///	Campo
		/// </summary>
		/// <value>This type is string.</value>
		[Description("")]
		[DataObjectField(false, false, false, 100)]
		[Bindable(true)]
		public virtual string Campo
		{
			get { return entityData.Campo; }
			
			set
			{
				if(entityData.Campo == value)
					return;

				OnColumnChanging(TipoCampoColumn.Campo, entityData.Campo);
				entityData.Campo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}			

				OnColumnChanged(TipoCampoColumn.Campo, entityData.Campo);
				OnPropertyChanged("Campo");
			}
		}
		
		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Campo", "Campo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Campo", "Campo", 100));
			
		}
		#endregion
		
		#region Table Meta Data
		/// <summary>
		///  The name of the underlying database table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TipoCampo"; }
		}
		
		/// <summary>
		///  The table columns
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				"IdTipoCampo",
				"Campo"};
			}
		}
		#endregion

		#region BindingList Related
		/// <summary>
		///		Occurs when the item's EndEdit method is called.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// EndEdit outside a BeginEdit does nothing.
			if(inTxn)
			{
				backupData = null;
				if(IsDirty)
				{ 	
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;	
						bindingIsNew = false;
					}
                    else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;                    				

				}	
				bindingIsNew = false;
				inTxn = false;
			}
						
		}

		/// <summary>
		///		Occurs when the item's CancelEdit method is called.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the snapshot taken in BeginEdit, discarding every edit made since.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					// Cancelling add new, must remove this item
					if(parentCollection != null)
						parentCollection.Remove((TipoCampo)this);
				}
			}
		}

		/// <summary>
		///		Occurs when the item's BeginEdit method is called
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit rolls back to the start
			// of the outer edit.
			if(!inTxn)
			{
				backupData = entityData.Clone() as TipoCampoEntityData;
				inTxn = true;
			}
		}
		
        /// <summary>
        /// 	Gets or sets the parent collection.
        /// </summary>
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
			    this.parentCollection = value as TList<TipoCampo>;
		    }
	    }

		/// <summary>
		///		Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during an edit are not bubbled to the list; the list hears of them only
			// after the edit ends.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoCampo);
			}
		}
		#endregion
		
		#region Copy Methods

        /// <summary>
        /// Copy this instance.
        /// </summary>
		public virtual TipoCampo Copy()
		{
			TipoCampo copy = new TipoCampo();
			
			// Events are muted while the fields are copied, so setting them raises no change
			// events or list updates.
			copy.SuppressEntityEvents = true;
			
			copy.IdTipoCampo = this.IdTipoCampo;
			copy.OriginalIdTipoCampo = this.OriginalIdTipoCampo;
			copy.Campo = this.Campo;
			// The state is copied last, because the setters above may already have turned it into
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;			 
		}
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            return this.Copy();
        }

        /// <summary>
        /// Makes the copy of.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns></returns>
        public static Object MakeCopyOf(object x)
        {
            if (x == null)
                return null;

            if (x is System.ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        /// <summary>
        /// Deep copy of entity object graph without reference objects (relationships)
        /// </summary>
        /// <remarks>
        /// A deep copy of the current object values including references to related objects or (circular references).
        /// </remarks>
        public virtual TipoCampo DeepCopy()
	    {
	        return EntityHelper.Clone<TipoCampo>(this as TipoCampo);
	    }
        #endregion
    
    	#region Data Properties

		#region Data Methods


		/// <summary>
		///		Cancels any pending changes to this object. Object properties
		///		are restored from the originally accepted values.
		/// </summary>
		public override void CancelChanges()
		{
		    IEditableObject obj = this as IEditableObject;
			// Any open edit is rolled back first; then the data is replaced by the accepted
			// snapshot.
			obj.CancelEdit();
			
			// With no accepted snapshot yet, the entity goes back to empty data.
			entityData = null;
			if ( _originalData != null )
			{	
				entityData = _originalData.Clone() as TipoCampoEntityData;
			}
			else
			{
				entityData = new TipoCampoEntityData();
			}
			
		}
	
		/// <summary>
		/// 	Accepts all changes made to this object and keeps a copy of
		///		the current values as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone, so later edits do not change the accepted values.
			_originalData = entityData.Clone() as TipoCampoEntityData;
			
		}
		
		#region IsDirty
		/// <summary>
		/// 	Determines if a property has changed from it's original.
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoCampoColumn"/> to check.</param>
		/// <returns>
		/// 	<c>true</c> if the column value has changed since it was loaded; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoCampoColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
				{
					case TipoCampoColumn.IdTipoCampo:
						// With no snapshot from a prior AcceptChanges, _originalData is null and
						// the entity counts as changed.
						return entityData.IdTipoCampo != _originalData.IdTipoCampo;
					case TipoCampoColumn.Campo:
						return entityData.Campo != _originalData.Campo;
				}
			
			return false;
		}

		/// <summary>
		/// 	Determines if any properties have changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			
			// Like IsPropertyChanged, this counts the entity as changed if AcceptChanges has
			// never run.
			hasChanged = hasChanged || entityData.IdTipoCampo != _originalData.IdTipoCampo;
			hasChanged = hasChanged || entityData.Campo != _originalData.Campo;
			return hasChanged;
			
		}
		#endregion

		

		#endregion
		
		#endregion

    	
		#region Equals Method

        /// <summary>
        /// Equalses the specified object.
        /// </summary>
		/// <param name="Object1">The TipoCampo object.</param>
        /// <returns></returns>
		public override bool Equals(object Object1)
		{
			if (Object1 is TipoCampoBase)
				return Equals(this, (TipoCampoBase)Object1);
			else
				return false;
		}
		public override int GetHashCode()
		{
		    // A null Campo contributes zero to the hash.
		    return this.IdTipoCampo.GetHashCode() ^ 
				(this.Campo == null ? 0 : this.Campo.GetHashCode());
		}
		
		/// <summary>
		/// 	Equalses the specified TipoCampo object.
		/// </summary>
		/// <param name="toObject">The TipoCampo object.</param>
		/// <returns>
		///     <c>true</c> if the entities are considered equal, otherwise <c>false</c>
		/// </returns>
		public virtual bool Equals(TipoCampoBase toObject)
		{
		   if (toObject == null) 
			{
		      return false;
			}
			
			return Equals(this, toObject);
		}

		/// <summary>
		/// 	Equalses the specified TipoCampo objects.
		/// </summary>
		/// <param name="Object1">The first TipoCampo object.</param>
		/// <param name="Object2">The second TipoCampo object.</param>
		/// <returns>
		///     <c>true</c> if the entities are considered equal, otherwise <c>false</c>
		/// </returns>
		public static bool Equals(TipoCampoBase Object1,TipoCampoBase Object2)
		{
		   if (Object1 == null && Object2 == null) 
			{
		      return true;
			}
					
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) 
			{
		      return false;
			}
			
			bool equal = true;
			
			if(Object1.IdTipoCampo != Object2.IdTipoCampo)
				equal = false;
			
			if(Object1.Campo != Object2.Campo)
				equal = false;
			return equal;
		}
		#endregion

		#region IBindableComponent Members
		ISite _site = null;
		/// <summary>
		///		Gets or sets the site of the <see cref="TipoCampo"/>.
		/// </summary>
        [Browsable(false)]
        [SoapIgnore]
        [XmlIgnore]
		public ISite Site
		{
			get{return _site;}
			set{_site = value;}
		}		
		#endregion

		#region IDisposable Members
		/// <summary>
		///		See <see cref="IDisposable"/> for more information.
		/// </summary>		
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		///		See <see cref="IDisposable"/> for more information.
		/// </summary>
		/// <example> 
		///		See the <see cref="IDisposable"/> interface for more information.
		/// </example>
		public virtual void Dispose()
		{
			// Drops the list link before Disposed fires, so handlers no longer see a parent
			// collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}


		/// <summary>
		/// 	Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
        }
        #endregion
		
        #region Source Table
        #endregion
		
		#region Entity Association
        #endregion

        #region Table Physical Info Provider
        #endregion
		

	    #region Identity / Savable

        /// <summary>
        ///		Gets the EntityId. Will create a new one if it is null.
        /// </summary>
        [XmlIgnore]
        public virtual TipoCampoKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    _entityId = new TipoCampoKey(this);
                }
                return _entityId;
            }
            set
            {
                // The key is bound to this entity, so later id changes through either object reach
                // both.
                if (value != null)
                {
                    value.Entity = this;
                }

                _entityId = value;
            }
        }    
       
		/// <summary>
		/// 	Gets or sets the current entity status.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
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
                // The key is built once from the current id and cached; a later id change does not
                // update it.
                if ( this.entityTrackingKey == null)
                {
                    this.entityTrackingKey = new StringBuilder("TipoCampo")
			                    .Append("|").Append( this.IdTipoCampo.ToString() ).ToString();
                }
                return this.entityTrackingKey; 
            }
            set
            {
                // A null assignment is ignored, so the cached key cannot be cleared this way.
                if ( value != null )
                    this.entityTrackingKey = value;    
            }
        }



        #endregion
    	
		#region Private Data Members
		private TipoCampoBase.TipoCampoEntityData entityData;
		private TipoCampoBase.TipoCampoEntityData _originalData;
		private TipoCampoBase.TipoCampoEntityData backupData;

        private string entityTrackingKey;
        [NonSerialized]
        private TList<TipoCampo> parentCollection;
        private TipoCampoKey _entityId;
        private bool inTxn = false;
		#endregion
		
		#region ToString Method
		
		/// <summary>
		/// 	Returns a <see cref="String"/> that represents the current <see cref="TipoCampo"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="TipoCampo"/>.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{3}{2}- IdTipoCampo: {0}{2}- Campo: {1}{2}",
				this.IdTipoCampo,
				this.Campo,
				Environment.NewLine,
				this.GetType());
		}

		#endregion

        #region IEntityId Members

	 	#endregion


        #region Events trigger methods
		/// <summary>
		/// 	Called when [column changing].
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoCampoColumn"/> instance containing the event data.</param>
		public void OnColumnChanging(TipoCampoColumn column)
		{
			// With no value given, handlers receive a null Value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// 	Called when [column changed].
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoCampoColumn"/> instance containing the event data.</param>
		public void OnColumnChanged(TipoCampoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column value is changing].
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoCampoColumn"/> instance containing the event data.</param>
		/// <param name="value">The value.</param>
		public void OnColumnChanging(TipoCampoColumn column, object value)
		{
			// If this entity is tracked by the EntityManager and is not
			// currently marked as new, it needs to be removed from the tracking collection.
			if ( IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				TipoCampoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoCampoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when [column value is changed].
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Zennolin.Model.TipoCampoColumn"/> instance containing the event data.</param>
		/// <param name="value">The value.</param>
		public void OnColumnChanged(TipoCampoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoCampoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoCampoEventArgs(column, value));
				}

				// bubble up event to parent collections
				this.OnEntityChanged();

			}
		}
		#endregion
		#region EntityData
        /// <summary>
        /// Gets the current entity data.
        /// </summary>
        [Browsable(false)]
        public TipoCampoBase.TipoCampoEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }
		#endregion
    }//End of Class
} // end namespace
