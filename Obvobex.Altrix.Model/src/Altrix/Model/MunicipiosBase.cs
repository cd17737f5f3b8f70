#region using directives
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	///This class is the base class for any <see cref="MunicipiosBase"/> implementation that inherits the
	///<see cref="Obvobex.Altrix.Model.EntityBase"/> class and is not decorated with the DisableEntityBindings attribute.
	///</summary>
	///
	///<remarks>
	///MunicipiosBase contains all the methods and functionality needed for basic tables and view
	///that was generated from the Stored Procedures and Code templates.  It should not be edited
	///in order to abstract away functionality that will be different for each different table or view.
	///</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class MunicipiosBase : EntityBase, IMunicipios, IEntityId<MunicipiosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations
		MunicipiosEntityData entityData;
		MunicipiosEntityData _originalData;		
		MunicipiosEntityData backupData;		
		string entityTrackingKey;
		
		[NonSerialized]
		private TList<Municipios> parentCollection;
		private MunicipiosKey _entityId;		
		private bool inTxn = false;
		private ISite _site = null;
		#endregion

		#region Events

		#region AfterAddValidationRules
		/// <summary>
		/// Occurs when the AfterAddValidationRules Event rules are added
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion AfterAddValidationRules	

		#region OnColumnChanging
		/// <summary>
		/// Occurs when a Column's is being changed
		/// </summary>
		[field:NonSerialized]
		public event MunicipiosEventHandler ColumnChanging;		
		
		#endregion OnColumnChanging	
		
		#region OnColumnChanged
	
		/// <summary>
		/// Occurs after a Column has been changed.
		/// </summary>
		[field:NonSerialized]
		public event MunicipiosEventHandler ColumnChanged;		
		
		#endregion OnColumnChanged	
		#endregion Events
		
		#region Constructors
		public MunicipiosBase()
		{
			entityData = new MunicipiosEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Assigns through the properties, so each field raises change events and moves the state
		/// just as an outside edit would.
		/// </summary>
		public MunicipiosBase(string _municipio, string _provincia, string _idPais)
		{
			entityData = new MunicipiosEntityData();
			backupData = null;

			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
		}	
		
		public static Municipios CreateMunicipios(string _municipio, string _provincia, string _idPais)
		{
			Municipios newMunicipios = new Municipios();
			newMunicipios.Municipio = _municipio;
			newMunicipios.Provincia = _provincia;
			newMunicipios.IdPais = _idPais;			
			return newMunicipios;
		}

		#endregion
		
		#region Properties			

		#region Table Column Properties

		///<summary>
		///
		///	<para>
		///		This property corresponds to the database column dbo.Municipios.Municipio
		///	</para>
		///		
		///
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description(@"")]
		public virtual string Municipio
		{
			get
			{
				return entityData.Municipio;
			}
			
			set
			{
				// An unchanged value returns early: no events fire and the entity state is not
				// moved to Changed.
				if ( entityData.Municipio == value ) return;
				
				OnColumnChanging(MunicipiosColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				// Municipio is part of the composite key, so the key is kept in step; this also
				// creates the key on first use.
				this.EntityId.Municipio = value;
				
				// Only Unchanged becomes Changed; an Added or Deleted entity keeps its state.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// Changing receives the old value and Changed the new one, so handlers can compare
				// both.
				OnColumnChanged(MunicipiosColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		///<summary>
		///	This property provides the original database value of the associated column.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalMunicipio
		{
			get
			{
				return entityData.OriginalMunicipio;
			}

			set
			{
				entityData.OriginalMunicipio = value;
			}
		}
		
		///<summary>
		///
		///	<para>
		///		This property corresponds to the database column dbo.Municipios.Provincia
		///	</para>
		///		
		///
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description(@"")]
		public virtual string Provincia
		{
			get
			{
				return entityData.Provincia;
			}
			
			set
			{
				if ( entityData.Provincia == value ) return;
				
				OnColumnChanging(MunicipiosColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				// Provincia is the other half of the composite key and is mirrored the same way as
				// Municipio.
				this.EntityId.Provincia = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(MunicipiosColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		///<summary>
		///	This property provides the original database value of the associated column.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalProvincia
		{
			get
			{
				return entityData.OriginalProvincia;
			}

			set
			{
				entityData.OriginalProvincia = value;
			}
		}
		
		///<summary>
		///
		///	<para>
		///		This property corresponds to the database column dbo.Municipios.IdPais
		///	</para>
		///		
		///
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description(@"")]
		public virtual string IdPais
		{
			get
			{
				return entityData.IdPais;
			}
			
			set
			{
				// IdPais is not a key column, so unlike Municipio and Provincia it is not mirrored
				// into EntityId.
				if ( entityData.IdPais == value ) return;
				
				OnColumnChanging(MunicipiosColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(MunicipiosColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		#endregion		
		
		#region IDbRelationableEntity members
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}

		#endregion		
		#endregion // Properties
		
		#region Methods
	
		/// <summary>
		/// Called by constructor.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Municipio", "Municipio"));
			// The limits are 75 characters for Municipio and Provincia and 3 for IdPais; IdPais
			// alone may be null.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Provincia", "Provincia"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));

			// The static hook runs after the built-in rules, so subscribers can add rules to every
			// Municipios instance.
			if (MunicipiosBase.AfterAddValidationRules != null)
				MunicipiosBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Municipios"; }
		}
		
		/// <summary>
		/// The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"Municipio", "Provincia", "IdPais"};
			}
		}
		
		/// <summary>
		/// Allows clients to fire the CancelAddNew event
		/// </summary>
		[field:NonSerialized]
		public event MunicipiosBase.CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// Invokes the CancelAddNew Event
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				MunicipiosBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		// ADO.NET Transaction Support

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as MunicipiosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{			
				// The backup replaces the live data, which rolls back the field values and the
				// entity state alike.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its owning list.
				if(bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Municipios)this);
				}
			}
		}		

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A row that was new to binding becomes Added only if it was edited; otherwise it
				// stays in its earlier state.
				if (IsDirty)
				{				
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared in every case, so a later cancel will not remove an entity already
				// committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// Anything that is not a TList of Municipios is stored as null.
			set {parentCollection = value as TList<Municipios>;}
		}	
		
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				// The parent list is notified only outside an edit transaction, so edits during
				// data binding do not raise list changes one field at a time.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as Municipios);
					}
				}
			}
		}
		
		/// <summary>
		/// Create a new Municipios that is a deep copy of this instance.
		/// Any entities reachable from this entity will also be cloned.
		/// If 'existingCopies' is provided, any entities encountered that already have
		/// copies in this table will have the existing copies related instead of a
		/// new copy being created.
		/// </summary>
		/// <param name="existingCopies">An IDictionary that maps existing entity instances to copied entity instances.
		/// New instances will be added to this instance.  If null, an empty IDictionary will be constructed.</param> 
		/// <returns>A deep copy of this Municipios.</returns> 
		protected virtual Municipios Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}			
			
			Municipios copy = new Municipios();
			// The copy is registered before related entities are cloned, so a cycle that leads
			// back here reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);

			// Events are muted while fields are copied; the state is set afterwards, overwriting
			// the Changed state the setters would produce.
			copy.SuppressEntityEvents = true;
			
			copy.Municipio = this.Municipio;
			copy.OriginalMunicipio = this.OriginalMunicipio;
			copy.Provincia = this.Provincia;
			copy.OriginalProvincia = this.OriginalProvincia;
			copy.IdPais = this.IdPais;
			// An already copied country is reused so shared references stay shared within one copy
			// graph.
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) 
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;

			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			copy.EntityState = this.EntityState;			
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a new Municipios that is a deep copy of this instance.
		/// Any entities reachable from this entity will also be cloned.
		/// </summary> 
		/// <returns>A deep copy of this Municipios.</returns> 
		public virtual Municipios Copy()
		{
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Create a new Municipios that is a copy of this instance.
		/// No entities are related.
		/// </summary> 
		/// <returns>A deep copy of this Municipios.</returns> 
		public object Clone()
		{
			// Despite its summary, this runs the full Copy, so related entities are cloned too.
			return Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Create a new Municipios that is a deep copy of this instance.
		/// Any entities reachable from this entity will also be cloned.
		/// If 'existingCopies' is provided, any entities encountered that already have
		/// copies in this table will have the existing copies related instead of a
		/// new copy being created.
		/// </summary> 
		/// <returns>A deep copy of this Municipios.</returns> 
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion	
		
		#region Static Methods

		/// <summary>
		/// A simple wrapper to ICloneable(obj) that returns null when 'x' is null.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>A clone of 'x' or null if 'x' is null.</returns>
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
		/// Will attempt to call the ICloneableEx.Clone method with the supplied 'existingCopies'.
		/// If an ICloneableEx object is not passed to the method, the MakeCopyOf(x) method will
		/// attempt to be called and any applicable interfaces will be handled accordingly.  This 
		/// method will return null when 'x' is null.
		/// </summary>
		/// <param name="existingCopies">A listing of existing copies for the complete object graph.</param>
		/// <param name="x">The object to clone.</param>
		/// <returns>A clone of 'x' or null if 'x' is null.</returns>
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
	
		#region Deep Copy/Clone Methods
		
		/// <summary>
		/// Create a new Municipios that is a deep copy/clone of this instance.
		/// Any entities reachable from this entity will also be cloned.
		/// 
		/// The EntityId will be set on the copied entity, however the following columns will also be set to default
		/// values if the new entity is being added as a new entity.
		/// </summary> 
		/// <returns>A deep copy of this Municipios.</returns> 
		public virtual Municipios DeepCopy()
		{
			return EntityHelper.Clone<Municipios>(this as Municipios);
		}
		
		#endregion	

		#region Entity Methods

		/// <summary> 
		/// Revert all changes and restore original values. 
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			// Any open edit is cancelled first, then the data is rebuilt from the original
			// snapshot, or left blank when none was ever accepted.
			this.entityData = null;
			
			if (_originalData != null)
			{								
				this.entityData = _originalData.Clone() as MunicipiosEntityData;
			}
			else
			{
				entityData = new MunicipiosEntityData();				
			}
		}
		
		/// <summary> 
		/// Accepts all changes made to this entity, and child. Child data in Added or
		/// Modified entities will be merged into parent tables.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter the original
			// values.
			_originalData = entityData.Clone() as MunicipiosEntityData;			
		}		

		///<summary>
		///	Indicates if the value for a particular column has changed.
		///</summary>
		///<param name="column">The column ordinal.</param>
		///<returns>true if the column value has changed from the original value.</returns>
		public bool IsPropertyChanged(MunicipiosColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case MunicipiosColumn.Municipio:
					// With no snapshot from AcceptChanges, _originalData is null and the entity
					// counts as changed.
					return this.entityData.Municipio != _originalData.Municipio;
				case MunicipiosColumn.Provincia:
					return this.entityData.Provincia != _originalData.Provincia;
				case MunicipiosColumn.IdPais:
					return this.entityData.IdPais != _originalData.IdPais;
				default:
					return false;
			}
		}

		///<summary>
		///	Indicates if the data for this entity has changed.
		///</summary>
		///<returns>true if the data for this entity has changed.</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;

			// Likewise, counts the entity as changed when AcceptChanges has never run.
			hasDataChanged = hasDataChanged || this.entityData.Municipio != _originalData.Municipio;
			hasDataChanged = hasDataChanged || this.entityData.Provincia != _originalData.Provincia;
			hasDataChanged = hasDataChanged || this.entityData.IdPais != _originalData.IdPais;
				
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original instance of this entity.
		/// </summary>
		/// <returns>A Municipios object.</returns> 
		public Municipios GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateMunicipios(_originalData.Municipio, _originalData.Provincia, _originalData.IdPais);
			else
				return (Municipios)this.Clone();
		}

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			if (null != Object1 && Object1 != DBNull.Value && Object1 is MunicipiosBase)
				return ValueEquals(this, (MunicipiosBase)Object1);
			else return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{

			// Hashes the same fields Equals compares; a null Municipio, Provincia or IdPais
			// hashes as an empty string.
			return ((this.Municipio == null) ? string.Empty : this.Municipio).GetHashCode() ^
				((this.Provincia == null) ? string.Empty : this.Provincia).GetHashCode() ^
				(this.IdPais == null ? string.Empty : this.IdPais.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="MunicipiosBase"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="MunicipiosBase"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
		public virtual bool Equals(MunicipiosBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}		
		
		/// <summary>
		/// Compares the values of two MunicipiosBase objects.
		/// </summary>
		/// <param name="Object1">A <see cref="System.Object"/> instance that is to be
		/// used as the first object in the comparison.</param>
		/// <param name="Object2">A <see cref="System.Object"/> instance this is to be
		/// compared to the <code>msObject1</code> instance.</param>
		/// <returns>true if the instances are equal; false otherwise.</returns>		
		public static bool ValueEquals(MunicipiosBase Object1, MunicipiosBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null && Object2 != null) ||
				Object1 != null && Object2 == null) return false;
			
			else
			{
				
				bool equal = true;
				if (Object1.Municipio != Object2.Municipio)
					equal = false;
				if (Object1.Provincia != Object2.Provincia)
					equal = false;
				// Two null IdPais values count as equal; a single null is unequal.
				if (Object1.IdPais != null && Object2.IdPais != null)
				{
					if (Object1.IdPais != Object2.IdPais)
						equal = false;
				}
				else if ((Object1.IdPais == null && Object2.IdPais != null) ||
					Object1.IdPais != null && Object2.IdPais == null)
				{
					equal = false;
				}
			
				return equal;
				
			}
		}
		#endregion

		#region IDisposable members

		/// <summary>
		/// The Site of the object.
		/// </summary>
		/// <value></value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get{return _site;}
			set{_site = value;}
		}
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		/// <value>The disposed.</value>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			
			// Dispose(true) raises Disposed; the finalizer is then suppressed because nothing is
			// left to release.
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">If true, is safe to interact with other objects</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Release managed resources here
				EventHandler handler = Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable

		#region EntityId/Tracking Key/Row State

		/// <summary>
		/// This is single and multi-column entity identifier.
		/// </summary>
		[XmlIgnore]
		public virtual MunicipiosKey EntityId
		{
			get
			{				
				if(_entityId  == null)
				{
					// Created lazily from the current field values and bound to this entity.
					_entityId = new MunicipiosKey(this);				
				}
				
				return _entityId; 
			}
			set
			{
				// The assigned key is bound to this entity, so its later setters write back into
				// these fields.
				if ( value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Gets the RowState indidicating whether the object is new, has changed or unchanged.
		/// </summary>
		/// <remarks>Implements the Row State pattern for ADO.NET to assist in this object being tracked by the DataRepository.</remarks>
		/// <value>The EntityState value.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// The key used for tracking 
		/// </summary>
		/// <value>The TrackingKey value.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from Municipio and Provincia, e.g. "Municipios|Lugo|Lugo", and
				// cached, so later key edits do not change it; a null Municipio or Provincia
				// throws.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Municipios").Append("|")
					.Append( this.Municipio.ToString() ).Append("|")
					.Append( this.Provincia.ToString() ).ToString();
				
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored so the cached key cannot be cleared.
				if(value != null) entityTrackingKey = value;
			}
		}		
		#endregion
		
		#region ToString Methods

		/// <summary>
		/// Returns a String that represents the current Municipios.
		/// </summary>
		/// <returns>A String that represents the current Municipios.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{4}{3}- Municipio: {0}{3}- Provincia: {1}{3}- IdPais: {2}{3}",
					this.Municipio,
					this.Provincia,
					this.IdPais == null ? string.Empty : this.IdPais.ToString(),
					System.Environment.NewLine,
					this.GetType()
			);	
		}
		#endregion

		#region OnColumnChanged/OnColumnChanging Methods

		/// <summary>
		/// Event Firing Method.
		/// </summary>
		/// <param name="column">Column that has changed.</param>
		public virtual void OnColumnChanging(MunicipiosColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Event Firing Method.
		/// </summary>
		/// <param name="column">Column that has changed.</param>
		public virtual void OnColumnChanged(MunicipiosColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Event Firing Method.
		/// </summary>
		/// <param name="column">Column that has changed.</param>
		/// <param name="value">New column value.</param>
		public virtual void OnColumnChanging(MunicipiosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				MunicipiosEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new MunicipiosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Event Firing Method.
		/// </summary>
		/// <param name="column">Column that has changed.</param>
		/// <param name="value">New column value.</param>
		public virtual void OnColumnChanged(MunicipiosColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
			
				MunicipiosEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new MunicipiosEventArgs(column, value));
				}
				
				// Runs only when events are not suppressed, so the parent list is not told about
				// changes made while Copy runs.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Misc Properties
		
		///<summary>
		///	Returns the OriginalData instance for this Entity
		///</summary>
		///<remarks>
		///	OriginalData is a standard Entity instance that represents the original data in a standard manner
		/// for each of the CWSqlDataProvider specific implementations.  This instance is neither 
		///	identity tracked nor connected to any child EntityCollection Types.
		/// </remarks>
		[Browsable(false)]
		public MunicipiosEntityData OriginalData
		{
			get { return _originalData; }
		}

		///<summary>
		///	An internal value specifying if the entity has loaded its corresponding data yet.
		///<remarks>
		///	This property will always return false in the DbClientEntityGenerator solution.
		/// </remarks>
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false; }
		}

		#endregion		

	    #region CustomizedEntityData
		
		/// <summary>
		/// Contains state of entity.
		/// </summary>
		/// <remarks>This provides an easy way to serialize entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		public class MunicipiosEntityData : ICloneable, ICloneableEx
		{	
			public string Municipio;

			public string OriginalMunicipio;
			public string Provincia;

			public string OriginalProvincia;			

			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get {return _idPaisSource; }
				set {_idPaisSource = value; }
			}			

			#region ICloneable Members
			
			/// <summary>
			/// Creates a new instance MunicipiosEntityData based on the data from this instance.
			/// </summary>
			/// <returns>An Object containing the cloned data.</returns>
			public object Clone()
			{
				MunicipiosEntityData copy = new MunicipiosEntityData();									
				copy.Municipio = this.Municipio;
				copy.OriginalMunicipio = this.OriginalMunicipio;
				copy.Provincia = this.Provincia;
				copy.OriginalProvincia = this.OriginalProvincia;
				copy.IdPais = this.IdPais;
				// The plain clone does not track existing copies, so a shared country is copied
				// again for each entity.
				if (this.IdPaisSource != null) copy.IdPaisSource = MunicipiosBase.MakeCopyOf(this.IdPaisSource) as Paises;
				
				copy.EntityState = this.EntityState;
				
				return copy;
			}
		
			/// <summary>
			/// Clone this instance storing copies of related object for any related object that yet has a
			/// mapping in the supplied 'existingCopies'.
			/// </summary>
			/// <param name="existingCopies">A IDictonary of related objects to use for related objects.</param>
			/// <returns>A deep copy of a MunicipiosEntityData</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				MunicipiosEntityData copy = new MunicipiosEntityData();									
				copy.Municipio = this.Municipio;
				copy.OriginalMunicipio = this.OriginalMunicipio;
				copy.Provincia = this.Provincia;
				copy.OriginalProvincia = this.OriginalProvincia;
				copy.IdPais = this.IdPais;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) 
					copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					copy.IdPaisSource = MunicipiosBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				
				copy.EntityState = this.EntityState;
				
				return copy;
			}
			#endregion
			
			#region EntityState Property
			/// <summary>
			/// Represents the relationship between an instance and the row in the data source that 
			/// it is mapped to.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as an insert.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;					
			public string IdPais = null;
			Paises _idPaisSource = null;
		}
		#endregion CustomizedData

		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#region MunicipiosEventArgs
	/// <summary>
	/// Provides data for the Changed events of the <see cref="Municipios"/> class.
	/// </summary>
	/// <remarks>
	/// Additional information: Change Event Overview (http://msdn2.microsoft.com/en-us/library/ms171948.aspx), An Introduction to C# Events (http://msdn2.microsoft.com/en-us/library/db0ywdkb(VS.80).aspx)
	/// </remarks>
	/// <example>
	/// Full code example: How to: Write Records (http://msdn2.microsoft.com/en-us/library/6ctwf5by.aspx)
	/// </example>
	public class MunicipiosEventArgs : System.EventArgs
	{
		#region Private Member Variables

		/// <summary>
		/// The column associated with the event.
		/// </summary>
		private MunicipiosColumn column;

		/// <summary>
		/// The value of the field of a column associated with the event.
		/// </summary>
		private object value;

		#endregion // Private Member Variables

		#region Constructors

		public MunicipiosEventArgs(MunicipiosColumn column)
		{
			 this.column = column;
		}

		public MunicipiosEventArgs(MunicipiosColumn column, object value)
		{
			 this.column = column;
			 this.value = value;
		}

		#endregion // Constructors

		#region Public Properties
		
		/// <summary>
		/// The associated Column of a OnChanging() or OnChanged() event.
		/// </summary>
		public MunicipiosColumn Column
		{
			 get { return this.column; }
		}

		/// <summary>
		/// The value of the associated Column of a OnChanging() or OnChanged() event.
		/// </summary>
		public object Value
		{
			 get { return this.value; }
		}
		
		#endregion
	}
	#endregion // MunicipiosEventArgs
}
