#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

using System.Text;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Xml.Serialization;

using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region ParametroBase Class

	/// <summary>
	/// This class is the base class for the <see cref="Parametro"/> class.
	/// </summary>	
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class ParametroBase 
        : EntityBase, IParametro, IEntityId<ParametroKey>, System.ComponentModel.IEditableObject, ICloneable, ICloneableEx, System.ComponentModel.IComponent
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the live column values; every property getter and setter reads and writes here,
		/// and CancelEdit or CancelChanges may replace the whole object.
		/// </summary>
		private ParametroEntityData entityData;						
		/// <summary>
		/// Snapshot taken at the last AcceptChanges; CancelChanges, HasDataChanged,
		/// IsPropertyChanged and GetOriginalEntity compare against or restore from it. It stays
		/// null until the first AcceptChanges.
		/// </summary>
		private ParametroEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit; it is non-null only while an edit session is open
		/// (inTxn is true).
		/// </summary>
		private ParametroEntityData backupData;

        private string entityTrackingKey;
	    /// <summary>
	    /// Not serialized, so a deserialized instance has no parent list until ParentCollection is
	    /// set again.
	    /// </summary>
	    [NonSerialized] private TList<Parametro> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; a nested BeginEdit is ignored while this
		/// is set, and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
        
		#endregion
		
		#region Static Fields
		
		 /// <summary>
		 /// Fires after <see cref="Parametro"/> instance rules are applied in <see cref="M:AddValidationRules"/> method.
		 /// </summary>
		 /// <seealso cref="M:AddValidationRules"/>
		 /// <seealso cref="PropertyChanged"/>
		 static public event EntityEventHandler AfterAddValidationRules;
		
		#endregion	
		
		#region Events
		
		/// <summary>
		/// Fires when the value of a column is changing.
		/// </summary>		
		/// <seealso cref="ParametroEventHandler"/>
		/// <seealso cref="E:PropertyChanged"/>
		/// <seealso cref="E:CancelAddNew"/>
		[field:NonSerialized] public event ParametroEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires when the value of a column has changed.
		/// </summary>
		/// <seealso cref="ParametroEventHandler"/>
		/// <seealso cref="E:PropertyChanged"/>
		/// <seealso cref="E:CancelAddNew"/>
		[field:NonSerialized] public event ParametroEventHandler ColumnChanged;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroBase"/> class.
		/// </summary>
		public ParametroBase()
		{
			entityData = new ParametroEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroBase"/> class.
		/// </summary>
		public ParametroBase(int _idParametro, string _parametro, string _descripcionParametro, int? _idTipoParametro, bool _automatico, int? _pLC, decimal _valor, string _idUnidadBase, int? _idNode)
		{
			entityData = new ParametroEntityData();
			backupData = null;
		
			IdParametro = _idParametro;
			// this. refers to the property, since Parametro is also a type name.
			this.Parametro = _parametro;
			DescripcionParametro = _descripcionParametro;
			IdTipoParametro = _idTipoParametro;
			Automatico = _automatico;
			PLC = _pLC;
			Valor = _valor;
			IdUnidadBase = _idUnidadBase;
			IdNode = _idNode;
		}

		/// <summary>
		/// Creates a new <see cref="Parametro"/> instance.
		/// </summary>
		public static Parametro CreateParametro(int _idParametro, string _parametro, string _descripcionParametro, int? _idTipoParametro, bool _automatico, int? _pLC, decimal _valor, string _idUnidadBase, int? _idNode)
		{
			// Goes through the setters, so column events fire on the new object, but its state
			// stays Added because the setters only promote Unchanged.
			Parametro newParametro = new Parametro();
			newParametro.IdParametro = _idParametro;
			newParametro.Parametro = _parametro;
			newParametro.DescripcionParametro = _descripcionParametro;
			newParametro.IdTipoParametro = _idTipoParametro;
			newParametro.Automatico = _automatico;
			newParametro.PLC = _pLC;
			newParametro.Valor = _valor;
			newParametro.IdUnidadBase = _idUnidadBase;
			newParametro.IdNode = _idNode;
			return newParametro;
		}

        #endregion
		
		#region Properties	

	
		#region IdParametro

			/// <summary>
			/// This property wraps the  'idParametro' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false)]
			public virtual int IdParametro 
			{
				get
				{
					return entityData.IdParametro;
				}
				
				set
				{
					if (entityData.IdParametro != value)
					{
				    	// ColumnChanging receives the old value; ColumnChanged below receives the
				    	// new one.
				    	OnColumnChanging(ParametroColumn.IdParametro, entityData.IdParametro);
					    entityData.IdParametro = value;
					    
					    //Update Entity's Primary Key
					    EntityId.IdParametro = value;
		    			
						// Only Unchanged moves to Changed; Added and other states are left alone,
						// so a new row still inserts rather than updates.
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.IdParametro, entityData.IdParametro);
			    		OnPropertyChanged("IdParametro");
				   	}
				}
			}		
			
			/// <summary>
			///  Original value of IdParametro: idParametro
			/// </summary> 			
			[Browsable(false)]
			public virtual int OriginalIdParametro
            {
				get { return entityData.OriginalIdParametro; }
				set { entityData.OriginalIdParametro = value; }
            }	

		#endregion
		
		#region Parametro

			/// <summary>
			/// This property wraps the  'parametro' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 150)]
			public virtual string Parametro 
			{
				get
				{
					return entityData.Parametro;
				}
				
				set
				{
					if (entityData.Parametro != value)
					{
				    	OnColumnChanging(ParametroColumn.Parametro, entityData.Parametro);
					    entityData.Parametro = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.Parametro, entityData.Parametro);
			    		OnPropertyChanged("Parametro");
				   	}
				}
			}		
		#endregion
		
		#region DescripcionParametro

			/// <summary>
			/// This property wraps the  'DescripcionParametro' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true, 255)]
			public virtual string DescripcionParametro 
			{
				get
				{
					return entityData.DescripcionParametro;
				}
				
				set
				{
					if (entityData.DescripcionParametro != value)
					{
				    	OnColumnChanging(ParametroColumn.DescripcionParametro, entityData.DescripcionParametro);
					    entityData.DescripcionParametro = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.DescripcionParametro, entityData.DescripcionParametro);
			    		OnPropertyChanged("DescripcionParametro");
				   	}
				}
			}		

		#endregion
		
		#region IdTipoParametro

			/// <summary>
			/// This property wraps the  'idTipoParametro' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
			public virtual int? IdTipoParametro 
			{
				get
				{
					return entityData.IdTipoParametro;
				}
				
				set
				{
					if (entityData.IdTipoParametro != value)
					{
				    	OnColumnChanging(ParametroColumn.IdTipoParametro, entityData.IdTipoParametro);
					    entityData.IdTipoParametro = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.IdTipoParametro, entityData.IdTipoParametro);
			    		OnPropertyChanged("IdTipoParametro");
				   	}
				}
			}		

		#endregion
		
		#region Automatico

			/// <summary>
			/// This property wraps the  'automatico' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
			public virtual bool Automatico 
			{
				get
				{
					return entityData.Automatico;
				}
				
				set
				{
					if (entityData.Automatico != value)
					{
				    	OnColumnChanging(ParametroColumn.Automatico, entityData.Automatico);
					    entityData.Automatico = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.Automatico, entityData.Automatico);
			    		OnPropertyChanged("Automatico");
				   	}
				}
			}		

		#endregion
		
		#region PLC

			/// <summary>
			/// This property wraps the  'PLC' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
			public virtual int? PLC 
			{
				get
				{
					return entityData.PLC;
				}
				
				set
				{
					if (entityData.PLC != value)
					{
				    	OnColumnChanging(ParametroColumn.PLC, entityData.PLC);
					    entityData.PLC = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.PLC, entityData.PLC);
			    		OnPropertyChanged("PLC");
				   	}
				}
			}		

		#endregion
		
		#region Valor

			/// <summary>
			/// This property wraps the  'valor' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false)]
			public virtual decimal Valor 
			{
				get
				{
					return entityData.Valor;
				}
				
				set
				{
					if (entityData.Valor != value)
					{
				    	OnColumnChanging(ParametroColumn.Valor, entityData.Valor);
					    entityData.Valor = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.Valor, entityData.Valor);
			    		OnPropertyChanged("Valor");
				   	}
				}
			}		

		#endregion
		
		#region IdUnidadBase

			/// <summary>
			/// This property wraps the  'IdUnidadBase' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, false, 10)]
			public virtual string IdUnidadBase 
			{
				get
				{
					return entityData.IdUnidadBase;
				}
				
				set
				{
					if (entityData.IdUnidadBase != value)
					{
				    	OnColumnChanging(ParametroColumn.IdUnidadBase, entityData.IdUnidadBase);
					    entityData.IdUnidadBase = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.IdUnidadBase, entityData.IdUnidadBase);
			    		OnPropertyChanged("IdUnidadBase");
				   	}
				}
			}		

		#endregion
		
		#region IdNode

			/// <summary>
			/// This property wraps the  'IdNode' column of the 'Parametro' table.
			/// </summary> 
			[Description(@""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true)]
			public virtual int? IdNode 
			{
				get
				{
					return entityData.IdNode;
				}
				
				set
				{
					if (entityData.IdNode != value)
					{
				    	OnColumnChanging(ParametroColumn.IdNode, entityData.IdNode);
					    entityData.IdNode = value;
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					    OnColumnChanged(ParametroColumn.IdNode, entityData.IdNode);
			    		OnPropertyChanged("IdNode");
				   	}
				}
			}		
		
		#endregion
		
		#region Source Navigation Properties
		
				
		/// <summary>
		/// Represents the source parent object with defined relationship through the 'FK_Parametro_OrganizacionActivo' foreign key.
		/// </summary>
        /// <value>This type is <see cref="OrganizacionActivo"/></value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
				
		/// <summary>
		/// Represents the source parent object with defined relationship through the 'FK_Parametro_TipoParametro' foreign key.
		/// </summary>
        /// <value>This type is <see cref="TipoParametro"/></value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoParametro IdTipoParametroSource
		{
			get { return entityData.IdTipoParametroSource; }
			set { entityData.IdTipoParametroSource = value; }
		}
				
		/// <summary>
		/// Represents the source parent object with defined relationship through the 'FK_Parametro_Unidades' foreign key.
		/// </summary>
        /// <value>This type is <see cref="Unidades"/></value>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		#endregion			
		
		#region Children Collections
				
		/// <summary>
		/// Represents the collection of HistoricoParametro objects through the IdParametro property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoParametro> HistoricoParametroCollection
		{
			get { return entityData.HistoricoParametroCollection; }
			set { entityData.HistoricoParametroCollection = value; }
		}
				
		/// <summary>
		/// Represents the collection of ParametroActivo objects through the IdParametro property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroActivo> ParametroActivoCollection
		{
			get { return entityData.ParametroActivoCollection; }
			set { entityData.ParametroActivoCollection = value; }
		}
				
		/// <summary>
		/// Represents the collection of Activo objects through the IdParametro property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Activo> IdActivoActivoCollection_From_ParametroActivo
		{
			get { return entityData.IdActivoActivoCollection_From_ParametroActivo; }
			set { entityData.IdActivoActivoCollection_From_ParametroActivo = value; }
		}
				
		/// <summary>
		/// Represents the collection of Programacion objects through the IdParametro property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Programacion> ProgramacionCollection
		{
			get { return entityData.ProgramacionCollection; }
			set { entityData.ProgramacionCollection = value; }
		}
		
		#endregion
		
		#endregion	
		
		#region Private Methods

		/// <summary>
		/// Applies rules and case-sensitive settings to appropriate columns.
		/// </summary>
		protected override void AddValidationRules() 
		{
			// These limits match the lengths in the DataObjectField attributes: 150, 255 and 10.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Parametro", "Parametro", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionParametro", "Descripcion Parametro", 255));
			// IdUnidadBase is the only column here that must be set; its DataObjectField marks it
			// as not nullable.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			// The event is static, so one subscriber is called for every Parametro instance that
			// builds its rules.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
	    #region Public Methods		
		
		/// <summary>
		/// Gets the name of the database table associated with this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get	{ return "Parametro"; }
		}
		
		/// <summary>
		/// Gets a string array of all the columns in this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
		    // A new array on every call, so callers may change it freely.
		    get { return new string[] {"IdParametro", "Parametro", "DescripcionParametro", "IdTipoParametro", "Automatico", "PLC", "Valor", "IdUnidadBase", "IdNode"}; }
		}
		

		/// <summary>
		/// Fires when the <see cref="M:CancelAddNew"/> method is called.
		/// </summary>
		/// <seealso cref="M:CancelAddNew"/>
		/// <seealso cref="CancelAddNewEventHandler"/>
		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			//Raises the CancelAddNew event.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local so a concurrent unsubscribe cannot null it
				// between the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
			
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone rather than keep the reference, so edits made during the session do not
				// also change the backup that CancelEdit restores.
				backupData = entityData.Clone() as ParametroEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState and related objects, to
				// what it was at BeginEdit. No column events are raised for the values that
				// revert.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is taken back out of its
				// list, so the list does not keep an empty entry.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Parametro)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// If nothing changed during the session, EntityState is left as it was.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A binding-created row becomes Added only when it was edited; otherwise
						// it is just cleared from the new-row state below.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared on every EndEdit, so a later CancelEdit never removes a row that was
				// already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			// Returns the stored list typed as object.
			get	{ return this.parentCollection; }
			set 
			{ 
				// Anything that is not a TList<Parametro>, including null, leaves the entity
				// without a parent list.
				this.parentCollection = value as TList<Parametro>;
			}
		}
		
		private void OnEntityChanged()
		{					
			// While an edit session is open, changes are not pushed to the parent list; they show
			// up once the session ends.
			if (!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Parametro);
				}			
			}			
		}

		/// <summary>
		/// Creates a new <see cref="Parametro"/> instance and copies the <c>enumerable</c> members of the current <see cref="Parametro"/> into it.
		/// </summary>
		/// <param name="existingCopies">Contains a <c>map</c> of the existing relationships. Keyed by the <c>hash</c> of the original data object.</param>
		/// <returns>A new <see cref="Parametro"/> instance that is the copy of the current <see cref="Parametro"/>.</returns>
		protected virtual Parametro Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Parametro newParametro = new Parametro();
			// Registered before the relations are copied, so any related object that points back
			// to this instance resolves to newParametro instead of recursing. Hashtable.Add throws
			// if this instance is already a key.
			existingCopies.Add(this, newParametro);
			// Turns off events so that the setters below do not raise ColumnChanging/ColumnChanged
			// or notify a parent list for a half-built copy.
			newParametro.SuppressEntityEvents = true;
			newParametro.IdParametro = IdParametro;
			newParametro.OriginalIdParametro = OriginalIdParametro;
			newParametro.Parametro = this.Parametro;
			newParametro.DescripcionParametro = DescripcionParametro;
			newParametro.IdTipoParametro = IdTipoParametro;
			newParametro.Automatico = Automatico;
			newParametro.PLC = PLC;
			newParametro.Valor = Valor;
			newParametro.IdUnidadBase = IdUnidadBase;
			newParametro.IdNode = IdNode;
			// A related object already copied in this pass is reused, so shared parents stay
			// shared in the copy graph.
			if(IdNodeSource != null && existingCopies.Contains(IdNodeSource))
			{
				newParametro.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
			}
			else
			{
				newParametro.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
			}
			if(IdTipoParametroSource != null && existingCopies.Contains(IdTipoParametroSource))
			{
				newParametro.IdTipoParametroSource = existingCopies[IdTipoParametroSource] as TipoParametro;
			}
			else
			{
				newParametro.IdTipoParametroSource = MakeCopyOf(IdTipoParametroSource, existingCopies) as TipoParametro;
			}
			if(IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
			{
				newParametro.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			}
			else
			{
				newParametro.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
			}
			newParametro.HistoricoParametroCollection = (TList<HistoricoParametro>)MakeCopyOf(HistoricoParametroCollection, existingCopies);
			newParametro.ParametroActivoCollection = (TList<ParametroActivo>)MakeCopyOf(ParametroActivoCollection, existingCopies);
			newParametro.IdActivoActivoCollection_From_ParametroActivo = (TList<Activo>)MakeCopyOf(IdActivoActivoCollection_From_ParametroActivo, existingCopies);
			newParametro.ProgramacionCollection = (TList<Programacion>)MakeCopyOf(ProgramacionCollection, existingCopies);
			// Set after all the setters, because they may have changed the state; this makes the
			// copy carry the source's state exactly, for example Unchanged stays Unchanged.
			newParametro.EntityState = this.EntityState;
			newParametro.SuppressEntityEvents = false;
			return newParametro;
		}

		/// <summary>
		/// Creates a deep copy of the current <see cref="Parametro"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Parametro"/> instance that is a copy of this instance.</returns>
        public virtual Parametro Copy()
        {
			// The top-level call starts a new map.
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
        /// <summary>
		/// Copies the current <see cref="Parametro"/> instance. Implemented mainly for Typed DataSets.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Copies the current <see cref="Parametro"/> instance calling <see cref="Parametro.Copy(IDictionary)"/> method.
		/// Implemented mainly for Typed DataSets.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Attempts to make a copy of the passed in <c>sourceObject.</c> If the <c>sourceObject</c> does not support the <c>ICloneable</c> interface a <see cref="NotSupportedException"/> is thrown.
		/// </summary>
		public static object MakeCopyOf(object sourceObject)
		{
			// Null yields null, so optional relations copy as null.
			if (sourceObject == null)
				return null;

			// Does object inherit from ICloneable? Just call Clone() and return object.
			if (sourceObject is ICloneable)
				return ((ICloneable)sourceObject).Clone();

			// Reached only for a non-null object that cannot be cloned.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Attempts to make a copy of the passed in <c>sourceObject</c> checking whether the type is of <see cref="ICloneableEx"/> or <see cref="ICloneable"/> in order to call the appropriate Clone method.
		/// If there is no cloning support a <see cref="NotSupportedException"/> is thrown.
		/// </summary>
		/// <param name="sourceObject">The source object to clone.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>Copy of the current type instance.</returns>
		public static object MakeCopyOf(object sourceObject, IDictionary existingCopies)
		{
			// ICloneableEx is tried first, so the map is passed on and cycles are kept; plain
			// ICloneable loses that map.
			if (sourceObject == null)
				return null;
			
			// Does object inherit from ICloneableEx? Just call Clone(existingCopies) and return object.
			if (sourceObject is ICloneableEx)
				return ((ICloneableEx)sourceObject).Clone(existingCopies);
			
			// Does object inherit from ICloneable? Just call Clone() and return object.
			if (sourceObject is ICloneable)
				return ((ICloneable)sourceObject).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
        /// <summary>
        /// Creates a deep copy of this instance by loading the property values of the source entity in the exiting target instance.
        /// </summary>
        public virtual Parametro DeepCopy()
        {	
			// Uses EntityHelper, separate from Copy(), which runs the setters and the
			// existingCopies map.
			return EntityHelper.Clone<Parametro>(this as Parametro);
        }
        #endregion
        #region Entity Overrides
		
		/// <summary>
		/// Cancels the current changes.
		/// </summary>
		/// <remarks>Calls the <c>CancelEdit</c> method first and then calls the base class implementation.</remarks>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			
			// Backup Data is a clean copy of data after last Accept Changes
			// Ensures that CancelChanges reverts back to last saved data, not last edited data
			
			entityData = null;
			// Reverts to the last AcceptChanges snapshot, not to the BeginEdit backup. Before any
			// AcceptChanges it resets to empty data, whose EntityState defaults to Added.
			if (_originalData != null)
			{
				// Clone so that later edits do not alter the snapshot, which stays usable for the
				// next cancel.
				entityData = _originalData.Clone() as ParametroEntityData;
			}
			else
			{
				entityData = new ParametroEntityData();
			}

		}

		/// <summary>
		/// Accepts the changes cascading to all children if required.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first so the snapshot taken below captures the state it sets.
			base.AcceptChanges();
			_originalData = null;
			// Fresh snapshot of the accepted values; later comparisons and cancels measure against
			// this point.
			_originalData = entityData.Clone() as ParametroEntityData;

		}

		/// <summary>
		/// Returns true if the value of a property has changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>True if the property has changed, otherwise false.</returns>
		public bool IsPropertyChanged(ParametroColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ParametroColumn.IdParametro:
					return (entityData.IdParametro != _originalData.IdParametro);
				
				case ParametroColumn.Parametro:
					return (entityData.Parametro != _originalData.Parametro);
				
				case ParametroColumn.DescripcionParametro:
					return (entityData.DescripcionParametro != _originalData.DescripcionParametro);
				
				case ParametroColumn.IdTipoParametro:
					return (entityData.IdTipoParametro != _originalData.IdTipoParametro);
				
				case ParametroColumn.Automatico:
					return (entityData.Automatico != _originalData.Automatico);
				
				case ParametroColumn.PLC:
					return (entityData.PLC != _originalData.PLC);
				
				case ParametroColumn.Valor:
					return (entityData.Valor != _originalData.Valor);
				
				case ParametroColumn.IdUnidadBase:
					return (entityData.IdUnidadBase != _originalData.IdUnidadBase);
				
				case ParametroColumn.IdNode:
					return (entityData.IdNode != _originalData.IdNode);
				
				default:
					return false;
			}			
		}

		/// <summary>
		/// Returns true if the data in the current instance has changed.
		/// </summary>
		/// <returns>True if any data in the entity has changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
					
			_dataChanged = _dataChanged || (entityData.IdParametro != _originalData.IdParametro);				
			_dataChanged = _dataChanged || (entityData.Parametro != _originalData.Parametro);				
			_dataChanged = _dataChanged || (entityData.DescripcionParametro != _originalData.DescripcionParametro);				
			_dataChanged = _dataChanged || (entityData.IdTipoParametro != _originalData.IdTipoParametro);				
			_dataChanged = _dataChanged || (entityData.Automatico != _originalData.Automatico);				
			_dataChanged = _dataChanged || (entityData.PLC != _originalData.PLC);				
			_dataChanged = _dataChanged || (entityData.Valor != _originalData.Valor);				
			_dataChanged = _dataChanged || (entityData.IdUnidadBase != _originalData.IdUnidadBase);				
			_dataChanged = _dataChanged || (entityData.IdNode != _originalData.IdNode);				

			return _dataChanged;			
		}
		
		/// <summary>
		/// Returns an instance of <see cref="Obvobex.Altrix.Model.Parametro"/> representing the original state of the object prior to changes that have occured in this tracking session.
		/// </summary>
		/// <returns>An <see cref="Obvobex.Altrix.Model.Parametro"/> instance.</returns>
		public Parametro GetOriginalEntity()
		{
			// Builds the entity from the snapshot through the setters, so the result has
			// EntityState Added and no related objects or collections. Without a snapshot it falls
			// back to a copy of the current values.
			if (_originalData != null)
				return ParametroBase.CreateParametro(
					_originalData.IdParametro,
					_originalData.Parametro,
					_originalData.DescripcionParametro,
					_originalData.IdTipoParametro,
					_originalData.Automatico,
					_originalData.PLC,
					_originalData.Valor,
					_originalData.IdUnidadBase,
					_originalData.IdNode					);
			else
				return this.Clone() as Parametro;
		}
        #endregion

		#region Equals Method
		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="Object1">An <see cref="Object"/> instance to compare.</param>
		/// <returns>True or False depending on the equality of the objects</returns>
		/// <remarks>
		///  This method performs a property-by-property comparison of the fields of two instances of the type <c>ParametroBase</c> 
		/// to determine if they are the same.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroBase)
				return ParametroBase.ValueEquals(this, (ParametroBase)Object1);
			else
				return false;
		}
		/// <summary>
		/// 	<para>Serves as a hash function for a particular type.</para>
		/// </summary>
		/// <returns>
		/// 	<para>A hash code for the current <see cref="ParametroBase"/>.</para>
		/// </returns>
		public override int GetHashCode()
		{
			// Values are combined with XOR; nullable and string columns that are null hash as the
			// empty string, so two instances that ValueEquals treats as equal get the same hash.
			return 
				IdParametro.GetHashCode() ^
				(Parametro == null ? string.Empty : Parametro.ToString()).GetHashCode() ^
				(DescripcionParametro == null ? string.Empty : DescripcionParametro.ToString()).GetHashCode() ^
				(IdTipoParametro == null ? string.Empty : IdTipoParametro.ToString()).GetHashCode() ^
				Automatico.GetHashCode() ^
				(PLC == null ? string.Empty : PLC.ToString()).GetHashCode() ^
				Valor.GetHashCode() ^
				(IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^
				(IdNode == null ? string.Empty : IdNode.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroBase"/> instances are considered equal.
		/// </summary>

		public virtual bool Equals(ParametroBase toObject)
		{
		
			if (toObject == null)
				return false;
			return ParametroBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two <see cref="ParametroBase"/> instances hold the same values.
		/// </summary>
		public static bool ValueEquals(ParametroBase Object1, ParametroBase Object2)
		{
			// Two nulls compare equal; exactly one null compares unequal.
			if (Object1 == null && Object2 == null)//Both null, return true!
				return true;
			else if ((Object1 == null) ^ (Object2 == null))//One or the other is null (equals fails, return false)
				return false;
			
			
			// Every column is compared, including the key, so two rows that share an id but differ
			// in any value are unequal.
			bool equal = true;
			if (Object1.IdParametro != Object2.IdParametro)
			 	equal = false; 
			if (Object1.Parametro != null && Object2.Parametro != null)
			{
			    if (Object1.Parametro != Object2.Parametro)
				    equal = false; 
            }
			else if ((Object1.Parametro == null) ^ (Object2.Parametro == null))
			{
				equal = false;
			}
			if (Object1.DescripcionParametro != null && Object2.DescripcionParametro != null)
			{
			    if (Object1.DescripcionParametro != Object2.DescripcionParametro)
				    equal = false; 
            }
			else if ((Object1.DescripcionParametro == null) ^ (Object2.DescripcionParametro == null))
			{
				equal = false;
			}
			if (Object1.IdTipoParametro != null && Object2.IdTipoParametro != null)
			{
			    if (Object1.IdTipoParametro != Object2.IdTipoParametro)
				    equal = false; 
            }
			else if ((Object1.IdTipoParametro == null) ^ (Object2.IdTipoParametro == null))
			{
				equal = false;
			}
			if (Object1.Automatico != Object2.Automatico)
			 	equal = false; 
			if (Object1.PLC != null && Object2.PLC != null)
			{
			    if (Object1.PLC != Object2.PLC)
				    equal = false; 
            }
			else if ((Object1.PLC == null) ^ (Object2.PLC == null))
			{
				equal = false;
			}
            if (Object1.Valor != Object2.Valor)
			 	equal = false; 
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
			 	equal = false; 
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
			    if (Object1.IdNode != Object2.IdNode)
				    equal = false; 
            }
			else if ((Object1.IdNode == null) ^ (Object2.IdNode == null))
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion
		
        #region Parent Methods
        #region Owner Overrides

		/// <summary>
		/// Gets or sets the component's <see cref="System.ComponentModel.ISite"/>.
		/// </summary>
		/// <value></value>
		/// <remarks>This property is implemented perhaps for mainly for <c>DataBinding.</c></remarks>
        [Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{	
			get { return this._site; }
			set { this._site = value; }
		}
				
		/// <summary>
		/// Occurs when the component is disposed of by a call to the <see cref="Dispose()"/> method.
		/// </summary>
		[field:NonSerialized] public event EventHandler Disposed;
		
		/// <summary>
		/// 	Releases all resources used by the component.
		/// </summary>
		/// <seealso cref="Dispose()"/>
		public virtual void Dispose()
		{			
			// Detaches from the parent list before Disposed is raised, so handlers never see the
			// entity still linked.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the <see cref="E:Disposed"/> event when <paramref name="disposing"/> is <c>true</c>.
		/// </summary>
		/// <param name="disposing"><c>true</c> when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Raised only on the explicit Dispose path.
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion Owner Overrides
		#endregion Parent Methods
		#region EntityId
		private ParametroKey _entityId;
		[XmlIgnore]
		public virtual ParametroKey EntityId
		{
			get
			{
				// Created on demand from this instance.
				if(this._entityId == null)
				{
					this._entityId = new ParametroKey(this);
				}
				return this._entityId;
			}
			set
			{
				// Points the assigned key back at this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		
		#endregion
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get	{ return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read, e.g. IdParametro 42 gives "Parametro|42". Changing
				// IdParametro afterwards does not rebuild it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Parametro")
						.Append("|").Append( IdParametro.ToString()).ToString();	
					
				return this.entityTrackingKey ;
			}
			set
			{
				// A null assignment is ignored, so the key can only be replaced, never cleared.
				if(value != null)
			    	this.entityTrackingKey = value;
			}
        }
		#region String Methods
		/// <summary>
		/// Creates a string representation of this instance.
		/// </summary>
		/// <returns>A string representation of the current <see cref="Parametro"/>.</returns>
		public override string ToString()
		{
			
			// {10} puts the runtime type name first and {9} is the line break before each field.
			// InvariantCulture makes Valor use '.' as the decimal separator.
			return string.Format(
			    System.Globalization.CultureInfo.InvariantCulture,
			    @"{10}{9}- IdParametro: {0}{9}- Parametro: {1}{9}- DescripcionParametro: {2}{9}- IdTipoParametro: {3}{9}- Automatico: {4}{9}- PLC: {5}{9}- Valor: {6}{9}- IdUnidadBase: {7}{9}- IdNode: {8}{9}", 
				IdParametro, 
				(Parametro == null ? string.Empty : Parametro.ToString()), 
				(DescripcionParametro == null ? string.Empty : DescripcionParametro.ToString()), 
				(IdTipoParametro == null ? string.Empty : IdTipoParametro.ToString()), 
				Automatico, 
				(PLC == null ? string.Empty : PLC.ToString()), 
				Valor, 
				IdUnidadBase, 
				(IdNode == null ? string.Empty : IdNode.ToString()), 
				Environment.NewLine, GetType());
		}
		#endregion
		#region IColumn Methods
		/// <summary>
		/// Notifies the entity that the value of a column is changing.
		/// </summary>
        public virtual void OnColumnChanging(ParametroColumn column)
        {
            // Raises the event with a null value, for callers that only signal which column is
            // involved.
            this.OnColumnChanging(column, null);
        }

		/// <summary>
		/// Notifies the entity that the value of a column has changed.
		/// </summary>
        public virtual void OnColumnChanged(ParametroColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Notifies the entity that the value of a column is changing.
        /// </summary>
        /// <param name="column">The <see cref="ParametroColumn"/> that is changing.</param>
        /// <param name="value">The value that is being set for this column.</param>
        public virtual void OnColumnChanging(ParametroColumn column, object value)
        {
			// On the first edit of an already stored, tracked entity, it is removed from the
			// entity manager when the manager is set not to track changed entities. Added entities
			// stay tracked.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

            if (!this.SuppressEntityEvents)
            {
                // The handler is copied to a local before the null check, as in OnCancelAddNew.
                ParametroEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new ParametroEventArgs(column, value));
                }
            }
        }

        /// <summary>
        /// Notifies the entity that the value of a column has changed.
        /// </summary>
        /// <param name="column">The <see cref="ParametroColumn"/> that has changed.</param>
        /// <param name="value">The value set to this column.</param>
        public virtual void OnColumnChanged(ParametroColumn column, object value)
        {
            // When events are suppressed, the parent list is not notified either.
            if (!SuppressEntityEvents)
            {			    
           	    ParametroEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                handler(this, new ParametroEventArgs(column, value));
				}
				
                // Runs after the ColumnChanged handlers, so the parent list sees the change after
                // its subscribers do.
                this.OnEntityChanged();
            }
        }

        #endregion
		[Browsable(false)]
		public ParametroEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal { get { return false; } } 	
			
		#region ParametroEntityData class

		/// <summary>
		/// This type represents a safe-typed data structure that holds data for an object of type <see cref="Parametro"/>.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroEntityData : ICloneable, ICloneableEx
		{		
			#region IdParametro
			public int IdParametro;
			/// <summary>
			/// Changed only through OriginalIdParametro; the IdParametro setter never updates it.
			/// </summary>
			public int OriginalIdParametro;

			#endregion	
			#region Parametro

			public string Parametro = null;

			#endregion
			#region DescripcionParametro

			public string DescripcionParametro = null;

			#endregion
			#region IdTipoParametro

			public int? IdTipoParametro = null;

			#endregion
			#region Automatico

			public bool Automatico = false;

			#endregion
			#region PLC

			public int? PLC = null;

			#endregion
			#region Valor

			public decimal Valor = 0.0m;

			#endregion
			#region IdUnidadBase

			/// <summary>
			/// Starts as an empty string rather than null, matching the NotNull rule on
			/// IdUnidadBase.
			/// </summary>
			public string IdUnidadBase = string.Empty;

			#endregion
			#region IdNode

			public int? IdNode = null;
			#endregion
			
			#region Source Navigation Properties
			
			private OrganizacionActivo _idNodeSource = null;
			
			[XmlIgnore, Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource  = value; }
			}
			
			private TipoParametro _idTipoParametroSource = null;
			
			[XmlIgnore, Browsable(false)]
			public virtual TipoParametro IdTipoParametroSource
			{
				get { return _idTipoParametroSource; }
				set { _idTipoParametroSource  = value; }
			}
			
			private Unidades _idUnidadBaseSource = null;
			
			[XmlIgnore, Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource  = value; }
			}
			#endregion
			
			#region Children Collections
					
			private TList<HistoricoParametro> _historicoParametroIdParametro; 
			public TList<HistoricoParametro> HistoricoParametroCollection
			{
				get
				{				
					// Created on first access, so the collection getters never return null. The
					// Clone methods test the backing fields so they do not create empty lists just
					// by copying.
					if (_historicoParametroIdParametro == null)
					{
						_historicoParametroIdParametro = new TList<HistoricoParametro>();
					}
					
					return _historicoParametroIdParametro;
				}

				set { _historicoParametroIdParametro = value; }
			}
			private TList<ParametroActivo> _parametroActivoIdParametro; 
			public TList<ParametroActivo> ParametroActivoCollection
			{
				get
				{				
					if (_parametroActivoIdParametro == null)
					{
						_parametroActivoIdParametro = new TList<ParametroActivo>();
					}
					
					return _parametroActivoIdParametro;
				}

				set { _parametroActivoIdParametro = value; }
			}
			private TList<Activo> idActivoActivoCollectionFromParametroActivo;
			
			public TList<Activo> IdActivoActivoCollection_From_ParametroActivo
			{
				get
				{				
					if (idActivoActivoCollectionFromParametroActivo == null)
					{
						idActivoActivoCollectionFromParametroActivo = new TList<Activo>();
					}
					
					return idActivoActivoCollectionFromParametroActivo;
				}

				set { idActivoActivoCollectionFromParametroActivo = value; }
			}
			private TList<Programacion> _programacionIdParametro; 
			public TList<Programacion> ProgramacionCollection
			{
				get
				{				
					if (_programacionIdParametro == null)
					{
						_programacionIdParametro = new TList<Programacion>();
					}
					
					return _programacionIdParametro;
				}

				set { _programacionIdParametro = value; }
			}
		
			#endregion

			#region EntityState
			
			/// <summary>
			/// New data starts as Added, so freshly built entities, including those from
			/// CreateParametro, are treated as inserts.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
			
			#region ICloneable Members
			
			public object Clone()
			{
				ParametroEntityData _tmp = new ParametroEntityData();
				
				_tmp.IdParametro = this.IdParametro;
				_tmp.OriginalIdParametro = this.OriginalIdParametro;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.Automatico = this.Automatico;
				_tmp.PLC = this.PLC;
				_tmp.Valor = this.Valor;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdNode = this.IdNode;
                // Copies related objects without a shared map, so each one is cloned on its own
                // and a cycle through them is not resolved.
                if (IdNodeSource != null)
                    _tmp.IdNodeSource = ParametroBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
                if (IdTipoParametroSource != null)
                    _tmp.IdTipoParametroSource = ParametroBase.MakeCopyOf(this.IdTipoParametroSource) as TipoParametro;
                if (IdUnidadBaseSource != null)
                    _tmp.IdUnidadBaseSource = ParametroBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
                if (this._historicoParametroIdParametro != null)
                    _tmp.HistoricoParametroCollection = (TList<HistoricoParametro>) ParametroBase.MakeCopyOf(this.HistoricoParametroCollection);
                if (this._parametroActivoIdParametro != null)
                    _tmp.ParametroActivoCollection = (TList<ParametroActivo>) ParametroBase.MakeCopyOf(this.ParametroActivoCollection);
                if (this.idActivoActivoCollectionFromParametroActivo != null)
                    _tmp.IdActivoActivoCollection_From_ParametroActivo = (TList<Activo>) ParametroBase.MakeCopyOf(this.IdActivoActivoCollection_From_ParametroActivo);
                if (this._programacionIdParametro != null)
                    _tmp.ProgramacionCollection = (TList<Programacion>) ParametroBase.MakeCopyOf(this.ProgramacionCollection);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced so cycle detection works on a top-level call.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				ParametroEntityData _tmp = new ParametroEntityData();
				
				_tmp.IdParametro = this.IdParametro;
				_tmp.OriginalIdParametro = this.OriginalIdParametro;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.Automatico = this.Automatico;
				_tmp.PLC = this.PLC;
				_tmp.Valor = this.Valor;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdNode = this.IdNode;
				// Reuses copies already made in this pass, as Copy(IDictionary) does, so shared
				// parents are not duplicated.
				if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				{
				    _tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				}
				else
				{
                    _tmp.IdNodeSource = ParametroBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
				if(this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource))
				{
				    _tmp.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
				}
				else
				{
                    _tmp.IdTipoParametroSource = ParametroBase.MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;
				}
				if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				{
				    _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				}
				else
				{
                    _tmp.IdUnidadBaseSource = ParametroBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
				// MakeCopyOf is called through the public getters here, so a missing list is
				// created before it is copied.
				_tmp.HistoricoParametroCollection = (TList<HistoricoParametro>)ParametroBase.MakeCopyOf(this.HistoricoParametroCollection, existingCopies);
				_tmp.ParametroActivoCollection = (TList<ParametroActivo>)ParametroBase.MakeCopyOf(this.ParametroActivoCollection, existingCopies);
				_tmp.IdActivoActivoCollection_From_ParametroActivo = (TList<Activo>)ParametroBase.MakeCopyOf(this.IdActivoActivoCollection_From_ParametroActivo, existingCopies);
				_tmp.ProgramacionCollection = (TList<Programacion>)ParametroBase.MakeCopyOf(this.ProgramacionCollection, existingCopies);
				// Copied last so the clone keeps the source's state.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			#endregion
		}
		
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
