using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Collections;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{    
	/// <summary>
	///		This class represents an object of the <c>Sectores</c> entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class SectoresBase : EntityBase, ISectores, IEntityId<SectoresKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized()] // prevent this from serializing
		public event SectoresEventHandler ColumnChanging;

		[field:NonSerialized()] // prevent this from serializing
		public event SectoresEventHandler ColumnChanged;

		/// <summary>
		/// Data Container, object that holds the real data.
		/// </summary>
		private SectoresEntityData entityData;
		private SectoresEntityData _originalData;
		/// <summary>
		/// This is a copy of the data for this entity.
		/// If edit is called, this structure stores the original value of the item
		/// if canceledit is called, then the original value is restored.
		/// </summary>
		private SectoresEntityData backupData;

		private string entityTrackingKey;
		// for keeping track within entity collections
		[NonSerialized()]
		private TList<Sectores> parentCollection;

		private SectoresKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;

		#region Construction
		public SectoresBase() {
				entityData = new SectoresEntityData();
				backupData = null;
		}

		public SectoresBase(string _idSector, string _sector)
		{
			this.entityData = new SectoresEntityData();
			this.backupData = null;

			this.IdSector = _idSector;
			this.Sector = _sector;
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="Sectores"/> object.
		/// </summary>
		public static Sectores CreateSectores(string _idSector, string _sector)
		{
			Sectores newSectores = new Sectores();
			newSectores.IdSector = _idSector;
			newSectores.Sector = _sector;			
			return newSectores;			
		}
		
		#endregion Factory Methods
		
		#region Standard Methods
		#region Source

		[System.ComponentModel.Description(@"")]		
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSector 
		{
			get { return entityData.IdSector; }
			set
			{	
				// Returning early on an equal value keeps an unchanged assignment from raising
				// events or marking the entity Changed.
				if (entityData.IdSector == value) return;
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(SectoresColumn.IdSector, entityData.IdSector);
				entityData.IdSector = value;	
				// The key is kept in step with the column; the key's own IdSector setter writes
				// back to this property, which then returns early because the value already
				// matches.
				EntityId.IdSector = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added until it is
				// saved.
				if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(SectoresColumn.IdSector, entityData.IdSector);
				OnPropertyChanged("IdSector");
			}
		}
		
		
		
		[Browsable(false)]
		public virtual string OriginalIdSector
		{
			get { return entityData.OriginalIdSector; }
			set { entityData.OriginalIdSector = value; }
		}

		
		#endregion Source
		
		#region Sector
		[System.ComponentModel.Description(@"")]		
		[Bindable(BindableSupport.Yes)]
		public virtual string Sector 
		{
			get { return entityData.Sector; }
			set
			{	
				if (entityData.Sector == value) return;
				OnColumnChanging(SectoresColumn.Sector, entityData.Sector);
				entityData.Sector = value;	
				if( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(SectoresColumn.Sector, entityData.Sector);
				OnPropertyChanged("Sector");
			}
		}
		
		
		
		#endregion Sector


		
		#region Navigation Properties		
		/// <summary>
		/// Provides Get and Set accessors for the collection of Empresases pulled in by a many to many table
		/// </summary>		
		/// <remarks>
		/// Return the TList associated with the private privateEmpresasCollection variable.
		/// </remarks>	
		[Bindable(BindableSupport.No)]
		public virtual TList<Empresas> EmpresasCollection
		{
			get
			{
				return entityData.EmpresasCollection;
			}
			set
			{
				entityData.EmpresasCollection = value;
			}
		}
		
		/// <summary>
		/// Provides Get and Set accessors for the collection of Proveedores pulled in by a many to many table
		/// </summary>		
		/// <remarks>
		/// Return the TList associated with the private privateProveedorCollection variable.
		/// </remarks>	
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get
			{
				return entityData.ProveedorCollection;
			}
			set
			{
				entityData.ProveedorCollection = value;
			}
		}
		
		/// <summary>
		/// Provides Get and Set accessors for the collection of Clienteses pulled in by a many to many table
		/// </summary>		
		/// <remarks>
		/// Return the TList associated with the private privateClientesCollection variable.
		/// </remarks>	
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get
			{
				return entityData.ClientesCollection;
			}
			set
			{
				entityData.ClientesCollection = value;
			}
		}
		#endregion

		
		#region Validation/Business Rules
		
		/// <summary>
		/// Applies basic rules for each column.
		/// You should extend this method with any extra business rules you have in the same place.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSector","Id Sector"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSector","Id Sector", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Sector","Sector", 100));
			if( AfterAddValidationRules != null ) AfterAddValidationRules(this, new EntityEventArgs(this));	
		}
		#endregion
		#endregion

		#region TableName
		/// <summary>
		/// Table name for data object.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Sectores"; }
		}
		
		/// <summary>
		/// Table Columns. Sometimes it helps to know the columns you want, and the time of doing a SELECT * will suffice.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false), XmlIgnore()]		
		public override string[] TableColumns
		{
			get { return new string[] { "IdSector" , "Sector"}; } 
		}

		#endregion TableName

		#region IBindingList members
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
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
				// BeginEdit snapshots the data only once; nested calls while an edit is open keep
				// the first snapshot, so CancelEdit restores the state from before the outermost
				// edit.
				backupData = entityData.Clone() as SectoresEntityData;
				inTxn = true;			
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data container is swapped back, including EntityState and the linked
				// collections, not just the two columns.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its owning list
				// as well as reverted.
				if (this.bindingIsNew)
				{					
					if (parentCollection != null) parentCollection.Remove(this as Sectores);
				}
			}
			
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A new binding row only becomes Added if it was edited; an untouched one keeps
				// its previous state but is no longer treated as new.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( EntityState == EntityState.Unchanged ) 
					    EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<Sectores>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Changes made inside an edit transaction are not reported to the parent list until
			// the transaction ends.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as Sectores);
			}
		}
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <returns></returns>
		protected virtual Sectores Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null ) 
			{
				existingCopies = new Hashtable();
			}
		
			Sectores copy = new Sectores();
			// The map records this entity before the collections are copied, so a linked object
			// that points back here reuses this copy instead of recursing without end.
			if ( !existingCopies.Contains(this) ) existingCopies.Add(this, copy);
			// Events are held off while fields are assigned so the copy raises no change
			// notifications and does not report to any parent list.
			copy.SuppressEntityEvents = true;
			copy.IdSector = this.IdSector;
			copy.OriginalIdSector = this.OriginalIdSector;
			copy.Sector = this.Sector;
			foreach ( DictionaryEntry o in this.CustomFields )
				copy.SetPropertyValue(o.Key.ToString(), o.Value);
			copy.EmpresasCollection = (TList<Empresas>) SectoresBase.MakeCopyOf(this.EmpresasCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>) SectoresBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>) SectoresBase.MakeCopyOf(this.ClientesCollection, existingCopies);
			// EntityState is copied last because the property setters above would otherwise leave
			// the copy in a different state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public virtual Sectores Copy()
		{
			return this.Copy(null);
		} 

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}	
		
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>			
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;

			if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;

			// ICloneableEx is tried first so the shared map of existing copies is carried into
			// nested objects; plain ICloneable copies lose it.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
		
			if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public virtual Sectores DeepCopy()
		{
			return EntityHelper.Clone<Sectores>(this as Sectores);
		}
		#endregion
		
		#region Changed/Cancel/Original/Clear Methods

		/// <summary>
		/// Cancels the changes to this object.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject lhs = this as IEditableObject;
			// CancelEdit only reverts an open edit; the data is then rebuilt from the last
			// accepted snapshot, or left empty if AcceptChanges was never called.
			lhs.CancelEdit();  // This will reset the entityData for us

			// Let's reset our Original Data Container, if any.
			entityData = null;
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as SectoresEntityData;
			}
			else
			{
				entityData = new SectoresEntityData();
			}
		}

	
		/// <summary>
		/// Sets IsChanged flag to false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
		
			// Let's reset our Original Data Container
			_originalData = null;
			// The snapshot taken here is what IsPropertyChanged, HasDataChanged and CancelChanges
			// compare against or restore.
			this._originalData = entityData.Clone() as SectoresEntityData;		
		}
				
	
		/// <summary>
		/// Returns true is the original value for Column has changed.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(SectoresColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{	
			    case SectoresColumn.IdSector: 
				    // _originalData is only set by AcceptChanges; before that, this and
				    // HasDataChanged count the entity as changed.
				    return entityData.IdSector != this._originalData.IdSector ;
				case SectoresColumn.Sector: 
				    return entityData.Sector != this._originalData.Sector ;
				default: 
				    return false; 
			}
		}

		/// <summary>
		/// Returns true is the original value for any Columns have changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null) return true;
			result = result || entityData.IdSector != this._originalData.IdSector ;	   
			result = result || entityData.Sector != this._originalData.Sector ;	   
			return result;
		}

		/// <summary>
		/// Gets the original <c>Sectores</c>.
		/// </summary>
		public Sectores GetOriginalEntity()
		{
			// Without an accepted snapshot the current values are returned as a clone instead of
			// the originals.
			if (this._originalData != null)
				return SectoresBase.CreateSectores(this._originalData.IdSector, this._originalData.Sector);
			else
				return (Sectores)this.Clone();
		}

		#endregion
		
		#region IComparable Members
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
  			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is SectoresBase){
    			return ValueEquals(this, (SectoresBase) Object1);
   			} else    {
    			return false;
   			}
 		}

		public override int GetHashCode()
		{
			// A null IdSector or Sector hashes as the empty string, so null
			// and "" share a hash even though ValueEquals treats them as different.
			return ((this.IdSector == null) ? string.Empty : this.IdSector).GetHashCode() ^
			(( this.Sector == null ) ? string.Empty : this.Sector.ToString() ).GetHashCode();
		}
 
 		public virtual bool Equals(SectoresBase toObject)
  		{
   			if( toObject == null) return false;
   			return ValueEquals(this, toObject);
  		}

		
  		public static bool ValueEquals(SectoresBase Object1, SectoresBase Object2)
  		{
			// both null? then true
			if (Object1 == null && Object2 == null) return true;
			// only 1 null? then false
			if (Object1 == null ^ Object2 == null) return false;
			
  			bool equal = true;
   			// Equality is by value over both columns, not by reference, so two separate instances
   			// with the same data are equal.
   			if (Object1.IdSector != Object2.IdSector)
    			equal = false;
   			if ((Object1.Sector != null && Object2.Sector != null))
   			{
    			if (Object1.Sector != Object2.Sector)
     				equal = false;
   			}
   			else if (Object1.Sector == null ^ Object2.Sector == null)
   			{
    			equal = false;    			
   			}
   			return equal;
  		}
		#endregion

		#region IDisposable
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized()] // prevent this from serializing
		public event EventHandler Disposed;

		public virtual void Dispose()
		{			
			// The parent list is released before Disposed is raised, so handlers no longer see a
			// parent collection.
			parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				EventHandler handler = this.Disposed;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		#endregion	
		
		#region IEntityId Members
		
		[XmlIgnore]
		public virtual SectoresKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created lazily from the current IdSector and stays tied to this
					// entity so later key edits write back to it.
					this._entityId = new SectoresKey(this);
				}
				return this._entityId;
			}
			set 
			{
				if ( value != null )
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}


		#endregion
		
		#region EntityState
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;				
			}
		}
		#endregion
		
		
		#region EntityTrackingKey
		[XmlIgnore()]
		public override string EntityTrackingKey
        {
        	get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Sectores").Append("|").Append(this.IdSector).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}	
		#endregion
				
		#region ToString Method


		/// <summary>
		/// Creates a string that represents this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
			                     "{3}{2}- IdSector: {0}{2}- Sector: {1}{2}",						                     
			                                this.IdSector		                     
			                     , ((this.Sector == null) ? string.Empty : this.Sector.ToString())			                     			                     
			                     , System.Environment.NewLine,
			                     this.GetType());
		}
		#endregion

		#region IEntity OnChanged Implementation

		public virtual void OnColumnChanging(SectoresColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(SectoresColumn column)
		{
			this.OnColumnChanged(column, null);
		}

	
		/// <summary>
		/// This method is called when a value has changed.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new proposed value for the column.</param>
		public virtual void OnColumnChanging(SectoresColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SectoresEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new SectoresEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// This method is called when a value has changed.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new proposed value for the column.</param>
		public virtual void OnColumnChanged(SectoresColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SectoresEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new SectoresEventArgs(column, value));
				}
			
				// Parent notification happens only after the changed event and only when events
				// are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Structure Helper methods
		
		#region EntityData Struct		
		/// <summary>
		/// The current data for this object.
		/// </summary>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class SectoresEntityData : ICloneable, ICloneableEx
		{						
			public string IdSector;
			public string OriginalIdSector;

			private TList<Empresas> _empresasIdSector;
			private TList<Proveedor> _proveedorIdSector;
			private TList<Clientes> _clientesIdSector;

			public TList<Empresas> EmpresasCollection
			{
				get	
				{
					if (this._empresasIdSector == null)
					{
						this._empresasIdSector = new TList<Empresas>();
					}
				
					return this._empresasIdSector;
				}
				set { this._empresasIdSector = value; }
			}
			
			public TList<Proveedor> ProveedorCollection
			{
				get	
				{
					if (this._proveedorIdSector == null)
					{
						this._proveedorIdSector = new TList<Proveedor>();
					}
				
					return this._proveedorIdSector;
				}
				set { this._proveedorIdSector = value; }
			}
			
			public TList<Clientes> ClientesCollection
			{
				get	
				{
					if (this._clientesIdSector == null)
					{
						this._clientesIdSector = new TList<Clientes>();
					}
				
					return this._clientesIdSector;
				}
				set { this._clientesIdSector = value; }
			}
			
			#region ICloneable Members
			public object Clone()
			{
				SectoresEntityData _data = new SectoresEntityData();
				
				_data.IdSector = this.IdSector;
				_data.OriginalIdSector = this.OriginalIdSector;
				_data.Sector = this.Sector;

				// Collections that were never read stay null in the copy instead of being created
				// empty by the getters.
				if (this._empresasIdSector != null)
					_data.EmpresasCollection = (TList<Empresas>) SectoresBase.MakeCopyOf(this.EmpresasCollection);
				if (this._proveedorIdSector != null)
					_data.ProveedorCollection = (TList<Proveedor>) SectoresBase.MakeCopyOf(this.ProveedorCollection);
				if (this._clientesIdSector != null)
					_data.ClientesCollection = (TList<Clientes>) SectoresBase.MakeCopyOf(this.ClientesCollection);

				_data.EntityState = this.EntityState;
				return _data;
			}			
			
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null ) existingCopies = new Hashtable();
				
				SectoresEntityData _data = new SectoresEntityData();
				
				_data.IdSector = this.IdSector;
				_data.OriginalIdSector = this.OriginalIdSector;
				_data.Sector = this.Sector;
				_data.EmpresasCollection = (TList<Empresas>)SectoresBase.MakeCopyOf(this.EmpresasCollection, existingCopies);
				_data.ProveedorCollection = (TList<Proveedor>)SectoresBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_data.ClientesCollection = (TList<Clientes>)SectoresBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_data.EntityState = this.EntityState;
				return _data;
			}			
			#endregion
			
						[Browsable(false), XmlIgnore()]
						public EntityState EntityState
						{
								get { return this.currentEntityState; }
								set { this.currentEntityState = value; }
						}
						
			/// <summary>
			/// New data containers start as Added, so a freshly built entity counts as new until
			/// its state is accepted or set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string Sector = null;
		}
		#endregion
		#endregion
		
		#region SectoresEventHandler
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion	

		#region Data Properties
		
		/// <summary>
		/// Container for the original data for this entity.
		/// </summary>
		[Browsable(false)]			
        public SectoresEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		#endregion
			
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}	
}
