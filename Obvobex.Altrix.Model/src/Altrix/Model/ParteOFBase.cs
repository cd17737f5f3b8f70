/*
 * Represents one ParteOF table row as a bindable entity. It keeps three copies of its column
 * values. entityData holds the live values and the EntityState. _originalData is a snapshot taken
 * by AcceptChanges. backupData is a clone taken by IEditableObject.BeginEdit. Each column setter
 * works the same way: it ignores an unchanged value, raises ColumnChanging, stores the value,
 * moves the state from Unchanged to Changed, raises ColumnChanged, tells the parent collection,
 * then raises PropertyChanged. Copy and Clone pass a shared existingCopies dictionary so that an
 * object reached twice is copied once. Equals and ValueEquals compare the 23 column values.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;

using KeyNotFoundException = System.Collections.Generic.KeyNotFoundException;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		The base class to build a business rule enforcing object that
	///		maps to the database table: ParteOF 
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ParteOFBase : EntityBase, IParteOF, IEntityId<ParteOFKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
		#region Variables
		/// <summary>
		/// Live column values, related Source objects, child lists and the EntityState all live in
		/// this one object. Every property getter reads it. CancelEdit and CancelChanges replace it
		/// wholesale, so any code holding the old instance stops seeing this entity's values.
		/// </summary>
		private ParteOFBase.ParteOFEntityData entityData;
		/// <summary>
		/// Stays null until AcceptChanges stores a clone of entityData here. While it is null,
		/// IsPropertyChanged and HasDataChanged report true, GetOriginalEntity falls back to Clone,
		/// and CancelChanges resets to default values.
		/// </summary>
		private ParteOFBase.ParteOFEntityData _originalData;
		/// <summary>
		/// Holds a clone taken by the first BeginEdit of an edit transaction. CancelEdit swaps it
		/// back in as entityData, and EndEdit discards it. Outside a transaction it is null.
		/// </summary>
		private ParteOFBase.ParteOFEntityData backupData;
        /// <summary>
        /// Cached result of the EntityTrackingKey getter. Once built, it is not rebuilt when
        /// IdParteOF changes later.
        /// </summary>
        private string entityTrackingKey;
        /// <summary>
        /// Marked NonSerialized, so a deserialized entity has no parent collection. OnEntityChanged
        /// and the cancel-add removal in CancelEdit then do nothing until ParentCollection is
        /// assigned again.
        /// </summary>
        [NonSerialized]
        private TList<ParteOF> parentCollection;
		/// <summary>
		/// Key object created lazily by the EntityId getter. The IdParteOF setter writes into it,
		/// so touching IdParteOF also creates it.
		/// </summary>
		private ParteOFKey _entityId;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, further BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
        
		#endregion Variables

		#region Constructors		
		/// <summary>
		///		Initializes a new instance of the <see cref="ParteOFBase"/> class.
		/// </summary>
		public ParteOFBase()
		{	
			// A fresh ParteOFEntityData starts in EntityState.Added with every column at its field
			// default. No edit transaction is open because backupData is null.
			entityData = new ParteOFBase.ParteOFEntityData();
			backupData = null;
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="ParteOFBase"/> class.
		/// </summary>
		public ParteOFBase(long _idParteOF, long _idOF, Nullable<int> _idCentroTrabajo, Nullable<int> _idOperacion, DateTime _fechaInicioOperacion, Nullable<System.DateTime> _fechaFinOperacion, Nullable<decimal> _unidades, string _idMoneda, string _observacionesParteOF, decimal _importeBruto, Nullable<int> _idNode, string _idArticulo, string _idLote, string _idUnidadBase, decimal _unidadesRealizadas, string _idUsuario, string _idEmpleado, Nullable<int> _idTurno, Nullable<decimal> _unidadesTiempo, string _idUnidadTiempo, Nullable<decimal> _precioCoste, string _idUnidadPrecio, Nullable<decimal> _importeBrutoTrabajo)
		{
			// The data object must exist before the setters below run, because every setter reads
			// and writes entityData.
			entityData = new ParteOFBase.ParteOFEntityData();
			backupData = null;

			// Each assignment goes through the public setter, so it raises ColumnChanging,
			// ColumnChanged and PropertyChanged unless the value equals the field default. The
			// state starts as Added, so the Unchanged-to-Changed step never fires here. For
			// example, _idOF = 0 matches the default and raises nothing for IdOF.
			this.IdParteOF = _idParteOF;
			this.IdOF = _idOF;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdOperacion = _idOperacion;
			this.FechaInicioOperacion = _fechaInicioOperacion;
			this.FechaFinOperacion = _fechaFinOperacion;
			this.Unidades = _unidades;
			this.IdMoneda = _idMoneda;
			this.ObservacionesParteOF = _observacionesParteOF;
			this.ImporteBruto = _importeBruto;
			this.IdNode = _idNode;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.IdUnidadBase = _idUnidadBase;
			this.UnidadesRealizadas = _unidadesRealizadas;
			this.IdUsuario = _idUsuario;
			this.IdEmpleado = _idEmpleado;
			this.IdTurno = _idTurno;
			this.UnidadesTiempo = _unidadesTiempo;
			this.IdUnidadTiempo = _idUnidadTiempo;
			this.PrecioCoste = _precioCoste;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ImporteBrutoTrabajo = _importeBrutoTrabajo;
		}
		
		#endregion Constructors

		#region Factory Methods		
				
		/// <summary>
		///  Creates a new <see cref="ParteOF"/> instance.
		/// </summary>
		public static ParteOF CreateParteOF(long _idParteOF, long _idOF, Nullable<int> _idCentroTrabajo, Nullable<int> _idOperacion, DateTime _fechaInicioOperacion, Nullable<System.DateTime> _fechaFinOperacion, Nullable<decimal> _unidades, string _idMoneda, string _observacionesParteOF, decimal _importeBruto, Nullable<int> _idNode, string _idArticulo, string _idLote, string _idUnidadBase, decimal _unidadesRealizadas, string _idUsuario, string _idEmpleado, Nullable<int> _idTurno, Nullable<decimal> _unidadesTiempo, string _idUnidadTiempo, Nullable<decimal> _precioCoste, string _idUnidadPrecio, Nullable<decimal> _importeBrutoTrabajo)
		{
			// ParteOFBase is abstract, so the factory builds the concrete ParteOF type and fills
			// it through the same setters as the long constructor.
			ParteOF newParteOF = new ParteOF();
			
			// These setters run with events enabled on the new instance, but nothing can have
			// subscribed yet. In practice only the EntityId key is updated, by the IdParteOF
			// setter.
			newParteOF.IdParteOF = _idParteOF;
			newParteOF.IdOF = _idOF;
			newParteOF.IdCentroTrabajo = _idCentroTrabajo;
			newParteOF.IdOperacion = _idOperacion;
			newParteOF.FechaInicioOperacion = _fechaInicioOperacion;
			newParteOF.FechaFinOperacion = _fechaFinOperacion;
			newParteOF.Unidades = _unidades;
			newParteOF.IdMoneda = _idMoneda;
			newParteOF.ObservacionesParteOF = _observacionesParteOF;
			newParteOF.ImporteBruto = _importeBruto;
			newParteOF.IdNode = _idNode;
			newParteOF.IdArticulo = _idArticulo;
			newParteOF.IdLote = _idLote;
			newParteOF.IdUnidadBase = _idUnidadBase;
			newParteOF.UnidadesRealizadas = _unidadesRealizadas;
			newParteOF.IdUsuario = _idUsuario;
			newParteOF.IdEmpleado = _idEmpleado;
			newParteOF.IdTurno = _idTurno;
			newParteOF.UnidadesTiempo = _unidadesTiempo;
			newParteOF.IdUnidadTiempo = _idUnidadTiempo;
			newParteOF.PrecioCoste = _precioCoste;
			newParteOF.IdUnidadPrecio = _idUnidadPrecio;
			newParteOF.ImporteBrutoTrabajo = _importeBrutoTrabajo;
			// The returned entity is in EntityState.Added and has no _originalData, so
			// HasDataChanged reports true. It has no Source objects and no filled child lists, and
			// OriginalIdParteOF stays 0.
			return newParteOF;
		}
		#endregion Factory Methods

		#region Properties	
		
			
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Description("")]
		[Bindable(true)]
		public virtual long IdParteOF
		{
			// Reads the live data, so after CancelEdit or CancelChanges it returns the restored
			// value without any event having been raised.
			get{ return entityData.IdParteOF; }
			set
			{
				// Assigning the value already stored is a no-op. No events fire and the
				// EntityState is left as it is.
				if( entityData.IdParteOF == value )
					return;
					
				// The value passed to ColumnChanging is the one still stored, that is, the value
				// before the change. ColumnChanged below receives the new value.
				OnColumnChanging(ParteOFColumn.IdParteOF, entityData.IdParteOF);
				entityData.IdParteOF = value;
				// Keeps the primary-key object in step with the column. Reading EntityId creates
				// the key first if it does not exist yet.
				this.EntityId.IdParteOF = value;
				// Only Unchanged moves to Changed. Added and every other state are kept, so
				// editing a new entity leaves it Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Besides raising ColumnChanged, this call runs OnEntityChanged, which notifies
				// the parent collection unless events are suppressed or an edit transaction is
				// open.
				OnColumnChanged(ParteOFColumn.IdParteOF, entityData.IdParteOF);
				// PropertyChanged is raised last, after the column events and the parent
				// notification have run.
				OnPropertyChanged("IdParteOF");
			}
		}
		/// <summary>
		///  The original data including primary key(s).
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdParteOF
		{
			// Stored separately from IdParteOF. The IdParteOF setter never updates it, and setting
			// it raises no events and leaves the EntityState alone. Copy carries it over, but
			// CreateParteOF and GetOriginalEntity do not set it.
			get { return entityData.OriginalIdParteOF; }
			set {  entityData.OriginalIdParteOF = value;  }
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Description("")]
		[Bindable(true)]
		public virtual long IdOF
		{
			// Same setter pattern as IdParteOF, except that it does not touch the EntityId key.
			get{ return entityData.IdOF; }
			set
			{
				if( entityData.IdOF == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<int> IdCentroTrabajo
		{
			// Nullable value. Null when no value has been assigned, which is the field default.
			get{ return entityData.IdCentroTrabajo; }
			set
			{
				// Lifted equality on int? treats null and null as equal, so assigning null over
				// null raises nothing. Null and 5 are unequal, so that assignment goes through.
				if( entityData.IdCentroTrabajo == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<int> IdOperacion
		{
			// Nullable column whose default is null, like IdCentroTrabajo.
			get{ return entityData.IdOperacion; }
			set
			{
				// Same lifted comparison as IdCentroTrabajo. A value differing only by being null
				// still counts as a change.
				if( entityData.IdOperacion == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is timestamp.</value>
		[Description("")]
		[Bindable(true)]
		public virtual DateTime FechaInicioOperacion
		{
			// Non-nullable column whose data-field default is DateTime.MinValue, so a new entity
			// reports that value until one is assigned.
			get{ return entityData.FechaInicioOperacion; }
			set
			{
				// DateTime equality compares ticks only. Two values with the same ticks but a
				// different Kind count as equal, and the setter returns early.
				if( entityData.FechaInicioOperacion == value )
					return;
					
				OnColumnChanging(ParteOFColumn.FechaInicioOperacion, entityData.FechaInicioOperacion);
				entityData.FechaInicioOperacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.FechaInicioOperacion, entityData.FechaInicioOperacion);
				OnPropertyChanged("FechaInicioOperacion");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is timestamp.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<System.DateTime> FechaFinOperacion
		{
			// Nullable timestamp. Null means no value has been assigned.
			get{ return entityData.FechaFinOperacion; }
			set
			{
				// Lifted DateTime? comparison. Null to a date, or a date to null, counts as a
				// change.
				if( entityData.FechaFinOperacion == value )
					return;
					
				OnColumnChanging(ParteOFColumn.FechaFinOperacion, entityData.FechaFinOperacion);
				entityData.FechaFinOperacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.FechaFinOperacion, entityData.FechaFinOperacion);
				OnPropertyChanged("FechaFinOperacion");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<decimal> Unidades
		{
			// Nullable decimal column, null by default.
			get{ return entityData.Unidades; }
			set
			{
				// Decimal equality ignores trailing zeros. Setting 1.00m when 1.0m is stored
				// returns early, so the stored scale stays 1.0.
				if( entityData.Unidades == value )
					return;
					
				OnColumnChanging(ParteOFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdMoneda
		{
			// The setter stores strings of any length. The 3-character limit is checked only when
			// ValidationRules run.
			get{ return entityData.IdMoneda; }
			set
			{
				// String equality is ordinal and case-sensitive. "ab" replacing "AB" counts as a
				// change, and so does an empty string replacing null.
				if( entityData.IdMoneda == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string ObservacionesParteOF
		{
			// Longer text is accepted here. The length rule in AddValidationRules reports it
			// later.
			get{ return entityData.ObservacionesParteOF; }
			set
			{
				// Null and empty string are different values here, so clearing the text from null
				// to "" raises the change events.
				if( entityData.ObservacionesParteOF == value )
					return;
					
				OnColumnChanging(ParteOFColumn.ObservacionesParteOF, entityData.ObservacionesParteOF);
				entityData.ObservacionesParteOF = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.ObservacionesParteOF, entityData.ObservacionesParteOF);
				OnPropertyChanged("ObservacionesParteOF");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual decimal ImporteBruto
		{
			// Non-nullable decimal whose default is 0, so assigning 0 to a new entity raises
			// nothing.
			get{ return entityData.ImporteBruto; }
			set
			{
				// Same decimal comparison as Unidades: 5.0m and 5.00m compare equal, so the second
				// assignment is ignored.
				if( entityData.ImporteBruto == value )
					return;
					
				OnColumnChanging(ParteOFColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<int> IdNode
		{
			// Nullable int column, null by default.
			get{ return entityData.IdNode; }
			set
			{
				// Lifted int? comparison, so null-to-null assignments are skipped.
				if( entityData.IdNode == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			// Only the string key is stored here. The related IdArticuloSource object is neither
			// loaded nor cleared when this changes.
			get{ return entityData.IdArticulo; }
			set
			{
				// Ordinal string comparison, as with IdMoneda.
				if( entityData.IdArticulo == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdLote
		{
			// Strings beyond 30 characters are stored and reported only by validation.
			get{ return entityData.IdLote; }
			set
			{
				// Same string comparison rule as the other string columns.
				if( entityData.IdLote == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			// Changing this string does not change IdUnidadBaseSource. The two are kept
			// independently.
			get{ return entityData.IdUnidadBase; }
			set
			{
				// Ordinal comparison, so only an exact match skips the events.
				if( entityData.IdUnidadBase == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual decimal UnidadesRealizadas
		{
			// Non-nullable decimal with default 0.0m. Assigning 0 or 0.00 to a fresh entity is a
			// no-op because decimal equality ignores the scale.
			get{ return entityData.UnidadesRealizadas; }
			set
			{
				// Same early exit as the other decimal columns.
				if( entityData.UnidadesRealizadas == value )
					return;
					
				OnColumnChanging(ParteOFColumn.UnidadesRealizadas, entityData.UnidadesRealizadas);
				entityData.UnidadesRealizadas = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.UnidadesRealizadas, entityData.UnidadesRealizadas);
				OnPropertyChanged("UnidadesRealizadas");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdUsuario
		{
			// The 50-character limit lives only in the validation rules. This setter does not
			// check it.
			get{ return entityData.IdUsuario; }
			set
			{
				// Same string comparison rule as the other string columns.
				if( entityData.IdUsuario == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdEmpleado
		{
			// Related IdEmpleadoSource is independent of this string value.
			get{ return entityData.IdEmpleado; }
			set
			{
				// Ordinal, case-sensitive comparison.
				if( entityData.IdEmpleado == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<int> IdTurno
		{
			// Nullable int column whose default is null.
			get{ return entityData.IdTurno; }
			set
			{
				// Lifted int? comparison. Null versus a value is a change.
				if( entityData.IdTurno == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdTurno, entityData.IdTurno);
				entityData.IdTurno = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<decimal> UnidadesTiempo
		{
			// Nullable decimal column whose default is null.
			get{ return entityData.UnidadesTiempo; }
			set
			{
				// Null versus 0 counts as a change. 0 versus 0.0 does not.
				if( entityData.UnidadesTiempo == value )
					return;
					
				OnColumnChanging(ParteOFColumn.UnidadesTiempo, entityData.UnidadesTiempo);
				entityData.UnidadesTiempo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.UnidadesTiempo, entityData.UnidadesTiempo);
				OnPropertyChanged("UnidadesTiempo");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdUnidadTiempo
		{
			// One of three string columns limited to 10 characters by validation. The setter does
			// not check the length.
			get{ return entityData.IdUnidadTiempo; }
			set
			{
				// Same string comparison rule as the other string columns.
				if( entityData.IdUnidadTiempo == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				entityData.IdUnidadTiempo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				OnPropertyChanged("IdUnidadTiempo");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<decimal> PrecioCoste
		{
			// Nullable decimal column whose default is null.
			get{ return entityData.PrecioCoste; }
			set
			{
				// Same nullable decimal comparison as UnidadesTiempo.
				if( entityData.PrecioCoste == value )
					return;
					
				OnColumnChanging(ParteOFColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			// Independent of IdUnidadPrecioSource, which is stored separately.
			get{ return entityData.IdUnidadPrecio; }
			set
			{
				// Ordinal string comparison.
				if( entityData.IdUnidadPrecio == value )
					return;
					
				OnColumnChanging(ParteOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is numeric.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Nullable<decimal> ImporteBrutoTrabajo
		{
			// Last of the 23 columns, matching the final parameter of the constructors and the
			// factory.
			get{ return entityData.ImporteBrutoTrabajo; }
			set
			{
				// Same nullable decimal comparison as the other decimal? columns.
				if( entityData.ImporteBrutoTrabajo == value )
					return;
					
				OnColumnChanging(ParteOFColumn.ImporteBrutoTrabajo, entityData.ImporteBrutoTrabajo);
				entityData.ImporteBrutoTrabajo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOFColumn.ImporteBrutoTrabajo, entityData.ImporteBrutoTrabajo);
				OnPropertyChanged("ImporteBrutoTrabajo");
			}
		}
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			// Source properties are plain pass-throughs to entityData. They raise no events, leave
			// the EntityState alone and do not sync with the matching Id column. Because they live
			// in entityData, a BeginEdit or CancelEdit cycle leaves them pointing at clones made
			// by ParteOFEntityData.Clone rather than at the objects first assigned.
			get { return entityData.IdArticuloSource; }
			set { 	entityData.IdArticuloSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			// Same pass-through behavior as IdArticuloSource.
			get { return entityData.IdCentroTrabajoSource; }
			set { 	entityData.IdCentroTrabajoSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Empleados IdEmpleadoSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdEmpleadoSource; }
			set { 	entityData.IdEmpleadoSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Monedas IdMonedaSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdMonedaSource; }
			set { 	entityData.IdMonedaSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OF IdOFSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdOFSource; }
			set { 	entityData.IdOFSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Operacion IdOperacionSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdOperacionSource; }
			set { 	entityData.IdOperacionSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			// Pass-through to entityData. Not linked to IdNode.
			get { return entityData.IdNodeSource; }
			set { 	entityData.IdNodeSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int4.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Turno IdTurnoSource
		{
			// Pass-through to entityData. Not linked to IdTurno.
			get { return entityData.IdTurnoSource; }
			set { 	entityData.IdTurnoSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			// Three Source properties share the Unidades type. Each is stored in its own field,
			// and Copy copies each separately unless existingCopies already holds the same object.
			get { return entityData.IdUnidadBaseSource; }
			set { 	entityData.IdUnidadBaseSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadPrecioSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdUnidadPrecioSource; }
			set { 	entityData.IdUnidadPrecioSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadTiempoSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdUnidadTiempoSource; }
			set { 	entityData.IdUnidadTiempoSource = value; }
		}
		  
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is varchar.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Usuarios IdUsuarioSource
		{
			// Pass-through to entityData with no change tracking.
			get { return entityData.IdUsuarioSource; }
			set { 	entityData.IdUsuarioSource = value; }
		}
		  
		
		
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Bindable(false)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
		{
			// The getter never returns null, because the data object creates an empty list on
			// first read. The setter accepts null, and the next read then creates a new empty
			// list.
			get { return entityData.LineaEmpleadoParteOFCollection; }
			set { entityData.LineaEmpleadoParteOFCollection = value; }
		}
					
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Bindable(false)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			// Lazily created like the other child collections. Replacing it raises no events.
			get { return entityData.LineaAlbaranCompraCollection; }
			set { entityData.LineaAlbaranCompraCollection = value; }
		}
					
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Bindable(false)]
		public virtual TList<ParametroParteOF> ParametroParteOFCollection
		{
			// Lazily created like the other child collections. Replacing it raises no events.
			get { return entityData.ParametroParteOFCollection; }
			set { entityData.ParametroParteOFCollection = value; }
		}
					
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Bindable(false)]
		public virtual TList<GPBatch> GPBatchCollection
		{
			// Lazily created like the other child collections. Replacing it raises no events.
			get { return entityData.GPBatchCollection; }
			set { entityData.GPBatchCollection = value; }
		}
					
		/// <summary> 
		/// 		
		/// </summary>
		/// <value>This type is int8.</value>
		[Bindable(false)]
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
			// Lazily created like the other child collections. Replacing it raises no events.
			get { return entityData.LineaParteOFCollection; }
			set { entityData.LineaParteOFCollection = value; }
		}
					
		#endregion Properties
		
		#region Shared Validation Rules
	
		/// <summary>
		///  Adds validation rules supported by this Entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdMoneda should contain no more than 3 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			
			// ObservacionesParteOF should contain no more than 1024 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesParteOF", "Observaciones Parte OF", 1024));
			
			// IdArticulo should contain no more than 20 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			// IdLote should contain no more than 30 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			
			// IdUnidadBase should contain no more than 10 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			// IdUsuario should contain no more than 50 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			
			// IdEmpleado should contain no more than 20 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			
			// IdUnidadTiempo should contain no more than 10 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadTiempo", "Id Unidad Tiempo", 10));
			
			// IdUnidadPrecio should contain no more than 10 character(s)
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));

			// The event is static, so one subscriber receives this call for every ParteOF
			// instance. It is raised after the built-in length rules, so handlers can add their
			// own rules to the same ValidationRules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
        }

		/// <summary>
		///  Occurs after the validation rules of this Entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;


        #endregion
		
		#region Table Meta Data
		/// <summary>
		///		Gets the name of the underlying database table that this instance maps to.
		/// </summary>
		/// <value>The name of the table: ParteOF</value>
        [Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Constant table name. It does not vary by instance.
			get { return "ParteOF"; }
		}
			
		/// <summary>
		///		Gets an string array of all the columns as defined in the database table: [ParteOF].
		/// <remarks>The value of the string represents the database column name.</remarks>
		/// </summary>
		/// <value>A string array of database columns names from the table: ParteOF</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on every read, so callers may change it without affecting
			// others. Its order matches the parameter order of the constructor and of
			// CreateParteOF.
			get { return new string[] {"IdParteOF", "IdOF", "IdCentroTrabajo", "IdOperacion", "FechaInicioOperacion", "FechaFinOperacion", "Unidades", "IdMoneda", "ObservacionesParteOF", "ImporteBruto", "IdNode", "IdArticulo", "IdLote", "IdUnidadBase", "UnidadesRealizadas", "IdUsuario", "IdEmpleado", "IdTurno", "UnidadesTiempo", "IdUnidadTiempo", "PrecioCoste", "IdUnidadPrecio", "ImporteBrutoTrabajo"}; }
		}
		#endregion
		
		#region Entity Event Handlers
		/// <summary>
		///  Adds an event handler to be invoked when the CancelAddNew event occurs.
		///  The CancelAddNew event will be raised after an item has been cancel-added.
		/// </summary>
        [field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		///  Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, the event is silently skipped.
			if (!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local keeps a handler that unsubscribes between the
				// null check and the call from causing a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Entity Event Handlers
		
		#region Editable Object Interface Methods
		
		
		// Explicit interface implementation for IEditableObject
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls are ignored, so the backup keeps the state from the first
			// call. For example, with IdOF 1, BeginEdit, IdOF = 5, BeginEdit, CancelEdit restores
			// 1.
			if (!inTxn) 
			{
				// The no-argument Clone is used. It copies Source objects through ICloneable and
				// copies any child list that already exists, so the backup holds copies rather
				// than shared references.
				this.backupData = entityData.Clone() as ParteOFBase.ParteOFEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Does nothing unless BeginEdit opened a transaction.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// The backup replaces the live data directly. No ColumnChanging, ColumnChanged or
				// PropertyChanged events fire, and the EntityState reverts too because it is
				// stored in the data object.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// A row that binding marked as new and then cancelled is removed from its parent
				// collection. If there is no parent collection, nothing is removed.
				if (bindingIsNew) 
				{
					
					if (parentCollection != null)
						parentCollection.Remove((ParteOF)this);
				}
			}
		}
		
		/// <summary>
		/// Does nothing unless BeginEdit opened a transaction.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				// Discarding the backup makes the edits permanent. A later CancelEdit finds inTxn
				// false and does nothing.
				this.backupData = null;

				// State is adjusted only when IsDirty reports a change. A clean edit leaves the
				// EntityState as it was.
				if (IsDirty) 
				{
					if (bindingIsNew) 
					{
						// A binding-new row that was edited becomes Added when the edit is
						// committed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;

				}
				
				// Cleared whether or not anything changed, so a later CancelEdit never removes
				// this row from the parent collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}	
		#endregion Editable Object Interface Methods
		
		#region Methods
		
		#region Parent(s) Accessor Properties
		/// <summary>
		///  Gets or sets the parent <see cref="ParteOF"/> object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Typed as object to match the override. The stored value is always a TList of ParteOF
			// or null.
			get { return parentCollection; }
			// Because of the as-cast, assigning any object that is not a TList of ParteOF stores
			// null instead of throwing.
			set { this.parentCollection = value as TList<ParteOF>; }
		}
		
		/// <summary>
		/// Called only from OnColumnChanged, so replacing Source objects or child lists never
		/// notifies the parent collection.
		/// </summary>
		private void OnEntityChanged()
		{
            // Changes made inside an edit transaction are not reported, and EndEdit does not
            // report them afterwards either.
            if (!this.SuppressEntityEvents && !inTxn)
            {
				if (this.parentCollection != null)
				{
					// The parent list is told which entity changed. What it does with that depends
					// on TList.
					this.parentCollection.EntityChanged(this as ParteOF);
				}
			}
		}
		#endregion Parent(s) Accessor Methods


		/// <summary>
		///  Makes a copy of this object.
		///  This is a shallow copy. The Entity property is not set.
		/// </summary>
		/// <returns>A new copy of this object.</returns>
		protected virtual ParteOF Copy(IDictionary existingCopies) {
			// The top-level call creates the map. Recursive calls pass the same one, so an object
			// reached twice in the graph is copied once.
			if (existingCopies == null) { 
				existingCopies = new Hashtable(); 
			}
			
			// The copy starts in EntityState.Added with default values.
			ParteOF newParteOF = new ParteOF();
			
			// The new copy is registered before any related object is copied. A related object
			// cloned through ICloneableEx with this same dictionary that leads back here then gets
			// this copy instead of starting another.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newParteOF);
				
			// Suppressing events stops the assignments below from raising ColumnChanging or
			// ColumnChanged on the copy or notifying its parent.
			newParteOF.SuppressEntityEvents = true;

			// The setter still updates the copy's EntityId key, because that step does not depend
			// on event suppression.
			newParteOF.IdParteOF = this.IdParteOF;
			// The original key is carried over, so the copy's OriginalIdParteOF matches the
			// source's.
			newParteOF.OriginalIdParteOF = this.OriginalIdParteOF;
			newParteOF.IdOF = this.IdOF;
			newParteOF.IdCentroTrabajo = this.IdCentroTrabajo;
			newParteOF.IdOperacion = this.IdOperacion;
			newParteOF.FechaInicioOperacion = this.FechaInicioOperacion;
			newParteOF.FechaFinOperacion = this.FechaFinOperacion;
			newParteOF.Unidades = this.Unidades;
			newParteOF.IdMoneda = this.IdMoneda;
			newParteOF.ObservacionesParteOF = this.ObservacionesParteOF;
			newParteOF.ImporteBruto = this.ImporteBruto;
			newParteOF.IdNode = this.IdNode;
			newParteOF.IdArticulo = this.IdArticulo;
			newParteOF.IdLote = this.IdLote;
			newParteOF.IdUnidadBase = this.IdUnidadBase;
			newParteOF.UnidadesRealizadas = this.UnidadesRealizadas;
			newParteOF.IdUsuario = this.IdUsuario;
			newParteOF.IdEmpleado = this.IdEmpleado;
			newParteOF.IdTurno = this.IdTurno;
			newParteOF.UnidadesTiempo = this.UnidadesTiempo;
			newParteOF.IdUnidadTiempo = this.IdUnidadTiempo;
			newParteOF.PrecioCoste = this.PrecioCoste;
			newParteOF.IdUnidadPrecio = this.IdUnidadPrecio;
			newParteOF.ImporteBrutoTrabajo = this.ImporteBrutoTrabajo;
			// Each related object is either taken from the map or copied with the shared map. Two
			// Source properties pointing at the same object, such as two of the Unidades
			// properties, therefore end up pointing at one copy.
			if (this.IdArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdArticuloSource))
					newParteOF.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					newParteOF.IdArticuloSource = ParteOFBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdCentroTrabajoSource != null)
			{
				if (existingCopies.Contains(this.IdCentroTrabajoSource))
					newParteOF.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
				else
					newParteOF.IdCentroTrabajoSource = ParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdEmpleadoSource != null)
			{
				if (existingCopies.Contains(this.IdEmpleadoSource))
					newParteOF.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					newParteOF.IdEmpleadoSource = ParteOFBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdMonedaSource != null)
			{
				if (existingCopies.Contains(this.IdMonedaSource))
					newParteOF.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					newParteOF.IdMonedaSource = ParteOFBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdOFSource != null)
			{
				if (existingCopies.Contains(this.IdOFSource))
					newParteOF.IdOFSource = existingCopies[this.IdOFSource] as OF;
				else
					newParteOF.IdOFSource = ParteOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as OF;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdOperacionSource != null)
			{
				if (existingCopies.Contains(this.IdOperacionSource))
					newParteOF.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					newParteOF.IdOperacionSource = ParteOFBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdNodeSource != null)
			{
				if (existingCopies.Contains(this.IdNodeSource))
					newParteOF.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					newParteOF.IdNodeSource = ParteOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdTurnoSource != null)
			{
				if (existingCopies.Contains(this.IdTurnoSource))
					newParteOF.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno;
				else
					newParteOF.IdTurnoSource = ParteOFBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdUnidadBaseSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					newParteOF.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					newParteOF.IdUnidadBaseSource = ParteOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			}
			
			// If the same Unidades object is also used for IdUnidadBaseSource, the copy made there
			// is reused here.
			if (this.IdUnidadPrecioSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadPrecioSource))
					newParteOF.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					newParteOF.IdUnidadPrecioSource = ParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			}
			
			// Same map lookup as the other Unidades properties.
			if (this.IdUnidadTiempoSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadTiempoSource))
					newParteOF.IdUnidadTiempoSource = existingCopies[this.IdUnidadTiempoSource] as Unidades;
				else
					newParteOF.IdUnidadTiempoSource = ParteOFBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies) as Unidades;
			}
			
			// Same reuse-or-copy step as for IdArticuloSource.
			if (this.IdUsuarioSource != null)
			{
				if (existingCopies.Contains(this.IdUsuarioSource))
					newParteOF.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else
					newParteOF.IdUsuarioSource = ParteOFBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			}
			
			//Copy Custom Fields
			foreach(DictionaryEntry de in this.CustomFields)
			{
				// Custom field keys are turned into strings before SetPropertyValue is called on
				// the copy.
				newParteOF.SetPropertyValue(de.Key.ToString(), de.Value);
			}

			// The getter creates an empty list if none exists, so the copy always gets a non-null
			// list, even when the source never touched this collection.
			newParteOF.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>)ParteOFBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);	
			newParteOF.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)ParteOFBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);	
			newParteOF.ParametroParteOFCollection = (TList<ParametroParteOF>)ParteOFBase.MakeCopyOf(this.ParametroParteOFCollection, existingCopies);	
			newParteOF.GPBatchCollection = (TList<GPBatch>)ParteOFBase.MakeCopyOf(this.GPBatchCollection, existingCopies);	
			newParteOF.LineaParteOFCollection = (TList<LineaParteOF>)ParteOFBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);	
			// Set after all assignments so the copy ends in the source's state. An Unchanged
			// source gives an Unchanged copy, not Added.
			newParteOF.EntityState = this.EntityState;
			// Events are turned back on only after the copy is fully built.
			newParteOF.SuppressEntityEvents = false;

			// _originalData is not copied. The copy's HasDataChanged returns true even when the
			// source's returns false.
			return newParteOF;
		}
		
		/// <summary>
		///  Makes a copy of this object.
		///  This is a shallow copy. The Entity property is not set.
		/// </summary>
        /// <returns>A new copy of this object.</returns>
		public virtual ParteOF Copy()
		{
			// Starts a fresh map, so nothing copied in an earlier call is reused.
			return this.Copy(null);
		}
		
		/// <summary>
		///  Makes a copy of this object.
		/// </summary>
		public object Clone()
		{
			// Same result as Copy(), returned as object to satisfy ICloneable.
			return this.Copy(null);
		}
        
        /// <summary>
        /// Makes a copy of this object.
        /// </summary>
        public object Clone(IDictionary existingCopies) 
        {
            // Lets another object's copy routine pass its own map, so a cycle through this entity
            // resolves to one copy.
            return this.Copy(existingCopies);
        }
        
		/// <summary>
		/// Makes a copy of the object.
		/// </summary>
		/// <param name="x">Object to Make Copy Of</param>
		/// <exception cref="NotSupportedException">Thrown when the Object doesn't support this operation.</exception>
		/// <returns>Copy of the Object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null rather than throwing.
			if (x == null)
				return null;
				
			// Only ICloneable is tried here. Any other object causes NotSupportedException.
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the object. If existingCopies is not null and the value is found does not make another copy.
		/// </summary>
		/// <param name="x">Object to Make Copy Of</param>
		/// <exception cref="NotSupportedException">Thrown when the Object doesn't support this operation.</exception>
		/// <returns>Deep Copy of the Object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx is preferred so the shared map keeps travelling down the graph. The
			// plain ICloneable fallback does not see the map, so objects below that point may be
			// copied more than once.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
            else if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Performs a deep copy.
		/// </summary>
		/// <returns></returns>
		public virtual ParteOF DeepCopy()
		{
			// Delegates entirely to EntityHelper.Clone. Unlike Copy, it does not use this class's
			// existingCopies logic.
			return EntityHelper.Clone<ParteOF>(this as ParteOF);
		}


		/// <summary>
		/// 	Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first. That can remove a binding-new row from
			// its parent collection before the data is reset.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			// The live data, including Source objects, child lists and the EntityState, is dropped
			// and replaced below. No column or property events are raised.
			entityData = null;
			if ( _originalData != null )
			{
				 // A clone is taken, so later edits do not touch the snapshot. The EntityState
				 // becomes whatever the snapshot stored.
				 entityData = _originalData.Clone() as ParteOFEntityData;
			}
			else
			{
				// With no snapshot, every column returns to its field default and the state
				// becomes Added. Source objects and child lists are gone.
				entityData = new ParteOFEntityData();
			}
		}


		/// <summary>
		/// 	Accept all changes made to this entity. For internal use only.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class step runs before the snapshot is taken, so the snapshot records the
			// EntityState as the base leaves it.
			base.AcceptChanges();
			
			_originalData = null;
			// Clone copies the values, so later setter calls do not reach the snapshot. Existing
			// Source objects and child lists are copied into it as well.
			_originalData = entityData.Clone() as ParteOFEntityData;
		}
		
		/// <summary>
		/// 	Determines whether the specified property has been modified.
		/// </summary>
		/// <returns>
		///		<c>true</c> if the column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ParteOFColumn column)
		{
			// On a fresh entity, before the first AcceptChanges, _originalData is null and the
			// entity counts as changed.
			if (_originalData == null)
				return true;
			// Compares one live column against the snapshot. For example, with IdOF 7 saved and 9
			// live, IdOF returns true while every other column returns false.
			switch (column)	
			{
				case ParteOFColumn.IdParteOF: 
					// A plain value comparison. Changing a column and then setting it back reports
					// false.
					return entityData.IdParteOF != _originalData.IdParteOF;
				case ParteOFColumn.IdOF: 
					return entityData.IdOF != _originalData.IdOF;
				case ParteOFColumn.IdCentroTrabajo: 
					return entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
				case ParteOFColumn.IdOperacion: 
					return entityData.IdOperacion != _originalData.IdOperacion;
				case ParteOFColumn.FechaInicioOperacion: 
					return entityData.FechaInicioOperacion != _originalData.FechaInicioOperacion;
				case ParteOFColumn.FechaFinOperacion: 
					return entityData.FechaFinOperacion != _originalData.FechaFinOperacion;
				case ParteOFColumn.Unidades: 
					return entityData.Unidades != _originalData.Unidades;
				case ParteOFColumn.IdMoneda: 
					// Ordinal string comparison, so a change of letter case alone reports true.
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ParteOFColumn.ObservacionesParteOF: 
					return entityData.ObservacionesParteOF != _originalData.ObservacionesParteOF;
				case ParteOFColumn.ImporteBruto: 
					return entityData.ImporteBruto != _originalData.ImporteBruto;
				case ParteOFColumn.IdNode: 
					return entityData.IdNode != _originalData.IdNode;
				case ParteOFColumn.IdArticulo: 
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ParteOFColumn.IdLote: 
					return entityData.IdLote != _originalData.IdLote;
				case ParteOFColumn.IdUnidadBase: 
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case ParteOFColumn.UnidadesRealizadas: 
					return entityData.UnidadesRealizadas != _originalData.UnidadesRealizadas;
				case ParteOFColumn.IdUsuario: 
					return entityData.IdUsuario != _originalData.IdUsuario;
				case ParteOFColumn.IdEmpleado: 
					return entityData.IdEmpleado != _originalData.IdEmpleado;
				case ParteOFColumn.IdTurno: 
					return entityData.IdTurno != _originalData.IdTurno;
				case ParteOFColumn.UnidadesTiempo: 
					return entityData.UnidadesTiempo != _originalData.UnidadesTiempo;
				case ParteOFColumn.IdUnidadTiempo: 
					return entityData.IdUnidadTiempo != _originalData.IdUnidadTiempo;
				case ParteOFColumn.PrecioCoste: 
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case ParteOFColumn.IdUnidadPrecio: 
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case ParteOFColumn.ImporteBrutoTrabajo: 
					return entityData.ImporteBrutoTrabajo != _originalData.ImporteBrutoTrabajo;
				// Any ParteOFColumn value not listed above reports no change.
				default:
					return false;
			}
		}

		/// <summary>
		/// 	Determines whether the object's data has been modified.
		/// </summary>
		/// <returns><c>true</c> if this instance has data changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData. Only the 23 column values are compared; parent objects, child lists
			// and EntityState are not.
			bool result = false;
			if (_originalData == null)
				return true;
			// Once one column differs, the short-circuit skips the remaining comparisons. The
			// result is true if any of them differ.
			result = result || entityData.IdParteOF != _originalData.IdParteOF;
			result = result || entityData.IdOF != _originalData.IdOF;
			result = result || entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
			result = result || entityData.IdOperacion != _originalData.IdOperacion;
			result = result || entityData.FechaInicioOperacion != _originalData.FechaInicioOperacion;
			result = result || entityData.FechaFinOperacion != _originalData.FechaFinOperacion;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.IdMoneda != _originalData.IdMoneda;
			result = result || entityData.ObservacionesParteOF != _originalData.ObservacionesParteOF;
			result = result || entityData.ImporteBruto != _originalData.ImporteBruto;
			result = result || entityData.IdNode != _originalData.IdNode;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.UnidadesRealizadas != _originalData.UnidadesRealizadas;
			result = result || entityData.IdUsuario != _originalData.IdUsuario;
			result = result || entityData.IdEmpleado != _originalData.IdEmpleado;
			result = result || entityData.IdTurno != _originalData.IdTurno;
			result = result || entityData.UnidadesTiempo != _originalData.UnidadesTiempo;
			result = result || entityData.IdUnidadTiempo != _originalData.IdUnidadTiempo;
			result = result || entityData.PrecioCoste != _originalData.PrecioCoste;
			result = result || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			result = result || entityData.ImporteBrutoTrabajo != _originalData.ImporteBrutoTrabajo;
			// False only when all 23 columns match the snapshot.
			return result;
		}
				
		/// <summary>
		/// Gets the original values of this object's properties.
		/// </summary>
		/// <returns>A <see cref="ParteOF"/> instance with the original values.</returns>
		/// <seealso cref="ParteOF"/>
		public ParteOF GetOriginalEntity()
		{
			// The entity is rebuilt from the snapshot's columns only. It is in EntityState.Added,
			// has OriginalIdParteOF 0, and has no Source objects or child lists.
			if ( _originalData != null )
			{
				// CreateParteOF runs the setters, so the new object's EntityId key is set from the
				// original IdParteOF.
				return CreateParteOF(_originalData.IdParteOF, _originalData.IdOF, _originalData.IdCentroTrabajo, _originalData.IdOperacion, _originalData.FechaInicioOperacion, _originalData.FechaFinOperacion, _originalData.Unidades, _originalData.IdMoneda, _originalData.ObservacionesParteOF, _originalData.ImporteBruto, _originalData.IdNode, _originalData.IdArticulo, _originalData.IdLote, _originalData.IdUnidadBase, _originalData.UnidadesRealizadas, _originalData.IdUsuario, _originalData.IdEmpleado, _originalData.IdTurno, _originalData.UnidadesTiempo, _originalData.IdUnidadTiempo, _originalData.PrecioCoste, _originalData.IdUnidadPrecio, _originalData.ImporteBrutoTrabajo); 
			}
			else
			{
				// With no snapshot, the current values stand in as the originals, through a full
				// Clone that includes related objects and the current state.
				return (ParteOF) this.Clone();
			}
		}		

		/// <summary>
		///  CancelAddNew event raising mechanism.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion Methods
		#region Compare To
		/// <summary>
		/// 	Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>
		///		<c>true</c> if both instances are equal, otherwise; <c>false</c>.
		/// </returns>
 		public override bool Equals(object Object1)
		{
			// DBNull is treated like null and never equals an entity.
			if (Object1 == null ||
				Object1 == DBNull.Value)
			{
				return false;
			}
			
			
			// Any ParteOFBase, including a derived type, is compared by column values. Any other
			// type returns false.
			if (Object1 is ParteOFBase) 
			{
				return ValueEquals(this, (ParteOFBase)Object1);
			}
			
			return false;
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// 	A hash code for the current System.Object.
		/// </returns>
		public override int GetHashCode()
		{
			// Each column's hash is combined by XOR. Nullable and string columns are hashed
			// through ToString, with null hashed as an empty string. Because XOR ignores order,
			// IdParteOF 1 with IdOF 2 hashes the same as IdParteOF 2 with IdOF 1.
			return this.IdParteOF.GetHashCode() ^ this.IdOF.GetHashCode() ^ ((this.IdCentroTrabajo == null) ? string.Empty : this.IdCentroTrabajo.ToString() ).GetHashCode() ^ ((this.IdOperacion == null) ? string.Empty : this.IdOperacion.ToString() ).GetHashCode() ^ this.FechaInicioOperacion.GetHashCode() ^ ((this.FechaFinOperacion == null) ? string.Empty : this.FechaFinOperacion.ToString() ).GetHashCode() ^ ((this.Unidades == null) ? string.Empty : this.Unidades.ToString() ).GetHashCode() ^ ((this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString() ).GetHashCode() ^ ((this.ObservacionesParteOF == null) ? string.Empty : this.ObservacionesParteOF.ToString() ).GetHashCode() ^ this.ImporteBruto.GetHashCode() ^ ((this.IdNode == null) ? string.Empty : this.IdNode.ToString() ).GetHashCode() ^ ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString() ).GetHashCode() ^ ((this.IdLote == null) ? string.Empty : this.IdLote.ToString() ).GetHashCode() ^ ((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString() ).GetHashCode() ^ this.UnidadesRealizadas.GetHashCode() ^ ((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString() ).GetHashCode() ^ ((this.IdEmpleado == null) ? string.Empty : this.IdEmpleado.ToString() ).GetHashCode() ^ ((this.IdTurno == null) ? string.Empty : this.IdTurno.ToString() ).GetHashCode() ^ ((this.UnidadesTiempo == null) ? string.Empty : this.UnidadesTiempo.ToString() ).GetHashCode() ^ ((this.IdUnidadTiempo == null) ? string.Empty : this.IdUnidadTiempo.ToString() ).GetHashCode() ^ ((this.PrecioCoste == null) ? string.Empty : this.PrecioCoste.ToString() ).GetHashCode() ^ ((this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString() ).GetHashCode() ^ ((this.ImporteBrutoTrabajo == null) ? string.Empty : this.ImporteBrutoTrabajo.ToString() ).GetHashCode();
		}
		
		/// <summary>
		/// 	Determines whether the specified Entity instances are considered equal.
		/// </summary>
		/// <param name="toObject">The object to compare to this instance.</param>
		/// <returns>
		///		<c>true</c> if both instances are equal, otherwise; <c>false</c>.
		/// </returns>
		virtual public bool Equals(ParteOFBase toObject)
		{
			// The object cast makes this a reference null check. A null argument returns false.
			if ( (object)toObject == null ) return false;
			return ValueEquals( this, toObject );
		}
		
		/// <summary>
		/// 	Determines whether the specified Entity instances have the same value.
		/// </summary>
		/// <param name="Object1">The first Entity to compare.</param>
		/// <param name="Object2">The second Entity to compare.</param>
		/// <returns>
		///		<c>true</c> if Object1 is the same instance as Object2 or 
		///		if both instances have the same value; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ParteOFBase Object1, ParteOFBase Object2)
		{
			// Two nulls are equal. Exactly one null, detected by the XOR, is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			// Every column is checked without an early exit. Source objects, child lists,
			// EntityState and OriginalIdParteOF do not affect the result.
			bool equal = true;
			// Non-nullable columns are compared directly.
			if (!(Object1.IdParteOF == Object2.IdParteOF)) equal = false;
			if (!(Object1.IdOF == Object2.IdOF)) equal = false;
			// Nullable and string columns follow one pattern: both set means compare the values,
			// both null means equal, and one null means unequal. For example, IdCentroTrabajo 4
			// and 4 is equal, 4 and null is not.
			if ((Object1.IdCentroTrabajo != null && Object2.IdCentroTrabajo != null))
			{
				if (!(Object1.IdCentroTrabajo == Object2.IdCentroTrabajo)) equal = false;
			}
			else if (!(Object1.IdCentroTrabajo == null && Object2.IdCentroTrabajo == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdOperacion != null && Object2.IdOperacion != null))
			{
				if (!(Object1.IdOperacion == Object2.IdOperacion)) equal = false;
			}
			else if (!(Object1.IdOperacion == null && Object2.IdOperacion == null))
			{
				{
					equal = false;
				}
			}
			// DateTime equality ignores Kind, as in the setter.
			if (!(Object1.FechaInicioOperacion == Object2.FechaInicioOperacion)) equal = false;
			if ((Object1.FechaFinOperacion != null && Object2.FechaFinOperacion != null))
			{
				if (!(Object1.FechaFinOperacion == Object2.FechaFinOperacion)) equal = false;
			}
			else if (!(Object1.FechaFinOperacion == null && Object2.FechaFinOperacion == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.Unidades != null && Object2.Unidades != null))
			{
				// Decimal comparison ignores scale, so 2.0 and 2.00 count as equal.
				if (!(Object1.Unidades == Object2.Unidades)) equal = false;
			}
			else if (!(Object1.Unidades == null && Object2.Unidades == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdMoneda != null && Object2.IdMoneda != null))
			{
				// String comparison is ordinal and case-sensitive.
				if (!(Object1.IdMoneda == Object2.IdMoneda)) equal = false;
			}
			else if (!(Object1.IdMoneda == null && Object2.IdMoneda == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.ObservacionesParteOF != null && Object2.ObservacionesParteOF != null))
			{
				if (!(Object1.ObservacionesParteOF == Object2.ObservacionesParteOF)) equal = false;
			}
			else if (!(Object1.ObservacionesParteOF == null && Object2.ObservacionesParteOF == null))
			{
				{
					equal = false;
				}
			}
			// Non-nullable decimal compared directly.
			if (!(Object1.ImporteBruto == Object2.ImporteBruto)) equal = false;
			if ((Object1.IdNode != null && Object2.IdNode != null))
			{
				if (!(Object1.IdNode == Object2.IdNode)) equal = false;
			}
			else if (!(Object1.IdNode == null && Object2.IdNode == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdArticulo != null && Object2.IdArticulo != null))
			{
				if (!(Object1.IdArticulo == Object2.IdArticulo)) equal = false;
			}
			else if (!(Object1.IdArticulo == null && Object2.IdArticulo == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdLote != null && Object2.IdLote != null))
			{
				if (!(Object1.IdLote == Object2.IdLote)) equal = false;
			}
			else if (!(Object1.IdLote == null && Object2.IdLote == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdUnidadBase != null && Object2.IdUnidadBase != null))
			{
				if (!(Object1.IdUnidadBase == Object2.IdUnidadBase)) equal = false;
			}
			else if (!(Object1.IdUnidadBase == null && Object2.IdUnidadBase == null))
			{
				{
					equal = false;
				}
			}
			// Non-nullable decimal compared directly.
			if (!(Object1.UnidadesRealizadas == Object2.UnidadesRealizadas)) equal = false;
			if ((Object1.IdUsuario != null && Object2.IdUsuario != null))
			{
				if (!(Object1.IdUsuario == Object2.IdUsuario)) equal = false;
			}
			else if (!(Object1.IdUsuario == null && Object2.IdUsuario == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdEmpleado != null && Object2.IdEmpleado != null))
			{
				if (!(Object1.IdEmpleado == Object2.IdEmpleado)) equal = false;
			}
			else if (!(Object1.IdEmpleado == null && Object2.IdEmpleado == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdTurno != null && Object2.IdTurno != null))
			{
				if (!(Object1.IdTurno == Object2.IdTurno)) equal = false;
			}
			else if (!(Object1.IdTurno == null && Object2.IdTurno == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.UnidadesTiempo != null && Object2.UnidadesTiempo != null))
			{
				if (!(Object1.UnidadesTiempo == Object2.UnidadesTiempo)) equal = false;
			}
			else if (!(Object1.UnidadesTiempo == null && Object2.UnidadesTiempo == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdUnidadTiempo != null && Object2.IdUnidadTiempo != null))
			{
				if (!(Object1.IdUnidadTiempo == Object2.IdUnidadTiempo)) equal = false;
			}
			else if (!(Object1.IdUnidadTiempo == null && Object2.IdUnidadTiempo == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.PrecioCoste != null && Object2.PrecioCoste != null))
			{
				if (!(Object1.PrecioCoste == Object2.PrecioCoste)) equal = false;
			}
			else if (!(Object1.PrecioCoste == null && Object2.PrecioCoste == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null))
			{
				if (!(Object1.IdUnidadPrecio == Object2.IdUnidadPrecio)) equal = false;
			}
			else if (!(Object1.IdUnidadPrecio == null && Object2.IdUnidadPrecio == null))
			{
				{
					equal = false;
				}
			}
			if ((Object1.ImporteBrutoTrabajo != null && Object2.ImporteBrutoTrabajo != null))
			{
				if (!(Object1.ImporteBrutoTrabajo == Object2.ImporteBrutoTrabajo)) equal = false;
			}
			else if (!(Object1.ImporteBrutoTrabajo == null && Object2.ImporteBrutoTrabajo == null))
			{
				{
					equal = false;
				}
			}
			// True only if no column comparison cleared the flag.
			return equal;		}
		
		/// <summary>
		///		Compares this instance to a specified object and returns an indication of their
		///		relative values.
		/// </summary>
		/// <param name="obj">An object to compare, or <c>null</c>.</param>
		/// <returns>
		///		A signed number indicating the relative values of this instance and obj.
		///		Return Value Description A negative integer This instance is less than obj. 
		///		Zero This instance is equal to obj. 
		///		A positive integer This instance is greater than obj, or obj is <c>null</c>.
		/// </returns>
		virtual public int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion Compare To

		#region IComponent Members
        
        /// <summary>
        /// Stored for IComponent. This class only keeps the value and returns it.
        /// </summary>
        private System.ComponentModel.ISite _site = null;

		/// <summary>
		///  Gets or sets the site of the <see cref="ParteOF"/>.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion IComponent Members

		#region IDisposable Members
		/// <summary>
		/// NonSerialized, so subscribers are not carried through serialization.
		/// </summary>
		[field: NonSerialized]
        public event EventHandler Disposed;
		/// <summary>
		/// Releases all resources used by the <see cref="ParteOF"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its parent collection before Disposed is raised, so
			// later column changes no longer reach that list.
			parentCollection = null;
			// The true argument means the Disposed event is raised.
			Dispose(true);
			// Stops the runtime from calling a finalizer for this instance.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///  Releases resources used by the <see cref="ParteOF"/> object.
		/// </summary>
		/// <param name="disposing">
		///  <c>True</c> to release both managed and unmanaged resources; 
		///  <c>False</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path.
			if (disposing)
			{
				// The local copy guards against a handler unsubscribing between the null check and
				// the call.
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members
	
		#region EntityId
		/// <summary>
		/// 	Represents the primary key values for this <see cref="ParteOF"/> object.
		/// </summary>
		[XmlIgnore]
		public virtual ParteOFKey EntityId
		{
			get { 
				// Created on first read from this entity, so it reflects the current IdParteOF at
				// that moment.
				if (this._entityId == null)
				{
					this._entityId = new ParteOFKey(this);
				}
				return this._entityId; 
			}
			set { 
				// An assigned key is bound to this entity. Assigning null is allowed, and the next
				// read creates a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		#endregion EntityId
		
		#region EntityType
		
		/// <summary>
		///  The current <see cref="EntityState"/> of the Entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping entityData in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// 	The internal tracking key
		/// </summary> 
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the table name, a pipe, then IdParteOF. IdParteOF 42 gives
				// "ParteOF|42". Later changes to IdParteOF do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ParteOF").Append("|").Append( this.IdParteOF.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityType
		
		#region Data Properties

		#region ParteOFEntityData class
		/// <summary>
		/// 	Holds the data of a <see cref="ParteOF"/> instance.
		/// </summary>
		[Serializable]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class ParteOFEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// 	The current <see cref="EntityState"/> of the data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
            public EntityState EntityState   {
                // Plain storage. Setting the state here raises no events.
                get { return currentEntityState; }
                set { this.currentEntityState = value; }
            }
            /// <summary>
            /// New data objects start as Added. CancelChanges without a snapshot therefore leaves
            /// the entity Added.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
			/// <summary>
			/// Public fields with no change logic. Only the ParteOFBase setters raise events.
			/// </summary>
			public long IdParteOF;
			/// <summary>
			/// Kept beside IdParteOF. Both clone methods copy it.
			/// </summary>
			public long OriginalIdParteOF;
			/// <summary>
			/// A default of 0, so assigning 0 through the IdOF setter on a new entity raises
			/// nothing.
			/// </summary>
			public long IdOF = 0;
			public Nullable<int> IdCentroTrabajo = null;
			public Nullable<int> IdOperacion = null;
			/// <summary>
			/// DateTime.MinValue is the value read before any date is assigned.
			/// </summary>
			public System.DateTime FechaInicioOperacion = System.DateTime.MinValue;
			public Nullable<System.DateTime> FechaFinOperacion = null;
			public Nullable<decimal> Unidades = null;
			public string IdMoneda = null;
			public string ObservacionesParteOF = null;
			/// <summary>
			/// A default of 0, matching the early-exit examples in the ImporteBruto setter.
			/// </summary>
			public decimal ImporteBruto = (decimal)0;
			public Nullable<int> IdNode = null;
			public string IdArticulo = null;
			public string IdLote = null;
			public string IdUnidadBase = null;
			/// <summary>
			/// A default of 0.0m. Decimal equality makes assigning 0 a no-op.
			/// </summary>
			public decimal UnidadesRealizadas = 0.0m;
			public string IdUsuario = null;
			public string IdEmpleado = null;
			public Nullable<int> IdTurno = null;
			public Nullable<decimal> UnidadesTiempo = null;
			public string IdUnidadTiempo = null;
			public Nullable<decimal> PrecioCoste = null;
			public string IdUnidadPrecio = null;
			public Nullable<decimal> ImporteBrutoTrabajo = null;
			/// <summary>
			/// Source objects are private behind properties. Unlike the column fields, they are
			/// copied by cloning the referenced object.
			/// </summary>
			private Articulos _idArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			
			private CentroTrabajo _idCentroTrabajoSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}
			
			private Empleados _idEmpleadoSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}
			
			private Monedas _idMonedaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			
			private OF _idOFSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}
			
			private Operacion _idOperacionSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
			private OrganizacionActivo _idNodeSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			private Turno _idTurnoSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Turno IdTurnoSource
			{
				get { return _idTurnoSource; }
				set { _idTurnoSource = value; }
			}
			
			private Unidades _idUnidadBaseSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			
			private Unidades _idUnidadPrecioSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}
			
			private Unidades _idUnidadTiempoSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadTiempoSource
			{
				get { return _idUnidadTiempoSource; }
				set { _idUnidadTiempoSource = value; }
			}
			
			private Usuarios _idUsuarioSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}
			
			private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdParteOF;
			public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
			{
				get
				{
					// First read creates an empty list. The clone methods check the field rather
					// than this getter when they need to skip untouched lists.
					if ( _lineaEmpleadoParteOFIdParteOF == null )
					{
						_lineaEmpleadoParteOFIdParteOF = new TList<LineaEmpleadoParteOF>();
					}
					
					return _lineaEmpleadoParteOFIdParteOF;
				}
					
				set { _lineaEmpleadoParteOFIdParteOF = value; }
			}
			
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdParteOF;
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					// Same lazy creation as LineaEmpleadoParteOFCollection.
					if ( _lineaAlbaranCompraIdParteOF == null )
					{
						_lineaAlbaranCompraIdParteOF = new TList<LineaAlbaranCompra>();
					}
					
					return _lineaAlbaranCompraIdParteOF;
				}
					
				set { _lineaAlbaranCompraIdParteOF = value; }
			}
			
			private TList<ParametroParteOF> _parametroParteOFIdParteOF;
			public TList<ParametroParteOF> ParametroParteOFCollection
			{
				get
				{
					// Same lazy creation as LineaEmpleadoParteOFCollection.
					if ( _parametroParteOFIdParteOF == null )
					{
						_parametroParteOFIdParteOF = new TList<ParametroParteOF>();
					}
					
					return _parametroParteOFIdParteOF;
				}
					
				set { _parametroParteOFIdParteOF = value; }
			}
			
			private TList<GPBatch> _gPBatchIdParteOF;
			public TList<GPBatch> GPBatchCollection
			{
				get
				{
					// Same lazy creation as LineaEmpleadoParteOFCollection.
					if ( _gPBatchIdParteOF == null )
					{
						_gPBatchIdParteOF = new TList<GPBatch>();
					}
					
					return _gPBatchIdParteOF;
				}
					
				set { _gPBatchIdParteOF = value; }
			}
			
			private TList<LineaParteOF> _lineaParteOFIdParteOF;
			public TList<LineaParteOF> LineaParteOFCollection
			{
				get
				{
					// Same lazy creation as LineaEmpleadoParteOFCollection.
					if ( _lineaParteOFIdParteOF == null )
					{
						_lineaParteOFIdParteOF = new TList<LineaParteOF>();
					}
					
					return _lineaParteOFIdParteOF;
				}
					
				set { _lineaParteOFIdParteOF = value; }
			}
			
			#region ICloneable Members

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Used by BeginEdit, CancelChanges and AcceptChanges. No existingCopies map is
				// used, so two Source properties pointing at one object get two separate copies.
				ParteOFEntityData _tmp = new ParteOFEntityData();
				// Value-type and string columns are assigned directly. Strings are shared, because
				// .NET strings cannot be changed in place.
				_tmp.IdParteOF = this.IdParteOF;
				_tmp.OriginalIdParteOF = this.OriginalIdParteOF;
				_tmp.IdOF = this.IdOF;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.FechaInicioOperacion = this.FechaInicioOperacion;
				_tmp.FechaFinOperacion = this.FechaFinOperacion;
				_tmp.Unidades = this.Unidades;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.ObservacionesParteOF = this.ObservacionesParteOF;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdNode = this.IdNode;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.UnidadesRealizadas = this.UnidadesRealizadas;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdTurno = this.IdTurno;
				_tmp.UnidadesTiempo = this.UnidadesTiempo;
				_tmp.IdUnidadTiempo = this.IdUnidadTiempo;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ImporteBrutoTrabajo = this.ImporteBrutoTrabajo;
				// Each related object present is copied through ICloneable. If it does not
				// implement ICloneable, MakeCopyOf throws NotSupportedException.
				if (this.IdArticuloSource != null) _tmp.IdArticuloSource = ParteOFBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdCentroTrabajoSource != null) _tmp.IdCentroTrabajoSource = ParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource) as CentroTrabajo;
				if (this.IdEmpleadoSource != null) _tmp.IdEmpleadoSource = ParteOFBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if (this.IdMonedaSource != null) _tmp.IdMonedaSource = ParteOFBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdOFSource != null) _tmp.IdOFSource = ParteOFBase.MakeCopyOf(this.IdOFSource) as OF;
				if (this.IdOperacionSource != null) _tmp.IdOperacionSource = ParteOFBase.MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdNodeSource != null) _tmp.IdNodeSource = ParteOFBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdTurnoSource != null) _tmp.IdTurnoSource = ParteOFBase.MakeCopyOf(this.IdTurnoSource) as Turno;
				if (this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = ParteOFBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if (this.IdUnidadPrecioSource != null) _tmp.IdUnidadPrecioSource = ParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				if (this.IdUnidadTiempoSource != null) _tmp.IdUnidadTiempoSource = ParteOFBase.MakeCopyOf(this.IdUnidadTiempoSource) as Unidades;
				if (this.IdUsuarioSource != null) _tmp.IdUsuarioSource = ParteOFBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The backing field is checked instead of the getter, so a list that was never
				// created stays null in the clone and no empty list is created on either side.
				if (this._lineaEmpleadoParteOFIdParteOF != null) _tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>) ParteOFBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection);
				if (this._lineaAlbaranCompraIdParteOF != null) _tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) ParteOFBase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				if (this._parametroParteOFIdParteOF != null) _tmp.ParametroParteOFCollection = (TList<ParametroParteOF>) ParteOFBase.MakeCopyOf(this.ParametroParteOFCollection);
				if (this._gPBatchIdParteOF != null) _tmp.GPBatchCollection = (TList<GPBatch>) ParteOFBase.MakeCopyOf(this.GPBatchCollection);
				if (this._lineaParteOFIdParteOF != null) _tmp.LineaParteOFCollection = (TList<LineaParteOF>) ParteOFBase.MakeCopyOf(this.LineaParteOFCollection);
				
				// The clone keeps the same EntityState. That is how CancelEdit restores the state
				// as well as the values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies"></param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The map is created when missing. This data object itself is not registered in
				// it, so only the related objects benefit from sharing.
				if ( existingCopies == null ) existingCopies = new Hashtable();
				ParteOFEntityData _tmp = new ParteOFEntityData();
				_tmp.IdParteOF = this.IdParteOF;
				_tmp.OriginalIdParteOF = this.OriginalIdParteOF;
				_tmp.IdOF = this.IdOF;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.FechaInicioOperacion = this.FechaInicioOperacion;
				_tmp.FechaFinOperacion = this.FechaFinOperacion;
				_tmp.Unidades = this.Unidades;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.ObservacionesParteOF = this.ObservacionesParteOF;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdNode = this.IdNode;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.UnidadesRealizadas = this.UnidadesRealizadas;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdTurno = this.IdTurno;
				_tmp.UnidadesTiempo = this.UnidadesTiempo;
				_tmp.IdUnidadTiempo = this.IdUnidadTiempo;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ImporteBrutoTrabajo = this.ImporteBrutoTrabajo;
				// Same reuse-or-copy logic as ParteOFBase.Copy, keyed on the related object
				// itself.
				if (this.IdArticuloSource != null)
				{
					if( existingCopies.Contains( this.IdArticuloSource ) )
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else
						_tmp.IdArticuloSource = ParteOFBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
				if (this.IdCentroTrabajoSource != null)
				{
					if( existingCopies.Contains( this.IdCentroTrabajoSource ) )
						_tmp.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
					else
						_tmp.IdCentroTrabajoSource = ParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
				}
				if (this.IdEmpleadoSource != null)
				{
					if( existingCopies.Contains( this.IdEmpleadoSource ) )
						_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
					else
						_tmp.IdEmpleadoSource = ParteOFBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}
				if (this.IdMonedaSource != null)
				{
					if( existingCopies.Contains( this.IdMonedaSource ) )
						_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
					else
						_tmp.IdMonedaSource = ParteOFBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				}
				if (this.IdOFSource != null)
				{
					if( existingCopies.Contains( this.IdOFSource ) )
						_tmp.IdOFSource = existingCopies[this.IdOFSource] as OF;
					else
						_tmp.IdOFSource = ParteOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as OF;
				}
				if (this.IdOperacionSource != null)
				{
					if( existingCopies.Contains( this.IdOperacionSource ) )
						_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
					else
						_tmp.IdOperacionSource = ParteOFBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				}
				if (this.IdNodeSource != null)
				{
					if( existingCopies.Contains( this.IdNodeSource ) )
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
					else
						_tmp.IdNodeSource = ParteOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
				if (this.IdTurnoSource != null)
				{
					if( existingCopies.Contains( this.IdTurnoSource ) )
						_tmp.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno;
					else
						_tmp.IdTurnoSource = ParteOFBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;
				}
				if (this.IdUnidadBaseSource != null)
				{
					if( existingCopies.Contains( this.IdUnidadBaseSource ) )
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						_tmp.IdUnidadBaseSource = ParteOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
				if (this.IdUnidadPrecioSource != null)
				{
					if( existingCopies.Contains( this.IdUnidadPrecioSource ) )
						_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
					else
						_tmp.IdUnidadPrecioSource = ParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				}
				if (this.IdUnidadTiempoSource != null)
				{
					if( existingCopies.Contains( this.IdUnidadTiempoSource ) )
						_tmp.IdUnidadTiempoSource = existingCopies[this.IdUnidadTiempoSource] as Unidades;
					else
						_tmp.IdUnidadTiempoSource = ParteOFBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies) as Unidades;
				}
				if (this.IdUsuarioSource != null)
				{
					if( existingCopies.Contains( this.IdUsuarioSource ) )
						_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
					else
						_tmp.IdUsuarioSource = ParteOFBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				}
				// Unlike the no-argument Clone, this goes through the getters. An untouched list
				// is created empty on the source and copied, so the clone always has non-null
				// lists.
				_tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>) ParteOFBase.MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);
				_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) ParteOFBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				_tmp.ParametroParteOFCollection = (TList<ParametroParteOF>) ParteOFBase.MakeCopyOf(this.ParametroParteOFCollection, existingCopies);
				_tmp.GPBatchCollection = (TList<GPBatch>) ParteOFBase.MakeCopyOf(this.GPBatchCollection, existingCopies);
				_tmp.LineaParteOFCollection = (TList<LineaParteOF>) ParteOFBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
				// State is carried over last, as in the no-argument Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		} // End Class ParteOFEntityData
		#endregion ParteOFEntityData class
		#endregion Data Properties
		
		#region String Properties
		
				
		/// <summary>
		/// Returns the value of the object as a String.
		/// </summary>
		/// <remarks>This method is for viewing purposes and does not return a String
		///  representation of the object's state.</remarks>
		/// <returns>A String instance.</returns>
		public override string ToString()
		{
			// Placeholder 23 is a line break and 24 is the runtime type name. Null values print as
			// empty. InvariantCulture applies to values passed unformatted, such as the dates and
			// decimals that are not nullable. Nullable values already passed through ToString use
			// the current culture.
			return string.Format(CultureInfo.InvariantCulture, @"{24}{23}- IdParteOF: {0}{23}- IdOF: {1}{23}- IdCentroTrabajo: {2}{23}- IdOperacion: {3}{23}- FechaInicioOperacion: {4}{23}- FechaFinOperacion: {5}{23}- Unidades: {6}{23}- IdMoneda: {7}{23}- ObservacionesParteOF: {8}{23}- ImporteBruto: {9}{23}- IdNode: {10}{23}- IdArticulo: {11}{23}- IdLote: {12}{23}- IdUnidadBase: {13}{23}- UnidadesRealizadas: {14}{23}- IdUsuario: {15}{23}- IdEmpleado: {16}{23}- IdTurno: {17}{23}- UnidadesTiempo: {18}{23}- IdUnidadTiempo: {19}{23}- PrecioCoste: {20}{23}- IdUnidadPrecio: {21}{23}- ImporteBrutoTrabajo: {22}{23}", 
				this.IdParteOF, this.IdOF, ((this.IdCentroTrabajo == null)?string.Empty:this.IdCentroTrabajo.ToString()), ((this.IdOperacion == null)?string.Empty:this.IdOperacion.ToString()), this.FechaInicioOperacion, ((this.FechaFinOperacion == null)?string.Empty:this.FechaFinOperacion.ToString()), ((this.Unidades == null)?string.Empty:this.Unidades.ToString()), ((this.IdMoneda == null)?string.Empty:this.IdMoneda.ToString()), ((this.ObservacionesParteOF == null)?string.Empty:this.ObservacionesParteOF.ToString()), this.ImporteBruto, ((this.IdNode == null)?string.Empty:this.IdNode.ToString()), ((this.IdArticulo == null)?string.Empty:this.IdArticulo.ToString()), ((this.IdLote == null)?string.Empty:this.IdLote.ToString()), ((this.IdUnidadBase == null)?string.Empty:this.IdUnidadBase.ToString()), this.UnidadesRealizadas, ((this.IdUsuario == null)?string.Empty:this.IdUsuario.ToString()), ((this.IdEmpleado == null)?string.Empty:this.IdEmpleado.ToString()), ((this.IdTurno == null)?string.Empty:this.IdTurno.ToString()), ((this.UnidadesTiempo == null)?string.Empty:this.UnidadesTiempo.ToString()), ((this.IdUnidadTiempo == null)?string.Empty:this.IdUnidadTiempo.ToString()), ((this.PrecioCoste == null)?string.Empty:this.PrecioCoste.ToString()), ((this.IdUnidadPrecio == null)?string.Empty:this.IdUnidadPrecio.ToString()), ((this.ImporteBrutoTrabajo == null)?string.Empty:this.ImporteBrutoTrabajo.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion String Properties

		#region Abstract Methods Implementation

		/// <summary>
		///  Occurs before a change is made to any modifiable column's value.
		/// </summary>
		[field: NonSerialized]
		public event ParteOFEventHandler ColumnChanging;
		
		/// <summary>
		///  Occurs after a change is made to any modifiable column's value.
		/// </summary>
		[field: NonSerialized]
		public event ParteOFEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(ParteOFColumn column)
		{
			// No value is passed, so handlers receive null.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(ParteOFColumn column)
		{
			// No value is passed, so handlers receive null.
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(ParteOFColumn column, object value)
		{
			// Suppression, for example during Copy, skips the event entirely.
			if(!SuppressEntityEvents)
			{
				// The local copy guards against a handler unsubscribing between the null check and
				// the call.
				ParteOFEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new ParteOFEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(ParteOFColumn column, object value)
		{
			// Suppression also skips the parent-collection notification below.
			if(!SuppressEntityEvents)
			{
				ParteOFEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new ParteOFEventArgs(column, value));
				// The parent collection is told only after ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}

		#endregion Abstract Methods Implementation
		
		
		#region Originals Accessor Properties

		/// <summary>
        /// Gets the Original Data for the object
		/// </summary>
		[Browsable(false)]
		public ParteOFEntityData OriginalData
		{
			// Returns the snapshot itself, not a copy. Changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get { return this._originalData;  }
		}
		
		/// <summary>
		/// Always false for this entity type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion Originals Accessor Properties	
	}
} // end namespace
