using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{	
	#region TipoIncidenciaProduccionBase Class

	/// <summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProduccion"/> implementation. It exists
	/// mainly to isolate the generated code and implement additional logic.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoIncidenciaProduccionBase : 
		EntityBase,
		ITipoIncidenciaProduccion, IEntityId<TipoIncidenciaProduccionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations
		private TipoIncidenciaProduccionEntityData entityData = null;
		private TipoIncidenciaProduccionEntityData _originalData;
		private TipoIncidenciaProduccionEntityData backupData = null;

		private string entityTrackingKey;

		[NonSerialized]
		private TList<TipoIncidenciaProduccion> parentCollection;
		
		private TipoIncidenciaProduccionKey _entityId;

		private bool inTxn = false;
		#endregion
		
		#region Constructors

		//初期化
		public TipoIncidenciaProduccionBase()
		{
			entityData = new TipoIncidenciaProduccionEntityData();
			backupData = null;
		}

		//初期化 1
		public TipoIncidenciaProduccionBase( System.Nullable<System.Int32> _idParent, System.String _nombre, System.String _descripcion, System.String _hexColor, System.Boolean _generarIncidencia, System.String _idDepartamentoResponsable, System.Boolean _generarExcepcion)
		{
			entityData = new TipoIncidenciaProduccionEntityData();
			backupData = null;
			this.IdParent = _idParent;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.HexColor = _hexColor;
			this.GenerarIncidencia = _generarIncidencia;
			this.IdDepartamentoResponsable = _idDepartamentoResponsable;
			this.GenerarExcepcion = _generarExcepcion;
		}

		#endregion
		
		#region Factory Methods

		/// <summary>
		/// 指定した新しいインスタンスを作成します
		/// </summary>
		public static TipoIncidenciaProduccion CreateTipoIncidenciaProduccion(System.Nullable<System.Int32> _idParent, System.String _nombre, System.String _descripcion, System.String _hexColor, System.Boolean _generarIncidencia, System.String _idDepartamentoResponsable, System.Boolean _generarExcepcion)
		{
			TipoIncidenciaProduccion newInstance = new TipoIncidenciaProduccion();			
			newInstance.IdParent = _idParent;			
			newInstance.Nombre = _nombre;			
			newInstance.Descripcion = _descripcion;			
			newInstance.HexColor = _hexColor;			
			newInstance.GenerarIncidencia = _generarIncidencia;			
			newInstance.IdDepartamentoResponsable = _idDepartamentoResponsable;			
			newInstance.GenerarExcepcion = _generarExcepcion;
			
			return newInstance;
		}		

		#endregion Factory Methods
 
	#region 基本属性
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		[ReadOnly(false)]
		public virtual System.Int32 IdTipoIncidenciaProduccion
		{
			get
			{
				return entityData.IdTipoIncidenciaProduccion; 
			}
			set
			{
				// Writing the same value returns early, so no events are raised and the state is
				// not marked Changed.
				if(entityData.IdTipoIncidenciaProduccion == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.IdTipoIncidenciaProduccion, entityData.IdTipoIncidenciaProduccion);
				entityData.IdTipoIncidenciaProduccion = value;
				// The cached key object is kept in step with the column. Any code holding EntityId
				// sees the new id without having to rebuild it.
				EntityId.IdTipoIncidenciaProduccion = value;
				
				// Only Unchanged moves to Changed. An Added or Deleted row keeps its state, so a
				// new row is still inserted rather than updated.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				// Changed is raised after the value is stored and the state is updated, so
				// handlers see the new value and the new state.
				OnColumnChanged(TipoIncidenciaProduccionColumn.IdTipoIncidenciaProduccion, entityData.IdTipoIncidenciaProduccion);
				OnPropertyChanged("IdTipoIncidenciaProduccion");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.Nullable<System.Int32> IdParent
		{
			get
			{
				return entityData.IdParent; 
			}
			set
			{
				// Nullable equality treats two nulls as equal and a null and a value as not equal,
				// so clearing an already null parent does nothing.
				if (entityData.IdParent == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.IdParent, entityData.IdParent);
				entityData.IdParent = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.IdParent, entityData.IdParent);
				OnPropertyChanged("IdParent");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.String Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			set
			{
				if(entityData.Nombre == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.String Descripcion
		{
			get
			{
				return entityData.Descripcion; 
			}
			set
			{
				if(entityData.Descripcion == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.String HexColor
		{
			get
			{
				return entityData.HexColor; 
			}
			set
			{
				if(entityData.HexColor == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.HexColor, entityData.HexColor);
				entityData.HexColor = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.HexColor, entityData.HexColor);
				OnPropertyChanged("HexColor");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.Boolean GenerarIncidencia
		{
			get
			{
				return entityData.GenerarIncidencia; 
			}
			set
			{
				if(entityData.GenerarIncidencia == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.GenerarIncidencia, entityData.GenerarIncidencia);
				entityData.GenerarIncidencia = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.GenerarIncidencia, entityData.GenerarIncidencia);
				OnPropertyChanged("GenerarIncidencia");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.String IdDepartamentoResponsable
		{
			get
			{
				return entityData.IdDepartamentoResponsable; 
			}
			set
			{
				if(entityData.IdDepartamentoResponsable == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.IdDepartamentoResponsable, entityData.IdDepartamentoResponsable);
				entityData.IdDepartamentoResponsable = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.IdDepartamentoResponsable, entityData.IdDepartamentoResponsable);
				OnPropertyChanged("IdDepartamentoResponsable");
			}
		}
		/// <summary>
		/// 
		///	    Tracks Column value changes and maintains column data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual System.Boolean GenerarExcepcion
		{
			get
			{
				return entityData.GenerarExcepcion; 
			}
			set
			{
				if(entityData.GenerarExcepcion == value)
					return;
					
				OnColumnChanging(TipoIncidenciaProduccionColumn.GenerarExcepcion, entityData.GenerarExcepcion);
				entityData.GenerarExcepcion = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(TipoIncidenciaProduccionColumn.GenerarExcepcion, entityData.GenerarExcepcion);
				OnPropertyChanged("GenerarExcepcion");
			}
		}
		/// <summary>
		/// This class is the source of the related Navigational keys.
		/// It contains the keys of the navigational items (tables with ForeignKey relation).
		///    Tracks Properties value changes and maintains Properties data 
		///	    specifically for internal use in this class.
		/// </summary>
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		[Browsable(false)]
		public virtual Departamentos IdDepartamentoResponsableSource
		{
			get
			{
				return entityData.IdDepartamentoResponsableSource;
			}
			set
			{
				entityData.IdDepartamentoResponsableSource = value;
			}
		}
		/// <summary>
		/// This class contains 1-N keys of the other tables.(IncidenciaProduccion)
		///    Tracks Properties value changes and maintains Properties data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<IncidenciaProduccion> IncidenciaProduccionCollection
		{
			get { return entityData.IncidenciaProduccionCollection; }
			set { entityData.IncidenciaProduccionCollection = value; }
		}
		/// <summary>
		/// This class contains 1-N keys of the other tables.(TipoIncidenciaProduccionNodo)
		///    Tracks Properties value changes and maintains Properties data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<TipoIncidenciaProduccionNodo> TipoIncidenciaProduccionNodoCollection
		{
			get { return entityData.TipoIncidenciaProduccionNodoCollection; }
			set { entityData.TipoIncidenciaProduccionNodoCollection = value; }
		}
		#endregion //Properties
		
		#region Data Properties *** DEPRECATED
        // No data properties
		#endregion


		#region Validation Rules

		/// <summary>
		/// Raised after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Add in the validation rules for TipoIncidenciaProduccion.
		/// </summary>
		override protected void AddValidationRules()
		{
			// These maximum lengths are 150, 500, 20 and 20 characters. Here 20 is the limit for
			// both the colour text and the department id.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 500));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HexColor", "Hex Color", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamentoResponsable", "Id Departamento Responsable", 20));			

			// The static event lets code outside the class add rules after the built-in ones. It
			// fires for every instance that runs this method.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Source Foreign Key Property
		#endregion
		
		#region Methods
		/// <summary>
		/// Gets the name of the current table.
		/// </summary>
		/// <value>The name of current table.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoIncidenciaProduccion"; }
		}
		
		#region Column Names

		/// <summary>
		/// Gets a string[] array that contains the names of the columns that make up the current table.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false), XmlIgnore] 
		public override string[] TableColumns
		{
			get { return new string[] { "IdTipoIncidenciaProduccion", "IdParent", "Nombre", "Descripcion", "HexColor", "GenerarIncidencia", "IdDepartamentoResponsable", "GenerarExcepcion" }; }
		}
		#endregion


		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber removing itself between
				// the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open. Only the first call takes
			// the snapshot that CancelEdit restores.
			if(!inTxn)
			{
				backupData =
					entityData.Clone() as TipoIncidenciaProduccionEntityData;
					
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The whole snapshot is swapped back in. EntityState lives inside entityData, so
				// the state goes back to what it was at BeginEdit too.
				this.entityData = backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its owning list,
				// so that no empty row is left in it.
				if(bindingIsNew)
				{
					if(parentCollection != null)
					{
						parentCollection.Remove((TipoIncidenciaProduccion)this);
					}
				}				
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;

				// A new binding row becomes Added only if an edit really changed it. An existing
				// row that was Unchanged becomes Changed, and Added or Deleted states are left as
				// they are.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// This is cleared even when nothing was dirty, so a later cancel will not remove
				// an existing row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		/// <summary>
		/// Collection that owns this TipoIncidenciaProduccion
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { this.parentCollection = value as TList<TipoIncidenciaProduccion>; }
		}

		private void OnEntityChanged()
		{
			// Parent collection notices are held back during an IEditableObject edit, so a bound
			// list does not react to each field before EndEdit or CancelEdit.
			if(SuppressEntityEvents || inTxn)
				return;

			if(parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoIncidenciaProduccion);
			}
		}

		
		#region Copy Methods
		
		/// <summary>
		/// 現在のインスタンスを新しいインスタンスにコピーします
		/// </summary>
		protected virtual TipoIncidenciaProduccion Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph. The dictionary maps each source object to
			// its copy, so a cycle back to this entity reuses the copy instead of recursing
			// forever.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TipoIncidenciaProduccion copy = new TipoIncidenciaProduccion();
			// The copy is registered before the related objects are cloned. A child that points
			// back here then finds this copy in the dictionary rather than starting a second one.
			if(!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
			
			// Events stay off while fields are filled in, so the property setters fire no
			// ColumnChanging or ColumnChanged events and do not notify a parent collection about a
			// half-built copy.
			copy.SuppressEntityEvents = true;
			copy.IdTipoIncidenciaProduccion = this.IdTipoIncidenciaProduccion;
			copy.IdParent = this.IdParent;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;
			copy.HexColor = this.HexColor;
			copy.GenerarIncidencia = this.GenerarIncidencia;
			copy.IdDepartamentoResponsable = this.IdDepartamentoResponsable;
			copy.GenerarExcepcion = this.GenerarExcepcion;
			// A related department that is already in the dictionary is reused. Otherwise it is
			// cloned into the same graph, and a null source gives null.
			if(this.IdDepartamentoResponsableSource != null && existingCopies.Contains(this.IdDepartamentoResponsableSource))
				copy.IdDepartamentoResponsableSource = existingCopies[this.IdDepartamentoResponsableSource] as Departamentos;
			else
				copy.IdDepartamentoResponsableSource = MakeCopyOf(this.IdDepartamentoResponsableSource, existingCopies) as Departamentos;
			// Custom fields are copied by key through SetPropertyValue, so they end up on the copy
			// as well as the typed columns.
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			copy.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>) MakeCopyOf(this.IncidenciaProduccionCollection, existingCopies);
			copy.TipoIncidenciaProduccionNodoCollection = (TList<TipoIncidenciaProduccionNodo>) MakeCopyOf(this.TipoIncidenciaProduccionNodoCollection, existingCopies);
			// EntityState is restored last because the property setters above can move a copy from
			// Unchanged to Changed. This line makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;            
			copy.SuppressEntityEvents = false;
			return copy;
		}
	
		/// <summary>
		/// 現在のインスタンスを新しいインスタンスにコピーします
		/// </summary>
		public virtual TipoIncidenciaProduccion Copy()
		{
			return this.Copy(null);
		}



		/// <summary>
		/// 現在のインスタンスを新しいインスタンスにコピーします
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// 現在のインスタンスを新しいインスタンスにコピーします
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a Clone of the object passed.
		/// </summary>
		/// <param name="x">The ICloneable to copy</param>
		/// <returns>A typeless copied object.</returns>
		public static object MakeCopyOf(object x)
		{
			if(x==null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Creates a Clone of the object passed.
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <param name="existingCopies">The IDictionary of existing copies being used when traversing large objects graphs.</param>
		/// <returns>A typeless copied object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x==null) return null;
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
		#endregion Copy Methods

		#region DeepCopy Methods
		
		/// <summary>
		/// 現在のインスタンスを新しいインスタンスにディープコピーします
		/// </summary>
		public virtual TipoIncidenciaProduccion DeepCopy()
		{       
			return EntityHelper.Clone<TipoIncidenciaProduccion>(this as TipoIncidenciaProduccion);
		}

		#endregion

		#region Cancel All Changes

		/// <summary>
		/// Revert back all changes in the entity and put back its original values
		/// </summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			
			// CancelEdit runs first so that any open edit is closed and inTxn is reset. The data
			// is then replaced with the last accepted values, or with a blank record if
			// AcceptChanges has never run, which brings EntityState back to Added.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TipoIncidenciaProduccionEntityData;
			}
			else
			{
				entityData = new TipoIncidenciaProduccionEntityData();
			}		
		}
		
		#region Original Entity data without change tracking
		public override void AcceptChanges()
		{
			// The base call runs first, then the snapshot is taken, so the stored original
			// reflects the data as it stands once the changes are accepted.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as TipoIncidenciaProduccionEntityData;
		}


		/// <summary>
		/// Returns a boolean value indicating if a particular column has been changed.
		/// </summary>
		/// <returns>
		///  <c>true</c> if the column has been modified; otherwise <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoIncidenciaProduccionColumn column)
		{
			// _originalData is set only by AcceptChanges, so before AcceptChanges the entity
			// counts as changed. An unknown column returns false.
			if(_originalData == null)
				return true;
			switch(column)
			{
				case TipoIncidenciaProduccionColumn.IdTipoIncidenciaProduccion:
					return entityData.IdTipoIncidenciaProduccion != _originalData.IdTipoIncidenciaProduccion;
				case TipoIncidenciaProduccionColumn.IdParent:
					return entityData.IdParent != _originalData.IdParent;
				case TipoIncidenciaProduccionColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case TipoIncidenciaProduccionColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case TipoIncidenciaProduccionColumn.HexColor:
					return entityData.HexColor != _originalData.HexColor;
				case TipoIncidenciaProduccionColumn.GenerarIncidencia:
					return entityData.GenerarIncidencia != _originalData.GenerarIncidencia;
				case TipoIncidenciaProduccionColumn.IdDepartamentoResponsable:
					return entityData.IdDepartamentoResponsable != _originalData.IdDepartamentoResponsable;
				case TipoIncidenciaProduccionColumn.GenerarExcepcion:
					return entityData.GenerarExcepcion != _originalData.GenerarExcepcion;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns a boolean value indicating if any column has been modified.
		/// </summary>
		/// <returns>
		///  <c>true</c> if at least one column has been modified; otherwise <c>false</c>.
		/// </returns>
		public bool HasDataChanged() 
		{
			// Likewise, before the first AcceptChanges _originalData is null and the entity
			// counts as changed.
			bool hasDataChanged = false;
			if(_originalData == null)
				return true;
			hasDataChanged = hasDataChanged || (entityData.IdTipoIncidenciaProduccion != _originalData.IdTipoIncidenciaProduccion);
			hasDataChanged = hasDataChanged || (entityData.IdParent != _originalData.IdParent);
			hasDataChanged = hasDataChanged || (entityData.Nombre != _originalData.Nombre);
			hasDataChanged = hasDataChanged || (entityData.Descripcion != _originalData.Descripcion);
			hasDataChanged = hasDataChanged || (entityData.HexColor != _originalData.HexColor);
			hasDataChanged = hasDataChanged || (entityData.GenerarIncidencia != _originalData.GenerarIncidencia);
			hasDataChanged = hasDataChanged || (entityData.IdDepartamentoResponsable != _originalData.IdDepartamentoResponsable);
			hasDataChanged = hasDataChanged || (entityData.GenerarExcepcion != _originalData.GenerarExcepcion);
			return hasDataChanged;		
		}

		/// <summary>
		/// Get a partially populated <see cref="TipoIncidenciaProduccion"/> entity
		/// that can be used as the Original Value in ORM scenarios.
		/// </summary>
		/// <returns><see cref="TipoIncidenciaProduccion"/></returns>
		public TipoIncidenciaProduccion GetOriginalEntity()
		{
			// The original entity is rebuilt through the factory, which does not take
			// IdTipoIncidenciaProduccion, so the key is left at 0 and only the other seven columns
			// are filled. With no snapshot, a full copy of the current values is returned.
			if(_originalData != null)
				return CreateTipoIncidenciaProduccion(this._originalData.IdParent, this._originalData.Nombre, this._originalData.Descripcion, this._originalData.HexColor, this._originalData.GenerarIncidencia, this._originalData.IdDepartamentoResponsable, this._originalData.GenerarExcepcion);
			else
				return this.Clone() as TipoIncidenciaProduccion;
		}
		#endregion

		#endregion

		#endregion

		#region Object Members

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
        public override bool Equals(object Object1)
        {
			// DBNull and objects of other types are never equal to this one. Any
			// TipoIncidenciaProduccionBase subclass is compared only by its column values.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is TipoIncidenciaProduccionBase)
				return ValueEquals(this, (TipoIncidenciaProduccionBase) Object1);
			
			return false;
        }
        
        
        /// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash XORs every column. A null string or a null parent hashes like an empty
			// string. Because the hash depends on mutable fields, an instance changes its hash
			// once edited, so it should not be edited while it is held as a key in a hash table.
			return 
				this.IdTipoIncidenciaProduccion.GetHashCode() ^ 
				(!this.IdParent.HasValue ? string.Empty : this.IdParent.ToString()).GetHashCode() ^ 
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ 
				(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ 
				(this.HexColor == null ? string.Empty : this.HexColor.ToString()).GetHashCode() ^ 
				this.GenerarIncidencia.GetHashCode() ^ 
				(this.IdDepartamentoResponsable == null ? string.Empty : this.IdDepartamentoResponsable.ToString()).GetHashCode() ^ 
				this.GenerarExcepcion.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TipoIncidenciaProduccionBase"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TipoIncidenciaProduccionBase"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TipoIncidenciaProduccionBase"/> is equal to the current <see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TipoIncidenciaProduccionBase toObject)
		{
            if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		/// <summary>
		/// Compares two TipoIncidenciaProduccionBase objects
		/// </summary>
		/// <param name="Object1">A TipoIncidenciaProduccionBase object to compare.</param>
		/// <param name="Object2">A TipoIncidenciaProduccionBase object to compare.</param>
		/// <returns>True if they have the same value. False otherwise.</returns>
		public static bool ValueEquals(TipoIncidenciaProduccionBase Object1, TipoIncidenciaProduccionBase Object2)
		{
			//Both null... then true.
			if(Object1 == null && Object2 == null) return true;
			
			//either one null, return false.
			if((Object1 == null) ^ (Object2 == null)) return false;
			
			bool allPropertiesEqual = true;
			
			if(Object1.IdTipoIncidenciaProduccion != Object2.IdTipoIncidenciaProduccion) allPropertiesEqual = false;
			// Each nullable column counts as equal when both sides are null or both hold equal
			// values. Equality covers columns only, not the related records.
			if(Object1.IdParent != null && Object2.IdParent != null) { if(Object1.IdParent != Object2.IdParent) allPropertiesEqual = false; }
			else if((Object1.IdParent == null) ^ (Object2.IdParent == null)) { allPropertiesEqual = false; }
			if(Object1.Nombre != null && Object2.Nombre != null) { if(Object1.Nombre != Object2.Nombre) allPropertiesEqual = false; }
			else if((Object1.Nombre == null) ^ (Object2.Nombre == null)) { allPropertiesEqual = false; }
			if(Object1.Descripcion != null && Object2.Descripcion != null) { if(Object1.Descripcion != Object2.Descripcion) allPropertiesEqual = false; }
			else if((Object1.Descripcion == null) ^ (Object2.Descripcion == null)) { allPropertiesEqual = false; }
			if(Object1.HexColor != null && Object2.HexColor != null) { if(Object1.HexColor != Object2.HexColor) allPropertiesEqual = false; }
			else if((Object1.HexColor == null) ^ (Object2.HexColor == null)) { allPropertiesEqual = false; }
			if(Object1.GenerarIncidencia != Object2.GenerarIncidencia) allPropertiesEqual = false;
			if(Object1.IdDepartamentoResponsable != null && Object2.IdDepartamentoResponsable != null) { if(Object1.IdDepartamentoResponsable != Object2.IdDepartamentoResponsable) allPropertiesEqual = false; }
			else if((Object1.IdDepartamentoResponsable == null) ^ (Object2.IdDepartamentoResponsable == null)) { allPropertiesEqual = false; }
			if(Object1.GenerarExcepcion != Object2.GenerarExcepcion) allPropertiesEqual = false;
			
			return allPropertiesEqual;
		}
		
		/// <summary>
		/// IComparable CompareTo implementation.
		/// </summary>
		/// <param name="obj">Object to compare to.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Sorting with the default comparer always throws, because this entity defines no
			// order.
			throw new NotSupportedException();
		}

		#endregion


        #region Source Foreign Key Property

        #endregion
        
        #region IDisposable Members
        
		private ISite _site = null;

		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site 
		{ 
			set { _site = value; } 
			get { return _site; } 
		}
		
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// The owning list is released before the Disposed event, so handlers find the entity
		/// already detached.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;

			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
		
				// EventHandler is NonSerialized and needs this check
				System.EventHandler eh = Disposed;
				if(eh != null)
					eh(this, EventArgs.Empty);	
			}						
		}		
		#endregion	
		#region EntityId
		
		[XmlIgnore]
		public virtual TipoIncidenciaProduccionKey EntityId
		{
			get
			{
				// The key is created lazily from this entity the first time it is read.
				if (_entityId == null)
				{
				  	_entityId = new TipoIncidenciaProduccionKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key that is assigned is tied back to this entity. Null clears the cache, and
				// the next read builds a new key.
				if (value != null)
				{
				 	value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		#endregion

		#region Source Foreign Key Property
		#endregion
		
        #region EntityState
                
        /// <summary>
		/// 
		///    Tracks Properties value changes and maintains Properties data 
		///	    specifically for internal use in this class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get 
			{
				return this.entityData.EntityState;
			}
			set 
			{
				this.entityData.EntityState = value;
			}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, as "TipoIncidenciaProduccion|" followed by the id, for
				// example "TipoIncidenciaProduccion|42". A later change to the id does not alter
				// an already cached key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoIncidenciaProduccion")
					.Append("|").Append( this.IdTipoIncidenciaProduccion.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared. It can only be replaced.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}	

        #endregion	
	  
	  #region Custom Methods
		
		public override string ToString()
		{
            // Format index 9 is the runtime type name and index 8 is the newline. Each column
            // therefore prints on its own line beneath the type name, with null values shown as
            // empty.
            return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdTipoIncidenciaProduccion: {0}{8}- IdParent: {1}{8}- Nombre: {2}{8}- Descripcion: {3}{8}- HexColor: {4}{8}- GenerarIncidencia: {5}{8}- IdDepartamentoResponsable: {6}{8}- GenerarExcepcion: {7}{8}", IdTipoIncidenciaProduccion, (!IdParent.HasValue ? string.Empty : IdParent.ToString()), (Nombre == null ? string.Empty : Nombre.ToString()), (Descripcion == null ? string.Empty : Descripcion.ToString()), (HexColor == null ? string.Empty : HexColor.ToString()), GenerarIncidencia, (IdDepartamentoResponsable == null ? string.Empty : IdDepartamentoResponsable.ToString()), GenerarExcepcion, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Events trigger
		/*===Events==== 
		 Event declarations 
		 - ColumnChanging and ColumnChanged Events 
		 =======================================*/

		[NonSerialized] 
		private TipoIncidenciaProduccionEventHandler columnChanging;
		
		/// <summary>
		/// This Event is fired before a Column Value is Changed.
		/// </summary>
		public event TipoIncidenciaProduccionEventHandler ColumnChanging
		{
			add {columnChanging += value;}
			remove {columnChanging -= value;}
		}

		[NonSerialized] 
		private TipoIncidenciaProduccionEventHandler columnChanged;
		
		/// <summary>
		/// This Event is fired after a Column Value is Changed.
		/// </summary>
		public event TipoIncidenciaProduccionEventHandler ColumnChanged
		{
			add {columnChanged += value;}
			remove {columnChanged -= value;}
		}


		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanging(TipoIncidenciaProduccionColumn column)
    	{
    		OnColumnChanging(column, null);
    	}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(TipoIncidenciaProduccionColumn column)
    	{
			OnColumnChanged(column, null);
    	}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">the value of the column.</param>
		public virtual void OnColumnChanging(TipoIncidenciaProduccionColumn column, object value)
    	{
			if(!SuppressEntityEvents)	
			{
				TipoIncidenciaProduccionEventHandler handler = columnChanging;
				if(handler != null)
				{
					handler(this, new TipoIncidenciaProduccionEventArgs(column, value));
				}
			}
    	}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">the value of the column.</param>
		public virtual void OnColumnChanged(TipoIncidenciaProduccionColumn column, object value)
    	{
			if(!SuppressEntityEvents)	
			{
				TipoIncidenciaProduccionEventHandler handler = columnChanged;
				if(handler != null)
				{
					handler(this, new TipoIncidenciaProduccionEventArgs(column, value));
				}
				// The parent collection is told only after ColumnChanged subscribers have run.
				// Suppressed events skip both.
				OnEntityChanged();
			}
    	}
		#endregion	

		#region TipoIncidenciaProduccionEntityData

		[EditorBrowsable(EditorBrowsableState.Never),Serializable]
		public class TipoIncidenciaProduccionEntityData : System.ICloneable, ICloneableEx
		{
			///<summary>
			/// Current Row State relative to the DataSource
			/// </summary>
			[BrowsableAttribute(false), 
			XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data records start as Added, so a freshly constructed entity counts as an insert
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			/// <summary>
			/// Maps to table field: IdTipoIncidenciaProduccion
			/// </summary>
			public System.Int32 IdTipoIncidenciaProduccion;
			/// <summary>
			/// Maps to table field: IdParent
			/// </summary>
			public System.Nullable<System.Int32> IdParent = default(System.Nullable<System.Int32>);
			/// <summary>
			/// Maps to table field: Nombre
			/// </summary>
			public System.String Nombre = null;
			/// <summary>
			/// Maps to table field: Descripcion
			/// </summary>
			public System.String Descripcion = null;
			/// <summary>
			/// Maps to table field: HexColor
			/// </summary>
			public System.String HexColor = null;
			/// <summary>
			/// Maps to table field: GenerarIncidencia
			/// </summary>
			public System.Boolean GenerarIncidencia = false;
			/// <summary>
			/// Maps to table field: IdDepartamentoResponsable
			/// </summary>
			public System.String IdDepartamentoResponsable = null;
			/// <summary>
			/// Maps to table field: GenerarExcepcion
			/// </summary>
			public System.Boolean GenerarExcepcion = false;
			
			
			
			/// <summary>
			/// This property contains the related keys of the other tables.
			/// It is a foreign key property (source) for the class
			/// <see cref="Departamentos"/> class 
			/// <para>Contained Keys: IdDepartamentoResponsable</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoResponsableSource
			{
				get { return this._idDepartamentoResponsableSource; }
				set { this._idDepartamentoResponsableSource = value; }
			}
			private Departamentos _idDepartamentoResponsableSource = null;

			/// <summary>
			/// This property contains 1-N keys of the other tables.
			/// It is a collection property containing a list of items
			/// in the <see cref="IncidenciaProduccion"/> table
			/// that has a foreign keys(IdTipoIncidenciaProduccion) 
			/// referencing into this class
			///</summary>
			public TList<IncidenciaProduccion> IncidenciaProduccionCollection
			{
				get
				{
					// Collections are created on first read, so the getter never returns null. The
					// null check on the backing field in Clone avoids forcing that creation.
					if(this._incidenciaProduccionIdTipoIncidenciaProd == null)
					{
						this._incidenciaProduccionIdTipoIncidenciaProd = new TList<IncidenciaProduccion>();
					}
					return this._incidenciaProduccionIdTipoIncidenciaProd;
				}

				set { this._incidenciaProduccionIdTipoIncidenciaProd = value; }
			}
			private TList<IncidenciaProduccion> _incidenciaProduccionIdTipoIncidenciaProd;
			
			/// <summary>
			/// This property contains 1-N keys of the other tables.
			/// It is a collection property containing a list of items
			/// in the <see cref="TipoIncidenciaProduccionNodo"/> table
			/// that has a foreign keys(IdTipoIncidenciaProduccion) 
			/// referencing into this class
			///</summary>
			public TList<TipoIncidenciaProduccionNodo> TipoIncidenciaProduccionNodoCollection
			{
				get
				{
					if(this._tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion == null)
					{
						this._tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion = new TList<TipoIncidenciaProduccionNodo>();
					}
					return this._tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion;
				}

				set { this._tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion = value; }
			}
			private TList<TipoIncidenciaProduccionNodo> _tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion;

			#region ICloneable Members
			/// <summary>
			/// 現在のインスタンスを新しいインスタンスにコピーします。
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				TipoIncidenciaProduccionEntityData tmp = new TipoIncidenciaProduccionEntityData();
			
				tmp.IdTipoIncidenciaProduccion = this.IdTipoIncidenciaProduccion;
				tmp.IdParent = this.IdParent;
				tmp.Nombre = this.Nombre;
				tmp.Descripcion = this.Descripcion;
				tmp.HexColor = this.HexColor;
				tmp.GenerarIncidencia = this.GenerarIncidencia;
				tmp.IdDepartamentoResponsable = this.IdDepartamentoResponsable;
				tmp.GenerarExcepcion = this.GenerarExcepcion;
				// This plain clone copies the related records with ICloneable and no shared
				// dictionary. Two links to the same object therefore become separate copies.
				if(this.IdDepartamentoResponsableSource != null)
					tmp.IdDepartamentoResponsableSource = TipoIncidenciaProduccionBase.MakeCopyOf(this.IdDepartamentoResponsableSource) as Departamentos;
				if(this._incidenciaProduccionIdTipoIncidenciaProd != null)
					tmp.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>) TipoIncidenciaProduccionBase.MakeCopyOf(IncidenciaProduccionCollection);
				if(this._tipoIncidenciaProduccionNodoIdTipoIncidenciaProduccion != null)
					tmp.TipoIncidenciaProduccionNodoCollection = (TList<TipoIncidenciaProduccionNodo>) TipoIncidenciaProduccionBase.MakeCopyOf(TipoIncidenciaProduccionNodoCollection);
				tmp.EntityState = this.EntityState;
				return tmp;
			}
			
			/// <summary>
			/// 現在のインスタンスを新しいインスタンスにコピーします。
			/// </summary>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				TipoIncidenciaProduccionEntityData tmp = new TipoIncidenciaProduccionEntityData();
					
				tmp.IdTipoIncidenciaProduccion = this.IdTipoIncidenciaProduccion;
				tmp.IdParent = this.IdParent;
				tmp.Nombre = this.Nombre;
				tmp.Descripcion = this.Descripcion;
				tmp.HexColor = this.HexColor;
				tmp.GenerarIncidencia = this.GenerarIncidencia;
				tmp.IdDepartamentoResponsable = this.IdDepartamentoResponsable;
				tmp.GenerarExcepcion = this.GenerarExcepcion;
				// This graph-aware variant reuses copies already made in the same pass, in the
				// same way as Copy in the outer class.
				if(this.IdDepartamentoResponsableSource != null && existingCopies.Contains(this.IdDepartamentoResponsableSource) )
					tmp.IdDepartamentoResponsableSource = existingCopies[this.IdDepartamentoResponsableSource] as Departamentos;
				else 
					tmp.IdDepartamentoResponsableSource = TipoIncidenciaProduccionBase.MakeCopyOf(this.IdDepartamentoResponsableSource, existingCopies) as Departamentos;
				tmp.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>) TipoIncidenciaProduccionBase.MakeCopyOf(IncidenciaProduccionCollection, existingCopies);
				tmp.TipoIncidenciaProduccionNodoCollection = (TList<TipoIncidenciaProduccionNodo>) TipoIncidenciaProduccionBase.MakeCopyOf(TipoIncidenciaProduccionNodoCollection, existingCopies);
				tmp.EntityState = this.EntityState;
				return tmp;
			}
			#endregion
		}//End class
		#endregion
		
		#region OriginalData property

		[Browsable(false)]
		public TipoIncidenciaProduccionEntityData OriginalData
		{
			get { return this._originalData; }
		}

		#endregion

		#region IsDeep property
		[Browsable(false)]
		public override bool IsInternal
		{
		    get { return false; }

		}
		#endregion

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}//End Class
	#endregion

	#region TipoIncidenciaProduccionEventHandler Delegate
	/// <summary>
	/// Represents the method that will handle the <see cref="TipoIncidenciaProduccionBase.ColumnChanging"/> or <see cref="TipoIncidenciaProduccionBase.ColumnChanged"/> event of a
	///  <see cref="TipoIncidenciaProduccionBase"/> class.
	/// </summary>	
	[CLSCompliant(false)]
	public delegate void TipoIncidenciaProduccionEventHandler(object sender, TipoIncidenciaProduccionEventArgs e);
	#endregion
	
}//End namespace
