/*
 * Models one HistoricoLineaFormula table row as an editable, data-bindable entity. Its 24 column
 * values, eight related-object references and its EntityState all live in one nested
 * HistoricoLineaFormulaEntityData object. Each column setter skips equal values, raises
 * ColumnChanging, stores the value, moves Unchanged to Changed, then raises ColumnChanged, which
 * also tells the owning TList (if any) unless events are suppressed or an IEditableObject edit is
 * open. BeginEdit, CancelEdit and EndEdit swap that data object with a cloned backup.
 * AcceptChanges and CancelChanges keep and restore an original snapshot that IsPropertyChanged and
 * HasDataChanged compare against. Equality and hashing compare column values, while copying also
 * duplicates related objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'HistoricoLineaFormula' table
	/// </summary>
	/// <remarks>
	/// <para>
	/// Each generated Entity inherits from the <see cref="EntityBase"/> class.
	/// </para>
	/// </remarks>
	/// <seealso cref="HistoricoLineaFormula"/>
	/// <seealso cref="HistoricoLineaFormulaKey"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class HistoricoLineaFormulaBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IHistoricoLineaFormula, Obvobex.Altrix.Model.IEntityId<HistoricoLineaFormulaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Single holder of the live state: every column value, the eight related objects and the
		/// EntityState. Because the state lives here too, replacing this reference (as CancelEdit
		/// and CancelChanges do) restores the state together with the values. It is only null for a
		/// moment inside CancelChanges, between clearing it and assigning a new one.
		/// </summary>
		HistoricoLineaFormulaEntityData entityData;

		/// <summary>
		/// Stores the original, unmodified EntityData content.
		/// This structure is only set when changes are made to the entity.
		/// This prevents a copy of the entity data being stored when not needed.
		/// </summary>
		HistoricoLineaFormulaEntityData _originalData = null;
		/// <summary>
		/// Snapshot taken by BeginEdit. It is non-null only while an IEditableObject edit is open,
		/// and CancelEdit puts it back as entityData.
		/// </summary>
		HistoricoLineaFormulaEntityData backupData = null;
		/// <summary>
		/// Cache for EntityTrackingKey. It stays null until the first read or until a non-null
		/// value is assigned.
		/// </summary>
		string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection, and OnEntityChanged
		/// notifies nobody until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<HistoricoLineaFormula> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter and kept in step by the IdHistoricoLineaFormula
		/// setter.
		/// </summary>
		HistoricoLineaFormulaKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, nested BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Backing store for the IComponent Site property; no other member of this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Static event. Called when a new instance of an entity is created and
		/// validation rules for the base entity have been added. When overriding AddValidationRules in derived
		/// classes, the rules added in the override can be overwritten using this event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Column Events
		/// <summary>
		/// Event raised before a selected value for a specific property is changed
		/// </summary>
		[field: NonSerialized]
		public event HistoricoLineaFormulaEventHandler ColumnChanging;
		/// <summary>
		/// Event raised after a selected value for a specific property is changed
		/// </summary>
		[field: NonSerialized]
		public event HistoricoLineaFormulaEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new HistoricoLineaFormula instance.
		/// </summary>
		public HistoricoLineaFormulaBase()
		{
			// A fresh data object starts in the Added state with the field defaults declared in
			// HistoricoLineaFormulaEntityData, for example Unidades 0 and IdUnidadBase as an empty
			// string.
			entityData = new HistoricoLineaFormulaEntityData();
			backupData = null;
		}
		public HistoricoLineaFormulaBase(long _idHistoricoLineaFormula, Nullable<long> _idLineaFormula, long _idHistoricoFormula, long _idSysFormula, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, string _observacionesLinea, int _tipoArticuloFormula, Nullable<long> _idSysFormulaArticulo, string _anotaciones, Nullable<int> _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int _tipoConsumo, Nullable<long> _idLineaOperacionFormula, string _idFormula, string _idFormulaArticulo, Nullable<int> _idSysAlmacen, int _orden, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
			// The data object must exist before the assignments below, since every setter reads
			// and writes entityData.
			entityData = new HistoricoLineaFormulaEntityData();
			backupData = null;

			// Values go through the public setters, so each is compared against its default first.
			// A value equal to its default, say an _orden of 0, is skipped and raises nothing. The
			// state stays Added because setters only promote Unchanged.
			this.IdHistoricoLineaFormula = _idHistoricoLineaFormula;
			this.IdLineaFormula = _idLineaFormula;
			this.IdHistoricoFormula = _idHistoricoFormula;
			this.IdSysFormula = _idSysFormula;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.ObservacionesLinea = _observacionesLinea;
			this.TipoArticuloFormula = _tipoArticuloFormula;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
			this.Anotaciones = _anotaciones;
			this.IdOperacion = _idOperacion;
			this.UnidadesAgrupacion = _unidadesAgrupacion;
			this.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			this.TipoConsumo = _tipoConsumo;
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.IdFormula = _idFormula;
			this.IdFormulaArticulo = _idFormulaArticulo;
			this.IdSysAlmacen = _idSysAlmacen;
			this.Orden = _orden;
			this.IdFamilia = _idFamilia;
			this.IdSubFamilia = _idSubFamilia;
			this.ListaCategoriasArticulo = _listaCategoriasArticulo;
		}
		
		/// <summary>
		/// Builds through the parameterless HistoricoLineaFormula constructor and the setters. The
		/// result is therefore in the Added state and carries no related Source objects and no
		/// OriginalIdHistoricoLineaFormula. GetOriginalEntity uses this to rebuild an entity from
		/// the original snapshot.
		/// </summary>
		public static HistoricoLineaFormula CreateHistoricoLineaFormula(long _idHistoricoLineaFormula, Nullable<long> _idLineaFormula, long _idHistoricoFormula, long _idSysFormula, string _idArticulo, string _idLote, decimal _unidades, string _idUnidadBase, string _observacionesLinea, int _tipoArticuloFormula, Nullable<long> _idSysFormulaArticulo, string _anotaciones, Nullable<int> _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int _tipoConsumo, Nullable<long> _idLineaOperacionFormula, string _idFormula, string _idFormulaArticulo, Nullable<int> _idSysAlmacen, int _orden, string _idFamilia, string _idSubFamilia, string _listaCategoriasArticulo)
		{
			HistoricoLineaFormula newHistoricoLineaFormula = new HistoricoLineaFormula();
			newHistoricoLineaFormula.IdHistoricoLineaFormula = _idHistoricoLineaFormula;
			newHistoricoLineaFormula.IdLineaFormula = _idLineaFormula;
			newHistoricoLineaFormula.IdHistoricoFormula = _idHistoricoFormula;
			newHistoricoLineaFormula.IdSysFormula = _idSysFormula;
			newHistoricoLineaFormula.IdArticulo = _idArticulo;
			newHistoricoLineaFormula.IdLote = _idLote;
			newHistoricoLineaFormula.Unidades = _unidades;
			newHistoricoLineaFormula.IdUnidadBase = _idUnidadBase;
			newHistoricoLineaFormula.ObservacionesLinea = _observacionesLinea;
			newHistoricoLineaFormula.TipoArticuloFormula = _tipoArticuloFormula;
			newHistoricoLineaFormula.IdSysFormulaArticulo = _idSysFormulaArticulo;
			newHistoricoLineaFormula.Anotaciones = _anotaciones;
			newHistoricoLineaFormula.IdOperacion = _idOperacion;
			newHistoricoLineaFormula.UnidadesAgrupacion = _unidadesAgrupacion;
			newHistoricoLineaFormula.UnidadesPorAgrupacion = _unidadesPorAgrupacion;
			newHistoricoLineaFormula.TipoConsumo = _tipoConsumo;
			newHistoricoLineaFormula.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newHistoricoLineaFormula.IdFormula = _idFormula;
			newHistoricoLineaFormula.IdFormulaArticulo = _idFormulaArticulo;
			newHistoricoLineaFormula.IdSysAlmacen = _idSysAlmacen;
			newHistoricoLineaFormula.Orden = _orden;
			newHistoricoLineaFormula.IdFamilia = _idFamilia;
			newHistoricoLineaFormula.IdSubFamilia = _idSubFamilia;
			newHistoricoLineaFormula.ListaCategoriasArticulo = _listaCategoriasArticulo;
			// No handler can be attached to the new instance before it is returned, so the setter
			// events raised above reach no subscriber.
			return newHistoricoLineaFormula;
		}
		

		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// idHistoricoLineaFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdHistoricoLineaFormula
		{
			get
			{
				return entityData.IdHistoricoLineaFormula;
				
			}
			set
			{
				// Returning early on an equal value means re-assigning the same id raises no
				// events and leaves the state untouched. For example, setting 42 when the entity
				// already holds 42 does nothing at all.
				if (entityData.IdHistoricoLineaFormula == value)
					return;
				// ColumnChanging is raised with the old value, before the store, so handlers still
				// see the previous id on the entity.
				OnColumnChanging(HistoricoLineaFormulaColumn.IdHistoricoLineaFormula, entityData.IdHistoricoLineaFormula);
				entityData.IdHistoricoLineaFormula = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key on first use if it does not exist yet.
				EntityId.IdHistoricoLineaFormula = value;
				// Only Unchanged is promoted. Any other state, such as Added, is kept, so a row
				// that is still Added stays Added after edits.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// ColumnChanged carries the new value. Through OnColumnChanged it also notifies
				// the parent collection before OnPropertyChanged runs.
				OnColumnChanged(HistoricoLineaFormulaColumn.IdHistoricoLineaFormula, entityData.IdHistoricoLineaFormula);
				OnPropertyChanged("IdHistoricoLineaFormula");
			}
		}
		
		/// <summary>
		/// Original id HistoricoLineaFormula for IdHistoricoLineaFormula property.
		/// This field should only be modified for the purposes of concurrency checking in Update Methods.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdHistoricoLineaFormula
		{
			// Plain read of the stored original id; no events are involved.
			get { return entityData.OriginalIdHistoricoLineaFormula; }
			// Assigning it raises no events and leaves EntityState alone, so it can be set after
			// loading without marking the entity changed.
			set { entityData.OriginalIdHistoricoLineaFormula = value; }
		}
		
		/// <summary>
		/// idLineaFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdLineaFormula
		{
			get
			{
				return entityData.IdLineaFormula;
				
			}
			set
			{
				// This is a lifted comparison on Nullable<long>. Null to null counts as equal and
				// returns early, while null to 0 or 0 to null counts as a change and raises both
				// events.
				if (entityData.IdLineaFormula == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdLineaFormula, entityData.IdLineaFormula);
				entityData.IdLineaFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdLineaFormula, entityData.IdLineaFormula);
				OnPropertyChanged("IdLineaFormula");
			}
		}
		
		/// <summary>
		/// idHistoricoFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdHistoricoFormula
		{
			get
			{
				return entityData.IdHistoricoFormula;
				
			}
			set
			{
				// This is a plain long column. Since 0 is the field default, setting 0 on a new
				// entity hits the early return and raises nothing.
				if (entityData.IdHistoricoFormula == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdHistoricoFormula, entityData.IdHistoricoFormula);
				entityData.IdHistoricoFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdHistoricoFormula, entityData.IdHistoricoFormula);
				OnPropertyChanged("IdHistoricoFormula");
			}
		}
		
		/// <summary>
		/// idSysFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula;
				
			}
			set
			{
				if (entityData.IdSysFormula == value)
					return;
				// If a ColumnChanging handler throws, the setter exits before the store, so both
				// the old value and the state remain as they were.
				OnColumnChanging(HistoricoLineaFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}
		
		/// <summary>
		/// idArticulo : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
				
			}
			set
			{
				// String == compares content ordinally and case-sensitively, so A1 to a1 is a
				// change, while a separately built string with the same text is not.
				// AddValidationRules caps this column at 20 characters; the setter itself stores
				// any length.
				if (entityData.IdArticulo == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// idLote : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote;
				
			}
			set
			{
				// Null and an empty string differ here, so going from null to an empty string
				// passes the check and marks an Unchanged entity as Changed. The registered
				// maximum length is 30.
				if (entityData.IdLote == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		/// <summary>
		/// unidades : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades;
				
			}
			set
			{
				// Decimal equality ignores trailing zeros. Changing 5.0 to 5.00 therefore returns
				// early and keeps the stored 5.0, while a numerically different value such as 7
				// raises events.
				if (entityData.Unidades == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		/// <summary>
		/// idUnidadBase : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
				
			}
			set
			{
				// Its field starts as string.Empty rather than null, and it is the only column
				// with a NotNull rule. Setting null is stored like any other change and is left
				// for that rule to judge.
				if (entityData.IdUnidadBase == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		/// <summary>
		/// observacionesLinea : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLinea
		{
			get
			{
				return entityData.ObservacionesLinea;
				
			}
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;
				// This is the longest text column; its validation rule allows up to 2048
				// characters.
				OnColumnChanging(HistoricoLineaFormulaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}
		
		/// <summary>
		/// tipoArticuloFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int TipoArticuloFormula
		{
			get
			{
				return entityData.TipoArticuloFormula;
				
			}
			set
			{
				// The int is stored as given. No range is enforced here, and AddValidationRules
				// registers no rule for it.
				if (entityData.TipoArticuloFormula == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.TipoArticuloFormula, entityData.TipoArticuloFormula);
				entityData.TipoArticuloFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.TipoArticuloFormula, entityData.TipoArticuloFormula);
				OnPropertyChanged("TipoArticuloFormula");
			}
		}
		
		/// <summary>
		/// idSysFormulaArticulo : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdSysFormulaArticulo
		{
			get
			{
				return entityData.IdSysFormulaArticulo;
				
			}
			set
			{
				// Null is not the same as 0 here. ValueEquals and IsPropertyChanged both treat
				// null and 0 as different values.
				if (entityData.IdSysFormulaArticulo == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				entityData.IdSysFormulaArticulo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
				OnPropertyChanged("IdSysFormulaArticulo");
			}
		}
		
		/// <summary>
		/// anotaciones : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string Anotaciones
		{
			get
			{
				return entityData.Anotaciones;
				
			}
			set
			{
				// Same ordinal string comparison as the other text columns. The validation rule
				// caps it at 255 characters.
				if (entityData.Anotaciones == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.Anotaciones, entityData.Anotaciones);
				entityData.Anotaciones = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.Anotaciones, entityData.Anotaciones);
				OnPropertyChanged("Anotaciones");
			}
		}
		
		/// <summary>
		/// idOperacion : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdOperacion
		{
			get
			{
				return entityData.IdOperacion;
				
			}
			set
			{
				// For hashing, a null value is turned into an empty string before GetHashCode, so
				// a null IdOperacion never throws in GetHashCode.
				if (entityData.IdOperacion == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		/// <summary>
		/// unidadesAgrupacion : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesAgrupacion
		{
			get
			{
				return entityData.UnidadesAgrupacion;
				
			}
			set
			{
				// No rule ties this to Unidades or UnidadesPorAgrupacion. Each decimal is set on
				// its own, and assigning them in sequence raises one event pair per column that
				// actually changes.
				if (entityData.UnidadesAgrupacion == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.UnidadesAgrupacion, entityData.UnidadesAgrupacion);
				entityData.UnidadesAgrupacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.UnidadesAgrupacion, entityData.UnidadesAgrupacion);
				OnPropertyChanged("UnidadesAgrupacion");
			}
		}
		
		/// <summary>
		/// unidadesPorAgrupacion : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesPorAgrupacion
		{
			get
			{
				return entityData.UnidadesPorAgrupacion;
				
			}
			set
			{
				if (entityData.UnidadesPorAgrupacion == value)
					return;
				// Each of these setters fires its own ColumnChanged. A handler that reads several
				// columns therefore sees a partly updated row until all assignments are done.
				OnColumnChanging(HistoricoLineaFormulaColumn.UnidadesPorAgrupacion, entityData.UnidadesPorAgrupacion);
				entityData.UnidadesPorAgrupacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.UnidadesPorAgrupacion, entityData.UnidadesPorAgrupacion);
				OnPropertyChanged("UnidadesPorAgrupacion");
			}
		}
		
		/// <summary>
		/// tipoConsumo : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int TipoConsumo
		{
			get
			{
				return entityData.TipoConsumo;
				
			}
			set
			{
				if (entityData.TipoConsumo == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.TipoConsumo, entityData.TipoConsumo);
				entityData.TipoConsumo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Order of notification: ColumnChanged handlers run first, then the parent
				// collection through OnEntityChanged, and only then OnPropertyChanged.
				OnColumnChanged(HistoricoLineaFormulaColumn.TipoConsumo, entityData.TipoConsumo);
				OnPropertyChanged("TipoConsumo");
			}
		}
		
		/// <summary>
		/// idLineaOperacionFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdLineaOperacionFormula
		{
			get
			{
				return entityData.IdLineaOperacionFormula;
				
			}
			set
			{
				// Setting this id does not update IdLineaOperacionFormulaSource. The id and the
				// related object are stored separately in entityData, and neither setter touches
				// the other.
				if (entityData.IdLineaOperacionFormula == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				entityData.IdLineaOperacionFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				OnPropertyChanged("IdLineaOperacionFormula");
			}
		}
		
		/// <summary>
		/// idFormula : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdFormula
		{
			get
			{
				return entityData.IdFormula;
				
			}
			set
			{
				// A StringMaxLength rule of 20 is registered for this column.
				if (entityData.IdFormula == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdFormula, entityData.IdFormula);
				entityData.IdFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdFormula, entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}
		
		/// <summary>
		/// idFormulaArticulo : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdFormulaArticulo
		{
			get
			{
				return entityData.IdFormulaArticulo;
				
			}
			set
			{
				// A StringMaxLength rule of 20 is registered for this column as well; it is
				// independent of IdFormula.
				if (entityData.IdFormulaArticulo == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdFormulaArticulo, entityData.IdFormulaArticulo);
				entityData.IdFormulaArticulo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdFormulaArticulo, entityData.IdFormulaArticulo);
				OnPropertyChanged("IdFormulaArticulo");
			}
		}
		
		/// <summary>
		/// idSysAlmacen : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
				
			}
			set
			{
				// Null to null is equal and skipped. Setting a value here leaves
				// IdSysAlmacenSource as it was.
				if (entityData.IdSysAlmacen == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		/// <summary>
		/// orden : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int Orden
		{
			get
			{
				return entityData.Orden;
				
			}
			set
			{
				// Stored as given; nothing here checks that the value is unique or positive.
				if (entityData.Orden == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		
		/// <summary>
		/// idFamilia : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdFamilia
		{
			get
			{
				return entityData.IdFamilia;
				
			}
			set
			{
				// Limited to 20 characters by its validation rule.
				if (entityData.IdFamilia == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}
		
		/// <summary>
		/// idSubFamilia : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdSubFamilia
		{
			get
			{
				return entityData.IdSubFamilia;
				
			}
			set
			{
				// Limited to 20 characters. No check here ties it to IdFamilia.
				if (entityData.IdSubFamilia == value)
					return;
				OnColumnChanging(HistoricoLineaFormulaColumn.IdSubFamilia, entityData.IdSubFamilia);
				entityData.IdSubFamilia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.IdSubFamilia, entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");
			}
		}
		
		/// <summary>
		/// listaCategoriasArticulo : 
		/// 
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string ListaCategoriasArticulo
		{
			get
			{
				return entityData.ListaCategoriasArticulo;
				
			}
			set
			{
				if (entityData.ListaCategoriasArticulo == value)
					return;
				// Kept as one string and capped at 255 characters by validation; nothing here
				// parses its content.
				OnColumnChanging(HistoricoLineaFormulaColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
				entityData.ListaCategoriasArticulo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(HistoricoLineaFormulaColumn.ListaCategoriasArticulo, entityData.ListaCategoriasArticulo);
				OnPropertyChanged("ListaCategoriasArticulo");
			}
		}
		
		/// <summary>
		/// Stores a snapshot of the Original Data associated with this entity.
		/// It contains the values for all of the columns in the database for 
		/// the entity that is mapped to a single row.
		/// </summary>
		[Browsable(false)]
		public HistoricoLineaFormulaEntityData OriginalData
		{ 
			// Returns the snapshot itself, not a copy. Changing its public fields alters what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against. It is null
			// until the first AcceptChanges.
			get { return _originalData; } 
		}

		
		/// <summary>
		/// Related objects live in entityData, so BeginEdit captures them, CancelEdit restores
		/// them, and Clone and Copy deep-copy them. Assigning one raises no events and does not
		/// change EntityState.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get	{ return entityData.IdSysAlmacenSource; }
			set	{ entityData.IdSysAlmacenSource = value; }
		}
		
		/// <summary>
		/// This is not synchronized with IdArticulo; setting the object leaves the column value as
		/// it was, and the reverse is also true.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get	{ return entityData.IdArticuloSource; }
			set	{ entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		/// Like the other Source properties, this is excluded from XML serialization and hidden
		/// from property browsers.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Familias IdFamiliaSource
		{
			get	{ return entityData.IdFamiliaSource; }
			set	{ entityData.IdFamiliaSource = value; }
		}
		
		/// <summary>
		/// The global:: prefix makes the compiler resolve HistoricoFormula from the root namespace.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual global::Obvobex.Altrix.Model.HistoricoFormula IdHistoricoFormulaSource
		{
			get	{ return entityData.IdHistoricoFormulaSource; }
			set	{ entityData.IdHistoricoFormulaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
		{
			get	{ return entityData.IdLineaOperacionFormulaSource; }
			set	{ entityData.IdLineaOperacionFormulaSource = value; }
		}
		
		/// <summary>
		/// The same rules apply here: the IdOperacion column and this object are set independently
		/// of each other.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Operacion IdOperacionSource
		{
			get	{ return entityData.IdOperacionSource; }
			set	{ entityData.IdOperacionSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Subfamilias IdSubFamiliaSource
		{
			get	{ return entityData.IdSubFamiliaSource; }
			set	{ entityData.IdSubFamiliaSource = value; }
		}
		
		/// <summary>
		/// The return type is the Unidades class, not the decimal Unidades column of the same name.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get	{ return entityData.IdUnidadBaseSource; }
			set	{ entityData.IdUnidadBaseSource = value; }
		}
		
		#endregion
		
		#region HistoricoLineaFormulaEntityData
		/// <summary>
		/// Provides a strongly-typed unit of work for working with the HistoricoLineaFormula table.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class HistoricoLineaFormulaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			///  Internal member variable for HistoricoLineaFormulaColumn.IdHistoricoLineaFormula
			/// </summary>
			public long IdHistoricoLineaFormula = 0;
			/// <summary>
			///  Internal member variable for HistoricoLineaFormulaColumn.OriginalIdHistoricoLineaFormula
			/// </summary>
			public long OriginalIdHistoricoLineaFormula = 0;
			#endregion
			#region Default Constructor
			/// <summary>
			/// Creates a new <see cref="HistoricoLineaFormulaEntityData"/> instance.
			/// </summary>
			public HistoricoLineaFormulaEntityData()
			{
			}
			#endregion Default Constructor

			#region Clone
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>Cloned instance.</returns>
			public object Clone()
			{
				// Copies every column, the original id and the state. Related objects are copied
				// one by one through MakeCopyOf, which calls ICloneable.Clone and throws
				// NotSupportedException for an object that does not implement it.
				HistoricoLineaFormulaEntityData _tmp = new HistoricoLineaFormulaEntityData();
				
				_tmp.IdHistoricoLineaFormula = this.IdHistoricoLineaFormula;
				_tmp.OriginalIdHistoricoLineaFormula = this.OriginalIdHistoricoLineaFormula;
				_tmp.IdLineaFormula = this.IdLineaFormula;
				_tmp.IdHistoricoFormula = this.IdHistoricoFormula;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.TipoArticuloFormula = this.TipoArticuloFormula;
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				_tmp.Anotaciones = this.Anotaciones;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.UnidadesAgrupacion = this.UnidadesAgrupacion;
				_tmp.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
				_tmp.TipoConsumo = this.TipoConsumo;
				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.IdFormula = this.IdFormula;
				_tmp.IdFormulaArticulo = this.IdFormulaArticulo;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Orden = this.Orden;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdSubFamilia = this.IdSubFamilia;
				_tmp.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
				
				// A null related object is left null on the copy and is never passed to
				// MakeCopyOf.
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdFamiliaSource != null)
					_tmp.IdFamiliaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
				if (this.IdHistoricoFormulaSource != null)
					_tmp.IdHistoricoFormulaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdHistoricoFormulaSource) as HistoricoFormula;
				if (this.IdLineaOperacionFormulaSource != null)
					_tmp.IdLineaOperacionFormulaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdLineaOperacionFormulaSource) as LineaOperacionFormula;
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdSubFamiliaSource != null)
					_tmp.IdSubFamiliaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// Because the state is copied, a restored backup brings back Added, Changed or
				// Unchanged exactly as it was when BeginEdit ran.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Clones the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// A missing map is replaced by a new Hashtable so the lookups below work. The
				// caller then cannot see the copies added to it.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				HistoricoLineaFormulaEntityData _tmp = new HistoricoLineaFormulaEntityData();
				
				_tmp.IdHistoricoLineaFormula = this.IdHistoricoLineaFormula;
				_tmp.OriginalIdHistoricoLineaFormula = this.OriginalIdHistoricoLineaFormula;
				_tmp.IdLineaFormula = this.IdLineaFormula;
				_tmp.IdHistoricoFormula = this.IdHistoricoFormula;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.TipoArticuloFormula = this.TipoArticuloFormula;
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				_tmp.Anotaciones = this.Anotaciones;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.UnidadesAgrupacion = this.UnidadesAgrupacion;
				_tmp.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
				_tmp.TipoConsumo = this.TipoConsumo;
				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.IdFormula = this.IdFormula;
				_tmp.IdFormulaArticulo = this.IdFormulaArticulo;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Orden = this.Orden;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdSubFamilia = this.IdSubFamilia;
				_tmp.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
				
				// A related object already copied in this pass is reused, so shared references
				// stay shared; two lines pointing to the same Almacen get one copy. Otherwise
				// MakeCopyOf copies it, and a null Source gives null.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
					_tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				else
					_tmp.IdFamiliaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
				if (this.IdHistoricoFormulaSource != null && existingCopies.Contains(this.IdHistoricoFormulaSource))
					_tmp.IdHistoricoFormulaSource = existingCopies[this.IdHistoricoFormulaSource] as HistoricoFormula;
				else
					_tmp.IdHistoricoFormulaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdHistoricoFormulaSource, existingCopies) as HistoricoFormula;
				if (this.IdLineaOperacionFormulaSource != null && existingCopies.Contains(this.IdLineaOperacionFormulaSource))
					_tmp.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
				else
					_tmp.IdLineaOperacionFormulaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					_tmp.IdOperacionSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource))
					_tmp.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
				else
					_tmp.IdSubFamiliaSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = HistoricoLineaFormulaBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// The state is carried over last, after all column values and related objects.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion Clone
			
			#region Data Properties
			/// <summary>
			/// The inner Source properties only read and write their backing fields, with no
			/// copying or notification.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get	{ return _idSysAlmacenSource; }
				set	{ _idSysAlmacenSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get	{ return _idArticuloSource; }
				set	{ _idArticuloSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get	{ return _idFamiliaSource; }
				set	{ _idFamiliaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual global::Obvobex.Altrix.Model.HistoricoFormula IdHistoricoFormulaSource
			{
				get	{ return _idHistoricoFormulaSource; }
				set	{ _idHistoricoFormulaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
			{
				get	{ return _idLineaOperacionFormulaSource; }
				set	{ _idLineaOperacionFormulaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get	{ return _idOperacionSource; }
				set	{ _idOperacionSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Subfamilias IdSubFamiliaSource
			{
				get	{ return _idSubFamiliaSource; }
				set	{ _idSubFamiliaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get	{ return _idUnidadBaseSource; }
				set	{ _idUnidadBaseSource = value; }
			}
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// The outer EntityState property reads and writes through here, which is why the
				// state travels with the data object.
				get	{ return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added. It becomes Unchanged only through an explicit EntityState
			/// assignment, after which setters move it to Changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			/// <summary>
			/// Public fields hold the raw column values. Writing them directly bypasses events and
			/// state tracking, and Clone fills the snapshot and backup copies exactly that way.
			/// </summary>
			public System.Nullable<long> IdLineaFormula = default(System.Nullable<long>);
			public long IdHistoricoFormula = 0;
			public long IdSysFormula = 0;
			public string IdArticulo = null;
			public string IdLote = null;
			public decimal Unidades = 0.0m;
			/// <summary>
			/// IdUnidadBase starts as string.Empty, while the other string columns start null.
			/// </summary>
			public string IdUnidadBase = string.Empty;
			public string ObservacionesLinea = null;
			public int TipoArticuloFormula = 0;
			public System.Nullable<long> IdSysFormulaArticulo = default(System.Nullable<long>);
			public string Anotaciones = null;
			public System.Nullable<int> IdOperacion = default(System.Nullable<int>);
			public decimal UnidadesAgrupacion = 0.0m;
			public decimal UnidadesPorAgrupacion = 0.0m;
			public int TipoConsumo = 0;
			public System.Nullable<long> IdLineaOperacionFormula = default(System.Nullable<long>);
			public string IdFormula = null;
			public string IdFormulaArticulo = null;
			public System.Nullable<int> IdSysAlmacen = default(System.Nullable<int>);
			public int Orden = 0;
			public string IdFamilia = null;
			public string IdSubFamilia = null;
			public string ListaCategoriasArticulo = null;
			/// <summary>
			/// Related objects start null, and Clone skips them in that case.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;
			private Articulos _idArticuloSource = null;
			private Familias _idFamiliaSource = null;
			private HistoricoFormula _idHistoricoFormulaSource = null;
			private LineaOperacionFormula _idLineaOperacionFormulaSource = null;
			private Operacion _idOperacionSource = null;
			private Subfamilias _idSubFamiliaSource = null;
			private Unidades _idUnidadBaseSource = null;
			#endregion
		}
		#endregion HistoricoLineaFormulaEntityData

		#region CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion CancelAddNewEventHandler

		#region Methods
		/// <summary>
		/// Runs after ColumnChanged handlers. It reports to the parent TList only when events are
		/// not suppressed, no IEditableObject edit is open, and a parent is set. Changes made
		/// between BeginEdit and EndEdit are never reported by it.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
				return;
			if (inTxn)
				return;
			if (parentCollection != null)
			{
				// The cast matches the element type of the TList that owns this entity.
				parentCollection.EntityChanged(this as HistoricoLineaFormula);
			}
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(HistoricoLineaFormulaColumn column)
		{
			// This overload passes null as the value, so handlers cannot tell the old value when
			// it is used.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(HistoricoLineaFormulaColumn column)
		{
			// Same as above: handlers receive null instead of the new value.
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(HistoricoLineaFormulaColumn column, object value)
		{
			// SuppressEntityEvents turns off only the event. The setter still stores the value and
			// updates EntityState.
			if(SuppressEntityEvents)
				return;
			// Copying the delegate to a local before the null check means a handler removed
			// between the check and the call cannot cause a null call.
			HistoricoLineaFormulaEventHandler handler = ColumnChanging;
			if((handler != null))
				handler(this, new HistoricoLineaFormulaEventArgs(column, value));
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(HistoricoLineaFormulaColumn column, object value)
		{
			// When events are suppressed, both the ColumnChanged handlers and the
			// parent-collection notice are skipped.
			if(SuppressEntityEvents)
				return;
			HistoricoLineaFormulaEventHandler handler = ColumnChanged;
			if((handler != null))
				handler(this, new HistoricoLineaFormulaEventArgs(column, value));	
			// The collection hears about the change only after the instance handlers have run.
			OnEntityChanged();
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Constant false for this entity type.
				return false;
			}
		}

		/// <summary>
		/// Occurs when the addition/creation of a new row is canceled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised only when a caller invokes OnCancelAddNew; no member of this class calls it.
			// Suppression silences it like the column events.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. A second call before EndEdit keeps the
			// original backup, so CancelEdit returns to the state before the first call.
			if(!inTxn)
			{
				// Clone deep-copies the related objects too, so a related object without
				// ICloneable makes BeginEdit throw NotSupportedException before inTxn is set.
				backupData = entityData.Clone() as HistoricoLineaFormulaEntityData;			
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup replaces the live data wholesale, restoring column values, related
				// objects and EntityState together. No ColumnChanged or PropertyChanged events are
				// raised for the restored values.
				entityData = backupData;
				backupData = null;
				inTxn = false;			
				// A row added through binding and then cancelled is removed from its parent
				// collection. bindingIsNew itself is not reset here.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove(this as HistoricoLineaFormula);
				}
			}
		}
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// Dropping the backup commits the edits already written to entityData.
				backupData = null;
				// If IsDirty is set, a binding-new row becomes Added and a loaded Unchanged row
				// becomes Changed. A row that is not dirty keeps its state.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Cleared on every EndEdit, dirty or not, so a later CancelEdit no longer removes
				// the row from the collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Helper methods

		/// <summary>
		/// Gets a value indicating whether the value for a given column
		/// is different from what's in the database.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>True if the value is different.</returns>
		public bool IsPropertyChanged( HistoricoLineaFormulaColumn column )
		{
			// Without an accepted snapshot, nothing matches the database yet.
			if (_originalData == null)
				return true;
			// Compares the live value against the snapshot for one column. A column not listed
			// falls to default.
			switch(column)
			{	
				case HistoricoLineaFormulaColumn.IdHistoricoLineaFormula:
					// Example: after AcceptChanges with id 10, setting 11 makes this true, and
					// setting 10 again makes it false. Only the snapshot decides, not the history
					// of edits.
					return entityData.IdHistoricoLineaFormula != _originalData.IdHistoricoLineaFormula;
				case HistoricoLineaFormulaColumn.IdLineaFormula:
					// Lifted comparison: null against null is unchanged, while null against any
					// value is changed.
					return entityData.IdLineaFormula != _originalData.IdLineaFormula;
				case HistoricoLineaFormulaColumn.IdHistoricoFormula:
					return entityData.IdHistoricoFormula != _originalData.IdHistoricoFormula;
				case HistoricoLineaFormulaColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				case HistoricoLineaFormulaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case HistoricoLineaFormulaColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case HistoricoLineaFormulaColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case HistoricoLineaFormulaColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case HistoricoLineaFormulaColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case HistoricoLineaFormulaColumn.TipoArticuloFormula:
					return entityData.TipoArticuloFormula != _originalData.TipoArticuloFormula;
				case HistoricoLineaFormulaColumn.IdSysFormulaArticulo:
					return entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo;
				case HistoricoLineaFormulaColumn.Anotaciones:
					return entityData.Anotaciones != _originalData.Anotaciones;
				case HistoricoLineaFormulaColumn.IdOperacion:
					return entityData.IdOperacion != _originalData.IdOperacion;
				case HistoricoLineaFormulaColumn.UnidadesAgrupacion:
					return entityData.UnidadesAgrupacion != _originalData.UnidadesAgrupacion;
				case HistoricoLineaFormulaColumn.UnidadesPorAgrupacion:
					return entityData.UnidadesPorAgrupacion != _originalData.UnidadesPorAgrupacion;
				case HistoricoLineaFormulaColumn.TipoConsumo:
					return entityData.TipoConsumo != _originalData.TipoConsumo;
				case HistoricoLineaFormulaColumn.IdLineaOperacionFormula:
					return entityData.IdLineaOperacionFormula != _originalData.IdLineaOperacionFormula;
				case HistoricoLineaFormulaColumn.IdFormula:
					return entityData.IdFormula != _originalData.IdFormula;
				case HistoricoLineaFormulaColumn.IdFormulaArticulo:
					return entityData.IdFormulaArticulo != _originalData.IdFormulaArticulo;
				case HistoricoLineaFormulaColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case HistoricoLineaFormulaColumn.Orden:
					return entityData.Orden != _originalData.Orden;
				case HistoricoLineaFormulaColumn.IdFamilia:
					return entityData.IdFamilia != _originalData.IdFamilia;
				case HistoricoLineaFormulaColumn.IdSubFamilia:
					return entityData.IdSubFamilia != _originalData.IdSubFamilia;
				case HistoricoLineaFormulaColumn.ListaCategoriasArticulo:
					return entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo;
				default:
					// An unknown column reports false, even though every listed column would
					// report true before a snapshot exists.
					return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			// Without an accepted snapshot, nothing matches the database yet.
			if (_originalData == null)
				return true;
			// The || short-circuits, so once one column differs the rest are not compared. The
			// result matches asking IsPropertyChanged for each of the 24 columns.
			result = result || entityData.IdHistoricoLineaFormula != _originalData.IdHistoricoLineaFormula;
			result = result || entityData.IdLineaFormula != _originalData.IdLineaFormula;
			result = result || entityData.IdHistoricoFormula != _originalData.IdHistoricoFormula;
			result = result || entityData.IdSysFormula != _originalData.IdSysFormula;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			result = result || entityData.TipoArticuloFormula != _originalData.TipoArticuloFormula;
			result = result || entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo;
			result = result || entityData.Anotaciones != _originalData.Anotaciones;
			result = result || entityData.IdOperacion != _originalData.IdOperacion;
			result = result || entityData.UnidadesAgrupacion != _originalData.UnidadesAgrupacion;
			result = result || entityData.UnidadesPorAgrupacion != _originalData.UnidadesPorAgrupacion;
			result = result || entityData.TipoConsumo != _originalData.TipoConsumo;
			result = result || entityData.IdLineaOperacionFormula != _originalData.IdLineaOperacionFormula;
			result = result || entityData.IdFormula != _originalData.IdFormula;
			result = result || entityData.IdFormulaArticulo != _originalData.IdFormulaArticulo;
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result = result || entityData.Orden != _originalData.Orden;
			result = result || entityData.IdFamilia != _originalData.IdFamilia;
			result = result || entityData.IdSubFamilia != _originalData.IdSubFamilia;
			result = result || entityData.ListaCategoriasArticulo != _originalData.ListaCategoriasArticulo;
			// Related Source objects, EntityState and OriginalIdHistoricoLineaFormula are not part
			// of this comparison.
			return result;
		}
	
		#endregion
		
		/// <summary>
		/// Gets a shallow copy of the original entity instance.
		/// </summary>
		public HistoricoLineaFormula GetOriginalEntity()
		{
			// With a snapshot, builds a new Added entity from its 24 column values only; related
			// objects are not included. Without one, it falls back to Clone, which is a deep copy
			// of the current data.
			if(_originalData != null)
				return CreateHistoricoLineaFormula(_originalData.IdHistoricoLineaFormula, _originalData.IdLineaFormula, _originalData.IdHistoricoFormula, _originalData.IdSysFormula, _originalData.IdArticulo, _originalData.IdLote, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.ObservacionesLinea, _originalData.TipoArticuloFormula, _originalData.IdSysFormulaArticulo, _originalData.Anotaciones, _originalData.IdOperacion, _originalData.UnidadesAgrupacion, _originalData.UnidadesPorAgrupacion, _originalData.TipoConsumo, _originalData.IdLineaOperacionFormula, _originalData.IdFormula, _originalData.IdFormulaArticulo, _originalData.IdSysAlmacen, _originalData.Orden, _originalData.IdFamilia, _originalData.IdSubFamilia, _originalData.ListaCategoriasArticulo);
			else
				return (HistoricoLineaFormula)Clone();
		}
		
		/// <summary>
		/// Accepts the changes made to this Entity.
		/// The original data is now replaced with the current data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base work runs first and the snapshot is taken afterwards, so the snapshot holds
			// the data as the base call left it, including its EntityState.
			base.AcceptChanges();
			// Clearing first means that if Clone throws, no earlier snapshot is left behind.
			_originalData = null;
			// A clone, not a shared reference, so later edits to entityData do not reach the
			// snapshot.
			_originalData = (HistoricoLineaFormulaEntityData)entityData.Clone();
		}
		#region Cancel
		
		/// <summary>
		/// Cancels any changes made to the Entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Get an IEditableObject reference to this object
			IEditableObject obj = this as IEditableObject;
			
			// end any edit mode
			obj.CancelEdit();
			// CancelEdit above has already restored any open edit backup. The data is then
			// replaced again from the snapshot, so the values in that edit backup do not survive.
			entityData = null;
			if(_originalData != null)
			{
				// Cloning leaves the snapshot itself untouched, so CancelChanges can be called
				// repeatedly with the same result.
				entityData = (HistoricoLineaFormulaEntityData)_originalData.Clone();
			}
			else
			{
				// With no snapshot, every column resets to its default and EntityState becomes
				// Added.
				entityData = new HistoricoLineaFormulaEntityData();
			}
		}
		#endregion Cancel

		#region Equality
		/// <summary>
		/// Determines whether the specified object has the same values as this instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>True if the values are equal.</returns>
		public override bool Equals(object Object1)
		{
			// Only another HistoricoLineaFormulaBase can be equal; null and DBNull.Value give
			// false. The comparison is by value through ValueEquals, so two separate instances
			// with the same 24 columns are equal.
			if (Object1 != null && Object1 != (object)DBNull.Value && Object1 is HistoricoLineaFormulaBase)
				return ValueEquals(this, (HistoricoLineaFormulaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function built from the values of this instance.
		/// </summary>
		/// <returns>A hash code.</returns>
		public override int GetHashCode()
		{
			// XOR of the per-column hashes, with nulls hashed as the empty string, so entities
			// equal under ValueEquals get equal hashes. The hash follows the current values, so an
			// entity must not be edited while it is a key in a Hashtable such as the
			// existingCopies map in Copy.
			return this.IdHistoricoLineaFormula.GetHashCode() ^ 
				((this.IdLineaFormula == null) ? string.Empty : this.IdLineaFormula.ToString()).GetHashCode() ^ 
				this.IdHistoricoFormula.GetHashCode() ^ 
				this.IdSysFormula.GetHashCode() ^ 
				((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ 
				((this.IdLote == null) ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
				this.Unidades.GetHashCode() ^ 
				((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
				((this.ObservacionesLinea == null) ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^ 
				this.TipoArticuloFormula.GetHashCode() ^ 
				((this.IdSysFormulaArticulo == null) ? string.Empty : this.IdSysFormulaArticulo.ToString()).GetHashCode() ^ 
				((this.Anotaciones == null) ? string.Empty : this.Anotaciones.ToString()).GetHashCode() ^ 
				((this.IdOperacion == null) ? string.Empty : this.IdOperacion.ToString()).GetHashCode() ^ 
				this.UnidadesAgrupacion.GetHashCode() ^ 
				this.UnidadesPorAgrupacion.GetHashCode() ^ 
				this.TipoConsumo.GetHashCode() ^ 
				((this.IdLineaOperacionFormula == null) ? string.Empty : this.IdLineaOperacionFormula.ToString()).GetHashCode() ^ 
				((this.IdFormula == null) ? string.Empty : this.IdFormula.ToString()).GetHashCode() ^ 
				((this.IdFormulaArticulo == null) ? string.Empty : this.IdFormulaArticulo.ToString()).GetHashCode() ^ 
				((this.IdSysAlmacen == null) ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
				this.Orden.GetHashCode() ^ 
				((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode() ^ 
				((this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString()).GetHashCode() ^ 
				((this.ListaCategoriasArticulo == null) ? string.Empty : this.ListaCategoriasArticulo.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified entity has the same values as this instance.
		/// </summary>
		/// <param name="toObject">The entity to compare.</param>
		/// <returns>True if the values are equal.</returns>
		public virtual bool Equals(HistoricoLineaFormulaBase toObject)
		{
			// A null argument is unequal here, while the static ValueEquals treats two nulls as
			// equal.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities have the same values.
		/// </summary>
		/// <param name="Object1">The first entity.</param>
		/// <param name="Object2">The second entity.</param>
		/// <returns>True if the values are equal.</returns>
		public static bool ValueEquals(HistoricoLineaFormulaBase Object1, HistoricoLineaFormulaBase Object2)
		{
			// Two nulls are equal, and exactly one null (the XOR) is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			// The checks keep going after a mismatch, and equal only ever turns false. The result
			// is therefore the AND of all 24 column comparisons.
			if (Object1.IdHistoricoLineaFormula != Object2.IdHistoricoLineaFormula)
				equal = false;
			// Pattern for nullables and strings: if both have a value they are compared, if
			// exactly one is null they are unequal, and if both are null they fall through as
			// equal.
			if (Object1.IdLineaFormula.HasValue && Object2.IdLineaFormula.HasValue)
			{
				if (Object1.IdLineaFormula != Object2.IdLineaFormula)
					equal = false;
			}
			else if (Object1.IdLineaFormula == null ^ Object2.IdLineaFormula == null)
			{
				equal = false;
			}
			if (Object1.IdHistoricoFormula != Object2.IdHistoricoFormula)
				equal = false;
			if (Object1.IdSysFormula != Object2.IdSysFormula)
				equal = false;
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo)
					equal = false;
			}
			else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{
				equal = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote)
					equal = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades)
				equal = false;
			// Plain == already treats two nulls as equal and one null as unequal, giving the same
			// result as the guarded form used for the other strings.
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
					equal = false;
			}
			else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
			{
				equal = false;
			}
			if (Object1.TipoArticuloFormula != Object2.TipoArticuloFormula)
				equal = false;
			if (Object1.IdSysFormulaArticulo.HasValue && Object2.IdSysFormulaArticulo.HasValue)
			{
				if (Object1.IdSysFormulaArticulo != Object2.IdSysFormulaArticulo)
					equal = false;
			}
			else if (Object1.IdSysFormulaArticulo == null ^ Object2.IdSysFormulaArticulo == null)
			{
				equal = false;
			}
			if (Object1.Anotaciones != null && Object2.Anotaciones != null)
			{
				if (Object1.Anotaciones != Object2.Anotaciones)
					equal = false;
			}
			else if (Object1.Anotaciones == null ^ Object2.Anotaciones == null)
			{
				equal = false;
			}
			if (Object1.IdOperacion.HasValue && Object2.IdOperacion.HasValue)
			{
				if (Object1.IdOperacion != Object2.IdOperacion)
					equal = false;
			}
			else if (Object1.IdOperacion == null ^ Object2.IdOperacion == null)
			{
				equal = false;
			}
			if (Object1.UnidadesAgrupacion != Object2.UnidadesAgrupacion)
				equal = false;
			if (Object1.UnidadesPorAgrupacion != Object2.UnidadesPorAgrupacion)
				equal = false;
			if (Object1.TipoConsumo != Object2.TipoConsumo)
				equal = false;
			if (Object1.IdLineaOperacionFormula.HasValue && Object2.IdLineaOperacionFormula.HasValue)
			{
				if (Object1.IdLineaOperacionFormula != Object2.IdLineaOperacionFormula)
					equal = false;
			}
			else if (Object1.IdLineaOperacionFormula == null ^ Object2.IdLineaOperacionFormula == null)
			{
				equal = false;
			}
			if (Object1.IdFormula != null && Object2.IdFormula != null)
			{
				if (Object1.IdFormula != Object2.IdFormula)
					equal = false;
			}
			else if (Object1.IdFormula == null ^ Object2.IdFormula == null)
			{
				equal = false;
			}
			if (Object1.IdFormulaArticulo != null && Object2.IdFormulaArticulo != null)
			{
				if (Object1.IdFormulaArticulo != Object2.IdFormulaArticulo)
					equal = false;
			}
			else if (Object1.IdFormulaArticulo == null ^ Object2.IdFormulaArticulo == null)
			{
				equal = false;
			}
			if (Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
					equal = false;
			}
			else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)
			{
				equal = false;
			}
			if (Object1.Orden != Object2.Orden)
				equal = false;
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia)
					equal = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				equal = false;
			}
			if (Object1.IdSubFamilia != null && Object2.IdSubFamilia != null)
			{
				if (Object1.IdSubFamilia != Object2.IdSubFamilia)
					equal = false;
			}
			else if (Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null)
			{
				equal = false;
			}
			if (Object1.ListaCategoriasArticulo != null && Object2.ListaCategoriasArticulo != null)
			{
				if (Object1.ListaCategoriasArticulo != Object2.ListaCategoriasArticulo)
					equal = false;
			}
			else if (Object1.ListaCategoriasArticulo == null ^ Object2.ListaCategoriasArticulo == null)
			{
				equal = false;
			}
			// Related Source objects and EntityState do not affect equality.
			return equal;
		}
		#endregion Equality
		
		/// <summary>
		/// Copies this instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		protected virtual HistoricoLineaFormula Copy(IDictionary existingCopies)
		{
			// With no map given, this starts a new copy pass with its own map.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			HistoricoLineaFormula copy = new HistoricoLineaFormula();
			// This entity is registered before its related objects are copied, so a related object
			// that refers back to it can reuse this copy instead of recursing. Lookups use Equals
			// and GetHashCode, so a different instance with equal values counts as already
			// registered, and the new copy is then not added.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Suppressing events keeps the assignments below from raising ColumnChanging or
			// ColumnChanged or notifying any collection.
			copy.SuppressEntityEvents = true;
			copy.IdHistoricoLineaFormula = this.IdHistoricoLineaFormula;
			// The original id is copied, but the original snapshot is not, so the copy starts with
			// a null OriginalData.
			copy.OriginalIdHistoricoLineaFormula = this.OriginalIdHistoricoLineaFormula;
			copy.IdLineaFormula = this.IdLineaFormula;
			copy.IdHistoricoFormula = this.IdHistoricoFormula;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.TipoArticuloFormula = this.TipoArticuloFormula;
			copy.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			copy.Anotaciones = this.Anotaciones;
			copy.IdOperacion = this.IdOperacion;
			copy.UnidadesAgrupacion = this.UnidadesAgrupacion;
			copy.UnidadesPorAgrupacion = this.UnidadesPorAgrupacion;
			copy.TipoConsumo = this.TipoConsumo;
			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			copy.IdFormula = this.IdFormula;
			copy.IdFormulaArticulo = this.IdFormulaArticulo;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.Orden = this.Orden;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.ListaCategoriasArticulo = this.ListaCategoriasArticulo;
			// The same reuse-or-copy step as in the data object's Clone, sharing one map across
			// the whole pass.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
				copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
			else
				copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			if (this.IdHistoricoFormulaSource != null && existingCopies.Contains(this.IdHistoricoFormulaSource))
				copy.IdHistoricoFormulaSource = existingCopies[this.IdHistoricoFormulaSource] as HistoricoFormula;
			else
				copy.IdHistoricoFormulaSource = MakeCopyOf(this.IdHistoricoFormulaSource, existingCopies) as HistoricoFormula;
			if (this.IdLineaOperacionFormulaSource != null && existingCopies.Contains(this.IdLineaOperacionFormulaSource))
				copy.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
			else
				copy.IdLineaOperacionFormulaSource = MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else
				copy.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource))
				copy.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
			else
				copy.IdSubFamiliaSource = MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Custom fields held by the base class are carried over by key name through
			// SetPropertyValue.
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is set last, after all setters, so the copy ends with exactly the source's
			// state.
			copy.EntityState = this.EntityState;
			// Events are re-enabled so the copy behaves normally once returned.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public virtual HistoricoLineaFormula Copy()
		{
			// Each call starts with a fresh map.
			return this.Copy(null);
		}
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public object Clone()
		{
			// This is the ICloneable entry point; the result is the deep copy built by Copy,
			// returned as object.
			return this.Copy(null);
		}
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, which is how an absent related object stays absent.
			if(x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Any other non-null object is rejected with NotSupportedException rather than being
			// shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of this object via the ICLoneableExtensions
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// The caller's map is passed on, so copies made by an outer pass are reused.
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			// ICloneableEx is tried first so the shared map of existing copies is passed down.
			// Plain ICloneable objects are cloned without the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual HistoricoLineaFormula DeepCopy()
		{
			// Delegates to EntityHelper.Clone with the concrete type instead of using Copy.
			return EntityHelper.Clone<HistoricoLineaFormula>(this as Obvobex.Altrix.Model.HistoricoLineaFormula);
		}

		#region ToString Methods
		/// <summary>
		/// Return property values in string format
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// Argument 24 is the newline and 25 the runtime type. The output starts with the type
			// name, followed by one dash-prefixed line per column such as Unidades: 5. Nulls print
			// as nothing, and the invariant culture keeps a dot as the decimal separator.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{25}{24}- IdHistoricoLineaFormula: {0}{24}- IdLineaFormula: {1}{24}- IdHistoricoFormula: {2}{24}- IdSysFormula: {3}{24}- IdArticulo: {4}{24}- IdLote: {5}{24}- Unidades: {6}{24}- IdUnidadBase: {7}{24}- ObservacionesLinea: {8}{24}- TipoArticuloFormula: {9}{24}- IdSysFormulaArticulo: {10}{24}- Anotaciones: {11}{24}- IdOperacion: {12}{24}- UnidadesAgrupacion: {13}{24}- UnidadesPorAgrupacion: {14}{24}- TipoConsumo: {15}{24}- IdLineaOperacionFormula: {16}{24}- IdFormula: {17}{24}- IdFormulaArticulo: {18}{24}- IdSysAlmacen: {19}{24}- Orden: {20}{24}- IdFamilia: {21}{24}- IdSubFamilia: {22}{24}- ListaCategoriasArticulo: {23}{24}", 
				this.IdHistoricoLineaFormula, this.IdLineaFormula, this.IdHistoricoFormula, this.IdSysFormula, this.IdArticulo, this.IdLote, this.Unidades, this.IdUnidadBase, this.ObservacionesLinea, this.TipoArticuloFormula, this.IdSysFormulaArticulo, this.Anotaciones, this.IdOperacion, this.UnidadesAgrupacion, this.UnidadesPorAgrupacion, this.TipoConsumo, this.IdLineaOperacionFormula, this.IdFormula, this.IdFormulaArticulo, this.IdSysAlmacen, this.Orden, this.IdFamilia, this.IdSubFamilia, this.ListaCategoriasArticulo, System.Environment.NewLine, this.GetType());
		}
		#endregion

		/// <summary>
		/// Validates all rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each rule names a property and a display label, and the number is the maximum
			// length, for example 20 characters for IdArticulo.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			// IdUnidadBase is the only column with a NotNull rule, and it also has a 10-character
			// limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Anotaciones", "Anotaciones", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormula", "Id Formula", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormulaArticulo", "Id Formula Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ListaCategoriasArticulo", "Lista Categorias Articulo", 255));
			
			// The static event runs after this class's rules, for every instance, and handlers
			// receive this entity. Because the event is static, a subscriber stays attached for
			// all instances until it unsubscribes.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region TableName and TableColumns

		/// <summary>
		/// Table Name
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]
		public override string TableName
		{
			// The same text is used as the prefix of EntityTrackingKey.
			get { return "HistoricoLineaFormula"; }
		}

		/// <summary>
		/// Columns
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each read, so a caller can change it without
				// affecting others. The order matches the column order used in ToString and the
				// constructor.
				return new string[]
				{
					"IdHistoricoLineaFormula",
					"IdLineaFormula",
					"IdHistoricoFormula",
					"IdSysFormula",
					"IdArticulo",
					"IdLote",
					"Unidades",
					"IdUnidadBase",
					"ObservacionesLinea",
					"TipoArticuloFormula",
					"IdSysFormulaArticulo",
					"Anotaciones",
					"IdOperacion",
					"UnidadesAgrupacion",
					"UnidadesPorAgrupacion",
					"TipoConsumo",
					"IdLineaOperacionFormula",
					"IdFormula",
					"IdFormulaArticulo",
					"IdSysAlmacen",
					"Orden",
					"IdFamilia",
					"IdSubFamilia",
					"ListaCategoriasArticulo",
				};
			}
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when [disposed].
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before the Disposed event, so handlers see the entity
			// already detached, and later changes notify no collection.
			parentCollection = null;
			Dispose(true);
			// Finalization is suppressed after the managed cleanup has run.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		/// Indicates whether this instance is being disposed, 
		/// or is being finalized by the Garbage Collector.</param>
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false, nothing is raised.
			if (disposing)
			{
				System.EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the Entity Id for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual HistoricoLineaFormulaKey EntityId
		{
			get
			{
				// The first read builds the key from this entity, and the same key object is
				// returned afterwards.
				if(_entityId == null)
				{
					_entityId = new HistoricoLineaFormulaKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity. Assigning null clears it, and the
				// next read builds a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the EntityState for this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				// The state is read from entityData, so it follows the data object through
				// BeginEdit, CancelEdit and CancelChanges.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id, for example HistoricoLineaFormula|42. Later id changes
				// do not alter the cached key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("HistoricoLineaFormula").Append("|").Append( this.IdHistoricoLineaFormula.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and the current key is kept.
				if (value != null)
				entityTrackingKey = value;
			}
		}
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection  
		{
			get { return parentCollection; }
			// The as cast turns any object that is not a TList<HistoricoLineaFormula> into null,
			// which detaches the entity.
			set { parentCollection = value as TList<HistoricoLineaFormula>; }
		}
		
		#endregion
	}
}
