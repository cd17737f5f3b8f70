#region Using Directives

using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using System.Text;
using System.Globalization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	///		Abstract base for <see cref="CategoriasProfesionales"/> business entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class CategoriasProfesionalesBase
	: EntityBase, ICategoriasProfesionales, IEntityId<CategoriasProfesionalesKey>, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{		
		#region Variable Declarations
		CategoriasProfesionalesEntityData entityData;
		CategoriasProfesionalesEntityData _originalData;
		CategoriasProfesionalesEntityData backupData;
		bool inTxn = false;		
		private string entityTrackingKey;
		[NonSerialized] 
		private TList<CategoriasProfesionales> parentCollection;		
		
		CategoriasProfesionalesKey _entityId;
				
		#endregion
		
		#region Events	
				
        /// <summary>
        ///  Fires after the <see cref=" CategoriasProfesionales"/> instance has been created.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;		
		
	    /// <summary>
	    ///  Fires before a change is made to a <see cref=" CategoriasProfesionales"/> property value.
	    /// </summary>		
		[field:NonSerialized]
		public event CategoriasProfesionalesEventHandler ColumnChanging;  
		
	    /// <summary>
	    ///  Fires after a change is made to a <see cref=" CategoriasProfesionales"/> property value.
	    /// </summary>		
		[field:NonSerialized]
		public event CategoriasProfesionalesEventHandler ColumnChanged;
        #endregion Events     
        		
		#region Constructors	
		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionalesBase"/> instance.
		/// </summary>
		public CategoriasProfesionalesBase()
		{
			entityData = new CategoriasProfesionalesEntityData();
			backupData = null;					
		}	

		public CategoriasProfesionalesBase(string _idCategoriaProfesional, string _categoriaProfesional)
		{
			entityData = new CategoriasProfesionalesEntityData();
			backupData = null;
			// Assigning through the property setters raises column events and updates EntityId,
			// unlike writing to entityData directly.
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			this.CategoriaProfesional = _categoriaProfesional;
		}
								
		public static CategoriasProfesionales CreateCategoriasProfesionales(string _idCategoriaProfesional, string _categoriaProfesional)
		{
			CategoriasProfesionales newCategoriasProfesionales = new CategoriasProfesionales();
			newCategoriasProfesionales.IdCategoriaProfesional = _idCategoriaProfesional;
			newCategoriasProfesionales.CategoriaProfesional = _categoriaProfesional;
			
			return newCategoriasProfesionales;		
		}
		
		#endregion Constructors
		
		#region Properties
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCategoriaProfesional
		{
			get
			{
				return entityData.IdCategoriaProfesional;
			}
			
			set
			{
				// Setting the same value returns early, so no events fire and the state is left as
				// it is.
				if (entityData.IdCategoriaProfesional == value)
					return;

				OnColumnChanging(CategoriasProfesionalesColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				entityData.IdCategoriaProfesional = value;
				// Keeps the cached key in step with the id; reading EntityId creates the key on
				// first use.
				EntityId.IdCategoriaProfesional = value;
				// A new entity starts as Added and stays Added; only an Unchanged entity becomes
				// Changed.
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(CategoriasProfesionalesColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged("IdCategoriaProfesional");
			}
		}
		
		[Browsable(false)]
		public virtual string OriginalIdCategoriaProfesional
		{
			get
			{
				return entityData.OriginalIdCategoriaProfesional;
			}
			
			set
			{
				entityData.OriginalIdCategoriaProfesional = value;
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CategoriaProfesional
		{
			get
			{
				return entityData.CategoriaProfesional;
			}
			
			set
			{
				if (entityData.CategoriaProfesional == value)
					return;

				OnColumnChanging(CategoriasProfesionalesColumn.CategoriaProfesional, entityData.CategoriaProfesional);
				entityData.CategoriaProfesional = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(CategoriasProfesionalesColumn.CategoriaProfesional, entityData.CategoriaProfesional);
				OnPropertyChanged("CategoriaProfesional");
			}
		}					
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get { return entityData.EmpleadosCollection; }
			set {	entityData.EmpleadosCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set {	entityData.ParteOTMCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Tarifa> TarifaCollection
		{
			get { return entityData.TarifaCollection; }
			set {	entityData.TarifaCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set {	entityData.LineaOTMCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set {	entityData.LineaParteOTMCollection = value; }
		}
		#endregion
		
		#region Methods
		#region Validation Methods

		/// <summary>
		/// Called when the object is being validated.
		/// </summary>				
		protected override void AddValidationRules()
		{		
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional"));
			// Ids longer than 10 characters fail validation, and category names longer than 150
			// characters fail as well.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CategoriaProfesional", "Categoria Profesional", 150));
			
			// The static event lets outside code add further rules to every instance once the
			// standard rules are in place.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	
		}
		#endregion
        	 
		#region ICloneable
		
        [Browsable(false)]
 	    [XmlIgnore]
        public override string TableName
        {
            get
            {
                return "CategoriasProfesionales";
            }        
        }
        
        [Browsable(false)]
 	    [XmlIgnore]       
        public override string[] TableColumns
        {
            get
            {
                return new string[] {"IdCategoriaProfesional", "CategoriaProfesional"};
            }
        }
        
		#endregion		
		
		#region IPersistent Members

		/// <summary>
		/// 	Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );

		/// <summary>
		/// 	Occurs before a new item is added to the collection.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// 	Raises the <see cref='CancelAddNew'/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}

		#endregion		
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls before EndEdit or
				// CancelEdit keep the earliest backup.
				this.backupData = entityData.Clone() as CategoriasProfesionalesEntityData;
				inTxn = true;			
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken at BeginEdit, discarding every edit made since then.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;				
				// A row added through binding and then cancelled is removed from its collection,
				// so it is never saved.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((CategoriasProfesionales)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// EndEdit only raises the state when the edit actually left the entity dirty; the
				// bindingIsNew flag is cleared either way.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false; 
			}
		}
		#endregion
		
		#region IBindableObject Members

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection;}
			set{ parentCollection = value as TList<CategoriasProfesionales>; }
		}

		private void OnEntityChanged()
		{
			// Change notices to the parent collection are held back during an edit, so a list
			// bound to it sees only the end result.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as CategoriasProfesionales);
			}
		}
		#endregion

		#region ISite Members
		private System.ComponentModel.ISite _site = null;
		/// <summary>
		///		Used by the Visual Studio .NET Framework.
		/// </summary>
		/// <remarks>
		/// Not intended to be used directly from your code.
		/// </remarks>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
         
		/// <summary>
		///		Occurs when the component is disposed by a call to the 
		///		<see cref="System.ComponentModel.IComponent.Dispose"/> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		///		Releases all resources used by 
		///		the <see cref="CategoriasProfesionales"/>.
		/// </summary>
		/// <remarks>
		///		Call <see cref="Dispose()"/> when you are finished using the
		///		<see cref="CategoriasProfesionales"/>. The 
		///		<see cref="Dispose()"/> method leaves the 
		///		<see cref="CategoriasProfesionales"/> in an unusable state. 
		///		After calling
		///		<see cref="Dispose()"/>, you must release all references to 
		///		the <see cref="CategoriasProfesionales"/> so the garbage
		///		collector can reclaim the memory that the 
		///		<see cref="CategoriasProfesionales"/> was occupying.
		///		<para></para>
		///		<note>
		///			Since the Interface for the <see cref="CategoriasProfesionales"/>
		///			exposes the <see cref="Dispose()"/> method
		///			from interface <see cref="System.IDisposable"/>, it is necessary
		///			to use a cast to reach this Method if the <see cref="Dispose()"/>
		///			method was not used to dispose of the Object.  The same is true
		///			for setting and getting properties on the object that aren't
		///			defined in the Interface.
		///		</note>
		/// </remarks>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		///		Allows an object to try to free resources and perform other
		///		cleanup operations before it is reclaimed by garbage
		///		collection.
		/// </summary>
		/// <param name="disposing">
		///		<c>true</c> if called from
		///		<see cref="Dispose()"/>; <c>false</c>
		///		if called from the finalizer.
		///	</param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				EventHandler handler = Disposed;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}

		#endregion
				
		#region IEntityId Members

		/// <summary>
		/// 	Gets or sets the EntityId for this Entity. 
		/// </summary>
		/// <value>A <see cref="Obvobex.Zennolin.Model.CategoriasProfesionalesKey"/> representing the EntityId for this Entity.</value>		
		[XmlIgnore]
		public virtual CategoriasProfesionalesKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new CategoriasProfesionalesKey(this);
				}
				
				return _entityId; 			
			}
			
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion IEntityId Members

		#region IEntity Members

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}

		/// <summary>
		/// Get a string that represents an instance of CategoriasProfesionales.
		/// </summary>		
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("CategoriasProfesionales").Append("|").Append( this.IdCategoriaProfesional).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion IEntity Members
		
		#region String Method
		
		/// <summary> 
		/// 	Returns a <see cref="System.String"/> representation of the value of this instance of the CategoriasProfesionalesBase class.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the value of the CategoriasProfesionalesBase class.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdCategoriaProfesional: {0}{2}- CategoriaProfesional: {1}{2}", this.IdCategoriaProfesional, this.CategoriaProfesional==null? String.Empty : this.CategoriaProfesional.ToString(), Environment.NewLine, this.GetType());
		}
		
		#endregion String Method
		
		#endregion

		#region Column Changed, Changing Events
		
		public virtual void OnColumnChanging(CategoriasProfesionalesColumn column)
		{			
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(CategoriasProfesionalesColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		///	Raises the <see cref="ColumnChanging"/> event.
		///</summary>	
		public virtual void OnColumnChanging(CategoriasProfesionalesColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				CategoriasProfesionalesEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler( this, new CategoriasProfesionalesEventArgs(column, value) );
				}
			}
		}
		
		///<summary>
		///	Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		public virtual void OnColumnChanged(CategoriasProfesionalesColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				CategoriasProfesionalesEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler( this, new CategoriasProfesionalesEventArgs(column, value) );
				}
        
				this.OnEntityChanged();
			}
		}
		#endregion

        #region NonSerialized Data
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable]
        public class CategoriasProfesionalesEntityData : ICloneable, ICloneableEx
        {
			public string IdCategoriaProfesional; 
			public string OriginalIdCategoriaProfesional;
			public string CategoriaProfesional = null; 
    	
            private TList<Empleados> _empleadosIdCategoriaProfesional;
            private TList<ParteOTM> _parteOTMIdCategoriaProfesional;
            private TList<Tarifa> _tarifaIdCategoriaProfesional;
            private TList<LineaOTM> _lineaOTMIdCategoriaProfesional;
            private TList<LineaParteOTM> _lineaParteOTMIdCategoriaProfesional;

			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if (_empleadosIdCategoriaProfesional == null)
					{
						_empleadosIdCategoriaProfesional = new TList<Empleados>();
					}
					return _empleadosIdCategoriaProfesional;
				}
				
				set {	_empleadosIdCategoriaProfesional = value; }
			}

			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdCategoriaProfesional == null)
					{
						_parteOTMIdCategoriaProfesional = new TList<ParteOTM>();
					}
					return _parteOTMIdCategoriaProfesional;
				}
				
				set {	_parteOTMIdCategoriaProfesional = value; }
			}

			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if (_tarifaIdCategoriaProfesional == null)
					{
						_tarifaIdCategoriaProfesional = new TList<Tarifa>();
					}
					return _tarifaIdCategoriaProfesional;
				}
				
				set {	_tarifaIdCategoriaProfesional = value; }
			}

			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if (_lineaOTMIdCategoriaProfesional == null)
					{
						_lineaOTMIdCategoriaProfesional = new TList<LineaOTM>();
					}
					return _lineaOTMIdCategoriaProfesional;
				}
				
				set {	_lineaOTMIdCategoriaProfesional = value; }
			}

			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdCategoriaProfesional == null)
					{
						_lineaParteOTMIdCategoriaProfesional = new TList<LineaParteOTM>();
					}
					return _lineaParteOTMIdCategoriaProfesional;
				}
				
				set {	_lineaParteOTMIdCategoriaProfesional = value; }
			}

			#region ICloneable Members
			public object Clone()
			{
				CategoriasProfesionalesEntityData clone = new CategoriasProfesionalesEntityData();
				clone.IdCategoriaProfesional = this.IdCategoriaProfesional;
				clone.OriginalIdCategoriaProfesional = this.OriginalIdCategoriaProfesional;
				clone.CategoriaProfesional = this.CategoriaProfesional;
				// Only collections that have already been created are copied; a collection that
				// was never read stays null in the clone.
				if (this._empleadosIdCategoriaProfesional != null) 
					 clone.EmpleadosCollection = (TList<Empleados>)CategoriasProfesionalesBase.MakeCopyOf(this.EmpleadosCollection);
				if (this._parteOTMIdCategoriaProfesional != null) 
					 clone.ParteOTMCollection = (TList<ParteOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.ParteOTMCollection);
				if (this._tarifaIdCategoriaProfesional != null) 
					 clone.TarifaCollection = (TList<Tarifa>)CategoriasProfesionalesBase.MakeCopyOf(this.TarifaCollection);
				if (this._lineaOTMIdCategoriaProfesional != null) 
					 clone.LineaOTMCollection = (TList<LineaOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.LineaOTMCollection);
				if (this._lineaParteOTMIdCategoriaProfesional != null) 
					 clone.LineaParteOTMCollection = (TList<LineaParteOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.LineaParteOTMCollection);
				clone.EntityState = this.EntityState;
				return clone;
			}
			#endregion

			#region ICloneableEx Members

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				CategoriasProfesionalesEntityData clone = new CategoriasProfesionalesEntityData(); 
				clone.IdCategoriaProfesional = this.IdCategoriaProfesional;
				clone.OriginalIdCategoriaProfesional = this.OriginalIdCategoriaProfesional;
				clone.CategoriaProfesional = this.CategoriaProfesional;
				// Unlike Clone(), this reads each collection property, so an empty collection is
				// created and copied even if it was never used.
				clone.EmpleadosCollection = (TList<Empleados>)CategoriasProfesionalesBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
				clone.ParteOTMCollection = (TList<ParteOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				clone.TarifaCollection = (TList<Tarifa>)CategoriasProfesionalesBase.MakeCopyOf(this.TarifaCollection, existingCopies);
				clone.LineaOTMCollection = (TList<LineaOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				clone.LineaParteOTMCollection = (TList<LineaParteOTM>)CategoriasProfesionalesBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				clone.EntityState = this.EntityState;
				return clone;
			}
			#endregion

            #region EntityState

			EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
            #endregion
        }
        #endregion
        
		#region Private Data
		[Browsable(false)]
		public CategoriasProfesionalesEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Copy Members
	
		protected virtual CategoriasProfesionales Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CategoriasProfesionales copy = new CategoriasProfesionales();
			// The copy is registered before the collections are copied, so a cycle back to this
			// entity reuses the copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed so filling the copy raises no change notifications; the state
			// is then taken from the source.
			copy.SuppressEntityEvents = true;
			copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
			copy.OriginalIdCategoriaProfesional = this.OriginalIdCategoriaProfesional;
			copy.CategoriaProfesional = this.CategoriaProfesional;
			foreach( DictionaryEntry de in this.CustomFields )
				copy.SetPropertyValue( de.Key.ToString(), de.Value );
			copy.EmpleadosCollection = (TList<Empleados>)MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
			copy.TarifaCollection = (TList<Tarifa>)MakeCopyOf(this.TarifaCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			// Set last because the property setters above can change the state of the copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		#region Convenience Method

		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionales"/> that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="CategoriasProfesionales"/> that is a copy of this instance.</returns>		
		public virtual CategoriasProfesionales Copy()
		{
			return this.Copy(null);
		}
		
		#endregion

		#region ICloneable Interface Implementation

		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionales"/> that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="CategoriasProfesionales"/> that is a copy of this instance.</returns>		
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion
		
		#region ICloneableEx Interface Implementation

        /// <summary>
		/// Creates a new <see cref="CategoriasProfesionales"/> that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies. This is used to preserve relationships.</param>
		/// <returns>A new <see cref="CategoriasProfesionales"/> that is a copy of this instance.</returns>		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		#region Generic Deep Copy Methods
		/// <summary>
		/// Throws NotSupportedException for a non-null object that cannot be cloned.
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
		/// ICloneableEx is tried first so the shared existingCopies map can keep references among
		/// the copies.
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
		#endregion

		#region Deep Copy Method

		/// <summary>
		/// Creates a deep copy of the current <see cref="CategoriasProfesionales"/>.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		
		public virtual CategoriasProfesionales DeepCopy()
		{
			return EntityHelper.Clone(this as CategoriasProfesionales) as CategoriasProfesionales;
		}
		#endregion

		#endregion

		#region Custom Members

		/// <summary>
		/// Cancels any unsaved changes to the object by restoring
		/// the values from the original data.
		/// </summary>
		public override void CancelChanges()
		{			
			IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit only undoes an open edit; after that the data is reset to the last
			// accepted snapshot, or to a new blank record if none exists.
			this.entityData = null;
			
			if(this._originalData != null)
			{
				this.entityData = _originalData.Clone() as CategoriasProfesionalesEntityData;
			}
			else
			{				
				this.entityData = new CategoriasProfesionalesEntityData();				
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object. 
		/// </summary>
		/// <remarks>
		/// After calling this method, properties such as <see cref="EntityBase.IsDirty"/> will 
		/// be false, and <see cref="CancelChanges"/> will not have any effect until the next
		/// batch of changes are made.  Once you call this method, the changes cannot be undone.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
						
			this._originalData = null;
			// The snapshot is cloned, so later edits to entityData do not alter the original
			// values.
			this._originalData = entityData.Clone() as CategoriasProfesionalesEntityData;

		}

		/// <summary>
		/// Returns true if the specified property has changed since
		/// it was last loaded or <see cref="AcceptChanges"/> was
		/// last called.
		/// </summary>		
		public bool IsPropertyChanged(CategoriasProfesionalesColumn column)
		{						
			bool _isChanged = false;
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case CategoriasProfesionalesColumn.IdCategoriaProfesional:
					// _originalData is null until AcceptChanges has been called, and until then
					// the entity counts as changed.
					_isChanged = entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional;
					break;

				case CategoriasProfesionalesColumn.CategoriaProfesional:
					_isChanged = entityData.CategoriaProfesional != this._originalData.CategoriaProfesional;
					break;

				default:
					break;
			}
			
			return _isChanged;
		}
		
		/// <summary>
		/// Returns true if the entity has changed since it was last loaded or
		/// <see cref="AcceptChanges"/> was last called.
		/// </summary>		
		new public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (this._originalData == null)
				return true;
			
			
			_dataChanged = _dataChanged || entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional;
			_dataChanged = _dataChanged || entityData.CategoriaProfesional != this._originalData.CategoriaProfesional;

			return _dataChanged;
		}
	
		/// <summary>
		/// Gets the original entity in its unaltered state.
		/// </summary>
		/// <remarks>
		/// If the object has been changed and not saved, the original object returned
		/// will have the same values as this instance.  Use <see cref="CancelChanges"/> to
		/// undo unsaved changes.
		/// </remarks>
		/// <returns>A <see cref="CategoriasProfesionales"/> in its unaltered state.</returns>
		public CategoriasProfesionales GetOriginalEntity()
		{		
			if (_originalData != null)
				return CategoriasProfesionalesBase.CreateCategoriasProfesionales(this._originalData.IdCategoriaProfesional, this._originalData.CategoriaProfesional);
			else
				return (CategoriasProfesionales)this.Clone();		
		}
		
		#region Object Overrides
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CategoriasProfesionalesBase)
				return CategoriasProfesionalesBase.ValueEquals(this, (CategoriasProfesionalesBase)Object1);
			
			return false;
		}
		
		public override int GetHashCode()
		{
			// Mixes the two column values with XOR, matching what ValueEquals compares; a null id
			// hashes like an empty string.
			return ((this.IdCategoriaProfesional == null) ? string.Empty : this.IdCategoriaProfesional).GetHashCode() ^ (this.CategoriaProfesional==null? String.Empty : this.CategoriaProfesional.ToString()).GetHashCode();
		}
		#endregion

		#region Comparison Methods
		/// <summary>
		/// Returns True if the two objects are Equal.
		/// </summary>	
		public virtual bool Equals(CategoriasProfesionalesBase toObject)
		{
			if (toObject == null)
				return false;
				
			return CategoriasProfesionalesBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Returns True if the two values are Equal.
		/// </summary>	
		public static bool ValueEquals(CategoriasProfesionalesBase Object1, CategoriasProfesionalesBase Object2)
		{			
			if (Object1 == null && Object2 == null)
				return true;
				
			if (Object1 == null ^ Object2 == null)	
				return false;

				
			bool Equal = true;


			if (Object1.IdCategoriaProfesional != Object2.IdCategoriaProfesional)
				Equal = false;
				
			// Two null names count as equal; if only one of them is null, the objects are not
			// equal.
			if (Object1.CategoriaProfesional != null && Object2.CategoriaProfesional != null)
			{
				if (Object1.CategoriaProfesional != Object2.CategoriaProfesional)
					Equal = false;
			}
			else if (Object1.CategoriaProfesional == null ^ Object2.CategoriaProfesional == null)
			{
				Equal = false;
			}

			return Equal;
		}
		#endregion Comparison Methods
	
		#endregion Custom Methods
	}
	
	#region CategoriasProfesionalesEventArgs
	///<summary>
	/// Provides data for the <see cref=" CategoriasProfesionales"/> events. 
	///</summary>
	///<remarks>
	/// If the index is empty, the value can be obtained from the property name, otherwise, obtain the value from the object collection with the index.
	///</remarks>
	public class CategoriasProfesionalesEventArgs : EventArgs
	{	
		#region Variable Declarations
		private CategoriasProfesionalesColumn column;		
		private object value;
		#endregion

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="CategoriasProfesionalesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="CategoriasProfesionalesColumn"/> object that contains column.</param>
		public CategoriasProfesionalesEventArgs(CategoriasProfesionalesColumn column) 
		{
			this.column = column;
		}		
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="CategoriasProfesionalesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="CategoriasProfesionalesColumn"/> object that contains column.</param>
		/// <param name="value">Value contained by the element.</param>
		public CategoriasProfesionalesEventArgs(CategoriasProfesionalesColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties
		
		public CategoriasProfesionalesColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value of the element that will be changed,
		/// The value of the element with the specified in the index.
		/// </summary>
		/// <returns>Returns an object.</returns>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}
	#endregion
	#region CategoriasProfesionalesComparer
	
	/// <summary>
	///	CategoriasProfesionales Comparer
	/// </summary>
	
	public class CategoriasProfesionalesComparer : System.Collections.Generic.IComparer<CategoriasProfesionales> 
	{
		CategoriasProfesionalesColumn whichComparison;
	
		public CategoriasProfesionalesComparer()
		{
			this.whichComparison = (CategoriasProfesionalesColumn)Enum.GetValues(typeof(CategoriasProfesionalesColumn)).GetValue(0);
		}

		public CategoriasProfesionalesComparer(CategoriasProfesionalesColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IEqualityComparer<CategoriasProfesionales> Members

		public bool Equals(CategoriasProfesionales a, CategoriasProfesionales b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(CategoriasProfesionales entity)
		{
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<CategoriasProfesionales> Members

		public int Compare(CategoriasProfesionales a, CategoriasProfesionales b)
		{	
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		public CategoriasProfesionalesColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		
		#endregion		
	}		
	#endregion
	#region CategoriasProfesionalesKey
	
	///<summary>
	///	Represents the key for the 
	///		<see cref="CategoriasProfesionalesBase"/> entity.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CategoriasProfesionalesKey : EntityKeyBase
	{
		#region Variable Declarations
		CategoriasProfesionalesBase _entity;
		
		string _idCategoriaProfesional;
		
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionalesKey"/> instance.
		/// </summary>
		public CategoriasProfesionalesKey() { }

		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionalesKey"/> instance.
		/// </summary>
		public CategoriasProfesionalesKey(CategoriasProfesionalesBase entity)
		{
			this.Entity = entity;
			if(entity != null) 
			{	
				this.IdCategoriaProfesional = entity.IdCategoriaProfesional;
			}
		}

		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionalesKey"/> instance.
		/// </summary>
		public CategoriasProfesionalesKey(string _idCategoriaProfesional)
		{
			this.IdCategoriaProfesional = _idCategoriaProfesional;
		}


		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or Sets the Entity.
		/// </summary>
		public CategoriasProfesionalesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Represents the column IdCategoriaProfesional in the CategoriasProfesionales table.
		/// </summary>
		public string IdCategoriaProfesional
		{
			get { return _idCategoriaProfesional; }
			set 
			{ 
				if(this.Entity != null) this.Entity.IdCategoriaProfesional = value;
				_idCategoriaProfesional = value; 
			}
		}
		#endregion Properties
		
		#region Methods
		
		///<summary>
		///	Loads values into this Key from a <see cref="System.Collections.IDictionary"/>.
		///</summary>
		///<param name="values"><see cref="System.Collections.IDictionary"/> of property values. </param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{	 
				// A missing or null entry sets the id to an empty string, and through Entity it
				// sets the linked entity's id too.
				IdCategoriaProfesional = values["IdCategoriaProfesional"] != null ? (string) EntityUtil.ChangeType(values["IdCategoriaProfesional"], typeof(string)) : string.Empty;
			}
		}		
		
		///<summary>
		///	Returns an <see cref="System.Collections.IDictionary"/> representation of this instance.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			dictionary.Add("IdCategoriaProfesional", IdCategoriaProfesional);
			return dictionary;
		}
		
		/// <summary> 
		/// 	Returns a <see cref="System.String"/> representation of the value of this instance of the CategoriasProfesionalesKey class.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the value of the CategoriasProfesionalesKey class.</returns>
		public override string ToString()
		{
			return String.Format("IdCategoriaProfesional: {0}{1}", IdCategoriaProfesional, Environment.NewLine);
		}
		#endregion Methods
	} // End of Key Class	
	#endregion	
}
