/*
 * Defines the editable, bindable in-memory record for one Almacen row. Every column value, related
 * object, child list and the EntityState live in a nested AlmacenEntityData object that the outer
 * class swaps and clones. Each column setter compares the new value with the stored one, raises
 * ColumnChanging with the old value, stores the new one, moves Unchanged to Changed, raises
 * ColumnChanged with the new value and then PropertyChanged; ColumnChanged also notifies the
 * owning TList when no edit is open. Three data objects are shared state: entityData holds the
 * current values, backupData the copy taken at BeginEdit, and _originalData the copy taken at
 * AcceptChanges, which IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity
 * read. Copying walks related objects through MakeCopyOf with a shared dictionary, so an object
 * already in the dictionary is reused instead of copied again.
 */
#region Using Directives

using System;
using System.IO;
using System.Text;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Abstract class AlmacenBase.
	/// </summary>
	[Serializable()]	
	[CLSCompliant(true)]
	public abstract class AlmacenBase : EntityBase, Obvobex.Altrix.Model.IAlmacen, IEntityId<AlmacenKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, System.IDisposable, INotifyPropertyChanged
    {		
		#region Variable Declarations
		// State flags
		private bool inTxn = false;
		/// <summary>
		/// Stored and returned by the Site property for IComponent. Nothing else in this class
		/// reads it, so setting it has no other effect here.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Current column values, related objects, child lists and the EntityState all live in this
		/// one object. Swapping it, as CancelEdit does with backupData and CancelChanges does with
		/// a copy of _originalData, rolls back values and state together in one assignment and
		/// raises no column events.
		/// </summary>
		private AlmacenEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges, and null until the first AcceptChanges call. While it
		/// is null, IsPropertyChanged and HasDataChanged answer true, CancelChanges falls back to a
		/// blank AlmacenEntityData, and GetOriginalEntity returns a copy of the current values
		/// instead.
		/// </summary>
		private AlmacenEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by IEditableObject.BeginEdit. It is non-null only while inTxn
		/// is true; CancelEdit moves it back into entityData and EndEdit drops it.
		/// </summary>
		private AlmacenEntityData backupData;
		
		/// <summary>
		/// Cache for EntityTrackingKey. It is built from IdSysAlmacen on first read and then kept,
		/// so a key read before IdSysAlmacen is assigned keeps that early form, for example
		/// "Almacen|0", until something sets it explicitly.
		/// </summary>
		private	string entityTrackingKey;
		/// <summary>
		/// The attribute covers only parentCollection, so serializing an entity leaves the owning
		/// list out and a deserialized entity starts with no parent. CancelEdit and OnEntityChanged
		/// both skip their list work when this is null.
		/// </summary>
		[NonSerialized]
		private TList<Almacen> parentCollection;

        /// <summary>
        /// Primary-key object returned by EntityId. It is created lazily from this entity and the
        /// IdSysAlmacen setter keeps it in step with the column.
        /// </summary>
        private AlmacenKey _entityId;

		#endregion

		#region Events

        /// <summary>
        /// Static, so one subscription applies to every instance. AddValidationRules raises it for
        /// each entity that registers its rules, with that entity as sender and inside the
        /// EntityEventArgs, so outside code can add further rules. Nothing here ever clears the
        /// handler list.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        
        /// <summary>
        /// The attribute sits on the backing field, so the handler list is not serialized and a
        /// deserialized entity has no ColumnChanging subscribers. Setters raise this event before
        /// storing a value.
        /// </summary>
        [field: NonSerialized]
        public event AlmacenEventHandler ColumnChanging;
        
        /// <summary>
        /// Raised after a setter stores the new value. OnColumnChanged then also tells the parent
        /// collection through OnEntityChanged. As with ColumnChanging, its handlers are not
        /// serialized.
        /// </summary>
        [field: NonSerialized]
        public event AlmacenEventHandler ColumnChanged;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Starts from a blank AlmacenEntityData. A new entity therefore has EntityState Added,
		/// null strings except NodePath (empty string), zero numbers, false flags and null nullable
		/// values. No column events are raised.
		/// </summary>
		public AlmacenBase()
		{
			// Each setter reads its current value from entityData to compare against, so this
			// object must exist before any property is assigned.
			this.entityData = new AlmacenEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Assigns each argument through its public setter rather than into entityData. Every value
		/// that differs from the blank default raises ColumnChanging, ColumnChanged and
		/// PropertyChanged, and a value equal to the default is skipped silently: passing 0 for
		/// _idTipoAlmacen raises nothing, while passing 3 raises both column events. The
		/// EntityState stays Added, because setters only move Unchanged to Changed.
		/// </summary>
		public AlmacenBase
		( 
            string _almacen,
            string _direccion,
            string _codigoPostal,
            string _municipio,
            string _provincia,
            string _idPais,
            string _observaciones,
            int _idTipoAlmacen,
            int _idSysAlmacen,
            int? _idSysParentAlmacen,
            int _nodeDepth,
            int _orden,
            string _nodePath,
            string _path,
            Decimal? _capacidad,
            string _idUnidadBase,
            int? _altura,
            bool _bloqueado,
            int _fila,
            int _nivel,
            int _posicionPrimeraFila,
            int _buscaLoteAConsumir,
            bool? _noStock,
            int? _idSysCentroProductivo,
            int? _idSysAlmacenCentroProductivo,
            bool? _almacenPDA,
            bool _esZona			
		)
		{
			// The fresh data object has to exist before the setters below run, since each setter
			// compares against the value already held in entityData.
			this.entityData = new AlmacenEntityData();
			this.backupData = null;
		
			
			// Assignments follow the column order of TableColumns and AlmacenColumn. The order
			// does not change the result, because each setter touches only its own field; the one
			// exception is IdSysAlmacen, which also updates EntityId.
			this.Almacen = _almacen;
					
			this.Direccion = _direccion;
					
			this.CodigoPostal = _codigoPostal;
					
			this.Municipio = _municipio;
					
			this.Provincia = _provincia;
					
			this.IdPais = _idPais;
					
			this.Observaciones = _observaciones;
					
			this.IdTipoAlmacen = _idTipoAlmacen;
					
			// Besides storing the value, this setter writes it into EntityId, which creates the
			// AlmacenKey on first use. An _idSysAlmacen of 0 matches the default, so it stores
			// nothing and leaves the key uncreated.
			this.IdSysAlmacen = _idSysAlmacen;
					
			// A null _idSysParentAlmacen equals the default null under lifted comparison and is
			// skipped. Any number, 0 included, differs from null and is stored with events.
			this.IdSysParentAlmacen = _idSysParentAlmacen;
					
			this.NodeDepth = _nodeDepth;
					
			this.Orden = _orden;
					
			this.NodePath = _nodePath;
					
			// Path defaults to null, so passing null raises nothing here. NodePath, two lines up,
			// defaults to "", so passing "" for it is the no-op case instead.
			this.Path = _path;
					
			this.Capacidad = _capacidad;
					
			this.IdUnidadBase = _idUnidadBase;
					
			this.Altura = _altura;
					
			this.Bloqueado = _bloqueado;
					
			this.Fila = _fila;
					
			this.Nivel = _nivel;
					
			this.PosicionPrimeraFila = _posicionPrimeraFila;
					
			this.BuscaLoteAConsumir = _buscaLoteAConsumir;
					
			this.NoStock = _noStock;
					
			this.IdSysCentroProductivo = _idSysCentroProductivo;
					
			this.IdSysAlmacenCentroProductivo = _idSysAlmacenCentroProductivo;
					
			this.AlmacenPDA = _almacenPDA;
					
			// Last of the 27 columns. No AcceptChanges follows, so the constructed entity has no
			// snapshot, and IsPropertyChanged reports true for every column until one is taken.
			this.EsZona = _esZona;
						}
		
		/// <summary>
		/// Static factory that builds a concrete Almacen with its parameterless constructor and
		/// then sets every column through the public setters, so the same compare-and-notify rules
		/// as the parameterized constructor apply. GetOriginalEntity uses it to rebuild an entity
		/// from the AcceptChanges snapshot.
		/// </summary>
		public static Almacen CreateAlmacen
		( 
            string _almacen,
            string _direccion,
            string _codigoPostal,
            string _municipio,
            string _provincia,
            string _idPais,
            string _observaciones,
            int _idTipoAlmacen,
            int _idSysAlmacen,
            int? _idSysParentAlmacen,
            int _nodeDepth,
            int _orden,
            string _nodePath,
            string _path,
            Decimal? _capacidad,
            string _idUnidadBase,
            int? _altura,
            bool _bloqueado,
            int _fila,
            int _nivel,
            int _posicionPrimeraFila,
            int _buscaLoteAConsumir,
            bool? _noStock,
            int? _idSysCentroProductivo,
            int? _idSysAlmacenCentroProductivo,
            bool? _almacenPDA,
            bool _esZona			
		)
		{
			// The object is the derived Almacen type, so the factory can return it without a cast.
			// This method does not set OriginalIdSysAlmacen, the Source properties or any child
			// list.
			Almacen newAlmacen = new Almacen();
			newAlmacen.Almacen = _almacen;
			newAlmacen.Direccion = _direccion;
			newAlmacen.CodigoPostal = _codigoPostal;
			newAlmacen.Municipio = _municipio;
			newAlmacen.Provincia = _provincia;
			newAlmacen.IdPais = _idPais;
			newAlmacen.Observaciones = _observaciones;
			newAlmacen.IdTipoAlmacen = _idTipoAlmacen;
			newAlmacen.IdSysAlmacen = _idSysAlmacen;
			newAlmacen.IdSysParentAlmacen = _idSysParentAlmacen;
			newAlmacen.NodeDepth = _nodeDepth;
			newAlmacen.Orden = _orden;
			newAlmacen.NodePath = _nodePath;
			newAlmacen.Path = _path;
			newAlmacen.Capacidad = _capacidad;
			newAlmacen.IdUnidadBase = _idUnidadBase;
			newAlmacen.Altura = _altura;
			newAlmacen.Bloqueado = _bloqueado;
			newAlmacen.Fila = _fila;
			newAlmacen.Nivel = _nivel;
			newAlmacen.PosicionPrimeraFila = _posicionPrimeraFila;
			newAlmacen.BuscaLoteAConsumir = _buscaLoteAConsumir;
			newAlmacen.NoStock = _noStock;
			newAlmacen.IdSysCentroProductivo = _idSysCentroProductivo;
			newAlmacen.IdSysAlmacenCentroProductivo = _idSysAlmacenCentroProductivo;
			newAlmacen.AlmacenPDA = _almacenPDA;
			newAlmacen.EsZona = _esZona;
			// This method calls no AcceptChanges, so it takes no snapshot of the values it has
			// just set.
			return newAlmacen;
		}

		

		#endregion
		
		#region Public Properties
					
		/// <summary>
		/// Reads and writes entityData.Almacen. Its setter is the template every column setter here
		/// follows: return early when the value is unchanged, raise ColumnChanging with the old
		/// value, store, move Unchanged to Changed, raise ColumnChanged with the new value, then
		/// PropertyChanged. AddValidationRules limits it to 150 characters.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Almacen
		{
			get
			{
				return this.entityData.Almacen;
			}
			
			set
			{
				// String == compares by value and ordinally, so assigning an equal string does
				// nothing. Changing "A" to "a", or null to "", counts as a change and fires every
				// notification.
				if (this.entityData.Almacen == value)
					return;

				// Raised before the store, so ColumnChanging handlers still see the old value,
				// both in the arguments and through the property. If a handler throws, the new
				// value is never stored.
				OnColumnChanging(AlmacenColumn.Almacen, this.entityData.Almacen);
				this.entityData.Almacen = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, and any other
				// state is left as it is.
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				// ColumnChanged receives the stored value, and its raise path also notifies the
				// parent collection. The list has therefore been told before PropertyChanged is
				// raised.
				OnColumnChanged(AlmacenColumn.Almacen, this.entityData.Almacen);
				OnPropertyChanged("Almacen");
			}
		}
					
		/// <summary>
		/// Same pattern as Almacen. AddValidationRules caps Direccion at 200 characters, and null
		/// and the empty string are distinct values here.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Direccion
		{
			get
			{
				return this.entityData.Direccion;
			}
			
			set
			{
				// Assigning null over "" (or "" over null) is a change and fires the events,
				// because string == treats the two as different.
				if (this.entityData.Direccion == value)
					return;

				OnColumnChanging(AlmacenColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Direccion, this.entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
					
		/// <summary>
		/// Stored as a string, so leading zeros survive. "08001" and "8001" are different values,
		/// and switching between them fires the column events. AddValidationRules caps it at 10
		/// characters.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostal
		{
			get
			{
				return this.entityData.CodigoPostal;
			}
			
			set
			{
				if (this.entityData.CodigoPostal == value)
					return;

				OnColumnChanging(AlmacenColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.CodigoPostal, this.entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
					
		/// <summary>
		/// Same setter pattern. The validation rule caps Municipio at 75 characters.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Municipio
		{
			get
			{
				return this.entityData.Municipio;
			}
			
			set
			{
				if (this.entityData.Municipio == value)
					return;

				OnColumnChanging(AlmacenColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Municipio, this.entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
					
		/// <summary>
		/// Capped at 75 characters like Municipio. An unchanged assignment returns without events
		/// and without touching EntityState.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Provincia
		{
			get
			{
				return this.entityData.Provincia;
			}
			
			set
			{
				if (this.entityData.Provincia == value)
					return;

				OnColumnChanging(AlmacenColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Provincia, this.entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
					
		/// <summary>
		/// Holds the IdPais string. IdPaisSource holds a separate Paises object, and setting one
		/// does not update the other. AddValidationRules caps this value at 3 characters, so "ESP"
		/// passes and "ESPA" does not.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPais
		{
			get
			{
				return this.entityData.IdPais;
			}
			
			set
			{
				if (this.entityData.IdPais == value)
					return;

				OnColumnChanging(AlmacenColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdPais, this.entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
					
		/// <summary>
		/// Text column capped at 512 characters by AddValidationRules. The comparison is ordinal,
		/// so a change only in letter case or trailing spaces still counts as a change.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return this.entityData.Observaciones;
			}
			
			set
			{
				if (this.entityData.Observaciones == value)
					return;

				OnColumnChanging(AlmacenColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
					
		/// <summary>
		/// Non-nullable int with default 0 and no validation rule. IdTipoAlmacenSource holds a
		/// separate TipoAlmacen object that this setter does not touch.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoAlmacen
		{
			get
			{
				return this.entityData.IdTipoAlmacen;
			}
			
			set
			{
				// Integer equality: assigning 0 to a blank entity returns here without events,
				// because 0 is already the default.
				if (this.entityData.IdTipoAlmacen == value)
					return;

				OnColumnChanging(AlmacenColumn.IdTipoAlmacen, this.entityData.IdTipoAlmacen);
				this.entityData.IdTipoAlmacen = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdTipoAlmacen, this.entityData.IdTipoAlmacen);
				OnPropertyChanged("IdTipoAlmacen");
			}
		}
					
		/// <summary>
		/// Key column. EntityTrackingKey, EntityId and both snapshots use it. Unlike the other
		/// column setters, this one also writes into EntityId.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdSysAlmacen
		{
			get
			{
				return this.entityData.IdSysAlmacen;
			}
			
			set
			{
				if (this.entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(AlmacenColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
					
				// Keeps the key object in step with the column. Reading EntityId creates the
				// AlmacenKey on first access, so this line may be the one that allocates it; a key
				// that was read earlier has its IdSysAlmacen overwritten here.
				this.EntityId.IdSysAlmacen = value;
					
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		/// <summary>
		/// Plain value holder with no change tracking. Copy and both Clone methods carry it over,
		/// but IsPropertyChanged, HasDataChanged, Equals and GetHashCode ignore it.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdSysAlmacen
		{
			get
			{
				return this.entityData.OriginalIdSysAlmacen;
			}
			set
			{
				// No comparison, no events and no state change, so setting this never marks the
				// entity Changed and never reaches the parent list.
				this.entityData.OriginalIdSysAlmacen = value;
			} 		
		}
					
		/// <summary>
		/// Nullable int in which null and 0 are different values. No setter in this class
		/// recalculates NodeDepth, NodePath or Path when it changes, and IdSysParentAlmacenSource
		/// is stored separately.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysParentAlmacen
		{
			get
			{
				return this.entityData.IdSysParentAlmacen;
			}
			
			set
			{
				// Lifted comparison on int?: null == null is true, so clearing an already-null
				// value does nothing. Going from null to 0, or from 0 to null, is a change.
				if (this.entityData.IdSysParentAlmacen == value)
					return;

				OnColumnChanging(AlmacenColumn.IdSysParentAlmacen, this.entityData.IdSysParentAlmacen);
				this.entityData.IdSysParentAlmacen = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdSysParentAlmacen, this.entityData.IdSysParentAlmacen);
				OnPropertyChanged("IdSysParentAlmacen");
			}
		}
					
		/// <summary>
		/// Non-nullable int with default 0. The setter stores whatever it is given, with no range
		/// check and no validation rule.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 NodeDepth
		{
			get
			{
				return this.entityData.NodeDepth;
			}
			
			set
			{
				if (this.entityData.NodeDepth == value)
					return;

				OnColumnChanging(AlmacenColumn.NodeDepth, this.entityData.NodeDepth);
				this.entityData.NodeDepth = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.NodeDepth, this.entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
			}
		}
					
		/// <summary>
		/// Stored like NodeDepth: plain int, default 0, no range check and no validation rule.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Orden
		{
			get
			{
				return this.entityData.Orden;
			}
			
			set
			{
				if (this.entityData.Orden == value)
					return;

				OnColumnChanging(AlmacenColumn.Orden, this.entityData.Orden);
				this.entityData.Orden = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Orden, this.entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
					
		/// <summary>
		/// The only column with a NotNull rule, and it is also capped at 255 characters. Its
		/// default is the empty string rather than null, so a blank entity already satisfies
		/// NotNull.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NodePath
		{
			get
			{
				return this.entityData.NodePath;
			}
			
			set
			{
				// Assigning null to a blank entity is a change from "" and fires the events. The
				// setter itself does not reject the null; only the registered NotNull rule looks
				// at it.
				if (this.entityData.NodePath == value)
					return;

				OnColumnChanging(AlmacenColumn.NodePath, this.entityData.NodePath);
				this.entityData.NodePath = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.NodePath, this.entityData.NodePath);
				OnPropertyChanged("NodePath");
			}
		}
					
		/// <summary>
		/// Capped at 512 characters. Its default is null, unlike NodePath which defaults to "", so
		/// the two path columns start from different blank values.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Path
		{
			get
			{
				return this.entityData.Path;
			}
			
			set
			{
				if (this.entityData.Path == value)
					return;

				OnColumnChanging(AlmacenColumn.Path, this.entityData.Path);
				this.entityData.Path = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Path, this.entityData.Path);
				OnPropertyChanged("Path");
			}
		}
					
		/// <summary>
		/// Nullable decimal. Decimal equality ignores trailing zeros, so the setter treats 2.5 and
		/// 2.50 as the same value.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? Capacidad
		{
			get
			{
				return this.entityData.Capacidad;
			}
			
			set
			{
				// Worked example: with 2.5 stored, assigning 2.50m returns here without events and
				// keeps the stored 2.5, so ToString still prints 2.5. Assigning null or 3 is a
				// change.
				if (this.entityData.Capacidad == value)
					return;

				OnColumnChanging(AlmacenColumn.Capacidad, this.entityData.Capacidad);
				this.entityData.Capacidad = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Capacidad, this.entityData.Capacidad);
				OnPropertyChanged("Capacidad");
			}
		}
					
		/// <summary>
		/// Capped at 10 characters. IdUnidadBaseSource holds a separate Unidades object that this
		/// setter does not update.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return this.entityData.IdUnidadBase;
			}
			
			set
			{
				if (this.entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(AlmacenColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
					
		/// <summary>
		/// Nullable int with no validation rule. Null means no value and differs from 0, both here
		/// and in ValueEquals.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Altura
		{
			get
			{
				return this.entityData.Altura;
			}
			
			set
			{
				if (this.entityData.Altura == value)
					return;

				OnColumnChanging(AlmacenColumn.Altura, this.entityData.Altura);
				this.entityData.Altura = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Altura, this.entityData.Altura);
				OnPropertyChanged("Altura");
			}
		}
					
		/// <summary>
		/// Non-nullable bool with default false. Assigning false to a blank entity does nothing;
		/// assigning true fires the column events.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get
			{
				return this.entityData.Bloqueado;
			}
			
			set
			{
				if (this.entityData.Bloqueado == value)
					return;

				OnColumnChanging(AlmacenColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
					
		/// <summary>
		/// Plain int with default 0. GetHashCode XORs it with the other columns, so equal values in
		/// Fila and Nivel cancel each other out there.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Fila
		{
			get
			{
				return this.entityData.Fila;
			}
			
			set
			{
				if (this.entityData.Fila == value)
					return;

				OnColumnChanging(AlmacenColumn.Fila, this.entityData.Fila);
				this.entityData.Fila = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Fila, this.entityData.Fila);
				OnPropertyChanged("Fila");
			}
		}
					
		/// <summary>
		/// Same pattern as Fila: an int with default 0 and no range check.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Nivel
		{
			get
			{
				return this.entityData.Nivel;
			}
			
			set
			{
				if (this.entityData.Nivel == value)
					return;

				OnColumnChanging(AlmacenColumn.Nivel, this.entityData.Nivel);
				this.entityData.Nivel = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.Nivel, this.entityData.Nivel);
				OnPropertyChanged("Nivel");
			}
		}
					
		/// <summary>
		/// Int with default 0 and no validation rule. The setter accepts negative values as given.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 PosicionPrimeraFila
		{
			get
			{
				return this.entityData.PosicionPrimeraFila;
			}
			
			set
			{
				if (this.entityData.PosicionPrimeraFila == value)
					return;

				OnColumnChanging(AlmacenColumn.PosicionPrimeraFila, this.entityData.PosicionPrimeraFila);
				this.entityData.PosicionPrimeraFila = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.PosicionPrimeraFila, this.entityData.PosicionPrimeraFila);
				OnPropertyChanged("PosicionPrimeraFila");
			}
		}
					
		/// <summary>
		/// Int column with default 0. Any int is stored, and IsPropertyChanged and HasDataChanged
		/// compare it numerically.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 BuscaLoteAConsumir
		{
			get
			{
				return this.entityData.BuscaLoteAConsumir;
			}
			
			set
			{
				if (this.entityData.BuscaLoteAConsumir == value)
					return;

				OnColumnChanging(AlmacenColumn.BuscaLoteAConsumir, this.entityData.BuscaLoteAConsumir);
				this.entityData.BuscaLoteAConsumir = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.BuscaLoteAConsumir, this.entityData.BuscaLoteAConsumir);
				OnPropertyChanged("BuscaLoteAConsumir");
			}
		}
					
		/// <summary>
		/// Three-state value: null, false and true are all distinct, so going from null to false is
		/// a change. TableColumns lists this column as "noStock".
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean? NoStock
		{
			get
			{
				return this.entityData.NoStock;
			}
			
			set
			{
				if (this.entityData.NoStock == value)
					return;

				OnColumnChanging(AlmacenColumn.NoStock, this.entityData.NoStock);
				this.entityData.NoStock = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.NoStock, this.entityData.NoStock);
				OnPropertyChanged("NoStock");
			}
		}
					
		/// <summary>
		/// Nullable int kept separate from IdSysCentroProductivoSource. Setting this value leaves
		/// that CentrosProductivos reference as it was.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysCentroProductivo
		{
			get
			{
				return this.entityData.IdSysCentroProductivo;
			}
			
			set
			{
				if (this.entityData.IdSysCentroProductivo == value)
					return;

				OnColumnChanging(AlmacenColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				this.entityData.IdSysCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
					
		/// <summary>
		/// Nullable int with no Source property and no validation rule. It is compared with lifted
		/// equality like the other nullable columns.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysAlmacenCentroProductivo
		{
			get
			{
				return this.entityData.IdSysAlmacenCentroProductivo;
			}
			
			set
			{
				if (this.entityData.IdSysAlmacenCentroProductivo == value)
					return;

				OnColumnChanging(AlmacenColumn.IdSysAlmacenCentroProductivo, this.entityData.IdSysAlmacenCentroProductivo);
				this.entityData.IdSysAlmacenCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.IdSysAlmacenCentroProductivo, this.entityData.IdSysAlmacenCentroProductivo);
				OnPropertyChanged("IdSysAlmacenCentroProductivo");
			}
		}
					
		/// <summary>
		/// Three-state value like NoStock. Null and false are different values for the setter, for
		/// ValueEquals and for IsPropertyChanged.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean? AlmacenPDA
		{
			get
			{
				return this.entityData.AlmacenPDA;
			}
			
			set
			{
				if (this.entityData.AlmacenPDA == value)
					return;

				OnColumnChanging(AlmacenColumn.AlmacenPDA, this.entityData.AlmacenPDA);
				this.entityData.AlmacenPDA = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.AlmacenPDA, this.entityData.AlmacenPDA);
				OnPropertyChanged("AlmacenPDA");
			}
		}
					
		/// <summary>
		/// Last column in AlmacenColumn order. Non-nullable bool with default false.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean EsZona
		{
			get
			{
				return this.entityData.EsZona;
			}
			
			set
			{
				if (this.entityData.EsZona == value)
					return;

				OnColumnChanging(AlmacenColumn.EsZona, this.entityData.EsZona);
				this.entityData.EsZona = value;
				if ( this.EntityState == EntityState.Unchanged ) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenColumn.EsZona, this.entityData.EsZona);
				OnPropertyChanged("EsZona");
			}
		}
		
		
		/// <summary>
		/// Related Almacen object stored in entityData. Its setter raises no events, leaves
		/// EntityState alone and does not change IdSysParentAlmacen; XmlIgnore keeps it out of XML
		/// serialization. Because it lives in entityData, BeginEdit's backup holds a copy of it, so
		/// CancelEdit restores a copy rather than the same object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysParentAlmacenSource
		{
			get
			{
				 return this.entityData.IdSysParentAlmacenSource;
			}
			
			set
			{
				this.entityData.IdSysParentAlmacenSource = value;
			}
		}
		
		/// <summary>
		/// Same pass-through as IdSysParentAlmacenSource, for a CentrosProductivos object: no
		/// events, no state change and no link to IdSysCentroProductivo.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get
			{
				 return this.entityData.IdSysCentroProductivoSource;
			}
			
			set
			{
				this.entityData.IdSysCentroProductivoSource = value;
			}
		}
		
		/// <summary>
		/// Pass-through for a Paises object. Setting it does not touch IdPais, and setting IdPais
		/// does not touch it.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get
			{
				 return this.entityData.IdPaisSource;
			}
			
			set
			{
				this.entityData.IdPaisSource = value;
			}
		}
		
		/// <summary>
		/// Pass-through for a TipoAlmacen object, independent of the IdTipoAlmacen value.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoAlmacen IdTipoAlmacenSource
		{
			get
			{
				 return this.entityData.IdTipoAlmacenSource;
			}
			
			set
			{
				this.entityData.IdTipoAlmacenSource = value;
			}
		}
		
		/// <summary>
		/// Pass-through for a Unidades object, independent of the IdUnidadBase string.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				 return this.entityData.IdUnidadBaseSource;
			}
			
			set
			{
				this.entityData.IdUnidadBaseSource = value;
			}
		}
		
		/// <summary>
		/// Child-list properties forward to entityData, whose getters create an empty TList on
		/// first read. These properties therefore return an empty list rather than null, and
		/// assigning null just leads to a new empty list on the next read. None of them raises
		/// events or changes EntityState.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<StockUT> StockUTCollection
		{
			get
			{
				return this.entityData.StockUTCollection;
			}
			
			set
			{
				this.entityData.StockUTCollection = value;
			}
		}

		/// <summary>
		/// One of two Transporte lists; the Destino variant further down has its own backing field.
		/// The two share items only if the same objects are added to both.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.TransporteCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.TransporteCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAReglas> IdReglaSGAReglasCollection_From_SGAReglasAlmacen
		{
			get
			{
				return this.entityData.IdReglaSGAReglasCollection_From_SGAReglasAlmacen;
			}
			
			set
			{
				this.entityData.IdReglaSGAReglasCollection_From_SGAReglasAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get
			{
				return this.entityData.LineaFormulaCollection;
			}
			
			set
			{
				this.entityData.LineaFormulaCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get
			{
				return this.entityData.SGAExpedicionPedidoCollection;
			}
			
			set
			{
				this.entityData.SGAExpedicionPedidoCollection = value;
			}
		}

		/// <summary>
		/// One of two LineaDUA lists kept in separate backing fields. Assigning one leaves the
		/// other unchanged.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.LineaDUACollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.LineaDUACollectionGetByIdSysAlmacen = value;
			}
		}

		/// <summary>
		/// One of three SGAPedidoEntrada lists, each with its own backing field. Copy and Clone
		/// copy all three independently.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga
		{
			get
			{
				return this.entityData.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga;
			}
			
			set
			{
				this.entityData.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.LineaDUACollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.LineaDUACollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<AlmacenNodo> AlmacenNodoCollection
		{
			get
			{
				return this.entityData.AlmacenNodoCollection;
			}
			
			set
			{
				this.entityData.AlmacenNodoCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo
		{
			get
			{
				return this.entityData.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo;
			}
			
			set
			{
				this.entityData.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			get
			{
				return this.entityData.ArticuloEmpresaCollection;
			}
			
			set
			{
				this.entityData.ArticuloEmpresaCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.ContratosCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.ContratosCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.PedidosCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.PedidosCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.LineasAlbaranesCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.LineasAlbaranesCollectionGetByIdSysAlmacen = value;
			}
		}

		/// <summary>
		/// Second Pedidos list, separate from PedidosCollectionGetByIdSysAlmacen. Replacing one
		/// list does not affect the other.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.PedidosCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.PedidosCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenTransito
		{
			get
			{
				return this.entityData.ConfiguracionCollectionGetByIdSysAlmacenTransito;
			}
			
			set
			{
				this.entityData.ConfiguracionCollectionGetByIdSysAlmacenTransito = value;
			}
		}

		/// <summary>
		/// The only single related object among these members. Its AlmacenEntityData getter has no
		/// lazy creation, so unlike the lists it can return null, and Copy passes a null through
		/// MakeCopyOf unchanged.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual GPSilo GPSilo
		{
			get
			{
				return this.entityData.GPSilo;
			}
			
			set
			{
				this.entityData.GPSilo = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get
			{
				return this.entityData.SGALineaPedidoEntradaCollection;
			}
			
			set
			{
				this.entityData.SGALineaPedidoEntradaCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Ubicacion> UbicacionCollection
		{
			get
			{
				return this.entityData.UbicacionCollection;
			}
			
			set
			{
				this.entityData.UbicacionCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.LineasPedidosCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.LineasPedidosCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.LineasAlbaranesCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.LineasAlbaranesCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get
			{
				return this.entityData.LineaAlbaranCompraCollection;
			}
			
			set
			{
				this.entityData.LineaAlbaranCompraCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen
		{
			get
			{
				return this.entityData.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen;
			}
			
			set
			{
				this.entityData.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SiloNodo> SiloNodoCollection
		{
			get
			{
				return this.entityData.SiloNodoCollection;
			}
			
			set
			{
				this.entityData.SiloNodoCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get
			{
				return this.entityData.LineasContratosCompraCollection;
			}
			
			set
			{
				this.entityData.LineasContratosCompraCollection = value;
			}
		}

		/// <summary>
		/// Typed OrganizacionActivo, like IdNodeOrganizacionActivoCollection_From_AlmacenNodo
		/// further down. The two are stored in separate backing fields and copied separately.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_SiloNodo
		{
			get
			{
				return this.entityData.IdNodeOrganizacionActivoCollection_From_SiloNodo;
			}
			
			set
			{
				this.entityData.IdNodeOrganizacionActivoCollection_From_SiloNodo = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito
		{
			get
			{
				return this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito;
			}
			
			set
			{
				this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Palet> PaletCollection
		{
			get
			{
				return this.entityData.PaletCollection;
			}
			
			set
			{
				this.entityData.PaletCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaInventario> LineaInventarioCollection
		{
			get
			{
				return this.entityData.LineaInventarioCollection;
			}
			
			set
			{
				this.entityData.LineaInventarioCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAReglasAlmacen> SGAReglasAlmacenCollection
		{
			get
			{
				return this.entityData.SGAReglasAlmacenCollection;
			}
			
			set
			{
				this.entityData.SGAReglasAlmacenCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get
			{
				return this.entityData.LineaOTMCollection;
			}
			
			set
			{
				this.entityData.LineaOTMCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
			get
			{
				return this.entityData.LineaParteOFCollection;
			}
			
			set
			{
				this.entityData.LineaParteOFCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<UT> UTCollection
		{
			get
			{
				return this.entityData.UTCollection;
			}
			
			set
			{
				this.entityData.UTCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.ContratosCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.ContratosCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Stock> StockCollection
		{
			get
			{
				return this.entityData.StockCollection;
			}
			
			set
			{
				this.entityData.StockCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get
			{
				return this.entityData.ArticulosCollection;
			}
			
			set
			{
				this.entityData.ArticulosCollection = value;
			}
		}

		/// <summary>
		/// List of Almacen objects, the same type as this entity. Copy passes its map into this
		/// list's copy, so items that lead back to an already-copied entity can resolve to that
		/// copy.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Almacen> AlmacenCollection
		{
			get
			{
				return this.entityData.AlmacenCollection;
			}
			
			set
			{
				this.entityData.AlmacenCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenDefecto
		{
			get
			{
				return this.entityData.ConfiguracionCollectionGetByIdSysAlmacenDefecto;
			}
			
			set
			{
				this.entityData.ConfiguracionCollectionGetByIdSysAlmacenDefecto = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOF> LineaOFCollection
		{
			get
			{
				return this.entityData.LineaOFCollection;
			}
			
			set
			{
				this.entityData.LineaOFCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
		{
			get
			{
				return this.entityData.LoteLineaAlbaranCollection;
			}
			
			set
			{
				this.entityData.LoteLineaAlbaranCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Activo> ActivoCollection
		{
			get
			{
				return this.entityData.ActivoCollection;
			}
			
			set
			{
				this.entityData.ActivoCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Inventario> InventarioCollection
		{
			get
			{
				return this.entityData.InventarioCollection;
			}
			
			set
			{
				this.entityData.InventarioCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.SGAPedidoEntradaCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.SGAPedidoEntradaCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.LineaTransporteCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.LineaTransporteCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get
			{
				return this.entityData.LineasPedidosCompraCollection;
			}
			
			set
			{
				this.entityData.LineasPedidosCompraCollection = value;
			}
		}

		/// <summary>
		/// Like every list here, the getter creates an empty list on first read. Reading it just to
		/// check for items therefore leaves a non-null list on the entity.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlmacenCommand> AlmacenCommandCollection
		{
			get
			{
				return this.entityData.AlmacenCommandCollection;
			}
			
			set
			{
				this.entityData.AlmacenCommandCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
			get
			{
				return this.entityData.MovimientoStockCollection;
			}
			
			set
			{
				this.entityData.MovimientoStockCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get
			{
				return this.entityData.HistoricoLineaFormulaCollection;
			}
			
			set
			{
				this.entityData.HistoricoLineaFormulaCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.LineaTransporteCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.LineaTransporteCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get
			{
				return this.entityData.LineaParteOTMCollection;
			}
			
			set
			{
				this.entityData.LineaParteOTMCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenImportacion
		{
			get
			{
				return this.entityData.ConfiguracionCollectionGetByIdSysAlmacenImportacion;
			}
			
			set
			{
				this.entityData.ConfiguracionCollectionGetByIdSysAlmacenImportacion = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get
			{
				return this.entityData.SGARecepcionPedidoCollection;
			}
			
			set
			{
				this.entityData.SGARecepcionPedidoCollection = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.LineasPedidosCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.LineasPedidosCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdSysAlmacenDestino
		{
			get
			{
				return this.entityData.TransporteCollectionGetByIdSysAlmacenDestino;
			}
			
			set
			{
				this.entityData.TransporteCollectionGetByIdSysAlmacenDestino = value;
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_AlmacenNodo
		{
			get
			{
				return this.entityData.IdNodeOrganizacionActivoCollection_From_AlmacenNodo;
			}
			
			set
			{
				this.entityData.IdNodeOrganizacionActivoCollection_From_AlmacenNodo = value;
			}
		}

		/// <summary>
		/// Last of the child lists. Both Copy and AlmacenEntityData.Clone copy it along with the
		/// others.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacen
		{
			get
			{
				return this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacen;
			}
			
			set
			{
				this.entityData.SGAPedidoSalidaCollectionGetByIdSysAlmacen = value;
			}
		}
		
		#endregion
		
		#region Validation
        
        /// <summary>
        /// Adds the property level validation rules for this entity.
        /// </summary>
        protected override void AddValidationRules()
        {
	        // Registers per-column length limits that match the stored string sizes. Only string
	        // columns get rules, so numeric and flag columns are not checked here.
	        ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Almacen", "Almacen", (150)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", (200)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", (10)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", (75)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", (75)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", (3)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", (512)));
			// NodePath gets both NotNull and a 255-character limit. The blank default of ""
			// satisfies NotNull, so only an explicit null assignment breaks it.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NodePath", "Node Path"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NodePath", "Node Path", (255)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Path", "Path", (512)));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", (10)));
    
            // Raised after the built-in rules, so subscribers can add more rules to this entity.
            // The EntityEventArgs wraps the same entity that is passed as sender.
            if ( AfterAddValidationRules != null )
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        
        #endregion

		#region Cancel Edit
        /// <summary>
        /// Nested delegate type for CancelAddNew, with the same shape as EventHandler.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        
        /// <summary>
        /// Raises CancelAddNew with empty arguments. Nothing in this class calls it, so the caller
        /// decides when an add is cancelled, and SuppressEntityEvents silences it like the column
        /// events.
        /// </summary>
        public void OnCancelAddNew()
        {
			if (this.SuppressEntityEvents)
				return;
		
			// Copying the delegate to a local means that a subscriber removed between the null
			// check and the call cannot turn the field null underneath it.
			CancelAddNewEventHandler handler = CancelAddNew;		
			if ( handler != null )
			{
				handler(this, System.EventArgs.Empty);
			}
        }
        #endregion


		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get
			{
				// Fixed table name, the same text used as the prefix of EntityTrackingKey.
				return "Almacen";
			}
		}

		/// <summary>
		/// Gets an array of the Table Columns ( database fields ).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on every read, so one caller changing it does not affect
				// others. The 27 names follow AlmacenColumn order, so the array index
				// (int)AlmacenColumn.X gives that column's name. The NoStock entry is spelled
				// "noStock", so an ordinal match against property names misses it.
				return new string[]
				{				
					"Almacen",
					"Direccion",
					"CodigoPostal",
					"Municipio",
					"Provincia",
					"IdPais",
					"Observaciones",
					"IdTipoAlmacen",
					"IdSysAlmacen",
					"IdSysParentAlmacen",
					"NodeDepth",
					"Orden",
					"NodePath",
					"Path",
					"Capacidad",
					"IdUnidadBase",
					"Altura",
					"Bloqueado",
					"Fila",
					"Nivel",
					"PosicionPrimeraFila",
					"BuscaLoteAConsumir",
					"noStock",
					"IdSysCentroProductivo",
					"IdSysAlmacenCentroProductivo",
					"AlmacenPDA",
					"EsZona"
				};
			}
		}

		#region IEditableObject Members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; further calls while inTxn is true are
			// ignored, so CancelEdit returns to the values at the first call. As an explicit
			// interface member, it is reached only through an IEditableObject reference, which is
			// how data binding calls it.
			if (inTxn == false)
			{
				// The backup is a full Clone of entityData, including copies of the related
				// objects, of any child list already created, and of the EntityState.
				this.backupData = this.entityData.Clone() as AlmacenEntityData;
				inTxn = true; 
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// Does nothing outside an edit. Inside one, it replaces entityData with the backup
			// object itself, so values, related objects, lists and EntityState all return to what
			// they were at BeginEdit. No column or property events are raised for the restored
			// values.
			if (inTxn == true)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// When the base-class bindingIsNew flag is set, the entity is also removed from
				// its owning list, so a cancelled new row does not stay in the list. Without a
				// parent list, only the values are restored.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Almacen)this);
					}
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Does nothing outside an edit. Inside one, it drops the backup, so the edit can no
			// longer be cancelled, and then settles EntityState from IsDirty and bindingIsNew.
			if (inTxn == true) 
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// A dirty entity flagged as new becomes Added; a dirty existing one moves from
					// Unchanged to Changed, and other states are left as they are. A clean entity
					// keeps its state in both cases.
					if(this.bindingIsNew)
					{
						// New record must be inserted
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes it from the list. EndEdit makes no OnEntityChanged call, so the parent
				// list hears only about column changes made outside an edit.
				this.bindingIsNew = false;				
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent container.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast stores null for any value that is not a TList<Almacen> instead of
			// rejecting it. CancelEdit and OnEntityChanged then behave as if there were no parent.
			set { this.parentCollection = value as TList<Almacen>; }
		}
		
		#endregion	
		
		#region Parent Container Methods
		
        /// <summary>
        /// Tells the owning list that this entity changed. It is called only from OnColumnChanged,
        /// so it runs after the ColumnChanged handlers.
        /// </summary>
        private void OnEntityChanged()
        {
           
			if (this.SuppressEntityEvents)
				return;
        
            // Skipped while a BeginEdit/EndEdit edit is open and when there is no parent list.
            // Changes made inside an edit therefore never reach the list column by column.
            if (!inTxn && this.parentCollection != null)
            {
				this.parentCollection.EntityChanged( this as Almacen);
            }
        }
		
		#endregion
            
		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual Almacen Copy( IDictionary existingCopies)
		{
			// Copies this entity and, through MakeCopyOf, its related objects and lists.
			// existingCopies maps each original object to its copy, so a cycle ends at an existing
			// copy instead of recursing. The map is a Hashtable keyed through the overridden
			// Equals and GetHashCode, so two distinct Almacen objects with equal column values
			// count as the same key.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Almacen copy = new Almacen();
			// Registering the copy before any related object is copied lets a reference back to
			// this entity, reached through a list or a parent, resolve to this copy. If an equal
			// key is already present, the existing entry is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are switched off on the copy, so the assignments below raise no
			// ColumnChanging, ColumnChanged or list notifications. They are turned back on just
			// before returning.
			copy.SuppressEntityEvents = true;
					// Scalar columns go through the public setters. On the copy these only store
					// the values, and the IdSysAlmacen assignment also fills the copy's EntityId.
					copy.Almacen= this.Almacen;
					copy.Direccion= this.Direccion;
					copy.CodigoPostal= this.CodigoPostal;
					copy.Municipio= this.Municipio;
					copy.Provincia= this.Provincia;
					copy.IdPais= this.IdPais;
					copy.Observaciones= this.Observaciones;
					copy.IdTipoAlmacen= this.IdTipoAlmacen;
					copy.IdSysAlmacen= this.IdSysAlmacen;
					// OriginalIdSysAlmacen is copied too, even though the column comparisons
					// ignore it.
					copy.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
					copy.IdSysParentAlmacen= this.IdSysParentAlmacen;
					copy.NodeDepth= this.NodeDepth;
					copy.Orden= this.Orden;
					copy.NodePath= this.NodePath;
					copy.Path= this.Path;
					copy.Capacidad= this.Capacidad;
					copy.IdUnidadBase= this.IdUnidadBase;
					copy.Altura= this.Altura;
					copy.Bloqueado= this.Bloqueado;
					copy.Fila= this.Fila;
					copy.Nivel= this.Nivel;
					copy.PosicionPrimeraFila= this.PosicionPrimeraFila;
					copy.BuscaLoteAConsumir = this.BuscaLoteAConsumir;
					copy.NoStock= this.NoStock;
					copy.IdSysCentroProductivo= this.IdSysCentroProductivo;
					copy.IdSysAlmacenCentroProductivo= this.IdSysAlmacenCentroProductivo;
					copy.AlmacenPDA= this.AlmacenPDA;
					copy.EsZona= this.EsZona;
				
					// Each related object is reused from existingCopies when it has already been
					// copied, and otherwise copied through MakeCopyOf with the same map. A null
					// reference fails the first test, and MakeCopyOf returns null for it.
					if(this.IdSysParentAlmacenSource != null && existingCopies.Contains(this.IdSysParentAlmacenSource))
						copy.IdSysParentAlmacenSource = existingCopies[this.IdSysParentAlmacenSource] as Almacen;
					else
						copy.IdSysParentAlmacenSource = MakeCopyOf(this.IdSysParentAlmacenSource, existingCopies) as Almacen;
					if(this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
						copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
					else
						copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
					if(this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
						copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
					else
						copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
					if(this.IdTipoAlmacenSource != null && existingCopies.Contains(this.IdTipoAlmacenSource))
						copy.IdTipoAlmacenSource = existingCopies[this.IdTipoAlmacenSource] as TipoAlmacen;
					else
						copy.IdTipoAlmacenSource = MakeCopyOf(this.IdTipoAlmacenSource, existingCopies) as TipoAlmacen;
					if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
						copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

			// Custom fields are copied by name with SetPropertyValue. The values are passed as
			// they are, not through MakeCopyOf.
			foreach (System.Collections.DictionaryEntry pair in this.CustomFields)
			{
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			}
	
						// Each list is read through its getter, which creates an empty list on
						// this entity if none existed, so after a copy every list on the original
						// is non-null. The shared map is passed into each list's own copy.
						copy.StockUTCollection = (TList<StockUT>) MakeCopyOf(this.StockUTCollection, existingCopies);
						copy.TransporteCollectionGetByIdSysAlmacen = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacen, existingCopies);
						copy.IdReglaSGAReglasCollection_From_SGAReglasAlmacen = (TList<SGAReglas>) MakeCopyOf(this.IdReglaSGAReglasCollection_From_SGAReglasAlmacen, existingCopies);
						copy.LineaFormulaCollection = (TList<LineaFormula>) MakeCopyOf(this.LineaFormulaCollection, existingCopies);
						copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
						copy.LineaDUACollectionGetByIdSysAlmacen = (TList<LineaDUA>) MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacen, existingCopies);
						copy.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga, existingCopies);
						copy.LineaDUACollectionGetByIdSysAlmacenDestino = (TList<LineaDUA>) MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.AlmacenNodoCollection = (TList<AlmacenNodo>) MakeCopyOf(this.AlmacenNodoCollection, existingCopies);
						copy.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo, existingCopies);
						copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
						copy.ContratosCollectionGetByIdSysAlmacen = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacen, existingCopies);
						copy.PedidosCollectionGetByIdSysAlmacen = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacen, existingCopies);
						copy.LineasAlbaranesCollectionGetByIdSysAlmacen = (TList<LineasAlbaranes>) MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacen, existingCopies);
						copy.PedidosCollectionGetByIdSysAlmacenDestino = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.ConfiguracionCollectionGetByIdSysAlmacenTransito = (TList<Configuracion>) MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenTransito, existingCopies);
						// GPSilo has no lazy creation, so a null here stays null on the copy.
						copy.GPSilo = (GPSilo) MakeCopyOf(this.GPSilo, existingCopies);
						copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
						copy.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino = (TList<SGAOrdenMovimiento>) MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.UbicacionCollection = (TList<Ubicacion>) MakeCopyOf(this.UbicacionCollection, existingCopies);
						copy.LineasPedidosCollectionGetByIdSysAlmacen = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacen, existingCopies);
						copy.LineasAlbaranesCollectionGetByIdSysAlmacenDestino = (TList<LineasAlbaranes>) MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
						copy.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen = (TList<SGAOrdenMovimiento>) MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen, existingCopies);
						copy.SiloNodoCollection = (TList<SiloNodo>) MakeCopyOf(this.SiloNodoCollection, existingCopies);
						copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
						copy.IdNodeOrganizacionActivoCollection_From_SiloNodo = (TList<OrganizacionActivo>) MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_SiloNodo, existingCopies);
						copy.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito = (TList<SGAPedidoSalida>) MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito, existingCopies);
						copy.PaletCollection = (TList<Palet>) MakeCopyOf(this.PaletCollection, existingCopies);
						copy.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection, existingCopies);
						copy.SGAReglasAlmacenCollection = (TList<SGAReglasAlmacen>) MakeCopyOf(this.SGAReglasAlmacenCollection, existingCopies);
						copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
						copy.LineaParteOFCollection = (TList<LineaParteOF>) MakeCopyOf(this.LineaParteOFCollection, existingCopies);
						copy.UTCollection = (TList<UT>) MakeCopyOf(this.UTCollection, existingCopies);
						copy.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGALineaPedidoSalida>) MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.ContratosCollectionGetByIdSysAlmacenDestino = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.StockCollection = (TList<Stock>) MakeCopyOf(this.StockCollection, existingCopies);
						copy.ArticulosCollection = (TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
						// Copying this list of Almacen objects with the same map is where cycles
						// between entities of this type are met.
						copy.AlmacenCollection = (TList<Almacen>) MakeCopyOf(this.AlmacenCollection, existingCopies);
						copy.ConfiguracionCollectionGetByIdSysAlmacenDefecto = (TList<Configuracion>) MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenDefecto, existingCopies);
						copy.LineaOFCollection = (TList<LineaOF>) MakeCopyOf(this.LineaOFCollection, existingCopies);
						copy.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies);
						copy.ActivoCollection = (TList<Activo>) MakeCopyOf(this.ActivoCollection, existingCopies);
						copy.InventarioCollection = (TList<Inventario>) MakeCopyOf(this.InventarioCollection, existingCopies);
						copy.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGAPedidoSalida>) MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.SGAPedidoEntradaCollectionGetByIdSysAlmacen = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacen, existingCopies);
						copy.LineaTransporteCollectionGetByIdSysAlmacenDestino = (TList<LineaTransporte>) MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
						copy.AlmacenCommandCollection = (TList<AlmacenCommand>) MakeCopyOf(this.AlmacenCommandCollection, existingCopies);
						copy.MovimientoStockCollection = (TList<MovimientoStock>) MakeCopyOf(this.MovimientoStockCollection, existingCopies);
						copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
						copy.LineaTransporteCollectionGetByIdSysAlmacen = (TList<LineaTransporte>) MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacen, existingCopies);
						copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
						copy.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGALineaPedidoSalida>) MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen, existingCopies);
						copy.ConfiguracionCollectionGetByIdSysAlmacenImportacion = (TList<Configuracion>) MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenImportacion, existingCopies);
						copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
						copy.LineasPedidosCollectionGetByIdSysAlmacenDestino = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.TransporteCollectionGetByIdSysAlmacenDestino = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacenDestino, existingCopies);
						copy.IdNodeOrganizacionActivoCollection_From_AlmacenNodo = (TList<OrganizacionActivo>) MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_AlmacenNodo, existingCopies);
						copy.SGAPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGAPedidoSalida>) MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacen, existingCopies);
			// The state is copied last. The setters above ran on a fresh copy whose state is
			// Added, and this line replaces it with the source's state, so an Unchanged original
			// gives an Unchanged copy.
			copy.EntityState = this.EntityState;
			// Events come back on, so later edits to the copy notify normally. The copy has no
			// parent list, so OnEntityChanged does nothing for it until one is assigned.
			copy.SuppressEntityEvents = false;
			return copy;
		}
			
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Almacen Copy()
		{
			// Starts a copy with a fresh map.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// ICloneable entry point. It does the same as Copy() but returns object.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point, used by MakeCopyOf when another object's copy reaches this
			// entity. The caller's map is passed along, so shared references stay shared.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Make a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Copies through plain ICloneable, without a map; AlmacenEntityData.Clone() uses it
			// for related objects and lists. A null input returns null.
			if (x == null) return null;

			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				// Anything that is not cloneable is rejected rather than shared, so every related
				// object and list reached by a copy must implement ICloneable.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Make a copy of the object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Map-aware variant: it tries ICloneableEx first so the map travels with the copy,
			// falls back to plain ICloneable, and rejects anything else. A null input returns
			// null.
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				// Checked first because an object implementing both interfaces would otherwise get
				// a copy without the map and lose cycle handling.
				return (x as ICloneableEx).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///		Perform a deep copy of the object. 
		/// </summary>
		public virtual Almacen DeepCopy()
		{
			// Hands the whole copy to EntityHelper.Clone; it does not go through Copy.
			return EntityHelper.Clone<Almacen>(this as Almacen);
		}
		#endregion
		
		/// <summary>
		/// Discards changes made to this record since the last AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open edit by cancelling it, then resets the values to the AcceptChanges
			// snapshot, or to blank defaults when there is no snapshot. No column or property
			// events are raised for the replaced values.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			this.entityData = null;
			
			if(this._originalData != null)
			{
				// A copy of the snapshot is used so that later edits do not alter the snapshot
				// itself. The restored EntityState is the one recorded at AcceptChanges.
				this.entityData = this._originalData.Clone() as AlmacenEntityData;
			}
			else
			{
				// Without a snapshot everything returns to blank, including EntityState Added and
				// empty lists. The child lists and related objects held before are dropped.
				this.entityData = new AlmacenEntityData();
			}
		}
		
		/// <summary>
		/// Lets the base class act first, then takes a new snapshot of entityData. Because the
		/// snapshot includes EntityState, it records whatever state the base call left.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// The previous snapshot is discarded. From here on, IsPropertyChanged, HasDataChanged
			// and CancelChanges work from the new one.
			this._originalData = null;
			
			// Store Original Data Snapshop
			this._originalData = this.entityData.Clone() as AlmacenEntityData;
		}
		
        /// <summary>
        /// Compares one column against the AcceptChanges snapshot. Until AcceptChanges sets
        /// _originalData, the entity counts as changed. Columns not listed, and
        /// OriginalIdSysAlmacen, report false.
        /// </summary>
        public bool IsPropertyChanged(AlmacenColumn column)
        {
            if (_originalData == null)
                return true;
            // Each AlmacenColumn member has its own case, so the default branch is reached only by
            // a cast integer outside the enum, such as (AlmacenColumn)99.
            switch(column)
            {
				case AlmacenColumn.Almacen:
					return entityData.Almacen != _originalData.Almacen;
				case AlmacenColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case AlmacenColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case AlmacenColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case AlmacenColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case AlmacenColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case AlmacenColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case AlmacenColumn.IdTipoAlmacen:
					return entityData.IdTipoAlmacen != _originalData.IdTipoAlmacen;
				case AlmacenColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case AlmacenColumn.IdSysParentAlmacen:
					return entityData.IdSysParentAlmacen != _originalData.IdSysParentAlmacen;
				case AlmacenColumn.NodeDepth:
					return entityData.NodeDepth != _originalData.NodeDepth;
				case AlmacenColumn.Orden:
					return entityData.Orden != _originalData.Orden;
				case AlmacenColumn.NodePath:
					return entityData.NodePath != _originalData.NodePath;
				case AlmacenColumn.Path:
					return entityData.Path != _originalData.Path;
				case AlmacenColumn.Capacidad:
					// Decimal comparison ignores trailing zeros, so a snapshot of 2.5 against a
					// current 2.50 reports no change.
					return entityData.Capacidad != _originalData.Capacidad;
				case AlmacenColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case AlmacenColumn.Altura:
					return entityData.Altura != _originalData.Altura;
				case AlmacenColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case AlmacenColumn.Fila:
					return entityData.Fila != _originalData.Fila;
				case AlmacenColumn.Nivel:
					return entityData.Nivel != _originalData.Nivel;
				case AlmacenColumn.PosicionPrimeraFila:
					return entityData.PosicionPrimeraFila != _originalData.PosicionPrimeraFila;
				case AlmacenColumn.BuscaLoteAConsumir:
					return entityData.BuscaLoteAConsumir != _originalData.BuscaLoteAConsumir;
				case AlmacenColumn.NoStock:
					return entityData.NoStock != _originalData.NoStock;
				case AlmacenColumn.IdSysCentroProductivo:
					return entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
				case AlmacenColumn.IdSysAlmacenCentroProductivo:
					return entityData.IdSysAlmacenCentroProductivo != _originalData.IdSysAlmacenCentroProductivo;
				case AlmacenColumn.AlmacenPDA:
					return entityData.AlmacenPDA != _originalData.AlmacenPDA;
				case AlmacenColumn.EsZona:
					return entityData.EsZona != _originalData.EsZona;
				default:
                    return false;
            }
        }
        
        /// <summary>
        /// True if any of the listed columns differs from the AcceptChanges snapshot. Collections
        /// and related records are not compared. It also counts the entity as changed while
        /// _originalData is null.
        /// </summary>
        public bool HasDataChanged()
        {
            // Compares against _originalData only, not backupData, so an open BeginEdit does not
            // affect the answer.
            bool hasDataChanged = false;
            if (_originalData == null)
                return true;
            // Once a difference is found, the || on each later line skips its comparison, and the
            // result is the same as checking every column.
            hasDataChanged = hasDataChanged || (entityData.Almacen != _originalData.Almacen);
            hasDataChanged = hasDataChanged || (entityData.Direccion != _originalData.Direccion);
            hasDataChanged = hasDataChanged || (entityData.CodigoPostal != _originalData.CodigoPostal);
            hasDataChanged = hasDataChanged || (entityData.Municipio != _originalData.Municipio);
            hasDataChanged = hasDataChanged || (entityData.Provincia != _originalData.Provincia);
            hasDataChanged = hasDataChanged || (entityData.IdPais != _originalData.IdPais);
            hasDataChanged = hasDataChanged || (entityData.Observaciones != _originalData.Observaciones);
            hasDataChanged = hasDataChanged || (entityData.IdTipoAlmacen != _originalData.IdTipoAlmacen);
            hasDataChanged = hasDataChanged || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
            hasDataChanged = hasDataChanged || (entityData.IdSysParentAlmacen != _originalData.IdSysParentAlmacen);
            hasDataChanged = hasDataChanged || (entityData.NodeDepth != _originalData.NodeDepth);
            hasDataChanged = hasDataChanged || (entityData.Orden != _originalData.Orden);
            hasDataChanged = hasDataChanged || (entityData.NodePath != _originalData.NodePath);
            hasDataChanged = hasDataChanged || (entityData.Path != _originalData.Path);
            // Decimal equality again ignores scale, so 10.0 against 10.00 does not count as a
            // change.
            hasDataChanged = hasDataChanged || (entityData.Capacidad != _originalData.Capacidad);
            hasDataChanged = hasDataChanged || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
            hasDataChanged = hasDataChanged || (entityData.Altura != _originalData.Altura);
            hasDataChanged = hasDataChanged || (entityData.Bloqueado != _originalData.Bloqueado);
            hasDataChanged = hasDataChanged || (entityData.Fila != _originalData.Fila);
            hasDataChanged = hasDataChanged || (entityData.Nivel != _originalData.Nivel);
            hasDataChanged = hasDataChanged || (entityData.PosicionPrimeraFila != _originalData.PosicionPrimeraFila);
            hasDataChanged = hasDataChanged || (entityData.BuscaLoteAConsumir != _originalData.BuscaLoteAConsumir);
            hasDataChanged = hasDataChanged || (entityData.NoStock != _originalData.NoStock);
            hasDataChanged = hasDataChanged || (entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo);
            hasDataChanged = hasDataChanged || (entityData.IdSysAlmacenCentroProductivo != _originalData.IdSysAlmacenCentroProductivo);
            hasDataChanged = hasDataChanged || (entityData.AlmacenPDA != _originalData.AlmacenPDA);
            hasDataChanged = hasDataChanged || (entityData.EsZona != _originalData.EsZona);
            return hasDataChanged;
        }

		/// <summary>
		/// Returns an entity that was the original values of the entity.
		/// </summary>
		public Almacen GetOriginalEntity()
		{
			// Builds a new Almacen from the snapshot's 27 columns through CreateAlmacen. The
			// result has no related objects or lists, and this call does not give it the
			// snapshot's OriginalIdSysAlmacen or EntityState.
			if (this._originalData != null) 
				return CreateAlmacen(this._originalData.Almacen, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.Observaciones, this._originalData.IdTipoAlmacen, this._originalData.IdSysAlmacen, this._originalData.IdSysParentAlmacen, this._originalData.NodeDepth, this._originalData.Orden, this._originalData.NodePath, this._originalData.Path, this._originalData.Capacidad, this._originalData.IdUnidadBase, this._originalData.Altura, this._originalData.Bloqueado, this._originalData.Fila, this._originalData.Nivel, this._originalData.PosicionPrimeraFila, this._originalData.BuscaLoteAConsumir, this._originalData.NoStock, this._originalData.IdSysCentroProductivo, this._originalData.IdSysAlmacenCentroProductivo, this._originalData.AlmacenPDA, this._originalData.EsZona);  
			// Without a snapshot, the current values are returned as a full Copy, related objects
			// and lists included.
			return (Almacen)this.Clone();
		}
		#region Equals Overloads

		/// <summary>
		/// Value equality: any AlmacenBase with the same 27 column values is equal, whatever its
		/// identity, EntityState or lists.
		/// </summary>
		public override bool Equals(object Object1)
		{		
			// Null, DBNull.Value and objects of other types compare unequal instead of throwing.
			if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is AlmacenBase))
				return false;
			return ValueEquals(this, (AlmacenBase) Object1); 
		}

		public override int GetHashCode()
		{
			// XOR of per-column hashes, with nulls hashed as the empty string and nullable values
			// hashed through their text. The result changes whenever a column changes, so an
			// entity should not be edited while it is a key in a Hashtable such as Copy's map.
			// Int32 hashes are the value itself, so Fila 3 with Nivel 5 hashes the same as Fila 5
			// with Nivel 3.
			return (	(Almacen== null ? string.Empty : Almacen.ToString()).GetHashCode() ^
				(Direccion== null ? string.Empty : Direccion.ToString()).GetHashCode() ^
				(CodigoPostal== null ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^
				(Municipio== null ? string.Empty : Municipio.ToString()).GetHashCode() ^
				(Provincia== null ? string.Empty : Provincia.ToString()).GetHashCode() ^
				(IdPais== null ? string.Empty : IdPais.ToString()).GetHashCode() ^
				(Observaciones== null ? string.Empty : Observaciones.ToString()).GetHashCode() ^
				IdTipoAlmacen.GetHashCode() ^
				IdSysAlmacen.GetHashCode() ^
				(IdSysParentAlmacen== null ? string.Empty : IdSysParentAlmacen.ToString()).GetHashCode() ^
				NodeDepth.GetHashCode() ^
				Orden.GetHashCode() ^
				(NodePath== null ? string.Empty : NodePath.ToString()).GetHashCode() ^
				(Path== null ? string.Empty : Path.ToString()).GetHashCode() ^
				(Capacidad== null ? string.Empty : Capacidad.ToString()).GetHashCode() ^
				(IdUnidadBase== null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^
				(Altura== null ? string.Empty : Altura.ToString()).GetHashCode() ^
				Bloqueado.GetHashCode() ^
				Fila.GetHashCode() ^
				Nivel.GetHashCode() ^
				PosicionPrimeraFila.GetHashCode() ^
				BuscaLoteAConsumir.GetHashCode() ^
				(NoStock== null ? string.Empty : NoStock.ToString()).GetHashCode() ^
				(IdSysCentroProductivo== null ? string.Empty : IdSysCentroProductivo.ToString()).GetHashCode() ^
				(IdSysAlmacenCentroProductivo== null ? string.Empty : IdSysAlmacenCentroProductivo.ToString()).GetHashCode() ^
				(AlmacenPDA== null ? string.Empty : AlmacenPDA.ToString()).GetHashCode() ^
				EsZona.GetHashCode());
		}
		
		/// <summary>
		/// Typed overload. A null argument returns false.
		/// </summary>
		public virtual bool Equals(AlmacenBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		#endregion
		
		#region ValueEquals Methods
		
		/// <summary>
		/// Compares two entities column by column; they may be different objects. Two nulls are
		/// equal, and one null is not.
		/// </summary>
		public static bool ValueEquals(AlmacenBase Object1, AlmacenBase Object2)
		{
			if ( Object1 == null && Object2 == null ) return true;
			// XOR of the two null tests is true exactly when one side is null, so (null, entity)
			// returns false here.
			if ( Object1 == null ^ Object2 == null ) return false;
		    // The flag is cleared on any mismatch, but every column is still visited, so there is
		    // no early exit after the null checks.
		    bool ___equals = true;
			if (Object1.Almacen != null && Object2.Almacen != null)
			{
			    if (Object1.Almacen != Object2.Almacen) ___equals = false;					
			}
			else if (Object1.Almacen == null ^ Object2.Almacen == null )
			{
			      ___equals = false;
			}
			if (Object1.Direccion != null && Object2.Direccion != null)
			{
			    if (Object1.Direccion != Object2.Direccion) ___equals = false;					
			}
			else if (Object1.Direccion == null ^ Object2.Direccion == null )
			{
			      ___equals = false;
			}
			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
			    if (Object1.CodigoPostal != Object2.CodigoPostal) ___equals = false;					
			}
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null )
			{
			      ___equals = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
			    if (Object1.Municipio != Object2.Municipio) ___equals = false;					
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null )
			{
			      ___equals = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
			    if (Object1.Provincia != Object2.Provincia) ___equals = false;					
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null )
			{
			      ___equals = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
			    if (Object1.IdPais != Object2.IdPais) ___equals = false;					
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null )
			{
			      ___equals = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
			    if (Object1.Observaciones != Object2.Observaciones) ___equals = false;					
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null )
			{
			      ___equals = false;
			}
			// Non-nullable columns are compared directly and need no null handling.
			if (Object1.IdTipoAlmacen != Object2.IdTipoAlmacen) ___equals = false;
					
			if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) ___equals = false;
					
			if (Object1.IdSysParentAlmacen != null && Object2.IdSysParentAlmacen != null)
			{
			    if (Object1.IdSysParentAlmacen != Object2.IdSysParentAlmacen) ___equals = false;					
			}
			else if (Object1.IdSysParentAlmacen == null ^ Object2.IdSysParentAlmacen == null )
			{
			      ___equals = false;
			}
			if (Object1.NodeDepth != Object2.NodeDepth) ___equals = false;
					
			if (Object1.Orden != Object2.Orden) ___equals = false;
					
			// NodePath is compared with plain ==, which for strings already treats null and
			// non-null as different. The result is the same as the null-aware pattern used for the
			// other strings.
			if (Object1.NodePath != Object2.NodePath) ___equals = false;
					
			if (Object1.Path != null && Object2.Path != null)
			{
			    if (Object1.Path != Object2.Path) ___equals = false;					
			}
			else if (Object1.Path == null ^ Object2.Path == null )
			{
			      ___equals = false;
			}
			// For nullable values, the both-non-null branch and the exactly-one-null branch
			// together give the same result as lifted ==: 2.5 against 2.50 is equal, null against
			// null is equal, and null against 0 is not.
			if (Object1.Capacidad != null && Object2.Capacidad != null)
			{
			    if (Object1.Capacidad != Object2.Capacidad) ___equals = false;					
			}
			else if (Object1.Capacidad == null ^ Object2.Capacidad == null )
			{
			      ___equals = false;
			}
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
			    if (Object1.IdUnidadBase != Object2.IdUnidadBase) ___equals = false;					
			}
			else if (Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null )
			{
			      ___equals = false;
			}
			if (Object1.Altura != null && Object2.Altura != null)
			{
			    if (Object1.Altura != Object2.Altura) ___equals = false;					
			}
			else if (Object1.Altura == null ^ Object2.Altura == null )
			{
			      ___equals = false;
			}
			if (Object1.Bloqueado != Object2.Bloqueado) ___equals = false;
					
			if (Object1.Fila != Object2.Fila) ___equals = false;
					
			if (Object1.Nivel != Object2.Nivel) ___equals = false;
					
			if (Object1.PosicionPrimeraFila != Object2.PosicionPrimeraFila) ___equals = false;
					
			if (Object1.BuscaLoteAConsumir != Object2.BuscaLoteAConsumir) ___equals = false;
					
			if (Object1.NoStock != null && Object2.NoStock != null)
			{
			    if (Object1.NoStock != Object2.NoStock) ___equals = false;					
			}
			else if (Object1.NoStock == null ^ Object2.NoStock == null )
			{
			      ___equals = false;
			}
			if (Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
			{
			    if (Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo) ___equals = false;					
			}
			else if (Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null )
			{
			      ___equals = false;
			}
			if (Object1.IdSysAlmacenCentroProductivo != null && Object2.IdSysAlmacenCentroProductivo != null)
			{
			    if (Object1.IdSysAlmacenCentroProductivo != Object2.IdSysAlmacenCentroProductivo) ___equals = false;					
			}
			else if (Object1.IdSysAlmacenCentroProductivo == null ^ Object2.IdSysAlmacenCentroProductivo == null )
			{
			      ___equals = false;
			}
			if (Object1.AlmacenPDA != null && Object2.AlmacenPDA != null)
			{
			    if (Object1.AlmacenPDA != Object2.AlmacenPDA) ___equals = false;					
			}
			else if (Object1.AlmacenPDA == null ^ Object2.AlmacenPDA == null )
			{
			      ___equals = false;
			}
			if (Object1.EsZona != Object2.EsZona) ___equals = false;
					
			return ___equals;
		}

		#endregion
		
		#region IComponent Members

		/// <summary>
		/// IComponent site holder. XmlIgnore and SoapIgnore keep it out of XML and SOAP output.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Raised by Dispose(true). Like the other events, its handler list is not serialized.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the parent list first, then runs Dispose(true) and tells the GC that this
		/// object needs no finalization.
		/// </summary>
		public virtual void Dispose()
		{
			// After this, CancelEdit and OnEntityChanged no longer reach any list.
			this.parentCollection = null;
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Override point for derived types. Here it only raises Disposed when called with true;
		/// with false it does nothing.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if ( disposing )
			{
				var handler = Disposed;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
			

		/// <summary>
		/// Multi-line dump of all 27 columns. Argument 28 is the runtime type, printed first, and
		/// argument 27 is the newline that follows every line.
		/// </summary>
		public override string ToString()
		{
			// Nullable and string values are turned into text before string.Format sees them, so
			// InvariantCulture applies only to the raw int and bool arguments. For example,
			// Capacidad 1.5 is printed with the current culture's decimal separator, which can
			// give "1,5".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{28}{27}- Almacen: {0}{27}- Direccion: {1}{27}- CodigoPostal: {2}{27}- Municipio: {3}{27}- Provincia: {4}{27}- IdPais: {5}{27}- Observaciones: {6}{27}- IdTipoAlmacen: {7}{27}- IdSysAlmacen: {8}{27}- IdSysParentAlmacen: {9}{27}- NodeDepth: {10}{27}- Orden: {11}{27}- NodePath: {12}{27}- Path: {13}{27}- Capacidad: {14}{27}- IdUnidadBase: {15}{27}- Altura: {16}{27}- Bloqueado: {17}{27}- Fila: {18}{27}- Nivel: {19}{27}- PosicionPrimeraFila: {20}{27}- BuscaLoteAConsumir: {21}{27}- NoStock: {22}{27}- IdSysCentroProductivo: {23}{27}- IdSysAlmacenCentroProductivo: {24}{27}- AlmacenPDA: {25}{27}- EsZona: {26}{27}", 
				(Almacen== null ? string.Empty : Almacen.ToString()),
				(Direccion== null ? string.Empty : Direccion.ToString()),
				(CodigoPostal== null ? string.Empty : CodigoPostal.ToString()),
				(Municipio== null ? string.Empty : Municipio.ToString()),
				(Provincia== null ? string.Empty : Provincia.ToString()),
				(IdPais== null ? string.Empty : IdPais.ToString()),
				(Observaciones== null ? string.Empty : Observaciones.ToString()),
				IdTipoAlmacen,
				IdSysAlmacen,
				(IdSysParentAlmacen== null ? string.Empty : IdSysParentAlmacen.ToString()),
				NodeDepth,
				Orden,
				NodePath,
				(Path== null ? string.Empty : Path.ToString()),
				(Capacidad== null ? string.Empty : Capacidad.ToString()),
				(IdUnidadBase== null ? string.Empty : IdUnidadBase.ToString()),
				(Altura== null ? string.Empty : Altura.ToString()),
				Bloqueado,
				Fila,
				Nivel,
				PosicionPrimeraFila,
				BuscaLoteAConsumir,
				(NoStock== null ? string.Empty : NoStock.ToString()),
				(IdSysCentroProductivo== null ? string.Empty : IdSysCentroProductivo.ToString()),
				(IdSysAlmacenCentroProductivo== null ? string.Empty : IdSysAlmacenCentroProductivo.ToString()),
				(AlmacenPDA== null ? string.Empty : AlmacenPDA.ToString()),
				EsZona,					
				System.Environment.NewLine, this.GetType());
		}
		#region Column Events

		/// <summary>
		/// Event invoked when a column is changing.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
        public virtual void OnColumnChanging(AlmacenColumn column)
        {
            // Overload without a value, so the event arguments carry null.
            this.OnColumnChanging(column, null);
        }

		/// <summary>
		/// Event invoked when a column has changed.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(AlmacenColumn column)
		{
			// Overload without a value: ChangedValue is null, but the parent list is still
			// notified.
			this.OnColumnChanged(column, null);
		}
        
		/// <summary>
		/// Event invoked when a column is changing.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(AlmacenColumn column, object value)
        {
			// With SuppressEntityEvents set, no ColumnChanging handler runs; Copy relies on this
			// while it fills a new entity.
			if (this.SuppressEntityEvents)
				return;
		
			// A local copy of the delegate means a handler removed concurrently cannot null the
			// field between the test and the call.
			AlmacenEventHandler handler = ColumnChanging;		
			if ( handler != null )
			{
				handler(this, new AlmacenEventArgs(column, value));
			}
        }
        
		/// <summary>
		/// Event invoked when a column has changed.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
        public virtual void OnColumnChanged(AlmacenColumn column, object value)
        {
			// Returning here also skips the parent-list notification below, so suppressed changes
			// never reach the list.
			if (this.SuppressEntityEvents)
				return;
		
			AlmacenEventHandler handler = ColumnChanged;		
			if ( handler != null )
			{
				handler(this, new AlmacenEventArgs(column, value));
			}
			// The list is told after the ColumnChanged handlers have run, and only when no edit is
			// open.
			OnEntityChanged();
        }
        
        #endregion


		#region Data Properties

		/// <summary>
		/// Gets or sets the primary key of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual AlmacenKey EntityId
		{
			// Creates the key from this entity on first read and keeps it afterwards.
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new AlmacenKey(this);
				}	
				
				return this._entityId;
			}
			
			set
			{
				// An assigned key is bound to this entity before it is stored. Assigning null
				// clears the key, and the next read builds a fresh one from this entity.
				if ( null != value ) 
				{
					value.Entity = this;
				}
				
				this._entityId = value;				
			}
		}

		/// <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so swapping or cloning the data object carries
			// the state with it.
			get
			{
				return this.entityData.EntityState;
			}
			set
			{ 
				this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Almacen|" plus IdSysAlmacen, for example "Almacen|42" for
				// IdSysAlmacen 42, and then cached. Later changes to IdSysAlmacen do not rebuild
				// it.
				if ( this.entityTrackingKey == null ) 
					this.entityTrackingKey = new StringBuilder("Almacen").Append("|").Append( this.IdSysAlmacen.ToString()).ToString(); 
				return this.entityTrackingKey;
			}
			set
			{ 
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if ( value != null)
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Gets the snapshot of the values taken at the last AcceptChanges call.
		/// </summary>
		[Browsable(false)]
		public AlmacenEntityData OriginalData
		{
			get
			{
				// Returns the snapshot object itself, not a copy. Changing its fields changes what
				// IsPropertyChanged, HasDataChanged and CancelChanges work from.
				return this._originalData;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Constant false for this entity type.
				return false;
			}
		}
		#endregion		

		#region AlmacenEntityData class

		/// <summary>
		/// Holds the values of an Almacen entity.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AlmacenEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			#region Primary key(s) / Identity		
				
			/// <summary>
			/// Public fields hold the column values directly. Only the outer class's setters raise
			/// events, so writing these fields directly bypasses change tracking. IdSysAlmacen
			/// defaults to 0.
			/// </summary>
			public Int32 IdSysAlmacen;

			#endregion
			/// <summary>
			/// Carried over by both Clone methods; the outer class exposes it through
			/// OriginalIdSysAlmacen.
			/// </summary>
			public Int32 OriginalIdSysAlmacen;
	
			/// <summary>
			/// Backing fields for the child lists start null and are created on first read of their
			/// property. Clone() copies only the ones that are already non-null.
			/// </summary>
			private TList<StockUT> _stockUTIdSysAlmacen;
            private TList<Transporte> _transporteIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<SGAReglas> idReglaSGAReglasCollectionFromSGAReglasAlmacen;
            private TList<LineaFormula> _lineaFormulaIdSysAlmacen;
            private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdSysAlmacen;
            private TList<LineaDUA> _lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga;
            private TList<LineaDUA> _lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<AlmacenNodo> _almacenNodoIdSysAlmacen;
            private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo;
            private TList<ArticuloEmpresa> _articuloEmpresaIdSysAlmacen;
            private TList<Contratos> _contratosIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<Pedidos> _pedidosIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<LineasAlbaranes> _lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<Pedidos> _pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<Configuracion> _configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito;
            /// <summary>
            /// A single related object, not a list, and not lazily created.
            /// </summary>
            private GPSilo _gPSiloIdSysSilo;
            private TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdSysAlmacen;
            private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino;
            private TList<Ubicacion> _ubicacionIdSysAlmacen;
            private TList<LineasPedidos> _lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<LineasAlbaranes> _lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdSysAlmacen;
            private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen;
            private TList<SiloNodo> _siloNodoIdSysAlmacen;
            private TList<LineasContratosCompra> _lineasContratosCompraIdSysAlmacen;
            private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromSiloNodo;
            private TList<SGAPedidoSalida> _sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito;
            private TList<Palet> _paletIdSysAlmacen;
            private TList<LineaInventario> _lineaInventarioIdSysAlmacen;
            private TList<SGAReglasAlmacen> _sGAReglasAlmacenIdSysAlmacen;
            private TList<LineaOTM> _lineaOTMIdSysAlmacen;
            private TList<LineaParteOF> _lineaParteOFIdSysAlmacen;
            private TList<UT> _uTIdSysAlmacen;
            private TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<Contratos> _contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<Stock> _stockIdSysAlmacen;
            private TList<Articulos> _articulosIdSysAlmacen;
            /// <summary>
            /// Backing field for AlmacenCollection, the list of Almacen objects of the owner's own
            /// type.
            /// </summary>
            private TList<Almacen> _almacenIdSysParentAlmacen;
            private TList<Configuracion> _configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto;
            private TList<LineaOF> _lineaOFIdSysAlmacen;
            private TList<LoteLineaAlbaran> _loteLineaAlbaranIdSysAlmacen;
            private TList<Activo> _activoIdSysAlmacen;
            private TList<Inventario> _inventarioIdSysAlmacen;
            private TList<SGAPedidoSalida> _sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen;
            private TList<LineaTransporte> _lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<LineasPedidosCompra> _lineasPedidosCompraIdSysAlmacen;
            private TList<AlmacenCommand> _almacenCommandIdSysAlmacen;
            private TList<MovimientoStock> _movimientoStockIdSysAlmacen;
            private TList<HistoricoLineaFormula> _historicoLineaFormulaIdSysAlmacen;
            private TList<LineaTransporte> _lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<LineaParteOTM> _lineaParteOTMIdSysAlmacen;
            private TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen;
            private TList<Configuracion> _configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion;
            private TList<SGARecepcionPedido> _sGARecepcionPedidoIdSysAlmacen;
            private TList<LineasPedidos> _lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<Transporte> _transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
            private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromAlmacenNodo;
            private TList<SGAPedidoSalida> _sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen;
			/// <summary>
			/// Starts as Added, which is why a newly constructed entity reports Added until
			/// something else sets the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;				
			/// <summary>
			/// Strings start null; NodePath, below, is the exception.
			/// </summary>
			public String Almacen = null;
			public String Direccion = null;
			public String CodigoPostal = null;
			public String Municipio = null;
			public String Provincia = null;
			public String IdPais = null;
			public String Observaciones = null;
			public Int32 IdTipoAlmacen = 0;
			
			/// <summary>
			/// new Int32?() is null, as are the other new T?() defaults below.
			/// </summary>
			public Int32? IdSysParentAlmacen = new Int32?();
			public Int32 NodeDepth = 0;
			public Int32 Orden = 0;
			/// <summary>
			/// Empty rather than null, so that a blank entity passes the NotNull rule on NodePath.
			/// </summary>
			public String NodePath = string.Empty;
			public String Path = null;
			public Decimal? Capacidad = new Decimal?();
			public String IdUnidadBase = null;
			public Int32? Altura = new Int32?();
			public Boolean Bloqueado = false;
			public Int32 Fila = 0;
			public Int32 Nivel = 0;
			public Int32 PosicionPrimeraFila = 0;
			public Int32 BuscaLoteAConsumir = 0;
			public Boolean? NoStock = new Boolean?();
			public Int32? IdSysCentroProductivo = new Int32?();
			public Int32? IdSysAlmacenCentroProductivo = new Int32?();
			public Boolean? AlmacenPDA = new Boolean?();
			public Boolean EsZona = false;
	        /// <summary>
	        /// Related objects start null and are filled only through their Source properties.
	        /// </summary>
	        private Almacen _idSysParentAlmacenSource = null;
			private CentrosProductivos _idSysCentroProductivoSource = null;
			private Paises _idPaisSource = null;
			private TipoAlmacen _idTipoAlmacenSource = null;
			private Unidades _idUnidadBaseSource = null;
			#endregion

			/// <summary>
			/// Gets or sets the state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Plain field access; the outer EntityState property forwards here.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
            
			#region Source Properties
			/// <summary>
			/// Source properties are plain get/set pairs with no lazy creation, so they return null
			/// until set.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysParentAlmacenSource
			{
				get { return _idSysParentAlmacenSource; }
				set { _idSysParentAlmacenSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get { return _idSysCentroProductivoSource; }
				set { _idSysCentroProductivoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoAlmacen IdTipoAlmacenSource
			{
				get { return _idTipoAlmacenSource; }
				set { _idTipoAlmacenSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#endregion
			/// <summary>
			/// Lists are created on first read. Any read, including those made by Copy and
			/// Clone(IDictionary), leaves a non-null empty list behind.
			/// </summary>
			public TList<StockUT> StockUTCollection
			{
				get 
				{
					if (this._stockUTIdSysAlmacen == null)
					{
						this._stockUTIdSysAlmacen = new TList<StockUT>();
                    }					
					return this._stockUTIdSysAlmacen;
				}
				set
				{
					// Assigning null is allowed; the next read creates a new empty list.
					_stockUTIdSysAlmacen = value;
               
				}
			}
			public TList<Transporte> TransporteCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._transporteIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._transporteIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<Transporte>();
                    }					
					return this._transporteIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_transporteIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<SGAReglas> IdReglaSGAReglasCollection_From_SGAReglasAlmacen
			{
				get 
				{
					if (this.idReglaSGAReglasCollectionFromSGAReglasAlmacen == null)
					{
						this.idReglaSGAReglasCollectionFromSGAReglasAlmacen = new TList<SGAReglas>();
                    }					
					return this.idReglaSGAReglasCollectionFromSGAReglasAlmacen;
				}
				set
				{
					idReglaSGAReglasCollectionFromSGAReglasAlmacen = value;
               
				}
			}
			public TList<LineaFormula> LineaFormulaCollection
			{
				get 
				{
					if (this._lineaFormulaIdSysAlmacen == null)
					{
						this._lineaFormulaIdSysAlmacen = new TList<LineaFormula>();
                    }					
					return this._lineaFormulaIdSysAlmacen;
				}
				set
				{
					_lineaFormulaIdSysAlmacen = value;
               
				}
			}
			public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
			{
				get 
				{
					if (this._sGAExpedicionPedidoIdSysAlmacen == null)
					{
						this._sGAExpedicionPedidoIdSysAlmacen = new TList<SGAExpedicionPedido>();
                    }					
					return this._sGAExpedicionPedidoIdSysAlmacen;
				}
				set
				{
					_sGAExpedicionPedidoIdSysAlmacen = value;
               
				}
			}
			public TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<LineaDUA>();
                    }					
					return this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga
			{
				get 
				{
					if (this._sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga == null)
					{
						this._sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga = new TList<SGAPedidoEntrada>();
                    }					
					return this._sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga;
				}
				set
				{
					_sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga = value;
               
				}
			}
			public TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<LineaDUA>();
                    }					
					return this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<AlmacenNodo> AlmacenNodoCollection
			{
				get 
				{
					if (this._almacenNodoIdSysAlmacen == null)
					{
						this._almacenNodoIdSysAlmacen = new TList<AlmacenNodo>();
                    }					
					return this._almacenNodoIdSysAlmacen;
				}
				set
				{
					_almacenNodoIdSysAlmacen = value;
               
				}
			}
			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo
			{
				get 
				{
					if (this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo == null)
					{
						this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo = new TList<SGAPedidoEntrada>();
                    }					
					return this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo;
				}
				set
				{
					_sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo = value;
               
				}
			}
			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get 
				{
					if (this._articuloEmpresaIdSysAlmacen == null)
					{
						this._articuloEmpresaIdSysAlmacen = new TList<ArticuloEmpresa>();
                    }					
					return this._articuloEmpresaIdSysAlmacen;
				}
				set
				{
					_articuloEmpresaIdSysAlmacen = value;
               
				}
			}
			public TList<Contratos> ContratosCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._contratosIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._contratosIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<Contratos>();
                    }					
					return this._contratosIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_contratosIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<Pedidos> PedidosCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<Pedidos>();
                    }					
					return this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_pedidosIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<LineasAlbaranes>();
                    }					
					return this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<Pedidos> PedidosCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<Pedidos>();
                    }					
					return this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenTransito
			{
				get 
				{
					if (this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito == null)
					{
						this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito = new TList<Configuracion>();
                    }					
					return this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito;
				}
				set
				{
					_configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito = value;
               
				}
			}
			/// <summary>
			/// The only related member here without lazy creation, so reads return null until it is
			/// set.
			/// </summary>
			public GPSilo GPSilo
			{
				get 
				{
					return this._gPSiloIdSysSilo;
				}
				set
				{
					_gPSiloIdSysSilo = value;
               
				}
			}
			public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
			{
				get 
				{
					if (this._sGALineaPedidoEntradaIdSysAlmacen == null)
					{
						this._sGALineaPedidoEntradaIdSysAlmacen = new TList<SGALineaPedidoEntrada>();
                    }					
					return this._sGALineaPedidoEntradaIdSysAlmacen;
				}
				set
				{
					_sGALineaPedidoEntradaIdSysAlmacen = value;
               
				}
			}
			public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino == null)
					{
						this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino = new TList<SGAOrdenMovimiento>();
                    }					
					return this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino;
				}
				set
				{
					_sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<Ubicacion> UbicacionCollection
			{
				get 
				{
					if (this._ubicacionIdSysAlmacen == null)
					{
						this._ubicacionIdSysAlmacen = new TList<Ubicacion>();
                    }					
					return this._ubicacionIdSysAlmacen;
				}
				set
				{
					_ubicacionIdSysAlmacen = value;
               
				}
			}
			public TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<LineasPedidos>();
                    }					
					return this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<LineasAlbaranes>();
                    }					
					return this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get 
				{
					if (this._lineaAlbaranCompraIdSysAlmacen == null)
					{
						this._lineaAlbaranCompraIdSysAlmacen = new TList<LineaAlbaranCompra>();
                    }					
					return this._lineaAlbaranCompraIdSysAlmacen;
				}
				set
				{
					_lineaAlbaranCompraIdSysAlmacen = value;
               
				}
			}
			public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen
			{
				get 
				{
					if (this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen == null)
					{
						this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen = new TList<SGAOrdenMovimiento>();
                    }					
					return this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen;
				}
				set
				{
					_sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen = value;
               
				}
			}
			public TList<SiloNodo> SiloNodoCollection
			{
				get 
				{
					if (this._siloNodoIdSysAlmacen == null)
					{
						this._siloNodoIdSysAlmacen = new TList<SiloNodo>();
                    }					
					return this._siloNodoIdSysAlmacen;
				}
				set
				{
					_siloNodoIdSysAlmacen = value;
               
				}
			}
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get 
				{
					if (this._lineasContratosCompraIdSysAlmacen == null)
					{
						this._lineasContratosCompraIdSysAlmacen = new TList<LineasContratosCompra>();
                    }					
					return this._lineasContratosCompraIdSysAlmacen;
				}
				set
				{
					_lineasContratosCompraIdSysAlmacen = value;
               
				}
			}
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_SiloNodo
			{
				get 
				{
					if (this.idNodeOrganizacionActivoCollectionFromSiloNodo == null)
					{
						this.idNodeOrganizacionActivoCollectionFromSiloNodo = new TList<OrganizacionActivo>();
                    }					
					return this.idNodeOrganizacionActivoCollectionFromSiloNodo;
				}
				set
				{
					idNodeOrganizacionActivoCollectionFromSiloNodo = value;
               
				}
			}
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito
			{
				get 
				{
					if (this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito == null)
					{
						this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito = new TList<SGAPedidoSalida>();
                    }					
					return this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito;
				}
				set
				{
					_sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito = value;
               
				}
			}
			public TList<Palet> PaletCollection
			{
				get 
				{
					if (this._paletIdSysAlmacen == null)
					{
						this._paletIdSysAlmacen = new TList<Palet>();
                    }					
					return this._paletIdSysAlmacen;
				}
				set
				{
					_paletIdSysAlmacen = value;
               
				}
			}
			public TList<LineaInventario> LineaInventarioCollection
			{
				get 
				{
					if (this._lineaInventarioIdSysAlmacen == null)
					{
						this._lineaInventarioIdSysAlmacen = new TList<LineaInventario>();
                    }					
					return this._lineaInventarioIdSysAlmacen;
				}
				set
				{
					_lineaInventarioIdSysAlmacen = value;
               
				}
			}
			public TList<SGAReglasAlmacen> SGAReglasAlmacenCollection
			{
				get 
				{
					if (this._sGAReglasAlmacenIdSysAlmacen == null)
					{
						this._sGAReglasAlmacenIdSysAlmacen = new TList<SGAReglasAlmacen>();
                    }					
					return this._sGAReglasAlmacenIdSysAlmacen;
				}
				set
				{
					_sGAReglasAlmacenIdSysAlmacen = value;
               
				}
			}
			public TList<LineaOTM> LineaOTMCollection
			{
				get 
				{
					if (this._lineaOTMIdSysAlmacen == null)
					{
						this._lineaOTMIdSysAlmacen = new TList<LineaOTM>();
                    }					
					return this._lineaOTMIdSysAlmacen;
				}
				set
				{
					_lineaOTMIdSysAlmacen = value;
               
				}
			}
			public TList<LineaParteOF> LineaParteOFCollection
			{
				get 
				{
					if (this._lineaParteOFIdSysAlmacen == null)
					{
						this._lineaParteOFIdSysAlmacen = new TList<LineaParteOF>();
                    }					
					return this._lineaParteOFIdSysAlmacen;
				}
				set
				{
					_lineaParteOFIdSysAlmacen = value;
               
				}
			}
			public TList<UT> UTCollection
			{
				get 
				{
					if (this._uTIdSysAlmacen == null)
					{
						this._uTIdSysAlmacen = new TList<UT>();
                    }					
					return this._uTIdSysAlmacen;
				}
				set
				{
					_uTIdSysAlmacen = value;
               
				}
			}
			public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<SGALineaPedidoSalida>();
                    }					
					return this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<Contratos> ContratosCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<Contratos>();
                    }					
					return this._contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<Stock> StockCollection
			{
				get 
				{
					if (this._stockIdSysAlmacen == null)
					{
						this._stockIdSysAlmacen = new TList<Stock>();
                    }					
					return this._stockIdSysAlmacen;
				}
				set
				{
					_stockIdSysAlmacen = value;
               
				}
			}
			public TList<Articulos> ArticulosCollection
			{
				get 
				{
					if (this._articulosIdSysAlmacen == null)
					{
						this._articulosIdSysAlmacen = new TList<Articulos>();
                    }					
					return this._articulosIdSysAlmacen;
				}
				set
				{
					_articulosIdSysAlmacen = value;
               
				}
			}
			/// <summary>
			/// List of Almacen objects, the owner's own type, so cloning it can lead back to
			/// Almacen copies.
			/// </summary>
			public TList<Almacen> AlmacenCollection
			{
				get 
				{
					if (this._almacenIdSysParentAlmacen == null)
					{
						this._almacenIdSysParentAlmacen = new TList<Almacen>();
                    }					
					return this._almacenIdSysParentAlmacen;
				}
				set
				{
					_almacenIdSysParentAlmacen = value;
               
				}
			}
			public TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenDefecto
			{
				get 
				{
					if (this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto == null)
					{
						this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto = new TList<Configuracion>();
                    }					
					return this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto;
				}
				set
				{
					_configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto = value;
               
				}
			}
			public TList<LineaOF> LineaOFCollection
			{
				get 
				{
					if (this._lineaOFIdSysAlmacen == null)
					{
						this._lineaOFIdSysAlmacen = new TList<LineaOF>();
                    }					
					return this._lineaOFIdSysAlmacen;
				}
				set
				{
					_lineaOFIdSysAlmacen = value;
               
				}
			}
			public TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
			{
				get 
				{
					if (this._loteLineaAlbaranIdSysAlmacen == null)
					{
						this._loteLineaAlbaranIdSysAlmacen = new TList<LoteLineaAlbaran>();
                    }					
					return this._loteLineaAlbaranIdSysAlmacen;
				}
				set
				{
					_loteLineaAlbaranIdSysAlmacen = value;
               
				}
			}
			public TList<Activo> ActivoCollection
			{
				get 
				{
					if (this._activoIdSysAlmacen == null)
					{
						this._activoIdSysAlmacen = new TList<Activo>();
                    }					
					return this._activoIdSysAlmacen;
				}
				set
				{
					_activoIdSysAlmacen = value;
               
				}
			}
			public TList<Inventario> InventarioCollection
			{
				get 
				{
					if (this._inventarioIdSysAlmacen == null)
					{
						this._inventarioIdSysAlmacen = new TList<Inventario>();
                    }					
					return this._inventarioIdSysAlmacen;
				}
				set
				{
					_inventarioIdSysAlmacen = value;
               
				}
			}
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<SGAPedidoSalida>();
                    }					
					return this._sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen == null)
					{
						this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen = new TList<SGAPedidoEntrada>();
                    }					
					return this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen;
				}
				set
				{
					_sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<LineaTransporte>();
                    }					
					return this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get 
				{
					if (this._lineasPedidosCompraIdSysAlmacen == null)
					{
						this._lineasPedidosCompraIdSysAlmacen = new TList<LineasPedidosCompra>();
                    }					
					return this._lineasPedidosCompraIdSysAlmacen;
				}
				set
				{
					_lineasPedidosCompraIdSysAlmacen = value;
               
				}
			}
			public TList<AlmacenCommand> AlmacenCommandCollection
			{
				get 
				{
					if (this._almacenCommandIdSysAlmacen == null)
					{
						this._almacenCommandIdSysAlmacen = new TList<AlmacenCommand>();
                    }					
					return this._almacenCommandIdSysAlmacen;
				}
				set
				{
					_almacenCommandIdSysAlmacen = value;
               
				}
			}
			public TList<MovimientoStock> MovimientoStockCollection
			{
				get 
				{
					if (this._movimientoStockIdSysAlmacen == null)
					{
						this._movimientoStockIdSysAlmacen = new TList<MovimientoStock>();
                    }					
					return this._movimientoStockIdSysAlmacen;
				}
				set
				{
					_movimientoStockIdSysAlmacen = value;
               
				}
			}
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get 
				{
					if (this._historicoLineaFormulaIdSysAlmacen == null)
					{
						this._historicoLineaFormulaIdSysAlmacen = new TList<HistoricoLineaFormula>();
                    }					
					return this._historicoLineaFormulaIdSysAlmacen;
				}
				set
				{
					_historicoLineaFormulaIdSysAlmacen = value;
               
				}
			}
			public TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<LineaTransporte>();
                    }					
					return this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get 
				{
					if (this._lineaParteOTMIdSysAlmacen == null)
					{
						this._lineaParteOTMIdSysAlmacen = new TList<LineaParteOTM>();
                    }					
					return this._lineaParteOTMIdSysAlmacen;
				}
				set
				{
					_lineaParteOTMIdSysAlmacen = value;
               
				}
			}
			public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen == null)
					{
						this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen = new TList<SGALineaPedidoSalida>();
                    }					
					return this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen;
				}
				set
				{
					_sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen = value;
               
				}
			}
			public TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenImportacion
			{
				get 
				{
					if (this._configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion == null)
					{
						this._configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion = new TList<Configuracion>();
                    }					
					return this._configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion;
				}
				set
				{
					_configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion = value;
               
				}
			}
			public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				get 
				{
					if (this._sGARecepcionPedidoIdSysAlmacen == null)
					{
						this._sGARecepcionPedidoIdSysAlmacen = new TList<SGARecepcionPedido>();
                    }					
					return this._sGARecepcionPedidoIdSysAlmacen;
				}
				set
				{
					_sGARecepcionPedidoIdSysAlmacen = value;
               
				}
			}
			public TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<LineasPedidos>();
                    }					
					return this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<Transporte> TransporteCollectionGetByIdSysAlmacenDestino
			{
				get 
				{
					if (this._transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino == null)
					{
						this._transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino = new TList<Transporte>();
                    }					
					return this._transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino;
				}
				set
				{
					_transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino = value;
               
				}
			}
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_AlmacenNodo
			{
				get 
				{
					if (this.idNodeOrganizacionActivoCollectionFromAlmacenNodo == null)
					{
						this.idNodeOrganizacionActivoCollectionFromAlmacenNodo = new TList<OrganizacionActivo>();
                    }					
					return this.idNodeOrganizacionActivoCollectionFromAlmacenNodo;
				}
				set
				{
					idNodeOrganizacionActivoCollectionFromAlmacenNodo = value;
               
				}
			}
			/// <summary>
			/// Last of the lazily created lists; both Clone methods copy it at the end of their
			/// list sections.
			/// </summary>
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacen
			{
				get 
				{
					if (this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen == null)
					{
						this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen = new TList<SGAPedidoSalida>();
                    }					
					return this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen;
				}
				set
				{
					_sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen = value;
               
				}
			}

			#region ICloneable Members
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				// Clone without a map: copies every column and the state, copies related objects
				// with MakeCopyOf(x), and copies only the lists that already exist. BeginEdit,
				// AcceptChanges and CancelChanges all use this overload.
				AlmacenEntityData _tmp = new AlmacenEntityData();
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
				_tmp.Almacen= this.Almacen;
				_tmp.Direccion= this.Direccion;
				_tmp.CodigoPostal= this.CodigoPostal;
				_tmp.Municipio= this.Municipio;
				_tmp.Provincia= this.Provincia;
				_tmp.IdPais= this.IdPais;
				_tmp.Observaciones= this.Observaciones;
				_tmp.IdTipoAlmacen= this.IdTipoAlmacen;
				_tmp.IdSysParentAlmacen= this.IdSysParentAlmacen;
				_tmp.NodeDepth= this.NodeDepth;
				_tmp.Orden= this.Orden;
				_tmp.NodePath= this.NodePath;
				_tmp.Path= this.Path;
				_tmp.Capacidad= this.Capacidad;
				_tmp.IdUnidadBase= this.IdUnidadBase;
				_tmp.Altura= this.Altura;
				_tmp.Bloqueado= this.Bloqueado;
				_tmp.Fila= this.Fila;
				_tmp.Nivel= this.Nivel;
				_tmp.PosicionPrimeraFila= this.PosicionPrimeraFila;
				_tmp.BuscaLoteAConsumir = this.BuscaLoteAConsumir;
				_tmp.NoStock= this.NoStock;
				_tmp.IdSysCentroProductivo= this.IdSysCentroProductivo;
				_tmp.IdSysAlmacenCentroProductivo= this.IdSysAlmacenCentroProductivo;
				_tmp.AlmacenPDA= this.AlmacenPDA;
				_tmp.EsZona= this.EsZona;
				// Related objects are copied only when set, through the map-less MakeCopyOf, so
				// this clone keeps no record of objects copied earlier.
				if (this.IdSysParentAlmacenSource != null)
					_tmp.IdSysParentAlmacenSource = AlmacenBase.MakeCopyOf(this.IdSysParentAlmacenSource) as Almacen;
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = AlmacenBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				if (this.IdPaisSource != null)
					_tmp.IdPaisSource = AlmacenBase.MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdTipoAlmacenSource != null)
					_tmp.IdTipoAlmacenSource = AlmacenBase.MakeCopyOf(this.IdTipoAlmacenSource) as TipoAlmacen;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = AlmacenBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// Checking the backing field rather than the property avoids creating empty lists
				// on this object just to copy them. A list that was never read stays null in the
				// copy too.
				if (this._stockUTIdSysAlmacen != null)
					_tmp.StockUTCollection = (TList<StockUT>) AlmacenBase.MakeCopyOf(this.StockUTCollection);
				if (this._transporteIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.TransporteCollectionGetByIdSysAlmacen = (TList<Transporte>) AlmacenBase.MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacen);
				if (this.idReglaSGAReglasCollectionFromSGAReglasAlmacen != null)
					_tmp.IdReglaSGAReglasCollection_From_SGAReglasAlmacen = (TList<SGAReglas>) AlmacenBase.MakeCopyOf(this.IdReglaSGAReglasCollection_From_SGAReglasAlmacen);
				if (this._lineaFormulaIdSysAlmacen != null)
					_tmp.LineaFormulaCollection = (TList<LineaFormula>) AlmacenBase.MakeCopyOf(this.LineaFormulaCollection);
				if (this._sGAExpedicionPedidoIdSysAlmacen != null)
					_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) AlmacenBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);
				if (this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.LineaDUACollectionGetByIdSysAlmacen = (TList<LineaDUA>) AlmacenBase.MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacen);
				if (this._sGAPedidoEntradaIdSysMuelleDescargaGetByIdSysMuelleDescarga != null)
					_tmp.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga);
				if (this._lineaDUAIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.LineaDUACollectionGetByIdSysAlmacenDestino = (TList<LineaDUA>) AlmacenBase.MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacenDestino);
				if (this._almacenNodoIdSysAlmacen != null)
					_tmp.AlmacenNodoCollection = (TList<AlmacenNodo>) AlmacenBase.MakeCopyOf(this.AlmacenNodoCollection);
				if (this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacenMuestreo != null)
					_tmp.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo);
				if (this._articuloEmpresaIdSysAlmacen != null)
					_tmp.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) AlmacenBase.MakeCopyOf(this.ArticuloEmpresaCollection);
				if (this._contratosIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.ContratosCollectionGetByIdSysAlmacen = (TList<Contratos>) AlmacenBase.MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacen);
				if (this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.PedidosCollectionGetByIdSysAlmacen = (TList<Pedidos>) AlmacenBase.MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacen);
				if (this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.LineasAlbaranesCollectionGetByIdSysAlmacen = (TList<LineasAlbaranes>) AlmacenBase.MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacen);
				if (this._pedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.PedidosCollectionGetByIdSysAlmacenDestino = (TList<Pedidos>) AlmacenBase.MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacenDestino);
				if (this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenTransito != null)
					_tmp.ConfiguracionCollectionGetByIdSysAlmacenTransito = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenTransito);
				// GPSilo follows the same rule and is copied only when present.
				if (this._gPSiloIdSysSilo != null)
					_tmp.GPSilo = (GPSilo) AlmacenBase.MakeCopyOf(this.GPSilo);
				if (this._sGALineaPedidoEntradaIdSysAlmacen != null)
					_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection);
				if (this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenDestino != null)
					_tmp.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino = (TList<SGAOrdenMovimiento>) AlmacenBase.MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino);
				if (this._ubicacionIdSysAlmacen != null)
					_tmp.UbicacionCollection = (TList<Ubicacion>) AlmacenBase.MakeCopyOf(this.UbicacionCollection);
				if (this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.LineasPedidosCollectionGetByIdSysAlmacen = (TList<LineasPedidos>) AlmacenBase.MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacen);
				if (this._lineasAlbaranesIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.LineasAlbaranesCollectionGetByIdSysAlmacenDestino = (TList<LineasAlbaranes>) AlmacenBase.MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacenDestino);
				if (this._lineaAlbaranCompraIdSysAlmacen != null)
					_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) AlmacenBase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				if (this._sGAOrdenMovimientoIdSysAlmacenOrigenGetByIdSysAlmacenOrigen != null)
					_tmp.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen = (TList<SGAOrdenMovimiento>) AlmacenBase.MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen);
				if (this._siloNodoIdSysAlmacen != null)
					_tmp.SiloNodoCollection = (TList<SiloNodo>) AlmacenBase.MakeCopyOf(this.SiloNodoCollection);
				if (this._lineasContratosCompraIdSysAlmacen != null)
					_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) AlmacenBase.MakeCopyOf(this.LineasContratosCompraCollection);
				if (this.idNodeOrganizacionActivoCollectionFromSiloNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_SiloNodo = (TList<OrganizacionActivo>) AlmacenBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_SiloNodo);
				if (this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacenTransito != null)
					_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito);
				if (this._paletIdSysAlmacen != null)
					_tmp.PaletCollection = (TList<Palet>) AlmacenBase.MakeCopyOf(this.PaletCollection);
				if (this._lineaInventarioIdSysAlmacen != null)
					_tmp.LineaInventarioCollection = (TList<LineaInventario>) AlmacenBase.MakeCopyOf(this.LineaInventarioCollection);
				if (this._sGAReglasAlmacenIdSysAlmacen != null)
					_tmp.SGAReglasAlmacenCollection = (TList<SGAReglasAlmacen>) AlmacenBase.MakeCopyOf(this.SGAReglasAlmacenCollection);
				if (this._lineaOTMIdSysAlmacen != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>) AlmacenBase.MakeCopyOf(this.LineaOTMCollection);
				if (this._lineaParteOFIdSysAlmacen != null)
					_tmp.LineaParteOFCollection = (TList<LineaParteOF>) AlmacenBase.MakeCopyOf(this.LineaParteOFCollection);
				if (this._uTIdSysAlmacen != null)
					_tmp.UTCollection = (TList<UT>) AlmacenBase.MakeCopyOf(this.UTCollection);
				if (this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGALineaPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino);
				if (this._contratosIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.ContratosCollectionGetByIdSysAlmacenDestino = (TList<Contratos>) AlmacenBase.MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacenDestino);
				if (this._stockIdSysAlmacen != null)
					_tmp.StockCollection = (TList<Stock>) AlmacenBase.MakeCopyOf(this.StockCollection);
				if (this._articulosIdSysAlmacen != null)
					_tmp.ArticulosCollection = (TList<Articulos>) AlmacenBase.MakeCopyOf(this.ArticulosCollection);
				if (this._almacenIdSysParentAlmacen != null)
					_tmp.AlmacenCollection = (TList<Almacen>) AlmacenBase.MakeCopyOf(this.AlmacenCollection);
				if (this._configuracionIdSysAlmacenTransitoGetByIdSysAlmacenDefecto != null)
					_tmp.ConfiguracionCollectionGetByIdSysAlmacenDefecto = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenDefecto);
				if (this._lineaOFIdSysAlmacen != null)
					_tmp.LineaOFCollection = (TList<LineaOF>) AlmacenBase.MakeCopyOf(this.LineaOFCollection);
				if (this._loteLineaAlbaranIdSysAlmacen != null)
					_tmp.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) AlmacenBase.MakeCopyOf(this.LoteLineaAlbaranCollection);
				if (this._activoIdSysAlmacen != null)
					_tmp.ActivoCollection = (TList<Activo>) AlmacenBase.MakeCopyOf(this.ActivoCollection);
				if (this._inventarioIdSysAlmacen != null)
					_tmp.InventarioCollection = (TList<Inventario>) AlmacenBase.MakeCopyOf(this.InventarioCollection);
				if (this._sGAPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino);
				if (this._sGAPedidoEntradaIdSysAlmacenMuestreoGetByIdSysAlmacen != null)
					_tmp.SGAPedidoEntradaCollectionGetByIdSysAlmacen = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacen);
				if (this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.LineaTransporteCollectionGetByIdSysAlmacenDestino = (TList<LineaTransporte>) AlmacenBase.MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacenDestino);
				if (this._lineasPedidosCompraIdSysAlmacen != null)
					_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) AlmacenBase.MakeCopyOf(this.LineasPedidosCompraCollection);
				if (this._almacenCommandIdSysAlmacen != null)
					_tmp.AlmacenCommandCollection = (TList<AlmacenCommand>) AlmacenBase.MakeCopyOf(this.AlmacenCommandCollection);
				if (this._movimientoStockIdSysAlmacen != null)
					_tmp.MovimientoStockCollection = (TList<MovimientoStock>) AlmacenBase.MakeCopyOf(this.MovimientoStockCollection);
				if (this._historicoLineaFormulaIdSysAlmacen != null)
					_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) AlmacenBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if (this._lineaTransporteIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.LineaTransporteCollectionGetByIdSysAlmacen = (TList<LineaTransporte>) AlmacenBase.MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacen);
				if (this._lineaParteOTMIdSysAlmacen != null)
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) AlmacenBase.MakeCopyOf(this.LineaParteOTMCollection);
				if (this._sGALineaPedidoSalidaIdSysAlmacenDestinoGetByIdSysAlmacen != null)
					_tmp.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGALineaPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen);
				if (this._configuracionIdSysAlmacenImportacionGetByIdSysAlmacenImportacion != null)
					_tmp.ConfiguracionCollectionGetByIdSysAlmacenImportacion = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenImportacion);
				if (this._sGARecepcionPedidoIdSysAlmacen != null)
					_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) AlmacenBase.MakeCopyOf(this.SGARecepcionPedidoCollection);
				if (this._lineasPedidosIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.LineasPedidosCollectionGetByIdSysAlmacenDestino = (TList<LineasPedidos>) AlmacenBase.MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacenDestino);
				if (this._transporteIdSysAlmacenDestinoGetByIdSysAlmacenDestino != null)
					_tmp.TransporteCollectionGetByIdSysAlmacenDestino = (TList<Transporte>) AlmacenBase.MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacenDestino);
				if (this.idNodeOrganizacionActivoCollectionFromAlmacenNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_AlmacenNodo = (TList<OrganizacionActivo>) AlmacenBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_AlmacenNodo);
				if (this._sGAPedidoSalidaIdSysAlmacenTransitoGetByIdSysAlmacen != null)
					_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacen);
				// State is copied last, so the clone carries the same EntityState; this is how
				// CancelEdit and CancelChanges restore it.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			/// <remarks>Uses the for circular references and references from multiple objects</remarks>
			public object Clone( IDictionary existingCopies)
			{
				// Map-aware clone used by MakeCopyOf(x, map); a null map is replaced with a new
				// Hashtable. Unlike Copy, this data object does not register itself in the map.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				AlmacenEntityData _tmp = new AlmacenEntityData();
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
				_tmp.Almacen= this.Almacen;
				_tmp.Direccion= this.Direccion;
				_tmp.CodigoPostal= this.CodigoPostal;
				_tmp.Municipio= this.Municipio;
				_tmp.Provincia= this.Provincia;
				_tmp.IdPais= this.IdPais;
				_tmp.Observaciones= this.Observaciones;
				_tmp.IdTipoAlmacen= this.IdTipoAlmacen;
				_tmp.IdSysParentAlmacen= this.IdSysParentAlmacen;
				_tmp.NodeDepth= this.NodeDepth;
				_tmp.Orden= this.Orden;
				_tmp.NodePath= this.NodePath;
				_tmp.Path= this.Path;
				_tmp.Capacidad= this.Capacidad;
				_tmp.IdUnidadBase= this.IdUnidadBase;
				_tmp.Altura= this.Altura;
				_tmp.Bloqueado= this.Bloqueado;
				_tmp.Fila= this.Fila;
				_tmp.Nivel= this.Nivel;
				_tmp.PosicionPrimeraFila= this.PosicionPrimeraFila;
				_tmp.BuscaLoteAConsumir = this.BuscaLoteAConsumir;
				_tmp.NoStock= this.NoStock;
				_tmp.IdSysCentroProductivo= this.IdSysCentroProductivo;
				_tmp.IdSysAlmacenCentroProductivo= this.IdSysAlmacenCentroProductivo;
				_tmp.AlmacenPDA= this.AlmacenPDA;
				_tmp.EsZona= this.EsZona;
				// Related objects reuse an existing copy from the map when one is there, and are
				// otherwise copied with the same map.
				if(this.IdSysParentAlmacenSource != null && existingCopies.Contains(this.IdSysParentAlmacenSource))
					_tmp.IdSysParentAlmacenSource = existingCopies[this.IdSysParentAlmacenSource] as Almacen;
				else
					_tmp.IdSysParentAlmacenSource = AlmacenBase.MakeCopyOf(this.IdSysParentAlmacenSource, existingCopies) as Almacen;
				if(this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = AlmacenBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if(this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_tmp.IdPaisSource = AlmacenBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if(this.IdTipoAlmacenSource != null && existingCopies.Contains(this.IdTipoAlmacenSource))
					_tmp.IdTipoAlmacenSource = existingCopies[this.IdTipoAlmacenSource] as TipoAlmacen;
				else
					_tmp.IdTipoAlmacenSource = AlmacenBase.MakeCopyOf(this.IdTipoAlmacenSource, existingCopies) as TipoAlmacen;
				if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = AlmacenBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// Lists are read through their properties here, so every list on this object is
				// created if missing and every list is copied, empty ones included.
				_tmp.StockUTCollection = (TList<StockUT>) AlmacenBase.MakeCopyOf(this.StockUTCollection, existingCopies);
				_tmp.TransporteCollectionGetByIdSysAlmacen = (TList<Transporte>) AlmacenBase.MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.IdReglaSGAReglasCollection_From_SGAReglasAlmacen = (TList<SGAReglas>) AlmacenBase.MakeCopyOf(this.IdReglaSGAReglasCollection_From_SGAReglasAlmacen, existingCopies);
				_tmp.LineaFormulaCollection = (TList<LineaFormula>) AlmacenBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
				_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) AlmacenBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
				_tmp.LineaDUACollectionGetByIdSysAlmacen = (TList<LineaDUA>) AlmacenBase.MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacen, existingCopies);
				_tmp.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga, existingCopies);
				_tmp.LineaDUACollectionGetByIdSysAlmacenDestino = (TList<LineaDUA>) AlmacenBase.MakeCopyOf(this.LineaDUACollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.AlmacenNodoCollection = (TList<AlmacenNodo>) AlmacenBase.MakeCopyOf(this.AlmacenNodoCollection, existingCopies);
				_tmp.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo, existingCopies);
				_tmp.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) AlmacenBase.MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
				_tmp.ContratosCollectionGetByIdSysAlmacen = (TList<Contratos>) AlmacenBase.MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.PedidosCollectionGetByIdSysAlmacen = (TList<Pedidos>) AlmacenBase.MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.LineasAlbaranesCollectionGetByIdSysAlmacen = (TList<LineasAlbaranes>) AlmacenBase.MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.PedidosCollectionGetByIdSysAlmacenDestino = (TList<Pedidos>) AlmacenBase.MakeCopyOf(this.PedidosCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.ConfiguracionCollectionGetByIdSysAlmacenTransito = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenTransito, existingCopies);
				// GPSilo may be null, and MakeCopyOf returns null for it.
				_tmp.GPSilo = (GPSilo) AlmacenBase.MakeCopyOf(this.GPSilo, existingCopies);
				_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
				_tmp.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino = (TList<SGAOrdenMovimiento>) AlmacenBase.MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.UbicacionCollection = (TList<Ubicacion>) AlmacenBase.MakeCopyOf(this.UbicacionCollection, existingCopies);
				_tmp.LineasPedidosCollectionGetByIdSysAlmacen = (TList<LineasPedidos>) AlmacenBase.MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.LineasAlbaranesCollectionGetByIdSysAlmacenDestino = (TList<LineasAlbaranes>) AlmacenBase.MakeCopyOf(this.LineasAlbaranesCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) AlmacenBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				_tmp.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen = (TList<SGAOrdenMovimiento>) AlmacenBase.MakeCopyOf(this.SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen, existingCopies);
				_tmp.SiloNodoCollection = (TList<SiloNodo>) AlmacenBase.MakeCopyOf(this.SiloNodoCollection, existingCopies);
				_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) AlmacenBase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				_tmp.IdNodeOrganizacionActivoCollection_From_SiloNodo = (TList<OrganizacionActivo>) AlmacenBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_SiloNodo, existingCopies);
				_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito, existingCopies);
				_tmp.PaletCollection = (TList<Palet>) AlmacenBase.MakeCopyOf(this.PaletCollection, existingCopies);
				_tmp.LineaInventarioCollection = (TList<LineaInventario>) AlmacenBase.MakeCopyOf(this.LineaInventarioCollection, existingCopies);
				_tmp.SGAReglasAlmacenCollection = (TList<SGAReglasAlmacen>) AlmacenBase.MakeCopyOf(this.SGAReglasAlmacenCollection, existingCopies);
				_tmp.LineaOTMCollection = (TList<LineaOTM>) AlmacenBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				_tmp.LineaParteOFCollection = (TList<LineaParteOF>) AlmacenBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
				_tmp.UTCollection = (TList<UT>) AlmacenBase.MakeCopyOf(this.UTCollection, existingCopies);
				_tmp.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGALineaPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.ContratosCollectionGetByIdSysAlmacenDestino = (TList<Contratos>) AlmacenBase.MakeCopyOf(this.ContratosCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.StockCollection = (TList<Stock>) AlmacenBase.MakeCopyOf(this.StockCollection, existingCopies);
				_tmp.ArticulosCollection = (TList<Articulos>) AlmacenBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				_tmp.AlmacenCollection = (TList<Almacen>) AlmacenBase.MakeCopyOf(this.AlmacenCollection, existingCopies);
				_tmp.ConfiguracionCollectionGetByIdSysAlmacenDefecto = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenDefecto, existingCopies);
				_tmp.LineaOFCollection = (TList<LineaOF>) AlmacenBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
				_tmp.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) AlmacenBase.MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies);
				_tmp.ActivoCollection = (TList<Activo>) AlmacenBase.MakeCopyOf(this.ActivoCollection, existingCopies);
				_tmp.InventarioCollection = (TList<Inventario>) AlmacenBase.MakeCopyOf(this.InventarioCollection, existingCopies);
				_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.SGAPedidoEntradaCollectionGetByIdSysAlmacen = (TList<SGAPedidoEntrada>) AlmacenBase.MakeCopyOf(this.SGAPedidoEntradaCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.LineaTransporteCollectionGetByIdSysAlmacenDestino = (TList<LineaTransporte>) AlmacenBase.MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) AlmacenBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				_tmp.AlmacenCommandCollection = (TList<AlmacenCommand>) AlmacenBase.MakeCopyOf(this.AlmacenCommandCollection, existingCopies);
				_tmp.MovimientoStockCollection = (TList<MovimientoStock>) AlmacenBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
				_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) AlmacenBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
				_tmp.LineaTransporteCollectionGetByIdSysAlmacen = (TList<LineaTransporte>) AlmacenBase.MakeCopyOf(this.LineaTransporteCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) AlmacenBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				_tmp.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGALineaPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGALineaPedidoSalidaCollectionGetByIdSysAlmacen, existingCopies);
				_tmp.ConfiguracionCollectionGetByIdSysAlmacenImportacion = (TList<Configuracion>) AlmacenBase.MakeCopyOf(this.ConfiguracionCollectionGetByIdSysAlmacenImportacion, existingCopies);
				_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) AlmacenBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
				_tmp.LineasPedidosCollectionGetByIdSysAlmacenDestino = (TList<LineasPedidos>) AlmacenBase.MakeCopyOf(this.LineasPedidosCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.TransporteCollectionGetByIdSysAlmacenDestino = (TList<Transporte>) AlmacenBase.MakeCopyOf(this.TransporteCollectionGetByIdSysAlmacenDestino, existingCopies);
				_tmp.IdNodeOrganizacionActivoCollection_From_AlmacenNodo = (TList<OrganizacionActivo>) AlmacenBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_AlmacenNodo, existingCopies);
				_tmp.SGAPedidoSalidaCollectionGetByIdSysAlmacen = (TList<SGAPedidoSalida>) AlmacenBase.MakeCopyOf(this.SGAPedidoSalidaCollectionGetByIdSysAlmacen, existingCopies);
				// EntityState is carried over, as in Clone().
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion
	}//End Class	
    

    #region AlmacenColumn Enum

	/// <summary>
	/// Enumerate the Almacen columns.
	/// </summary>
    [Serializable]
	[CLSCompliant(false)]
	public enum AlmacenColumn
	{
        /// <summary>
        /// Members take the values 0 to 26 in this order, which matches TableColumns and the
        /// constructor parameters. The setters pass these values in the column events, and
        /// IsPropertyChanged switches on them.
        /// </summary>
        Almacen,
        Direccion,
        CodigoPostal,
        Municipio,
        Provincia,
        IdPais,
        Observaciones,
        IdTipoAlmacen,
        IdSysAlmacen,
        IdSysParentAlmacen,
        NodeDepth,
        Orden,
        NodePath,
        Path,
        Capacidad,
        IdUnidadBase,
        Altura,
        Bloqueado,
        Fila,
        Nivel,
        PosicionPrimeraFila,
        BuscaLoteAConsumir,
        /// <summary>
        /// Named NoStock here, while TableColumns spells the column "noStock".
        /// </summary>
        NoStock,
        IdSysCentroProductivo,
        IdSysAlmacenCentroProductivo,
        AlmacenPDA,
        /// <summary>
        /// Last member, value 26. A member added here also needs a case in IsPropertyChanged, or it
        /// falls to the default branch and reports false.
        /// </summary>
        EsZona
	}//End enum
	#endregion

	#region AlmacenEventArgs
	/// <summary>
	/// Event argument class for the following events in AlmacenBase.
	/// ColumnChanging|ColumnChanged        
	/// </summary>
	[Serializable]
	[CLSCompliant(false)]
	public class AlmacenEventArgs : EntityEventArgs
	{
		#region Variable Declarations
  	  
  		/// <summary>
  		/// Defaults to Almacen, the member with value 0; both constructors overwrite it.
  		/// </summary>
  		private AlmacenColumn column = AlmacenColumn.Almacen;
  		/// <summary>
  		/// Stays null when the single-argument constructor is used.
  		/// </summary>
  		private object changedValue = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor for AlmacenEventArgs.
		/// </summary>
		public AlmacenEventArgs(AlmacenColumn column)
		{
			// Only the column is set, so ChangedValue stays null.
			this.column = column;
		}

		/// <summary>
		/// Constructor for AlmacenEventArgs.
		/// </summary>
		public AlmacenEventArgs(AlmacenColumn column, object changedValue)
		{
			// Setters pass the old value when raising ColumnChanging and the new one when raising
			// ColumnChanged, boxed for value types.
			this.column = column;
			this.changedValue = changedValue;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets the changed value.
		/// </summary>
		public object ChangedValue
		{
			// Read-only, so a handler cannot change the value being stored through these
			// arguments.
			get {return this.changedValue;}
		}
		
		/// <summary>
		/// Gets the AlmacenColumn column.
		/// </summary>
		public AlmacenColumn Column
		{
			// The column the change belongs to, set by whichever constructor was used.
			get {return this.column;}
		}
		#endregion
	} // End class
	#endregion
	
} // End namespace
