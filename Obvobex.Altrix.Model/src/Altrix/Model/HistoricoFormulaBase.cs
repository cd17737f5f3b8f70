/*
 * Holds one HistoricoFormula row as a bindable entity. All column values live in a nested
 * HistoricoFormulaEntityData object, so whole snapshots can be cloned and swapped in one step.
 * Three snapshots are kept: entityData is the live one, backupData is taken on
 * IEditableObject.BeginEdit and restored by CancelEdit, and _originalData is taken on
 * AcceptChanges and read by CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity. Each column setter ignores equal values, raises ColumnChanging, writes the
 * field, moves an Unchanged state to Changed and raises ColumnChanged, which also notifies the
 * parent TList. Copy and the MakeCopyOf helpers clone values and related objects through a shared
 * dictionary of copies already made.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
using System.Data.SqlClient;
using System.Globalization;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
#region Zennolin Data Business Object Base Class
/// <summary>
///		The base class for the <see cref="HistoricoFormula"/> business object.
///	</summary>
[CLSCompliant(true)]
[Serializable()]
public abstract class HistoricoFormulaBase 
	: EntityBase, IHistoricoFormula, IEntityId<HistoricoFormulaKey>
{
	#region Static Methods
	
		
	#endregion
	
	#region Variable Declarations

	/// <summary>
	/// The live snapshot behind every data property getter and setter. CancelEdit and CancelChanges
	/// replace the whole object rather than resetting its fields, so nothing should keep a
	/// reference to it and expect it to stay current.
	/// </summary>
	private HistoricoFormulaEntityData entityData;
	/// <summary>
	/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges call, and while
	/// it is null IsPropertyChanged and HasDataChanged both report true and CancelChanges falls
	/// back to blank data.
	/// </summary>
	private HistoricoFormulaEntityData _originalData;
	/// <summary>
	/// Non-null only between IEditableObject.BeginEdit and the matching EndEdit or CancelEdit.
	/// CancelEdit installs this object as the new entityData.
	/// </summary>
	private HistoricoFormulaEntityData backupData;
	/// <summary>
	/// Cache for EntityTrackingKey. It is built on first read and then kept until a non-null value
	/// is assigned.
	/// </summary>
	private String entityTrackingKey;
	[NonSerialized]
	private TList<HistoricoFormula> parentCollection;
	/// <summary>
	/// Backing store for the Site property. This class only stores the value and returns it.
	/// </summary>
	private System.ComponentModel.ISite _site = null;
	
    /// <summary>
    /// Static, so a handler attached once is raised by the AddValidationRules call of every
    /// instance of this type. It lets outside code append further rules after the column rules
    /// below.
    /// </summary>
    public static event EntityEventHandler AfterAddValidationRules;
	#endregion

	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="HistoricoFormulaBase"/> class.
	/// </summary>
	public HistoricoFormulaBase()
	{
		// The new data object starts in the Added state through its field initializer, so a
		// freshly built entity counts as new.
		entityData = new HistoricoFormulaEntityData();
		backupData = null;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="HistoricoFormulaBase"/> class.
	/// </summary>
	public HistoricoFormulaBase(System.Int64 _idHistoricoFormula, System.Int64 _idSysFormula, System.String _idFormula, System.String _idArticulo, System.String _descripcionFormula, System.DateTime _fechaAlta, System.Boolean _bloqueado, System.String _observaciones, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int64> _idCheckList, System.String _version, System.Int64 _idSysArticulo, System.Boolean _porDefecto, System.Nullable<System.Int32> _ordenPreferencia, System.Nullable<System.Int32> _categoriaFormula, System.String _idDepartamento, System.String _idFamilia, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Decimal> _unidadesPorcentaje)
	{
		// Each argument below goes through its public setter, so column events fire during
		// construction. The state stays Added because setters only change an Unchanged state.
		entityData = new HistoricoFormulaEntityData();
		backupData = null;

		#region Init Properties

		// Besides the data field, this setter also updates EntityId, which creates the key object
		// on first use.
		this.IdHistoricoFormula = _idHistoricoFormula;
		this.IdSysFormula = _idSysFormula;
		this.IdFormula = _idFormula;
		this.IdArticulo = _idArticulo;
		this.DescripcionFormula = _descripcionFormula;
		this.FechaAlta = _fechaAlta;
		this.Bloqueado = _bloqueado;
		this.Observaciones = _observaciones;
		this.Unidades = _unidades;
		this.IdUnidadBase = _idUnidadBase;
		this.TiempoPreparacion = _tiempoPreparacion;
		this.TiempoOperacion = _tiempoOperacion;
		this.IdCheckList = _idCheckList;
		this.Version = _version;
		this.IdSysArticulo = _idSysArticulo;
		this.PorDefecto = _porDefecto;
		this.OrdenPreferencia = _ordenPreferencia;
		this.CategoriaFormula = _categoriaFormula;
		this.IdDepartamento = _idDepartamento;
		this.IdFamilia = _idFamilia;
		this.FechaInicio = _fechaInicio;
		this.FechaFin = _fechaFin;
		this.UnidadesPorcentaje = _unidadesPorcentaje;
		#endregion
	}
	#endregion
	
	#region Factory Methods
	
	/// <summary>
	/// Create a <see cref="HistoricoFormula"/> object.
	/// </summary>
	public static HistoricoFormula CreateHistoricoFormula(System.Int64 _idHistoricoFormula, System.Int64 _idSysFormula, System.String _idFormula, System.String _idArticulo, System.String _descripcionFormula, System.DateTime _fechaAlta, System.Boolean _bloqueado, System.String _observaciones, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int64> _idCheckList, System.String _version, System.Int64 _idSysArticulo, System.Boolean _porDefecto, System.Nullable<System.Int32> _ordenPreferencia, System.Nullable<System.Int32> _categoriaFormula, System.String _idDepartamento, System.String _idFamilia, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Decimal> _unidadesPorcentaje)
	{
		// The entity is built through the parameterless constructor and the public setters. It is
		// therefore in the Added state and has no related objects, no parent collection and no
		// snapshot in _originalData.
		HistoricoFormula entity = new HistoricoFormula();
		entity.IdHistoricoFormula = _idHistoricoFormula;
		entity.IdSysFormula = _idSysFormula;
		entity.IdFormula = _idFormula;
		entity.IdArticulo = _idArticulo;
		entity.DescripcionFormula = _descripcionFormula;
		entity.FechaAlta = _fechaAlta;
		entity.Bloqueado = _bloqueado;
		entity.Observaciones = _observaciones;
		entity.Unidades = _unidades;
		entity.IdUnidadBase = _idUnidadBase;
		entity.TiempoPreparacion = _tiempoPreparacion;
		entity.TiempoOperacion = _tiempoOperacion;
		entity.IdCheckList = _idCheckList;
		entity.Version = _version;
		entity.IdSysArticulo = _idSysArticulo;
		entity.PorDefecto = _porDefecto;
		entity.OrdenPreferencia = _ordenPreferencia;
		entity.CategoriaFormula = _categoriaFormula;
		entity.IdDepartamento = _idDepartamento;
		entity.IdFamilia = _idFamilia;
		entity.FechaInicio = _fechaInicio;
		entity.FechaFin = _fechaFin;
		entity.UnidadesPorcentaje = _unidadesPorcentaje;
		return entity;
	}
	#endregion 
	
	#region Inner classes
	
	/// <summary>
	/// Plain field container for one snapshot of the row. The public fields carry no events or
	/// validation, so writing them directly skips change tracking. Clone and Clone(IDictionary)
	/// produce the copies used for backups, originals and entity copies.
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class HistoricoFormulaEntityData : ICloneable, ICloneableEx
	{
		#region Constructors
		public HistoricoFormulaEntityData()
		{}
		#endregion

		#region Variable Declarations
		/// <summary>
		/// New snapshots start as Added. Every Clone overload copies this value across explicitly,
		/// so a copied snapshot keeps the state of its source.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		public System.Int64 IdHistoricoFormula;
		/// <summary>
		/// Only the OriginalIdHistoricoFormula property and the clone methods write this field. The
		/// IdHistoricoFormula setter leaves it unchanged.
		/// </summary>
		public System.Int64 OriginalIdHistoricoFormula;
		public System.Int64 IdSysFormula = 0;
		public System.String IdFormula = default(System.String);
		/// <summary>
		/// Starts as an empty string rather than null, so a new entity passes the NotNull rule on
		/// IdArticulo without being assigned. IdUnidadBase below starts the same way.
		/// </summary>
		public System.String IdArticulo = string.Empty;
		public System.String DescripcionFormula = default(System.String);
		/// <summary>
		/// DateTime.MinValue marks a date that has not been assigned. The non-nullable column
		/// cannot be null.
		/// </summary>
		public System.DateTime FechaAlta = DateTime.MinValue;
		public System.Boolean Bloqueado = false;
		public System.String Observaciones = default(System.String);
		/// <summary>
		/// The decimal constructor takes the low, middle and high 32-bit parts, a sign flag and a
		/// scale. Parts of 0 with scale 1 give zero carrying one decimal place, which prints as
		/// "0.0".
		/// </summary>
		public System.Decimal Unidades = new decimal(0,0,0,false,(byte)1);
		public System.String IdUnidadBase = string.Empty;
		public System.Decimal TiempoPreparacion = new decimal(0,0,0,false,(byte)1);
		public System.Decimal TiempoOperacion = new decimal(0,0,0,false,(byte)1);
		public System.Nullable<System.Int64> IdCheckList = default(System.Nullable<System.Int64>);
		public System.String Version = default(System.String);
		public System.Int64 IdSysArticulo = 0;
		public System.Boolean PorDefecto = false;
		public System.Nullable<System.Int32> OrdenPreferencia = default(System.Nullable<System.Int32>);
		public System.Nullable<System.Int32> CategoriaFormula = default(System.Nullable<System.Int32>);
		public System.String IdDepartamento = default(System.String);
		public System.String IdFamilia = default(System.String);
		public System.Nullable<System.DateTime> FechaInicio = default(System.Nullable<System.DateTime>);
		public System.Nullable<System.DateTime> FechaFin = default(System.Nullable<System.DateTime>);
		public System.Nullable<System.Decimal> UnidadesPorcentaje = default(System.Nullable<System.Decimal>);
		/// <summary>
		/// The four Source properties hold loaded related objects next to the key columns. They are
		/// XmlIgnore, so XML serialization leaves them out, and nothing here keeps them in step
		/// with the matching Id fields.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Articulos IdSysArticuloSource
		{
			get { return _idSysArticuloSource; }
			set { _idSysArticuloSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Articulos IdArticuloSource
		{
			get { return _idArticuloSource; }
			set { _idArticuloSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual CheckList IdCheckListSource
		{
			get { return _idCheckListSource; }
			set { _idCheckListSource = value; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}
		
		/// <summary>
		/// The getter creates an empty TList on first read, so it never returns null. Code that
		/// must not create one checks the backing field instead, as the first Clone does.
		/// </summary>
		public  TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get
			{
				if (_historicoLineaFormulaIdHistoricoFormula == null)
				{
					_historicoLineaFormulaIdHistoricoFormula = new TList<HistoricoLineaFormula>();
				}
				
				return _historicoLineaFormulaIdHistoricoFormula;
			}
			
			set { _historicoLineaFormulaIdHistoricoFormula = value; }
		}
		
		/// <summary>
		/// Backing fields for the related objects and the child line collection. Both Clone
		/// overloads deep-copy them.
		/// </summary>
		private Articulos _idSysArticuloSource = null;
		private Articulos _idArticuloSource = null;
		private CheckList _idCheckListSource = null;
		private Unidades _idUnidadBaseSource = null;
		private TList<HistoricoLineaFormula> _historicoLineaFormulaIdHistoricoFormula;
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// Values are copied field by field. Strings are immutable, and the other fields are
			// value types or nullable value types, so sharing or copying them leaves both
			// snapshots independent.
			HistoricoFormulaEntityData _tmp = new HistoricoFormulaEntityData();
			_tmp.IdHistoricoFormula = this.IdHistoricoFormula;
			_tmp.OriginalIdHistoricoFormula = this.OriginalIdHistoricoFormula;
			_tmp.IdSysFormula = this.IdSysFormula;
			_tmp.IdFormula = this.IdFormula;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.DescripcionFormula = this.DescripcionFormula;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.Bloqueado = this.Bloqueado;
			_tmp.Observaciones = this.Observaciones;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.TiempoPreparacion = this.TiempoPreparacion;
			_tmp.TiempoOperacion = this.TiempoOperacion;
			_tmp.IdCheckList = this.IdCheckList;
			_tmp.Version = this.Version;
			_tmp.IdSysArticulo = this.IdSysArticulo;
			_tmp.PorDefecto = this.PorDefecto;
			_tmp.OrdenPreferencia = this.OrdenPreferencia;
			_tmp.CategoriaFormula = this.CategoriaFormula;
			_tmp.IdDepartamento = this.IdDepartamento;
			_tmp.IdFamilia = this.IdFamilia;
			_tmp.FechaInicio = this.FechaInicio;
			_tmp.FechaFin = this.FechaFin;
			_tmp.UnidadesPorcentaje = this.UnidadesPorcentaje;
			// Related objects go through MakeCopyOf(object), which needs ICloneable and throws
			// NotSupportedException for any other non-null object. Null sources are skipped, so
			// the copy keeps null there.
			if(this.IdSysArticuloSource != null)
				_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource) as Articulos;
			if(this.IdArticuloSource != null)
				_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource) as Articulos;
			if(this.IdCheckListSource != null)
				_tmp.IdCheckListSource = MakeCopyOf(this.IdCheckListSource) as CheckList;
			if(this.IdUnidadBaseSource != null)
				_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
			// The backing field is tested instead of the property, so a source that never built
			// its collection does not get one built just for this check.
			if(this._historicoLineaFormulaIdHistoricoFormula != null)
				_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)MakeCopyOf(this.HistoricoLineaFormulaCollection);
			
			// The state is copied last because the new snapshot otherwise keeps its Added default.
			// Backups and originals therefore hold the state that was current when they were
			// taken.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// A null dictionary is replaced by a new Hashtable, so callers may pass null to start
			// a fresh copy graph.
			if(existingCopies == null)
				existingCopies = new Hashtable();
			HistoricoFormulaEntityData _tmp = new HistoricoFormulaEntityData();
			_tmp.IdHistoricoFormula = this.IdHistoricoFormula;
			_tmp.OriginalIdHistoricoFormula = this.OriginalIdHistoricoFormula;
			_tmp.IdSysFormula = this.IdSysFormula;
			_tmp.IdFormula = this.IdFormula;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.DescripcionFormula = this.DescripcionFormula;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.Bloqueado = this.Bloqueado;
			_tmp.Observaciones = this.Observaciones;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.TiempoPreparacion = this.TiempoPreparacion;
			_tmp.TiempoOperacion = this.TiempoOperacion;
			_tmp.IdCheckList = this.IdCheckList;
			_tmp.Version = this.Version;
			_tmp.IdSysArticulo = this.IdSysArticulo;
			_tmp.PorDefecto = this.PorDefecto;
			_tmp.OrdenPreferencia = this.OrdenPreferencia;
			_tmp.CategoriaFormula = this.CategoriaFormula;
			_tmp.IdDepartamento = this.IdDepartamento;
			_tmp.IdFamilia = this.IdFamilia;
			_tmp.FechaInicio = this.FechaInicio;
			_tmp.FechaFin = this.FechaFin;
			_tmp.UnidadesPorcentaje = this.UnidadesPorcentaje;
			// A related object already in the dictionary is reused as its existing copy, so one
			// source object maps to exactly one copy across the graph. Otherwise
			// MakeCopyOf(object, IDictionary) clones it, or returns null when the source reference
			// is null.
			if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
			else
				_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
			if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if(this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
				_tmp.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
			else
				_tmp.IdCheckListSource = MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
			if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Reading the property here creates an empty collection on the source if none existed.
			// The copy therefore always ends up with a collection, which may be empty.
			_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		/// <summary>
		/// Property to manage the state of an object being bound.  
		/// </summary>
		/// <remarks>
		/// This implementation automatically sets the state appropriately when the properties of the object have changed.
		/// You should bind to objects of this type since cancelling out of a binding is a common need in the user experience 
		/// and the default framework behavior offers no way to reset the state of the object when an change is not wanted.
		/// </remarks>
		[Browsable(false), XmlIgnore()]
		public EntityState EntityState
		{
			// Stores the state with the snapshot, so restoring a backup or original restores its
			// EntityState as well.
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}
		#endregion
	}
	#endregion

	#region Delegates
	/// <summary>
	///		Handler for the HistoricoFormula cancel add new event.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	#endregion
	#region HistoricoFormula Validation
	
	/// <summary>
	/// Creates the required validation rules for the HistoricoFormula entity.
	/// </summary>
	/// <remarks>If you need to add additional validation rules, override 
	/// in the derived class and call the base method after you are finished.</remarks>
	protected override void AddValidationRules()
	{
		// Limits follow the column lengths noted on each property. For example, an IdFormula of 21
		// characters is checked against the limit of 20 and breaks the "Id Formula" rule. Only
		// IdArticulo and IdUnidadBase also carry NotNull rules, and the other string columns may
		// be null.
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("IdFormula", "Id Formula", 20));
		ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("IdArticulo", "Id Articulo"));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("DescripcionFormula", "Descripcion Formula", 255));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
		ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("Version", "Version", 50));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
		ValidationRules.AddRule(CommonRules.StringMaxLength,new MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
		// The static event is raised after this type's own rules are registered. Its subscribers
		// therefore run once per instance that builds its rule list, and receive this entity in
		// the event arguments.
		if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
	}
	#endregion
	
	#region Public Properties
	
	/// <summary>
	///		Returns the data store's name for this Business Object.
	/// </summary>
	[Browsable(false), XmlIgnore()]
	public override string TableName
	{
		// Name of the data store table for this entity.
		get { return "HistoricoFormula"; }
	}

	[Browsable(false), XmlIgnore()]
	public override string[] TableColumns
	{
		get
		{
			// A new array is built on every read, so callers can change it freely. Its order
			// matches the constructor parameters, TableColumns users and the ToString layout.
			return new string[]
			{
						"IdHistoricoFormula",
						"IdSysFormula",
						"IdFormula",
						"IdArticulo",
						"DescripcionFormula",
						"FechaAlta",
						"Bloqueado",
						"Observaciones",
						"Unidades",
						"IdUnidadBase",
						"TiempoPreparacion",
						"TiempoOperacion",
						"IdCheckList",
						"Version",
						"IdSysArticulo",
						"PorDefecto",
						"OrdenPreferencia",
						"CategoriaFormula",
						"IdDepartamento",
						"IdFamilia",
						"FechaInicio",
						"FechaFin",
						"UnidadesPorcentaje"
			};

		}
	}

	/// <summary>
	/// Occurs when the entity is added to a collection and the bindingIsNew flag is true.
	/// Indicates that the entity should be canceled out completely.
	/// </summary>
	[field:NonSerializedAttribute()]
	public event CancelAddNewEventHandler CancelAddNew;
	#endregion
	
	#region Events triggers
	/// <summary>
	/// Fires the <see cref="CancelAddNew" /> event 
	/// when the <see cref="bindingIsNew" /> flag is true.
	/// </summary>
	public void OnCancelAddNew()
	{
		// Raises nothing while entity events are suppressed, as during Copy.
		if (SuppressEntityEvents)
			return;
		
		// The delegate is copied to a local first, so a handler removed between the null test and
		// the call cannot cause a null invocation.
		CancelAddNewEventHandler handler = CancelAddNew;
		
		if( handler != null )
			handler(this, EventArgs.Empty);
	}
	#endregion

	#region IEditableObject Members
	/// <summary>
	/// True between BeginEdit and EndEdit or CancelEdit. It also keeps OnEntityChanged from
	/// notifying the parent collection while an edit is open.
	/// </summary>
	private bool inTxn = false;
	
	void IEditableObject.BeginEdit() 
	{
		// Repeated BeginEdit calls are ignored, so the backup stays at the first snapshot. For
		// example, BeginEdit, then Unidades set to 5, then BeginEdit again, then CancelEdit
		// restores the value from before the first BeginEdit.
		if (!inTxn) 
		{
			// The backup is a clone of the live data, related objects included, so later edits to
			// entityData cannot reach it.
			this.backupData = this.entityData.Clone() as HistoricoFormulaEntityData;
			inTxn = true;
		}
	}

	void IEditableObject.CancelEdit() 
	{
		// Without an open edit this method does nothing, so an unmatched CancelEdit leaves the
		// data alone.
		if (inTxn) 
		{
			// The backup object itself becomes the live data, with its EntityState, and the
			// reference is then cleared. No further copy is made.
			this.entityData = this.backupData;
			backupData = null;
			inTxn = false;
			
			// this object should be removed it's not in edit mode and it's
			// properties have been reset to the defaults.
			if (this.bindingIsNew)
			{
					// An entity added through binding and cancelled before EndEdit removes itself
					// from its parent collection, so the row that was only being added disappears.
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as HistoricoFormula);
			}
		}
	}

	/// <summary>
	/// Closing an edit discards the backup without restoring it, so the edited values stay in
	/// entityData.
	/// </summary>
	void IEditableObject.EndEdit() 
	{
		if (inTxn) 
		{
			backupData = null;
			
			// IsDirty comes from the base class. Only a dirty entity has its state adjusted here.
			if (IsDirty)
			{
				// A row that came from binding is marked Added when first committed. An existing
				// Unchanged row becomes Changed, and other states such as Added or Deleted stay as
				// they are.
				if( this.bindingIsNew )
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
			}
			
			// The binding-new flag is cleared even when nothing changed, so a later CancelEdit no
			// longer removes the entity from its collection.
			this.bindingIsNew = false;
			inTxn = false;
		}
	}
	#endregion

	#region ICloneEntity interface

	#region ParentCollection
	/// <summary>
	/// Refers to the parent collection that contains this instance. 
	/// </summary>
	/// <remarks>An object instance can only be contained within one Parent Collection.</remarks>
	[XmlIgnore()]
	[Browsable(false)]
	public override object ParentCollection
	{ 
		get { return this.parentCollection; }
		// The `as` cast turns any value that is not a TList<HistoricoFormula> into null, so
		// assigning another kind of collection detaches the entity.
		set { this.parentCollection = value as TList<HistoricoFormula>; }
    }
	
	/// <summary>
	/// Fires when a property changes within this object.
	/// </summary>
	private void OnEntityChanged()
	{
		// The parent is told of a change only when events are on, no IEditableObject edit is open
		// and a parent exists. Changes made during an edit therefore reach the parent through
		// later column changes, not through EndEdit.
		if (SuppressEntityEvents || inTxn ||  this.parentCollection == null)
			return;
			
		// change parent
		this.parentCollection.EntityChanged(this as HistoricoFormula);
	}
	#endregion
	
	/// <summary>
	/// Creates a new object that is a copy of the current instance.
	/// </summary>
	/// <param name="existingCopies"></param>
	/// <returns>A new object that is a copy of this instance.</returns>
	protected virtual HistoricoFormula Copy(IDictionary existingCopies)
	{
		// Copies this entity and, through the dictionary, its related objects and child lines, so
		// each shared object is copied once.
		if( existingCopies == null )
		{
			existingCopies = new Hashtable();
		}

		HistoricoFormula _tmp = new HistoricoFormula();
		// This entity is registered before its related objects are copied. A related object that
		// leads back here then finds _tmp in the dictionary instead of starting another copy.
		if( !existingCopies.Contains(this) )
			existingCopies.Add(this, _tmp);
		// With events suppressed, the setters below raise no ColumnChanging or ColumnChanged and
		// do not notify any parent collection.
		_tmp.SuppressEntityEvents = true;
		// Values go through the setters, but _tmp starts as Added, so no setter changes its state.
		// The state is copied explicitly after all values are set.
		_tmp.IdHistoricoFormula = this.IdHistoricoFormula;
		_tmp.OriginalIdHistoricoFormula = this.OriginalIdHistoricoFormula;
		_tmp.IdSysFormula = this.IdSysFormula;
		_tmp.IdFormula = this.IdFormula;
		_tmp.IdArticulo = this.IdArticulo;
		_tmp.DescripcionFormula = this.DescripcionFormula;
		_tmp.FechaAlta = this.FechaAlta;
		_tmp.Bloqueado = this.Bloqueado;
		_tmp.Observaciones = this.Observaciones;
		_tmp.Unidades = this.Unidades;
		_tmp.IdUnidadBase = this.IdUnidadBase;
		_tmp.TiempoPreparacion = this.TiempoPreparacion;
		_tmp.TiempoOperacion = this.TiempoOperacion;
		_tmp.IdCheckList = this.IdCheckList;
		_tmp.Version = this.Version;
		_tmp.IdSysArticulo = this.IdSysArticulo;
		_tmp.PorDefecto = this.PorDefecto;
		_tmp.OrdenPreferencia = this.OrdenPreferencia;
		_tmp.CategoriaFormula = this.CategoriaFormula;
		_tmp.IdDepartamento = this.IdDepartamento;
		_tmp.IdFamilia = this.IdFamilia;
		_tmp.FechaInicio = this.FechaInicio;
		_tmp.FechaFin = this.FechaFin;
		_tmp.UnidadesPorcentaje = this.UnidadesPorcentaje;
		// Each related object is taken from the dictionary when already copied, or otherwise
		// cloned through MakeCopyOf, which returns null for a null source.
		if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
			_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
		else
			_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
		if(this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
			_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
		else
			_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
		if(this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
			_tmp.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
		else
			_tmp.IdCheckListSource = MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
		if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
			_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
		else
			_tmp.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
		// Custom fields held by the base class are copied by key name with SetPropertyValue, using
		// each key's ToString form.
		foreach (DictionaryEntry dictionaryEntry in this.CustomFields)
			_tmp.SetPropertyValue(dictionaryEntry.Key.ToString(), dictionaryEntry.Value);
		// Reading the collection property creates an empty collection on this entity if none
		// existed, so the copy always receives one.
		_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
		// Update EntityState
		_tmp.EntityState = this.EntityState;
		// Events are turned back on before returning. The copy has no parent collection, because
		// Copy never assigns ParentCollection.
		_tmp.SuppressEntityEvents = false;
		return _tmp;
	}
	/// <summary>
	/// Creates a new object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new object that is a copy of this instance.</returns>
	public virtual HistoricoFormula Copy()
	{
		// Starts a new copy graph with a fresh dictionary.
		return this.Copy(null);
	}
	/// <summary>
	/// Creates a new object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new object that is a copy of this instance.</returns>
	public object Clone()
	{
		// Same as Copy(), exposed as object for ICloneable callers.
		return this.Copy(null);
	}
	/// <summary>
	/// Creates a new object that is a copy of the current instance.
	/// </summary>
	/// <param name="existingCopies"></param>
	/// <returns>A new object that is a copy of this instance.</returns>
	public object Clone(IDictionary existingCopies)
	{
		// Passes the caller's dictionary on, so an entity reached from several places in a larger
		// graph is copied only once.
		return this.Copy(existingCopies);
	}
	/// <summary>
	/// A simple deep copy helper.
	/// </summary>
	/// <param name="x"></param>
	/// <returns></returns>
	public static object MakeCopyOf(object x)
	{
		// A null input gives null. Anything else must implement ICloneable, or
		// NotSupportedException is thrown.
		if( x == null ) return null;
		if( x is ICloneable )
		{
			return ((ICloneable)x).Clone();
		}
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
	/// <summary>
	/// A simple deep copy helper.
	/// </summary>
	/// <param name="x"></param>
	/// <param name="existingCopies"></param>
	/// <returns></returns>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if( x == null ) return null;
		// ICloneableEx is tried first, so the shared dictionary passes down the graph. Objects
		// with only ICloneable are cloned without it, and their own links are not matched against
		// earlier copies.
		if( x is ICloneableEx )
		{
			return ((ICloneableEx)x).Clone(existingCopies);
		}
		else if( x is ICloneable )
		{
			return ((ICloneable)x).Clone();
		}
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}
	/// <summary>
	/// Performs a Deep Copy of this <see cref="HistoricoFormula"/> object.
	/// </summary>
	/// <returns>A <see cref="HistoricoFormula"/> instance.</returns>
	/// <remarks>A Deep Copy means that all the entities related to <see cref="HistoricoFormula"/> are copied as well.</remarks>
	public virtual HistoricoFormula DeepCopy()
	{
		// Delegates to EntityHelper.Clone rather than to Copy.
		return EntityHelper.Clone<HistoricoFormula>(this as HistoricoFormula);
	}
	#endregion

	#region Cancel Changes
	/// <summary>
	/// Reverts any changes made to the instance and returns it back to its original state.
	/// </summary>
	public override void CancelChanges()
	{
		((IEditableObject)this).CancelEdit();
		// CancelEdit runs first, so an open binding edit is closed, and a cancelled add-new entity
		// may leave its parent collection. Its restored data is then thrown away in favour of the
		// accepted snapshot.
		entityData = null;
		
		if (this._originalData != null)
		{
			// A clone of the original is installed, so later edits cannot change the snapshot that
			// the next CancelChanges or IsPropertyChanged call relies on. Its EntityState is the
			// state recorded at AcceptChanges.
			entityData = this._originalData.Clone() as HistoricoFormulaEntityData;
		}
		else
		{
			// When nothing was ever accepted, the entity returns to blank default values in the
			// Added state.
			entityData = new HistoricoFormulaEntityData();
		}
	}
    #endregion

    #region AcceptChanges
    /// <summary>
    /// Commits all the changes made to this instance.
    /// </summary>
    public override void AcceptChanges()
    {
        // The base class runs first. The snapshot is taken afterwards, so it carries the
        // EntityState as base.AcceptChanges leaves it.
        base.AcceptChanges();
        _originalData = null;
        // A clone is kept instead of the live object, so edits after this call show up as
        // differences from _originalData.
        _originalData = entityData.Clone() as HistoricoFormulaEntityData;
    }
    #endregion

    #region Data Properties

    #region IdHistoricoFormula
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Int64 IdHistoricoFormula
	{
		// Setters in this class all follow the same order: skip an equal value, raise
		// ColumnChanging with the old value, write, adjust the state, raise ColumnChanged with the
		// new value, then raise PropertyChanged.
		get { return entityData.IdHistoricoFormula; }
		set
		{
			if (entityData.IdHistoricoFormula == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdHistoricoFormula, this.entityData.IdHistoricoFormula);
			this.entityData.IdHistoricoFormula = value;
			// Keeps the key object in step with the column value. The cached EntityTrackingKey is
			// not rebuilt here and still holds the key string built from the earlier id.
			this.EntityId.IdHistoricoFormula = value;
			// Only Unchanged becomes Changed. Added, Deleted and any other state are left alone,
			// so a new row stays Added however often it is edited.
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdHistoricoFormula, this.entityData.IdHistoricoFormula);
			OnPropertyChanged("IdHistoricoFormula");
		}
	}
	/// <summary>
	/// Writes straight to the data field, without events, a state change or an update of EntityId.
	/// </summary>
	[Browsable(false)]
	public virtual System.Int64 OriginalIdHistoricoFormula
	{
		get { return this.entityData.OriginalIdHistoricoFormula; }
		set { this.entityData.OriginalIdHistoricoFormula = value; }
	}
	#endregion
	#region IdSysFormula
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Int64 IdSysFormula
	{
		get { return entityData.IdSysFormula; }
		set
		{
			// Int64 values compare by value, so assigning the current value returns here with no
			// events and no state change.
			if (entityData.IdSysFormula == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdSysFormula, this.entityData.IdSysFormula);
			this.entityData.IdSysFormula = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdSysFormula, this.entityData.IdSysFormula);
			OnPropertyChanged("IdSysFormula");
		}
	}
	#endregion
	#region IdFormula
	/// <remarks>
	///				
	///	<para>
	///	Column length is 20.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String IdFormula
	{
		get { return entityData.IdFormula; }
		set
		{
			// String == compares contents, so assigning an equal string held in another object is
			// treated as no change. Null and an empty string count as different.
			if (entityData.IdFormula == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdFormula, this.entityData.IdFormula);
			this.entityData.IdFormula = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdFormula, this.entityData.IdFormula);
			OnPropertyChanged("IdFormula");
		}
	}
	#endregion
	#region IdArticulo
	/// <remarks>
	///				
	///	<para>
	///	Column length is 20.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String IdArticulo
	{
		get { return entityData.IdArticulo; }
		set
		{
			if (entityData.IdArticulo == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdArticulo, this.entityData.IdArticulo);
			this.entityData.IdArticulo = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdArticulo, this.entityData.IdArticulo);
			OnPropertyChanged("IdArticulo");
		}
	}
	#endregion
	#region DescripcionFormula
	/// <remarks>
	///				
	///	<para>
	///	Column length is 255.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String DescripcionFormula
	{
		get { return entityData.DescripcionFormula; }
		set
		{
			if (entityData.DescripcionFormula == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.DescripcionFormula, this.entityData.DescripcionFormula);
			this.entityData.DescripcionFormula = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.DescripcionFormula, this.entityData.DescripcionFormula);
			OnPropertyChanged("DescripcionFormula");
		}
	}
	#endregion
	#region FechaAlta
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.DateTime FechaAlta
	{
		get { return entityData.FechaAlta; }
		set
		{
			// DateTime == compares ticks and ignores Kind, so the same moment labelled Utc and
			// Local counts as equal and is not written.
			if (entityData.FechaAlta == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.FechaAlta, this.entityData.FechaAlta);
			this.entityData.FechaAlta = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.FechaAlta, this.entityData.FechaAlta);
			OnPropertyChanged("FechaAlta");
		}
	}
	#endregion
	#region Bloqueado
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Boolean Bloqueado
	{
		get { return entityData.Bloqueado; }
		set
		{
			if (entityData.Bloqueado == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.Bloqueado, this.entityData.Bloqueado);
			this.entityData.Bloqueado = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.Bloqueado, this.entityData.Bloqueado);
			OnPropertyChanged("Bloqueado");
		}
	}
	#endregion
	#region Observaciones
	/// <remarks>
	///				
	///	<para>
	///	Column length is 1500.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String Observaciones
	{
		get { return entityData.Observaciones; }
		set
		{
			if (entityData.Observaciones == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.Observaciones, this.entityData.Observaciones);
			this.entityData.Observaciones = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.Observaciones, this.entityData.Observaciones);
			OnPropertyChanged("Observaciones");
		}
	}
	#endregion
	#region Unidades
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Decimal Unidades
	{
		get { return entityData.Unidades; }
		set
		{
			// Decimal == compares numeric value and ignores scale. Changing 1.0 to 1.00 therefore
			// returns here and leaves the stored scale as 1.
			if (entityData.Unidades == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.Unidades, this.entityData.Unidades);
			this.entityData.Unidades = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.Unidades, this.entityData.Unidades);
			OnPropertyChanged("Unidades");
		}
	}
	#endregion
	#region IdUnidadBase
	/// <remarks>
	///				
	///	<para>
	///	Column length is 10.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String IdUnidadBase
	{
		get { return entityData.IdUnidadBase; }
		set
		{
			if (entityData.IdUnidadBase == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
			this.entityData.IdUnidadBase = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdUnidadBase, this.entityData.IdUnidadBase);
			OnPropertyChanged("IdUnidadBase");
		}
	}
	#endregion
	#region TiempoPreparacion
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Decimal TiempoPreparacion
	{
		get { return entityData.TiempoPreparacion; }
		set
		{
			if (entityData.TiempoPreparacion == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.TiempoPreparacion, this.entityData.TiempoPreparacion);
			this.entityData.TiempoPreparacion = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.TiempoPreparacion, this.entityData.TiempoPreparacion);
			OnPropertyChanged("TiempoPreparacion");
		}
	}
	#endregion
	#region TiempoOperacion
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Decimal TiempoOperacion
	{
		get { return entityData.TiempoOperacion; }
		set
		{
			if (entityData.TiempoOperacion == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.TiempoOperacion, this.entityData.TiempoOperacion);
			this.entityData.TiempoOperacion = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.TiempoOperacion, this.entityData.TiempoOperacion);
			OnPropertyChanged("TiempoOperacion");
		}
	}
	#endregion
	#region IdCheckList
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.Int64> IdCheckList
	{
		get { return entityData.IdCheckList; }
		set
		{
			// Lifted == on Nullable<long> treats two nulls as equal and null against a value as
			// different. Setting null over null does nothing, while setting 0 over null counts as
			// a change.
			if (entityData.IdCheckList == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdCheckList, this.entityData.IdCheckList);
			this.entityData.IdCheckList = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdCheckList, this.entityData.IdCheckList);
			OnPropertyChanged("IdCheckList");
		}
	}
	#endregion
	#region Version
	/// <remarks>
	///				
	///	<para>
	///	Column length is 50.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String Version
	{
		get { return entityData.Version; }
		set
		{
			if (entityData.Version == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.Version, this.entityData.Version);
			this.entityData.Version = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.Version, this.entityData.Version);
			OnPropertyChanged("Version");
		}
	}
	#endregion
	#region IdSysArticulo
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Int64 IdSysArticulo
	{
		get { return entityData.IdSysArticulo; }
		set
		{
			if (entityData.IdSysArticulo == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdSysArticulo, this.entityData.IdSysArticulo);
			this.entityData.IdSysArticulo = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdSysArticulo, this.entityData.IdSysArticulo);
			OnPropertyChanged("IdSysArticulo");
		}
	}
	#endregion
	#region PorDefecto
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Boolean PorDefecto
	{
		get { return entityData.PorDefecto; }
		set
		{
			if (entityData.PorDefecto == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.PorDefecto, this.entityData.PorDefecto);
			this.entityData.PorDefecto = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.PorDefecto, this.entityData.PorDefecto);
			OnPropertyChanged("PorDefecto");
		}
	}
	#endregion
	#region OrdenPreferencia
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.Int32> OrdenPreferencia
	{
		get { return entityData.OrdenPreferencia; }
		set
		{
			if (entityData.OrdenPreferencia == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.OrdenPreferencia, this.entityData.OrdenPreferencia);
			this.entityData.OrdenPreferencia = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.OrdenPreferencia, this.entityData.OrdenPreferencia);
			OnPropertyChanged("OrdenPreferencia");
		}
	}
	#endregion
	#region CategoriaFormula
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.Int32> CategoriaFormula
	{
		get { return entityData.CategoriaFormula; }
		set
		{
			if (entityData.CategoriaFormula == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.CategoriaFormula, this.entityData.CategoriaFormula);
			this.entityData.CategoriaFormula = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.CategoriaFormula, this.entityData.CategoriaFormula);
			OnPropertyChanged("CategoriaFormula");
		}
	}
	#endregion
	#region IdDepartamento
	/// <remarks>
	///				
	///	<para>
	///	Column length is 20.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String IdDepartamento
	{
		get { return entityData.IdDepartamento; }
		set
		{
			if (entityData.IdDepartamento == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdDepartamento, this.entityData.IdDepartamento);
			this.entityData.IdDepartamento = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdDepartamento, this.entityData.IdDepartamento);
			OnPropertyChanged("IdDepartamento");
		}
	}
	#endregion
	#region IdFamilia
	/// <remarks>
	///				
	///	<para>
	///	Column length is 20.
	///	</para>
	/// </remarks>
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.String IdFamilia
	{
		get { return entityData.IdFamilia; }
		set
		{
			if (entityData.IdFamilia == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.IdFamilia, this.entityData.IdFamilia);
			this.entityData.IdFamilia = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.IdFamilia, this.entityData.IdFamilia);
			OnPropertyChanged("IdFamilia");
		}
	}
	#endregion
	#region FechaInicio
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.DateTime> FechaInicio
	{
		get { return entityData.FechaInicio; }
		set
		{
			// Nullable DateTime compares like the other nullable columns: null to null is no
			// change, and otherwise the ticks are compared.
			if (entityData.FechaInicio == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.FechaInicio, this.entityData.FechaInicio);
			this.entityData.FechaInicio = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.FechaInicio, this.entityData.FechaInicio);
			OnPropertyChanged("FechaInicio");
		}
	}
	#endregion
	#region FechaFin
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.DateTime> FechaFin
	{
		get { return entityData.FechaFin; }
		set
		{
			if (entityData.FechaFin == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.FechaFin, this.entityData.FechaFin);
			this.entityData.FechaFin = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.FechaFin, this.entityData.FechaFin);
			OnPropertyChanged("FechaFin");
		}
	}
	#endregion
	#region UnidadesPorcentaje
	[Description("")]
	[Bindable(BindableSupport.Yes)]
	public virtual System.Nullable<System.Decimal> UnidadesPorcentaje
	{
		get { return entityData.UnidadesPorcentaje; }
		set
		{
			// Nullable decimal uses lifted ==, so scale is ignored here too, and null differs from
			// 0.
			if (entityData.UnidadesPorcentaje == value)
				return;

			OnColumnChanging(HistoricoFormulaColumn.UnidadesPorcentaje, this.entityData.UnidadesPorcentaje);
			this.entityData.UnidadesPorcentaje = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(HistoricoFormulaColumn.UnidadesPorcentaje, this.entityData.UnidadesPorcentaje);
			OnPropertyChanged("UnidadesPorcentaje");
		}
	}
	#endregion
	#region IdSysArticuloSource	- FK Records
	/// <summary>
	/// Articulos Business Object Property
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	[Bindable(BindableSupport.No)]
	public virtual Articulos IdSysArticuloSource
	{
		// The related-object properties pass straight through to the snapshot. They raise no
		// events, leave EntityState unchanged and are not checked against IdSysArticulo or the
		// other key columns.
		get { return entityData.IdSysArticuloSource; }
		set { entityData.IdSysArticuloSource = value; }
	}
	#endregion
	#region IdArticuloSource	- FK Records
	/// <summary>
	/// Articulos Business Object Property
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	[Bindable(BindableSupport.No)]
	public virtual Articulos IdArticuloSource
	{
		get { return entityData.IdArticuloSource; }
		set { entityData.IdArticuloSource = value; }
	}
	#endregion
	#region IdCheckListSource	- FK Records
	/// <summary>
	/// CheckList Business Object Property
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	[Bindable(BindableSupport.No)]
	public virtual CheckList IdCheckListSource
	{
		get { return entityData.IdCheckListSource; }
		set { entityData.IdCheckListSource = value; }
	}
	#endregion
	#region IdUnidadBaseSource	- FK Records
	/// <summary>
	/// Unidades Business Object Property
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	[Bindable(BindableSupport.No)]
	public virtual Unidades IdUnidadBaseSource
	{
		get { return entityData.IdUnidadBaseSource; }
		set { entityData.IdUnidadBaseSource = value; }
	}
	#endregion
	#region HistoricoLineaFormulaCollection	- VariableCollection
	/// <summary>
	/// Collection of HistoricoLineaFormula Business Object Type
	/// </summary>
	[Bindable(BindableSupport.No)]
	public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
	{
		// Returns the snapshot's collection, which creates an empty TList on first read. Replacing
		// it raises no events and does not change state.
		get { return entityData.HistoricoLineaFormulaCollection; }
		set { entityData.HistoricoLineaFormulaCollection = value; }
	}
	#endregion
    #endregion

    #region OriginalData

    /// <summary>
    /// The strongly typed copy of the data as it was last accepted.
    /// </summary>
    [Browsable(false)]
    public HistoricoFormulaEntityData OriginalData
    {
        // Returns the snapshot object itself, not a copy. Writing its fields changes what
        // CancelChanges restores and what the change checks compare against.
        get { return this._originalData; }
    }

    /// <summary>
    /// Determines whether the specified column value has been modified.
    /// </summary>
    /// <param name="column">Column enumeration value.</param>
    /// <returns>
    /// 	<c>true</c> if [is property changed] [the specified column]; otherwise, <c>false</c>.
    /// </returns>
    public bool IsPropertyChanged(HistoricoFormulaColumn column)
    {
        // With no accepted snapshot every column reports as changed, so a never-accepted entity
        // looks entirely modified.
        if (this._originalData == null)
            return true;
        switch (column)
        {
            case HistoricoFormulaColumn.IdHistoricoFormula:
                // Each case compares the live value with the accepted one by the type's own !=.
                // For example, an IdFormula changed from "A" to "B" and back to "A" reports false.
                return this.entityData.IdHistoricoFormula != this._originalData.IdHistoricoFormula;
            case HistoricoFormulaColumn.IdSysFormula:
                return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
            case HistoricoFormulaColumn.IdFormula:
                return this.entityData.IdFormula != this._originalData.IdFormula;
            case HistoricoFormulaColumn.IdArticulo:
                return this.entityData.IdArticulo != this._originalData.IdArticulo;
            case HistoricoFormulaColumn.DescripcionFormula:
                return this.entityData.DescripcionFormula != this._originalData.DescripcionFormula;
            case HistoricoFormulaColumn.FechaAlta:
                return this.entityData.FechaAlta != this._originalData.FechaAlta;
            case HistoricoFormulaColumn.Bloqueado:
                return this.entityData.Bloqueado != this._originalData.Bloqueado;
            case HistoricoFormulaColumn.Observaciones:
                return this.entityData.Observaciones != this._originalData.Observaciones;
            case HistoricoFormulaColumn.Unidades:
                return this.entityData.Unidades != this._originalData.Unidades;
            case HistoricoFormulaColumn.IdUnidadBase:
                return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
            case HistoricoFormulaColumn.TiempoPreparacion:
                return this.entityData.TiempoPreparacion != this._originalData.TiempoPreparacion;
            case HistoricoFormulaColumn.TiempoOperacion:
                return this.entityData.TiempoOperacion != this._originalData.TiempoOperacion;
            case HistoricoFormulaColumn.IdCheckList:
                return this.entityData.IdCheckList != this._originalData.IdCheckList;
            case HistoricoFormulaColumn.Version:
                return this.entityData.Version != this._originalData.Version;
            case HistoricoFormulaColumn.IdSysArticulo:
                return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
            case HistoricoFormulaColumn.PorDefecto:
                return this.entityData.PorDefecto != this._originalData.PorDefecto;
            case HistoricoFormulaColumn.OrdenPreferencia:
                return this.entityData.OrdenPreferencia != this._originalData.OrdenPreferencia;
            case HistoricoFormulaColumn.CategoriaFormula:
                return this.entityData.CategoriaFormula != this._originalData.CategoriaFormula;
            case HistoricoFormulaColumn.IdDepartamento:
                return this.entityData.IdDepartamento != this._originalData.IdDepartamento;
            case HistoricoFormulaColumn.IdFamilia:
                return this.entityData.IdFamilia != this._originalData.IdFamilia;
            case HistoricoFormulaColumn.FechaInicio:
                return this.entityData.FechaInicio != this._originalData.FechaInicio;
            case HistoricoFormulaColumn.FechaFin:
                return this.entityData.FechaFin != this._originalData.FechaFin;
            case HistoricoFormulaColumn.UnidadesPorcentaje:
                return this.entityData.UnidadesPorcentaje != this._originalData.UnidadesPorcentaje;
            
            // Any column value not listed here reports no change.
            default:
                return false;
        }
    }

    /// <summary>
    /// Determines whether any column value has been modified.
    /// </summary>
    /// <returns>
    /// 	<c>true</c> if any column value differs from the original data; otherwise, <c>false</c>.
    /// </returns>
    public bool HasDataChanged()
    {
        // Starts false and ORs in one comparison per column. After the first difference the
        // remaining comparisons are skipped by short-circuiting.
        bool result = false;
        if (this._originalData == null)
            return true;
        // OriginalIdHistoricoFormula, related objects and the line collection are not part of this
        // check, so changing only those leaves the result false.
        result = result || this.entityData.IdHistoricoFormula != this._originalData.IdHistoricoFormula;
        result = result || this.entityData.IdSysFormula != this._originalData.IdSysFormula;
        result = result || this.entityData.IdFormula != this._originalData.IdFormula;
        result = result || this.entityData.IdArticulo != this._originalData.IdArticulo;
        result = result || this.entityData.DescripcionFormula != this._originalData.DescripcionFormula;
        result = result || this.entityData.FechaAlta != this._originalData.FechaAlta;
        result = result || this.entityData.Bloqueado != this._originalData.Bloqueado;
        result = result || this.entityData.Observaciones != this._originalData.Observaciones;
        result = result || this.entityData.Unidades != this._originalData.Unidades;
        result = result || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
        result = result || this.entityData.TiempoPreparacion != this._originalData.TiempoPreparacion;
        result = result || this.entityData.TiempoOperacion != this._originalData.TiempoOperacion;
        result = result || this.entityData.IdCheckList != this._originalData.IdCheckList;
        result = result || this.entityData.Version != this._originalData.Version;
        result = result || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
        result = result || this.entityData.PorDefecto != this._originalData.PorDefecto;
        result = result || this.entityData.OrdenPreferencia != this._originalData.OrdenPreferencia;
        result = result || this.entityData.CategoriaFormula != this._originalData.CategoriaFormula;
        result = result || this.entityData.IdDepartamento != this._originalData.IdDepartamento;
        result = result || this.entityData.IdFamilia != this._originalData.IdFamilia;
        result = result || this.entityData.FechaInicio != this._originalData.FechaInicio;
        result = result || this.entityData.FechaFin != this._originalData.FechaFin;
        result = result || this.entityData.UnidadesPorcentaje != this._originalData.UnidadesPorcentaje;
        return result;
    }

    /// <summary>
    /// Returns a copy of the original entity.
    /// </summary>
    public HistoricoFormula GetOriginalEntity()
    {
        // The original entity is rebuilt through the factory, so it is a new Added entity with the
        // accepted column values but without related objects, lines or a parent.
        if (this._originalData != null)
        {
            return CreateHistoricoFormula(this._originalData.IdHistoricoFormula, this._originalData.IdSysFormula, this._originalData.IdFormula, this._originalData.IdArticulo, this._originalData.DescripcionFormula, this._originalData.FechaAlta, this._originalData.Bloqueado, this._originalData.Observaciones, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.TiempoPreparacion, this._originalData.TiempoOperacion, this._originalData.IdCheckList, this._originalData.Version, this._originalData.IdSysArticulo, this._originalData.PorDefecto, this._originalData.OrdenPreferencia, this._originalData.CategoriaFormula, this._originalData.IdDepartamento, this._originalData.IdFamilia, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.UnidadesPorcentaje);
        }

        // Without an accepted snapshot the current values are copied instead, through Copy,
        // related objects included.
        return (HistoricoFormula)this.Clone();
    }

    #endregion

    #region Bubbled Events

    #endregion

    #region Misc

    /// <summary>
    /// Compares this instance to another specified object.
    /// </summary>
    /// <param name="Object1">The Object to compare to.</param>
    public override bool Equals(object Object1)
    {
        // DBNull and non-entities compare unequal. Any HistoricoFormulaBase, derived types
        // included, is compared by column values through ValueEquals, not by reference.
        if (Object1 != null && Object1 != System.DBNull.Value && Object1 is HistoricoFormulaBase)
        {
            return ValueEquals(this, (HistoricoFormulaBase) Object1);
        }
        
        return false;
    }

    /// <summary>
    /// Serves as a hash function for a particular type. </summary>
    /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
    public override int GetHashCode()
    {
        // Combines a hash of every column by XOR, so the hash changes whenever any column changes.
        // An entity used as a dictionary or hash set key must not be edited while stored. Null
        // strings and nullables without a value hash as an empty string.
        return this.IdHistoricoFormula.GetHashCode()
			^ this.IdSysFormula.GetHashCode()
			^ ((this.IdFormula == null) ? string.Empty : this.IdFormula.ToString()).GetHashCode()
			^ ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode()
			^ ((this.DescripcionFormula == null) ? string.Empty : this.DescripcionFormula.ToString()).GetHashCode()
			^ this.FechaAlta.GetHashCode()
			^ this.Bloqueado.GetHashCode()
			^ ((this.Observaciones == null) ? string.Empty : this.Observaciones.ToString()).GetHashCode()
			^ this.Unidades.GetHashCode()
			^ ((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()
			^ this.TiempoPreparacion.GetHashCode()
			^ this.TiempoOperacion.GetHashCode()
			^ ((!this.IdCheckList.HasValue) ? string.Empty : this.IdCheckList.ToString()).GetHashCode()
			^ ((this.Version == null) ? string.Empty : this.Version.ToString()).GetHashCode()
			^ this.IdSysArticulo.GetHashCode()
			^ this.PorDefecto.GetHashCode()
			^ ((!this.OrdenPreferencia.HasValue) ? string.Empty : this.OrdenPreferencia.ToString()).GetHashCode()
			^ ((!this.CategoriaFormula.HasValue) ? string.Empty : this.CategoriaFormula.ToString()).GetHashCode()
			^ ((this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString()).GetHashCode()
			^ ((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode()
			^ ((!this.FechaInicio.HasValue) ? string.Empty : this.FechaInicio.ToString()).GetHashCode()
			^ ((!this.FechaFin.HasValue) ? string.Empty : this.FechaFin.ToString()).GetHashCode()
			^ ((!this.UnidadesPorcentaje.HasValue) ? string.Empty : this.UnidadesPorcentaje.ToString()).GetHashCode();
    }

    /// <summary>
	/// Compares this instance to another specified <see cref="HistoricoFormula"/> object.
	/// </summary>
	/// <param name="toObject">A <see cref="HistoricoFormula"/> object to compare to this instance.</param>
	public virtual bool Equals(HistoricoFormulaBase toObject)
	{
        // A null argument is unequal. Otherwise the comparison is the same column-by-column check
        // as Equals(object).
        if (toObject == null)
        {
			return false;
		}

		return ValueEquals(this, toObject);
	}

	/// <summary>
	/// Determines whether two instances hold equal values.
	/// </summary>
	/// <param name="Object1">The first instance to compare.</param>
	/// <param name="Object2">The second instance to compare.</param>
	/// <returns>Returns true if both instances have equal values.</returns>
	public static bool ValueEquals(HistoricoFormulaBase Object1, HistoricoFormulaBase Object2)
	{
		// Two nulls are equal. When exactly one side is null the XOR is true and the result is
		// false.
		if ((Object1 == null) && (Object2 == null))
			return true;
		
		if ((Object1 == null) ^ (Object2 == null))
			return false;
		
		// Every column is checked even after a mismatch; the flag only moves from true to false.
		bool _equals = true;
		
		if (Object1.IdHistoricoFormula != Object2.IdHistoricoFormula)
			_equals = false;
		
		if (Object1.IdSysFormula != Object2.IdSysFormula)
			_equals = false;
		
		// For nullable columns, both set means the values are compared, exactly one set means
		// unequal, and both null means equal. For example, IdFormula null against "F1" is unequal,
		// while null against null is equal.
		if (Object1.IdFormula != null && Object2.IdFormula != null)
		{
			if (Object1.IdFormula != Object2.IdFormula)
				_equals = false;
		}
		else if ((Object1.IdFormula == null) ^ (Object2.IdFormula == null))
		{
			_equals = false;
		}
		
		// Compared directly, since string != already handles null. An empty string and null count
		// as different.
		if (Object1.IdArticulo != Object2.IdArticulo)
			_equals = false;
		
		if (Object1.DescripcionFormula != null && Object2.DescripcionFormula != null)
		{
			if (Object1.DescripcionFormula != Object2.DescripcionFormula)
				_equals = false;
		}
		else if ((Object1.DescripcionFormula == null) ^ (Object2.DescripcionFormula == null))
		{
			_equals = false;
		}
		
		if (Object1.FechaAlta != Object2.FechaAlta)
			_equals = false;
		
		if (Object1.Bloqueado != Object2.Bloqueado)
			_equals = false;
		
		if (Object1.Observaciones != null && Object2.Observaciones != null)
		{
			if (Object1.Observaciones != Object2.Observaciones)
				_equals = false;
		}
		else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
		{
			_equals = false;
		}
		
		if (Object1.Unidades != Object2.Unidades)
			_equals = false;
		
		if (Object1.IdUnidadBase != Object2.IdUnidadBase)
			_equals = false;
		
		if (Object1.TiempoPreparacion != Object2.TiempoPreparacion)
			_equals = false;
		
		if (Object1.TiempoOperacion != Object2.TiempoOperacion)
			_equals = false;
		
		if (Object1.IdCheckList != null && Object2.IdCheckList != null)
		{
			if (Object1.IdCheckList != Object2.IdCheckList)
				_equals = false;
		}
		else if ((Object1.IdCheckList == null) ^ (Object2.IdCheckList == null))
		{
			_equals = false;
		}
		
		if (Object1.Version != null && Object2.Version != null)
		{
			if (Object1.Version != Object2.Version)
				_equals = false;
		}
		else if ((Object1.Version == null) ^ (Object2.Version == null))
		{
			_equals = false;
		}
		
		if (Object1.IdSysArticulo != Object2.IdSysArticulo)
			_equals = false;
		
		if (Object1.PorDefecto != Object2.PorDefecto)
			_equals = false;
		
		if (Object1.OrdenPreferencia != null && Object2.OrdenPreferencia != null)
		{
			if (Object1.OrdenPreferencia != Object2.OrdenPreferencia)
				_equals = false;
		}
		else if ((Object1.OrdenPreferencia == null) ^ (Object2.OrdenPreferencia == null))
		{
			_equals = false;
		}
		
		if (Object1.CategoriaFormula != null && Object2.CategoriaFormula != null)
		{
			if (Object1.CategoriaFormula != Object2.CategoriaFormula)
				_equals = false;
		}
		else if ((Object1.CategoriaFormula == null) ^ (Object2.CategoriaFormula == null))
		{
			_equals = false;
		}
		
		if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
		{
			if (Object1.IdDepartamento != Object2.IdDepartamento)
				_equals = false;
		}
		else if ((Object1.IdDepartamento == null) ^ (Object2.IdDepartamento == null))
		{
			_equals = false;
		}
		
		if (Object1.IdFamilia != null && Object2.IdFamilia != null)
		{
			if (Object1.IdFamilia != Object2.IdFamilia)
				_equals = false;
		}
		else if ((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
		{
			_equals = false;
		}
		
		if (Object1.FechaInicio != null && Object2.FechaInicio != null)
		{
			if (Object1.FechaInicio != Object2.FechaInicio)
				_equals = false;
		}
		else if ((Object1.FechaInicio == null) ^ (Object2.FechaInicio == null))
		{
			_equals = false;
		}
		
		if (Object1.FechaFin != null && Object2.FechaFin != null)
		{
			if (Object1.FechaFin != Object2.FechaFin)
				_equals = false;
		}
		else if ((Object1.FechaFin == null) ^ (Object2.FechaFin == null))
		{
			_equals = false;
		}
		
		if (Object1.UnidadesPorcentaje != null && Object2.UnidadesPorcentaje != null)
		{
			if (Object1.UnidadesPorcentaje != Object2.UnidadesPorcentaje)
				_equals = false;
		}
		else if ((Object1.UnidadesPorcentaje == null) ^ (Object2.UnidadesPorcentaje == null))
		{
			_equals = false;
		}
		
		// True only if every column matched. OriginalIdHistoricoFormula, EntityState, related
		// objects and lines are not compared.
		return _equals;
	}
	
	/// <summary>
	/// Gets or sets the object that represents the site the <see cref="HistoricoFormulaBase" /> instance is placed within.
	/// </summary>
	[Browsable(false), XmlIgnore(), SoapIgnore()]
	public System.ComponentModel.ISite Site
	{ 
		// Plain storage for the component site. Nothing in this class reads it.
		get { return this._site; }
		set { this._site = value; }
	}
	
	/// <summary>
	/// Event raised when the object is disposed.
	/// </summary>
	[field:NonSerializedAttribute()]
	public event System.EventHandler Disposed;
	
	/// <summary>
	/// Executes outside cleanup for this instance object.
	/// </summary>
	public virtual void Dispose()
	{
	    // Detaching from the parent first means later column changes cannot reach the collection.
	    // Finalization is suppressed after Dispose(true) has run.
	    this.parentCollection = null;

        Dispose(true);
        GC.SuppressFinalize(this);
	}

	/// <summary>
	/// For a detailed discussion of why all this dispose stuff is needed, look at: 
	/// http://msdn2.microsoft.com/library/fs2xkftw(en-us,vs.80).aspx
	/// </summary> 
	/// <param name="disposing">Executes regular cleanup code when true.</param> 
	protected virtual void Dispose(bool disposing)
	{
	    // The Disposed event is raised only on an explicit Dispose call, when disposing is true.
	    if (disposing)
		{
			EventHandler handler = this.Disposed;

			if ( handler != null)
				handler(this, EventArgs.Empty);
		}
	}
		
	#endregion

    #region Entity Id Key Property
    [XmlIgnore]
    public virtual HistoricoFormulaKey EntityId
    {
        get
        {
            // The key object is created on first read from this entity, so it is never null when
            // read.
            if (_entityId == null)
            {
                _entityId = new HistoricoFormulaKey(this);
            }

            return _entityId;
        }
        set
        {
            // An assigned key is linked back to this entity. Assigning null clears the field, and
            // the next read builds a fresh key.
            if (value != null)
            {
                value.Entity = this;
            }

            _entityId = value;
        }
    }

    private HistoricoFormulaKey _entityId;
    #endregion

    #region EntityState implementation

    /// <summary>
    /// A detachable property for the <see cref="EntityState"/>.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public override Obvobex.Altrix.Model.EntityState EntityState
    {
        // The state lives in the data snapshot, so swapping snapshots in CancelEdit or
        // CancelChanges also swaps EntityState.
        get { return this.entityData.EntityState; }
        set { this.entityData.EntityState = value; }
    }

    #endregion

    #region EntityTrackingKey Implementation
    /// <summary>
    /// Gets the entity tracking key.
    /// </summary>
    [XmlIgnore()]
    public override String EntityTrackingKey
	{
		get { 
					
			// Built once from the type name and the id. For example, IdHistoricoFormula 42 gives
			// "HistoricoFormula|42". The cached string is then kept even if the id changes later.
			if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("HistoricoFormula")
				.Append("|").Append( this.IdHistoricoFormula.ToString()).ToString();
			return entityTrackingKey; 
		}
		// Null assignments are ignored, so the key can be replaced but not cleared.
		set
		{ if(value!=null)entityTrackingKey = value; }
	}

	#endregion

    #region ToString Method
    /// <summary>
    /// A string representation of this instance.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The newline separator becomes argument 23 and the runtime type argument 24, so the text
        // starts with the type name followed by one "- Name: value" line per column.
        string __sep = System.Environment.NewLine;
        // Null strings and empty nullables print as empty text. The invariant culture applies to
        // arguments that string.Format formats itself, but nullable values are turned into strings
        // beforehand with their own ToString, which uses the current culture.
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{24}{23}- IdHistoricoFormula: {0}{23}- IdSysFormula: {1}{23}- IdFormula: {2}{23}- IdArticulo: {3}{23}- DescripcionFormula: {4}{23}- FechaAlta: {5}{23}- Bloqueado: {6}{23}- Observaciones: {7}{23}- Unidades: {8}{23}- IdUnidadBase: {9}{23}- TiempoPreparacion: {10}{23}- TiempoOperacion: {11}{23}- IdCheckList: {12}{23}- Version: {13}{23}- IdSysArticulo: {14}{23}- PorDefecto: {15}{23}- OrdenPreferencia: {16}{23}- CategoriaFormula: {17}{23}- IdDepartamento: {18}{23}- IdFamilia: {19}{23}- FechaInicio: {20}{23}- FechaFin: {21}{23}- UnidadesPorcentaje: {22}{23}", this.IdHistoricoFormula, this.IdSysFormula, (this.IdFormula == null)?string.Empty.ToString():this.IdFormula, this.IdArticulo, (this.DescripcionFormula == null)?string.Empty.ToString():this.DescripcionFormula, this.FechaAlta, this.Bloqueado, (this.Observaciones == null)?string.Empty.ToString():this.Observaciones, this.Unidades, this.IdUnidadBase, this.TiempoPreparacion, this.TiempoOperacion, (!this.IdCheckList.HasValue) ? string.Empty : this.IdCheckList.ToString(), (this.Version == null)?string.Empty.ToString():this.Version, this.IdSysArticulo, this.PorDefecto, (!this.OrdenPreferencia.HasValue) ? string.Empty : this.OrdenPreferencia.ToString(), (!this.CategoriaFormula.HasValue) ? string.Empty : this.CategoriaFormula.ToString(), (this.IdDepartamento == null)?string.Empty.ToString():this.IdDepartamento, (this.IdFamilia == null)?string.Empty.ToString():this.IdFamilia, (!this.FechaInicio.HasValue) ? string.Empty : this.FechaInicio.ToString(), (!this.FechaFin.HasValue) ? string.Empty : this.FechaFin.ToString(), (!this.UnidadesPorcentaje.HasValue) ? string.Empty : this.UnidadesPorcentaje.ToString(), __sep , this.GetType());
    }
    #endregion

    #region Column Changed / Changing Implementation
    /// <summary>
    /// Enables other objects to be notified when a specific column change is about to occur.
    /// </summary>
    [field:NonSerializedAttribute()]
    public event HistoricoFormulaEventHandler ColumnChanging;

    /// <summary>
    /// Enables other objects to be notified when a specific column has changed.
    /// </summary>
    [field:NonSerializedAttribute()]
    public event HistoricoFormulaEventHandler ColumnChanged;

    /// <summary>
    /// Notifies other objects that a property column is about to update with the specified arguments.
    /// </summary>
    /// <param name="column">The column.</param>
    public virtual void OnColumnChanging(HistoricoFormulaColumn column)
    {
        // This overload passes a null value, so handlers receive the column but no value.
        this.OnColumnChanging(column, null);
    }

    /// <summary>
    /// Notifies other objects that a property column has been updated with the specified arguments.
    /// </summary>
    /// <param name="column">The column.</param>
    public virtual void OnColumnChanged(HistoricoFormulaColumn column)
    {
        this.OnColumnChanged(column, null);
    }

    /// <summary>
    /// Notifies other objects that a property has changed with the specified arguments. 
    /// </summary>
    /// <remarks>This calls the OnColumnChanging method which then Raises the <see cref="ColumnChanging"/> event.</remarks>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public virtual void OnColumnChanging(HistoricoFormulaColumn column, object value)
    {
        // While SuppressEntityEvents is on, no ColumnChanging handler runs. Setters still write
        // their values.
        if (!SuppressEntityEvents)
        {
            // The delegate is copied to a local before the null test, so a handler removed
            // concurrently cannot cause a null call.
            HistoricoFormulaEventHandler handler = this.ColumnChanging;

            if (handler != null)
            {
                handler(this, new HistoricoFormulaEventArgs(column,value));
            }
        }
    }

    /// <summary>
    /// Notifies other objects that a property has changed with the specified arguments. 
    /// </summary>
    /// <remarks>This calls the OnColumnChanged method which then Raises the <see cref="ColumnChanged"/> event.</remarks>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public virtual void OnColumnChanged(HistoricoFormulaColumn column, object value)
    {
        // Both the ColumnChanged event and the parent notification sit inside this test, so
        // suppressed events also keep the parent collection unaware of the change.
        if (!SuppressEntityEvents)
        {
            HistoricoFormulaEventHandler handler = this.ColumnChanged;

            if (handler != null)
            {
                handler(this, new HistoricoFormulaEventArgs(column,value));
            }
        	// The parent is notified after the column handlers run, whether or not any handler is
        	// attached.
        	OnEntityChanged();
        }
    }
    #endregion

    #region IsInternal Property
    [Browsable(false)]
    public override bool IsInternal
    {
        // Always false for this entity.
        get { return false; }
    }
    #endregion
}
#endregion
}
