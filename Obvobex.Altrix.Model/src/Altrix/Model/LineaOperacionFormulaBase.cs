using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	#region LineaOperacionFormulaColumn Enum

	#endregion LineaOperacionFormulaColumn Enum

	
	/// <summary>
	/// Encapsulates the 'LineaOperacionFormula' table
	/// </summary>
    [Serializable]
	[CLSCompliant(true)]
	public abstract class LineaOperacionFormulaBase 
		: EntityBase, ILineaOperacionFormula, IEntityId<LineaOperacionFormulaKey>
	{
		#region Variable Declarations
		private LineaOperacionFormulaEntityData entityData;
		private LineaOperacionFormulaEntityData _originalData;
		private LineaOperacionFormulaEntityData backupData;
		private String entityTrackingKey;
		
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity starts with no parent list.
		/// </summary>
		[NonSerialized]
		private TList<LineaOperacionFormula> parentCollection;

        //Key
        private LineaOperacionFormulaKey _entityId;

		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. While set, setter changes are
		/// not passed to the parent list.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Properties
		
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		/// <remarks>
		/// WARNING! Using OriginalData in Equals and GetHashCode methods  
		/// will break the functionality because data in this property may
		/// be remote from the actual repository.
		/// </remarks>
		[Browsable(false)]
		public LineaOperacionFormulaEntityData OriginalData
		{
			// This is null until AcceptChanges runs for the first time.
			get { return this._originalData; }
		}
		
		#endregion
		
		#region Events handler
		/// <summary>
		/// Add Validation Rules 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Events handler
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionFormulaBase"/> class.
		/// </summary>
		public LineaOperacionFormulaBase()
		{		
			// A new entity starts with default values and EntityState Added, which comes from the
			// data class default.
			entityData = new LineaOperacionFormulaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of <see cref="LineaOperacionFormulaBase"/> class.		
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_idSysFormula"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_tiempoPreparacion"></param>
		/// <param name="_tiempoOperacion"></param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_observacionesOperacion"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idUnidadTiempo"></param>
		/// <param name="_predecesoras"></param>
		/// <param name="_idFormula"></param>
		/// <param name="_generaProducto"></param>
		public LineaOperacionFormulaBase(long _idLineaOperacionFormula, long _idSysFormula, int _idOperacion, decimal _tiempoPreparacion, decimal _tiempoOperacion, int? _idCentroTrabajo, string _observacionesOperacion, decimal _unidades, string _idUnidadTiempo, string _predecesoras, string _idFormula, bool _generaProducto)
		{
			entityData = new LineaOperacionFormulaEntityData();
			backupData = null;
		
			// Values go through the setters, so change events fire, but no handlers are attached
			// yet. The Added state is kept.
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.IdSysFormula = _idSysFormula;
			this.IdOperacion = _idOperacion;
			this.TiempoPreparacion = _tiempoPreparacion;
			this.TiempoOperacion = _tiempoOperacion;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.ObservacionesOperacion = _observacionesOperacion;
			this.Unidades = _unidades;
			this.IdUnidadTiempo = _idUnidadTiempo;
			this.Predecesoras = _predecesoras;
			this.IdFormula = _idFormula;
			this.GeneraProducto = _generaProducto;
		}

		/// <summary>
		/// Creates a new <see cref="LineaOperacionFormula"/> instance <remarks>(Obsolete. Instead, use the default constructor with the 'new' key word and assign values to the properties directly.)</remarks>.
		/// </summary>
		public static LineaOperacionFormula CreateLineaOperacionFormula(long _idLineaOperacionFormula, long _idSysFormula, int _idOperacion, decimal _tiempoPreparacion, decimal _tiempoOperacion, int? _idCentroTrabajo, string _observacionesOperacion, decimal _unidades, string _idUnidadTiempo, string _predecesoras, string _idFormula, bool _generaProducto)
		{
			// The new entity has no backup and no accepted original state until AcceptChanges is
			// called.
			LineaOperacionFormula newLineaOperacionFormula = new LineaOperacionFormula();
			newLineaOperacionFormula.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newLineaOperacionFormula.IdSysFormula = _idSysFormula;
			newLineaOperacionFormula.IdOperacion = _idOperacion;
			newLineaOperacionFormula.TiempoPreparacion = _tiempoPreparacion;
			newLineaOperacionFormula.TiempoOperacion = _tiempoOperacion;
			newLineaOperacionFormula.IdCentroTrabajo = _idCentroTrabajo;
			newLineaOperacionFormula.ObservacionesOperacion = _observacionesOperacion;
			newLineaOperacionFormula.Unidades = _unidades;
			newLineaOperacionFormula.IdUnidadTiempo = _idUnidadTiempo;
			newLineaOperacionFormula.Predecesoras = _predecesoras;
			newLineaOperacionFormula.IdFormula = _idFormula;
			newLineaOperacionFormula.GeneraProducto = _generaProducto;
			return newLineaOperacionFormula;
		}
		
		#endregion Constructors

		#region Column Properties

		///<summary>
		/// The IdLineaOperacionFormula
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual long IdLineaOperacionFormula
		{
			get { return entityData.IdLineaOperacionFormula; }
			set
			{
				// Setting the same value returns early. No events are raised, and an Unchanged
				// entity stays Unchanged.
				if (entityData.IdLineaOperacionFormula == value)
					return;

				// The changing event gets the old value and the changed event gets the new one.
				// This order lets handlers see both sides of the change.
				OnColumnChanging(LineaOperacionFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				entityData.IdLineaOperacionFormula = value;
                // The cached key object is kept in step with the id, so key-based lookups see the
                // new value. Reading EntityId here creates the key on first use.
                this.EntityId.IdLineaOperacionFormula = value;
				// Only an Unchanged entity becomes Changed. Added and Deleted states are kept, so
				// editing a new row does not turn it into an update.
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				OnPropertyChanged("IdLineaOperacionFormula");
			}
		}

		/// <summary>
		/// The IdLineaOperacionFormula.
		/// This returns/sets the Original value. 
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaOperacionFormula
		{
			get { return entityData.OriginalIdLineaOperacionFormula; }
			set { entityData.OriginalIdLineaOperacionFormula = value; }
		}
		///<summary>
		/// The IdSysFormula
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual long IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				// This follows the same pattern as every column setter: raise changing with the
				// old value, store, mark Changed, then raise changed and PropertyChanged.
				OnColumnChanging(LineaOperacionFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		///<summary>
		/// The IdOperacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual int IdOperacion
		{
			get { return entityData.IdOperacion; }
			set
			{
				if (entityData.IdOperacion == value)
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		///<summary>
		/// The TiempoPreparacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual decimal TiempoPreparacion
		{
			get { return entityData.TiempoPreparacion; }
			set
			{
                if ((entityData.TiempoPreparacion == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.TiempoPreparacion, entityData.TiempoPreparacion);
				entityData.TiempoPreparacion = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.TiempoPreparacion, entityData.TiempoPreparacion);
				OnPropertyChanged("TiempoPreparacion");
			}
		}

		///<summary>
		/// The TiempoOperacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual decimal TiempoOperacion
		{
			get { return entityData.TiempoOperacion; }
			set
			{
                if ((entityData.TiempoOperacion == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.TiempoOperacion, entityData.TiempoOperacion);
				entityData.TiempoOperacion = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.TiempoOperacion, entityData.TiempoOperacion);
				OnPropertyChanged("TiempoOperacion");
			}
		}

		///<summary>
		/// The IdCentroTrabajo
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual int? IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			set
			{
				// Nullable comparison treats null equal to null. Clearing an already empty work
				// centre is therefore a no-op.
				if ((entityData.IdCentroTrabajo == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}

		///<summary>
		/// The ObservacionesOperacion
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual string ObservacionesOperacion
		{
			get { return entityData.ObservacionesOperacion; }
			set
			{
                // String equality here is ordinal and value-based. Assigning an equal but distinct
                // string instance raises no events.
                if ((entityData.ObservacionesOperacion == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.ObservacionesOperacion, entityData.ObservacionesOperacion);
				entityData.ObservacionesOperacion = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.ObservacionesOperacion, entityData.ObservacionesOperacion);
				OnPropertyChanged("ObservacionesOperacion");
			}
		}

		///<summary>
		/// The Unidades
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
                if ((entityData.Unidades == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		///<summary>
		/// The IdUnidadTiempo
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual string IdUnidadTiempo
		{
			get { return entityData.IdUnidadTiempo; }
			set
			{
                if ((entityData.IdUnidadTiempo == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				entityData.IdUnidadTiempo = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				OnPropertyChanged("IdUnidadTiempo");
			}
		}

		///<summary>
		/// The Predecesoras
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual string Predecesoras
		{
			get { return entityData.Predecesoras; }
			set
			{
                if ((entityData.Predecesoras == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.Predecesoras, entityData.Predecesoras);
				entityData.Predecesoras = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.Predecesoras, entityData.Predecesoras);
				OnPropertyChanged("Predecesoras");
			}
		}

		///<summary>
		/// The IdFormula
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual string IdFormula
		{
			get { return entityData.IdFormula; }
			set
			{
                if ((entityData.IdFormula == value))
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.IdFormula, entityData.IdFormula);
				entityData.IdFormula = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.IdFormula, entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}

		///<summary>
		/// The GeneraProducto
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]		
		public virtual bool GeneraProducto
		{
			get { return entityData.GeneraProducto; }
			set
			{
				if (entityData.GeneraProducto == value)
					return;

				OnColumnChanging(LineaOperacionFormulaColumn.GeneraProducto, entityData.GeneraProducto);
				entityData.GeneraProducto = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaColumn.GeneraProducto, entityData.GeneraProducto);
				OnPropertyChanged("GeneraProducto");
			}
		}

		#endregion

		#region Source Properties

		///<summary>
		/// Contains a reference to the record in the CentroTrabajo table with the column(s) specified below.
		///</summary>
		///<remarks>
		///  The CentroTrabajo record may be set to null. 
		///  Saving/Deleting this entity will not effect the CentroTrabajo record.
		///  Use LoadSource() to force a re-load from the database. 
		///  White modifying values in the CentroTrabajo object you must call CentroTrabajo.Save() to commit to the database. 
		///</remarks>
		[Bindable(false), Browsable(false), XmlIgnore]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			get
			{
				return entityData.IdCentroTrabajoSource;
			}
            set
            {
                entityData.IdCentroTrabajoSource = value;
            }
		}

		///<summary>
		/// Contains a reference to the record in the Formula table with the column(s) specified below.
		///</summary>
		///<remarks>
		///  The Formula record may be set to null. 
		///  Saving/Deleting this entity will not effect the Formula record.
		///  Use LoadSource() to force a re-load from the database. 
		///  White modifying values in the Formula object you must call Formula.Save() to commit to the database. 
		///</remarks>
		[Bindable(false), Browsable(false), XmlIgnore]
		public virtual Formula IdSysFormulaSource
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

		///<summary>
		/// Contains a reference to the record in the Operacion table with the column(s) specified below.
		///</summary>
		///<remarks>
		///  The Operacion record may be set to null. 
		///  Saving/Deleting this entity will not effect the Operacion record.
		///  Use LoadSource() to force a re-load from the database. 
		///  White modifying values in the Operacion object you must call Operacion.Save() to commit to the database. 
		///</remarks>
		[Bindable(false), Browsable(false), XmlIgnore]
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

		///<summary>
		/// Contains a reference to the record in the Unidades table with the column(s) specified below.
		///</summary>
		///<remarks>
		///  The Unidades record may be set to null. 
		///  Saving/Deleting this entity will not effect the Unidades record.
		///  Use LoadSource() to force a re-load from the database. 
		///  White modifying values in the Unidades object you must call Unidades.Save() to commit to the database. 
		///</remarks>
		[Bindable(false), Browsable(false), XmlIgnore]
		public virtual Unidades IdUnidadTiempoSource
		{
			get
			{
				return entityData.IdUnidadTiempoSource;
			}
            set
            {
                entityData.IdUnidadTiempoSource = value;
            }
		}
		#endregion
		
		#region Child Properties

        #region LineaOperacionFormulaNodoCollection
		/// <summary>
		/// Gets or sets the LineaOperacionFormulaNodoCollection.
		/// </summary>
		/// <remarks>
		/// ONE ::-- TO MANY
		///</remarks>
		[Bindable(false)]
		public virtual TList<LineaOperacionFormulaNodo> LineaOperacionFormulaNodoCollection
		{
			get
			{
				return entityData.LineaOperacionFormulaNodoCollection;
			}
			set
			{
				this.entityData.LineaOperacionFormulaNodoCollection = value;
			}
		}
		#endregion

        #region HistoricoLineaFormulaCollection
		/// <summary>
		/// Gets or sets the HistoricoLineaFormulaCollection.
		/// </summary>
		/// <remarks>
		/// ONE ::-- TO MANY
		///</remarks>
		[Bindable(false)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get
			{
				return entityData.HistoricoLineaFormulaCollection;
			}
			set
			{
				this.entityData.HistoricoLineaFormulaCollection = value;
			}
		}
		#endregion

        #region LineaFormulaCollection
		/// <summary>
		/// Gets or sets the LineaFormulaCollection.
		/// </summary>
		/// <remarks>
		/// ONE ::-- TO MANY
		///</remarks>
		[Bindable(false)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get
			{
				return entityData.LineaFormulaCollection;
			}
			set
			{
				this.entityData.LineaFormulaCollection = value;
			}
		}
		#endregion

        #region IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
		/// <summary>
		/// Gets or sets the IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo.
		/// </summary>
		/// <remarks>
		/// MANY ::-- TO MANY
		///</remarks>
		[Bindable(false)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
		{
			get
			{
				return entityData.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo;
			}
			set
			{
				this.entityData.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo = value;
			}
		}
		#endregion

        #region ParametroLineaOperacionFormulaCollection
		/// <summary>
		/// Gets or sets the ParametroLineaOperacionFormulaCollection.
		/// </summary>
		/// <remarks>
		/// ONE ::-- TO MANY
		///</remarks>
		[Bindable(false)]
		public virtual TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection
		{
			get
			{
				return entityData.ParametroLineaOperacionFormulaCollection;
			}
			set
			{
				this.entityData.ParametroLineaOperacionFormulaCollection = value;
			}
		}
		#endregion


		#endregion
		
		#region Validation Methods

		/// <summary>
		/// Validates all the properties.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <returns></returns>
		protected override void AddValidationRules()
		{
			// These are maximum lengths in characters: observations 512, time unit id 10,
			// predecessors 100, formula id 20. A longer value breaks the rule, but the setter
			// still stores it.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesOperacion","Observaciones Operacion", (512)));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadTiempo","Id Unidad Tiempo", (10)));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Predecesoras","Predecesoras", (100)));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormula","Id Formula", (20)));

			// Subscribers to this static event can add more rules after the built-in ones. Because
			// it is static, a handler runs for every instance of this entity type.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Source Table Properties
		///<summary>
		/// Tablename of the datasource
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName { get { return "LineaOperacionFormula";}}
		
		///<summary>
		/// Names of the columns in the datasource
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns { get { return new string[] { "IdLineaOperacionFormula", "IdSysFormula", "IdOperacion", "TiempoPreparacion", "TiempoOperacion", "IdCentroTrabajo", "ObservacionesOperacion", "Unidades", "IdUnidadTiempo", "Predecesoras", "IdFormula", "GeneraProducto" };}}
		#endregion
		
		#region Cancel New
		/// <summary>
		/// Occurs when AddNew is called on a BindingList.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Delegate type for the OnCancelAddNew method.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event unless entity events are suppressed.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, as during Copy, cancel-new handlers are not raised.
			if (SuppressEntityEvents == false)
			{
				// The delegate is copied to a local first, so a handler removed between the null
				// check and the call cannot cause a null call.
				CancelAddNewEventHandler temp = CancelAddNew;
				if (temp != null)
				{
					temp(this, System.EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Implementation IEditableObject

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open. Only the first call's
			// snapshot is kept, so CancelEdit always returns to the state before the outermost
			// edit.
			if ( !inTxn )
			{
				// The snapshot must be a clone. Keeping the same reference would let later setter
				// changes also change the backup, and CancelEdit would then restore nothing.
				this.backupData = entityData.Clone() as LineaOperacionFormulaEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
    		if ( this.inTxn )
			{
                // This restores the snapshot taken in BeginEdit by swapping the whole data object.
                // Every column, the source references, the child lists and EntityState go back
                // together, because EntityState lives inside entityData.
                this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through a binding list and then cancelled is removed from its owning
				// list. That way the aborted AddNew leaves no empty row behind.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaOperacionFormula)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{			
			if ( inTxn )
			{	
				this.backupData = null;
				
				// A new binding row becomes Added only if something was actually edited. An
				// untouched new row just loses its binding-new flag. An existing Unchanged row
				// that was edited becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
						
				// The flag is cleared even when nothing was dirty. After the first EndEdit, a
				// later CancelEdit will no longer remove the row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get	{ return this.parentCollection; }
			// Any object that is not a list of this entity type is stored as null. No error is
			// raised.
			set { this.parentCollection = value as TList<LineaOperacionFormula>; }
		}
		#endregion

		#region Entity-Bubbling
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// Changes made during an IEditableObject edit are not passed up to the parent
				// list. The list is only told about changes made outside such an edit.
				if (!inTxn && (parentCollection != null))
				{
					parentCollection.EntityChanged( this as LineaOperacionFormula );
				}
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		/// <param name="existingCopies"> </param>
		protected virtual LineaOperacionFormula Copy( System.Collections.IDictionary existingCopies)
		{
			// Passing null starts a new copy pass with its own identity map.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			LineaOperacionFormula copy = new LineaOperacionFormula();

			// The copy is registered before any references are followed. A cycle that leads back
			// to this entity then reuses the copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while fields are filled, so the copy's setters notify no one. The
			// copy also has no parent collection yet.
			copy.SuppressEntityEvents = true;

			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			// The original id is copied directly, because the IdLineaOperacionFormula setter does
			// not touch it.
			copy.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdOperacion = this.IdOperacion;
			copy.TiempoPreparacion = this.TiempoPreparacion;
			copy.TiempoOperacion = this.TiempoOperacion;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.ObservacionesOperacion = this.ObservacionesOperacion;
			copy.Unidades = this.Unidades;
			copy.IdUnidadTiempo = this.IdUnidadTiempo;
			copy.Predecesoras = this.Predecesoras;
			copy.IdFormula = this.IdFormula;
			copy.GeneraProducto = this.GeneraProducto;
			if (this.IdCentroTrabajoSource != null)
            {
                // A related record that was already copied in this pass is reused. This keeps
                // shared references shared in the copied graph rather than duplicating them.
                if (existingCopies.Contains(this.IdCentroTrabajoSource))
                    copy.IdCentroTrabajoSource = existingCopies[IdCentroTrabajoSource] as CentroTrabajo; 
                else
                    copy.IdCentroTrabajoSource = (CentroTrabajo)LineaOperacionFormulaBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies);
            }
			if (this.IdSysFormulaSource != null)
            {
                if (existingCopies.Contains(this.IdSysFormulaSource))
                    copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula; 
                else
                    copy.IdSysFormulaSource = (Formula)LineaOperacionFormulaBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies);
            }
			if (this.IdOperacionSource != null)
            {
                if (existingCopies.Contains(this.IdOperacionSource))
                    copy.IdOperacionSource = existingCopies[IdOperacionSource] as Operacion; 
                else
                    copy.IdOperacionSource = (Operacion)LineaOperacionFormulaBase.MakeCopyOf(this.IdOperacionSource, existingCopies);
            }
			if (this.IdUnidadTiempoSource != null)
            {
                if (existingCopies.Contains(this.IdUnidadTiempoSource))
                    copy.IdUnidadTiempoSource = existingCopies[IdUnidadTiempoSource] as Unidades; 
                else
                    copy.IdUnidadTiempoSource = (Unidades)LineaOperacionFormulaBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies);
            }
			#region Custom Properties
			// Custom fields are copied by key and value only. The values themselves are not
			// deep-copied.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			#endregion
			
            // Child lists are copied through the shared dictionary, so entities reached more than
            // once map to one copy. Reading each list creates an empty one first if none exists.
            copy.LineaOperacionFormulaNodoCollection = (TList<LineaOperacionFormulaNodo>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaOperacionFormulaNodoCollection, existingCopies);
            copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
            copy.LineaFormulaCollection = (TList<LineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
            copy.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo = (TList<OrganizacionActivo>)LineaOperacionFormulaBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, existingCopies);
            copy.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.ParametroLineaOperacionFormulaCollection, existingCopies);
			// The state is copied last. Every setter call above could have moved the copy from
			// Added to Changed, and this overwrites that with the source state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete, so no handler sees a
			// half-built entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		public virtual LineaOperacionFormula Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of an existing entity, if it is not null.
		/// </summary>
		/// <param name="x">The entity that you want to copy.</param>
		/// <returns>A non-null object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. Anything that is not ICloneable throws NotSupportedException.
			if ( x == null )
                return null;
			else if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes a copy of an existing entity, if it is not null and it has  
		/// not already been added to existingCopies dictionary.
		/// </summary>
		/// <param name="x">The entity that you want to copy.</param>
		/// <param name="existingCopies"></param>
		/// <returns>A non-null object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// The dictionary-aware clone is preferred, so shared objects in a graph are copied
			// once. Plain ICloneable is the fallback, and it does not share copies.
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region Misc Methods

		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		public virtual LineaOperacionFormula DeepCopy() 
		{
			return EntityHelper.Clone<LineaOperacionFormula>(this as LineaOperacionFormula);
		}

		/// <summary>
		/// Cancels or Reverts all changes made to this entity since the last call to <see cref="AcceptChanges()"/>
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first, so the binding snapshot cannot later overwrite
			// the data that is restored below.
			IEditableObject me = this;
			me.CancelEdit();
			
			#region Clear Properties
			this.entityData = null;
			if (this._originalData != null)
			{
				// The data is reset to a clone of the last accepted state. Cloning keeps later
				// edits from leaking into _originalData. Because EntityState is stored in the data
				// object, it reverts too.
				this.entityData = (LineaOperacionFormulaEntityData)this._originalData.Clone();
			}
			else
			{
				// If AcceptChanges has never run, there is no accepted state to go back to. The
				// entity is reset to default values with EntityState Added, the default in the
				// data class.
				this.entityData = new LineaOperacionFormulaEntityData();
			}
			#endregion
		}

		/// <summary>
		/// Sets the clean state on this entity so that <see cref="IsDirty"/> method returns false. 
		/// Also sets <see cref="OriginalData"/> to match the current data.		
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored, not the live data object. Otherwise later setter calls would
			// change the "original" values and nothing would ever look changed.
			this._originalData = (LineaOperacionFormulaEntityData)this.entityData.Clone();
		}

		/// <summary>
		/// Returns true if DataContainer data has been changed
		/// </summary>
		public bool IsPropertyChanged(LineaOperacionFormulaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case LineaOperacionFormulaColumn.IdLineaOperacionFormula:
					// This compares the live data against _originalData, which is only set by
					// AcceptChanges.
					return entityData.IdLineaOperacionFormula != this._originalData.IdLineaOperacionFormula;
				case LineaOperacionFormulaColumn.IdSysFormula:
					return entityData.IdSysFormula != this._originalData.IdSysFormula;
				case LineaOperacionFormulaColumn.IdOperacion:
					return entityData.IdOperacion != this._originalData.IdOperacion;
				case LineaOperacionFormulaColumn.TiempoPreparacion:
					return entityData.TiempoPreparacion != this._originalData.TiempoPreparacion;
				case LineaOperacionFormulaColumn.TiempoOperacion:
					return entityData.TiempoOperacion != this._originalData.TiempoOperacion;
				case LineaOperacionFormulaColumn.IdCentroTrabajo:
					return entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo;
				case LineaOperacionFormulaColumn.ObservacionesOperacion:
					return entityData.ObservacionesOperacion != this._originalData.ObservacionesOperacion;
				case LineaOperacionFormulaColumn.Unidades:
					return entityData.Unidades != this._originalData.Unidades;
				case LineaOperacionFormulaColumn.IdUnidadTiempo:
					return entityData.IdUnidadTiempo != this._originalData.IdUnidadTiempo;
				case LineaOperacionFormulaColumn.Predecesoras:
					return entityData.Predecesoras != this._originalData.Predecesoras;
				case LineaOperacionFormulaColumn.IdFormula:
					return entityData.IdFormula != this._originalData.IdFormula;
				case LineaOperacionFormulaColumn.GeneraProducto:
					return entityData.GeneraProducto != this._originalData.GeneraProducto;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if internal data has been changed,
		/// since the last call to <see cref="AcceptChanges"/>
		/// </summary>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (this._originalData == null)
				return true;
			// The expression short-circuits once a difference is found. The result is true if any
			// one of the twelve columns differs from the accepted state.
			changed = changed || (entityData.IdLineaOperacionFormula != this._originalData.IdLineaOperacionFormula);
			changed = changed || (entityData.IdSysFormula != this._originalData.IdSysFormula);
			changed = changed || (entityData.IdOperacion != this._originalData.IdOperacion);
			changed = changed || (entityData.TiempoPreparacion != this._originalData.TiempoPreparacion);
			changed = changed || (entityData.TiempoOperacion != this._originalData.TiempoOperacion);
			changed = changed || (entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo);
			changed = changed || (entityData.ObservacionesOperacion != this._originalData.ObservacionesOperacion);
			changed = changed || (entityData.Unidades != this._originalData.Unidades);
			changed = changed || (entityData.IdUnidadTiempo != this._originalData.IdUnidadTiempo);
			changed = changed || (entityData.Predecesoras != this._originalData.Predecesoras);
			changed = changed || (entityData.IdFormula != this._originalData.IdFormula);
			changed = changed || (entityData.GeneraProducto != this._originalData.GeneraProducto);
			return changed;
		}
		
		/// <summary>
		/// Returns a field-by-field copy of the original contents of the entity.
		/// </summary>
		/// <remarks>
		/// This does not reflect any changes made to the entity, even if these changes have been saved to the database.
		/// Note: This returns a new object instance each time it is called, so it should be cached for repeated use.
		/// </remarks>
		public LineaOperacionFormula GetOriginalEntity()
		{
			// With an accepted state, a new entity is built from the original column values only.
			// Source references and child lists are not carried over. Without one, a full deep
			// copy of the current state is returned instead.
			if (this._originalData != null)
				return CreateLineaOperacionFormula(this._originalData.IdLineaOperacionFormula, this._originalData.IdSysFormula, this._originalData.IdOperacion, this._originalData.TiempoPreparacion, this._originalData.TiempoOperacion, this._originalData.IdCentroTrabajo, this._originalData.ObservacionesOperacion, this._originalData.Unidades, this._originalData.IdUnidadTiempo, this._originalData.Predecesoras, this._originalData.IdFormula, this._originalData.GeneraProducto);
			else
				return (LineaOperacionFormula)this.Clone();
		}
		#endregion

		#region Comparison overrides
		
		/// <summary>
		/// Bitwise comparison
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Equal entities must have all
			// twelve column values equal. The key alone is not enough.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaOperacionFormulaBase)
				return ValueEquals(this, (LineaOperacionFormulaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// This calculates the hashcode based upon the current value in memory. 
		/// Keep in mind this may cause issue if used with collection classes.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// The hash mixes all column values, so it changes whenever a column changes. An entity
			// used as a dictionary or hash-set key can no longer be found after an edit.
			return this.IdLineaOperacionFormula.GetHashCode() ^ 
					this.IdSysFormula.GetHashCode() ^ 
					this.IdOperacion.GetHashCode() ^ 
					this.TiempoPreparacion.GetHashCode() ^ 
					this.TiempoOperacion.GetHashCode() ^ 
					(!this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString()).GetHashCode() ^ 
					(this.ObservacionesOperacion == null ? string.Empty : this.ObservacionesOperacion.ToString()).GetHashCode() ^ 
					this.Unidades.GetHashCode() ^ 
					(this.IdUnidadTiempo == null ? string.Empty : this.IdUnidadTiempo.ToString()).GetHashCode() ^ 
					(this.Predecesoras == null ? string.Empty : this.Predecesoras.ToString()).GetHashCode() ^ 
					(this.IdFormula == null ? string.Empty : this.IdFormula.ToString()).GetHashCode() ^ 
					this.GeneraProducto.GetHashCode();
		}
		
		/// <summary>
		/// Compares this entity with another by value.
		/// </summary>
		public virtual bool Equals(LineaOperacionFormulaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		

		/// <summary>
		/// Bitwise Comparison
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(LineaOperacionFormulaBase Object1, LineaOperacionFormulaBase Object2)
		{
			// Two null references count as equal. Exactly one null means not equal.
			if(object.ReferenceEquals(Object1, null) && object.ReferenceEquals(Object2, null))
				return true;
			if(object.ReferenceEquals(Object1, null) ^ object.ReferenceEquals(Object2, null))
				return false;
			// Every column is checked even after a mismatch is found. The result is the AND of all
			// column comparisons.
			bool tempEquals = true;
				
			if (Object1.IdLineaOperacionFormula != Object2.IdLineaOperacionFormula)
				tempEquals = false;

			if (Object1.IdSysFormula != Object2.IdSysFormula)
				tempEquals = false;

			if (Object1.IdOperacion != Object2.IdOperacion)
				tempEquals = false;

            if (Object1.TiempoPreparacion != Object2.TiempoPreparacion)
                tempEquals = false;

            if (Object1.TiempoOperacion != Object2.TiempoOperacion)
                tempEquals = false;
			
			// Both values set means the values are compared. Exactly one set means not equal. Both
			// null means equal.
			if (Object1.IdCentroTrabajo.HasValue && Object2.IdCentroTrabajo.HasValue)
			{
				if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)
					tempEquals = false;
			}
			else if (Object1.IdCentroTrabajo.HasValue ^ Object2.IdCentroTrabajo.HasValue)
			{
				tempEquals = false;
			}

			if (Object1.ObservacionesOperacion != null && Object2.ObservacionesOperacion != null)
			{
				if (Object1.ObservacionesOperacion != Object2.ObservacionesOperacion)
					tempEquals = false;
			}
			else if (Object1.ObservacionesOperacion == null ^ Object2.ObservacionesOperacion == null)
			{
				tempEquals = false;
			}
            if (Object1.Unidades != Object2.Unidades)
                tempEquals = false;
			
			if (Object1.IdUnidadTiempo != null && Object2.IdUnidadTiempo != null)
			{
				if (Object1.IdUnidadTiempo != Object2.IdUnidadTiempo)
					tempEquals = false;
			}
			else if (Object1.IdUnidadTiempo == null ^ Object2.IdUnidadTiempo == null)
			{
				tempEquals = false;
			}

			if (Object1.Predecesoras != null && Object2.Predecesoras != null)
			{
				if (Object1.Predecesoras != Object2.Predecesoras)
					tempEquals = false;
			}
			else if (Object1.Predecesoras == null ^ Object2.Predecesoras == null)
			{
				tempEquals = false;
			}

			if (Object1.IdFormula != null && Object2.IdFormula != null)
			{
				if (Object1.IdFormula != Object2.IdFormula)
					tempEquals = false;
			}
			else if (Object1.IdFormula == null ^ Object2.IdFormula == null)
			{
				tempEquals = false;
			}

			if (Object1.GeneraProducto != Object2.GeneraProducto)
				tempEquals = false;
			
			return tempEquals;
		}
		#endregion	
		
		#region IDisposable Members

		ISite _site = null;

		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]		
		public System.ComponentModel.ISite Site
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
		/// Occurs when the component is disposed by a call to the <see cref="LineaOperacionFormulaBase.Dispose()"/> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before the Disposed event fires.
			this.parentCollection = null;
			Dispose(true);			
			// There is no finalizer work here, so finalization is skipped once disposed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases resources before the garbage collector reclaims the object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Copying to a local guards against a handler being removed between the check and
				// the call.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
        
        #region IEntityPrimaryKey Members

        /// <summary>
        /// This repesents the key, stored in a business object.
        /// </summary>
        [XmlIgnore]
        public virtual LineaOperacionFormulaKey EntityId
        {
            get
            {
                // The key object is created lazily from this entity on first access. A new entity
                // therefore always has a key.
                if (_entityId == null)
                {
                    _entityId = new LineaOperacionFormulaKey(this);
                }

                return _entityId;
            }
            set
            {
                // An assigned key is bound back to this entity. Null clears the cache, and the
                // next read rebuilds it.
                if (value != null)
                    value.Entity = this;
                _entityId = value;
            }
        }
        #endregion

		#region EntityState

		/// <summary>
		/// Gets or sets the current <see cref="EntityState"/> of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// EntityState is stored in the data object, not in the entity. Swapping entityData
			// also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track this entity, built from the table name and the primary key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("LineaOperacionFormula")
						.Append("|").Append(this.IdLineaOperacionFormula.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key stays in place. Only a non-null
				// string can replace it.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region "ToString Method"
		/// <summary>
		/// Print the TList's Field.
		/// </summary>
		/// <remarks>
		/// Mostly for Debug.
		/// </remarks>
		/// <returns>A string that represents the objects identity (it's field's Value).</returns>
		public override string ToString()
		{
			// Index 12 is the line break and index 13 is the runtime type name, which heads the
			// output. Null or empty optional values print as empty text.
			return string.Format(
				CultureInfo.InvariantCulture,
			"{13}{12}" +
			"- IdLineaOperacionFormula: {0}{12}" +
			"- IdSysFormula: {1}{12}" +
			"- IdOperacion: {2}{12}" +
			"- TiempoPreparacion: {3}{12}" +
			"- TiempoOperacion: {4}{12}" +
			"- IdCentroTrabajo: {5}{12}" +
			"- ObservacionesOperacion: {6}{12}" +
			"- Unidades: {7}{12}" +
			"- IdUnidadTiempo: {8}{12}" +
			"- Predecesoras: {9}{12}" +
			"- IdFormula: {10}{12}" +
			"- GeneraProducto: {11}{12}",
				this.IdLineaOperacionFormula,
				this.IdSysFormula,
				this.IdOperacion,
				this.TiempoPreparacion,
				this.TiempoOperacion,
				(!this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString()),
				(this.ObservacionesOperacion == null ? string.Empty : this.ObservacionesOperacion.ToString()),
				this.Unidades,
				(this.IdUnidadTiempo == null ? string.Empty : this.IdUnidadTiempo.ToString()),
				(this.Predecesoras == null ? string.Empty : this.Predecesoras.ToString()),
				(this.IdFormula == null ? string.Empty : this.IdFormula.ToString()),
				this.GeneraProducto,
				System.Environment.NewLine, GetType()
			);
		}
		#endregion "ToString Methods"
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the column changing event without a value.
		/// </summary>
		/// <param name="column">The <see cref="LineaOperacionFormulaColumn"/> enumerator value.</param>
		public virtual void OnColumnChanging(LineaOperacionFormulaColumn column) 
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the column changed event without a value.
		/// </summary>
		/// <param name="column">The <see cref="LineaOperacionFormulaColumn"/> enumerator value.</param>
		public virtual void OnColumnChanged(LineaOperacionFormulaColumn column) 
		{
			this.OnColumnChanged(column, null);
		}		

		/// <summary>
		/// Raises the column changing event.
		/// </summary>
		/// <param name="column">The  <see cref="LineaOperacionFormulaColumn"/> enumerator value.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineaOperacionFormulaColumn column, object value) 
		{
			// With events suppressed, neither handlers nor the parent list are notified. Setters
			// still store the value and update EntityState.
			if (!this.SuppressEntityEvents)
			{
				LineaOperacionFormulaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaOperacionFormulaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the column changed event.
		/// </summary>
		/// <param name="column">The <see cref="LineaOperacionFormulaColumn"/> enumerator value.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineaOperacionFormulaColumn column, object value) 
		{
			if (!this.SuppressEntityEvents)
			{
				LineaOperacionFormulaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaOperacionFormulaEventArgs(column, value));
				}
				// The parent list is told about the change only after the column handlers have
				// run, and only when events are not suppressed.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Occurs before a change is made to a LineaOperacionFormula column value.
		/// </summary>
		[field: NonSerialized]		
		public event LineaOperacionFormulaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a change is made to a LineaOperacionFormula column value.
		/// </summary>
		[field: NonSerialized]
		public event LineaOperacionFormulaEventHandler ColumnChanged;
		#endregion OnColumnChanging


        [Browsable(false)]
		public override bool IsInternal
		{
			// Entities of this type are always reported as not internal.
			get { return false; }
		}

        #region LineaOperacionFormulaEntityData class
		/// <summary>
		/// Encapsulates the data for LineaOperacionFormula object
		/// </summary>
		/// <remarks>
		/// This is a private class used by the LineaOperacionFormula object. This class should never be constructed
		/// from a .NET application. Instead, access the data from
		/// the public properties exposed through the LineaOperacionFormula object.
		/// </remarks>
		[Serializable]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaOperacionFormulaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			///<summary>
			/// Current EntityState of this object
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			///<summary>
			/// Hold the value of the _idLineaOperacionFormula column.
			///</summary>
			public long IdLineaOperacionFormula= (long)0;
			///<summary>
			/// Hold the value of the _originalIdLineaOperacionFormula column.
			///</summary>
			public long OriginalIdLineaOperacionFormula= (long)0;
			///<summary>
			/// Hold the value of the _idSysFormula column.
			///</summary>
			public long IdSysFormula= (long)0;
			///<summary>
			/// Hold the value of the _idOperacion column.
			///</summary>
			public int IdOperacion= (int)0;
			///<summary>
			/// Hold the value of the _tiempoPreparacion column.
			///</summary>
			public decimal TiempoPreparacion= (Decimal)0.0;
			///<summary>
			/// Hold the value of the _tiempoOperacion column.
			///</summary>
			public decimal TiempoOperacion= (Decimal)0.0;
			///<summary>
			/// Hold the value of the _idCentroTrabajo column.
			///</summary>
			public int? IdCentroTrabajo= default(int?);
			///<summary>
			/// Hold the value of the _observacionesOperacion column.
			///</summary>
			public string ObservacionesOperacion= (string)null;
			///<summary>
			/// Hold the value of the _unidades column.
			///</summary>
			public decimal Unidades= (Decimal)0.0;
			///<summary>
			/// Hold the value of the _idUnidadTiempo column.
			///</summary>
			public string IdUnidadTiempo= (string)null;
			///<summary>
			/// Hold the value of the _predecesoras column.
			///</summary>
			public string Predecesoras= (string)null;
			///<summary>
			/// Hold the value of the _idFormula column.
			///</summary>
			public string IdFormula= (string)null;
			///<summary>
			/// Hold the value of the _generaProducto column.
			///</summary>
			public bool GeneraProducto= false;

			private CentroTrabajo _idCentroTrabajoSource = null;
			private Formula _idSysFormulaSource = null;
			private Operacion _idOperacionSource = null;
			private Unidades _idUnidadTiempoSource = null;
            #endregion Variable Declarations

            #region Source Property
			/// <summary>
			/// Gets or sets CentroTrabajo source.
			/// </summary>
			/// <remarks>
			/// The setter of this property is used internally to hold a reference to the
			/// <see cref="CentroTrabajo"/> object specified by the IdCentroTrabajo foreign key.
			/// </remarks>
			[Browsable(false), XmlIgnore]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}
			
			/// <summary>
			/// Gets or sets Formula source.
			/// </summary>
			/// <remarks>
			/// The setter of this property is used internally to hold a reference to the
			/// <see cref="Formula"/> object specified by the IdSysFormula foreign key.
			/// </remarks>
			[Browsable(false), XmlIgnore]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			
			/// <summary>
			/// Gets or sets Operacion source.
			/// </summary>
			/// <remarks>
			/// The setter of this property is used internally to hold a reference to the
			/// <see cref="Operacion"/> object specified by the IdOperacion foreign key.
			/// </remarks>
			[Browsable(false), XmlIgnore]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
			/// <summary>
			/// Gets or sets Unidades source.
			/// </summary>
			/// <remarks>
			/// The setter of this property is used internally to hold a reference to the
			/// <see cref="Unidades"/> object specified by the IdUnidadTiempo foreign key.
			/// </remarks>
			[Browsable(false), XmlIgnore]
			public virtual Unidades IdUnidadTiempoSource
			{
				get { return _idUnidadTiempoSource; }
				set { _idUnidadTiempoSource = value; }
			}
			#endregion Source Property

			/// <summary>
			/// Gets or sets the current <see cref="EntityState"/> of the object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}

            #region LineaOperacionFormulaNodoCollection
			private TList<LineaOperacionFormulaNodo> _lineaOperacionFormulaNodoIdLineaOperacionFormula;
			/// <summary>
			/// Gets or sets the LineaOperacionFormulaNodoCollection.
			/// </summary>
			/// <remarks>
			/// ONE ::-- TO MANY
			///</remarks>
			public TList<LineaOperacionFormulaNodo> LineaOperacionFormulaNodoCollection
			{
				get
				{
					// The list is created empty on first read, so the getter never returns null.
					// Assigning null clears it until the next read.
					if(_lineaOperacionFormulaNodoIdLineaOperacionFormula == null)
					{
						_lineaOperacionFormulaNodoIdLineaOperacionFormula = new TList<LineaOperacionFormulaNodo>();					
					 } 
					return _lineaOperacionFormulaNodoIdLineaOperacionFormula;
				}

				set { _lineaOperacionFormulaNodoIdLineaOperacionFormula = value;}
			}
			#endregion

            #region HistoricoLineaFormulaCollection
			private TList<HistoricoLineaFormula> _historicoLineaFormulaIdLineaOperacionFormula;
			/// <summary>
			/// Gets or sets the HistoricoLineaFormulaCollection.
			/// </summary>
			/// <remarks>
			/// ONE ::-- TO MANY
			///</remarks>
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get
				{
					if(_historicoLineaFormulaIdLineaOperacionFormula == null)
					{
						_historicoLineaFormulaIdLineaOperacionFormula = new TList<HistoricoLineaFormula>();					
					 } 
					return _historicoLineaFormulaIdLineaOperacionFormula;
				}

				set { _historicoLineaFormulaIdLineaOperacionFormula = value;}
			}
			#endregion

            #region LineaFormulaCollection
			private TList<LineaFormula> _lineaFormulaIdLineaOperacionFormula;
			/// <summary>
			/// Gets or sets the LineaFormulaCollection.
			/// </summary>
			/// <remarks>
			/// ONE ::-- TO MANY
			///</remarks>
			public TList<LineaFormula> LineaFormulaCollection
			{
				get
				{
					if(_lineaFormulaIdLineaOperacionFormula == null)
					{
						_lineaFormulaIdLineaOperacionFormula = new TList<LineaFormula>();					
					 } 
					return _lineaFormulaIdLineaOperacionFormula;
				}

				set { _lineaFormulaIdLineaOperacionFormula = value;}
			}
			#endregion

            #region IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo;

			/// <summary>
			/// Gets or sets the IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo.
			/// </summary>
			/// <remarks>
			/// MANY ::-- TO MANY
			///</remarks>
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
			{
				get
				{
					if(idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo == null)
					{
						idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo = new TList<OrganizacionActivo>();					
					 } 
					return idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo;
				}

				set { idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo = value;}
			}
			#endregion

            #region ParametroLineaOperacionFormulaCollection
			private TList<ParametroLineaOperacionFormula> _parametroLineaOperacionFormulaIdLineaOperacionFormula;
			/// <summary>
			/// Gets or sets the ParametroLineaOperacionFormulaCollection.
			/// </summary>
			/// <remarks>
			/// ONE ::-- TO MANY
			///</remarks>
			public TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection
			{
				get
				{
					if(_parametroLineaOperacionFormulaIdLineaOperacionFormula == null)
					{
						_parametroLineaOperacionFormulaIdLineaOperacionFormula = new TList<ParametroLineaOperacionFormula>();					
					 } 
					return _parametroLineaOperacionFormulaIdLineaOperacionFormula;
				}

				set { _parametroLineaOperacionFormulaIdLineaOperacionFormula = value;}
			}
			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Creates a deep copy of this object.
			/// </summary>
			public object Clone()
			{
				LineaOperacionFormulaEntityData _tmp = new LineaOperacionFormulaEntityData();
				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.TiempoPreparacion = this.TiempoPreparacion;
				_tmp.TiempoOperacion = this.TiempoOperacion;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.ObservacionesOperacion = this.ObservacionesOperacion;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadTiempo = this.IdUnidadTiempo;
				_tmp.Predecesoras = this.Predecesoras;
				_tmp.IdFormula = this.IdFormula;
				_tmp.GeneraProducto = this.GeneraProducto;
				// This overload has no identity map. Each related record and child list is cloned
				// on its own, so shared or cyclic references are copied again.
				if (this.IdCentroTrabajoSource != null)
					_tmp.IdCentroTrabajoSource = (CentroTrabajo)LineaOperacionFormulaBase.MakeCopyOf(this.IdCentroTrabajoSource);
				if (this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = (Formula)LineaOperacionFormulaBase.MakeCopyOf(this.IdSysFormulaSource);
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = (Operacion)LineaOperacionFormulaBase.MakeCopyOf(this.IdOperacionSource);
				if (this.IdUnidadTiempoSource != null)
					_tmp.IdUnidadTiempoSource = (Unidades)LineaOperacionFormulaBase.MakeCopyOf(this.IdUnidadTiempoSource);
				#region LineaOperacionFormulaNodoCollection
				// The private field is checked rather than the property. This way a list that was
				// never loaded is left null in the copy instead of being created empty.
				if(_lineaOperacionFormulaNodoIdLineaOperacionFormula != null)
					_tmp.LineaOperacionFormulaNodoCollection = (TList<LineaOperacionFormulaNodo>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaOperacionFormulaNodoCollection);
				#endregion

				#region HistoricoLineaFormulaCollection
				if(_historicoLineaFormulaIdLineaOperacionFormula != null)
					_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				#endregion

				#region LineaFormulaCollection
				if(_lineaFormulaIdLineaOperacionFormula != null)
					_tmp.LineaFormulaCollection = (TList<LineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaFormulaCollection);
				#endregion

				#region IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
				if(idNodeOrganizacionActivoCollectionFromLineaOperacionFormulaNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo = (TList<OrganizacionActivo>)LineaOperacionFormulaBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo);
				#endregion

				#region ParametroLineaOperacionFormulaCollection
				if(_parametroLineaOperacionFormulaIdLineaOperacionFormula != null)
					_tmp.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.ParametroLineaOperacionFormulaCollection);
				#endregion
				// The state travels with the data. Restoring a data clone also restores the
				// entity's state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			} //End Clone
			
			/// <summary>
			/// Creates a deep copy of this object.
			/// </summary>
			/// <param name="existingCopies">An Hashlist of existing copies is provided.</param>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null dictionary starts a new pass. Unlike Clone(), this path does not record
				// this data object in the map before following references.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
                
 				LineaOperacionFormulaEntityData _tmp = new LineaOperacionFormulaEntityData();

				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.TiempoPreparacion = this.TiempoPreparacion;
				_tmp.TiempoOperacion = this.TiempoOperacion;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.ObservacionesOperacion = this.ObservacionesOperacion;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadTiempo = this.IdUnidadTiempo;
				_tmp.Predecesoras = this.Predecesoras;
				_tmp.IdFormula = this.IdFormula;
				_tmp.GeneraProducto = this.GeneraProducto;
				if (this.IdCentroTrabajoSource != null)
                {
                    if (existingCopies.Contains(this.IdCentroTrabajoSource))
                        _tmp.IdCentroTrabajoSource = existingCopies[IdCentroTrabajoSource] as CentroTrabajo; 
                    else
                        _tmp.IdCentroTrabajoSource = (CentroTrabajo)LineaOperacionFormulaBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies);
                }
				if (this.IdSysFormulaSource != null)
                {
                    if (existingCopies.Contains(this.IdSysFormulaSource))
                        _tmp.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula; 
                    else
                        _tmp.IdSysFormulaSource = (Formula)LineaOperacionFormulaBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies);
                }
				if (this.IdOperacionSource != null)
                {
                    if (existingCopies.Contains(this.IdOperacionSource))
                        _tmp.IdOperacionSource = existingCopies[IdOperacionSource] as Operacion; 
                    else
                        _tmp.IdOperacionSource = (Operacion)LineaOperacionFormulaBase.MakeCopyOf(this.IdOperacionSource, existingCopies);
                }
				if (this.IdUnidadTiempoSource != null)
                {
                    if (existingCopies.Contains(this.IdUnidadTiempoSource))
                        _tmp.IdUnidadTiempoSource = existingCopies[IdUnidadTiempoSource] as Unidades; 
                    else
                        _tmp.IdUnidadTiempoSource = (Unidades)LineaOperacionFormulaBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies);
                }
				#region LineaOperacionFormulaNodoCollection
				 // Here the property is read, so an absent list is created empty in the source and
				 // copied as an empty list.
				 _tmp.LineaOperacionFormulaNodoCollection = (TList<LineaOperacionFormulaNodo>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaOperacionFormulaNodoCollection, existingCopies);
				#endregion

				#region HistoricoLineaFormulaCollection
				 _tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
				#endregion

				#region LineaFormulaCollection
				 _tmp.LineaFormulaCollection = (TList<LineaFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
				#endregion

				#region IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
				 _tmp.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo = (TList<OrganizacionActivo>)LineaOperacionFormulaBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, existingCopies);
				#endregion

				#region ParametroLineaOperacionFormulaCollection
				 _tmp.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>)LineaOperacionFormulaBase.MakeCopyOf(this.ParametroLineaOperacionFormulaCollection, existingCopies);
				#endregion
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion LineaOperacionFormulaEntityData
	} // End Class
} // End namespace

namespace Obvobex.Altrix.Model
{
	#region LineaOperacionFormulaEventArgs
	#endregion LineaOperacionFormulaEventArgs
}
