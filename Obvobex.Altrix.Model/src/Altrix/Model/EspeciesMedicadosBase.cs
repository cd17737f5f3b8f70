#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	///		 The base class the wraps the 'EspeciesMedicados' table.
	/// </summary>
	/// <remarks>
	///		This class is not to be used directly. You should use the class 
	/// 	inherited from this class: <see cref='EspeciesMedicados'/>.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EspeciesMedicadosBase
		: EntityBase
		, IEspeciesMedicados            , IEntityId<EspeciesMedicadosKey>
		, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
	#region EspeciesMedicadosEntityData class
	
    /// <summary>
        /// The data structure representation of the 'EspeciesMedicados' table.
        /// </summary>
	    [Serializable]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class EspeciesMedicadosEntityData 
			: ICloneable, ICloneableEx
		    {

            #region Data Properties

		    public int IdEspecie = 0;
		    
		    public int OriginalIdEspecie = 0;
		    
		    public long IdSysArticulo = 0;
		    
		    public long OriginalIdSysArticulo = 0;

		    public long? IdGPArticulo = null;

			private Especies _idEspecieSource = null;
			
			/// <summary>
			/// Simulate Foreign Key on an Entity by allowing an Entity object to be get and set on the IdEspecie column.
			/// </summary>
			/// <value>The source.</value>
			[Browsable( false ), XmlIgnore()]
			public virtual Especies IdEspecieSource
			{
				get {return _idEspecieSource; }
				set {_idEspecieSource = value; }
			}

			private Medicados _idSysArticuloSource = null;
			
			/// <summary>
			/// Simulate Foreign Key on an Entity by allowing an Entity object to be get and set on the IdSysArticulo column.
			/// </summary>
			/// <value>The source.</value>
			[Browsable( false ), XmlIgnore()]
			public virtual Medicados IdSysArticuloSource
			{
				get {return _idSysArticuloSource; }
				set {_idSysArticuloSource = value; }
			}

            #endregion
		    
			#region ICloneable Members
			/// <summary>
			/// Create a clone of the EntityData object.
			/// </summary>
			/// <returns>A clone of the EntityData object.</returns>
			public object Clone()
			{
				EspeciesMedicadosEntityData _tmp = new EspeciesMedicadosEntityData();
				_tmp.IdEspecie = this.IdEspecie;
				_tmp.OriginalIdEspecie = this.OriginalIdEspecie;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				
				// Each related entity is cloned on its own with no shared map, so two references
				// to one object become two separate copies.
				if (this.IdEspecieSource != null)
					_tmp.IdEspecieSource = EspeciesMedicadosBase.MakeCopyOf( this.IdEspecieSource ) as Especies;
					
				if (this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = EspeciesMedicadosBase.MakeCopyOf( this.IdSysArticuloSource ) as Medicados;
				// The clone keeps the persistence state, so restoring from it does not make a
				// saved row look new.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion    
			#region ICloneableEx Members
			/// <summary>
			/// Create a clone of the EntityData object.
			/// </summary>
			/// <returns>A clone of the EntityData object.</returns>
			public object Clone( IDictionary existingCopies )
			{
				if ( existingCopies == null ) 
					existingCopies = new Hashtable();
					
				EspeciesMedicadosEntityData _tmp = new EspeciesMedicadosEntityData();
				_tmp.IdEspecie = this.IdEspecie;
				_tmp.OriginalIdEspecie = this.OriginalIdEspecie;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				// A related entity already cloned in this pass is reused, so shared references
				// stay shared in the copy.
				if (this.IdEspecieSource != null && existingCopies.Contains(this.IdEspecieSource))
					_tmp.IdEspecieSource = existingCopies[ this.IdEspecieSource ] as Especies;
				else				
					_tmp.IdEspecieSource = EspeciesMedicadosBase.MakeCopyOf( this.IdEspecieSource, existingCopies ) as Especies;
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[ this.IdSysArticuloSource ] as Medicados;
				else				
					_tmp.IdSysArticuloSource = EspeciesMedicadosBase.MakeCopyOf( this.IdSysArticuloSource, existingCopies ) as Medicados;					
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion    
			
			#region EntityState

			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable( false ), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
				}			
			#endregion EntityState

		    }
		#endregion
		
		private EspeciesMedicadosBase.EspeciesMedicadosEntityData entityData;
		private EspeciesMedicadosBase.EspeciesMedicadosEntityData _originalData;
		private string entityTrackingKey;
		private EspeciesMedicadosKey _entityId;

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
        
		/// <summary>
		/// Occurs when a field value is changing.
		/// </summary>
		[field:NonSerialized]
		public event EspeciesMedicadosEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a field value has been changed.
		/// </summary>
		[field:NonSerialized]
		public event EspeciesMedicadosEventHandler ColumnChanged;

		#region Init
		public EspeciesMedicadosBase()
		{
			this.entityData = new EspeciesMedicadosEntityData();
			this.backupData = null;
		}

		public EspeciesMedicadosBase( int _idEspecie, long _idSysArticulo, long? _idGPArticulo )
		{
			this.entityData = new EspeciesMedicadosEntityData();
			this.backupData = null;

			this.IdEspecie = _idEspecie;
			this.IdSysArticulo = _idSysArticulo;
			this.IdGPArticulo = _idGPArticulo;
		}
		public static EspeciesMedicados CreateEspeciesMedicados( int _idEspecie, long _idSysArticulo, long? _idGPArticulo )
		{
		    EspeciesMedicados newInstance = new EspeciesMedicados();
		    newInstance.IdEspecie = _idEspecie;
		    newInstance.IdSysArticulo = _idSysArticulo;
		    newInstance.IdGPArticulo = _idGPArticulo;

		    return newInstance;
		    }
		#endregion

		#region Properties
		/// <summary>
		/// 	Provides access to the IdEspecie property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable( true )]
		public virtual int IdEspecie 
		{
			get { return entityData.IdEspecie; }
			set 
			{
				if ( entityData.IdEspecie == value )
					return;

				OnColumnChanging(EspeciesMedicadosColumn.IdEspecie, entityData.IdEspecie );
				entityData.IdEspecie = value;
				// Keeps the cached key in step with the column. Reading EntityId here creates the
				// key on first use, and the key setter writes back into the entity, where the
				// equality check at the top returns at once.
				this.EntityId.IdEspecie = value;
				// Only an Unchanged entity moves to Changed. Added or Deleted states stay as they
				// are, so a new row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(EspeciesMedicadosColumn.IdEspecie, entityData.IdEspecie );
				OnPropertyChanged( "IdEspecie" );
			}
		}
		
		/// <summary>
		/// 	Provides access to the original value of the IdEspecie property.
		/// </summary>
		[Browsable( false )]
		public virtual int OriginalIdEspecie
		{
			get { return entityData.OriginalIdEspecie; }
			set { entityData.OriginalIdEspecie = value; }			
		}
		
		/// <summary>
		/// 	Provides access to the IdSysArticulo property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable( true )]
		public virtual long IdSysArticulo 
		{
			get { return entityData.IdSysArticulo; }
			set 
			{
				if ( entityData.IdSysArticulo == value )
					return;

				OnColumnChanging(EspeciesMedicadosColumn.IdSysArticulo, entityData.IdSysArticulo );
				entityData.IdSysArticulo = value;
				// Keeps the cached key in step with the column. The key setter writes back into
				// the entity, and the equality guard above ends that loop.
				this.EntityId.IdSysArticulo = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(EspeciesMedicadosColumn.IdSysArticulo, entityData.IdSysArticulo );
				OnPropertyChanged( "IdSysArticulo" );
			}
		}
		
		/// <summary>
		/// 	Provides access to the original value of the IdSysArticulo property.
		/// </summary>
		[Browsable( false )]
		public virtual long OriginalIdSysArticulo
		{
			get { return entityData.OriginalIdSysArticulo; }
			set { entityData.OriginalIdSysArticulo = value; }			
		}
		
		/// <summary>
		/// 	Provides access to the IdGPArticulo property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable( true )]
		public virtual long? IdGPArticulo 
		{
			get { return entityData.IdGPArticulo; }
			set 
			{
				if ( entityData.IdGPArticulo == value )
					return;

				OnColumnChanging(EspeciesMedicadosColumn.IdGPArticulo, entityData.IdGPArticulo );
				entityData.IdGPArticulo = value;
				// IdGPArticulo is not part of the key, so EntityId is left unchanged here.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(EspeciesMedicadosColumn.IdGPArticulo, entityData.IdGPArticulo );
				OnPropertyChanged( "IdGPArticulo" );
			}
		}
		
		/// <summary>
		/// Simulate Foreign Key on an Entity by allowing an Entity object to be get and set on the IdEspecie column.
		/// </summary>
		/// <value>The source.</value>
		[Browsable( false ), XmlIgnore(), Bindable( false )]
		public virtual Especies IdEspecieSource
		{
			get { return entityData.IdEspecieSource; }
			set { entityData.IdEspecieSource = value; }
		}
		/// <summary>
		/// Simulate Foreign Key on an Entity by allowing an Entity object to be get and set on the IdSysArticulo column.
		/// </summary>
		/// <value>The source.</value>
		[Browsable( false ), XmlIgnore(), Bindable( false )]
		public virtual Medicados IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules and raises the <see cref="AfterAddValidationRules"/> event.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Meta Data
		/// <summary>
		/// 	The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "EspeciesMedicados"; }
		}

		/// <summary>
		/// 	The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdEspecie", "IdSysArticulo", "IdGPArticulo"};
			}
		}
		#endregion

        #region CloneExtended
		
		///<summary>
		/// Creates a new instance of the <see cref="EspeciesMedicados"/> class
		/// and copies over entity property data.
		/// <remarks>
		/// Returns a new <see cref="EspeciesMedicados"/> that is an independent memory copy of this instance.
		/// </remarks>
		/// </summary>
		/// <returns>A writeable copy of this <see cref="EspeciesMedicados"/> instance.</returns>
		protected virtual EspeciesMedicados Copy( IDictionary existingCopies )
		{
			if ( existingCopies == null ) 
				existingCopies = new Hashtable();
			EspeciesMedicados entityCopy = new EspeciesMedicados();
			// Records this copy before the related entities are cloned, so a cycle that leads back
			// here reuses entityCopy instead of recursing forever.
			if (! existingCopies.Contains(this)) existingCopies.Add(this, entityCopy);
			
			// Set all properties			
			entityCopy.SuppressEntityEvents = true;
			entityCopy.IdEspecie = this.IdEspecie;
			entityCopy.OriginalIdEspecie = this.OriginalIdEspecie; 
			entityCopy.IdSysArticulo = this.IdSysArticulo;
			entityCopy.OriginalIdSysArticulo = this.OriginalIdSysArticulo; 
			entityCopy.IdGPArticulo = this.IdGPArticulo; 
			if (this.IdEspecieSource != null && existingCopies.Contains(this.IdEspecieSource))
				entityCopy.IdEspecieSource = existingCopies[ this.IdEspecieSource ] as Especies;
			else
				entityCopy.IdEspecieSource = EspeciesMedicadosBase.MakeCopyOf( this.IdEspecieSource, existingCopies ) as Especies;
			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				entityCopy.IdSysArticuloSource = existingCopies[ this.IdSysArticuloSource ] as Medicados;
			else
				entityCopy.IdSysArticuloSource = EspeciesMedicadosBase.MakeCopyOf( this.IdSysArticuloSource, existingCopies ) as Medicados;
			foreach (DictionaryEntry o in this.CustomFields)
				entityCopy.SetPropertyValue( o.Key.ToString(), o.Value );
			// Set after the property setters, which may have changed the state, so the copy ends
			// up with exactly the source's state.
			entityCopy.EntityState = this.EntityState;
			entityCopy.SuppressEntityEvents = false;
			return entityCopy;
		}        		

		///<summary>
		/// Returns a copy of the current instance.
		///</summary>
		/// <returns>A copy of this <c>EspeciesMedicados</c> instance.</returns>
		public virtual EspeciesMedicados Copy()
		{
			return Copy( null );
		}

		#region ICloneable Members
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <remarks>This may or may not be really a deep (writeable) copy. 
		/// Use the DeepCopy method for sure a 'deep' (i.e. writeable) copy.</remarks>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return Copy( null );
		}
		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance, reusing already made copies.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone( IDictionary existingCopies )
		{
			return Copy( existingCopies );
		}		

		#region Statics
		/// <summary>
		/// Clones an ICloneable object. 
		/// </summary>
		/// <param name="x">ICloneable object to be cloned</param>
		/// <returns>The cloned object</returns>
		public static object MakeCopyOf( object x )
		{
			if ( x == null ) 
				return null;
			else if ( x is ICloneable )
			{
				return ( x as ICloneable ).Clone();
			}
			else
				throw new NotSupportedException( "Object Does Not Implement the ICloneable Interface." ); 			
		}		
		
		/// <summary>
		/// Clones a ICloneableEx object. 
		/// </summary>
		/// <param name="x">ICloneableEx object to be cloned</param>
		/// <returns>The cloned object</returns>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if ( x == null ) 
				return null;
			else if ( x is ICloneableEx )
			{
				return ( x as ICloneableEx ).Clone( existingCopies );
			}
			else if ( x is ICloneable )
			{
				return ( x as ICloneable ).Clone();
			}
			else
				throw new NotSupportedException( "Object Does Not Implement the ICloneable or IClonableEx Interface." ); 			
		}
		#endregion

		#endregion

		#region DeepCopy

		///<summary>
		/// Returns a writeable deep copy of this instance.
		///</summary>
		/// <returns>A new <c>EspeciesMedicados</c> instance.</returns>
		public virtual EspeciesMedicados DeepCopy()
		{	
			return EntityHelper.Clone( this as EspeciesMedicados ) as EspeciesMedicados;
		}

		#endregion DeepCopy

		#endregion

		#region Methods
		#region Cancel and Accept Changes Methods
		/// <summary>
		/// Restores the data saved by the last AcceptChanges. With no such snapshot it resets to an
		/// empty record in the Added state.
		/// </summary>
		public override void CancelChanges()
		{
			//Cancel uncommitted changes so edit buffer values are updated.
			((IEditableObject)this).CancelEdit();

			//Leave data in Added or Edit state so entity maintains
			//knowledge it is not in the database and remembers undo history.
			//So "rewind them all back."

			this.entityData = null;
			if (_originalData != null)
			{
				// Restores from a clone, so later edits never change the snapshot itself.
				this.entityData = _originalData.Clone() as EspeciesMedicadosBase.EspeciesMedicadosEntityData;
			}
			else
			{
				this.entityData = new EspeciesMedicadosBase.EspeciesMedicadosEntityData();
			}
		}

		/// <summary>
		/// Takes a snapshot of the current data as the new baseline for IsPropertyChanged,
		/// HasDataChanged and CancelChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as EspeciesMedicadosBase.EspeciesMedicadosEntityData;
		}
		#endregion
		
		#region IsPropertyChanged Methods
		/// <summary>
		/// 	Determines whether the specific column value has been changed.
		/// </summary>
		/// <param name="column"><see cref="EspeciesMedicadosColumn"/> to check.</param>
		/// <remarks>
		///		This method is useful in multi-user or disconnected environments. 
		/// </remarks>
		public bool IsPropertyChanged(EspeciesMedicadosColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case EspeciesMedicadosColumn.IdEspecie:
					// Counts the entity as changed until AcceptChanges has run once, because
					// _originalData starts null and only AcceptChanges or an assignment fills it.
					return this.entityData.IdEspecie != this._originalData.IdEspecie;

				case EspeciesMedicadosColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;

				case EspeciesMedicadosColumn.IdGPArticulo:
					return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether the entity data has been changed.
		/// </summary>
		/// <returns><c>true</c> if the data changed; otherwise, <c>false</c>.</returns>
		/// <example>
		/// 	<code>
		///     // Finds whether the entity data has changed.
		///     bool hadChanges = Entity.HasDataChanged();
		///     Console.WriteLine("Had Changes = {0}", hadChanges);
		///     </code>
		/// </example>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;

			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			result = result || (this.entityData.IdEspecie != this._originalData.IdEspecie);
			result = result || (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
			result = result || (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
			return result;
		}	
		#endregion
		
		/// <summary>
		/// Returns the entity's original entity key.
		/// </summary>
		public EspeciesMedicados GetOriginalEntity()
		{
			// The rebuilt entity goes through the public setters, so it starts in the Added state
			// and not in the original state.
			if(_originalData != null)
				return CreateEspeciesMedicados( _originalData.IdEspecie, _originalData.IdSysArticulo, _originalData.IdGPArticulo );
			else
				return (EspeciesMedicados)this.Clone();
		}		

		#region GetHashCode / Equals Methods

		public override bool Equals(object Object1)
		{
			// DBNull.Value is treated as unequal rather than as a null entity.
			if(	Object1 != null && 
				Object1 != DBNull.Value &&
				Object1 is EspeciesMedicadosBase)
				return EspeciesMedicadosBase.ValueEquals( this, ( EspeciesMedicadosBase ) Object1 );
			else
				return false;
		}
		
		public override int GetHashCode() 
		{			
			return 
				IdEspecie.GetHashCode() ^ 
				IdSysArticulo.GetHashCode() ^ (IdGPArticulo == null ? String.Empty : IdGPArticulo.ToString()).GetHashCode() ;
		}

		///<summary>
		///Compares if two entities contain the same data values.
		///</summary>
		/// <param name="toObject">The right operand.</param>
		/// <returns>True if the entities are considered equal.</returns>
		public virtual bool Equals(EspeciesMedicadosBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			
			return EspeciesMedicadosBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Allows value equality to be determined for entities that do not share any references.
		/// </summary>
		/// <param name="Object1">The left operand.</param>
		/// <param name="Object2">The right operand.</param>
		/// <returns>bool - true if the equality operator should return true.</returns>
		public static bool ValueEquals(EspeciesMedicadosBase Object1, EspeciesMedicadosBase Object2)
		{
			if( Object1 == null && Object2 == null )
				return true;
			else if ( Object1 == null ^ Object2 == null )
				return false;

			bool result = true;
			
			result = result && Object1.IdEspecie == Object2.IdEspecie;
			result = result && Object1.IdSysArticulo == Object2.IdSysArticulo;
			// A null IdGPArticulo on both sides counts as equal, while null on only one side makes
			// the entities unequal.
			if (Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
				result = result && Object1.IdGPArticulo == Object2.IdGPArticulo;
			else if (Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
				result = false;
			
			return result;
		}

		#endregion

		#region IComponent Members

		/* EspeciesMedicados does not require IComponent, but is included 
			 for binding flexibility. Class overriders may 
			 provide parent component if relevant.  
		*/		
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the Entity within its container.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		[field: NonSerialized]
		public event EventHandler Disposed;
		
	    #endregion
	    #region IDisposable Members

	    /// <summary>
	    /// Releases resources used by this EspeciesMedicadosBase object.
	    /// </summary>
		public virtual void Dispose()
		{
			// Drops the parent link before Disposed fires, so handlers see the entity detached.
			this.parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected virtual void Dispose( bool disposing )
		{      
		    if (disposing) 
		    {				
				if( Disposed != null )
					Disposed( this, EventArgs.Empty );
		    }      
		}
	    #endregion
	    
		#region IEntityKey Members

    	/// <summary>
    	/// 	Gets or sets the EntityId.
    	/// </summary>
    	/// <value>The <see cref="EspeciesMedicadosKey" /> that uniquely identifies the entity.</value>
		[XmlIgnore()]
		public virtual EspeciesMedicadosKey EntityId
		{
			get 
			{	
				// Created lazily from the current column values and bound back to this entity.
				if ( _entityId == null )
				{
					_entityId = new EspeciesMedicadosKey( this );
				}
				
				return _entityId;
			}
			set
			{
				// Binds the new key to this entity, so setting a key property updates the entity's
				// columns.
				if ( value != null )
					value.Entity = this;
			
				_entityId = value;
			}
		}
		
		#endregion
		
		#region IEntityPersistent Members

		/// <summary>
		/// Gets or sets the state of the entity in regards to persistence.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable( false ), XmlIgnore()]
		public override EntityState EntityState
		{
			get {return entityData.EntityState; }
			set 
			{
				if ( entityData.EntityState != value )
				{
					entityData.EntityState = value;
				}
			}
		}

		#region EntityTrackingKey
		/// <summary>
		/// 	Provides access to a unique identifier for an <see cref="EspeciesMedicados"/>  
		/// 	instance. Used when binding to a grid for example.
		/// </summary>
		/// <remarks>
		///		Returns a unique identifier for an <see cref="EspeciesMedicados"/>  instance.
		/// </remarks>
		/// <value>A unique identifier for an <see cref="EspeciesMedicados"/>  instance.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once and then cached, so a later change to IdEspecie or IdSysArticulo does
				// not change the key. For example, 3 and 15 give "EspeciesMedicados|3|15".
				if(this.entityTrackingKey == null)
				{
					this.entityTrackingKey = new StringBuilder("EspeciesMedicados")
						.Append("|")
						.Append(this.IdEspecie.ToString())
						.Append("|")
						.Append(this.IdSysArticulo.ToString()).ToString();
				}
					
				return this.entityTrackingKey; 
			}
			
			set
			{
				// A null value is ignored, so the cached key can never be reset through this
				// setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#endregion	    
		#endregion

		#region Object Overrides

		/// <summary>
		/// <para>Returns a <see cref="System.String">String</see> that represents the current <see cref="System.Object">Object</see>.</para>
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdEspecie: {0}{3}- IdSysArticulo: {1}{3}- IdGPArticulo: {2}{3}", this.IdEspecie, this.IdSysArticulo, (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()), System.Environment.NewLine, this.GetType());
		}

		#endregion

	#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(EspeciesMedicadosColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that was just changed.</param>
		public virtual void OnColumnChanged(EspeciesMedicadosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The value that the field is being changed to.</param>
		public virtual void OnColumnChanging(EspeciesMedicadosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				EspeciesMedicadosEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new EspeciesMedicadosEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that was just changed.</param>
		/// <param name="value">The new value of the field.</param>
		public virtual void OnColumnChanged(EspeciesMedicadosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				EspeciesMedicadosEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new EspeciesMedicadosEventArgs(column, value));

				// Parent-collection notification follows the ColumnChanged handlers and is skipped
				// with them when events are suppressed.
				OnEntityChanged();
			}
		}
	#endregion

		#region Original Data
		/// <summary>
		/// Gets the data as it was when the changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public EspeciesMedicadosBase.EspeciesMedicadosEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

	#region CancelAddNew
		///<summary>
		/// Event handler.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when after an Add new would by called when IEditableObject.CancelEdit is called 
		/// through data binding and the entity is new.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
	#endregion

    #region IEditableObject functions
		private EspeciesMedicadosBase.EspeciesMedicadosEntityData backupData;
		private bool inTxn = false;

		#region IEditableObject Members
		/// <summary>
		/// Only the first BeginEdit in a transaction takes the backup; nested calls from binding
		/// keep the earliest state.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as EspeciesMedicadosBase.EspeciesMedicadosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the backup object itself rather than a copy, so the backup is released
				// here.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is removed from its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((EspeciesMedicados)this);					
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A dirty row that was new to binding is marked Added even if its state
						// had moved on, so it is inserted.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit does not remove a row
				// that was already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
	#endregion

	#region Parent Collection functions
		[NonSerialized]
		private TList<EspeciesMedicados> parentCollection;

		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<EspeciesMedicados>; }
		}

		/// <summary>
		/// 	Called from any properties (set accessor) that would change 
		/// 	the state of the entity.	
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notification is held back during a binding edit transaction and while events
			// are suppressed.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as EspeciesMedicados);
			}
		}
	#endregion
	}

	#region EspeciesMedicadosComparer public class
	
	/// <summary>
	/// <para>Represents an instance of the <see cref="System.Collections.Generic.IComparer&lt;EspeciesMedicados&gt;">IComparer&lt;EspeciesMedicados&gt;</see> 
	/// interface for sorting the <see cref="EspeciesMedicados"/> entities.</para>
	/// </summary>
	public class EspeciesMedicadosComparer : System.Collections.Generic.IComparer<EspeciesMedicados>
	{

		/// <summary>
		/// The specified comparison to use when performing the comparison between two 
		/// <see cref="EspeciesMedicados"/> objects.
		/// </summary>
		private EspeciesMedicadosColumn whichComparison;	
		#region Constructors
		
		/// <summary>	
		/// <para>Instantiates a new instance of the Comparer&lt;EspeciesMedicados&gt; 
		/// using the default column for comparison.</para>
		/// </summary>
		public EspeciesMedicadosComparer()
			{
				whichComparison = (EspeciesMedicadosColumn)Enum.GetValues(typeof(EspeciesMedicadosColumn)).GetValue(0);
			}
				
		/// <summary>
		/// <para>Instantiates a new instance of the Comparer&lt;EspeciesMedicados&gt; 
		/// using a specified <see cref="EspeciesMedicados">EspeciesMedicados</see> 
		/// column for comparison.</para>
		/// </summary>
		/// <param name="column">The specified comparison to use to compare</param>
		public EspeciesMedicadosComparer(EspeciesMedicadosColumn column)
		{
			whichComparison = column;
		}
		#endregion			
		
		#region IComparer<EspeciesMedicados> Members

		/// <summary>
		/// <para>Determines whether two <see cref="EspeciesMedicados">EspeciesMedicados</see> are equal on the specified column.</para>
		/// </summary>
		/// <param name="a">A <see cref="EspeciesMedicados"/> object to compare.</param>
		/// <param name="b">A <see cref="EspeciesMedicados"/> object to compare.</param>
		/// <returns><c>true</c> if the compared values are equal.</returns>
		public bool Equals(EspeciesMedicados a, EspeciesMedicados b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// <para>Calculates the hash code for the <see cref="EspeciesMedicados"/>.</para>
		/// </summary>
		/// <param name="entity">A <see cref="EspeciesMedicados"/> object to calculate the hash code.</param>
        /// <returns>The hash code.</returns>
		public int GetHashCode(EspeciesMedicados entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// <para>Compares two <see cref="EspeciesMedicados"/> using a specified column.</para>
		/// </summary>
		/// <param name="a">A <see cref="EspeciesMedicados"/> object to compare.</param>
		/// <param name="b">A <see cref="EspeciesMedicados"/> object to compare.</param>
		/// <returns>A signed number indicating the relative values of this instance and value.</returns>
		public int Compare(EspeciesMedicados a, EspeciesMedicados b)
		{
			// The column name is passed as a string to a property-based comparer, so the enum
			// names must match the property names. The default comparer uses the enum's first (lowest)
			// defined member.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// <para>Gets or sets the specified column to use to compare two <see cref="EspeciesMedicados"/>.</para>
		/// </summary>
		public EspeciesMedicadosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion		
	}
	#endregion

	#region EspeciesMedicadosEventArgs class
	/// <summary>
	/// Provides data for the column events.
	/// </summary>
	public class EspeciesMedicadosEventArgs : System.EventArgs
	{
		private EspeciesMedicadosColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public EspeciesMedicadosEventArgs(EspeciesMedicadosColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public EspeciesMedicadosEventArgs(EspeciesMedicadosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public EspeciesMedicadosColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return value; }
		}
	}	
	#endregion

	#region EntityKey
	/// <summary>
	/// The <see cref="EspeciesMedicados"/> primary key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EspeciesMedicadosKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosKey"/> class.
		/// </summary>
		public EspeciesMedicadosKey()
		{		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EspeciesMedicadosKey(EspeciesMedicadosBase entity)
		{
			this.Entity = entity;
			if ( entity != null )
			{
			    IdEspecie = entity.IdEspecie;
			    IdSysArticulo = entity.IdSysArticulo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosKey"/> class.
		/// </summary>
		public EspeciesMedicadosKey(int _idEspecie, long _idSysArticulo)
		{
			this.IdEspecie = _idEspecie;
			this.IdSysArticulo = _idSysArticulo;
		}
		#endregion

		#region Properties
		
		private EspeciesMedicadosBase _entity;
		
		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public EspeciesMedicadosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		private int _idEspecie;
		
		/// <summary>
		/// IdEspecie
		/// </summary> 
		public int IdEspecie
		{
			get { return _idEspecie; }
			set
			{
				// Writes through to the bound entity, whose setter updates this key in turn; the
				// entity's equality guard stops the loop.
				if (Entity != null)
					Entity.IdEspecie = value;
				_idEspecie = value;
			}
		}
		
		private long _idSysArticulo;
		
		/// <summary>
		/// IdSysArticulo
		/// </summary> 
		public long IdSysArticulo
		{
			get { return _idSysArticulo; }
			set
			{
				if (Entity != null)
					Entity.IdSysArticulo = value;
				_idSysArticulo = value;
			}
		}
		#endregion

		#region Methods
		///<summary>
		/// Loads values from a dictionary into the properties of the entity.
		///</summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 and does not leave the old value in place.
				IdEspecie = values["IdEspecie"] != null ? (int)EntityUtil.ChangeType(values["IdEspecie"], typeof(int)) : (int)0;
				IdSysArticulo = values["IdSysArticulo"] != null ? (long)EntityUtil.ChangeType(values["IdSysArticulo"], typeof(long)) : (long)0;
			}
		}
		
		///<summary>
		/// Converts the entity into a dictionary of property names and values.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdEspecie", IdEspecie);
			values.Add("IdSysArticulo", IdSysArticulo);
			return values;
		}
		#endregion

		#region Object Overrides
		///<summary>
		/// Provides a string representation of the values of all key properties.
		///</summary>
		public override string ToString()
		{
			return string.Format("IdEspecie: {0}{2}IdSysArticulo: {1}{2}", IdEspecie, IdSysArticulo, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion	
}
