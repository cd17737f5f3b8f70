#region Using Directives
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region ParametroArticuloBase Class
    /// <summary>
    /// Entity ParametroArticuloBase base class.
    /// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ParametroArticuloBase : EntityBase, Obvobex.Altrix.Model.IParametroArticulo, IEntityId<ParametroArticuloKey>
	{		
		#region Variable Declarations
		private ParametroArticuloEntityData entityData;
		private ParametroArticuloEntityData _originalData;
        private ParametroArticuloEntityData backupData;
        private string entityTrackingKey;
		
		/// <summary>
		/// This reference is not serialized, so a deserialized entity has no parent list until it
		/// is set again.
		/// </summary>
		[NonSerialized] 
		private TList<ParametroArticulo> parentCollection;
		
		private ParametroArticuloKey _entityId;
		
		#endregion Variable Declarations

        #region Binding Support
        private bool inTxn = false;
        private System.ComponentModel.ISite _site = null;
        #endregion Binding Support
		
		#region Static Methods

		/// <summary>
        /// Method to create a new Entity based of the class ParametroArticulo.
		/// </summary>
		/// <returns>An instance of the ParametroArticulo class.</returns> 
		public static ParametroArticulo CreateParametroArticulo()
		{
			return new ParametroArticulo();
        }

		/// <summary>
		/// Method to Create a new Entity based of the class ParametroArticulo.
		/// </summary>
		/// <param name="_idParametroProduccion">A Integer containing the Id Parametro Produccion value.</param>
		/// <param name="_nombreParametro">A string containing the Nombre Parametro value.</param>
		/// <param name="_idArticulo">A string containing the Id Articulo value.</param>
		/// <param name="_valorParametro">A string containing the Valor Parametro value.</param>
		/// <param name="_observacionesProduccion">A string containing the Observaciones Produccion value.</param>
		/// <param name="_idNode">A Integer containing the Id Node value.</param>
		/// <param name="_idSysFormula">A unsigned Integer containing the Id Sys Formula value.</param>
		/// <returns>An instance of the ParametroArticulo class.</returns>
		public static ParametroArticulo CreateParametroArticulo(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.String _idArticulo, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode, System.Nullable<System.Int64> _idSysFormula)
		{
			var newParametroArticulo = new ParametroArticulo();
			newParametroArticulo.IdParametroProduccion = _idParametroProduccion;
			newParametroArticulo.NombreParametro = _nombreParametro;
			newParametroArticulo.IdArticulo = _idArticulo;
			newParametroArticulo.ValorParametro = _valorParametro;
			newParametroArticulo.ObservacionesProduccion = _observacionesProduccion;
			newParametroArticulo.IdNode = _idNode;
			newParametroArticulo.IdSysFormula = _idSysFormula;			
			return newParametroArticulo;
		}
		
		#endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ParametroArticuloBase class.
        /// </summary>
        public ParametroArticuloBase()
        {
             entityData = new ParametroArticuloEntityData();
             backupData = null;
        }

		/// <summary>
		/// Initializes a new instance of the ParametroArticuloBase class.
		/// </summary>
		/// <param name="_idParametroProduccion">A Integer containing the Id Parametro Produccion value.</param>
		/// <param name="_nombreParametro">A string containing the Nombre Parametro value.</param>
		/// <param name="_idArticulo">A string containing the Id Articulo value.</param>
		/// <param name="_valorParametro">A string containing the Valor Parametro value.</param>
		/// <param name="_observacionesProduccion">A string containing the Observaciones Produccion value.</param>
		/// <param name="_idNode">A Integer containing the Id Node value.</param>
		/// <param name="_idSysFormula">A unsigned Integer containing the Id Sys Formula value.</param>
		public ParametroArticuloBase(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.String _idArticulo, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode, System.Nullable<System.Int64> _idSysFormula)
		{
			entityData = new ParametroArticuloEntityData();
			backupData = null;
			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdArticulo = _idArticulo;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
			this.IdSysFormula = _idSysFormula;
		}
		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// IdParametroArticulo.
		/// </summary>
		/// <value>This type is UInt64.</value>
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdParametroArticulo
		{
			get
			{
				return entityData.IdParametroArticulo; 
 			}
			set
			{
				// Setting a value equal to the current one returns early. No events fire and the
				// state stays the same, so it is not marked Changed.
				if(entityData.IdParametroArticulo == value)
				{			
					return; 
				}
				
				// The changing event gets the old value, and the changed event below gets the new
				// value.
				OnColumnChanging(ParametroArticuloColumn.IdParametroArticulo, entityData.IdParametroArticulo);
				entityData.IdParametroArticulo = value;
				// The cached key is kept in step with the primary key value, so lookups through
				// EntityId see the new value.
				EntityId.IdParametroArticulo = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.IdParametroArticulo, entityData.IdParametroArticulo);
				OnPropertyChanged("IdParametroArticulo");
				
				}
		}	
			
		/// <summary>
		/// IdParametroProduccion.
		/// </summary>
		/// <remarks>
		/// Relacion con la tabla de parametros de produccion
		/// </remarks>
		/// <value>This type is Integer.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdParametroProduccion
		{
			get
			{
				return entityData.IdParametroProduccion; 
 			}
			set
			{
				if(entityData.IdParametroProduccion == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
				
				}
		}	

		/// <summary>
		/// NombreParametro.
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.String NombreParametro
		{
			get
			{
				return entityData.NombreParametro; 
 			}
			set
			{
				if(entityData.NombreParametro == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.NombreParametro, entityData.NombreParametro);
				entityData.NombreParametro = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
				
				}
		}	

		/// <summary>
		/// IdArticulo.
		/// </summary>
		/// <remarks>
		/// Articulo que podra relacionar un parámetro de producción
		/// </remarks>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo; 
 			}
			set
			{
				if(entityData.IdArticulo == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
				
				}
		}	

		/// <summary>
		/// ValorParametro.
		/// </summary>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.String ValorParametro
		{
			get
			{
				return entityData.ValorParametro; 
 			}
			set
			{
				if(entityData.ValorParametro == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
				
				}
		}	

		/// <summary>
		/// ObservacionesProduccion.
		/// </summary>
		/// <remarks>
		/// Campo que describe las observaciones que se haran en la tabla de produccion cuando se asigne un parámetro a un articulo
		/// </remarks>
		/// <value>This type is string.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.String ObservacionesProduccion
		{
			get
			{
				return entityData.ObservacionesProduccion; 
 			}
			set
			{
				if(entityData.ObservacionesProduccion == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
				
				}
		}	

		/// <summary>
		/// IdNode.
		/// </summary>
		/// <remarks>
		/// Nodo de la organizacion.
		/// </remarks>
		/// <value>This type is Integer.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdNode
		{
			get
			{
				return entityData.IdNode; 
 			}
			set
			{
				if(entityData.IdNode == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
				
				}
		}	

		/// <summary>
		/// IdSysFormula.
		/// </summary>
		/// <remarks>
		/// Formula que se aplicara al modificar este parametro
		/// </remarks>
		/// <value>This type is unsigned Integer.</value>
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int64> IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula; 
 			}
			set
			{
				if(entityData.IdSysFormula == value)
				{			
					return; 
				}
				
				OnColumnChanging(ParametroArticuloColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				
				// update the state
				if(this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ParametroArticuloColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
				
				}
		}	


		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        [Bindable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
		{
			get 
			{ 
				return entityData.IdArticuloSource;
			}
			set 
			{ 
				entityData.IdArticuloSource = value;
			}
		}
		
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        [Bindable(false)]
		public virtual Obvobex.Altrix.Model.Formula IdSysFormulaSource
		{
			get 
			{ 
				return entityData.IdSysFormulaSource;
			}
			set 
			{ 
				entityData.IdSysFormulaSource = value;
			}
		}
		
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        [Bindable(false)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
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
		
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        [Bindable(false)]
		public virtual Obvobex.Altrix.Model.ParametroProduccion IdParametroProduccionSource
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
		
		#region Validation Rules

		/// <summary>
		/// Adds the validation rules for this Business Entity.
        /// Override to add additional validation rules
        /// Make sure you call the AddValidationRules method on the 
        /// Base Entity so that those rules are added as well!
        /// <code>
        /// // Always include this call so base rules are set
        /// base.AddValidationRules()
        /// 
        /// ValidationRules.AddRule(ValidationAction,
        ///    new ValidationRulesArgs("Validation message for failure", "PropertyName"));
        /// </code>
		/// </summary>
		protected override void AddValidationRules()
		{
		
            // These length limits match the column sizes. IdArticulo is the only field that is
            // required.
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));			
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdArticulo", "Id Articulo"));
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));			
            ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));
            // This static hook runs for every instance after the rules are added, so code outside
            // the class can append rules.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        
    	#endregion
		
		#region Table Meta Data
		/// <summary>
		/// Returns the name of the table in the data store for this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get {return "ParametroArticulo";}
		}

		/// <summary>
		/// Returns the list of columns in the physical database for this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override String[] TableColumns
		{
			//Be sure to filter out binary and image columns
			get {return new String[]{"IdParametroArticulo", "IdParametroProduccion", "NombreParametro", "IdArticulo", "ValorParametro", "ObservacionesProduccion", "IdNode", "IdSysFormula"};}
		}
		#endregion
				
		#region CancelNew Operation / Event
		
		/// <summary>
		/// Occurs when the user cancels a new object being added.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Invokes the CancelAddNew Event.
		/// </summary>
		public void OnCancelAddNew()
		{
		    if(!this.SuppressEntityEvents)
		    {
		        CancelAddNewEventHandler handler = this.CancelAddNew;
			    if (handler != null)
			    {
				    handler(this, EventArgs.Empty);
       			}
   			}
		}

		/// <summary>
		/// CancelAddNew Event delegate.
		/// </summary>
		[Serializable]
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);  
  
		#endregion
		
		#region IEditableObject Methods

		#region IEditableObject.BeginEdit()
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
		    // Nested BeginEdit calls are ignored while an edit is open. Only the first snapshot is
		    // kept, so CancelEdit always returns to the state before the outermost edit.
		    if (!inTxn) 
		    {
		        // The snapshot is a clone of the data object. Setters change entityData in place,
		        // so without a separate copy the backup would change along with the current
		        // values.
		        this.backupData = this.entityData.Clone() as ParametroArticuloEntityData;		        
		        inTxn = true;
		    }
					
		}
		#endregion
		
		#region IEditableObject.CancelEdit()
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
		    if (inTxn) 
		    {
		        // Swapping in the backup also restores EntityState, because the state is stored
		        // inside the data object and was cloned with it in BeginEdit.
		        this.entityData = this.backupData;
		        this.backupData = null;
		        inTxn = false;
		        // An item that was added through binding and then cancelled is taken out of its
		        // parent list, so a cancelled new row does not stay in the collection.
		        if (this.bindingIsNew)
		        {
		            if (this.parentCollection != null)
		                this.parentCollection.Remove((ParametroArticulo)this);
                }
		    }		    
		}
		#endregion

		#region IEditableObject.EndEdit()
		void System.ComponentModel.IEditableObject.EndEdit()
		{
		    if (inTxn) 
		    {
		        // The backup is dropped before the state is worked out. After EndEdit, a later
		        // CancelEdit can no longer restore the values from this edit.
		        this.backupData = null;
		        if (this.IsDirty)
		        {
		            // A dirty item that was added through binding becomes Added, not Changed, so
		            // it is later treated as new and not as an update.
		            if (this.bindingIsNew)
		            {
		                this.EntityState = EntityState.Added;
		                this.bindingIsNew = false;
		            }
		            else if (this.EntityState == EntityState.Unchanged)
		                this.EntityState = EntityState.Changed;
		        }
		        // The binding-new flag is cleared even when nothing changed. A later CancelEdit
		        // therefore never removes an item whose edit has already been committed.
		        this.bindingIsNew = false;
		        inTxn = false;
		    }					
		}
		#endregion

		#endregion
	
        #region ParentCollection Property
        /// <summary>
        /// Set's or Get's the ParentCollection that contains this entity.
        /// </summary>
        [XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public override object ParentCollection
        {
            get
            {
                return parentCollection;
            }
            set
            {
                // A value that is not a TList<ParametroArticulo> is stored as null, which detaches
                // the entity from its list.
                parentCollection = value as TList<ParametroArticulo>;
            }
        }
        #endregion
	
        #region OnEntityChanged
        /// <summary>
		/// OnEntityChanged
		/// </summary>
		private void OnEntityChanged()
		{
		    // Collection notifications are held back while an edit is open, so the parent list
		    // sees at most one change when the edit ends and not one per field.
		    if (!this.SuppressEntityEvents && !inTxn)
		    {
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as ParametroArticulo);
				}
        	}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Deep copy that passes a map of source objects to their copies down the object graph.
		/// This map lets shared or circular references be copied only once.
		/// </summary>
		protected virtual ParametroArticulo Copy(IDictionary existingCopies)
	    {
			 if(existingCopies == null)
			 {
			     existingCopies = new Hashtable();
			 }
			 ParametroArticulo newParametroArticulo = new ParametroArticulo();
			 // This entity is registered before its related objects are copied. A related object
			 // that points back here then gets the same copy, and the recursion stops.
			 if(!existingCopies.Contains(this))
			 existingCopies.Add(this, newParametroArticulo);
			// Events are turned off while the copy is filled in, so its setters do not raise
			// column events or notify a collection.
			newParametroArticulo.SuppressEntityEvents = true;
				newParametroArticulo.IdParametroArticulo = this.IdParametroArticulo;
				newParametroArticulo.IdParametroProduccion = this.IdParametroProduccion;
				newParametroArticulo.NombreParametro = this.NombreParametro;
				newParametroArticulo.IdArticulo = this.IdArticulo;
				newParametroArticulo.ValorParametro = this.ValorParametro;
				newParametroArticulo.ObservacionesProduccion = this.ObservacionesProduccion;
				newParametroArticulo.IdNode = this.IdNode;
				newParametroArticulo.IdSysFormula = this.IdSysFormula;
            // A related object that was already copied is reused from the map. Any other related
            // object is cloned through MakeCopyOf, which returns null for a null source.
            if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
                newParametroArticulo.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
            else
                newParametroArticulo.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
            if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
                newParametroArticulo.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
            else
                newParametroArticulo.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
            if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
                newParametroArticulo.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
            else
                newParametroArticulo.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
            if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
                newParametroArticulo.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
            else
                newParametroArticulo.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;				foreach (DictionaryEntry PropertyPair in this.CustomFields)
			    {
				    newParametroArticulo.SetPropertyValue(PropertyPair.Key.ToString(), PropertyPair.Value);
			    }
			// The state is copied last, because the setters above change the new entity's state
			// from its Added default.
			newParametroArticulo.EntityState = this.EntityState;
   			newParametroArticulo.SuppressEntityEvents = false;
			return newParametroArticulo;
	    }
		
        /// <summary>
        /// Creates a new ParametroArticulo object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new ParametroArticulo object that is a copy of this instance.</returns>
	    public virtual ParametroArticulo Copy()
	    {
			 return this.Copy(null);
		}

		
		/// <summary>
        /// Creates a new ParametroArticulo object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new ParametroArticulo object that is a copy of this instance.</returns>
		public object Clone()
	    {
			 return this.Copy(null);
		}

		
		/// <summary>
        /// Creates a new ParametroArticulo object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new ParametroArticulo object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Clones the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
            if (x == null) return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Clones the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            // Objects that support the copy map get it passed on to keep shared references. Plain
            // ICloneable objects are cloned without the map. Anything else throws
            // NotSupportedException.
            if (x == null) return null;
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copy the ParametroArticuloBase object.
		/// </summary>
		/// <returns>A new ParametroArticulo instance</returns>
		public virtual ParametroArticulo DeepCopy()
		{
			return EntityHelper.Clone<ParametroArticulo>(this as ParametroArticulo);
		}

		
		#region CancelChanges
        /// <summary>
        /// Cancel any changes to the current business entity.
        /// </summary>
        public override void CancelChanges()
        {
		    // Reject any changes made to a new entity.
		    System.ComponentModel.IEditableObject entity = this;
		    entity.CancelEdit();

		    // Reset current data
		    this.entityData = null;
    	    
		    // Reset original data
		    if (this._originalData != null)
		    {
				this.entityData = this._originalData.Clone() as ParametroArticuloEntityData;
		    }
		    else
		    {
			    this.entityData = new ParametroArticuloEntityData();
		    }
        }
		#endregion
		
	    #region AcceptChanges
        /// <summary>
        /// AcceptChanges
        /// </summary>
        public override void AcceptChanges()
        {
		    // The snapshot is a clone, so later setter changes to entityData do not alter the
		    // values that IsPropertyChanged and HasDataChanged compare against.
		    base.AcceptChanges();
		    this._originalData = null;
		    this._originalData = this.entityData.Clone() as ParametroArticuloEntityData;
	    }
		#endregion		
		
		#region IsPropertyChanged

        /// <summary>
        /// Properties the changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        public bool IsPropertyChanged(ParametroArticuloColumn column)
        {
             // This compares against the snapshot from AcceptChanges. If AcceptChanges has not
             // run, _originalData is null and the entity counts as changed.
             if (this._originalData == null)
                  return true;
             switch (column)
            {
                case ParametroArticuloColumn.IdParametroArticulo:
                    return this.entityData.IdParametroArticulo != this._originalData.IdParametroArticulo;
                case ParametroArticuloColumn.IdParametroProduccion:
                    return this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion;
                case ParametroArticuloColumn.NombreParametro:
                    return this.entityData.NombreParametro != this._originalData.NombreParametro;
                case ParametroArticuloColumn.IdArticulo:
                    return this.entityData.IdArticulo != this._originalData.IdArticulo;
                case ParametroArticuloColumn.ValorParametro:
                    return this.entityData.ValorParametro != this._originalData.ValorParametro;
                case ParametroArticuloColumn.ObservacionesProduccion:
                    return this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;
                case ParametroArticuloColumn.IdNode:
                    return this.entityData.IdNode != this._originalData.IdNode;
                case ParametroArticuloColumn.IdSysFormula:
                    return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
                default:
                    return false;
            }
        }
		#endregion
		
		#region HasDataChanged
        /// <summary>
        /// Determines whether any column has changed.
        /// </summary>
        public bool HasDataChanged()
        {
			// This uses the same null snapshot rule as IsPropertyChanged. The || chain stops
			// comparing once one column differs.
			bool hasDataChanged = false;
            if (this._originalData == null)
                return true;
            hasDataChanged = hasDataChanged || this.entityData.IdParametroArticulo != this._originalData.IdParametroArticulo;
            hasDataChanged = hasDataChanged || this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion;
            hasDataChanged = hasDataChanged || this.entityData.NombreParametro != this._originalData.NombreParametro;
            hasDataChanged = hasDataChanged || this.entityData.IdArticulo != this._originalData.IdArticulo;
            hasDataChanged = hasDataChanged || this.entityData.ValorParametro != this._originalData.ValorParametro;
            hasDataChanged = hasDataChanged || this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;
            hasDataChanged = hasDataChanged || this.entityData.IdNode != this._originalData.IdNode;
            hasDataChanged = hasDataChanged || this.entityData.IdSysFormula != this._originalData.IdSysFormula;
            return hasDataChanged;
        }
		#endregion		
		
		#region GetOriginalEntity
        /// <summary>
        /// Gets the original entity.
        /// </summary>
        /// <returns></returns>
        public ParametroArticulo GetOriginalEntity()
        {
            // The rebuilt entity takes every value except IdParametroArticulo, so its key keeps
            // the default of 0. If no snapshot exists, a full copy of the current entity is
            // returned instead.
            if (this._originalData != null)
                return CreateParametroArticulo(
					this._originalData.IdParametroProduccion,
					this._originalData.NombreParametro,
					this._originalData.IdArticulo,
					this._originalData.ValorParametro,
					this._originalData.ObservacionesProduccion,
					this._originalData.IdNode,
					this._originalData.IdSysFormula
                );
            else 
                return (ParametroArticulo)this.Clone();
        }
		#endregion
		#endregion

        #region Misc
        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        override public bool Equals(object Object1)
        {
            // Null or DBNull never equals.
            if (Object1 == null || Object1 == DBNull.Value) return false;
            // Not a valid type to compare.
            if (!(Object1 is ParametroArticuloBase)) return false;
            // Equality compares column values only. Related objects, EntityState and custom fields
            // are not part of it.
            return ParametroArticuloBase.ValueEquals(this, (ParametroArticuloBase)Object1);
        }

        /// <summary>
        /// Returns the hash code for the current instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash combines the same column values that ValueEquals compares, so entities that
            // are equal by value get equal hashes. Because the values can change, the hash changes
            // after an edit.
            int hashCode = 0;
            hashCode = hashCode ^ this.IdParametroArticulo.GetHashCode();
            hashCode = hashCode ^ this.IdParametroProduccion.GetHashCode();
            hashCode = hashCode ^ (this.NombreParametro == null ? string.Empty : this.NombreParametro).GetHashCode();
            // IdArticulo defaults to empty, and if it is set to
            // null it hashes as empty too.
            hashCode = hashCode ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode();
            hashCode = hashCode ^ (this.ValorParametro == null ? string.Empty : this.ValorParametro).GetHashCode();
            hashCode = hashCode ^ (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion).GetHashCode();
            // Null nullable ids hash like an empty string, so null and an unset value give the
            // same result.
            hashCode = hashCode ^ (this.IdNode == null ? string.Empty : this.IdNode.ToString()).GetHashCode();
            hashCode = hashCode ^ (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        public virtual bool Equals(ParametroArticuloBase toObject)
        {
            if (toObject == null) return false;
            return ParametroArticuloBase.ValueEquals(this, toObject);
        }

        /// <summary>
        /// Compares if two ParametroArticulo are equal.
        /// </summary>
        /// <param name="Object1">The first ParametroArticulo to compare.</param>
        /// <param name="Object2">The second ParametroArticulo to compare.</param>
        public static bool ValueEquals(ParametroArticuloBase Object1, ParametroArticuloBase Object2)
        {
            // Two nulls are equal, and a null and a non-null are not equal. Every field is checked
            // without stopping at the first difference.
            if (Object1 == null && Object2 == null) return true;
            if ((Object1 == null && Object2 != null) || (Object2 == null && Object1 != null)) return false;
            bool Equal = true;

			if (Object1.IdParametroArticulo != Object2.IdParametroArticulo)
            {
                Equal = false;
            }
			if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
            {
                Equal = false;
            }
            if (Object1.NombreParametro != null && Object2.NombreParametro != null)
            {
               	if (Object1.NombreParametro != Object2.NombreParametro)  
                {
                    Equal = false;
                }
            }          
            else if ((Object1.NombreParametro == null && Object2.NombreParametro != null) || (Object2.NombreParametro == null && Object1.NombreParametro != null))
            {
                Equal = false;
            }
			if (Object1.IdArticulo != Object2.IdArticulo)
            {
                Equal = false;
            }
            if (Object1.ValorParametro != null && Object2.ValorParametro != null)
            {
               	if (Object1.ValorParametro != Object2.ValorParametro)  
                {
                    Equal = false;
                }
            }          
            else if ((Object1.ValorParametro == null && Object2.ValorParametro != null) || (Object2.ValorParametro == null && Object1.ValorParametro != null))
            {
                Equal = false;
            }
            if (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
            {
               	if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)  
                {
                    Equal = false;
                }
            }          
            else if ((Object1.ObservacionesProduccion == null && Object2.ObservacionesProduccion != null) || (Object2.ObservacionesProduccion == null && Object1.ObservacionesProduccion != null))
            {
                Equal = false;
            }
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if (Object1.IdNode != Object2.IdNode)
				{
					Equal = false;
				}
			}
			else if (Object1.IdNode == null && Object2.IdNode != null || Object2.IdNode == null && Object1.IdNode != null)
			{
                Equal = false;
			}
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
				{
					Equal = false;
				}
			}
			else if (Object1.IdSysFormula == null && Object2.IdSysFormula != null || Object2.IdSysFormula == null && Object1.IdSysFormula != null)
			{
                Equal = false;
			}
            return Equal;
        }
        #endregion

		#region IBindableComponent Members

		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[XmlIgnore()]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Performs additional custom processes when releasing unmanaged and managed resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent reference is cleared before Dispose(true) raises Disposed. A handler
			// therefore sees the entity already detached from its list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
				    handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		
		#region Entity EntityId property
		/// <summary>
		/// Gets or sets the EntityId, which is the key for this Entity Business Logic object.
		/// </summary>
		[XmlIgnore()]
		public virtual ParametroArticuloKey EntityId
		{
			get
			{
				// The key is created lazily from this entity, so a default constructor and XML
				// deserialization do not build one.
				if (_entityId == null)
				{
					_entityId = new ParametroArticuloKey(this);
				}
				return _entityId;
			}

			set
			{
				if (value != null)
				{
					// A key assigned from outside is bound back to this entity, so the key and the
					// entity point to each other.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState
        /// <summary>
        /// Gets or sets the entity tracking state.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore()]
        public override EntityState EntityState
        {
            get {return this.entityData.EntityState;}
            set {this.entityData.EntityState = value;}
        }
        #endregion
		
		#region EntityTrackingKey
        /// <summary>
        /// Gets the entity tracking key.
        /// </summary>
        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
                // The tracking key is computed once and cached as "ParametroArticulo|" followed by
                // the id, for example "ParametroArticulo|42". A later change to
                // IdParametroArticulo does not update it. Assigning null is ignored.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("ParametroArticulo").Append("|").Append( this.IdParametroArticulo.ToString()).ToString();
                return this.entityTrackingKey;
            }
            set
            {
                if (value != null)
                    this.entityTrackingKey = value;
            }
        }
        #endregion	
		
		#region ToString
        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Placeholder 8 is the newline and 9 is the runtime type name. The invariant culture
            // keeps number formatting the same on every machine.
            return String.Format(CultureInfo.InvariantCulture, "{9}{8}- IdParametroArticulo: {0}{8}- IdParametroProduccion: {1}{8}- NombreParametro: {2}{8}- IdArticulo: {3}{8}- ValorParametro: {4}{8}- ObservacionesProduccion: {5}{8}- IdNode: {6}{8}- IdSysFormula: {7}{8}", this.IdParametroArticulo, this.IdParametroProduccion, (this.NombreParametro == null ? string.Empty : this.NombreParametro), this.IdArticulo, (this.ValorParametro == null ? string.Empty : this.ValorParametro), (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion), (this.IdNode == null ? string.Empty : this.IdNode.ToString()), (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()), Environment.NewLine, this.GetType());
        }
        #endregion
        
        #region Events trigger
        
        /// <summary>
        /// Occurs when the value of a column in a ParametroArticulo instance is changing.
        /// </summary>
        [field: NonSerialized]
        public event ParametroArticuloEventHandler ColumnChanging;
        /// <summary>
        /// Occurs when the value of a column in a ParametroArticulo instance has been changed
        /// or when a ParametroArticulo instance has changed.
        /// </summary>
        [field: NonSerialized]
        public event ParametroArticuloEventHandler ColumnChanged;
        /// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		
        /// <summary>
        /// Raises the ColumnChanging event.
        /// </summary>
        /// <param name="column">A ParametroArticuloColumn enumeration representing the column that was changed.</param>
        public virtual void OnColumnChanging(ParametroArticuloColumn column)
        {
            this.OnColumnChanging(column, null);
        }
        
        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
        /// <param name="column">A ParametroArticuloColumn enumeration representing the column that was changed.</param>
        public virtual void OnColumnChanged(ParametroArticuloColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Raises the ColumnChanging event.
        /// </summary>
        /// <param name="column">A ParametroArticuloColumn enumeration representing the column that was changed.</param>
        /// <param name="value">The value of the column.</param>
        public virtual void OnColumnChanging(ParametroArticuloColumn column, object value)
        {
            if(!this.SuppressEntityEvents)
            {
                ParametroArticuloEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
                    handler(this, new ParametroArticuloEventArgs(column, value));
                }
            }
        }
        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
        /// <param name="column">A ParametroArticuloColumn enumeration representing the column that was changed.</param>
        /// <param name="value">The value of the column.</param>
        public virtual void OnColumnChanged(ParametroArticuloColumn column, object value)
        {
            if(!this.SuppressEntityEvents)
            {
                ParametroArticuloEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
                    handler(this, new ParametroArticuloEventArgs(column, value));
                }
				// Parent collection notification happens only when the changed event is raised, so
				// suppressing entity events also stops collection updates.
				this.OnEntityChanged();
            }
        }
        #endregion
		
		
		#region Inner Data Class
		/// <summary>
		/// Entity ('ParametroArticulo') Data Structure.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroArticuloEntityData : ICloneable, ICloneableEx
		{
			#region Prive Data Fields
			public System.Int64 IdParametroArticulo;
			public System.Int32 IdParametroProduccion = 0;
			public System.String NombreParametro = null;
			/// <summary>
			/// IdArticulo starts as an empty string, not null, so a new entity passes the NotNull
			/// rule until it is given a value.
			/// </summary>
			public System.String IdArticulo = string.Empty;
			public System.String ValorParametro = null;
			public System.String ObservacionesProduccion = null;
			public System.Nullable<System.Int32> IdNode = null;
			public System.Nullable<System.Int64> IdSysFormula = null;
			
			Articulos _idArticuloSource = null;
			Formula _idSysFormulaSource = null;
			OrganizacionActivo _idNodeSource = null;
			ParametroProduccion _idParametroProduccionSource = null;			
			#endregion Prive Data Fields

		#region Source Properties
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get
				{
						return _idArticuloSource;
				}
				set
				{
						 _idArticuloSource = value;
				  }
			}
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get
				{
						return _idSysFormulaSource;
				}
				set
				{
						 _idSysFormulaSource = value;
				  }
			}
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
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
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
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
			#endregion Source Properties

			#region Clone method
			#region Clone

			/// <summary>
			/// Creates a new ParametroArticuloBase.ParametroArticuloEntityData object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new ParametroArticuloBase.ParametroArticuloEntityData object that is a copy of this instance.</returns>
			public object Clone()
			{
				ParametroArticuloBase.ParametroArticuloEntityData _tmp = new ParametroArticuloBase.ParametroArticuloEntityData();
				_tmp.IdParametroArticulo = this.IdParametroArticulo;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;
				_tmp.IdSysFormula = this.IdSysFormula;
				// This clone does not take a copy map. Related objects are cloned on their own, so
				// references shared between them are not kept.
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null)
					_tmp.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				// The state is kept with the values, so a restored backup or an accepted snapshot
				// also brings back its state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a new ParametroArticuloBase.ParametroArticuloEntityData object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new ParametroArticuloBase.ParametroArticuloEntityData object that is a copy of this instance.</returns>
			/// <param name="existingCopies">.</param>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();	
				ParametroArticuloBase.ParametroArticuloEntityData _tmp = new ParametroArticuloBase.ParametroArticuloEntityData();
				_tmp.IdParametroArticulo = this.IdParametroArticulo;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;
				_tmp.IdSysFormula = this.IdSysFormula;
            if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
            else
				_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
            if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
            else
				_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
            if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
            else
				_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
            if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
				_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
            else
				_tmp.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion Clone

			#endregion Clone method

			#region Entity State

            /// <summary>
            /// Get or Set the EntityState
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [XmlIgnore()]
            public EntityState EntityState
            {
                get {return currentEntityState;}
                set {currentEntityState = value;}
            }

			/// <summary>
			/// currentEntityState
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion Entity State
		}
		#endregion
		
		#region Data Properties
		
		#region Entity DataMember Property
		/// <summary>
        /// The OriginalData property provides the original data from when the entity object was pulled.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ParametroArticuloEntityData OriginalData
		{
			get
			{
				 return this._originalData;
			}
		}
		#endregion
        #region IsInternal Property
        /// <summary>
        /// Gets or sets if the object is an internal Entity.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        #endregion
		#endregion
	}
	#endregion
}
