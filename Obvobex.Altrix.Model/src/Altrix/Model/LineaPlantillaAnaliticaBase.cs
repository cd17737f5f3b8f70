using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the LineaPlantillaAnalitica domain object which maps the following database table: LineaPlantillaAnalitica
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaPlantillaAnaliticaBase : EntityBase, ILineaPlantillaAnalitica, IEntityId<LineaPlantillaAnaliticaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		public static event EntityEventHandler AfterAddValidationRules; // static event


		/// <summary>
		/// Raised when a property or field value is changing on an instance
		/// </summary>
		[field:NonSerialized]
		public event LineaPlantillaAnaliticaEventHandler ColumnChanging;
		
		/// <summary>
		/// Raised when a property or field value has changed on an instance
		/// </summary>
		[field:NonSerialized]
		public event LineaPlantillaAnaliticaEventHandler ColumnChanged;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaPlantillaAnalitica class.
		/// </summary>
		public LineaPlantillaAnaliticaBase()
		{
			entityData = new LineaPlantillaAnaliticaEntityData();			
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the LineaPlantillaAnalitica class.
		/// </summary>
		public LineaPlantillaAnaliticaBase(int _idLineaPlantillaAnalitica, string _idParametroCC, string _valorPropiedad, string _idUnidadBase, int _idSysAxType, int _idPlantillaAnalitica) : this()
		{
			this.IdLineaPlantillaAnalitica = _idLineaPlantillaAnalitica;
			this.IdParametroCC = _idParametroCC;
			this.ValorPropiedad = _valorPropiedad;
			this.IdUnidadBase = _idUnidadBase;
			this.IdSysAxType = _idSysAxType;
			this.IdPlantillaAnalitica = _idPlantillaAnalitica;

		}
		
		#endregion Constructors

		#region Factory Methods
		
		/// <summary>
		/// A factory method to create an instance of LineaPlantillaAnalitica
		/// </summary>
		public static LineaPlantillaAnalitica CreateLineaPlantillaAnalitica(int _idLineaPlantillaAnalitica, string _idParametroCC, string _valorPropiedad, string _idUnidadBase, int _idSysAxType, int _idPlantillaAnalitica)
		{
			LineaPlantillaAnalitica newLineaPlantillaAnalitica = new LineaPlantillaAnalitica();
			newLineaPlantillaAnalitica.IdLineaPlantillaAnalitica = _idLineaPlantillaAnalitica;
			newLineaPlantillaAnalitica.IdParametroCC = _idParametroCC;
			newLineaPlantillaAnalitica.ValorPropiedad = _valorPropiedad;
			newLineaPlantillaAnalitica.IdUnidadBase = _idUnidadBase;
			newLineaPlantillaAnalitica.IdSysAxType = _idSysAxType;
			newLineaPlantillaAnalitica.IdPlantillaAnalitica = _idPlantillaAnalitica;
			return newLineaPlantillaAnalitica;
		}// CreateLineaPlantillaAnalitica
			
		#endregion Factory Methods

		#region Properties	
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual int IdLineaPlantillaAnalitica
		{
			get
			{
				return entityData.IdLineaPlantillaAnalitica;
			}
			
			set
			{
				// Assigning the current value is a no-op: no events fire and the state is not
				// marked as changed.
				if (entityData.IdLineaPlantillaAnalitica == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.IdLineaPlantillaAnalitica,entityData.IdLineaPlantillaAnalitica);
				entityData.IdLineaPlantillaAnalitica = value;
                // The key object is kept in step with the identity field, so lookups by EntityId
                // see the new value at once.
                EntityId.IdLineaPlantillaAnalitica = value;
				
				// Only Unchanged moves to Changed. Added and Deleted rows keep their state, so an
				// unsaved row is still inserted, not updated.
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.IdLineaPlantillaAnalitica,entityData.IdLineaPlantillaAnalitica);
				OnPropertyChanged("IdLineaPlantillaAnalitica");
			}
		}// IdLineaPlantillaAnalitica
		
		[Browsable(false)]
		public virtual int OriginalIdLineaPlantillaAnalitica
		{
			get
			{
				return entityData.OriginalIdLineaPlantillaAnalitica;
			}
			set
			{
				entityData.OriginalIdLineaPlantillaAnalitica = value;
			}
		}// OriginalIdLineaPlantillaAnalitica
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual string IdParametroCC
		{
			get
			{
				return entityData.IdParametroCC;
			}
			
			set
			{
				if (entityData.IdParametroCC == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.IdParametroCC,entityData.IdParametroCC);
				entityData.IdParametroCC = value;
				
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.IdParametroCC,entityData.IdParametroCC);
				OnPropertyChanged("IdParametroCC");
			}
		}// IdParametroCC
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual string ValorPropiedad
		{
			get
			{
				return entityData.ValorPropiedad;
			}
			
			set
			{
				if (entityData.ValorPropiedad == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.ValorPropiedad,entityData.ValorPropiedad);
				entityData.ValorPropiedad = value;
				
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.ValorPropiedad,entityData.ValorPropiedad);
				OnPropertyChanged("ValorPropiedad");
			}
		}// ValorPropiedad
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.IdUnidadBase,entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.IdUnidadBase,entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}// IdUnidadBase
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual int IdSysAxType
		{
			get
			{
				return entityData.IdSysAxType;
			}
			
			set
			{
				if (entityData.IdSysAxType == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.IdSysAxType,entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.IdSysAxType,entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}// IdSysAxType
		
		[System.ComponentModel.Description("")]		
		[BindableAttribute(true)]		
		public virtual int IdPlantillaAnalitica
		{
			get
			{
				return entityData.IdPlantillaAnalitica;
			}
			
			set
			{
				if (entityData.IdPlantillaAnalitica == value)
					return;
					
                OnColumnChanging(LineaPlantillaAnaliticaColumn.IdPlantillaAnalitica,entityData.IdPlantillaAnalitica);
				entityData.IdPlantillaAnalitica = value;
				
				if (EntityState == EntityState.Unchanged)
				    EntityState = EntityState.Changed;
				
				OnColumnChanged(LineaPlantillaAnaliticaColumn.IdPlantillaAnalitica,entityData.IdPlantillaAnalitica);
				OnPropertyChanged("IdPlantillaAnalitica");
			}
		}// IdPlantillaAnalitica
		
		[XmlIgnore]		
		[Browsable(false)]	
		[BindableAttribute(false)]	
		public virtual Obvobex.Altrix.Model.AxType IdSysAxTypeSource
		{
			get
			{
				return entityData.IdSysAxTypeSource;
			}
			
			set
			{
				entityData.IdSysAxTypeSource = value;
			}
		}
		
		[XmlIgnore]		
		[Browsable(false)]	
		[BindableAttribute(false)]	
		public virtual Obvobex.Altrix.Model.ParametroCC IdParametroCCSource
		{
			get
			{
				return entityData.IdParametroCCSource;
			}
			
			set
			{
				entityData.IdParametroCCSource = value;
			}
		}
		
		[XmlIgnore]		
		[Browsable(false)]	
		[BindableAttribute(false)]	
		public virtual Obvobex.Altrix.Model.PlantillaAnalitica IdPlantillaAnaliticaSource
		{
			get
			{
				return entityData.IdPlantillaAnaliticaSource;
			}
			
			set
			{
				entityData.IdPlantillaAnaliticaSource = value;
			}
		}
		
		[XmlIgnore]		
		[Browsable(false)]	
		[BindableAttribute(false)]	
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}
	
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for this object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The lengths here are limits on the stored values: 5 characters for the parameter,
			// 4000 for the value and 10 for the unit. A string that breaks a rule is recorded as a
			// validation error, not rejected by the setter.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdParametroCC", "Id Parametro CC"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorPropiedad", "Valor Propiedad", 4000));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));

			// Subscribers to this static event add further rules to every instance when it builds
			// its rules.
			if (AfterAddValidationRules != null) 
            {
				AfterAddValidationRules(this, new EntityEventArgs(this));
			} // AfterAddValidationRules

		}// AddValidationRules		

        
        /// <summary>
		/// Gets the name of the table mapped by this domain object.
		/// </summary>				
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get{ return "LineaPlantillaAnalitica"; }
		}// TableName

		/// <summary>
		/// Gets an array containing all the table columns that are mapped by this domain object.
		/// </summary>				
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get{ return new string[] {"IdLineaPlantillaAnalitica","IdParametroCC","ValorPropiedad","IdUnidadBase","IdSysAxType","IdPlantillaAnalitica"}; }
		}// TableColumns

		

		/// <summary>
		/// Raised by <see cref="OnCancelAddNew"/>.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				} // if (handler != null)
				
			} // if (!SuppressEntityEvents) 
			
		}// CancelAddNew	
		

		#endregion Methods

		#region IEditableObject Members

		/// <summary>
		/// see the <see cref="IEditableObject"/>
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn) 
			{
				// The snapshot is taken only on the first BeginEdit. A grid may call BeginEdit
				// repeatedly for one row, and a later snapshot would otherwise overwrite the
				// values that CancelEdit has to restore.
				this.backupData = this.entityData.Clone() as LineaPlantillaAnaliticaEntityData;
				this.inTxn = true;
			}
		}// BeginEdit

		/// <summary>
		/// see the <see cref="IEditableObject"/>
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn) 
			{
				// This swaps the whole data object back, so EntityState and the related-entity
				// references revert together with the fields. No change events are raised for the
				// restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken back out of its
				// collection. Without this, an empty placeholder row would stay in the list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)			
						this.parentCollection.Remove((LineaPlantillaAnalitica)this);					
				}
			}
		}// CancelEdit

		/// <summary>
		/// see the <see cref="IEditableObject"/>
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn) 
			{
				this.backupData = null;
				// The state is updated on commit only when IsDirty reports changes. A binding-new
				// row becomes Added; an existing Unchanged row becomes Changed. A row that is
				// already Added or Deleted keeps its state.
				if (this.IsDirty) 
				{
				    if(this.bindingIsNew)
				    {
						this.EntityState = EntityState.Added;					
						this.bindingIsNew = false;
				    }
				    else if (this.EntityState == EntityState.Unchanged)
					    this.EntityState = EntityState.Changed;
				}
				
				// This clears the new-row flag even when nothing was dirty, so a later CancelEdit
				// on the same row no longer removes it from the collection.
				this.bindingIsNew = false;		
				this.inTxn = false;
			}
		}// EndEdit
		
		/// <summary>
		/// No encapsulado
		/// Reference to the collection that contains this domain object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
	    public override object ParentCollection
		{
			get{ return this.parentCollection; }
			set{ this.parentCollection = value as TList<LineaPlantillaAnalitica>; }
		}//ParentCollection

		
		/// No encapsulado
		private void OnEntityChanged() 
		{
			// Collection notifications are held back during a binding edit, so the parent list is
			// not told about every keystroke while the edit can still be cancelled.
			if (SuppressEntityEvents || inTxn)
				return;
				
			if (parentCollection != null) 
			{
				this.parentCollection.EntityChanged(this as LineaPlantillaAnalitica);	
			}
		}//OnEntityChanged

		
		#endregion IEditableObject Members

		#region Copy

		/// <summary>
		/// Copies the current entity to the target entity, if target entity is NULL a new instance 
		/// is created
		/// </summary>
		/// <returns>A copy of the current entity</returns>	
		/// <remarks>
		/// This currently only copies the primary key of a sourced/linked entity. 
		/// </remarks>
		protected virtual LineaPlantillaAnalitica Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) {
			    existingCopies = new Hashtable();
			}
			LineaPlantillaAnalitica newLineaPlantillaAnalitica = new LineaPlantillaAnalitica();
			// The source is registered in existingCopies before its related entities are copied. A
			// cycle that leads back to this entity then reuses this copy instead of recursing
			// without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaPlantillaAnalitica);
				
			// Events are suppressed while the fields are assigned, so building the copy raises no
			// ColumnChanging, ColumnChanged or parent-collection notifications. It is switched
			// back on only after the state has been restored.
			newLineaPlantillaAnalitica.SuppressEntityEvents = true;

			newLineaPlantillaAnalitica.IdLineaPlantillaAnalitica = this.IdLineaPlantillaAnalitica;
			newLineaPlantillaAnalitica.OriginalIdLineaPlantillaAnalitica = this.OriginalIdLineaPlantillaAnalitica;
			newLineaPlantillaAnalitica.IdParametroCC = this.IdParametroCC;
			newLineaPlantillaAnalitica.ValorPropiedad = this.ValorPropiedad;
			newLineaPlantillaAnalitica.IdUnidadBase = this.IdUnidadBase;
			newLineaPlantillaAnalitica.IdSysAxType = this.IdSysAxType;
			newLineaPlantillaAnalitica.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
			// A related entity already in existingCopies is shared, not copied again, so two lines
			// pointing at the same template still point at one copied template. A null source
			// passes through MakeCopyOf and stays null.
			if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
			    newLineaPlantillaAnalitica.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
			else
			    newLineaPlantillaAnalitica.IdSysAxTypeSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
			if (this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
			    newLineaPlantillaAnalitica.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
			else
			    newLineaPlantillaAnalitica.IdParametroCCSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdParametroCCSource, existingCopies) as ParametroCC;
			if (this.IdPlantillaAnaliticaSource != null && existingCopies.Contains(this.IdPlantillaAnaliticaSource))
			    newLineaPlantillaAnalitica.IdPlantillaAnaliticaSource = existingCopies[this.IdPlantillaAnaliticaSource] as PlantillaAnalitica;
			else
			    newLineaPlantillaAnalitica.IdPlantillaAnaliticaSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdPlantillaAnaliticaSource, existingCopies) as PlantillaAnalitica;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
			    newLineaPlantillaAnalitica.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
			    newLineaPlantillaAnalitica.IdUnidadBaseSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

			foreach(DictionaryEntry de in this.CustomFields)
				newLineaPlantillaAnalitica.SetPropertyValue(de.Key.ToString(), de.Value);

			newLineaPlantillaAnalitica.EntityState = this.EntityState;
			newLineaPlantillaAnalitica.SuppressEntityEvents = false;

			return newLineaPlantillaAnalitica;
		}// Copy

		/// <summary>
		/// Copies the current entity to the target entity, if target entity is NULL a new instance 
		/// is created
		/// </summary>
		/// <returns>A copy of the current entity</returns>	
		public virtual LineaPlantillaAnalitica Copy()
		{
		    return Copy( null );
		}// Copy

		/// <summary>
		/// Prototype member from the ICloneable interface.
		/// </summary>	
		public object Clone()
		{
		    return this.Copy( null );
		}// Clone()
		    
		/// <summary>
		/// Value copier from the ICloneableEx interface. 
		/// </summary>	
		/// <param name="existingCopies">A dictionary of existing copied objects</param>
		/// <returns>A copied value</returns>	
		public object Clone(IDictionary existingCopies)
		{
		    return Copy (existingCopies);
		}// Clone(IDictionary existingCopies)
		
		/// <summary>
		/// A utility method used to make a copy of the object passed.
		/// </summary>
		/// <param name="x">The value to copy</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if (x is ICloneable) {
			    return (x as ICloneable).Clone() ;
			} else {
			    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		} // MakeCopyOf
		
		/// <summary>
		/// A utility method used to use ICloneableEx to copy an object passed.
		/// </summary>
		/// <param name="x">The value to copy</param>
		/// <param name="existingCopies">A dictionary of exisiting copies</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is preferred because it passes existingCopies on. A plain ICloneable
			// fallback loses sharing and cycle detection below that object.
			if (x is ICloneableEx) {
			    return (x as ICloneableEx).Clone(existingCopies);
			} else if (x is ICloneable) {
			    return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		} // MakeCopyOf

		/// <summary>
		/// Creates a deep copy of the current entity. All lazy loading properties are copied by default.
		/// 
		/// Warning, this will cause any lazy loading properties to be loaded in the source object being copied.
		/// </summary>
		/// <returns>A deep copy of the current entity.</returns>
		public virtual LineaPlantillaAnalitica DeepCopy()
		{
			return EntityHelper.Clone<LineaPlantillaAnalitica>(this as LineaPlantillaAnalitica);
		} // DeepCopy()	
		
		#endregion

		#region Data Properties

		#region LineaPlantillaAnaliticaEntityData Class
		/// <summary>
		/// This class holds all of the data for the LineaPlantillaAnaliticaBase domain object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaPlantillaAnaliticaEntityData : ICloneable, ICloneableEx
		{	
		    #region Private Members
		    
			// members holding actual data for database fields
			public int IdLineaPlantillaAnalitica = 0;
			public int OriginalIdLineaPlantillaAnalitica = 0;
			/// <summary>
			/// IdParametroCC defaults to empty rather than null, which matches the NotNull rule.
			/// The other strings start as null.
			/// </summary>
			public string IdParametroCC = string.Empty;
			public string ValorPropiedad = null;
			public string IdUnidadBase = null;
			public int IdSysAxType = 0;
			public int IdPlantillaAnalitica = 0;

			// members holding actual data for child and parent relationships
			private AxType _idSysAxTypeSource = null;
			private ParametroCC _idParametroCCSource = null;
			private PlantillaAnalitica _idPlantillaAnaliticaSource = null;
			private Unidades _idUnidadBaseSource = null;
			
			#endregion Private Members
				
			#region Clone Methods
            
			/// <summary>
			/// prototype member from the ICloneable interface
			/// </summary>
			public object Clone()
			{
				LineaPlantillaAnaliticaEntityData _tmpLineaPlantillaAnaliticaEntityData= new LineaPlantillaAnaliticaEntityData();
				_tmpLineaPlantillaAnaliticaEntityData.IdLineaPlantillaAnalitica = this.IdLineaPlantillaAnalitica;
				_tmpLineaPlantillaAnaliticaEntityData.OriginalIdLineaPlantillaAnalitica = this.OriginalIdLineaPlantillaAnalitica;
				_tmpLineaPlantillaAnaliticaEntityData.IdParametroCC = this.IdParametroCC;
				_tmpLineaPlantillaAnaliticaEntityData.ValorPropiedad = this.ValorPropiedad;
				_tmpLineaPlantillaAnaliticaEntityData.IdUnidadBase = this.IdUnidadBase;
				_tmpLineaPlantillaAnaliticaEntityData.IdSysAxType = this.IdSysAxType;
				_tmpLineaPlantillaAnaliticaEntityData.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
				// This clone copies related entities without a shared map, so two references to
				// the same entity become two separate copies.
				if (this.IdSysAxTypeSource != null)
				    _tmpLineaPlantillaAnaliticaEntityData.IdSysAxTypeSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
				if (this.IdParametroCCSource != null)
				    _tmpLineaPlantillaAnaliticaEntityData.IdParametroCCSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdParametroCCSource) as ParametroCC;
				if (this.IdPlantillaAnaliticaSource != null)
				    _tmpLineaPlantillaAnaliticaEntityData.IdPlantillaAnaliticaSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdPlantillaAnaliticaSource) as PlantillaAnalitica;
				if (this.IdUnidadBaseSource != null)
				    _tmpLineaPlantillaAnaliticaEntityData.IdUnidadBaseSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The state is carried over with the values, so undoing an edit also restores the
				// state the row had when the edit began.
				_tmpLineaPlantillaAnaliticaEntityData.EntityState = this.EntityState;
				return _tmpLineaPlantillaAnaliticaEntityData;
			}

			/// <summary>
			/// prototype member from the ICloneableEx interface
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				LineaPlantillaAnaliticaEntityData _tmpLineaPlantillaAnaliticaEntityData= new LineaPlantillaAnaliticaEntityData();
				_tmpLineaPlantillaAnaliticaEntityData.IdLineaPlantillaAnalitica = this.IdLineaPlantillaAnalitica;
				_tmpLineaPlantillaAnaliticaEntityData.OriginalIdLineaPlantillaAnalitica = this.OriginalIdLineaPlantillaAnalitica;
				_tmpLineaPlantillaAnaliticaEntityData.IdParametroCC = this.IdParametroCC;
				_tmpLineaPlantillaAnaliticaEntityData.ValorPropiedad = this.ValorPropiedad;
				_tmpLineaPlantillaAnaliticaEntityData.IdUnidadBase = this.IdUnidadBase;
				_tmpLineaPlantillaAnaliticaEntityData.IdSysAxType = this.IdSysAxType;
				_tmpLineaPlantillaAnaliticaEntityData.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
				    _tmpLineaPlantillaAnaliticaEntityData.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
				    _tmpLineaPlantillaAnaliticaEntityData.IdSysAxTypeSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				if (this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
				    _tmpLineaPlantillaAnaliticaEntityData.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
				else
				    _tmpLineaPlantillaAnaliticaEntityData.IdParametroCCSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdParametroCCSource, existingCopies) as ParametroCC;
				if (this.IdPlantillaAnaliticaSource != null && existingCopies.Contains(this.IdPlantillaAnaliticaSource))
				    _tmpLineaPlantillaAnaliticaEntityData.IdPlantillaAnaliticaSource = existingCopies[this.IdPlantillaAnaliticaSource] as PlantillaAnalitica;
				else
				    _tmpLineaPlantillaAnaliticaEntityData.IdPlantillaAnaliticaSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdPlantillaAnaliticaSource, existingCopies) as PlantillaAnalitica;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				    _tmpLineaPlantillaAnaliticaEntityData.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
				    _tmpLineaPlantillaAnaliticaEntityData.IdUnidadBaseSource = LineaPlantillaAnalitica.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				_tmpLineaPlantillaAnaliticaEntityData.EntityState = this.EntityState;
				return _tmpLineaPlantillaAnaliticaEntityData;
			}

			#endregion Clone Methods

			#region EntityState implementation

			/// <summary>
			/// The current entity state of the domain object
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
			    get { return this.currentEntityState; }
			    set { this.currentEntityState = value; }
			}// EntityState
			
			/// <summary>
			/// New data starts out as Added, so a freshly built line is treated as an insert until
			/// AcceptChanges runs.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
		    #endregion EntityState implementation

		    #region Child and Parent Properties
		    
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				get { return _idSysAxTypeSource; }
				set { _idSysAxTypeSource = value; }
			}
	        
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametroCC IdParametroCCSource
			{
				get { return _idParametroCCSource; }
				set { _idParametroCCSource = value; }
			}
	        
			[XmlIgnore]
			[Browsable(false)]
			public virtual PlantillaAnalitica IdPlantillaAnaliticaSource
			{
				get { return _idPlantillaAnaliticaSource; }
				set { _idPlantillaAnaliticaSource = value; }
			}
	        
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
				        
		    #endregion Child and Parent Properties
        }// LineaPlantillaAnaliticaEntityData class	
        
        #endregion LineaPlantillaAnaliticaEntityData Class
			
        #endregion Data Properties


        #region System.IComparable Members

        public virtual int CompareTo(object obj)
        {
            // Not supported; sorting a list of these lines throws.
            throw new System.NotImplementedException();
        }

        [Browsable(false)]
        public LineaPlantillaAnaliticaBase.LineaPlantillaAnaliticaEntityData OriginalData 
        {
            get { return this._originalData; }
        }

	    private LineaPlantillaAnaliticaEntityData entityData;

	    private LineaPlantillaAnaliticaEntityData _originalData;

	    private LineaPlantillaAnaliticaEntityData backupData;

	    private string entityTrackingKey;

	    [NonSerialized]
	    private TList<LineaPlantillaAnalitica> parentCollection;

	    private bool inTxn = false;

	    /// <summary>
		/// Accepts all entity data changes on an entity.
		/// </summary>
		/// <remarks>
		/// Sets the entity state to unchanged on all data field and deletes any queued
		/// deleted records.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Deep copy the entity data to local original data
			this._originalData = null;
			// The snapshot is a separate clone, so later edits to entityData do not change the
			// baseline used by IsPropertyChanged and HasDataChanged.
			this._originalData = entityData.Clone() as LineaPlantillaAnaliticaEntityData;
				    
		} // AcceptChanges
		
		/// <summary>
		/// Resets the data for this object to its original state.
		/// </summary>
		public override void CancelChanges()
		{
			// Any pending binding edit is rolled back first, so a stale backup cannot be restored
			// over the original data afterwards.
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;
			
			// copy original entity data back
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaPlantillaAnaliticaEntityData;	
			}
			else 
			{
				// With no accepted snapshot, the data falls back to field defaults with state
				// Added. IdParametroCC becomes empty, the other two strings become null and the
				// ints become 0.
				entityData = new LineaPlantillaAnaliticaEntityData();	
			}
        
		}// CancelChanges
		    
		/// <summary>
		/// Returns if a field/property has changed, see the <see cref="Obvobex.Altrix.Model.LineaPlantillaAnaliticaColumn"/> enum.
		/// </summary>
		/// <param name="column">The <see cref="Obvobex.Altrix.Model.LineaPlantillaAnaliticaColumn"/> enum indicating which field.</param>
		/// <returns>True if the requested field has changed, false otherwise.</returns>
		public bool IsPropertyChanged(LineaPlantillaAnaliticaColumn column)
		{
		    if (this._originalData == null)
				return true;
		    switch (column)
		    {

		        case LineaPlantillaAnaliticaColumn.IdLineaPlantillaAnalitica:
					// This compares against _originalData. Until the first AcceptChanges
					// _originalData is null and the entity counts as changed.
					return ((this.entityData.IdLineaPlantillaAnalitica != this._originalData.IdLineaPlantillaAnalitica));

		        case LineaPlantillaAnaliticaColumn.IdParametroCC:
					return ((this.entityData.IdParametroCC != this._originalData.IdParametroCC));

		        case LineaPlantillaAnaliticaColumn.ValorPropiedad:
					return ((this.entityData.ValorPropiedad != this._originalData.ValorPropiedad));

		        case LineaPlantillaAnaliticaColumn.IdUnidadBase:
					return ((this.entityData.IdUnidadBase != this._originalData.IdUnidadBase));

		        case LineaPlantillaAnaliticaColumn.IdSysAxType:
					return ((this.entityData.IdSysAxType != this._originalData.IdSysAxType));

		        case LineaPlantillaAnaliticaColumn.IdPlantillaAnalitica:
					return ((this.entityData.IdPlantillaAnalitica != this._originalData.IdPlantillaAnalitica));

		        default:
		            return false;
		    }// switch
		    
		}// IsPropertyChanged	
		
		/// <summary>
		/// Returns if any fields/properties of the current instance has changed.
		/// </summary>
		/// <returns>True if the any of the currrent instance's data has changed, false otherwise.</returns>
		public bool HasDataChanged()
		{
		    bool dataChanged = false;
			if (this._originalData == null)
				return true;

			// The short-circuit stops the comparison at the first field that differs. Like
			// IsPropertyChanged, this counts the entity as changed with no accepted snapshot in
			// _originalData.
			dataChanged = dataChanged || ((this.entityData.IdLineaPlantillaAnalitica != this._originalData.IdLineaPlantillaAnalitica));

			dataChanged = dataChanged || ((this.entityData.IdParametroCC != this._originalData.IdParametroCC));

			dataChanged = dataChanged || ((this.entityData.ValorPropiedad != this._originalData.ValorPropiedad));

			dataChanged = dataChanged || ((this.entityData.IdUnidadBase != this._originalData.IdUnidadBase));

			dataChanged = dataChanged || ((this.entityData.IdSysAxType != this._originalData.IdSysAxType));

			dataChanged = dataChanged || ((this.entityData.IdPlantillaAnalitica != this._originalData.IdPlantillaAnalitica));

		    return dataChanged;
		    
		}// HasDataChanged			


	    /// <summary>
		/// Gets a clean copy of the current entity with the orginal data.
		/// </summary>
		/// <returns>A copy of the current entity with original data or a clean copy of the current entity if no data has changed.</returns>
		public LineaPlantillaAnalitica GetOriginalEntity()
		{
			// Without an accepted snapshot, the current values are returned as a copy instead, so
			// the result then holds current data, not original data.
			if (this._originalData != null)
				return LineaPlantillaAnalitica.CreateLineaPlantillaAnalitica(_originalData.IdLineaPlantillaAnalitica, _originalData.IdParametroCC, _originalData.ValorPropiedad, _originalData.IdUnidadBase, _originalData.IdSysAxType, _originalData.IdPlantillaAnalitica);	    
			else
				return (LineaPlantillaAnalitica)this.Clone();
				
		}// GetOriginalEntity
		    
        /// <summary>
        /// Determines whether the given object is a LineaPlantillaAnalitica with the same values as the current instance.
        /// </summary>
        /// <param name="Object1">The object to compare to the current instance.</param>
        /// <returns>a bool indicating equality.</returns>
        public override bool Equals(object Object1)
        {
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaPlantillaAnaliticaBase)
                return ValueEquals(this, (LineaPlantillaAnaliticaBase)Object1);
            return false;
        }
        
        /// <summary>
        /// Static hashcode generator for a LineaPlantillaAnalitica object that supports null values.	
        /// </summary>
        /// <returns>a int with varing significance.</returns>
        public override int GetHashCode()
        {
            // The hash XORs every value field, so it changes whenever a field is edited. An entity
            // used as a hash key must therefore not be modified while stored. IdParametroCC is
            // null-guarded like ValorPropiedad and IdUnidadBase; a null one adds zero.
            return this.IdLineaPlantillaAnalitica.GetHashCode() ^
            (this.IdParametroCC == null ? 0 : this.IdParametroCC.GetHashCode()) ^
            (((object)this.ValorPropiedad == null) ?  string.Empty : this.ValorPropiedad.ToString()).GetHashCode() ^
            (((object)this.IdUnidadBase == null) ?  string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^
            this.IdSysAxType.GetHashCode() ^
            this.IdPlantillaAnalitica.GetHashCode();
        }
        
        /// <summary>
        /// Type-specific equality comparer for an LineaPlantillaAnalitica object that supports nulls.	
        /// </summary>
        /// <param name="toObject">The LineaPlantillaAnalitica to compare to the curernt instance.</param>
        /// <returns>a bool indicating equality.</returns>
        public virtual bool Equals(LineaPlantillaAnaliticaBase toObject)
        {
            if (toObject == null) return false;
            return ValueEquals(this, toObject);    
        }

		
        /// <summary>
        /// Static comparer for two LineaPlantillaAnalitica objects that supports nulls.	
        /// </summary>
        /// <param name="Object1">The first value to compare.</param>
        /// <param name="Object2">The second value to compare.</param>
        /// <returns>a bool indicating equality.</returns>
        public static bool ValueEquals(LineaPlantillaAnaliticaBase Object1, LineaPlantillaAnaliticaBase Object2)
        {
            // if they're both null then they're equal
            if (Object1 == null && Object2 == null) return true;
            
            // if one is null, but not both, return false
            if (Object1 == null || Object2 == null) return false;
			
			var value = true;
			
			if (Object1.IdLineaPlantillaAnalitica != Object2.IdLineaPlantillaAnalitica)
			    value = false;


			if (Object1.IdParametroCC != Object2.IdParametroCC)
			    value = false;


			// Two nulls count as equal and null against a value counts as different. String
			// comparison is ordinal and case-sensitive. Related entities, state and custom fields
			// take no part in equality.
			if (Object1.ValorPropiedad != null && Object2.ValorPropiedad != null)
			{
				if (Object1.ValorPropiedad != Object2.ValorPropiedad)
				    value = false;

			}
			else if ((Object1.ValorPropiedad == null) ^ (Object2.ValorPropiedad == null))
			{
			    value = false;
			}


			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				    value = false;

			}
			else if ((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
			    value = false;
			}


			if (Object1.IdSysAxType != Object2.IdSysAxType)
			    value = false;


			if (Object1.IdPlantillaAnalitica != Object2.IdPlantillaAnalitica)
			    value = false;


			return value;
        }
		#endregion

        #region System.ComponentModel.Component Members
        
		// Implementation of ISite interface
        private ISite _site = null;

        /// <summary>
		/// see ISite.cs
        /// </summary>		
        [Browsable(false)]
        [XmlIgnore]
		[SoapIgnore]
        public ISite Site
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
		
	    /// <summary>
		/// see IDisposable.cs
        /// </summary>
        [field:NonSerialized]
        public event EventHandler Disposed;		
		
		/// <summary>
		/// Disposes of resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed fires, so handlers cannot reach the
			// old list through this entity.
			parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		} // Dispose
		
		/// <summary>
		/// see IDisposable.cs
        /// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				EventHandler handler = Disposed;
				if (handler != null) handler( this, EventArgs.Empty );
			}
		}// Dispose
        
		#endregion
        
		#region Entity Identity

        /// <summary>
		/// Gets or sets the identity object that indentifies this instance of the <see cref="LineaPlantillaAnalitica"/> domain object.
		/// </summary>
		/// <value>
		/// An instance of the <see cref="LineaPlantillaAnaliticaKey"/> class.
		/// </value>
		[XmlIgnore]
        public virtual LineaPlantillaAnaliticaKey EntityId
		{
			get
			{
				// The key is created lazily from this entity. A key assigned from outside is bound
				// back to this entity first, so the key and its entity always point at each other.
				if (this._entityId == null) 
					this._entityId = new LineaPlantillaAnaliticaKey(this);
				
				return this._entityId;
			}
			set
			{
				if (value != null) value.Entity = this;
				
				this._entityId = value;
			}
		}// EntityId
		
		// member variable for the EntityId property
		private LineaPlantillaAnaliticaKey _entityId;
		
		[Browsable(false)]
		[XmlIgnore]
        public override EntityState EntityState
        {
            get{ return entityData.EntityState; }
            set{ entityData.EntityState = value; }
        }//EntityState

		/// <summary>
		/// Returns a key that can be uniquely identify this entity instance
		/// </summary>
		/// <remarks>
		/// Subclasses should override this method to provide a unique key.
		/// </remarks>
		[XmlIgnore]
        public override System.String EntityTrackingKey
        {
            get
            { 
				// The tracking key is built once, from the identity at first read, for example
				// "LineaPlantillaAnalitica|42". Changing IdLineaPlantillaAnalitica later does not
				// refresh it. A null assignment is ignored, so the key cannot be cleared back to
				// null.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaPlantillaAnalitica").Append("|").Append( IdLineaPlantillaAnalitica.ToString() ).ToString();
				
                return this.entityTrackingKey;
            } // get
            set
            { 
                if(value != null)
                    this.entityTrackingKey = value;
                
            } // set
            
        } // EntityTrackingKey
		
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns the property values of this table as a string
		/// </summary>
		/// <returns>String of property values separated by tab and cr</returns>
		public override string ToString()
		{
		// Argument 6 is the newline and 7 is the runtime type name, which comes first. Null
		// strings print as empty.
		return System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- IdLineaPlantillaAnalitica: {0}{6}- IdParametroCC: {1}{6}- ValorPropiedad: {2}{6}- IdUnidadBase: {3}{6}- IdSysAxType: {4}{6}- IdPlantillaAnalitica: {5}{6}", IdLineaPlantillaAnalitica, IdParametroCC, (((object)ValorPropiedad == null) ?  string.Empty : ValorPropiedad.ToString()), (((object)IdUnidadBase == null) ?  string.Empty : IdUnidadBase.ToString()), IdSysAxType, IdPlantillaAnalitica, System.Environment.NewLine, GetType());
		} // ToString

		#endregion

		#region Column Changed Logic
		
		/// <summary>
		/// Call this method to signal to the parent collection that a property or field of this entity is changing
		/// </summary>
		/// <remarks>This method is not encapsulated to allow callers to explicitly signal specific columns are changing.</remarks>
		public virtual void OnColumnChanging(LineaPlantillaAnaliticaColumn column)
		{
            OnColumnChanging(column, null);
		}// OnColumnChanging
		
		/// <summary>
		/// Call this method to signal to the parent collection and entity that a property/field of this entity has changed
		/// </summary>
		/// <remarks>This method is not encapsulated to allow callers to explicitly signal specific columns are changed.</remarks>
		public virtual void OnColumnChanged(LineaPlantillaAnaliticaColumn column)
		{
			OnColumnChanged(column, null);
		}// OnColumnChanged
		
		/// <summary>
		/// Call this method to signal to the parent collection and entity that a property/field of this entity is changing
		/// </summary>
		/// <remarks>This method is not encapsulated to allow callers to explicitly signal specific columns are changing.</remarks>
		public virtual void OnColumnChanging(LineaPlantillaAnaliticaColumn column, object value)
		{
			// With events suppressed, neither the handler nor the parent-collection notification
			// runs.
			if (!SuppressEntityEvents)
			{
				LineaPlantillaAnaliticaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaPlantillaAnaliticaEventArgs(column, value));
				}
			}
		}// OnColumnChanging
		
		/// <summary>
		/// Call this method to signal to the parent collection and entity that a property/field of this entity has changed
		/// </summary>
		/// <remarks>This method is not encapsulated to allow callers to explicitly signal specific columns are changed.</remarks>
		public virtual void OnColumnChanged(LineaPlantillaAnaliticaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaPlantillaAnaliticaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaPlantillaAnaliticaEventArgs(column, value));
				}
				// The parent collection is told only after the column handlers have run, so it
				// sees the final value.
				OnEntityChanged();
			}

		}// OnColumnChanged

		#endregion

		[Browsable(false)]	
		public override bool IsInternal 
		{
			get{ return false; }
		}//IsInternal

		/// <summary>
		/// Handler for the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

    }// LineaPlantillaAnaliticaBase class

} // namespace
