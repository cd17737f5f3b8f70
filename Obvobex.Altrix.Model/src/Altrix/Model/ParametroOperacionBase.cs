#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model.Validation;				
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model{
	///<summary>
	/// An object representation of the 'dbo.ParametroOperacion' table. [No description found]<br/>
	/// 
	///</summary>
	/// <remarks>
	///	This class is used as a base class for the <see cref="ParametroOperacion"/> class.
	/// </remarks>
	/// <seealso cref="ParametroOperacion"/>
	[Serializable, CLSCompliant(true)]
	public abstract class ParametroOperacionBase : Obvobex.Altrix.Model.EntityBase
				, IParametroOperacion, IEntityId<ParametroOperacionKey>, IEntity, System.ICloneable, ICloneableEx
				, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{

		#region Variable Declarations

		[Serializable, EditorBrowsable( EditorBrowsableState.Never )]
		public class ParametroOperacionEntityData : System.ICloneable, ICloneableEx
		{
			public long IdParametroOperacion = (long) 0x0;
			public int IdParametroProduccion = (int) 0;
			public string NombreParametro = (string) null;
			public int IdOperacion = (int) 0;
			public string ValorParametro = (string) null;
			public string ObservacionesProduccion = (string) null;
			public bool IdSysInternal = (bool) false;
			public int? IdNode = (int?) null;
			Operacion _idOperacionSource = null;
			OrganizacionActivo _idNodeSource = null;
			ParametroProduccion _idParametroProduccionSource = null;
			
			/// <summary>
			/// Holds the EntityState for the current record.
			/// </summary>
			[Browsable( false ), XmlIgnore]
			public EntityState EntityState 
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so an entity built by any constructor is treated as a new
			/// record until its state is set otherwise.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			
			/// <summary>
			/// Gets or sets _idOperacionSource.
			/// </summary>
			/// <value>The foreign key entity to set on the new record.</value>
			[Browsable( false ), XmlIgnore]
			public virtual Operacion IdOperacionSource
			{
				get
				{
					return _idOperacionSource;
				}
				set
				{
					_idOperacionSource = value;
				}
			}
			
			/// <summary>
			/// Gets or sets _idNodeSource.
			/// </summary>
			/// <value>The foreign key entity to set on the new record.</value>
			[Browsable( false ), XmlIgnore]
			public virtual OrganizacionActivo IdNodeSource
			{
				get
				{
					return _idNodeSource;
				}
				set
				{
					_idNodeSource = value;
				}
			}
			
			/// <summary>
			/// Gets or sets _idParametroProduccionSource.
			/// </summary>
			/// <value>The foreign key entity to set on the new record.</value>
			[Browsable( false ), XmlIgnore]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get
				{
					return _idParametroProduccionSource;
				}
				set
				{
					_idParametroProduccionSource = value;
				}
			}
			
			#region ICloneable Members

			public object Clone() 
			{		
				ParametroOperacionEntityData _tmp = new ParametroOperacionEntityData();
				_tmp.IdParametroOperacion = this.IdParametroOperacion;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdNode = this.IdNode;
				
				// This overload passes no identity map, so shared or cyclic references are copied
				// separately, and a cycle through these references would recurse without end.
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = ParametroOperacionBase.MakeCopyOf( this.IdOperacionSource ) as Operacion;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = ParametroOperacionBase.MakeCopyOf( this.IdNodeSource ) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null)
					_tmp.IdParametroProduccionSource = ParametroOperacionBase.MakeCopyOf( this.IdParametroProduccionSource ) as ParametroProduccion;
				// State is copied so a cloned backup restores the same Added, Changed or Unchanged
				// status.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone( System.Collections.IDictionary existingCopies ) 
			{		
				// A null map starts a fresh copy graph; callers that pass one in share identity
				// across several Clone calls.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				
				ParametroOperacionEntityData _tmp = new ParametroOperacionEntityData();
				
				_tmp.IdParametroOperacion = this.IdParametroOperacion;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdNode = this.IdNode;
				if (this.IdOperacionSource != null)
				{
					// The shared dictionary maps each source object to its copy, so an object
					// reachable through several paths is copied once and shared in the new graph.
					if (existingCopies.Contains(this.IdOperacionSource))
						_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
					else
						_tmp.IdOperacionSource = ParametroOperacionBase.MakeCopyOf( this.IdOperacionSource, existingCopies ) as Operacion;
				}
				if (this.IdNodeSource != null)
				{
					if (existingCopies.Contains(this.IdNodeSource))
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
					else
						_tmp.IdNodeSource = ParametroOperacionBase.MakeCopyOf( this.IdNodeSource, existingCopies ) as OrganizacionActivo;
				}
				if (this.IdParametroProduccionSource != null)
				{
					if (existingCopies.Contains(this.IdParametroProduccionSource))
						_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
					else
						_tmp.IdParametroProduccionSource = ParametroOperacionBase.MakeCopyOf( this.IdParametroProduccionSource, existingCopies ) as ParametroProduccion;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneable Members
			
		}// End of Entity Data Structure
		
		ParametroOperacionEntityData entityData;
		ParametroOperacionEntityData _originalData;
		ParametroOperacionEntityData backupData;
		string entityTrackingKey;
		[NonSerialized]
		TList<ParametroOperacion> parentCollection;
		ParametroOperacionKey _entityId;
		bool inTxn = false;
		ISite _site = null;

		#endregion

		#region Source Foreign Key Property


		/// <summary>
		/// 	Gets or sets the IdOperacionSource.
		/// </summary>
		/// <value>The property value for IdOperacionSource.</value>
		/// <remarks>
		/// This property refers to the Operacion object that is referenced
		/// by this ParametroOperacion object.
		/// </remarks>
		/// <seealso cref="Obvobex.Zennolin.Model.ParametroOperacion"/>
		/// <seealso cref="Obvobex.Zennolin.Model.Operacion"/>
		[Browsable( false ), XmlIgnore, Bindable( BindableSupport.No )]
		public virtual Operacion IdOperacionSource
		{
			get
			{
				return entityData.IdOperacionSource;
			}
			set
			{
				entityData.IdOperacionSource = value;
			}
		}






		/// <summary>
		/// 	Gets or sets the IdNodeSource.
		/// </summary>
		/// <value>The property value for IdNodeSource.</value>
		/// <remarks>
		/// This property refers to the OrganizacionActivo object that is referenced
		/// by this ParametroOperacion object.
		/// </remarks>
		/// <seealso cref="Obvobex.Zennolin.Model.ParametroOperacion"/>
		/// <seealso cref="Obvobex.Zennolin.Model.OrganizacionActivo"/>
		[Browsable( false ), XmlIgnore, Bindable( BindableSupport.No )]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return entityData.IdNodeSource;
			}
			set
			{
				entityData.IdNodeSource = value;
			}
		}






		/// <summary>
		/// 	Gets or sets the IdParametroProduccionSource.
		/// </summary>
		/// <value>The property value for IdParametroProduccionSource.</value>
		/// <remarks>
		/// This property refers to the ParametroProduccion object that is referenced
		/// by this ParametroOperacion object.
		/// </remarks>
		/// <seealso cref="Obvobex.Zennolin.Model.ParametroOperacion"/>
		/// <seealso cref="Obvobex.Zennolin.Model.ParametroProduccion"/>
		[Browsable( false ), XmlIgnore, Bindable( BindableSupport.No )]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get
			{
				return entityData.IdParametroProduccionSource;
			}
			set
			{
				entityData.IdParametroProduccionSource = value;
			}
		}





		#endregion
		
	
		#region ColumnChanging event handler

		/// <summary>
		/// The ColumnChanging event is raised when a new value is set to any properties. 
		/// </summary>
		/// <seealso cref="ParametroOperacionColumn"/>
	[field: NonSerialized]	public event ParametroOperacionEventHandler ColumnChanging;
	
		#endregion

		#region ColumnChanged event handler
	
		/// <summary>
		/// The ColumnChanged event is raised after a new value is set to any properties. 
		/// </summary>
		/// <seealso cref="ParametroOperacionColumn"/>
		[field: NonSerialized]	public event ParametroOperacionEventHandler ColumnChanged;
		#endregion
		
		#region Default ( Empty ) Class Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOperacionBase"/> class.
		/// </summary>
		public ParametroOperacionBase()
		{		
			this.entityData = new ParametroOperacionEntityData();
			this.backupData = null;
		}
		#endregion // End of Default ( Empty ) Class Constructor

		#region Required Fields Only Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOperacionBase"/> class.
		/// </summary>
		public ParametroOperacionBase( int _idParametroProduccion, string _nombreParametro, int _idOperacion, string _valorParametro, string _observacionesProduccion, bool _idSysInternal, int? _idNode) : this()
		{
			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdOperacion = _idOperacion;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdSysInternal = _idSysInternal;
			this.IdNode = _idNode;
		}
		#endregion // End Required Fields Only Constructor

		#region Required Fields Only Static Create Method
		/// <summary>
		/// Create a new ParametroOperacion object using the required fields only.
		/// </summary>
		/// <returns>A new ParametroOperacion object.</returns> 
		public static ParametroOperacion CreateParametroOperacion(int _idParametroProduccion, string _nombreParametro, int _idOperacion, string _valorParametro, string _observacionesProduccion, bool _idSysInternal, int? _idNode)
		{
			ParametroOperacion _newParametroOperacion = new ParametroOperacion();		
			_newParametroOperacion.IdParametroProduccion = _idParametroProduccion;
			_newParametroOperacion.NombreParametro = _nombreParametro;
			_newParametroOperacion.IdOperacion = _idOperacion;
			_newParametroOperacion.ValorParametro = _valorParametro;
			_newParametroOperacion.ObservacionesProduccion = _observacionesProduccion;
			_newParametroOperacion.IdSysInternal = _idSysInternal;
			_newParametroOperacion.IdNode = _idNode;
			
			return _newParametroOperacion;
		}
		#endregion

		#region Properties	

		#region IdParametroOperacion
		
		/// <summary>
		/// 	Gets or sets the IdParametroOperacion column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes),
		System.ComponentModel.ReadOnly(false)]
		public virtual long IdParametroOperacion
		{
			get
			{
				return this.entityData.IdParametroOperacion;
			}
			set
			{
				// The early return means assigning the current value raises no events and leaves
				// EntityState unchanged.
				if( this.entityData.IdParametroOperacion == value )
					return;
		
        		// The changing event receives the old value and the changed event the new one, so
        		// handlers can see both sides of the edit.
        		OnColumnChanging(ParametroOperacionColumn.IdParametroOperacion, this.entityData.IdParametroOperacion );

				this.entityData.IdParametroOperacion = value;
				// Keeps the lazily created EntityId in step with the primary key; reading EntityId
				// here creates the key on first use if none exists yet.
				this.EntityId.IdParametroOperacion = value;
				// Only Unchanged moves to Changed; Added stays Added so a new record is not turned
				// into an update.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.IdParametroOperacion, this.entityData.IdParametroOperacion );
				OnPropertyChanged("IdParametroOperacion");
			}
		}
		#endregion
		#region IdParametroProduccion
		
		/// <summary>
		/// 	Gets or sets the IdParametroProduccion column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdParametroProduccion
		{
			get
			{
				return this.entityData.IdParametroProduccion;
			}
			set
			{
				if( this.entityData.IdParametroProduccion == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.IdParametroProduccion, this.entityData.IdParametroProduccion );

				this.entityData.IdParametroProduccion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.IdParametroProduccion, this.entityData.IdParametroProduccion );
				OnPropertyChanged("IdParametroProduccion");
			}
		}
		#endregion
		#region NombreParametro
		
		/// <summary>
		/// 	Gets or sets the NombreParametro column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string NombreParametro
		{
			get
			{
				return this.entityData.NombreParametro;
			}
			set
			{
				if( this.entityData.NombreParametro == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.NombreParametro, this.entityData.NombreParametro );

				this.entityData.NombreParametro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.NombreParametro, this.entityData.NombreParametro );
				OnPropertyChanged("NombreParametro");
			}
		}
		#endregion
		#region IdOperacion
		
		/// <summary>
		/// 	Gets or sets the IdOperacion column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdOperacion
		{
			get
			{
				return this.entityData.IdOperacion;
			}
			set
			{
				if( this.entityData.IdOperacion == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.IdOperacion, this.entityData.IdOperacion );

				this.entityData.IdOperacion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.IdOperacion, this.entityData.IdOperacion );
				OnPropertyChanged("IdOperacion");
			}
		}
		#endregion
		#region ValorParametro
		
		/// <summary>
		/// 	Gets or sets the ValorParametro column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ValorParametro
		{
			get
			{
				return this.entityData.ValorParametro;
			}
			set
			{
				if( this.entityData.ValorParametro == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.ValorParametro, this.entityData.ValorParametro );

				this.entityData.ValorParametro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.ValorParametro, this.entityData.ValorParametro );
				OnPropertyChanged("ValorParametro");
			}
		}
		#endregion
		#region ObservacionesProduccion
		
		/// <summary>
		/// 	Gets or sets the ObservacionesProduccion column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesProduccion
		{
			get
			{
				return this.entityData.ObservacionesProduccion;
			}
			set
			{
				if( this.entityData.ObservacionesProduccion == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion );

				this.entityData.ObservacionesProduccion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion );
				OnPropertyChanged("ObservacionesProduccion");
			}
		}
		#endregion
		#region IdSysInternal
		
		/// <summary>
		/// 	Gets or sets the IdSysInternal column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get
			{
				return this.entityData.IdSysInternal;
			}
			set
			{
				if( this.entityData.IdSysInternal == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.IdSysInternal, this.entityData.IdSysInternal );

				this.entityData.IdSysInternal = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.IdSysInternal, this.entityData.IdSysInternal );
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion
		#region IdNode
		
		/// <summary>
		/// 	Gets or sets the IdNode column value.
		/// </summary>
		/// <value>The column value.</value>
		/// <remarks>
		/// This is the table propery.
		/// </remarks>
		/// <seealso cref="ParametroOperacionColumn"/>
		[System.ComponentModel.DescriptionAttribute(@""),
		System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? IdNode
		{
			get
			{
				return this.entityData.IdNode;
			}
			set
			{
				if( this.entityData.IdNode == value )
					return;
		
        		OnColumnChanging(ParametroOperacionColumn.IdNode, this.entityData.IdNode );

				this.entityData.IdNode = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;

				OnColumnChanged(ParametroOperacionColumn.IdNode, this.entityData.IdNode );
				OnPropertyChanged("IdNode");
			}
		}
		#endregion

		#endregion

		#region Validation
		
		#region AddValidationRules
		/// <summary>
		/// Raised after the validation rules of an instance have been added.
		/// Subscribers can add their own logic for validating the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		///<summary>
		/// Adds Validation rules for this instance
		/// </summary>
		protected override void AddValidationRules()
		{
		
			// Limits are 150, 4000 and 512 characters; a null string is left to
			// CommonRules.StringMaxLength to judge.
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreParametro","Nombre Parametro",150));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro","Valor Parametro",4000));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion","Observaciones Produccion",512));
			// Runs after the built-in rules, so subscribers can add more rules to every instance;
			// the event is static and applies to all entities of this type.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		#endregion
		
		#region Extended Properties
		/// <summary>
		/// Gets the name of the table that this entity represents.
		/// </summary>
		/// <value>The name of the table this entity represents.</value>
		[Browsable( false ), XmlIgnore]
		public override string TableName
		{
			get { return @"ParametroOperacion"; }
		}
		
		[Browsable( false ), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {@"IdParametroOperacion", @"IdParametroProduccion", @"NombreParametro", @"IdOperacion", @"ValorParametro", @"ObservacionesProduccion", @"IdSysInternal", @"IdNode"}; }
		}
		#endregion


		#region Cancel Add New Events




		/// <summary>
		/// The CancelAddNew event is raised whenever CancelEdit is invoked on the Entity as part of 
		/// Mid Tier Infrastructure to support Data Bindable components
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
			
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>	
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion



		#region IEditableObject members

		/// <exclude/>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a backup; nested calls while inTxn is true keep
				// the earliest state, as data-binding components may call BeginEdit repeatedly.
				this.backupData = this.entityData.Clone() as ParametroOperacionEntityData;
				inTxn = true;
			}
		}
		
		/// <exclude/>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data wholesale, including EntityState and the
				// source references.
				entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// bindingIsNew marks a row added through binding; cancelling that edit removes it
				// from the parent list so an abandoned new row does not remain.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ParametroOperacion)this);
				}
			}
		}

		/// <exclude/>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row added through binding becomes Added only when it was actually
						// edited, and the flag is cleared in either case below.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit will no longer remove
				// the row from the collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion



        
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable( false ), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of ParametroOperacion becomes null through the as
			// cast, quietly detaching the entity.
			set { this.parentCollection = value as TList<ParametroOperacion>; }
		}
		
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents)
			{
				// While a binding edit is open, the parent collection is not notified on each
				// column change; it is notified only for edits made outside a transaction.
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as ParametroOperacion);
				}
			}
		}
		
		#region System.ICloneable Members

		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of this instance.
		/// </returns>
		protected virtual ParametroOperacion Copy(System.Collections.IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ParametroOperacion _tmp = new ParametroOperacion();
			// The new copy is registered before its references are copied, so a reference cycle
			// that leads back to this entity reuses the copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);
			// Events are suppressed while the property setters run so building the copy raises no
			// column or collection notifications; they are turned back on just before returning.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdParametroOperacion = this.IdParametroOperacion;
			_tmp.IdParametroProduccion = this.IdParametroProduccion;
			_tmp.NombreParametro = this.NombreParametro;
			_tmp.IdOperacion = this.IdOperacion;
			_tmp.ValorParametro = this.ValorParametro;
			_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
			_tmp.IdSysInternal = this.IdSysInternal;
			_tmp.IdNode = this.IdNode;
			if (this.IdOperacionSource != null)
			{
				if (existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					_tmp.IdOperacionSource = ParametroOperacionBase.MakeCopyOf( this.IdOperacionSource, existingCopies ) as Operacion;
			}
			if (this.IdNodeSource != null)
			{
				if (existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = ParametroOperacionBase.MakeCopyOf( this.IdNodeSource, existingCopies ) as OrganizacionActivo;
			}
			if (this.IdParametroProduccionSource != null)
			{
				if (existingCopies.Contains(this.IdParametroProduccionSource))
					_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				else
					_tmp.IdParametroProduccionSource = ParametroOperacionBase.MakeCopyOf( this.IdParametroProduccionSource, existingCopies ) as ParametroProduccion;
			}
			
			// Custom fields are carried over by name through SetPropertyValue, so only values that
			// setter accepts reach the copy.
			foreach (System.Collections.DictionaryEntry pair in this.CustomFields)
				_tmp.SetPropertyValue(pair.Key.ToString(), pair.Value);
			// State is copied last because each setter above may move the copy from Unchanged to
			// Changed; setting it here makes the copy's state match the source exactly.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of this instance.
		/// </returns>
		public virtual ParametroOperacion Copy()
		{	
			return this.Copy(null);
		}
		
		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{	
			return this.Copy(null);
		}

		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of this instance.
		/// </returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///		Returns a deep copy of the specified object.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of the specified object.
		/// </returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Returns a deep copy of this instance.
		/// </summary>
		/// <returns>
		///		A new object that is a copy of this instance.
		/// </returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Performs a <see cref="Copy()"/> and casts the result to an <see cref="ParametroOperacion"/> object.
		/// </summary>
		/// <returns>A new ParametroOperacion instance.</returns>
		public virtual ParametroOperacion DeepCopy()
		{
			return EntityHelper.Clone<ParametroOperacion>(this as ParametroOperacion);
		}

		#endregion
		#region Cancel changes

		/// <summary>
		/// 	Cancels the property value changes of the entity and fires the CancelChanges event.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit is called first so any open binding edit is closed and inTxn reset before
			// entityData is replaced; otherwise a later EndEdit would act on a stale transaction.
			System.ComponentModel.IEditableObject objectWithDefaultProperties = this;
			objectWithDefaultProperties.CancelEdit();
			entityData = null;
			// Without an accepted snapshot the entity falls back to an empty record whose
			// EntityState is Added, discarding every value set so far.
			if (_originalData != null)
			{
				// A copy is restored rather than the snapshot itself, so later edits cannot alter
				// _originalData.
				entityData = _originalData.Clone() as ParametroOperacionEntityData;
			}else{
				entityData = new ParametroOperacionEntityData();
			}
		}

		#endregion
		#region AcceptChanges override
		/// <summary>
		/// 	Commits all changes made to the entity since the last time
		/// 	AcceptChanges was called. If object has a temporary ID, this methods calls <see cref="EntityBase.RefreshEntityId"/>.
		/// </summary>
		public override void AcceptChanges()
		{
            base.AcceptChanges();
            _originalData = null;
            // The snapshot is taken after the base commit, so the original values reflect the
            // state that was just accepted; CancelChanges and IsPropertyChanged read from it.
            _originalData = entityData.Clone() as ParametroOperacionEntityData;
		}
		#endregion
		
		#region IsPropertyChanged	
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">One of the <see cref="ParametroOperacionColumn"/> enumeration values.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ParametroOperacionColumn column)
		{
			if(_originalData == null)
				return true;
			switch (column)
			{
				case ParametroOperacionColumn.IdParametroOperacion:
					// Until AcceptChanges has stored an original snapshot, the entity counts as
					// changed.
					return this.entityData.IdParametroOperacion != _originalData.IdParametroOperacion;
				case ParametroOperacionColumn.IdParametroProduccion:
					return this.entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
				case ParametroOperacionColumn.NombreParametro:
					return this.entityData.NombreParametro != _originalData.NombreParametro;
				case ParametroOperacionColumn.IdOperacion:
					return this.entityData.IdOperacion != _originalData.IdOperacion;
				case ParametroOperacionColumn.ValorParametro:
					return this.entityData.ValorParametro != _originalData.ValorParametro;
				case ParametroOperacionColumn.ObservacionesProduccion:
					return this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
				case ParametroOperacionColumn.IdSysInternal:
					return this.entityData.IdSysInternal != _originalData.IdSysInternal;
				case ParametroOperacionColumn.IdNode:
					return this.entityData.IdNode != _originalData.IdNode;
				default:
					return false;
			}
		}		
	
		/// <summary>
		/// Determines whether the current entity has Valuable changes.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the entity is dirty and it has valuable changes; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if(_originalData == null)
				return true;
			// Each comparison is short-circuited by the ||, so once one column differs the rest
			// are not evaluated. Like IsPropertyChanged, this counts the entity as changed until
			// AcceptChanges sets _originalData.
			_dataChanged = _dataChanged || this.entityData.IdParametroOperacion != _originalData.IdParametroOperacion;
			_dataChanged = _dataChanged || this.entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
			_dataChanged = _dataChanged || this.entityData.NombreParametro != _originalData.NombreParametro;
			_dataChanged = _dataChanged || this.entityData.IdOperacion != _originalData.IdOperacion;
			_dataChanged = _dataChanged || this.entityData.ValorParametro != _originalData.ValorParametro;
			_dataChanged = _dataChanged || this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
			_dataChanged = _dataChanged || this.entityData.IdSysInternal != _originalData.IdSysInternal;
			_dataChanged = _dataChanged || this.entityData.IdNode != _originalData.IdNode;
			return _dataChanged;
		}
		
		#endregion
		
		#region GetOriginalEntity	
		
		/// <summary>
		/// Gets a copy of the original <see cref="ParametroOperacion"/>
		/// </summary>
		public ParametroOperacion GetOriginalEntity()
		{
			if( _originalData != null )
				return CreateParametroOperacion(_originalData.IdParametroProduccion, _originalData.NombreParametro, _originalData.IdOperacion, _originalData.ValorParametro, _originalData.ObservacionesProduccion, _originalData.IdSysInternal, _originalData.IdNode);
			else
				return (ParametroOperacion)this.Clone();
		}		
		
		#endregion
				
		#region Equals
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="ParametroOperacion"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="ParametroOperacion"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="EntityBase"/>;
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal, so comparison with a non-entity simply
			// returns false.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroOperacionBase)
				return ParametroOperacionBase.ValueEquals(this, (ParametroOperacionBase)Object1);
			else
				return false;
		}
		#endregion

		#region GetHashCode	
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="ParametroOperacion"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash combines every column with XOR, matching ValueEquals, which compares all
			// columns; editing any column therefore changes the hash, so an entity should not be
			// mutated while it is a key in a hashed collection.
			return  	this.IdParametroOperacion.GetHashCode()
						^ 	this.IdParametroProduccion.GetHashCode()
						^ 	(this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode()
						^ 	this.IdOperacion.GetHashCode()
						^ 	(this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode()
						^ 	(this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()).GetHashCode()
						^ 	this.IdSysInternal.GetHashCode()
						^ 	(!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode();
		}
		#endregion


		#region Equals
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="ParametroOperacion"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametroOperacionBase"/> to compare with the current <see cref="EntityBase"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="EntityBase"/>;
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ParametroOperacionBase toObject)
		{
			if(toObject == null)
				return false;
			return ParametroOperacionBase.ValueEquals(this, toObject);
		}
		#endregion
		
		#region ValueEquals
		/// <summary>
		/// Compares the values of two objects to check whether they are the same.
		/// If both <paramref name="Object1" /> and <paramref name="Object2" /> are <see langword="null" />, return value is <see langword="true" />.
		/// </summary>
		/// <param name="Object1">First <see cref="ParametroOperacion"/> object instance to compare.</param>
		/// <param name="Object2">Second <see cref="ParametroOperacion"/> object instance to compare.</param>
		/// <returns>
		/// 	<c>true</c> if both objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ParametroOperacionBase Object1, ParametroOperacionBase Object2)
		{
			if( Object1 == null && Object2 == null )
				return true;
			else if( Object1 == null ^ Object2 == null )
				return false;

			bool _equals = true;
		
			_equals &= Object1.IdParametroOperacion == Object2.IdParametroOperacion; 
			_equals &= Object1.IdParametroProduccion == Object2.IdParametroProduccion; 

			// Strings are equal when both are null or both hold the same text; exactly one null
			// makes the entities unequal.
			if( Object1.NombreParametro != null && Object2.NombreParametro != null )
			{
				_equals &= Object1.NombreParametro == Object2.NombreParametro;
			}
			else if( Object1.NombreParametro == null ^ Object2.NombreParametro == null )
			{
				_equals = false;
			}

			_equals &= Object1.IdOperacion == Object2.IdOperacion; 

			if( Object1.ValorParametro != null && Object2.ValorParametro != null )
			{
				_equals &= Object1.ValorParametro == Object2.ValorParametro;
			}
			else if( Object1.ValorParametro == null ^ Object2.ValorParametro == null )
			{
				_equals = false;
			}

			if( Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null )
			{
				_equals &= Object1.ObservacionesProduccion == Object2.ObservacionesProduccion;
			}
			else if( Object1.ObservacionesProduccion == null ^ Object2.ObservacionesProduccion == null )
			{
				_equals = false;
			}

			_equals &= Object1.IdSysInternal == Object2.IdSysInternal; 
			// For int? the == operator already handles nulls; the explicit branches give the same
			// result as the string columns.
			if( Object1.IdNode != null && Object2.IdNode != null )
			{
				_equals &= Object1.IdNode == Object2.IdNode;
			}
			else if( Object1.IdNode == null ^ Object2.IdNode == null )
			{
				_equals = false;
			}

			return _equals;
		}
		#endregion
		
		#region ISite Members

		/// <exclude/>
		[XmlIgnore, SoapIgnore, Browsable( false )]
		public ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Occurs whenever this Entity is Disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Called when this entity is Disposed.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised, so handlers see the
			// entity already detached from its collection.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Called when this entity is Disposed.
		/// </summary>
		/// <param name="disposing">true if disposing.</param>
		protected virtual void Dispose(bool disposing)
		{
			// The event fires only on an explicit dispose, never from a finalizer path.
			if(disposing){
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
	

		#region IEntityId Implementation

		/// <summary>
		/// 	An <see cref="Obvobex.Zennolin.Model.ParametroOperacionKey"/> instance that can be used as a 
		/// dictionary key for this Entity Type
		/// </summary>
		[XmlIgnore]
		public virtual ParametroOperacionKey EntityId
		{
			get {
				if( _entityId == null )
				{
					// Created lazily and bound back to this entity, so the key follows the entity
					// rather than holding a snapshot of the id at creation time.
					_entityId = new ParametroOperacionKey(this);
				}
				return _entityId;
			}
			set
			{
				if( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion
		
		#region Data Properties			
		
		/// <summary>
		/// Holds the EntityState for the current record.
		/// </summary>
		[Browsable( false ), XmlIgnore]
		public override EntityState EntityState 
		{
			// State lives inside entityData, so replacing that data by CancelEdit, CancelChanges
			// or a backup also replaces the state.
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Represents the original values for the current entity instance.
		/// </summary>
		[Browsable( false )]
		public ParametroOperacionEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		
		#endregion
		#region EntityTrackingKey	
		/// <summary>
		/// Returns a String value that can be used to track this entity within a <see cref="Queue"/>.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ParametroOperacion").Append("|").Append( this.IdParametroOperacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method
		/// <summary>
		/// Create a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of this instance.</returns>
		public override string ToString()
		{
			// Index 9 is the runtime type and index 8 the newline, so the output starts with the
			// class name followed by one line per column.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{9}{8}- IdParametroOperacion: {0}{8}- IdParametroProduccion: {1}{8}- NombreParametro: {2}{8}- IdOperacion: {3}{8}- ValorParametro: {4}{8}- ObservacionesProduccion: {5}{8}- IdSysInternal: {6}{8}- IdNode: {7}{8}",
				IdParametroOperacion, IdParametroProduccion, (NombreParametro == null ? string.Empty : NombreParametro.ToString()), IdOperacion, (ValorParametro == null ? string.Empty : ValorParametro.ToString()), (ObservacionesProduccion == null ? string.Empty : ObservacionesProduccion.ToString()), IdSysInternal, (!IdNode.HasValue ? string.Empty : IdNode.ToString()), Environment.NewLine, GetType());
		}
		#endregion// End ToString() Method

		#region OnColumnChanging / OnColumnChanged		
		/// <summary>
		/// Raises the ColumnChanging event for ParametroOperacionColumn.
		/// </summary>
		/// <param name="column">The event column.</param>
		public virtual void OnColumnChanging(ParametroOperacionColumn column)
		{
			// With a null value, handlers get the column without any old value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for ParametroOperacionColumn.
		/// </summary>
		/// <param name="column">The event column.</param>
		public virtual void OnColumnChanged(ParametroOperacionColumn column)
		{
			// With a null value, handlers get the column without any new value.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event for ParametroOperacionColumn.
		/// </summary>
		/// <param name="column">The event column.</param>
		/// <param name="value">The event value.</param>
		public virtual void OnColumnChanging(ParametroOperacionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ParametroOperacionEventHandler handler = ColumnChanging;
				if((handler != null)){
					handler(this, new ParametroOperacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for ParametroOperacionColumn.
		/// </summary>
		/// <param name="column">The event column.</param>
		/// <param name="value">The event value.</param>
		public virtual void OnColumnChanged(ParametroOperacionColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ParametroOperacionEventHandler handler = ColumnChanged;
				if((handler != null))
				{
					handler(this, new ParametroOperacionEventArgs(column, value));
				}
				// Runs after the ColumnChanged handlers and only when events are not suppressed,
				// so copies built with suppression on never notify a collection.
				OnEntityChanged();
			}
		}
		#endregion
			
		/// <summary>
		/// Returns whether the entity is internal to the system.
		/// </summary>
		[Browsable( false )]
		public override bool IsInternal
		{
			// IdSysInternal is exposed as the base class's internal-record flag.
			get { return this.IdSysInternal; }
		}

		#region Serializable Delegate For Cancel Add New Event
		/// <summary>
		/// Declared as a nested public delegate so CancelAddNew has a named handler type; the event
		/// field itself is marked NonSerialized, so subscribers are never carried across
		/// serialization.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
	#region ParametroOperacionEventArgs
    /// <summary>
    /// Provides data for the <see cref="ParametroOperacionBase.ColumnChanging"/> and <see cref="ParametroOperacionBase.ColumnChanged"/>  events.
    /// </summary>
	public class ParametroOperacionEventArgs : System.EventArgs
	{
		#region Class Member Declarations
		private ParametroOperacionColumn column;
		private object value;
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOperacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public ParametroOperacionEventArgs(ParametroOperacionColumn column)
		{	
			this.column = column;
		}	
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOperacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public ParametroOperacionEventArgs(ParametroOperacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Constructors
		
		#region Public Properties
		/// <summary>
		/// Gets the column for the change event being raised.
		/// </summary>
		/// <value>One of the <see cref="ParametroOperacionColumn"/> values.</value>
		public ParametroOperacionColumn Column
		{
			get{ return this.column; }
		}
		
		/// <summary>
		/// Gets the new value for the column being changed.
		/// </summary>
		public object Value
		{
			get{ return this.value; }
		}
		#endregion
	}
	#endregion
}
