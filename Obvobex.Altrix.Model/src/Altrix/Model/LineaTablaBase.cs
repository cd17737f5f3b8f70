/*
 * Holds one LineaTabla row's column values in a nested data object and wraps them in a bindable
 * entity that tracks changes, supports edit transactions, copies itself and compares by value.
 * Each setter of a mapped column writes into entityData, raises ColumnChanging before the write,
 * moves the state from Unchanged to Changed, then raises ColumnChanged and PropertyChanged, and
 * ColumnChanged also notifies the owning TList through OnEntityChanged. BeginEdit snapshots
 * entityData into backupData and CancelEdit swaps that snapshot back in. AcceptChanges snapshots
 * into _originalData, which CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity
 * read. The entity state is stored inside the data object, so swapping or cloning that object
 * carries the state with it. Copies of related objects go through MakeCopyOf with a dictionary of
 * existing copies, so an object reached twice in one copy run is reused rather than copied again.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region LineaTablaBase class
	/// <summary>
	/// This class represents the object for the <see cref="LineaTabla" /> domain entity.
	/// This is the base class for the <see cref="LineaTabla" /> class and provides basic properties and methods
	/// for the class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaTablaBase : EntityBase,
		ILineaTabla,
		IEntityId<LineaTablaKey>,
		IEntity,
		ICloneable,
		ICloneableEx,
		IEditableObject,
		IComponent,
		IDisposable,
		INotifyPropertyChanged
	{
		#region LineaTablaEntityData

		/// <summary>
		/// This class is used for passing entity data to the class methods.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaTablaEntityData : ICloneable, ICloneableEx
		{
			#region Properties Collection
			/// <summary>
			/// Column values are public fields so the entity, Clone and the comparison code can
			/// read and write them directly; these defaults are what a freshly constructed entity
			/// reports before any setter runs.
			/// </summary>
			public int IdLineaTabla = 0;
			
			/// <summary>
			/// Kept beside IdLineaTabla but not listed in TableColumns; the entity's
			/// OriginalIdLineaTabla setter writes it with no events and no state change.
			/// </summary>
			public int OriginalIdLineaTabla = 0;
			public int IdTabla = 0;
			public int IdCampo = 0;
			public string Campo = string.Empty;
			/// <summary>
			/// ValorPorDefecto and Ayuda start null, unlike Campo, which starts empty; GetHashCode
			/// and ToString turn their null into an empty string, and ValueEquals treats two nulls
			/// as equal.
			/// </summary>
			public string ValorPorDefecto = null;
			public bool PuedeSerNulo = false;
			public bool EsIdentidad = false;
			public bool EsHeredado = false;
			public bool EsSerie = false;
			public bool EsCalculado = false;
			public bool EsRelacionado = false;
			public bool EsObligatorio = false;
			public string Ayuda = null;
			/// <summary>
			/// Starts as an empty array rather than null, so a new entity passes the IdSysStamp
			/// NotNull rule in AddValidationRules until null is assigned.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			public bool Localizable = false;
			public bool EsPersonalizado = false;
			
			/// <summary>
			/// Related objects that are not mapped columns; the entity's Source and collection
			/// properties forward straight to these fields, and both Clone overloads copy them.
			/// </summary>
			private Campo _idCampoSource = null;
			private Tabla _idTablaSource = null;
			/// <summary>
			/// Collection fields start null and are created on first read by the properties below;
			/// Clone() tests the fields rather than the properties so that copying does not create
			/// empty lists on the source.
			/// </summary>
			private TList<LineaRelacion> _lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria;
			private TList<PersonalizacionTabla> _personalizacionTablaIdLineaTabla;
			private TList<LineaRelacion> _lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea;
			private TList<LineaIndice> _lineaIndiceIdLineaTabla;
			
			// currentEntityState default value is EntityState.Added;
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			#region IClonable Members

			/// <summary>
			/// This method will create a copy of the <see cref="LineaTablaEntityData"/> record.
			/// </summary>
			/// <returns>Object</returns>
			public object Clone()
			{
				// Scalars are assigned directly; related objects and lists go through MakeCopyOf,
				// which throws NotSupportedException for any object that is not ICloneable.
				LineaTablaEntityData _tmp = new LineaTablaEntityData();
				_tmp.IdLineaTabla = this.IdLineaTabla;
				_tmp.OriginalIdLineaTabla = this.OriginalIdLineaTabla;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdCampo = this.IdCampo;
				_tmp.Campo = this.Campo;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.PuedeSerNulo = this.PuedeSerNulo;
				_tmp.EsIdentidad = this.EsIdentidad;
				_tmp.EsHeredado = this.EsHeredado;
				_tmp.EsSerie = this.EsSerie;
				_tmp.EsCalculado = this.EsCalculado;
				_tmp.EsRelacionado = this.EsRelacionado;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.Ayuda = this.Ayuda;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.Localizable = this.Localizable;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				// Only non-null sources and lists that already exist are copied; the others stay
				// null in the copy and are created lazily there if something reads them.
				if (this.IdCampoSource != null)
					_tmp.IdCampoSource = LineaTablaBase.MakeCopyOf(this.IdCampoSource) as Campo;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = LineaTablaBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if (this._lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria != null)
					_tmp.LineaRelacionCollectionGetByIdLineaTablaPrimaria = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaPrimaria);
				if (this._personalizacionTablaIdLineaTabla != null)
					_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>) LineaTablaBase.MakeCopyOf(this.PersonalizacionTablaCollection);
				if (this._lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea != null)
					_tmp.LineaRelacionCollectionGetByIdLineaTablaForanea = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaForanea);
				if (this._lineaIndiceIdLineaTabla != null)
					_tmp.LineaIndiceCollection = (TList<LineaIndice>) LineaTablaBase.MakeCopyOf(this.LineaIndiceCollection);
				// The state is copied last, so a clone used as a backup or snapshot brings back
				// the same state when it is swapped in.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///<summary>
			/// This method will create a copy of the <see cref="LineaTablaEntityData"/> record.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so that all nested copies made by this call share
				// one map of originals to copies.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				LineaTablaEntityData _tmp = new LineaTablaEntityData();
				_tmp.IdLineaTabla = this.IdLineaTabla;
				_tmp.OriginalIdLineaTabla = this.OriginalIdLineaTabla;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdCampo = this.IdCampo;
				_tmp.Campo = this.Campo;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.PuedeSerNulo = this.PuedeSerNulo;
				_tmp.EsIdentidad = this.EsIdentidad;
				_tmp.EsHeredado = this.EsHeredado;
				_tmp.EsSerie = this.EsSerie;
				_tmp.EsCalculado = this.EsCalculado;
				_tmp.EsRelacionado = this.EsRelacionado;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.Ayuda = this.Ayuda;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.Localizable = this.Localizable;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				// A related object that is already in the map is reused, so two rows that point at
				// the same Campo end up pointing at one copy; otherwise MakeCopyOf copies it and
				// returns null for a null source.
				if (this.IdCampoSource != null && existingCopies.Contains(this.IdCampoSource)) 
					_tmp.IdCampoSource = existingCopies[this.IdCampoSource] as Campo;
				else
					_tmp.IdCampoSource = LineaTablaBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource)) 
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = LineaTablaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				// Unlike Clone(), these lines read through the lazy properties, so they never pass
				// null to MakeCopyOf, and reading them creates empty lists on the source when none
				// existed.
				_tmp.LineaRelacionCollectionGetByIdLineaTablaPrimaria = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaPrimaria, existingCopies);
				_tmp.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>) LineaTablaBase.MakeCopyOf(this.PersonalizacionTablaCollection, existingCopies);
				_tmp.LineaRelacionCollectionGetByIdLineaTablaForanea = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaForanea, existingCopies);
				_tmp.LineaIndiceCollection = (TList<LineaIndice>) LineaTablaBase.MakeCopyOf(this.LineaIndiceCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Current Entity's State
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Campo IdCampoSource
			{
				get {return _idCampoSource;}
				set {_idCampoSource = value;}
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get {return _idTablaSource;}
				set {_idTablaSource = value;}
			}
			public TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaPrimaria
			{
				get
				{
					// The getter never returns null; assigning null only resets the field, and the
					// next read creates a fresh empty list.
					if(_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria == null )
					{
						_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria = new TList<LineaRelacion>();
					}
					return _lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria;
				}
				set {_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaPrimaria = value;}
			}
			/// <summary>
			/// Same lazy pattern as above; the four collection properties differ only in their
			/// element type and backing field.
			/// </summary>
			public TList<PersonalizacionTabla> PersonalizacionTablaCollection
			{
				get
				{
					if(_personalizacionTablaIdLineaTabla == null )
					{
						_personalizacionTablaIdLineaTabla = new TList<PersonalizacionTabla>();
					}
					return _personalizacionTablaIdLineaTabla;
				}
				set {_personalizacionTablaIdLineaTabla = value;}
			}
			public TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaForanea
			{
				get
				{
					if(_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea == null )
					{
						_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea = new TList<LineaRelacion>();
					}
					return _lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea;
				}
				set {_lineaRelacionIdLineaTablaForaneaGetByIdLineaTablaForanea = value;}
			}
			public TList<LineaIndice> LineaIndiceCollection
			{
				get
				{
					if(_lineaIndiceIdLineaTabla == null )
					{
						_lineaIndiceIdLineaTabla = new TList<LineaIndice>();
					}
					return _lineaIndiceIdLineaTabla;
				}
				set {_lineaIndiceIdLineaTabla = value;}
			}
			#endregion
		}
		#endregion LineaTablaEntityData
		
		#region Private Members
		// represents the underlying data source for the entity
		private LineaTablaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first call, and while it is
		/// null IsPropertyChanged and HasDataChanged report every column as changed.
		/// </summary>
		private LineaTablaEntityData _originalData;
		
		// represents the backup data for the entity
		private LineaTablaEntityData backupData;

		/// <summary>
		/// Built from IdLineaTabla on the first read of EntityTrackingKey and then cached.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls are ignored and OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and sends no
		/// collection notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<LineaTabla> parentCollection;
		
		/// <summary>
		/// Created on the first read of EntityId; the IdLineaTabla setter keeps the key's
		/// IdLineaTabla equal to the column value.
		/// </summary>
		private LineaTablaKey _entityId;
		#endregion

		#region Static Events
		/// <summary>
		/// Occurs after the <see cref="AddValidationRules()"/> method is called. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region .ctors
		/// <summary>
		/// Starts with default data in the Added state and with no edit backup, which means no edit
		/// transaction is open.
		/// </summary>
		public LineaTablaBase()
		{
			entityData = new LineaTablaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, so events fire only for values that differ from
		/// the defaults; the state stays Added because the setters move only Unchanged to Changed.
		/// </summary>
		public LineaTablaBase( 
					int _idLineaTabla,
					int _idTabla,
					int _idCampo,
					string _campo,
					string _valorPorDefecto,
					bool _puedeSerNulo,
					bool _esIdentidad,
					bool _esHeredado,
					bool _esSerie,
					bool _esCalculado,
					bool _esRelacionado,
					bool _esObligatorio,
					string _ayuda,
					bool _localizable,
					bool _esPersonalizado)
		{
			entityData = new LineaTablaEntityData();
			backupData = null;

			this.IdLineaTabla = _idLineaTabla;
			this.IdTabla = _idTabla;
			this.IdCampo = _idCampo;
			this.Campo = _campo;
			this.ValorPorDefecto = _valorPorDefecto;
			this.PuedeSerNulo = _puedeSerNulo;
			this.EsIdentidad = _esIdentidad;
			this.EsHeredado = _esHeredado;
			this.EsSerie = _esSerie;
			this.EsCalculado = _esCalculado;
			this.EsRelacionado = _esRelacionado;
			this.EsObligatorio = _esObligatorio;
			this.Ayuda = _ayuda;
			this.Localizable = _localizable;
			this.EsPersonalizado = _esPersonalizado;
		}
		
		/// <summary>
		/// This method is to be used in the GetByXXX methods when creating the entity object.
		/// </summary>
		public static LineaTabla CreateLineaTabla(
					int _idLineaTabla,
					int _idTabla,
					int _idCampo,
					string _campo,
					string _valorPorDefecto,
					bool _puedeSerNulo,
					bool _esIdentidad,
					bool _esHeredado,
					bool _esSerie,
					bool _esCalculado,
					bool _esRelacionado,
					bool _esObligatorio,
					string _ayuda,
					bool _localizable,
					bool _esPersonalizado)
		{
			// Like the constructor, this assigns through the setters. IdSysStamp and
			// OriginalIdLineaTabla are not parameters, so the new object keeps whatever values a
			// new LineaTabla has for them.
			LineaTabla newLineaTabla = new LineaTabla();
			newLineaTabla.IdLineaTabla = _idLineaTabla;
			newLineaTabla.IdTabla = _idTabla;
			newLineaTabla.IdCampo = _idCampo;
			newLineaTabla.Campo = _campo;
			newLineaTabla.ValorPorDefecto = _valorPorDefecto;
			newLineaTabla.PuedeSerNulo = _puedeSerNulo;
			newLineaTabla.EsIdentidad = _esIdentidad;
			newLineaTabla.EsHeredado = _esHeredado;
			newLineaTabla.EsSerie = _esSerie;
			newLineaTabla.EsCalculado = _esCalculado;
			newLineaTabla.EsRelacionado = _esRelacionado;
			newLineaTabla.EsObligatorio = _esObligatorio;
			newLineaTabla.Ayuda = _ayuda;
			newLineaTabla.Localizable = _localizable;
			newLineaTabla.EsPersonalizado = _esPersonalizado;
			return newLineaTabla;
		}
		#endregion
		
		#region Public Properties
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdLineaTabla
		{
			get {return entityData.IdLineaTabla; }
			set
			{
				// Assigning the current value returns here, so no events fire and the state is
				// untouched, which keeps a bound control that writes back an unchanged value from
				// marking the row Changed.
				if (entityData.IdLineaTabla == value)
					return;

				// ColumnChanging receives the value from before the assignment, so handlers see
				// what is being replaced, not the new value.
				OnColumnChanging(LineaTablaColumn.IdLineaTabla, entityData.IdLineaTabla);
				entityData.IdLineaTabla = value;
				// Only this column updates the key. Reading EntityId creates the key on first use,
				// so the key always carries the current IdLineaTabla.
				EntityId.IdLineaTabla = value;
				// Only Unchanged becomes Changed, so Added is never downgraded. For example, a row
				// in the Unchanged state becomes Changed on its first edit, and a second edit
				// leaves it Changed.
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				// ColumnChanged gets the new value, and OnColumnChanged then notifies the parent
				// collection unless events are suppressed or an edit is open.
				OnColumnChanged(LineaTablaColumn.IdLineaTabla, entityData.IdLineaTabla);
				OnPropertyChanged("IdLineaTabla");

			}
		}	
		
		/// <summary>
		/// A plain pass-through with no events and no state change; it is copied by Copy but
		/// ignored by ValueEquals, GetHashCode, IsPropertyChanged and HasDataChanged.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdLineaTabla
		{
			get { return entityData.OriginalIdLineaTabla; }
			set { entityData.OriginalIdLineaTabla = value; }
		}
		
		/// <summary>
		/// Same change sequence as IdLineaTabla minus the key update; every remaining column setter
		/// through EsPersonalizado follows this pattern.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get {return entityData.IdTabla; }
			set
			{
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(LineaTablaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdCampo
		{
			get {return entityData.IdCampo; }
			set
			{
				if (entityData.IdCampo == value)
					return;

				OnColumnChanging(LineaTablaColumn.IdCampo, entityData.IdCampo);
				entityData.IdCampo = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.IdCampo, entityData.IdCampo);
				OnPropertyChanged("IdCampo");

			}
		}	
		
		/// <summary>
		/// Strings are compared by value here, so assigning an equal but distinct string is a
		/// no-op. AddValidationRules requires Campo to be non-null and at most 75 long.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Campo
		{
			get {return entityData.Campo; }
			set
			{
				if (entityData.Campo == value)
					return;

				OnColumnChanging(LineaTablaColumn.Campo, entityData.Campo);
				entityData.Campo = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.Campo, entityData.Campo);
				OnPropertyChanged("Campo");

			}
		}	
		
		/// <summary>
		/// Null is allowed here; validation caps the length at 1024, and equality treats two nulls
		/// as equal.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ValorPorDefecto
		{
			get {return entityData.ValorPorDefecto; }
			set
			{
				if (entityData.ValorPorDefecto == value)
					return;

				OnColumnChanging(LineaTablaColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				entityData.ValorPorDefecto = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				OnPropertyChanged("ValorPorDefecto");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool PuedeSerNulo
		{
			get {return entityData.PuedeSerNulo; }
			set
			{
				if (entityData.PuedeSerNulo == value)
					return;

				OnColumnChanging(LineaTablaColumn.PuedeSerNulo, entityData.PuedeSerNulo);
				entityData.PuedeSerNulo = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.PuedeSerNulo, entityData.PuedeSerNulo);
				OnPropertyChanged("PuedeSerNulo");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsIdentidad
		{
			get {return entityData.EsIdentidad; }
			set
			{
				if (entityData.EsIdentidad == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsIdentidad, entityData.EsIdentidad);
				entityData.EsIdentidad = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsIdentidad, entityData.EsIdentidad);
				OnPropertyChanged("EsIdentidad");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsHeredado
		{
			get {return entityData.EsHeredado; }
			set
			{
				if (entityData.EsHeredado == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsHeredado, entityData.EsHeredado);
				entityData.EsHeredado = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsHeredado, entityData.EsHeredado);
				OnPropertyChanged("EsHeredado");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsSerie
		{
			get {return entityData.EsSerie; }
			set
			{
				if (entityData.EsSerie == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsSerie, entityData.EsSerie);
				entityData.EsSerie = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsSerie, entityData.EsSerie);
				OnPropertyChanged("EsSerie");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsCalculado
		{
			get {return entityData.EsCalculado; }
			set
			{
				if (entityData.EsCalculado == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsCalculado, entityData.EsCalculado);
				entityData.EsCalculado = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsCalculado, entityData.EsCalculado);
				OnPropertyChanged("EsCalculado");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsRelacionado
		{
			get {return entityData.EsRelacionado; }
			set
			{
				if (entityData.EsRelacionado == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsRelacionado, entityData.EsRelacionado);
				entityData.EsRelacionado = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsRelacionado, entityData.EsRelacionado);
				OnPropertyChanged("EsRelacionado");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsObligatorio
		{
			get {return entityData.EsObligatorio; }
			set
			{
				if (entityData.EsObligatorio == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsObligatorio, entityData.EsObligatorio);
				entityData.EsObligatorio = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsObligatorio, entityData.EsObligatorio);
				OnPropertyChanged("EsObligatorio");

			}
		}	
		
		/// <summary>
		/// Null is allowed here too; validation caps the length at 1024.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Ayuda
		{
			get {return entityData.Ayuda; }
			set
			{
				if (entityData.Ayuda == value)
					return;

				OnColumnChanging(LineaTablaColumn.Ayuda, entityData.Ayuda);
				entityData.Ayuda = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.Ayuda, entityData.Ayuda);
				OnPropertyChanged("Ayuda");

			}
		}	
		
		/// <summary>
		/// The NotNull rule in AddValidationRules covers this column, and GetHashCode maps null to
		/// 0.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual byte[] IdSysStamp
		{
			get {return entityData.IdSysStamp; }
			set
			{
				if (entityData.IdSysStamp == value)
					return;

				OnColumnChanging(LineaTablaColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Localizable
		{
			get {return entityData.Localizable; }
			set
			{
				if (entityData.Localizable == value)
					return;

				OnColumnChanging(LineaTablaColumn.Localizable, entityData.Localizable);
				entityData.Localizable = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.Localizable, entityData.Localizable);
				OnPropertyChanged("Localizable");

			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsPersonalizado
		{
			get {return entityData.EsPersonalizado; }
			set
			{
				if (entityData.EsPersonalizado == value)
					return;

				OnColumnChanging(LineaTablaColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if (this.EntityState == EntityState.Unchanged)	
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaTablaColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");

			}
		}	
		
		/// <summary>
		/// Navigation properties forward to entityData with no events and no state change, so
		/// attaching a related Campo or Tabla does not mark the entity Changed.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Campo IdCampoSource
		{
			get {return entityData.IdCampoSource; }
			set {entityData.IdCampoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get {return entityData.IdTablaSource; }
			set {entityData.IdTablaSource = value; }
		}
		
		/// <summary>
		/// Reads go through the data object's lazy getter, so this property never returns null.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaPrimaria
		{
			get
			{
				return entityData.LineaRelacionCollectionGetByIdLineaTablaPrimaria;
			}
			set {entityData.LineaRelacionCollectionGetByIdLineaTablaPrimaria = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<PersonalizacionTabla> PersonalizacionTablaCollection
		{
			get
			{
				return entityData.PersonalizacionTablaCollection;
			}
			set {entityData.PersonalizacionTablaCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaForanea
		{
			get
			{
				return entityData.LineaRelacionCollectionGetByIdLineaTablaForanea;
			}
			set {entityData.LineaRelacionCollectionGetByIdLineaTablaForanea = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaIndice> LineaIndiceCollection
		{
			get
			{
				return entityData.LineaIndiceCollection;
			}
			set {entityData.LineaIndiceCollection = value; }
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// Allows derived object.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// Each rule names the property to check and a display label. The built-in set is Campo
			// not null and at most 75, ValorPorDefecto and Ayuda at most 1024, and IdSysStamp not
			// null.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Campo", "Campo"));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Campo", "Campo", 75));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorPorDefecto", "Valor Por Defecto", 1024));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Ayuda", "Ayuda", 1024));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// The event is static, so one subscription adds rules to every LineaTabla after the
			// built-in ones; each handler receives this entity as sender and in the event args.
			if( AfterAddValidationRules != null )
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}

		}

		#endregion

		#region IEntity Properties
		///<summary>
		/// Returns the database table name.
		/// </summary>
		/// <remarks>
		/// The source table for this domain entity.
		/// Typically like the entity name minus the spaces.
		/// But can be a view, synonym, or other database object.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore] 
		public override string TableName
		{
			get {return "LineaTabla";}
		}
		
		///<summary>
		/// Table column names mapped to this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore] 
		public override string[] TableColumns
		{
			// A new array is built on every read. It holds the 16 mapped names in declaration
			// order and leaves out OriginalIdLineaTabla.
			get { return new string[] { "IdLineaTabla", "IdTabla", "IdCampo", "Campo", "ValorPorDefecto", "PuedeSerNulo", "EsIdentidad", "EsHeredado", "EsSerie", "EsCalculado", "EsRelacionado", "EsObligatorio", "Ayuda", "IdSysStamp", "Localizable", "EsPersonalizado"  }; }
		}
		#endregion
		#region Collection Management
		/// <summary>
		/// The delegate for notifying the parent chain the entity has cancelled editing.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Event for notifying the parent chain the entity has cancelled editing.
		/// </summary>
		[field: NonSerialized]
		public event LineaTablaBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Method for notifying the parent chain the entity has cancelled editing.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set.
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot leave a null delegate to invoke.
				LineaTablaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
        #region IEditableObject Interface

        /// <summary>
        /// Only the first BeginEdit takes a snapshot. Later calls before EndEdit or CancelEdit keep
        /// that backup, so a cancel returns to the values held before the first call.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (!this.inTxn)
            {
                // The cloned data includes EntityState, so cancelling restores the state as well
                // as the values.
                this.backupData = this.entityData.Clone() as LineaTablaEntityData;
                this.inTxn = true;
                
            }
        }
		
        void IEditableObject.CancelEdit()
        {
            if (this.inTxn)
            {
                // The backup object itself becomes the live data, and backupData is cleared so a
                // later edit cannot swap it in again.
                this.entityData = this.backupData;
				this.backupData = null;
                this.inTxn = false;
				// A row that data binding added as new is removed from its parent list on cancel,
				// which undoes the add.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as LineaTabla);
				}
            }
        }
		
        void IEditableObject.EndEdit()
        {
            if (this.inTxn)
            {
				// The backup is dropped first because committing makes it useless, whatever
				// happens below.
				this.backupData = null;
				
                if (this.IsDirty)
                {
                    // A binding-new row that was edited becomes Added; an existing Unchanged row
                    // becomes Changed, and an Added or Changed row keeps its state.
                    if(this.bindingIsNew)
					{
                        this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
                        this.EntityState = EntityState.Changed;

                }
				// Cleared even when nothing changed, so a later CancelEdit no longer removes this
				// row from its list.
				this.bindingIsNew = false;
                this.inTxn = false;
            }
        }
        #endregion

		#region Parent Methods

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				// The as cast turns any value that is not a TList<LineaTabla> into null, which
				// stops collection notifications.
				parentCollection = value as TList<LineaTabla>;
			} 
		}
		
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			//first let the parent modules know they need to check themselves for changes.
			if (!this.SuppressEntityEvents && !this.inTxn )
			{
				// Reached only when events are not suppressed and no edit is open, so column
				// changes made between BeginEdit and EndEdit are not reported to the collection
				// here.
				if(parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as LineaTabla);
				}
			}
		}
		#endregion
		#region Copy Methods

		/// <summary>
		/// This method will return a copy of the <see cref="LineaTabla"/> object.
		/// </summary>
		/// <returns>An exact copy of the current object.</returns>
		protected virtual LineaTabla Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy run; callers that pass one share it, so objects
			// already in it are reused instead of copied again.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaTabla newLineaTabla = new LineaTabla();
			// This entity is registered before its related objects are copied, so a related object
			// whose copy looks this entity up in the dictionary finds the new copy instead of
			// starting another one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaTabla);
			// Events are suppressed while the fields are filled, so the half-built copy raises no
			// column events and does not notify any collection; they are switched back on at the
			// end.
			newLineaTabla.SuppressEntityEvents = true;
			newLineaTabla.IdLineaTabla = this.IdLineaTabla;
			newLineaTabla.OriginalIdLineaTabla = this.OriginalIdLineaTabla;
			newLineaTabla.IdTabla = this.IdTabla;
			newLineaTabla.IdCampo = this.IdCampo;
			newLineaTabla.Campo = this.Campo;
			newLineaTabla.ValorPorDefecto = this.ValorPorDefecto;
			newLineaTabla.PuedeSerNulo = this.PuedeSerNulo;
			newLineaTabla.EsIdentidad = this.EsIdentidad;
			newLineaTabla.EsHeredado = this.EsHeredado;
			newLineaTabla.EsSerie = this.EsSerie;
			newLineaTabla.EsCalculado = this.EsCalculado;
			newLineaTabla.EsRelacionado = this.EsRelacionado;
			newLineaTabla.EsObligatorio = this.EsObligatorio;
			newLineaTabla.Ayuda = this.Ayuda;
			newLineaTabla.IdSysStamp = this.IdSysStamp;
			newLineaTabla.Localizable = this.Localizable;
			newLineaTabla.EsPersonalizado = this.EsPersonalizado;
			if (this.IdCampoSource != null && existingCopies.Contains(this.IdCampoSource))
				newLineaTabla.IdCampoSource = existingCopies[this.IdCampoSource] as Campo;
			else
				newLineaTabla.IdCampoSource = LineaTablaBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				newLineaTabla.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				newLineaTabla.IdTablaSource = LineaTablaBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			// Custom fields kept by the base class are copied by name through SetPropertyValue.
			foreach (DictionaryEntry field in this.CustomFields)
				newLineaTabla.SetPropertyValue(field.Key.ToString(), field.Value);
			newLineaTabla.LineaRelacionCollectionGetByIdLineaTablaPrimaria = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaPrimaria, existingCopies);
			newLineaTabla.PersonalizacionTablaCollection = (TList<PersonalizacionTabla>) LineaTablaBase.MakeCopyOf(this.PersonalizacionTablaCollection, existingCopies);
			newLineaTabla.LineaRelacionCollectionGetByIdLineaTablaForanea = (TList<LineaRelacion>) LineaTablaBase.MakeCopyOf(this.LineaRelacionCollectionGetByIdLineaTablaForanea, existingCopies);
			newLineaTabla.LineaIndiceCollection = (TList<LineaIndice>) LineaTablaBase.MakeCopyOf(this.LineaIndiceCollection, existingCopies);
			// The state is set after all the setters, so the copy ends in exactly the source's
			// state whatever the setters did along the way.
			newLineaTabla.EntityState = this.EntityState;
			newLineaTabla.SuppressEntityEvents = false;
			return newLineaTabla;
		}

		/// <summary>
		/// This method will return a copy of the <see cref="LineaTabla"/> object.
		/// </summary>
		/// <returns>An exact copy of the current object.</returns>
		public virtual LineaTabla Copy()
		{ 
			// Starts a fresh copy run with its own dictionary.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone method.
		/// </summary>
		/// <returns>Deep copy of current object.</returns>
		public Object Clone()
		{
			// Clone and Copy give the same deep copy; Clone exists for the ICloneable interface.
			return this.Copy(null);	
		}

		/// <summary>
		/// Clone method preserving existing copies.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>Deep copy of current object.</returns>
		public Object Clone(IDictionary existingCopies)
		{
			// Passing the caller's dictionary lets a copy of a larger graph reuse this entity's
			// copy and related copies already made.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Simple wrapper for the ICloneable implementation so that the programming can use this
		/// method vs the explicit implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; an object that is not ICloneable raises
			// NotSupportedException rather than being shared between original and copy.
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Allows for copies and existing copy dictionary to be passed along during cloning.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the dictionary reaches nested copies. A plain
			// ICloneable object is copied without it, so objects beneath it cannot reuse copies
			// from this run.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual LineaTabla DeepCopy()
		{
			return EntityHelper.Clone<LineaTabla>(this as LineaTabla);
		}
		#endregion

		#region Data Properties

		public override void CancelChanges()
		{
			// Any open edit is cancelled first, which does nothing if none is open; the data it
			// restores is then replaced by the snapshot below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so later edits do not change _originalData and the entity can be
				// reverted again.
				this.entityData = this._originalData.Clone() as LineaTablaEntityData;
			}
			else
			{
				// Without an AcceptChanges snapshot the entity falls back to fresh default data,
				// which is in the Added state.
				this.entityData = new LineaTablaEntityData();
			}
		
		}

		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot holds whatever values and state it leaves.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach it;
			// IsPropertyChanged and HasDataChanged compare against it.
			this._originalData = this.entityData.Clone() as LineaTablaEntityData;
		}
		/// <summary>
		/// Indicates whether the value for the property has changed and is not equal to the original value.
		/// </summary>
		public bool IsPropertyChanged(LineaTablaColumn column)
		{
			if (this._originalData == null)
				return true;
			// Live data is compared with the snapshot, strings by value. For example, after
			// AcceptChanges with Campo "A", setting Campo to "B" makes the Campo case true, and
			// setting it back to "A" makes it false again. A column with no case here reports
			// false.
			switch(column)
			{
				case LineaTablaColumn.IdLineaTabla:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return this.entityData.IdLineaTabla != this._originalData.IdLineaTabla;
				case LineaTablaColumn.IdTabla:
					return this.entityData.IdTabla != this._originalData.IdTabla;
				case LineaTablaColumn.IdCampo:
					return this.entityData.IdCampo != this._originalData.IdCampo;
				case LineaTablaColumn.Campo:
					return this.entityData.Campo != this._originalData.Campo;
				case LineaTablaColumn.ValorPorDefecto:
					return this.entityData.ValorPorDefecto != this._originalData.ValorPorDefecto;
				case LineaTablaColumn.PuedeSerNulo:
					return this.entityData.PuedeSerNulo != this._originalData.PuedeSerNulo;
				case LineaTablaColumn.EsIdentidad:
					return this.entityData.EsIdentidad != this._originalData.EsIdentidad;
				case LineaTablaColumn.EsHeredado:
					return this.entityData.EsHeredado != this._originalData.EsHeredado;
				case LineaTablaColumn.EsSerie:
					return this.entityData.EsSerie != this._originalData.EsSerie;
				case LineaTablaColumn.EsCalculado:
					return this.entityData.EsCalculado != this._originalData.EsCalculado;
				case LineaTablaColumn.EsRelacionado:
					return this.entityData.EsRelacionado != this._originalData.EsRelacionado;
				case LineaTablaColumn.EsObligatorio:
					return this.entityData.EsObligatorio != this._originalData.EsObligatorio;
				case LineaTablaColumn.Ayuda:
					return this.entityData.Ayuda != this._originalData.Ayuda;
				case LineaTablaColumn.IdSysStamp:
					return this.entityData.IdSysStamp != this._originalData.IdSysStamp;
				case LineaTablaColumn.Localizable:
					return this.entityData.Localizable != this._originalData.Localizable;
				case LineaTablaColumn.EsPersonalizado:
					return this.entityData.EsPersonalizado != this._originalData.EsPersonalizado;
				default:
					return false;
			}
		}
		/// <summary>
		/// Indicates whether the value for any property on this object has changed and is not equal to the original value.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retval = false;
			if (this._originalData == null)
				return true;
			
			// Each line stops comparing once retval is true, so the method ends its real work at
			// the first differing column. It checks the same 16 columns as IsPropertyChanged;
			// OriginalIdLineaTabla and related objects are never checked.
			retval = retval || this.entityData.IdLineaTabla != this._originalData.IdLineaTabla;
			retval = retval || this.entityData.IdTabla != this._originalData.IdTabla;
			retval = retval || this.entityData.IdCampo != this._originalData.IdCampo;
			retval = retval || this.entityData.Campo != this._originalData.Campo;
			retval = retval || this.entityData.ValorPorDefecto != this._originalData.ValorPorDefecto;
			retval = retval || this.entityData.PuedeSerNulo != this._originalData.PuedeSerNulo;
			retval = retval || this.entityData.EsIdentidad != this._originalData.EsIdentidad;
			retval = retval || this.entityData.EsHeredado != this._originalData.EsHeredado;
			retval = retval || this.entityData.EsSerie != this._originalData.EsSerie;
			retval = retval || this.entityData.EsCalculado != this._originalData.EsCalculado;
			retval = retval || this.entityData.EsRelacionado != this._originalData.EsRelacionado;
			retval = retval || this.entityData.EsObligatorio != this._originalData.EsObligatorio;
			retval = retval || this.entityData.Ayuda != this._originalData.Ayuda;
			retval = retval || this.entityData.IdSysStamp != this._originalData.IdSysStamp;
			retval = retval || this.entityData.Localizable != this._originalData.Localizable;
			retval = retval || this.entityData.EsPersonalizado != this._originalData.EsPersonalizado;
			return retval;
		}
		/// <summary>
		/// Returns the original copy of the object.
		/// </summary>
		public LineaTabla GetOriginalEntity()
		{
			// Rebuilds an entity from the snapshot through CreateLineaTabla, which takes 15 of the
			// values; IdSysStamp and OriginalIdLineaTabla are not passed. With no snapshot the
			// method returns a deep copy of the current entity instead.
			if (this._originalData != null)
				return CreateLineaTabla(
					this._originalData.IdLineaTabla,
					this._originalData.IdTabla,
					this._originalData.IdCampo,
					this._originalData.Campo,
					this._originalData.ValorPorDefecto,
					this._originalData.PuedeSerNulo,
					this._originalData.EsIdentidad,
					this._originalData.EsHeredado,
					this._originalData.EsSerie,
					this._originalData.EsCalculado,
					this._originalData.EsRelacionado,
					this._originalData.EsObligatorio,
					this._originalData.Ayuda,
					this._originalData.Localizable,
					this._originalData.EsPersonalizado);
			else return (LineaTabla)this.Clone();
		}
		#endregion

		#region Equals Implementation
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types compare unequal. Any LineaTablaBase,
			// including another derived type, is compared column by column.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaTablaBase)
				return ValueEquals(this, (LineaTablaBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// XOR of the column hashes, with null strings hashed as the empty string;
			// OriginalIdLineaTabla and related objects are left out, as in ValueEquals. The hash
			// changes whenever a column changes, so an entity used as a hash key must not be
			// edited while it is stored.
			return this.IdLineaTabla.GetHashCode()^
				this.IdTabla.GetHashCode()^
				this.IdCampo.GetHashCode()^
				(this.Campo == null ? string.Empty.GetHashCode() : this.Campo.GetHashCode())^
				(this.ValorPorDefecto == null ? string.Empty : ValorPorDefecto.ToString()).GetHashCode()^
				this.PuedeSerNulo.GetHashCode()^
				this.EsIdentidad.GetHashCode()^
				this.EsHeredado.GetHashCode()^
				this.EsSerie.GetHashCode()^
				this.EsCalculado.GetHashCode()^
				this.EsRelacionado.GetHashCode()^
				this.EsObligatorio.GetHashCode()^
				(this.Ayuda == null ? string.Empty : Ayuda.ToString()).GetHashCode()^
				(this.IdSysStamp == null ? 0 : IdSysStamp.GetHashCode())^
				this.Localizable.GetHashCode()^
				this.EsPersonalizado.GetHashCode();

		}

		public virtual bool Equals(LineaTablaBase toObject)
		{
			if (toObject == null) return false;
			return LineaTablaBase.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(LineaTablaBase Object1, LineaTablaBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal. After that every column is
			// checked without stopping early. For example, entities that differ only in IdTabla (3
			// against 4) are unequal, while two whose only difference is OriginalIdLineaTabla are
			// equal.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool EqualsValue = true;
			
			if (Object1.IdLineaTabla != Object2.IdLineaTabla)
				EqualsValue = false;
			if (Object1.IdTabla != Object2.IdTabla)
				EqualsValue = false;
			if (Object1.IdCampo != Object2.IdCampo)
				EqualsValue = false;
			if (Object1.Campo != Object2.Campo)
				EqualsValue = false;
			// For ValorPorDefecto and Ayuda, two non-null values are compared by value, exactly
			// one null makes the entities unequal, and two nulls leave them equal.
			if (Object1.ValorPorDefecto != null && Object2.ValorPorDefecto != null)
			{
				if (Object1.ValorPorDefecto != Object2.ValorPorDefecto)
					EqualsValue = false;
			}
			else if (Object1.ValorPorDefecto == null ^ Object2.ValorPorDefecto == null)
			{
				EqualsValue = false;
			}
			if (Object1.PuedeSerNulo != Object2.PuedeSerNulo)
				EqualsValue = false;
			if (Object1.EsIdentidad != Object2.EsIdentidad)
				EqualsValue = false;
			if (Object1.EsHeredado != Object2.EsHeredado)
				EqualsValue = false;
			if (Object1.EsSerie != Object2.EsSerie)
				EqualsValue = false;
			if (Object1.EsCalculado != Object2.EsCalculado)
				EqualsValue = false;
			if (Object1.EsRelacionado != Object2.EsRelacionado)
				EqualsValue = false;
			if (Object1.EsObligatorio != Object2.EsObligatorio)
				EqualsValue = false;
			if (Object1.Ayuda != null && Object2.Ayuda != null)
			{
				if (Object1.Ayuda != Object2.Ayuda)
					EqualsValue = false;
			}
			else if (Object1.Ayuda == null ^ Object2.Ayuda == null)
			{
				EqualsValue = false;
			}
			if (Object1.IdSysStamp != Object2.IdSysStamp)
				EqualsValue = false;
			if (Object1.Localizable != Object2.Localizable)
				EqualsValue = false;
			if (Object1.EsPersonalizado != Object2.EsPersonalizado)
				EqualsValue = false;
			return EqualsValue;
		}
		#endregion

		#region IComponent Members
		/// <summary>
		/// Implementation of the IComponent Interface.
		/// </summary>
		/// <remarks>Used only if we need this object to be a component.</remarks>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the Entity.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}
		#endregion

		#region IDisposable Members
		public virtual void Dispose()
		{
			// The parent collection is detached first so no notification reaches it after
			// disposal; then Disposed is raised and finalization is suppressed.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, when disposing is true.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId

		/// <summary>
		/// Gets or sets the object's key.
		/// </summary>
		[XmlIgnore]
		public virtual LineaTablaKey EntityId
		{
			get 
			{ 
				// Created lazily and bound to this entity, so a key always exists once it has been
				// read.
				if (_entityId == null)
				{
					_entityId = new LineaTablaKey(this);
				}
				return _entityId;
			}

			set 
			{
				// An assigned key is bound to this entity. Assigning null clears the field, and
				// the next read builds a new key from this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		#region Members of ILiteEntityTrackingKey

		/// <summary>
		/// Public version of the backing field.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore] 
        public override EntityState EntityState
		{
			// The state is read from and written to entityData, so it follows that object through
			// CancelEdit, CancelChanges and cloning.
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}			

		[XmlIgnore] 
		public override string EntityTrackingKey
		{
			get
			{
			    // The key is built once and then cached; for example, IdLineaTabla 42 gives
			    // "LineaTabla|42". Changing IdLineaTabla afterwards does not change the cached
			    // key.
			    if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("LineaTabla")
			    			.Append("|").Append( this.IdLineaTabla.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{ 
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion


		/// <summary>
		/// Returns a concatenated list of every column and value for debugging purposes.
		/// </summary>
		public override string ToString()
		{
			// Argument 16 is the line separator and 17 the runtime type, so the output starts with
			// the type name followed by one "- Name: value" line per column. Null strings print as
			// empty, and IdSysStamp prints as the array type's name, not its bytes.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
					"{17}{16}- IdLineaTabla: {0}{16}- IdTabla: {1}{16}- IdCampo: {2}{16}- Campo: {3}{16}- ValorPorDefecto: {4}{16}- PuedeSerNulo: {5}{16}- EsIdentidad: {6}{16}- EsHeredado: {7}{16}- EsSerie: {8}{16}- EsCalculado: {9}{16}- EsRelacionado: {10}{16}- EsObligatorio: {11}{16}- Ayuda: {12}{16}- IdSysStamp: {13}{16}- Localizable: {14}{16}- EsPersonalizado: {15}{16}",
					this.IdLineaTabla,
					this.IdTabla,
					this.IdCampo,
					this.Campo,
					this.ValorPorDefecto == null ? string.Empty : ValorPorDefecto.ToString(),
					this.PuedeSerNulo,
					this.EsIdentidad,
					this.EsHeredado,
					this.EsSerie,
					this.EsCalculado,
					this.EsRelacionado,
					this.EsObligatorio,
					this.Ayuda == null ? string.Empty : Ayuda.ToString(),
					this.IdSysStamp,
					this.Localizable,
					this.EsPersonalizado, Environment.NewLine, this.GetType()); 
		}
		
		/// <summary>
		/// Occurs when [column changing].
		/// </summary>
		[field: NonSerialized]
		public event LineaTablaEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when [column changed].
		/// </summary>
		[field: NonSerialized]
		public event LineaTablaEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column changed.</param>
		public virtual void OnColumnChanging(LineaTablaColumn column)
		{
			// These one-argument overloads pass null as the event value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column changed.</param>
		public virtual void OnColumnChanged(LineaTablaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column changed.</param>
		/// <param name="value">Column's new value</param>
		public virtual void OnColumnChanging(LineaTablaColumn column, object value)
		{
			// Nothing is raised while SuppressEntityEvents is set, which is how Copy fills a new
			// object silently.
			if (!this.SuppressEntityEvents)
			{
				LineaTablaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaTablaEventArgs(column, value));
				}
				
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column changed.</param>
		/// <param name="value">Column's new value</param>
		public virtual void OnColumnChanged(LineaTablaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaTablaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaTablaEventArgs(column, value));
				}
				// The parent collection is notified after the ColumnChanged handlers run; both
				// steps are skipped while events are suppressed.
				this.OnEntityChanged();
			}

		}

		/// <summary>
		/// Gets the Entity's original data
		/// </summary>
		/// <remarks>The recommended way to retrieve the Entity's original data state is to retrieve the GetOriginalEntity from 
		/// its current instance, rather than this original data.</remarks>
		[Browsable(false)]
		public LineaTablaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing it alters what
			// IsPropertyChanged and HasDataChanged compare against and what CancelChanges
			// restores.
			get { return this._originalData; }
		}


		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false;}
		}
	}
	#endregion
}
