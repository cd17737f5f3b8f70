#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is the base class for any <see cref="DefinicionPresupuesto"/> implementation.
	/// 	It exposes properties relating to the columns of a 'DefinicionPresupuesto' table.
	/// </summary>
	/// <remarks>
	/// 	You should not use this class directly. Instead you should use the DefinicionPresupuesto class.
	/// 	<para>
	/// 		The DefinicionPresupuesto class is located in the
	/// 		Obvobex.Zennolin.Model assembly.
	///	</para>
	/// </remarks>
	/// <example> 
	///  The following examples use the DefinicionPresupuesto class,
	///  which inherits from the DefinicionPresupuestoBase. 
	/// <para>
	///  [C#]
	/// <code>
	/// // create a new instance of the DefinicionPresupuesto object
	/// Obvobex.Zennolin.Model.DefinicionPresupuesto item = new Obvobex.Zennolin.Model.DefinicionPresupuesto();
	/// 
	/// // set the name property
	/// item.Nombre = "Alice";
	/// 
	/// // save the object
	/// item.Save();
	/// </code>
	/// </para>
	///  <para> 
	///  [Visual Basic .NET]
	///  <code>
	/// ' Create a new instance of the DefinicionPresupuesto object.
	/// Dim item As New Obvobex.Zennolin.Model.DefinicionPresupuesto()
	/// ' Set the name property.
	/// item.Nombre = "Alice"
	/// ' Save the object.
	/// item.Save()
	///  </code>
	///  </para>
	/// </example>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class DefinicionPresupuestoBase : EntityBase, IDefinicionPresupuesto, IEntityId<DefinicionPresupuestoKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region External Event Handlers

		/// <summary>
		///  Occurs after the validation all rules have been added in the 
		///  <see cref="AddValidationRules"/> method
		///  but before any rules have been validated for the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Variable Declarations

		/// <summary>
		/// Internal Entity data container.
		/// </summary>
		private DefinicionPresupuestoEntityData entityData;
		private DefinicionPresupuestoEntityData _originalData;
		private DefinicionPresupuestoEntityData backupData = null;
		private string entityTrackingKey = null;

		[NonSerialized]
		private TList<DefinicionPresupuesto> parentCollection;

		DefinicionPresupuestoKey _entityId = null;

		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		
		#endregion

		#region Events

		/// <summary>
		/// Occurs before a property value changes.
		/// </summary>
		[field:NonSerialized]
		public event DefinicionPresupuestoEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a property value changes.
		/// </summary>		
		[field:NonSerialized]
		public event DefinicionPresupuestoEventHandler ColumnChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty instance of the DefinicionPresupuesto class.
		/// </summary>
		public DefinicionPresupuestoBase()
		{
			entityData = new DefinicionPresupuestoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="DefinicionPresupuesto"/> instance while setting the initial properties of this class.
		/// </summary>
		public DefinicionPresupuestoBase(long _idDefinicionPresupuesto, string _nombre, string _descripcionDefPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoMedicion, int _tipoPropiedad, int _periodoPresupuesto)
		{
			entityData = new DefinicionPresupuestoEntityData();
			backupData = null;
			
			// Assigning through the properties raises column events and goes through the change
			// checks; that is unlike the factory below, which builds the derived type directly.
			this.IdDefinicionPresupuesto = _idDefinicionPresupuesto;
			this.Nombre = _nombre;
			this.DescripcionDefPresupuesto = _descripcionDefPresupuesto;
			this.PeriodoRecurrencia = _periodoRecurrencia;
			this.TipoDocumento = _tipoDocumento;
			this.TipoItemEstimable = _tipoItemEstimable;
			this.TipoMedicion = _tipoMedicion;
			this.TipoPropiedad = _tipoPropiedad;
			this.PeriodoPresupuesto = _periodoPresupuesto;
		}
		
		/// <summary>
		/// Factory method for constructing type 'DefinicionPresupuesto' using the input parameters.
		/// </summary>
		public static DefinicionPresupuesto CreateDefinicionPresupuesto(long _idDefinicionPresupuesto, string _nombre, string _descripcionDefPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoMedicion, int _tipoPropiedad, int _periodoPresupuesto)
		{
			// EntityState stays Added, because the setters move only Unchanged to Changed.
			DefinicionPresupuesto newDefinicionPresupuesto = new DefinicionPresupuesto();
			newDefinicionPresupuesto.IdDefinicionPresupuesto = _idDefinicionPresupuesto;
			newDefinicionPresupuesto.Nombre = _nombre;
			newDefinicionPresupuesto.DescripcionDefPresupuesto = _descripcionDefPresupuesto;
			newDefinicionPresupuesto.PeriodoRecurrencia = _periodoRecurrencia;
			newDefinicionPresupuesto.TipoDocumento = _tipoDocumento;
			newDefinicionPresupuesto.TipoItemEstimable = _tipoItemEstimable;
			newDefinicionPresupuesto.TipoMedicion = _tipoMedicion;
			newDefinicionPresupuesto.TipoPropiedad = _tipoPropiedad;
			newDefinicionPresupuesto.PeriodoPresupuesto = _periodoPresupuesto;
  
			return newDefinicionPresupuesto;
		}

		#endregion

		#region Properties	
	
		///<summary>
		/// This property provides access to the value of the id_definicion_presupuesto field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual long IdDefinicionPresupuesto
		{
			get
			{
				return entityData.IdDefinicionPresupuesto; 
			}
			
			set
			{
				// Setting the same value returns early, so no events fire and the state stays
				// Unchanged. Every setter below follows this pattern.
				if (entityData.IdDefinicionPresupuesto == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.IdDefinicionPresupuesto, entityData.IdDefinicionPresupuesto);
				entityData.IdDefinicionPresupuesto = value;
				// The key object must follow the id, because EntityId is created once and kept;
				// without this line the key would go on reporting the id the entity had when the
				// key was first read.
				this.EntityId.IdDefinicionPresupuesto = value;
				// Only Unchanged moves to Changed. Added and Deleted rows keep their state when a
				// column is set.
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.IdDefinicionPresupuesto, entityData.IdDefinicionPresupuesto);
				OnPropertyChanged("IdDefinicionPresupuesto");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the OriginalIdDefinicionPresupuesto property.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdDefinicionPresupuesto
		{
			get { return entityData.OriginalIdDefinicionPresupuesto; }
			set { entityData.OriginalIdDefinicionPresupuesto = value; }
		}

		///<summary>
		/// This property provides access to the value of the nombre field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 75)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			
			set
			{
				// Strings are compared by value, so assigning an equal string raises nothing.
				if (entityData.Nombre == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the descripcion_def_presupuesto field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		public virtual string DescripcionDefPresupuesto
		{
			get
			{
				return entityData.DescripcionDefPresupuesto; 
			}
			
			set
			{
				if (entityData.DescripcionDefPresupuesto == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.DescripcionDefPresupuesto, entityData.DescripcionDefPresupuesto);
				entityData.DescripcionDefPresupuesto = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.DescripcionDefPresupuesto, entityData.DescripcionDefPresupuesto);
				OnPropertyChanged("DescripcionDefPresupuesto");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the periodo_recurrencia field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int PeriodoRecurrencia
		{
			get
			{
				return entityData.PeriodoRecurrencia; 
			}
			
			set
			{
				if (entityData.PeriodoRecurrencia == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				entityData.PeriodoRecurrencia = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				OnPropertyChanged("PeriodoRecurrencia");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the tipo_documento field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 2)]
		public virtual string TipoDocumento
		{
			get
			{
				return entityData.TipoDocumento; 
			}
			
			set
			{
				if (entityData.TipoDocumento == value)
					return;				
				
				OnColumnChanging(DefinicionPresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the tipo_item_estimable field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 20)]
		public virtual string TipoItemEstimable
		{
			get
			{
				return entityData.TipoItemEstimable; 
			}
			
			set
			{
				if (entityData.TipoItemEstimable == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
				entityData.TipoItemEstimable = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
				OnPropertyChanged("TipoItemEstimable");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the tipo_medicion field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int TipoMedicion
		{
			get
			{
				return entityData.TipoMedicion; 
			}
			
			set
			{
				if (entityData.TipoMedicion == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.TipoMedicion, entityData.TipoMedicion);
				entityData.TipoMedicion = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.TipoMedicion, entityData.TipoMedicion);
				OnPropertyChanged("TipoMedicion");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the tipo_propiedad field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int TipoPropiedad
		{
			get
			{
				return entityData.TipoPropiedad; 
			}
			
			set
			{
				if (entityData.TipoPropiedad == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
				entityData.TipoPropiedad = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
				OnPropertyChanged("TipoPropiedad");
			}
		}		
		
		///<summary>
		/// This property provides access to the value of the periodo_presupuesto field.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int PeriodoPresupuesto
		{
			get
			{
				return entityData.PeriodoPresupuesto; 
			}
			
			set
			{
				if (entityData.PeriodoPresupuesto == value)
					return;				
					
				OnColumnChanging(DefinicionPresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
				entityData.PeriodoPresupuesto = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(DefinicionPresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
				OnPropertyChanged("PeriodoPresupuesto");
			}
		}		
		
		#endregion // End of Properties

		#region Validation
		
		/// <summary>
		/// Adds validation rules. 
		/// By default, propert(y/ies) that are set with NotNullAttribute and 
		/// StringLengthAttribute or MaxLengthAttribute have rules to be checked.
		/// </summary>
		protected override void AddValidationRules()
		{
			// These rules mirror the DataObjectField attributes: Nombre may not be null and may
			// hold up to 75 characters, and DescripcionDefPresupuesto may be null and may hold up
			// to 255.
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Nombre", "Nombre"));
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("DescripcionDefPresupuesto", "Descripcion Def Presupuesto", 255));
			// TipoDocumento may not be null and may hold at most 2 characters; TipoItemEstimable
			// may hold at most 20.
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			this.ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TipoItemEstimable", "Tipo Item Estimable"));
			this.ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoItemEstimable", "Tipo Item Estimable", 20));
			// Subscribers are static, so a handler added here receives the event for every
			// instance, after the built-in rules are in place and before any of them is checked.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion

		#region Table Metadata
				
		/// <summary>
		/// Returns the database table name.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get
			{
				return "DefinicionPresupuesto";
			}
		}
		
		/// <summary>
		/// Returns an array of all the database column names.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdDefinicionPresupuesto", "Nombre", "DescripcionDefPresupuesto", "PeriodoRecurrencia", "TipoDocumento", "TipoItemEstimable", "TipoMedicion", "TipoPropiedad", "PeriodoPresupuesto" };
			}
		}
		
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Occurs when a new entity has been added to a list.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}


		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// The backup is a field-by-field copy taken only on the first BeginEdit. Nested
				// BeginEdit calls are ignored, so a later CancelEdit returns to the state before
				// the outermost edit.
				this.backupData = entityData.Clone() as DefinicionPresupuestoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The data container is replaced as a whole, so EntityState reverts too, because
				// the state lives inside entityData and not on the entity.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// If a binding list added this row as new and the edit is cancelled, it is removed
				// from the owning collection. When no parent collection is set, the row stays
				// where it is.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((DefinicionPresupuesto)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
			    this.backupData = null;
							
				// After an edit that changed data, a row that is still new becomes Added, which
				// takes precedence over Changed; any other row moves from Unchanged to Changed.
				// bindingIsNew is cleared either way, so only the first committed edit can mark
				// the row Added.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Property

		/// <summary>
		/// Provides the strongly-typed parent collection that
		/// manages this entity instance where applicable.
		/// </summary>
		/// <remarks>
		///  The collection's OnRemove method will honor
		///  the cascade setting of all 1 to many relationships before
		///  the item is removed from its parent collection.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection;
			}
			set
			{
				// A value of any other type is stored as null, so it detaches the entity from any
				// collection without raising an error.
				this.parentCollection = value as TList<DefinicionPresupuesto>;
			}
		}
		
		/// <summary>Raises the EntityChanged event.</summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an IEditableObject edit is open, so a
			// binding list sees one change per committed edit and not one per column.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as DefinicionPresupuesto);
			}
		}

		#endregion


		#region Misc Methods
		
		#region Copy

		/// <summary> 
		/// Copies the values of 'this' object into a new instance of the DefinicionPresupuesto class.
		/// <para>
		/// All the properties of type <c ref="IEntityKey"/> are set to null.
		/// The two IList properties/fields are also initialized.
		/// </para>
		/// </summary>
		/// <param name="existingCopies">Alist of DefinicionPresupuesto instances that have already been copied during the current deep copy operation (if any).</param>
		protected virtual DefinicionPresupuesto Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			DefinicionPresupuesto copy = new DefinicionPresupuesto();
			// The source is registered before its fields are copied. Adding the same source to one
			// dictionary twice throws, since Hashtable rejects duplicate keys.
			existingCopies.Add(this, copy);			
										
			// Events stay off while the fields are copied, so the new instance raises no column
			// events and informs no collection. EntityState is copied last because each setter
			// above may move Unchanged to Changed.
			copy.SuppressEntityEvents = true;
			copy.IdDefinicionPresupuesto = this.IdDefinicionPresupuesto;
			copy.OriginalIdDefinicionPresupuesto = this.OriginalIdDefinicionPresupuesto;
			copy.Nombre = this.Nombre;
			copy.DescripcionDefPresupuesto = this.DescripcionDefPresupuesto;
			copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
			copy.TipoDocumento = this.TipoDocumento;
			copy.TipoItemEstimable = this.TipoItemEstimable;
			copy.TipoMedicion = this.TipoMedicion;
			copy.TipoPropiedad = this.TipoPropiedad;
			copy.PeriodoPresupuesto = this.PeriodoPresupuesto;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies the values of 'this' object into a new instance of the DefinicionPresupuesto class.
		/// <para>
		/// <see cref="EntityKey"/> objects are not copied. The new copy does not contain any parent or child relationships.
		/// </para>
		/// </summary>
		public virtual DefinicionPresupuesto Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implements the <see cref="ICloneable"/> interface.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a duplicate of this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///  Provides a strongly-typed version of the Clone() method.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
		
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		///  Provides a strongly-typed version of the Clone() method.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;

			// ICloneableEx is tried first so that the shared dictionary of copies made so far is
			// passed on; a plain ICloneable clone ignores that dictionary.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Copies the values of 'this' object into a new instance of the DefinicionPresupuesto class.
		/// </summary>
		public virtual DefinicionPresupuesto DeepCopy()
		{
			return EntityHelper.Clone<DefinicionPresupuesto>(this as DefinicionPresupuesto);
		}
		
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Reverts the changes made to this object.
		/// </summary>
		/// <remarks>The current values are replaced with a copy of the original values</remarks>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first, so it cannot later restore its own backup over
			// the values set below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is restored, not the original object, so later edits cannot change
				// _originalData through entityData. When nothing was ever accepted, every field
				// falls back to its default, including EntityState, which starts as Added.
				this.entityData = this._originalData.Clone() as DefinicionPresupuestoEntityData;
			}
			else
			{
				this.entityData = new DefinicionPresupuestoEntityData(); 
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>Additionally ChangeTracking is set to Unchanged and OriginalValues are overwritten</remarks>
		public override void AcceptChanges()
		{
			// The base call runs first, and only after it is the current data captured as the new
			// original values, so the snapshot holds whatever state the base call leaves.
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored so that later property sets do not change the snapshot as well.
			this._originalData = this.entityData.Clone() as DefinicionPresupuestoEntityData;
		}
		#endregion
		
		/// <summary>
		/// Determines whether the specific <see cref="DefinicionPresupuestoColumn"/> value has been modified. 
		/// </summary>
		/// <returns>True if the specific DefinicionPresupuestoColumn value has been modified.</returns>
		public bool IsPropertyChanged(DefinicionPresupuestoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case DefinicionPresupuestoColumn.IdDefinicionPresupuesto:
				
					// _originalData is null until AcceptChanges has run, so this method and
					// HasDataChanged count a fresh entity as changed; GetOriginalEntity and
					// CancelChanges check for null too.
					return entityData.IdDefinicionPresupuesto != this._originalData.IdDefinicionPresupuesto;

				case DefinicionPresupuestoColumn.Nombre:
				
					return entityData.Nombre != this._originalData.Nombre;

				case DefinicionPresupuestoColumn.DescripcionDefPresupuesto:
				
					return entityData.DescripcionDefPresupuesto != this._originalData.DescripcionDefPresupuesto;

				case DefinicionPresupuestoColumn.PeriodoRecurrencia:
				
					return entityData.PeriodoRecurrencia != this._originalData.PeriodoRecurrencia;

				case DefinicionPresupuestoColumn.TipoDocumento:
				
					return entityData.TipoDocumento != this._originalData.TipoDocumento;

				case DefinicionPresupuestoColumn.TipoItemEstimable:
				
					return entityData.TipoItemEstimable != this._originalData.TipoItemEstimable;

				case DefinicionPresupuestoColumn.TipoMedicion:
				
					return entityData.TipoMedicion != this._originalData.TipoMedicion;

				case DefinicionPresupuestoColumn.TipoPropiedad:
				
					return entityData.TipoPropiedad != this._originalData.TipoPropiedad;

				case DefinicionPresupuestoColumn.PeriodoPresupuesto:
				
					return entityData.PeriodoPresupuesto != this._originalData.PeriodoPresupuesto;

				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this instance has been modified. 
		/// </summary>
		/// <returns>True if this instance has been modified.</returns>
		public bool HasDataChanged() 
		{
			bool result = false;
			if (this._originalData == null)
				return true;

			result = result || entityData.IdDefinicionPresupuesto != this._originalData.IdDefinicionPresupuesto;
			result = result || entityData.Nombre != this._originalData.Nombre;
			result = result || entityData.DescripcionDefPresupuesto != this._originalData.DescripcionDefPresupuesto;
			result = result || entityData.PeriodoRecurrencia != this._originalData.PeriodoRecurrencia;
			result = result || entityData.TipoDocumento != this._originalData.TipoDocumento;
			result = result || entityData.TipoItemEstimable != this._originalData.TipoItemEstimable;
			result = result || entityData.TipoMedicion != this._originalData.TipoMedicion;
			result = result || entityData.TipoPropiedad != this._originalData.TipoPropiedad;
			result = result || entityData.PeriodoPresupuesto != this._originalData.PeriodoPresupuesto;
			return result;
		}
		
		/// <summary>
		/// Creates a new <see cref="DefinicionPresupuesto"/> instance from the original values of this instance,
		/// or a copy of this instance when no original values have been accepted yet.
		/// </summary>
		public DefinicionPresupuesto GetOriginalEntity()
		{
			// Without accepted original values, the current values are returned instead, so the
			// result can include unsaved edits.
			if(_originalData != null)
			return DefinicionPresupuestoBase.CreateDefinicionPresupuesto(_originalData.IdDefinicionPresupuesto, _originalData.Nombre, _originalData.DescripcionDefPresupuesto, _originalData.PeriodoRecurrencia, _originalData.TipoDocumento, _originalData.TipoItemEstimable, _originalData.TipoMedicion, _originalData.TipoPropiedad, _originalData.PeriodoPresupuesto);
			else
				return (DefinicionPresupuesto)this.Clone();
		}
		
		/// <summary>
		/// Indicates whether the current entity is equal to another entity of its type.
		/// </summary>
		/// <param name="Object1">An entity to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the current entity is equal to the other parameter; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null)
				if (Object1 != System.DBNull.Value)
					if (Object1 is DefinicionPresupuestoBase)
						return ValueEquals(this, ((DefinicionPresupuestoBase)Object1));

			return false;
		}
		
		/// <summary>
		/// Evaluates the <see cref="Hashtable"/> code for this entity
		/// </summary>
		/// <returns>
		/// <seealso cref="System.Object.GetHashCode"/>
		/// </returns>
		public override int GetHashCode()
		{
			// A null Nombre, TipoDocumento or TipoItemEstimable contributes zero, and
			// a null DescripcionDefPresupuesto hashes
			// like an empty string. Because the hash is built from mutable fields, an entity used
			// as a hash key should not be changed while it is stored.
			return 
				IdDefinicionPresupuesto.GetHashCode() ^ 
				(Nombre == null ? 0 : Nombre.GetHashCode()) ^ 
				(!(DescripcionDefPresupuesto == null) ? DescripcionDefPresupuesto.ToString() : String.Empty).GetHashCode() ^ 
				PeriodoRecurrencia.GetHashCode() ^ 
				(TipoDocumento == null ? 0 : TipoDocumento.GetHashCode()) ^ 
				(TipoItemEstimable == null ? 0 : TipoItemEstimable.GetHashCode()) ^ 
				TipoMedicion.GetHashCode() ^ 
				TipoPropiedad.GetHashCode() ^ 
				PeriodoPresupuesto.GetHashCode();
		}
		
		/// <summary>
		/// Indicates whether the current entity is equal to another entity of its type.
		/// </summary>
		/// <param name="toObject">An entity to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the current entity is equal to the other parameter; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(DefinicionPresupuestoBase toObject)
		{
			if (toObject == null) return false;

			return DefinicionPresupuestoBase.ValueEquals(this, toObject as DefinicionPresupuestoBase);
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2">An object to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the current instance is equal to the other parameter; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(DefinicionPresupuestoBase Object1, DefinicionPresupuestoBase Object2)
		{
			// Two nulls are equal, and exactly one null is not. Every field is compared after
			// that, including the id, so two rows with the same values but different ids are not
			// equal.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null ^ Object2 == null))
				return false;

			bool equal = true;

			if (Object1.IdDefinicionPresupuesto != Object2.IdDefinicionPresupuesto)
				equal = false;			
				

			if (Object1.Nombre != Object2.Nombre)
				equal = false;			
				

			// A null DescripcionDefPresupuesto equals only another null one. A null and an empty
			// description are not equal, even though GetHashCode treats them the same.
			if (Object1.DescripcionDefPresupuesto != null && Object2.DescripcionDefPresupuesto != null)
			{
				if (Object1.DescripcionDefPresupuesto != Object2.DescripcionDefPresupuesto)
					equal = false;
			}
			else if ((Object1.DescripcionDefPresupuesto == null ^ Object2.DescripcionDefPresupuesto == null))
			{
				equal = false;
			}
			

			if (Object1.PeriodoRecurrencia != Object2.PeriodoRecurrencia)
				equal = false;			
				

			if (Object1.TipoDocumento != Object2.TipoDocumento)
				equal = false;			
				

			if (Object1.TipoItemEstimable != Object2.TipoItemEstimable)
				equal = false;			
				

			if (Object1.TipoMedicion != Object2.TipoMedicion)
				equal = false;			
				

			if (Object1.TipoPropiedad != Object2.TipoPropiedad)
				equal = false;			
				

			if (Object1.PeriodoPresupuesto != Object2.PeriodoPresupuesto)
				equal = false;			
			
			return equal;
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// <seealso cref="System.IComparable.CompareTo"/>
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#endregion
		
		#region IComponent Interface
		
		/// <summary>
		/// Implements the <see cref="IComponent"/> interface.
		/// </summary>
		[XmlIgnore(), SoapIgnore(), Browsable(false)]
		public System.ComponentModel.ISite Site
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
		
		#region IDisposable

		/// <summary>Occurs when the instance is disposed by a call to the 
		/// Dispose method.</summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Immediately releases the unmanaged resources used by this object. 
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see an entity that already
			// has no collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by an <see cref="DefinicionPresupuestoBase"/> and optionally releases the managed resources
		/// </summary>
		/// <param name="disposing">If true, the Disposed event is raised.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Invoke any external event subscribers
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region EntityId Property
		
		/// <summary>
		/// The unique identifier of the current instance.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Entity.EntityId"/> property to uniquely identify 
		/// and retrieve an entity instance from the internal Entity Tracking Service.
		/// </remarks>
		[XmlIgnore()]
		public virtual DefinicionPresupuestoKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created lazily from this entity and then reused, so it stays the
					// same object for the life of the entity unless it is replaced.
					this._entityId = new DefinicionPresupuestoKey(this);
				}
					return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// The new key is tied back to this entity before it is stored; a null value
					// clears the key, and the next read creates a new one.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion

		#region EntityState Members
		
		/// <summary>
		/// 	Gets/Sets the current entity state.
		/// </summary>
		[Browsable (false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// State lives in the data container, so replacing entityData through CancelEdit or
				// CancelChanges replaces the state as well.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey Property

		/// <summary>
		/// The tracking key of the current instance.
		/// </summary>
		/// <remarks>
		/// The value of this property is used to uniquely identify the current entity while it
		/// is being tracked by the <see cref="EntityManager"/>.
		/// </remarks>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once, on first read, from the id at that moment, and
				// is cached. Setting IdDefinicionPresupuesto later does not rebuild it. With id 42
				// the key is "DefinicionPresupuesto|42". Because the field is null here, += gives
				// the same text as plain assignment.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey += new System.Text.StringBuilder("DefinicionPresupuesto").Append("|").Append( IdDefinicionPresupuesto.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter, and the next read does not rebuild it.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region String Property

		/// <summary>
		/// Returns the current instance in string format.
		/// </summary>
		/// <returns>An System.String that represents the current Object.</returns>
		/// <remarks>It uses InvariantCulture when creating the result string.</remarks>
		public override string ToString()
		{
			// Argument 9 is the line break and 10 is the runtime type name, so the text starts
			// with the type and puts each field on its own line.
			return string.Format(CultureInfo.InvariantCulture,
				@"{10}{9}- IdDefinicionPresupuesto: {0}{9}- Nombre: {1}{9}- DescripcionDefPresupuesto: {2}{9}- PeriodoRecurrencia: {3}{9}- TipoDocumento: {4}{9}- TipoItemEstimable: {5}{9}- TipoMedicion: {6}{9}- TipoPropiedad: {7}{9}- PeriodoPresupuesto: {8}{9}",
				IdDefinicionPresupuesto,
				Nombre,
				(!(DescripcionDefPresupuesto == null) ? DescripcionDefPresupuesto.ToString() : String.Empty),
				PeriodoRecurrencia,
				TipoDocumento,
				TipoItemEstimable,
				TipoMedicion,
				TipoPropiedad,
				PeriodoPresupuesto,
				System.Environment.NewLine,
				GetType());
		}
		#endregion


		#region Column Information
		
		#region Helper methods
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="DefinicionPresupuestoColumn"/> that identifies the column changing.</param>
		public virtual void OnColumnChanging(DefinicionPresupuestoColumn column)
		{
			// These overloads pass null as the value, so handlers cannot tell a null column from a
			// value that was not supplied.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="DefinicionPresupuestoColumn"/> that identifies the column changed.</param>
		public virtual void OnColumnChanged(DefinicionPresupuestoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="DefinicionPresupuestoColumn"/> that identifies the column changing.</param>
		/// <param name="value">Indicates the column value before the change.</param>
		public virtual void OnColumnChanging(DefinicionPresupuestoColumn column, object value)
		{
			// The tracking key is read from the field, not the property, so a key that was never
			// built here is passed as null; and since this runs before the value is written, the
			// entity leaves tracking before any column actually changes, unless it is newly added
			// or the manager is set to keep changed entities.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
				
			if(!SuppressEntityEvents)
			{
				DefinicionPresupuestoEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new DefinicionPresupuestoEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="DefinicionPresupuestoColumn"/> that identifies the column changed.</param>
		/// <param name="value">Indicates the new column value.</param>
		public virtual void OnColumnChanged(DefinicionPresupuestoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				DefinicionPresupuestoEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new DefinicionPresupuestoEventArgs(column, value));
				// Collection notification comes after the handlers run, and like them it is
				// skipped while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region OriginalData
		/// <summary>
		/// Gets the original values of this instance.
		/// </summary>
		[Browsable(false)]
		public DefinicionPresupuestoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		#endregion

		#region IDataRecord methods.
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Class which contains the entity's data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DefinicionPresupuestoEntityData : ICloneable, ICloneableEx
		{
			#region Constructors

			public DefinicionPresupuestoEntityData()
			{
			}
			#endregion //End of Constructors
	
			#region Variable Declarations

			public System.Int64 IdDefinicionPresupuesto;

			public System.Int64 OriginalIdDefinicionPresupuesto;

			/// <summary>
			/// The required strings start empty rather than null, so the NotNull rules pass on a
			/// new entity until a caller sets null. The description alone starts null.
			/// </summary>
			public System.String Nombre = string.Empty;

			public System.String DescripcionDefPresupuesto = null;

			public System.Int32 PeriodoRecurrencia = (int)0;

			public System.String TipoDocumento = string.Empty;

			public System.String TipoItemEstimable = string.Empty;

			public System.Int32 TipoMedicion = (int)0;

			public System.Int32 TipoPropiedad = (int)0;

			public System.Int32 PeriodoPresupuesto = (int)0;
			
			#region EntityState

			/// <summary>
			/// A new data container starts as Added, so a freshly built entity counts as new until
			/// its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Helper variable to track the current <see cref="EntityState"/> for this instance.
			/// </summary>
			[Browsable (false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			#endregion 

			#endregion //End of Variable Declarations

			#region ICloneable Members
			
			/// <summary>
			/// Implements the <see cref="ICloneable"/> interface.
			/// </summary>
			public object Clone()
			{
				DefinicionPresupuestoEntityData _tmp = new DefinicionPresupuestoEntityData();

				_tmp.IdDefinicionPresupuesto = this.IdDefinicionPresupuesto;
				_tmp.OriginalIdDefinicionPresupuesto = this.OriginalIdDefinicionPresupuesto;
				_tmp.Nombre = this.Nombre;
				_tmp.DescripcionDefPresupuesto = this.DescripcionDefPresupuesto;
				_tmp.PeriodoRecurrencia = this.PeriodoRecurrencia;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.TipoItemEstimable = this.TipoItemEstimable;
				_tmp.TipoMedicion = this.TipoMedicion;
				_tmp.TipoPropiedad = this.TipoPropiedad;
				_tmp.PeriodoPresupuesto = this.PeriodoPresupuesto;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Support the <see cref="ICloneableEx"/> interface.
			/// </summary>
			/// <param name="existingCopies">a IDictionary of objects that have already be cloned.</param>
			/// <returns>A Complete deep clone</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) 
					existingCopies = new Hashtable();

				DefinicionPresupuestoEntityData _tmp = new DefinicionPresupuestoEntityData();

				_tmp.IdDefinicionPresupuesto = this.IdDefinicionPresupuesto;
				_tmp.OriginalIdDefinicionPresupuesto = this.OriginalIdDefinicionPresupuesto;
				_tmp.Nombre = this.Nombre;
				_tmp.DescripcionDefPresupuesto = this.DescripcionDefPresupuesto;
				_tmp.PeriodoRecurrencia = this.PeriodoRecurrencia;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.TipoItemEstimable = this.TipoItemEstimable;
				_tmp.TipoMedicion = this.TipoMedicion;
				_tmp.TipoPropiedad = this.TipoPropiedad;
				_tmp.PeriodoPresupuesto = this.PeriodoPresupuesto;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			
			#endregion
		} // End Of Class

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
	}

	#region DefinicionPresupuestoEventArgs class

	/// <summary>
	/// Provides data for the DefinicionPresupuestoChange events.
	/// </summary>
	public class DefinicionPresupuestoEventArgs : EntityColumnChangedEventArgs
	{
		private DefinicionPresupuestoColumn columnName;

		/// <summary>
		/// Provides access to the column name that has changed.
		/// </summary>
		public DefinicionPresupuestoColumn Column
		{
			get
			{
				return this.columnName;
			}
		}

		/// <summary>
		/// Provides a new instance of the DefinicionPresupuestoEventArgs class.
		/// </summary>
		/// <param name="column">A <see cref="DefinicionPresupuestoColumn"/> that identifies the column changing.</param>
		/// <param name="value">Indicates the column value passed with the event.</param>
		public DefinicionPresupuestoEventArgs(DefinicionPresupuestoColumn column, object value) : base(column, value)
		{
			this.columnName = column;
		}

	}

	#endregion

}
