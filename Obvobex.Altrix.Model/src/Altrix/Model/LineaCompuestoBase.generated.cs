	#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;

using System.ComponentModel;

using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Globalization;

	#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class represent the base entity for <see cref="LineaCompuesto"/> and <see cref="LineaCompuestoVw"/> type.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract partial class LineaCompuestoBase : EntityBase, ILineaCompuesto , IEntityId< LineaCompuestoKey>
	{
		#region Private bool Variable for InTxn Provider
	    private bool inTxn = false;
		#endregion
	
		#region Private Variables

		private LineaCompuestoEntityData entityData;
		private LineaCompuestoEntityData _originalData;
		private LineaCompuestoEntityData backupData;

		private string entityTrackingKey;

		[NonSerialized]
		private TList<LineaCompuesto> parentCollection;
		
		LineaCompuestoKey _entityId;


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCompuestoBase"/> class.
		/// </summary>
		public LineaCompuestoBase()
		{
			this.entityData = new LineaCompuestoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCompuestoBase"/> class.
		/// </summary>
		public LineaCompuestoBase(long _idLineaComponente, System.String _idArticulo, System.String _idArticuloComponente, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _precioCoste, System.Decimal _precioVenta, System.String _idMoneda, System.String _idUnidadPrecio, System.String _observaciones)
		{
		    this.entityData = new LineaCompuestoEntityData();
			this.backupData = null;

			this.IdLineaComponente = _idLineaComponente;
			this.IdArticulo = _idArticulo;
			this.IdArticuloComponente = _idArticuloComponente;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.PrecioVenta = _precioVenta;
			this.IdMoneda = _idMoneda;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.Observaciones = _observaciones;
		}

		/// <summary>
		/// Creates a new <see cref="LineaCompuesto"/> instance.
		/// </summary>
		public static LineaCompuesto CreateLineaCompuesto(long _idLineaComponente, System.String _idArticulo, System.String _idArticuloComponente, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _precioCoste, System.Decimal _precioVenta, System.String _idMoneda, System.String _idUnidadPrecio, System.String _observaciones)
		{
			LineaCompuesto newLineaCompuesto = new LineaCompuesto();
			newLineaCompuesto.IdLineaComponente = _idLineaComponente;
			newLineaCompuesto.IdArticulo = _idArticulo;
			newLineaCompuesto.IdArticuloComponente = _idArticuloComponente;
			newLineaCompuesto.Unidades = _unidades;
			newLineaCompuesto.IdUnidadBase = _idUnidadBase;
			newLineaCompuesto.PrecioCoste = _precioCoste;
			newLineaCompuesto.PrecioVenta = _precioVenta;
			newLineaCompuesto.IdMoneda = _idMoneda;
			newLineaCompuesto.IdUnidadPrecio = _idUnidadPrecio;
			newLineaCompuesto.Observaciones = _observaciones;
			return newLineaCompuesto;
		}
		#endregion Constructors
		
		#region Source Foreign Key Property

		#region IdArticuloSource	
		/// <summary>
		/// Represents source Articulos object via IdArticulo foreign key relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return this.entityData.IdArticuloSource; }
			set { this.entityData.IdArticuloSource = value; }
		}
		#endregion IdArticuloSource
		
		#region IdArticuloComponenteSource	
		/// <summary>
		/// Represents source Articulos object via IdArticuloComponente foreign key relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloComponenteSource
		{
			get { return this.entityData.IdArticuloComponenteSource; }
			set { this.entityData.IdArticuloComponenteSource = value; }
		}
		#endregion IdArticuloComponenteSource
		
		#region IdMonedaSource	
		/// <summary>
		/// Represents source Monedas object via IdMoneda foreign key relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return this.entityData.IdMonedaSource; }
			set { this.entityData.IdMonedaSource = value; }
		}
		#endregion IdMonedaSource
		
		#region IdUnidadBaseSource	
		/// <summary>
		/// Represents source Unidades object via IdUnidadBase foreign key relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return this.entityData.IdUnidadBaseSource; }
			set { this.entityData.IdUnidadBaseSource = value; }
		}
		#endregion IdUnidadBaseSource
		
		#region IdUnidadPrecioSource	
		/// <summary>
		/// Represents source Unidades object via IdUnidadPrecio foreign key relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return this.entityData.IdUnidadPrecioSource; }
			set { this.entityData.IdUnidadPrecioSource = value; }
		}
		#endregion IdUnidadPrecioSource
		#endregion Source Foreign Key Property

		#region Data Properties
		
		#region IdLineaComponente
		
		#region IdLineaComponente Column
		/// <summary>
		///  This Column is the Primary key for the Underlying Database Table
		/// </summary>
		/// <value>This type is Int64</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaComponente
		{
			get
			{
				return this.entityData.IdLineaComponente; 
			}
			
			set			
			{				
				// Assigning the same key value returns early, so no events fire and the state
				// stays Unchanged.
				if(this.entityData.IdLineaComponente==value)
				    return;
					
				this.OnColumnChanging(LineaCompuestoColumn.IdLineaComponente, this.entityData.IdLineaComponente);
				this.entityData.IdLineaComponente = value;								
				// The key object is kept in step with the column. EntityId creates the key on
				// first use, so this setter always instantiates it.
				this.EntityId.IdLineaComponente = value;
				// Only Unchanged moves to Changed. Added and other states are left alone, so a new
				// row still inserts after edits.
				if(this.EntityState==EntityState.Unchanged)
					this.EntityState=EntityState.Changed;
				// OnColumnChanged also notifies the parent collection through OnEntityChanged,
				// unless events are suppressed or an edit is open.
				this.OnColumnChanged(LineaCompuestoColumn.IdLineaComponente, this.entityData.IdLineaComponente);
				this.OnPropertyChanged("IdLineaComponente");				
			}
		}
		#endregion

		#region OriginalIdLineaComponente Column
		
		/// <summary>
		///  This property is used to set and retrieve the original value of the Primary key
		/// </summary>	
		[Browsable(false)]
		public virtual long OriginalIdLineaComponente
		{
			get
			{
				return this.entityData.OriginalIdLineaComponente; 
			}
			
			set
			{
				this.entityData.OriginalIdLineaComponente = value; 
			}
		}
		#endregion

		#endregion

		#region IdArticulo
		
		#region IdArticulo Column
		/// <summary>
		///  Gets/Sets the value of IdArticulo column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return this.entityData.IdArticulo; 
			}
			
			set			
			{				
				// String comparison here is by value. Setting null where the stored value is
				// string.Empty counts as a change.
				if(this.entityData.IdArticulo==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.IdArticulo, this.entityData.IdArticulo); 
				this.entityData.IdArticulo = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.IdArticulo, this.entityData.IdArticulo);
				this.OnPropertyChanged("IdArticulo");
			}
		}
		#endregion

		#endregion

		#region IdArticuloComponente
		
		#region IdArticuloComponente Column
		/// <summary>
		///  Gets/Sets the value of IdArticuloComponente column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticuloComponente
		{
			get
			{
				return this.entityData.IdArticuloComponente; 
			}
			
			set			
			{				
				if(this.entityData.IdArticuloComponente==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.IdArticuloComponente, this.entityData.IdArticuloComponente); 
				this.entityData.IdArticuloComponente = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.IdArticuloComponente, this.entityData.IdArticuloComponente);
				this.OnPropertyChanged("IdArticuloComponente");
			}
		}
		#endregion

		#endregion

		#region Unidades
		
		#region Unidades Column
		/// <summary>
		///  Gets/Sets the value of Unidades column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.Decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades; 
			}
			
			set			
			{				
				if(this.entityData.Unidades==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.Unidades, this.entityData.Unidades); 
				this.entityData.Unidades = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.Unidades, this.entityData.Unidades);
				this.OnPropertyChanged("Unidades");
			}
		}
		#endregion

		#endregion

		#region IdUnidadBase
		
		#region IdUnidadBase Column
		/// <summary>
		///  Gets/Sets the value of IdUnidadBase column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return this.entityData.IdUnidadBase; 
			}
			
			set			
			{				
				if(this.entityData.IdUnidadBase==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.IdUnidadBase, this.entityData.IdUnidadBase); 
				this.entityData.IdUnidadBase = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.OnPropertyChanged("IdUnidadBase");
			}
		}
		#endregion

		#endregion

		#region PrecioCoste
		
		#region PrecioCoste Column
		/// <summary>
		///  Gets/Sets the value of PrecioCoste column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.Decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PrecioCoste
		{
			get
			{
				return this.entityData.PrecioCoste; 
			}
			
			set			
			{				
				if(this.entityData.PrecioCoste==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.PrecioCoste, this.entityData.PrecioCoste); 
				this.entityData.PrecioCoste = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.PrecioCoste, this.entityData.PrecioCoste);
				this.OnPropertyChanged("PrecioCoste");
			}
		}
		#endregion

		#endregion

		#region PrecioVenta
		
		#region PrecioVenta Column
		/// <summary>
		///  Gets/Sets the value of PrecioVenta column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.Decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PrecioVenta
		{
			get
			{
				return this.entityData.PrecioVenta; 
			}
			
			set			
			{				
				if(this.entityData.PrecioVenta==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.PrecioVenta, this.entityData.PrecioVenta); 
				this.entityData.PrecioVenta = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.PrecioVenta, this.entityData.PrecioVenta);
				this.OnPropertyChanged("PrecioVenta");
			}
		}
		#endregion

		#endregion

		#region IdMoneda
		
		#region IdMoneda Column
		/// <summary>
		///  Gets/Sets the value of IdMoneda column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get
			{
				return this.entityData.IdMoneda; 
			}
			
			set			
			{				
				if(this.entityData.IdMoneda==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.IdMoneda, this.entityData.IdMoneda); 
				this.entityData.IdMoneda = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.IdMoneda, this.entityData.IdMoneda);
				this.OnPropertyChanged("IdMoneda");
			}
		}
		#endregion

		#endregion

		#region IdUnidadPrecio
		
		#region IdUnidadPrecio Column
		/// <summary>
		///  Gets/Sets the value of IdUnidadPrecio column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadPrecio
		{
			get
			{
				return this.entityData.IdUnidadPrecio; 
			}
			
			set			
			{				
				if(this.entityData.IdUnidadPrecio==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio); 
				this.entityData.IdUnidadPrecio = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion

		#endregion

		#region Observaciones
		
		#region Observaciones Column
		/// <summary>
		///  Gets/Sets the value of Observaciones column in the underlying Database table
		///  The Value of this Column are DataBase Driven.
		/// </summary>
		/// <value>This type is System.String</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return this.entityData.Observaciones; 
			}
			
			set			
			{				
				if(this.entityData.Observaciones==value) return;
				this.OnColumnChanging(LineaCompuestoColumn.Observaciones, this.entityData.Observaciones); 
				this.entityData.Observaciones = value; 
				if(this.EntityState == EntityState.Unchanged) 
				    this.EntityState = EntityState.Changed; 
				this.OnColumnChanged(LineaCompuestoColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones");
			}
		}
		#endregion

		#endregion
		#endregion

		#region Validation methods

		/// <summary>
		/// 	<para>Add validation rules for this object.</para>
		/// 	<para>See ValidationRules.AddRule() for more rule types in <seealso cref = "Obvobex.Altrix.Model.Validation.CommonRules"/> class. </para>
		/// 	<para>Example:</para>
		/// 	<code>
		/// 		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title",50));
		/// 
		/// 	</code>
		/// </summary>
		/// <remarks>Protected Access for <see cref="LineaCompuestoBase"></see> ctor</remarks>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"IdArticulo", @"Id Articulo", 20));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticuloComponente", "Id Articulo Componente"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"IdArticuloComponente", @"Id Articulo Componente", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"IdUnidadBase", @"Id Unidad Base", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"IdMoneda", @"Id Moneda", 3));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"IdUnidadPrecio", @"Id Unidad Precio", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(@"Observaciones", @"Observaciones", 2048));
			// AfterAddValidationRules is static, so a handler attached once runs for every
			// instance that builds its rules.
			if (AfterAddValidationRules!=null)
			 	AfterAddValidationRules(this,new EntityEventArgs(this));
		}
		/// <summary>
		///  Event handler to publish the  AfterAddValidationRules event
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion


		#region Properties

		#region TableName
		/// <summary>
		/// Gets the table name associated with this entity
		/// </summary>
		/// <value>Table Name</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaCompuesto"; }
		}
		#endregion


		#region TableColumns
		/// <summary>
		/// Gets the column names associated with this entity
		/// </summary>
		/// <value>Table Columns</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each read, so callers may change the result without
			// affecting other callers. The names match the column order used by the constructors.
			get { return new string[] {
				"IdLineaComponente", 
				"IdArticulo", 
				"IdArticuloComponente", 
				"Unidades", 
				"IdUnidadBase", 
				"PrecioCoste", 
				"PrecioVenta", 
				"IdMoneda", 
				"IdUnidadPrecio", 
				"Observaciones"}; }
		}
		#endregion
		#endregion
		#region CancelAddNew
	    /// <summary>
	    /// Occurs when the editing of a new record by the user is dismissed.
	    /// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 
		
	    /// <summary>
	    /// Raises the <see cref="CancelAddNew"/> event
	    /// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event as it does the column events.
			if(!SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so a handler removed on
				// another thread between the check and the call cannot cause a null reference.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler !=null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region IEditable Members
		void IEditableObject.BeginEdit()
		{
		    // Nested BeginEdit calls are ignored while an edit is open, so the snapshot always
		    // holds the values from before the first call. Taking a new snapshot here would make
		    // CancelEdit roll back only to the latest call.
		    if (!inTxn)
		    {
		        // The snapshot is a clone of the data object, so later setter calls change
		        // entityData without touching backupData.
		        this.backupData = this.entityData.Clone() as LineaCompuestoEntityData;
		        inTxn = true;
		    }
		}
		void IEditableObject.CancelEdit()
		{
		    if (inTxn)
		    {
                // Restoring the snapshot taken in BeginEdit also restores its EntityState, so any
                // state change made during the edit is undone with the field values.
                this.entityData = backupData;
                backupData = null;
                inTxn = false;
                
                // A row added through a bound list and then cancelled is taken back out of the
                // parent collection, so the grid is not left holding an empty new record.
                // bindingIsNew is cleared on the EndEdit path, never here.
                if(this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                        this.parentCollection.Remove((LineaCompuesto) this);
                }
		    }
		}

		void IEditableObject.EndEdit()
		{
		    if(inTxn)
		    {
		        this.backupData = null;
		        // EntityState changes only when IsDirty is true; an edit committed with no changes
		        // leaves the state as it was.
		        if(IsDirty)
		        {
                    // A new bound row becomes Added on its first committed change. Marking it
                    // Changed instead would send it for update rather than insert.
                    if(this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if(this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
		        }
                // This is cleared even when the edit made no changes, so a later CancelEdit on an
                // existing row never removes it from the collection.
                this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		// Navigation

		#region ParentCollection
		/// <summary>
		/// The parent collection that contains the current 
		/// instance of the EntityBase.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<LineaCompuesto>; }
		}
		#endregion

		/// <summary>
		/// Notifies the parent collection to raise the change event.
		/// </summary>
		private void OnEntityChanged()
		{
		    // Collection notifications are held back during an open IEditableObject edit, so a
		    // grid sees one change when the edit ends instead of one per keystroke.
		    if(!SuppressEntityEvents && !inTxn && parentCollection != null)
		    {
				this.parentCollection.EntityChanged(this as LineaCompuesto);
		    }
		}
		
		#region Copy

		/// <summary>
		/// Deep copy of this instance
		/// </summary>
		protected virtual LineaCompuesto Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy, so an object graph with cycles
			// or shared references is copied once per object.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaCompuesto newInstance = new LineaCompuesto();
			// This instance is registered before its sources are copied, so a source that points
			// back to this line gets this copy rather than recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newInstance);
			
			// Events are suppressed while the copy is filled, so no handlers fire and no parent is
			// notified for each field.
			newInstance.SuppressEntityEvents = true;
			// Assigning through the setters moves a fresh copy to Changed. The state is
			// overwritten from the source near the end, so the copy keeps the same state as the
			// original.
			newInstance.IdLineaComponente = this.IdLineaComponente;
			newInstance.OriginalIdLineaComponente = this.OriginalIdLineaComponente;
			newInstance.IdArticulo = this.IdArticulo;
			newInstance.IdArticuloComponente = this.IdArticuloComponente;
			newInstance.Unidades = this.Unidades;
			newInstance.IdUnidadBase = this.IdUnidadBase;
			newInstance.PrecioCoste = this.PrecioCoste;
			newInstance.PrecioVenta = this.PrecioVenta;
			newInstance.IdMoneda = this.IdMoneda;
			newInstance.IdUnidadPrecio = this.IdUnidadPrecio;
			newInstance.Observaciones = this.Observaciones;
			if(this.IdArticuloSource != null)
			    newInstance.IdArticuloSource = existingCopies.Contains(this.IdArticuloSource)
			        ? existingCopies[this.IdArticuloSource] as Articulos
			        : MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if(this.IdArticuloComponenteSource != null)
			    newInstance.IdArticuloComponenteSource = existingCopies.Contains(this.IdArticuloComponenteSource)
			        ? existingCopies[this.IdArticuloComponenteSource] as Articulos
			        : MakeCopyOf(this.IdArticuloComponenteSource, existingCopies) as Articulos;
			if(this.IdMonedaSource != null)
			    newInstance.IdMonedaSource = existingCopies.Contains(this.IdMonedaSource)
			        ? existingCopies[this.IdMonedaSource] as Monedas
			        : MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			if(this.IdUnidadBaseSource != null)
			    newInstance.IdUnidadBaseSource = existingCopies.Contains(this.IdUnidadBaseSource)
			        ? existingCopies[this.IdUnidadBaseSource] as Unidades
			        : MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			if(this.IdUnidadPrecioSource != null)
			    newInstance.IdUnidadPrecioSource = existingCopies.Contains(this.IdUnidadPrecioSource)
			        ? existingCopies[this.IdUnidadPrecioSource] as Unidades
			        : MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			
			// Custom fields go through SetPropertyValue by name, so each key must name a property
			// the copy accepts.
			foreach(DictionaryEntry entry in this.CustomFields)
				newInstance.SetPropertyValue(entry.Key.ToString(), entry.Value);

            // The state is set last, because the setters above may already have changed it.
            newInstance.EntityState = this.EntityState;
			// Events are turned back on even if the source had them suppressed, so the copy always
			// starts with events enabled.
			newInstance.SuppressEntityEvents = false;
	
			return newInstance;
		}

		/// <summary>
		/// Deep copy of this instance
		/// </summary>
		public virtual LineaCompuesto Copy()
		{	
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance using the dictionary of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Makes copy of an Object that implements ICloneable
		/// </summary>
		///<param name="x">Object to be copied</param> 
		///<returns>The copy of the Object</returns>
		public static object MakeCopyOf(object x)
		{
			if(x==null)
				return null;
			else if(x is ICloneable)
			{
				ICloneable cloneable=(ICloneable) x;
				return (cloneable.Clone());			
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes copy of an Object that implements ICloneableEx
		/// </summary>
		///<param name="x">Object to be copied</param> 
		///<param name="existingCopies">The dictionary of existing copies</param>
		///<returns>The copy of the Object</returns>
		public static object MakeCopyOf(object x,IDictionary existingCopies)
		{
			// A null input returns null rather than throwing, as the single-argument overload
			// does.
			if(x==null)
				return null;
			else if(x is ICloneableEx)
			{
				ICloneableEx cloneable=(ICloneableEx) x;
				return (cloneable.Clone(existingCopies));			
			}
			else if(x is ICloneable)
			{
				ICloneable cloneable = (ICloneable) x;
				return cloneable.Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Deep copy of this instance using Xml Serializer
		/// </summary>
		public virtual LineaCompuesto DeepCopy()
		{
			// DeepCopy goes through EntityHelper. The Source properties are marked XmlIgnore, so
			// if that helper serializes as XML, the copy would lack the related objects that Copy
			// keeps.
			return EntityHelper.Clone<LineaCompuesto>(this as LineaCompuesto);
		}
		#endregion Copy
		
		#region Changed Members
		/// <summary>
		/// Reverts any change done to ths entity.
		/// </summary>
		public override void CancelChanges()
		{
		    // Any open bound edit is closed first, so its snapshot is dropped and inTxn is false
		    // before the data is replaced.
		    IEditableObject item = this;
		    item.CancelEdit();
			
			//reset whats in memory with original
			this.entityData = null;
			// With no accepted snapshot yet, the entity falls back to a fresh data object: empty
			// keys, zero amounts and the Added state.
			if(this._originalData != null)
			{
				// A clone is used so that later edits never write through to the accepted
				// snapshot.
				this.entityData = this._originalData.Clone() as LineaCompuestoEntityData;
            }
            else
            {
                this.entityData = new LineaCompuestoEntityData();
            }
		}

		/// <summary>
		/// Marks this instance as unchanged. 
		/// </summary>
		public override void AcceptChanges()
		{
		    // The snapshot is taken after base.AcceptChanges so that it records the state the base
		    // class sets, not the state from before the call.
		    base.AcceptChanges();
		    this._originalData = null;
			this._originalData = this.entityData.Clone() as LineaCompuestoEntityData;
		}

		/// <summary>
		///  Returns true if the property specified is changed
		/// </summary>
		/// <param name="column">LineaCompuestoColumn Enum representing the column</param>
		/// <returns>true if the property specified is changed</returns>
		public bool IsPropertyChanged(LineaCompuestoColumn column)
		{
			bool result = false;
			if(_originalData == null)
				return true;
			switch(column)
			{
				case LineaCompuestoColumn.IdLineaComponente:
					// _originalData is set only by AcceptChanges, so until that runs, the entity
					// counts as changed.
					result = (entityData.IdLineaComponente != _originalData.IdLineaComponente);
					break;
				case LineaCompuestoColumn.IdArticulo:
					result = (entityData.IdArticulo != _originalData.IdArticulo);
					break;
				case LineaCompuestoColumn.IdArticuloComponente:
					result = (entityData.IdArticuloComponente != _originalData.IdArticuloComponente);
					break;
				case LineaCompuestoColumn.Unidades:
					result = (entityData.Unidades != _originalData.Unidades);
					break;
				case LineaCompuestoColumn.IdUnidadBase:
					result = (entityData.IdUnidadBase != _originalData.IdUnidadBase);
					break;
				case LineaCompuestoColumn.PrecioCoste:
					result = (entityData.PrecioCoste != _originalData.PrecioCoste);
					break;
				case LineaCompuestoColumn.PrecioVenta:
					result = (entityData.PrecioVenta != _originalData.PrecioVenta);
					break;
				case LineaCompuestoColumn.IdMoneda:
					result = (entityData.IdMoneda != _originalData.IdMoneda);
					break;
				case LineaCompuestoColumn.IdUnidadPrecio:
					result = (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
					break;
				case LineaCompuestoColumn.Observaciones:
					result = (entityData.Observaciones != _originalData.Observaciones);
					break;
				default:
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		///  Returns true if any property is changed
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;
			// HasDataChanged has the same rule as IsPropertyChanged: before the first
			// AcceptChanges _originalData is null and the entity counts as changed. The source
			// objects, EntityState and OriginalIdLineaComponente are not compared.
			result = result || (entityData.IdLineaComponente != _originalData.IdLineaComponente);
			result = result || (entityData.IdArticulo != _originalData.IdArticulo);
			result = result || (entityData.IdArticuloComponente != _originalData.IdArticuloComponente);
			result = result || (entityData.Unidades != _originalData.Unidades);
			result = result || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
			result = result || (entityData.PrecioCoste != _originalData.PrecioCoste);
			result = result || (entityData.PrecioVenta != _originalData.PrecioVenta);
			result = result || (entityData.IdMoneda != _originalData.IdMoneda);
			result = result || (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
			result = result || (entityData.Observaciones != _originalData.Observaciones);
			return result;
		}


		/// <summary>
		///  Returns the original Data Entitty
		/// </summary>
		public LineaCompuesto GetOriginalEntity()
		{
			// With no snapshot, this returns a copy of the current values, so before AcceptChanges
			// the "original" is the same as the current entity.
			if(this._originalData != null)
				return CreateLineaCompuesto(_originalData.IdLineaComponente, _originalData.IdArticulo, _originalData.IdArticuloComponente, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.PrecioCoste, _originalData.PrecioVenta, _originalData.IdMoneda, _originalData.IdUnidadPrecio, _originalData.Observaciones);
			else
				return Clone() as LineaCompuesto;
		}
		
		
		
		///<summary>
		/// Determines whether the specified object has the same values as this instance.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so comparing with a database null value returns false
			// instead of failing the type test.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaCompuestoBase)
			return ValueEquals(this,(LineaCompuestoBase)Object1);
			else return false;
        }

		/// <summary>
		/// Returns The hash code for this object.
		/// </summary>
		/// <returns>The hash code for this object</returns> 
		public override int GetHashCode()
        {
			// The hash is the XOR of every field, so it changes whenever a field changes; an
			// entity edited while used as a hashtable key can no longer be found there. IdArticulo
			// and IdArticuloComponente hash like an empty string when null.
			return
				this.IdLineaComponente.GetHashCode() ^
				((IdArticulo == null)?string.Empty:IdArticulo.ToString()).GetHashCode() ^
				((IdArticuloComponente == null)?string.Empty:IdArticuloComponente.ToString()).GetHashCode() ^
				this.Unidades.GetHashCode() ^
 				((IdUnidadBase == null)?string.Empty:IdUnidadBase.ToString()).GetHashCode() ^
				this.PrecioCoste.GetHashCode() ^
				this.PrecioVenta.GetHashCode() ^
 				((IdMoneda == null)?string.Empty:IdMoneda.ToString()).GetHashCode() ^
 				((IdUnidadPrecio == null)?string.Empty:IdUnidadPrecio.ToString()).GetHashCode() ^
 				((Observaciones == null)?string.Empty:Observaciones.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param> 
		public virtual bool Equals(LineaCompuestoBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this,toObject);
        }
		
		/// <summary>
		/// Returns true if both the objects share the same value.
		/// </summary>
		/// <param name="Object1">Object 1</param>
		/// <param name="Object2">Object 2</param>
		/// <returns>Returns true if the objects are same.</returns> 
		public static bool ValueEquals(LineaCompuestoBase Object1,LineaCompuestoBase Object2)
		{
			// Two null references count as equal; exactly one null counts as unequal.
			if(Object1 ==null && Object2 == null)return true;
			if(Object1 == null ^ Object2 == null)return false;
			bool equalAtAll = true;
			if(!(Object1.IdLineaComponente == Object2.IdLineaComponente )
			 )
				equalAtAll = false; 
			if(Object1.IdArticulo != Object2.IdArticulo )
				equalAtAll = false;
			if(Object1.IdArticuloComponente != Object2.IdArticuloComponente )
				equalAtAll = false;
			if(Object1.Unidades != Object2.Unidades )
				equalAtAll = false;
		    // For nullable strings, null equals only null, and values are compared by content. For
		    // example, null and "" are unequal.
		    if(Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
		    {
			    if(Object1.IdUnidadBase != Object2.IdUnidadBase )
					equalAtAll = false;
			}
			else if(Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null)
			{
			    equalAtAll = false;
			}
			if(Object1.PrecioCoste != Object2.PrecioCoste )
				equalAtAll = false;
			if(Object1.PrecioVenta != Object2.PrecioVenta )
				equalAtAll = false;
		    if(Object1.IdMoneda != null && Object2.IdMoneda != null)
		    {
			    if(Object1.IdMoneda != Object2.IdMoneda )
					equalAtAll = false;
			}
			else if(Object1.IdMoneda == null ^ Object2.IdMoneda == null)
			{
			    equalAtAll = false;
			}
		    if(Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
		    {
			    if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio )
					equalAtAll = false;
			}
			else if(Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
			{
			    equalAtAll = false;
			}
		    if(Object1.Observaciones != null && Object2.Observaciones != null)
		    {
			    if(Object1.Observaciones != Object2.Observaciones )
					equalAtAll = false;
			}
			else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
			    equalAtAll = false;
			}
			return equalAtAll;
		}
		#endregion	
	
		#region ISite Members

		ISite _site = null;
		///<summary>
		/// The ISite of the IComponent.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members
    
		///<summary>
		/// Occurs when the component is disposed by a call to the <seealso cref="Dispose()"/> method.
		///</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		///<summary>
		/// Disposes off the resources used by the IComponent.
		///</summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already out of its collection.
			parentCollection=null;
			// Dispose any managed resources
			this.Dispose(true);
			// Prevent finalization of disposed object
			System.GC.SuppressFinalize(this);
		}

		///<summary>
		/// Disposes off the resources used by the IComponent.
		///</summary>
		///<param name="disposing">
		///			If true, called by consumer,
		///			else called at finalization.
		///      </param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
			    if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

    #endregion
		#region Primary Key


		///<summary>
		/// This EntityId will hold the associated EntityKeyBase (PrimaryKey) instance
		/// All Entity classes will have PrimaryKey class which will simply wrap the IComparables
		///</summary>
		[XmlIgnore]
		public virtual LineaCompuestoKey EntityId
		{
			get
			{
				if (_entityId==null)
				{
					// The key is created lazily and bound to this entity, so it reflects later key
					// changes made through the IdLineaComponente setter.
					_entityId=new LineaCompuestoKey(this);
				}
				return _entityId;
			}

			set 
			{
				// An assigned key is re-pointed at this entity. Null is allowed and makes the next
				// read create a new key.
				if (value!=null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion

		#region IEntity Members
	
		/// <summary>
		/// The current entity state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so BeginEdit/CancelEdit snapshots and
			// CancelChanges restore it along with the values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// The tracking key for this instance used by <see cref="EntityManager"/>.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the current id and cached. For example, id 42 gives
				// "LineaCompuesto|42". Changing the id later leaves the cached key unchanged.
				if(this.entityTrackingKey == null)
				    this.entityTrackingKey = new StringBuilder("LineaCompuesto").Append("|").Append(this.IdLineaComponente.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared to force a rebuild.
				if(value != null)
				    this.entityTrackingKey = value;
			}
		}
		#endregion

		#region String Format
	    /// <summary>
	    ///  Returns a string representing this object. This should not be used as a primary display function.
	    /// </summary>
	    public override string ToString()
	    {
			// Index 10 is the line break and 11 the runtime type name, so the output starts with
			// the type, followed by one line per column. Invariant culture keeps decimals
			// formatted the same on every machine.
			return string.Format(CultureInfo.InvariantCulture,
				"{11}{10}- IdLineaComponente: {0}{10}- IdArticulo: {1}{10}- IdArticuloComponente: {2}{10}- Unidades: {3}{10}- IdUnidadBase: {4}{10}- PrecioCoste: {5}{10}- PrecioVenta: {6}{10}- IdMoneda: {7}{10}- IdUnidadPrecio: {8}{10}- Observaciones: {9}{10}",
				this.IdLineaComponente, 
				this.IdArticulo, 
				this.IdArticuloComponente, 
				this.Unidades, 
				(IdUnidadBase == null)?string.Empty:IdUnidadBase.ToString(), 
				this.PrecioCoste, 
				this.PrecioVenta, 
				(IdMoneda == null)?string.Empty:IdMoneda.ToString(), 
				(IdUnidadPrecio == null)?string.Empty:IdUnidadPrecio.ToString(), 
				(Observaciones == null)?string.Empty:Observaciones.ToString(), 
				Environment.NewLine, GetType() );
		}
		#endregion
		
		#region Delegates and Events

		#region ColumnChanging Event
		
	    /// <summary>
		///  Fires when a column is changing
		/// </summary>	
		[field: NonSerialized]
		public event LineaCompuestoEventHandler ColumnChanging;
		
	    /// <summary>
		///  Fires when a column is changed
		/// </summary>	
		[field: NonSerialized]
	    public event LineaCompuestoEventHandler ColumnChanged;


        /// <summary>
		///  Fires when a column is changing
		/// </summary>
		/// <param name="column">Enum LineaCompuestoColumn representing the column</param>
		public virtual void OnColumnChanging(LineaCompuestoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

        /// <summary>
		///  Fires when a column is changed
		/// </summary>
		/// <param name="column">Enum LineaCompuestoColumn representing the column</param>
		public virtual void OnColumnChanged(LineaCompuestoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Fires when a column is changing
		/// </summary>
		/// <param name="column">Enum LineaCompuestoColumn representing the column</param>
		/// <param name="value">Value of column to be changed</param>
		public virtual void OnColumnChanging(LineaCompuestoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LineaCompuestoEventHandler handler = ColumnChanging;
				if(handler !=null)
				{
					handler(this,new LineaCompuestoEventArgs(column,value));
				}
			}
		}

        /// <summary>
		///  Fires when a column is changed
		/// </summary>
		/// <param name="column">Enum LineaCompuestoColumn representing the column</param>
		/// <param name="value">Value of column that was changed</param>
        public virtual void OnColumnChanged(LineaCompuestoColumn column, object value)
        {
			if(!SuppressEntityEvents)
			{
				LineaCompuestoEventHandler handler = ColumnChanged;
				if(handler !=null)
				{
					handler(this,new LineaCompuestoEventArgs(column,value));
				}
				this.OnEntityChanged();
			}
        }
		#endregion Column Changed Event

		#endregion

		#region Added for other properties
        
        /// <summary>
        ///  Gets a reference to the OriginalData object.
        /// </summary>       
		[Browsable(false)]
        public LineaCompuestoEntityData OriginalData {
        
            get {  return this._originalData;} 
        }
        
        /// <summary>
		/// Gets a value indicating whether this object is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false; }
		}
		#endregion
		
		#region Inner classes
		
		/// <summary>
		/// This class holds the actual data storage for the LineaCompuesto object.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class LineaCompuestoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data objects start as Added, so an entity built by either constructor counts as
			/// a new row until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// This attribute maps to the column IdLineaComponente in the LineaCompuesto table.
			/// </summary>
			public System.Int64 IdLineaComponente = default(System.Int64);
							
			public System.Int64 OriginalIdLineaComponente = default(System.Int64);

			/// <summary>
			/// This attribute maps to the column IdArticulo in the LineaCompuesto table.
			/// </summary>
			public System.String IdArticulo = string.Empty;
							
			/// <summary>
			/// This attribute maps to the column IdArticuloComponente in the LineaCompuesto table.
			/// </summary>
			public System.String IdArticuloComponente = string.Empty;
							
			/// <summary>
			/// This attribute maps to the column Unidades in the LineaCompuesto table.
			/// </summary>
			public System.Decimal Unidades = 0.0m;
							
			/// <summary>
			/// This attribute maps to the column IdUnidadBase in the LineaCompuesto table.
			/// </summary>
			public System.String IdUnidadBase = null;
							
			/// <summary>
			/// This attribute maps to the column PrecioCoste in the LineaCompuesto table.
			/// </summary>
			public System.Decimal PrecioCoste = default(System.Decimal);
							
			/// <summary>
			/// This attribute maps to the column PrecioVenta in the LineaCompuesto table.
			/// </summary>
			public System.Decimal PrecioVenta = default(System.Decimal);
							
			/// <summary>
			/// This attribute maps to the column IdMoneda in the LineaCompuesto table.
			/// </summary>
			public System.String IdMoneda = null;
							
			/// <summary>
			/// This attribute maps to the column IdUnidadPrecio in the LineaCompuesto table.
			/// </summary>
			public System.String IdUnidadPrecio = null;
							
			/// <summary>
			/// This attribute maps to the column Observaciones in the LineaCompuesto table.
			/// </summary>
			public System.String Observaciones = null;
							
			/// <summary>
			/// This attribute holds the reference to the source object in the Articulos collection (Articulos object) for the IdArticuloSource relationship. 
			/// </summary>
			private Articulos _idArticuloSource = null;
			
			/// <summary>
			/// This attribute holds the reference to the source object in the Articulos collection (Articulos object) for the IdArticuloComponenteSource relationship. 
			/// </summary>
			private Articulos _idArticuloComponenteSource = null;
			
			/// <summary>
			/// This attribute holds the reference to the source object in the Monedas collection (Monedas object) for the IdMonedaSource relationship. 
			/// </summary>
			private Monedas _idMonedaSource = null;
			
			/// <summary>
			/// This attribute holds the reference to the source object in the Unidades collection (Unidades object) for the IdUnidadBaseSource relationship. 
			/// </summary>
			private Unidades _idUnidadBaseSource = null;
			
			/// <summary>
			/// This attribute holds the reference to the source object in the Unidades collection (Unidades object) for the IdUnidadPrecioSource relationship. 
			/// </summary>
			private Unidades _idUnidadPrecioSource = null;
			
			#region Table Source Foreign Key related properties

			#region IdArticuloSource	
			/// <summary>
			/// Represents source Articulos object via IdArticulo foreign key relationship.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}
			#endregion IdArticuloSource
			
			#region IdArticuloComponenteSource	
			/// <summary>
			/// Represents source Articulos object via IdArticuloComponente foreign key relationship.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloComponenteSource
			{
				get { return this._idArticuloComponenteSource; }
				set { this._idArticuloComponenteSource = value; }
			}
			#endregion IdArticuloComponenteSource
			
			#region IdMonedaSource	
			/// <summary>
			/// Represents source Monedas object via IdMoneda foreign key relationship.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return this._idMonedaSource; }
				set { this._idMonedaSource = value; }
			}
			#endregion IdMonedaSource
			
			#region IdUnidadBaseSource	
			/// <summary>
			/// Represents source Unidades object via IdUnidadBase foreign key relationship.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}
			#endregion IdUnidadBaseSource
			
			#region IdUnidadPrecioSource	
			/// <summary>
			/// Represents source Unidades object via IdUnidadPrecio foreign key relationship.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return this._idUnidadPrecioSource; }
				set { this._idUnidadPrecioSource = value; }
			}
			#endregion IdUnidadPrecioSource

			#endregion

			#region Changed Members
		
			///<summary>
			/// Gets or sets the current EntityState.
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}	
			#endregion Changed Members
			
			#region ICloneable Members
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				LineaCompuestoEntityData _tmp = new LineaCompuestoEntityData();
				_tmp.IdLineaComponente = this.IdLineaComponente;
				_tmp.OriginalIdLineaComponente = this.OriginalIdLineaComponente;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdArticuloComponente = this.IdArticuloComponente;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Observaciones = this.Observaciones;
				// This overload copies the related objects without a copy dictionary. BeginEdit
				// and CancelChanges use it, so each snapshot holds its own copies of the related
				// objects, not references to the live ones.
				if(this.IdArticuloSource != null)
				    _tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdArticuloComponenteSource != null)
				    _tmp.IdArticuloComponenteSource = MakeCopyOf(this.IdArticuloComponenteSource) as Articulos;
				if(this.IdMonedaSource != null)
				    _tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				if(this.IdUnidadBaseSource != null)
				    _tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if(this.IdUnidadPrecioSource != null)
				    _tmp.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance
			/// </summary>
			/// <param name="existingCopies">The dictionary of existing copies.</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// This overload registers nothing in the dictionary for the data object itself.
				// Only the related objects are looked up and shared.
				if(existingCopies == null) 
				    existingCopies = new Hashtable();
				LineaCompuestoEntityData _tmp = new LineaCompuestoEntityData();
				_tmp.IdLineaComponente = this.IdLineaComponente;
				_tmp.OriginalIdLineaComponente = this.OriginalIdLineaComponente;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdArticuloComponente = this.IdArticuloComponente;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.Observaciones = this.Observaciones;
				if(this.IdArticuloSource != null)
				    _tmp.IdArticuloSource = existingCopies.Contains(this.IdArticuloSource) 
				        ? existingCopies[this.IdArticuloSource] as Articulos 
				        : MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdArticuloComponenteSource != null)
				    _tmp.IdArticuloComponenteSource = existingCopies.Contains(this.IdArticuloComponenteSource) 
				        ? existingCopies[this.IdArticuloComponenteSource] as Articulos 
				        : MakeCopyOf(this.IdArticuloComponenteSource, existingCopies) as Articulos;
				if(this.IdMonedaSource != null)
				    _tmp.IdMonedaSource = existingCopies.Contains(this.IdMonedaSource) 
				        ? existingCopies[this.IdMonedaSource] as Monedas 
				        : MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				if(this.IdUnidadBaseSource != null)
				    _tmp.IdUnidadBaseSource = existingCopies.Contains(this.IdUnidadBaseSource) 
				        ? existingCopies[this.IdUnidadBaseSource] as Unidades 
				        : MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				if(this.IdUnidadPrecioSource != null)
				    _tmp.IdUnidadPrecioSource = existingCopies.Contains(this.IdUnidadPrecioSource) 
				        ? existingCopies[this.IdUnidadPrecioSource] as Unidades 
				        : MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneable Members
		}
		#endregion
	}
}
