/*
 * Holds one Estimacion record's column values in a nested data object and tracks how they change.
 * Every column setter follows the same path: it skips an unchanged value, raises ColumnChanging
 * with the old value, stores the new one, promotes Unchanged to Changed, raises ColumnChanged
 * (which also notifies an owning list) and then raises a property-changed notification. Three
 * copies of the data object are in play. The live one is always present. An edit backup is taken
 * by IEditableObject.BeginEdit and is either dropped by EndEdit or put back by CancelEdit. An
 * original snapshot is taken by AcceptChanges, and CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity restore from or compare against it. Copying walks
 * referenced entities and child lists through a shared dictionary, so an object reached twice is
 * copied once, while equality, hashing and ToString are computed from the sixteen column values.
 */
#region Using Directives
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel.Design;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the 'abstract' class for the Entity Object 'Estimacion'.
	///		This does NOT include properties for one-to-many relationships.  You will need
	///		to use the Estimacion Entity for that.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class EstimacionBase : Obvobex.Altrix.Model.EntityBase, IEstimacion, Obvobex.Altrix.Model.IEntityId<EstimacionKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values, EntityState, related-entity references and child lists all sit in
		/// this one object. Replacing it, as CancelEdit and CancelChanges do, swaps every one of
		/// them at once, including the entity state.
		/// </summary>
		private EstimacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until the first call. While it is null,
		/// IsPropertyChanged and HasDataChanged report true, CancelChanges falls back to a fresh
		/// data object, and GetOriginalEntity returns a copy of the current entity.
		/// </summary>
		private EstimacionEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by the first BeginEdit of an edit session and put back by
		/// CancelEdit; it is null outside a session.
		/// </summary>
		private EstimacionEntityData backupData;
		
		/// <summary>
		/// Filled by the EntityTrackingKey getter on first read and reused afterwards; null means
		/// it has not been built yet.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, set through ParentCollection. Because it is NonSerialized, a deserialized
		/// entity has no owner until one is assigned again.
		/// </summary>
		[NonSerialized] private TList<Estimacion> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter; the IdSysEstimacion setter writes into it so the
		/// key follows the primary-key column.
		/// </summary>
		private Obvobex.Altrix.Model.EstimacionKey _entityId;        
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not forward column changes to the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		//Static events raised by all instances of this type
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		
		#region Events
		//instance events, one for every property that will raise on change
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.EstimacionEventHandler ColumnChanging;
		/// <summary>
		/// ColumnChanged carries the value just stored, while ColumnChanging above carries the
		/// value being replaced. Both are NonSerialized, so their handlers do not travel with a
		/// serialized entity.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.EstimacionEventHandler ColumnChanged;
		#endregion		

		#region Non-Default Constructors
		/// <summary>
		/// Create an instance of Estimacion using the default constructor.
		/// </summary>
		/// <returns>Estimacion</returns>
		public EstimacionBase()
		{
			// A fresh data object starts with EntityState Added, empty strings for TipoDocumento
			// and IdUnidadBase, null for the other strings and nullable columns, DateTime.MinValue
			// for both dates, and zero for the plain numbers.
			entityData = new EstimacionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Create an instance of Estimacion.
		/// </summary>
		/// <returns>Estimacion</returns>
		public EstimacionBase(Int64 _idSysEstimacion, Nullable<Int64> _idEstimacionPadre, String _tipoDocumento, String _idDocumento, Nullable<Int64> _idDocumentoItem, String _tipoItemEstimable, String _idItemEstimable, DateTime _fechaInicioEstimacion, DateTime _fechaFinEstimacion, Int32 _periodoRecurrencia, Int32 _tipoPropiedad, String _idUnidadBase, Decimal _unidadesEstimadas, Nullable<Decimal> _precio, Nullable<Int64> _idSysEmpresa, Nullable<Int32> _idDominioUnidad)
		{
			// The values pass through the public setters rather than into entityData directly.
			// Each value that differs from the default raises the column events, and a non-zero
			// IdSysEstimacion also updates EntityId. A value equal to the default, such as 0 for
			// PeriodoRecurrencia, takes the setter's early return and raises nothing.
			entityData = new EstimacionEntityData();
			backupData = null;

			this.IdSysEstimacion = _idSysEstimacion;
			this.IdEstimacionPadre = _idEstimacionPadre;
			this.TipoDocumento = _tipoDocumento;
			this.IdDocumento = _idDocumento;
			this.IdDocumentoItem = _idDocumentoItem;
			this.TipoItemEstimable = _tipoItemEstimable;
			this.IdItemEstimable = _idItemEstimable;
			this.FechaInicioEstimacion = _fechaInicioEstimacion;
			this.FechaFinEstimacion = _fechaFinEstimacion;
			this.PeriodoRecurrencia = _periodoRecurrencia;
			this.TipoPropiedad = _tipoPropiedad;
			this.IdUnidadBase = _idUnidadBase;
			this.UnidadesEstimadas = _unidadesEstimadas;
			this.Precio = _precio;
    		this.IdSysEmpresa = _idSysEmpresa;
    		this.IdDominioUnidad = _idDominioUnidad;
		}
		
		/// <summary>
		/// Create an instance of Estimacion and makes it an Added Entity, so that when you call the Update()
		/// method of the DataRepository, the record will be inserted.
		/// </summary>
		/// <returns>Estimacion</returns>
		public static Estimacion CreateEstimacion(Int64 _idSysEstimacion, Nullable<Int64> _idEstimacionPadre, String _tipoDocumento, String _idDocumento, Nullable<Int64> _idDocumentoItem, String _tipoItemEstimable, String _idItemEstimable, DateTime _fechaInicioEstimacion, DateTime _fechaFinEstimacion, Int32 _periodoRecurrencia, Int32 _tipoPropiedad, String _idUnidadBase, Decimal _unidadesEstimadas, Nullable<Decimal> _precio, Nullable<Int64> _idSysEmpresa, Nullable<Int32> _idDominioUnidad)
		{
			// The entity is built with the parameterless constructor and filled through the
			// setters. The setters only turn Unchanged into Changed, so the instance keeps the
			// state it was created with rather than being marked Changed by these assignments.
			Estimacion newEstimacion = new Estimacion();
			newEstimacion.IdSysEstimacion = _idSysEstimacion;
			newEstimacion.IdEstimacionPadre = _idEstimacionPadre;
			newEstimacion.TipoDocumento = _tipoDocumento;
			newEstimacion.IdDocumento = _idDocumento;
			newEstimacion.IdDocumentoItem = _idDocumentoItem;
			newEstimacion.TipoItemEstimable = _tipoItemEstimable;
			newEstimacion.IdItemEstimable = _idItemEstimable;
			newEstimacion.FechaInicioEstimacion = _fechaInicioEstimacion;
			newEstimacion.FechaFinEstimacion = _fechaFinEstimacion;
			newEstimacion.PeriodoRecurrencia = _periodoRecurrencia;
			newEstimacion.TipoPropiedad = _tipoPropiedad;
			newEstimacion.IdUnidadBase = _idUnidadBase;
			newEstimacion.UnidadesEstimadas = _unidadesEstimadas;
			newEstimacion.Precio = _precio;
    		newEstimacion.IdSysEmpresa = _idSysEmpresa;
    		newEstimacion.IdDominioUnidad = _idDominioUnidad;
			return newEstimacion;
		}
		#endregion Non-Default Constructors

		#region Public Properties
		/// <value>This type is bigint.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Int64 IdSysEstimacion
		{
			get
			{
				return entityData.IdSysEstimacion;
			}
			
			set
			{
				// The early return keeps a same-value assignment from raising any event or
				// touching EntityState; for example, setting 5 when the column already holds 5
				// does nothing at all.
				if (entityData.IdSysEstimacion == value)
					return;
				
				// ColumnChanging fires before the store and carries the old value, so its handlers
				// still see the entity as it was.
				OnColumnChanging(EstimacionColumn.IdSysEstimacion, entityData.IdSysEstimacion);
				entityData.IdSysEstimacion = value;
				// Keeps the key object in step with the primary-key column, and reading EntityId
				// here creates it if needed. EntityTrackingKey is not rebuilt, so once read it
				// keeps the id it was built from.
				EntityId.IdSysEstimacion = value;
			// Only Unchanged is promoted. Added and any other state are left alone, so a new
			// entity stays Added no matter how many columns are set.
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// ColumnChanged carries the new value, and through OnColumnChanged it also lets
				// the parent collection hear of the change.
				OnColumnChanged(EstimacionColumn.IdSysEstimacion, entityData.IdSysEstimacion);
				// Raised last, after the state update and the column events, so property listeners
				// observe the final state.
				OnPropertyChanged("IdSysEstimacion");
			}
			
		}
		
		/// <summary>
		///		Original .IdSysEstimacion property when Entity was first loaded 
		///     or updated via a Save.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual Int64 OriginalIdSysEstimacion
		{
			get
			{
				// Kept apart from IdSysEstimacion and never updated by its setter. Copy and both
				// data-object clones carry it across explicitly.
				return entityData.OriginalIdSysEstimacion;
			}
						
			set
			{
				// A plain store that raises no events and leaves EntityState unchanged.
				entityData.OriginalIdSysEstimacion = value;
			}
		}
		
		/// <value>This type is bigint.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<Int64> IdEstimacionPadre
		{
			get
			{
				return entityData.IdEstimacionPadre;
			}
			
			set
			{
				// The lifted == on Nullable<Int64> treats two nulls as equal, so assigning null to
				// a column that is already null returns early.
				if (entityData.IdEstimacionPadre == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdEstimacionPadre, entityData.IdEstimacionPadre);
				entityData.IdEstimacionPadre = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdEstimacionPadre, entityData.IdEstimacionPadre);
				OnPropertyChanged("IdEstimacionPadre");
			}
			
		}
		
		/// <value>This type is varchar.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual String TipoDocumento
		{
			get
			{
				return entityData.TipoDocumento;
			}
			
			set
			{
				// String == compares contents, so an equal string built elsewhere is still a
				// no-op. The column starts as an empty string, and the validation rules require it
				// to be non-null and at most 2 characters long.
				if (entityData.TipoDocumento == value)
					return;
				
				OnColumnChanging(EstimacionColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
			
		}
		
		/// <value>This type is varchar.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual String IdDocumento
		{
			get
			{
				return entityData.IdDocumento;
			}
			
			set
			{
				// This column starts as null, unlike TipoDocumento, and validation only caps its
				// length at 30 characters.
				if (entityData.IdDocumento == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
			
		}
		
		/// <value>This type is bigint.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<Int64> IdDocumentoItem
		{
			get
			{
				return entityData.IdDocumentoItem;
			}
			
			set
			{
				// Comparing a number with null is unequal, so both filling and clearing this
				// column go through the full change path.
				if (entityData.IdDocumentoItem == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdDocumentoItem, entityData.IdDocumentoItem);
				entityData.IdDocumentoItem = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdDocumentoItem, entityData.IdDocumentoItem);
				OnPropertyChanged("IdDocumentoItem");
			}
			
		}
		
		/// <value>This type is varchar.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual String TipoItemEstimable
		{
			get
			{
				return entityData.TipoItemEstimable;
			}
			
			set
			{
				// Validation allows null here, which is the default, and caps the length at 2
				// characters.
				if (entityData.TipoItemEstimable == value)
					return;
				
				OnColumnChanging(EstimacionColumn.TipoItemEstimable, entityData.TipoItemEstimable);
				entityData.TipoItemEstimable = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.TipoItemEstimable, entityData.TipoItemEstimable);
				OnPropertyChanged("TipoItemEstimable");
			}
			
		}
		
		/// <value>This type is varchar.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual String IdItemEstimable
		{
			get
			{
				return entityData.IdItemEstimable;
			}
			
			set
			{
				// Validation caps this column at 25 characters and allows null.
				if (entityData.IdItemEstimable == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdItemEstimable, entityData.IdItemEstimable);
				entityData.IdItemEstimable = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdItemEstimable, entityData.IdItemEstimable);
				OnPropertyChanged("IdItemEstimable");
			}
			
		}
		
		/// <value>This type is datetime.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime FechaInicioEstimacion
		{
			get
			{
				return entityData.FechaInicioEstimacion;
			}
			
			set
			{
				// DateTime equality compares ticks only, so two values that differ just in Kind
				// count as equal and take the early return.
				if (entityData.FechaInicioEstimacion == value)
					return;
				
				OnColumnChanging(EstimacionColumn.FechaInicioEstimacion, entityData.FechaInicioEstimacion);
				entityData.FechaInicioEstimacion = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.FechaInicioEstimacion, entityData.FechaInicioEstimacion);
				OnPropertyChanged("FechaInicioEstimacion");
			}
			
		}
		
		/// <value>This type is datetime.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime FechaFinEstimacion
		{
			get
			{
				// Both date columns default to DateTime.MinValue in a fresh data object, so an
				// unset date reads as that value rather than as null.
				return entityData.FechaFinEstimacion;
			}
			
			set
			{
				if (entityData.FechaFinEstimacion == value)
					return;
				
				OnColumnChanging(EstimacionColumn.FechaFinEstimacion, entityData.FechaFinEstimacion);
				entityData.FechaFinEstimacion = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.FechaFinEstimacion, entityData.FechaFinEstimacion);
				OnPropertyChanged("FechaFinEstimacion");
			}
			
		}
		
		/// <value>This type is int.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Int32 PeriodoRecurrencia
		{
			get
			{
				return entityData.PeriodoRecurrencia;
			}
			
			set
			{
				// A fresh data object holds 0 here, so setting 0 on a new entity returns early
				// with no events and no state change.
				if (entityData.PeriodoRecurrencia == value)
					return;
				
				OnColumnChanging(EstimacionColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				entityData.PeriodoRecurrencia = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				OnPropertyChanged("PeriodoRecurrencia");
			}
			
		}
		
		/// <value>This type is int.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Int32 TipoPropiedad
		{
			get
			{
				return entityData.TipoPropiedad;
			}
			
			set
			{
				// Like PeriodoRecurrencia, this column starts at 0, and only a different value
				// raises the column events.
				if (entityData.TipoPropiedad == value)
					return;
				
				OnColumnChanging(EstimacionColumn.TipoPropiedad, entityData.TipoPropiedad);
				entityData.TipoPropiedad = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.TipoPropiedad, entityData.TipoPropiedad);
				OnPropertyChanged("TipoPropiedad");
			}
			
		}
		
		/// <value>This type is varchar.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				// This column starts as an empty string, and validation requires it to be non-null
				// and at most 10 characters long.
				if (entityData.IdUnidadBase == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
			
		}
		
		/// <value>This type is decimal.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Decimal UnidadesEstimadas
		{
			get
			{
				return entityData.UnidadesEstimadas;
			}
			
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 1.00M when the column
				// holds 1.0M takes the early return.
				if (entityData.UnidadesEstimadas == value)
					return;
				
				OnColumnChanging(EstimacionColumn.UnidadesEstimadas, entityData.UnidadesEstimadas);
				entityData.UnidadesEstimadas = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.UnidadesEstimadas, entityData.UnidadesEstimadas);
				OnPropertyChanged("UnidadesEstimadas");
			}
			
		}
		
		/// <value>This type is decimal.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<Decimal> Precio
		{
			get
			{
				return entityData.Precio;
			}
			
			set
			{
				// With the lifted comparison, null against a number is unequal, so giving a price
				// to a null column, or clearing a set one, always raises the events.
				if (entityData.Precio == value)
					return;
				
				OnColumnChanging(EstimacionColumn.Precio, entityData.Precio);
				entityData.Precio = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.Precio, entityData.Precio);
				OnPropertyChanged("Precio");
			}
			
		}
		
		/// <value>This type is bigint.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<Int64> IdSysEmpresa
		{
			get
			{
				return entityData.IdSysEmpresa;
			}
			
			set
			{
				// Changing this id does not touch IdSysEmpresaSource; the id and the referenced
				// object are stored independently.
				if (entityData.IdSysEmpresa == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
			
		}
		
		/// <value>This type is int.</value>
		[global::System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<Int32> IdDominioUnidad
		{
			get
			{
				return entityData.IdDominioUnidad;
			}
			
			set
			{
				// IdDominioUnidadSource is not updated when this id changes, and setting the
				// reference does not change this id either.
				if (entityData.IdDominioUnidad == value)
					return;
				
				OnColumnChanging(EstimacionColumn.IdDominioUnidad, entityData.IdDominioUnidad);
				entityData.IdDominioUnidad = value;
			if( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(EstimacionColumn.IdDominioUnidad, entityData.IdDominioUnidad);
				OnPropertyChanged("IdDominioUnidad");
			}
			
		}
		
		/// <summary>
		///		Referenced DominioUnidad.IdDominioUnidad
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual DominioUnidad IdDominioUnidadSource
		{
			get
			{
				return entityData.IdDominioUnidadSource;
			}
			
			set
			{
				// Reference properties store straight into entityData with no column events and no
				// change to EntityState.
				entityData.IdDominioUnidadSource = value;
			}
		}
		
		/// <summary>
		///		Referenced Empresas.IdSysEmpresa
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get
			{
				return entityData.IdSysEmpresaSource;
			}
			
			set
			{
				entityData.IdSysEmpresaSource = value;
			}
		}
		
		/// <summary>
		///		Referenced Estimacion.IdSysEstimacion
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Estimacion IdEstimacionPadreSource
		{
			get
			{
				return entityData.IdEstimacionPadreSource;
			}
			
			set
			{
				// Refers to the parent Estimacion. Copy resolves it through the shared dictionary,
				// so a parent that has already been copied is reused rather than copied again.
				entityData.IdEstimacionPadreSource = value;
			}
		}
		
		/// <summary>
		///		Referenced Unidades.IdUnidadBase
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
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

		/// <summary>
		///		One to many collection for Estimacion.IdEstimacionPadre.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Estimacion> EstimacionCollection
		{
			// The data object creates an empty list on first read, so this getter never returns
			// null. Assigning null only makes the next read create a fresh empty list.
			get { return entityData.EstimacionCollection; }
			set { entityData.EstimacionCollection = value; }
		}

		/// <summary>
		///		One to many collection for LineaEstimacion.IdSysEstimacion.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEstimacion> LineaEstimacionCollection
		{
			// Behaves like EstimacionCollection: the list is lazily created, and a null assignment
			// is replaced by a new empty list on the next read.
			get { return entityData.LineaEstimacionCollection; }
			set { entityData.LineaEstimacionCollection = value; }
		}
		
		#endregion

		/// <summary>
		/// Adds all the validation rules for the Estimacion object.
		/// </summary>
		protected override void AddValidationRules() {
		
			// Rules are keyed by property name and a display label. TipoDocumento and IdUnidadBase
			// are the only columns checked for null; the other string columns are checked only for
			// length.
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			// The limit is 2 characters, so a three-character TipoDocumento breaks this rule while
			// an empty one passes it.
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
				
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
				
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoItemEstimable", "Tipo Item Estimable", 2));
				
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdItemEstimable", "Id Item Estimable", 25));
				
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull), 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength), 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));

			// After the built-in rules, the static hook lets other code add its own rules. Because
			// the event is static, one subscription applies to every instance whose
			// AddValidationRules runs while that subscription exists.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		
		#region Data Properties
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "Estimacion"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			// A new array is built on each read, so a caller that changes it affects no one else.
			// The order matches the constructor, ToString and ValueEquals.
			get { return new string[] { "IdSysEstimacion", "IdEstimacionPadre", "TipoDocumento", "IdDocumento", "IdDocumentoItem", "TipoItemEstimable", "IdItemEstimable", "FechaInicioEstimacion", "FechaFinEstimacion", "PeriodoRecurrencia", "TipoPropiedad", "IdUnidadBase", "UnidadesEstimadas", "Precio", "IdSysEmpresa", "IdDominioUnidad" }; }
		}
		
		#endregion
		
		#region IEditableObject Members
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			// Suppressing entity events also silences this notification. The handler is read into
			// a local first, so an unsubscribe between the check and the call cannot lead to a
			// call on null.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a session takes a snapshot. Repeated calls before
			// EndEdit or CancelEdit are ignored, so the backup keeps the values from the start of
			// the session, EntityState included.
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as EstimacionEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Without an open session this does nothing, which lets CancelChanges call it
			// unconditionally.
			if(inTxn)
			{	
				// Putting the backup back also restores EntityState and the reference and list
				// fields as they were at BeginEdit. No column or property events are raised for
				// the restored values.
				this.entityData = this.backupData;

				this.backupData = null;
				this.inTxn = false;
				
				// A row created through the binding's add-new path is taken out of its owning list
				// when its edit is cancelled, provided a list is attached.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove( (Estimacion)this );
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// Only when IsDirty reports a change does the state move: a newly bound row
				// becomes Added, an Unchanged one becomes Changed, and any other state is kept.
				if(IsDirty)
				{
					if( bindingIsNew )
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

                // Reset the Flag
				bindingIsNew = false;
				// Closing the session lets later column changes reach the parent collection again
				// through OnEntityChanged.
				this.inTxn = false;
			}
		}
		
		
		
		// parentCollection
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set 
			{  
				// The as cast turns any value that is not a TList<Estimacion> into null, which
				// detaches the entity instead of throwing.
				this.parentCollection = value as TList<Estimacion>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Called from OnColumnChanged after the ColumnChanged handlers have run, so the list
			// hears of a change after the entity's own listeners.
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				//we're not in a transaction, but we have a parent collection, 
				//so forward the ListChanged event
				parentCollection.EntityChanged( this as Estimacion );
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		///	Create a copy of Estimacion.
		/// </summary>
		/// <returns>Estimacion</returns>
		protected virtual Estimacion Copy(IDictionary existingCopies)
		{
			// One dictionary maps each original object to its copy for the whole traversal; a null
			// argument starts a fresh traversal.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Estimacion copy;
			copy = new Estimacion();
			// Registering the copy before the references are walked lets a later path back to this
			// entity, if it passes through the dictionary, resolve to this copy instead of
			// recursing. If this entity is already a key, the existing entry stays and the new
			// copy is not registered.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressing events while the values are copied keeps the column events silent and
			// stops any list from being notified.
			copy.SuppressEntityEvents = true;
					copy.IdSysEstimacion = this.IdSysEstimacion;
					// Copied explicitly because the IdSysEstimacion setter does not set it.
					copy.OriginalIdSysEstimacion = this.OriginalIdSysEstimacion;
					copy.IdEstimacionPadre = this.IdEstimacionPadre;
					copy.TipoDocumento = this.TipoDocumento;
					copy.IdDocumento = this.IdDocumento;
					copy.IdDocumentoItem = this.IdDocumentoItem;
					copy.TipoItemEstimable = this.TipoItemEstimable;
					copy.IdItemEstimable = this.IdItemEstimable;
					copy.FechaInicioEstimacion = this.FechaInicioEstimacion;
					copy.FechaFinEstimacion = this.FechaFinEstimacion;
					copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
					copy.TipoPropiedad = this.TipoPropiedad;
					copy.IdUnidadBase = this.IdUnidadBase;
					copy.UnidadesEstimadas = this.UnidadesEstimadas;
					copy.Precio = this.Precio;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.IdDominioUnidad = this.IdDominioUnidad;
			// Each reference is reused from the dictionary when it has already been copied.
			// Otherwise it is cloned with the dictionary passed on, and a null reference falls
			// through to MakeCopyOf, which returns null.
			if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
                copy.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
            else
                copy.IdDominioUnidadSource = EstimacionBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
                copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
            else
                copy.IdSysEmpresaSource = EstimacionBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdEstimacionPadreSource != null && existingCopies.Contains(this.IdEstimacionPadreSource))
                copy.IdEstimacionPadreSource = existingCopies[this.IdEstimacionPadreSource] as Estimacion;
            else
                copy.IdEstimacionPadreSource = EstimacionBase.MakeCopyOf(this.IdEstimacionPadreSource, existingCopies) as Estimacion;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
            else
                copy.IdUnidadBaseSource = EstimacionBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			
			// Custom fields are replayed by name through SetPropertyValue after all the columns
			// have been set.
			foreach (DictionaryEntry key in this.CustomFields)
			{
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			}

			// Reading the lists through the properties creates empty ones on the source if they
			// were absent. Each list is copied with the same dictionary, so entities shared with
			// the references above map to the same copies.
			copy.EstimacionCollection = (TList<Estimacion>)EstimacionBase.MakeCopyOf(this.EstimacionCollection, existingCopies);
			copy.LineaEstimacionCollection = (TList<LineaEstimacion>)EstimacionBase.MakeCopyOf(this.LineaEstimacionCollection, existingCopies);
			// The state is set last and overrides anything the setters did, so the copy reports
			// the same EntityState as the source.
			copy.EntityState = this.EntityState;
			// Events are switched back on before the copy is returned, so later edits to it notify
			// as usual.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a copy of Estimacion
		/// </summary>
		/// <returns>Estimacion</returns>
		public virtual Estimacion Copy()
		{
            // Starts a fresh traversal with no copies known yet; Clone() does the same.
            return this.Copy(null);
		}
		
		/// <summary>
		/// Create a copy of Estimacion
		/// </summary>
		/// <returns>Object</returns>
		public object Clone()
		{
            return this.Copy(null);
		}
		
		/// <summary>
		/// Create a copy of Estimacion
		/// </summary>
		/// <returns>Object</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
        }		

        /// <summary>
        /// A single-object clone with no shared map: null gives null, an ICloneable object clones
        /// itself, and anything else throws NotSupportedException.
        /// </summary>
        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// ICloneableEx is tried first so the dictionary travels into nested copies. A plain
        /// ICloneable object is cloned without it, so anything it reaches is not matched against
        /// copies already made.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            else if (x is ICloneableEx)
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
		/// Returns a deep copy of the Estimacion Entity
		/// </summary>
		/// <returns>Estimacion</returns>
		public virtual Estimacion DeepCopy()
		{
			// Delegates to EntityHelper.Clone, so what is copied here is decided there and not by
			// Copy.
			return EntityHelper.Clone<Estimacion>(this as Estimacion);
		}
        #endregion
        
        #region Cancel Changes

		/// <summary>
		///		Cancel all the changes made and reverts back to the way the
		///     entity was when it was first loaded or since the last Save/Update.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit is an explicit interface member, so it is reached through an
			// IEditableObject reference; this closes any open edit session first.
			IEditableObject obj = this;
			obj.CancelEdit();

			this.entityData = null;
			
			// With a snapshot, a clone of it is installed so that later edits leave the snapshot
			// intact. Without one, a fresh data object resets every column to its default and the
			// state to Added. No column or property events are raised in either case.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as EstimacionEntityData;
			}
			else
			{
				this.entityData = new EstimacionEntityData();
			}
        }
        public override void AcceptChanges()
        {
            // The base class runs first. The snapshot is then cloned from the live data, so it
            // holds the values and EntityState as they stand after that call, and later edits do
            // not reach it.
            base.AcceptChanges();
            _originalData = null;
            
            _originalData = this.entityData.Clone() as EstimacionEntityData;
        }
        #endregion

		#region Comparison to Original Data

		/// <summary>
		///		Returns true if the specified Estimacion column has changed since the 
		///     entity was instantiated or saved.
		/// </summary>
		public bool IsPropertyChanged(EstimacionColumn column)
		{
			// With no snapshot, every column counts as changed.
			if (_originalData == null)
				return true;
			// Each case compares the live value with the snapshot by value, so a TipoDocumento set
			// from "AB" to "CD" and back to "AB" reports false even though EntityState stays
			// Changed.
			switch (column)
			{
				case EstimacionColumn.IdSysEstimacion:
					return (this.entityData.IdSysEstimacion != _originalData.IdSysEstimacion);
				case EstimacionColumn.IdEstimacionPadre:
					return (this.entityData.IdEstimacionPadre != _originalData.IdEstimacionPadre);
				case EstimacionColumn.TipoDocumento:
					return (this.entityData.TipoDocumento != _originalData.TipoDocumento);
				case EstimacionColumn.IdDocumento:
					return (this.entityData.IdDocumento != _originalData.IdDocumento);
				case EstimacionColumn.IdDocumentoItem:
					return (this.entityData.IdDocumentoItem != _originalData.IdDocumentoItem);
				case EstimacionColumn.TipoItemEstimable:
					return (this.entityData.TipoItemEstimable != _originalData.TipoItemEstimable);
				case EstimacionColumn.IdItemEstimable:
					return (this.entityData.IdItemEstimable != _originalData.IdItemEstimable);
				case EstimacionColumn.FechaInicioEstimacion:
					return (this.entityData.FechaInicioEstimacion != _originalData.FechaInicioEstimacion);
				case EstimacionColumn.FechaFinEstimacion:
					return (this.entityData.FechaFinEstimacion != _originalData.FechaFinEstimacion);
				case EstimacionColumn.PeriodoRecurrencia:
					return (this.entityData.PeriodoRecurrencia != _originalData.PeriodoRecurrencia);
				case EstimacionColumn.TipoPropiedad:
					return (this.entityData.TipoPropiedad != _originalData.TipoPropiedad);
				case EstimacionColumn.IdUnidadBase:
					return (this.entityData.IdUnidadBase != _originalData.IdUnidadBase);
				case EstimacionColumn.UnidadesEstimadas:
					return (this.entityData.UnidadesEstimadas != _originalData.UnidadesEstimadas);
				case EstimacionColumn.Precio:
					return (this.entityData.Precio != _originalData.Precio);
    			case EstimacionColumn.IdSysEmpresa:
    				return (this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa);
    			case EstimacionColumn.IdDominioUnidad:
    				return (this.entityData.IdDominioUnidad != _originalData.IdDominioUnidad);
				// A column value with no matching case reports unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		///		Returns true if any Estimacion column has changed since the 
		///     entity was instantiated or saved.
		/// </summary>
		public bool HasDataChanged()
		{
			// This compares values rather than EntityState. For example, changing Precio from 10
			// to 12 and back to 10 makes this return false while the entity is still marked
			// Changed.
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			// Columns are checked in declaration order, and once one differs every later check is
			// skipped; a differing IdSysEstimacion ends the test at once.
			retVal = (this.entityData.IdSysEstimacion != _originalData.IdSysEstimacion);
			if(!retVal){ 
				retVal = (this.entityData.IdEstimacionPadre != _originalData.IdEstimacionPadre);
			}
			if(!retVal){ 
				retVal = (this.entityData.TipoDocumento != _originalData.TipoDocumento);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdDocumento != _originalData.IdDocumento);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdDocumentoItem != _originalData.IdDocumentoItem);
			}
			if(!retVal){ 
				retVal = (this.entityData.TipoItemEstimable != _originalData.TipoItemEstimable);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdItemEstimable != _originalData.IdItemEstimable);
			}
			if(!retVal){ 
				retVal = (this.entityData.FechaInicioEstimacion != _originalData.FechaInicioEstimacion);
			}
			if(!retVal){ 
				retVal = (this.entityData.FechaFinEstimacion != _originalData.FechaFinEstimacion);
			}
			if(!retVal){ 
				retVal = (this.entityData.PeriodoRecurrencia != _originalData.PeriodoRecurrencia);
			}
			if(!retVal){ 
				retVal = (this.entityData.TipoPropiedad != _originalData.TipoPropiedad);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdUnidadBase != _originalData.IdUnidadBase);
			}
			if(!retVal){ 
				retVal = (this.entityData.UnidadesEstimadas != _originalData.UnidadesEstimadas);
			}
			if(!retVal){ 
				retVal = (this.entityData.Precio != _originalData.Precio);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa);
			}
			if(!retVal){ 
				retVal = (this.entityData.IdDominioUnidad != _originalData.IdDominioUnidad);
			}
			return retVal;
		}
				
		/// <summary>
		///		Returns an Estimacion object with the data as originally read
		///		from the repository before any modifications were made.
		/// </summary>
		/// <returns>Estimacion</returns>
		public Estimacion GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its sixteen column values alone, so
			// references, lists, custom fields and the snapshot's EntityState are not carried
			// over. Without one, a full Copy of the current entity is returned.
			if (_originalData != null)
				return CreateEstimacion(_originalData.IdSysEstimacion, _originalData.IdEstimacionPadre, _originalData.TipoDocumento, _originalData.IdDocumento, _originalData.IdDocumentoItem, _originalData.TipoItemEstimable, _originalData.IdItemEstimable, _originalData.FechaInicioEstimacion, _originalData.FechaFinEstimacion, _originalData.PeriodoRecurrencia, _originalData.TipoPropiedad, _originalData.IdUnidadBase, _originalData.UnidadesEstimadas, _originalData.Precio, _originalData.IdSysEmpresa, _originalData.IdDominioUnidad);
			else
				return (Estimacion) this.Clone(); 
		}
		
		#endregion
		
		#region Equals Methods

		///<summary>
		///Provides a means of comparing all column values for the Estimacion object
		///</summary>
		///<param name="Object1"></param>
		///<returns>
		///Returns a boolean value indicating whether current instance is equal to 
		///the specified <see cref="Obvobex.Altrix.Model.EstimacionBase"/>
		/// <seealso cref="ValueEquals"/>
		///</returns>
		public override bool Equals(object Object1)
		{
			// Test on null and type, as well as typecast and call EstimacionBase's ValueEquals method.
			if ((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is EstimacionBase))
			{
				// Any EstimacionBase instance, whatever its runtime subclass, compares equal by
				// column values alone; references are not compared.
				return EstimacionBase.ValueEquals(this, (EstimacionBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		///		Provides a means of comparing all column values for two instances of the Estimacion object
		/// </summary>
		/// <returns>Returns an HashCode value based on this objects values.</returns>
		public override int GetHashCode()
		{
			// Each column's hash is XORed in, and nullable and string columns are hashed through
			// ToString with null mapped to an empty string. The result changes whenever any column
			// changes, so an entity should not be modified while it serves as a key in a hashed
			// collection.
			return this.IdSysEstimacion.GetHashCode() ^ 
				((this.IdEstimacionPadre == null) ? string.Empty : this.IdEstimacionPadre.ToString()).GetHashCode() ^ 
				((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ 
				((this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ 
				((this.IdDocumentoItem == null) ? string.Empty : this.IdDocumentoItem.ToString()).GetHashCode() ^ 
				((this.TipoItemEstimable == null) ? string.Empty : this.TipoItemEstimable.ToString()).GetHashCode() ^ 
				((this.IdItemEstimable == null) ? string.Empty : this.IdItemEstimable.ToString()).GetHashCode() ^ 
				this.FechaInicioEstimacion.GetHashCode() ^ 
				this.FechaFinEstimacion.GetHashCode() ^ 
				this.PeriodoRecurrencia.GetHashCode() ^ 
				this.TipoPropiedad.GetHashCode() ^ 
				((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
				this.UnidadesEstimadas.GetHashCode() ^ 
				((this.Precio == null) ? string.Empty : this.Precio.ToString()).GetHashCode() ^ 
				((this.IdSysEmpresa == null) ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode() ^ 
				((this.IdDominioUnidad == null) ? string.Empty : this.IdDominioUnidad.ToString()).GetHashCode();
		}
		
		/// <summary>
		///		<para>
		///         Provides a means of comparing all column values for two instances of the Estimacion object
		///		</para>
		///		</remarks>
		///		<returns>Returns a boolean value indicating whether current 
		///		instance is equal to the specified <see cref="Obvobex.Altrix.Model.Estimacion"/> object
		///		</returns>		
		///	<seealso cref="ValueEquals"/>
		/// </summary>
		public virtual bool Equals(EstimacionBase toObject)
		{
			// A null argument returns false before ValueEquals is reached.
			if (toObject == null) return false;
			
			return EstimacionBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		<para>
		///         Compares all column values for the specified Estimacion object
		///		</para>
		///		</remarks>
		///		<seealso cref="Equals"/>
		///</summary>
		public static bool ValueEquals( EstimacionBase Object1, EstimacionBase Object2)
		{
			// Two null arguments are equal, and exactly one null argument, detected with XOR, is
			// unequal.
			if( Object1 == null && Object2 == null )
				return true;
			
			if( Object1 == null ^ Object2 == null )
				return false;

			// Every column is checked with no early exit; the flag can only move from true to
			// false.
			bool equal = true;

			if (Object1.IdSysEstimacion != Object2.IdSysEstimacion)
				equal = false; 
			// For nullable and reference columns, two present values are compared, a null on one
			// side counts as a difference, and two nulls are equal.
			if (Object1.IdEstimacionPadre != null  &&  Object2.IdEstimacionPadre != null )
			{
				if (Object1.IdEstimacionPadre != Object2.IdEstimacionPadre)
					equal = false; 
			}
			else if (Object1.IdEstimacionPadre == null ^ Object2.IdEstimacionPadre == null) 
			{
				equal = false;
			}
			// Compared directly: string != already treats two nulls as equal and a null against
			// text as different.
			if (Object1.TipoDocumento != Object2.TipoDocumento)
				equal = false; 
			if (Object1.IdDocumento != null  &&  Object2.IdDocumento != null )
			{
				if (Object1.IdDocumento != Object2.IdDocumento)
					equal = false; 
			}
			else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null) 
			{
				equal = false;
			}
			if (Object1.IdDocumentoItem != null  &&  Object2.IdDocumentoItem != null )
			{
				if (Object1.IdDocumentoItem != Object2.IdDocumentoItem)
					equal = false; 
			}
			else if (Object1.IdDocumentoItem == null ^ Object2.IdDocumentoItem == null) 
			{
				equal = false;
			}
			if (Object1.TipoItemEstimable != null  &&  Object2.TipoItemEstimable != null )
			{
				if (Object1.TipoItemEstimable != Object2.TipoItemEstimable)
					equal = false; 
			}
			else if (Object1.TipoItemEstimable == null ^ Object2.TipoItemEstimable == null) 
			{
				equal = false;
			}
			if (Object1.IdItemEstimable != null  &&  Object2.IdItemEstimable != null )
			{
				if (Object1.IdItemEstimable != Object2.IdItemEstimable)
					equal = false; 
			}
			else if (Object1.IdItemEstimable == null ^ Object2.IdItemEstimable == null) 
			{
				equal = false;
			}
			if (Object1.FechaInicioEstimacion != Object2.FechaInicioEstimacion)
				equal = false; 
			if (Object1.FechaFinEstimacion != Object2.FechaFinEstimacion)
				equal = false; 
			if (Object1.PeriodoRecurrencia != Object2.PeriodoRecurrencia)
				equal = false; 
			if (Object1.TipoPropiedad != Object2.TipoPropiedad)
				equal = false; 
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false; 
			// Decimal comparison is by value, so 2.50M and 2.5M are equal here.
			if (Object1.UnidadesEstimadas != Object2.UnidadesEstimadas)
				equal = false; 
			if (Object1.Precio != null  &&  Object2.Precio != null )
			{
				if (Object1.Precio != Object2.Precio)
					equal = false; 
			}
			else if (Object1.Precio == null ^ Object2.Precio == null) 
			{
				equal = false;
			}
			if (Object1.IdSysEmpresa != null  &&  Object2.IdSysEmpresa != null )
			{
				if (Object1.IdSysEmpresa != Object2.IdSysEmpresa)
					equal = false; 
			}
			else if (Object1.IdSysEmpresa == null ^ Object2.IdSysEmpresa == null) 
			{
				equal = false;
			}
			if (Object1.IdDominioUnidad != null  &&  Object2.IdDominioUnidad != null )
			{
				if (Object1.IdDominioUnidad != Object2.IdDominioUnidad)
					equal = false; 
			}
			else if (Object1.IdDominioUnidad == null ^ Object2.IdDominioUnidad == null) 
			{
				equal = false;
			}

			return equal;
		}

		#endregion	  
		
		#region ISite Members
		[XmlIgnore]
		[SoapIgnore]
		[Browsable( false )]
		public ISite Site
		{
			// Stores whatever site is assigned; the attributes keep it out of XML and SOAP
			// serialization and out of the property grid.
			get{ return this._site; }
			set{ this._site = value; }
		}
		private ISite _site = null;
		
		[field: NonSerialized]		
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The entity is detached from its owning list before Disposed is raised, so handlers
			// see it already without a parent. SuppressFinalize tells the runtime that no
			// finalizer work remains for this object.
			this.parentCollection = null;
			Dispose(true);			
			GC.SuppressFinalize(this);
		}
                
        protected virtual void Dispose(bool disposing)
        {
            // Disposed is raised only on the explicit path, where disposing is true.
            if (disposing)
            {
                System.EventHandler h = Disposed;
                if (h != null) h(this, System.EventArgs.Empty);
            }
            
        }
		#endregion
		#region Entity Level Methods

		#region EntityId Property

		/// <summary>
		/// Gets the Id of the current entity
		/// </summary>
		[XmlIgnore()]
		public virtual EstimacionKey EntityId
		{
			get
			{
				// Created on first access from this entity. A later IdSysEstimacion assignment
				// writes into this same key object instead of replacing it.
				if (_entityId == null)
				{
					_entityId = new EstimacionKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A supplied key is pointed back at this entity before it is stored. Null clears
				// the key, and the next read creates a new one.
				if (value != null)
				{
					value.Entity = this;
				}
			
				_entityId = value;
			}
		}

		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		///  Gets or sets the state of the entity.
		///  </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
		    // The state lives in entityData, so replacing that object, as CancelEdit and
		    // CancelChanges do, also replaces the state.
		    get{ return entityData.EntityState; }
		    set{ entityData.EntityState = value; }
		}
		
		/// <summary>
		///  A string value that allows ADO.NET an ORM to track changes in our objects
		///  </summary>
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once as the table name, a bar and the id, so IdSysEstimacion 42 gives
				// "Estimacion|42". Later id changes do not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Estimacion")
							.Append("|").Append( this.IdSysEstimacion.ToString()).ToString();

				return entityTrackingKey;				
			}
			set
			{
				// Null assignments are ignored, so the cached key cannot be cleared to force a
				// rebuild.
				if(value!=null)
					entityTrackingKey = value;			
			}
		}

		#endregion EntityTrackingKey

		#endregion Entity Level Methods
		
		#region ToString Methods

		/// <summary>
		/// Returns the values of the current Entity instance.
		/// </summary>
		public override string ToString() 
		{
			// Argument 16 is the newline that ends every line, and argument 17 is the runtime
			// type, printed first on its own line. For IdSysEstimacion 7 the second line is "-
			// IdSysEstimacion: 7". Invariant culture fixes how dates and decimals are written, and
			// null columns print as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
					"{17}{16}" +
					"- IdSysEstimacion: {0}{16}" +
					"- IdEstimacionPadre: {1}{16}" +
					"- TipoDocumento: {2}{16}" +
					"- IdDocumento: {3}{16}" +
					"- IdDocumentoItem: {4}{16}" +
					"- TipoItemEstimable: {5}{16}" +
					"- IdItemEstimable: {6}{16}" +
					"- FechaInicioEstimacion: {7}{16}" +
					"- FechaFinEstimacion: {8}{16}" +
					"- PeriodoRecurrencia: {9}{16}" +
					"- TipoPropiedad: {10}{16}" +
					"- IdUnidadBase: {11}{16}" +
					"- UnidadesEstimadas: {12}{16}" +
					"- Precio: {13}{16}" +
					"- IdSysEmpresa: {14}{16}" +
					"- IdDominioUnidad: {15}{16}" 
					, this.IdSysEstimacion
					, (this.IdEstimacionPadre == null) ? string.Empty : IdEstimacionPadre.ToString()
					, (this.TipoDocumento == null) ? string.Empty : TipoDocumento.ToString()
					, (this.IdDocumento == null) ? string.Empty : IdDocumento.ToString()
					, (this.IdDocumentoItem == null) ? string.Empty : IdDocumentoItem.ToString()
					, (this.TipoItemEstimable == null) ? string.Empty : TipoItemEstimable.ToString()
					, (this.IdItemEstimable == null) ? string.Empty : IdItemEstimable.ToString()
					, this.FechaInicioEstimacion
					, this.FechaFinEstimacion
					, this.PeriodoRecurrencia
					, this.TipoPropiedad
					, (this.IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString()
					, this.UnidadesEstimadas
					, (this.Precio == null) ? string.Empty : Precio.ToString()
					, (this.IdSysEmpresa == null) ? string.Empty : IdSysEmpresa.ToString()
					, (this.IdDominioUnidad == null) ? string.Empty : IdDominioUnidad.ToString()
					, System.Environment.NewLine, this.GetType());
		}

		#endregion
		
		#region Events 

		/// <summary>
		/// Occurs before the value of the a field or property is changed.
		/// </summary>
		public virtual void OnColumnChanging(EstimacionColumn column)
		{
			// This overload has no value to pass, so handlers receive null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after the value of the a field or property is changed.
		/// </summary>
		public virtual void OnColumnChanged(EstimacionColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the value of the specified column changes.
		/// </summary>
		/// <param name="column">The column that has been changed.</param>
		/// <param name="value">The value of the column that has been changed.</param>
		public virtual void OnColumnChanging(EstimacionColumn column, object value)
		{
			// SuppressEntityEvents silences the event completely. The handler is copied to a local
			// so that an unsubscribe between the check and the call cannot cause a call on null.
			if(!SuppressEntityEvents)
			{
				EstimacionEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new EstimacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after the value of the specified column changes.
		/// </summary>
		/// <param name="column">The column that has been changed.</param>
		/// <param name="value">The value of the column that has been changed.</param>
		public virtual void OnColumnChanged(EstimacionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				EstimacionEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new EstimacionEventArgs(column, value));
				}
				
				// The parent list is notified only while events are not suppressed, and
				// OnEntityChanged also holds back while an edit session is open.
				OnEntityChanged();
			}
		}

		#endregion
		
		/// <summary>
		/// Gets the data as it was when the entity was loaded or last saved.
		/// </summary>
		[Browsable(false)]
		public EstimacionEntityData OriginalData
		{
			// Returns the AcceptChanges snapshot itself, not a copy. Changing it changes what
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity compare
			// against or restore.
			get { return _originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region EntityData Class

		/// <summary>
		///	Provides a strongly-typed container for a Estimacion object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class EstimacionEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			///  Underlying IdSysEstimacion column value.
			/// </summary>
			public Int64 IdSysEstimacion;
			
			/// <summary>
			/// Underlying OriginalIdSysEstimacion property column value.
			/// </summary>
			public Int64 OriginalIdSysEstimacion;
			
			/// <summary>
			/// Backing field for EstimacionCollection. It stays null until first read, which lets
			/// Clone() skip lists that were never used.
			/// </summary>
			private TList<Estimacion> _estimacionIdEstimacionPadre;

			private TList<LineaEstimacion> _lineaEstimacionIdSysEstimacion;

			/// <summary>
			/// Refers to DominioUnidad.IdDominioUnidad
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual DominioUnidad IdDominioUnidadSource
			{
				get{ return _idDominioUnidadSource; }
				set{ _idDominioUnidadSource = value;}
			}
			
			/// <summary>
			/// Refers to Empresas.IdSysEmpresa
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get{ return _idSysEmpresaSource; }
				set{ _idSysEmpresaSource = value;}
			}
			
			/// <summary>
			/// Refers to Estimacion.IdSysEstimacion
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Estimacion IdEstimacionPadreSource
			{
				get{ return _idEstimacionPadreSource; }
				set{ _idEstimacionPadreSource = value;}
			}
			
			/// <summary>
			/// Refers to Unidades.IdUnidadBase
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get{ return _idUnidadBaseSource; }
				set{ _idUnidadBaseSource = value;}
			}

			public TList<Estimacion> EstimacionCollection
			{
				get
				{
					// Created lazily on first read; assigning null only makes the next read create
					// a new empty list.
					if(_estimacionIdEstimacionPadre == null)
					{
						_estimacionIdEstimacionPadre = new TList<Estimacion>();
					}
					return _estimacionIdEstimacionPadre;
				}				
				set{ _estimacionIdEstimacionPadre = value;}
			}

			public TList<LineaEstimacion> LineaEstimacionCollection
			{
				get
				{
					if(_lineaEstimacionIdSysEstimacion == null)
					{
						_lineaEstimacionIdSysEstimacion = new TList<LineaEstimacion>();
					}
					return _lineaEstimacionIdSysEstimacion;
				}				
				set{ _lineaEstimacionIdSysEstimacion = value;}
			}

			/// <summary>
			/// Create a copy of EstimacionEntityData
			/// </summary>
			/// <returns>Object</returns>
			public object Clone()
			{
				// Copies field by field with no shared dictionary, so each referenced entity and
				// list is cloned through its own ICloneable.Clone. BeginEdit, AcceptChanges and
				// CancelChanges all take their copies through this overload.
				EstimacionEntityData _tmp = new EstimacionEntityData();
				_tmp.IdSysEstimacion = this.IdSysEstimacion;
				_tmp.OriginalIdSysEstimacion = this.OriginalIdSysEstimacion;
				_tmp.IdEstimacionPadre = this.IdEstimacionPadre;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdDocumentoItem = this.IdDocumentoItem;
				_tmp.TipoItemEstimable = this.TipoItemEstimable;
				_tmp.IdItemEstimable = this.IdItemEstimable;
				_tmp.FechaInicioEstimacion = this.FechaInicioEstimacion;
				_tmp.FechaFinEstimacion = this.FechaFinEstimacion;
				_tmp.PeriodoRecurrencia = this.PeriodoRecurrencia;
				_tmp.TipoPropiedad = this.TipoPropiedad;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.UnidadesEstimadas = this.UnidadesEstimadas;
				_tmp.Precio = this.Precio;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdDominioUnidad = this.IdDominioUnidad;
				if (this.IdDominioUnidadSource != null)
					_tmp.IdDominioUnidadSource = EstimacionBase.MakeCopyOf(this.IdDominioUnidadSource) as DominioUnidad;			
				if (this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = EstimacionBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;			
				if (this.IdEstimacionPadreSource != null)
					_tmp.IdEstimacionPadreSource = EstimacionBase.MakeCopyOf(this.IdEstimacionPadreSource) as Estimacion;			
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = EstimacionBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;			
				// The backing fields are checked instead of the properties, so reading them does
				// not create empty lists just to copy them. A list that was never used therefore
				// stays null in the copy.
				if (this._estimacionIdEstimacionPadre != null)
					_tmp.EstimacionCollection = (Obvobex.Altrix.Model.TList<Estimacion>)EstimacionBase.MakeCopyOf(this.EstimacionCollection);

				if (this._lineaEstimacionIdSysEstimacion != null)
					_tmp.LineaEstimacionCollection = (Obvobex.Altrix.Model.TList<LineaEstimacion>)EstimacionBase.MakeCopyOf(this.LineaEstimacionCollection);

				// The state is copied with the values, so putting a clone back restores
				// EntityState as well.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Create a copy of EstimacionEntityData
			/// </summary>
			/// <returns>Object</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Does the same copy as Clone(), but threads the caller's dictionary through every
				// reference and list so that objects reached twice map to one copy. Here the lists
				// are read through the properties, so both always exist in the copy, possibly
				// empty.
				if (existingCopies == null)  existingCopies = new Hashtable();
				EstimacionEntityData _tmp = new EstimacionEntityData();
				_tmp.IdSysEstimacion = this.IdSysEstimacion;
				_tmp.OriginalIdSysEstimacion = this.OriginalIdSysEstimacion;
				_tmp.IdEstimacionPadre = this.IdEstimacionPadre;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdDocumentoItem = this.IdDocumentoItem;
				_tmp.TipoItemEstimable = this.TipoItemEstimable;
				_tmp.IdItemEstimable = this.IdItemEstimable;
				_tmp.FechaInicioEstimacion = this.FechaInicioEstimacion;
				_tmp.FechaFinEstimacion = this.FechaFinEstimacion;
				_tmp.PeriodoRecurrencia = this.PeriodoRecurrencia;
				_tmp.TipoPropiedad = this.TipoPropiedad;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.UnidadesEstimadas = this.UnidadesEstimadas;
				_tmp.Precio = this.Precio;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdDominioUnidad = this.IdDominioUnidad;
				if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
                    _tmp.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
                else
                    _tmp.IdDominioUnidadSource = EstimacionBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
                    _tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
                else
                    _tmp.IdSysEmpresaSource = EstimacionBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				if (this.IdEstimacionPadreSource != null && existingCopies.Contains(this.IdEstimacionPadreSource))
                    _tmp.IdEstimacionPadreSource = existingCopies[this.IdEstimacionPadreSource] as Estimacion;
                else
                    _tmp.IdEstimacionPadreSource = EstimacionBase.MakeCopyOf(this.IdEstimacionPadreSource, existingCopies) as Estimacion;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                    _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
                else
                    _tmp.IdUnidadBaseSource = EstimacionBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

				_tmp.EstimacionCollection = (Obvobex.Altrix.Model.TList<Estimacion>)EstimacionBase.MakeCopyOf(this.EstimacionCollection, existingCopies);
				_tmp.LineaEstimacionCollection = (Obvobex.Altrix.Model.TList<LineaEstimacion>)EstimacionBase.MakeCopyOf(this.LineaEstimacionCollection, existingCopies);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

		    /// <summary>
		    ///  Added, Unchanged, Changed, Deleted, Invalid
		    ///  </summary>
		    [Browsable(false)]
		    [XmlIgnore]
		    public EntityState EntityState 
		    { 
    			// The backing field defaults to Added, so a fresh data object, including the one
    			// CancelChanges installs when there is no snapshot, marks the entity as new.
    			get {return this.currentEntityState;}
    			set {this.currentEntityState = value;}
		    }
    		
		    // current EntityState
		    private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///  Underlying IdEstimacionPadre column value.
			/// </summary>
			public Nullable<Int64> IdEstimacionPadre = new Nullable<Int64>();
			/// <summary>
			/// Underlying TipoDocumento column value.
			/// </summary>
			public String TipoDocumento = string.Empty;
			/// <summary>
			/// Underlying IdDocumento column value.
			/// </summary>
			public String IdDocumento = null;
			/// <summary>
			/// Underlying IdDocumentoItem column value.
			/// </summary>
			public Nullable<Int64> IdDocumentoItem = new Nullable<Int64>();
			/// <summary>
			/// Underlying TipoItemEstimable column value.
			/// </summary>
			public String TipoItemEstimable = null;
			/// <summary>
			/// Underlying IdItemEstimable column value.
			/// </summary>
			public String IdItemEstimable = null;
			/// <summary>
			/// Underlying FechaInicioEstimacion column value.
			/// </summary>
			public DateTime FechaInicioEstimacion = DateTime.MinValue;
			/// <summary>
			/// Underlying FechaFinEstimacion column value.
			/// </summary>
			public DateTime FechaFinEstimacion = DateTime.MinValue;
			/// <summary>
			/// Underlying PeriodoRecurrencia column value.
			/// </summary>
			public Int32 PeriodoRecurrencia = 0;
			/// <summary>
			/// Underlying TipoPropiedad column value.
			/// </summary>
			public Int32 TipoPropiedad = 0;
			/// <summary>
			/// Underlying IdUnidadBase column value.
			/// </summary>
			public String IdUnidadBase = string.Empty;
			/// <summary>
			/// Underlying UnidadesEstimadas column value.
			/// </summary>
			public Decimal UnidadesEstimadas = 0.0M;
			/// <summary>
			/// Underlying Precio column value.
			/// </summary>
			public Nullable<Decimal> Precio = new Nullable<Decimal>();
			/// <summary>
			/// Underlying IdSysEmpresa column value.
			/// </summary>
			public Nullable<Int64> IdSysEmpresa = new Nullable<Int64>();
			/// <summary>
			/// Underlying IdDominioUnidad column value.
			/// </summary>
			public Nullable<Int32> IdDominioUnidad = new Nullable<Int32>();
			/// <summary>
			/// Reference targets start as null, and the entity-level Source properties read and
			/// write them directly without raising events.
			/// </summary>
			private DominioUnidad _idDominioUnidadSource = null;
			private Empresas _idSysEmpresaSource = null;
			private Estimacion _idEstimacionPadreSource = null;
			private Unidades _idUnidadBaseSource = null;
	    } // End class EstimacionEntityData

		#endregion

		/// <summary>
		/// Handles the cancellation of a newly added entity.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	} // End class
	
} // End Namespace
