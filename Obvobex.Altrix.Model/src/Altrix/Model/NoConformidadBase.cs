/*
 * Holds one NoConformidad record as an abstract entity: a nested data holder carries the eight
 * column values, five parent-object references and three lazily created child lists, and the outer
 * class wraps it with change events, edit transactions, original-value tracking, copying and value
 * equality. Each column setter writes into entityData, raises ColumnChanging and ColumnChanged
 * unless SuppressEntityEvents is set, turns Unchanged into Changed, and tells the parent
 * collection outside an edit transaction. AcceptChanges snapshots entityData into _originalData,
 * which IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges then read. The copy
 * routines share one existingCopies dictionary, so an object reached twice in one pass maps to a
 * single copy.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using CslaValidationRules = Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents an object of type NoConformidad.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class NoConformidadBase : EntityBase, INoConformidad, IEntityId<NoConformidadKey>
	{
		#region NoConformidadEntityData class
		/// <summary>
		/// This class holds all the fields related for an NoConformidad object.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class NoConformidadEntityData: ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// New data objects start as Added, so a freshly built entity counts as new until
			/// AcceptChanges or an explicit assignment sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdNoConformidad;
			/// <summary>
			/// Kept apart from IdNoConformidad: the IdNoConformidad setter never touches it, so it
			/// changes only when assigned directly or copied.
			/// </summary>
			public int OriginalIdNoConformidad;
			/// <summary>
			/// Starts as an empty string rather than null, unlike the other string columns;
			/// validation requires this one column to be non-null.
			/// </summary>
			public string NoConformidad = string.Empty;
			public string IdFamiliaNC = null;
			public string Observaciones = null;
			public string IdSubFamiliaNC = null;
			public string IdIndicadorNC = null;
			public string IdIndicadorNCProveedor = null;
			public string IdIndicadorNCInternas = null;
			/// <summary>
			/// Parent objects are stored beside the Id strings, but nothing in this file keeps an
			/// object and its matching Id string in step.
			/// </summary>
			private FamiliaNC _idFamiliaNCSource = null;
			private IndicadoresNC _idIndicadorNCSource = null;
			private IndicadoresNC _idIndicadorNCInternasSource = null;
			private IndicadoresNC _idIndicadorNCProveedorSource = null;
			private SubfamiliasNC _idSubFamiliaNCSource = null;

			/// <summary>
			/// These child lists stay null until their property is first read; the Clone overloads
			/// check the fields to tell "never read" from "empty".
			/// </summary>
			private TList<ObjetoNoConformidad> _objetoNoConformidadIdNoConformidad;
			private TList<LineaIncidencia> _lineaIncidenciaIdNoConformidad;
			private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdNoConformidad;
			#endregion
			#region Properties
			[XmlIgnore, Browsable(false)]
			public virtual FamiliaNC IdFamiliaNCSource
			{
				get { return _idFamiliaNCSource; }
				set { _idFamiliaNCSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual IndicadoresNC IdIndicadorNCSource
			{
				get { return _idIndicadorNCSource; }
				set { _idIndicadorNCSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual IndicadoresNC IdIndicadorNCInternasSource
			{
				get { return _idIndicadorNCInternasSource; }
				set { _idIndicadorNCInternasSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual IndicadoresNC IdIndicadorNCProveedorSource
			{
				get { return _idIndicadorNCProveedorSource; }
				set { _idIndicadorNCProveedorSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual SubfamiliasNC IdSubFamiliaNCSource
			{
				get { return _idSubFamiliaNCSource; }
				set { _idSubFamiliaNCSource = value; }
			}
			public TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
			{
				get
				{ 
					// Lazy creation means this getter never returns null, even after a caller
					// assigns null; the next read builds a fresh empty list.
					if( _objetoNoConformidadIdNoConformidad == null)
					{
						_objetoNoConformidadIdNoConformidad = new TList<ObjetoNoConformidad>();
					}
					return _objetoNoConformidadIdNoConformidad;
				}
				set { _objetoNoConformidadIdNoConformidad = value; }
			}
			public TList<LineaIncidencia> LineaIncidenciaCollection
			{
				get
				{ 
					if( _lineaIncidenciaIdNoConformidad == null)
					{
						_lineaIncidenciaIdNoConformidad = new TList<LineaIncidencia>();
					}
					return _lineaIncidenciaIdNoConformidad;
				}
				set { _lineaIncidenciaIdNoConformidad = value; }
			}
			public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
			{
				get
				{ 
					if( _lineaPlantillaIncidenciaIdNoConformidad == null)
					{
						_lineaPlantillaIncidenciaIdNoConformidad = new TList<LineaPlantillaIncidencia>();
					}
					return _lineaPlantillaIncidenciaIdNoConformidad;
				}
				set { _lineaPlantillaIncidenciaIdNoConformidad = value; }
			}
			#endregion //Properties
			#region Cloning

			/// <summary>
			/// This method does a member wise clone.
			/// </summary>
			public object Clone()	// IClonable Members
			{
				// Value fields are copied by assignment, and strings are immutable, so sharing
				// them is harmless. Parent objects and child lists go through the outer
				// MakeCopyOf, which calls ICloneable.Clone and throws NotSupportedException for a
				// non-null value that lacks it.
				NoConformidadEntityData _tmp = new NoConformidadEntityData();
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.OriginalIdNoConformidad = this.OriginalIdNoConformidad;
				_tmp.NoConformidad = this.NoConformidad;
				_tmp.IdFamiliaNC = this.IdFamiliaNC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSubFamiliaNC = this.IdSubFamiliaNC;
				_tmp.IdIndicadorNC = this.IdIndicadorNC;
				_tmp.IdIndicadorNCProveedor = this.IdIndicadorNCProveedor;
				_tmp.IdIndicadorNCInternas = this.IdIndicadorNCInternas;
				if(this.IdFamiliaNCSource != null)
					_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource) as FamiliaNC;
				if(this.IdIndicadorNCSource != null)
					_tmp.IdIndicadorNCSource = MakeCopyOf(this.IdIndicadorNCSource) as IndicadoresNC;
				if(this.IdIndicadorNCInternasSource != null)
					_tmp.IdIndicadorNCInternasSource = MakeCopyOf(this.IdIndicadorNCInternasSource) as IndicadoresNC;
				if(this.IdIndicadorNCProveedorSource != null)
					_tmp.IdIndicadorNCProveedorSource = MakeCopyOf(this.IdIndicadorNCProveedorSource) as IndicadoresNC;
				if(this.IdSubFamiliaNCSource != null)
					_tmp.IdSubFamiliaNCSource = MakeCopyOf(this.IdSubFamiliaNCSource) as SubfamiliasNC;
				// Tests the backing field rather than the property so that cloning does not create
				// empty lists on the source; a list never read stays null in the copy too.
				if (this._objetoNoConformidadIdNoConformidad != null)
					_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) MakeCopyOf(this.ObjetoNoConformidadCollection);
				if (this._lineaIncidenciaIdNoConformidad != null)
					_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollection);
				if (this._lineaPlantillaIncidenciaIdNoConformidad != null)
					_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) MakeCopyOf(this.LineaPlantillaIncidenciaCollection);
				// Copied last because a new data object would otherwise report Added; this keeps a
				// backup or snapshot in the state the entity really had.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This method does a member wise clone.
			/// </summary>
			public object Clone(IDictionary existingCopies)	// ICloneableEx Members
			{
				// A null dictionary is replaced by a fresh Hashtable so that every copy made below
				// in this call shares one lookup of already copied objects.
				if (existingCopies == null) existingCopies = new Hashtable();
				NoConformidadEntityData _tmp = new NoConformidadEntityData();
				_tmp.IdNoConformidad = this.IdNoConformidad;
				_tmp.OriginalIdNoConformidad = this.OriginalIdNoConformidad;
				_tmp.NoConformidad = this.NoConformidad;
				_tmp.IdFamiliaNC = this.IdFamiliaNC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSubFamiliaNC = this.IdSubFamiliaNC;
				_tmp.IdIndicadorNC = this.IdIndicadorNC;
				_tmp.IdIndicadorNCProveedor = this.IdIndicadorNCProveedor;
				_tmp.IdIndicadorNCInternas = this.IdIndicadorNCInternas;
				// Reuses a parent that was already copied in this pass, so two entities pointing
				// at one FamiliaNC keep pointing at one copy. Otherwise MakeCopyOf is called,
				// which returns null for a null parent, so null stays null.
				if(this.IdFamiliaNCSource != null && existingCopies.Contains(this.IdFamiliaNCSource))
					_tmp.IdFamiliaNCSource = existingCopies[this.IdFamiliaNCSource] as FamiliaNC;
				else
					_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource, existingCopies) as FamiliaNC;
				if(this.IdIndicadorNCSource != null && existingCopies.Contains(this.IdIndicadorNCSource))
					_tmp.IdIndicadorNCSource = existingCopies[this.IdIndicadorNCSource] as IndicadoresNC;
				else
					_tmp.IdIndicadorNCSource = MakeCopyOf(this.IdIndicadorNCSource, existingCopies) as IndicadoresNC;
				if(this.IdIndicadorNCInternasSource != null && existingCopies.Contains(this.IdIndicadorNCInternasSource))
					_tmp.IdIndicadorNCInternasSource = existingCopies[this.IdIndicadorNCInternasSource] as IndicadoresNC;
				else
					_tmp.IdIndicadorNCInternasSource = MakeCopyOf(this.IdIndicadorNCInternasSource, existingCopies) as IndicadoresNC;
				if(this.IdIndicadorNCProveedorSource != null && existingCopies.Contains(this.IdIndicadorNCProveedorSource))
					_tmp.IdIndicadorNCProveedorSource = existingCopies[this.IdIndicadorNCProveedorSource] as IndicadoresNC;
				else
					_tmp.IdIndicadorNCProveedorSource = MakeCopyOf(this.IdIndicadorNCProveedorSource, existingCopies) as IndicadoresNC;
				if(this.IdSubFamiliaNCSource != null && existingCopies.Contains(this.IdSubFamiliaNCSource))
					_tmp.IdSubFamiliaNCSource = existingCopies[this.IdSubFamiliaNCSource] as SubfamiliasNC;
				else
					_tmp.IdSubFamiliaNCSource = MakeCopyOf(this.IdSubFamiliaNCSource, existingCopies) as SubfamiliasNC;
				// Unlike the parameterless Clone, the lists are read through their properties,
				// which creates empty lists on the source if they were null, and the copy always
				// receives a list.
				_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) MakeCopyOf(this.ObjetoNoConformidadCollection, existingCopies);
				_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
				_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion //Cloning

			/// <summary>
			/// Gets or sets the state of the data object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion // NoConformidadEntityData class
		
		#region Variable Declarations

		// The entity's main underlying data object
		private NoConformidadBase.NoConformidadEntityData entityData;
		// The original values data object
		private NoConformidadBase.NoConformidadEntityData _originalData;
		// A transaction ready backup data object
		private NoConformidadEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization it is null and OnEntityChanged tells no
		/// collection until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<NoConformidad> parentCollection;
		/// <summary>
		/// Created on first read of EntityId.
		/// </summary>
		private NoConformidadKey _entityId;
		#endregion

		#region Events
		/// <summary>
		/// <para>Occurs after the validation rules of a <see cref="NoConformidad"/> instance are added.</para>
		/// </summary>
		/// <seealso cref="NoConformidad"/>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// <para>Occurs before a registered <see cref="NoConformidad"/> instance is changing.</para>
		/// </summary>
		/// <seealso cref="NoConformidad"/>
		/// <seealso cref="NoConformidadColumn"/>
		[field: NonSerialized] public event NoConformidadEventHandler ColumnChanging;
		/// <summary>
		/// <para>Occurs after a registered <see cref="NoConformidad"/> instance has changed.</para>
		/// </summary>
		/// <seealso cref="NoConformidad"/>
		/// <seealso cref="NoConformidadColumn"/>
		[field: NonSerialized] public event NoConformidadEventHandler ColumnChanged;
		#endregion
		/// <summary>
		/// True between the first BeginEdit and the next EndEdit or CancelEdit; while set, column
		/// changes are not forwarded to the parent collection.
		/// </summary>
		private bool inTxn = false;
		#region Construtors
		/// <summary>
		/// An entity built this way has empty values and state Added, and has no original snapshot.
		/// </summary>
		public NoConformidadBase()
		{
			this.entityData = new NoConformidadBase.NoConformidadEntityData();
			this.backupData = null;
		}
		/// <summary>
		/// Values go through the property setters, so change events fire and IdNoConformidad also
		/// updates the key object. A setter returns early when the value equals the default, e.g.
		/// id 0 or a null Observaciones; the state stays Added either way, since setters only move
		/// Unchanged to Changed.
		/// </summary>
		public NoConformidadBase(
			int _idNoConformidad,
			string _noConformidad,
			string _idFamiliaNC,
			string _observaciones,
			string _idSubFamiliaNC,
			string _idIndicadorNC,
			string _idIndicadorNCProveedor,
			string _idIndicadorNCInternas)
		{
			this.entityData = new NoConformidadBase.NoConformidadEntityData();
			this.backupData = null;
			this.IdNoConformidad = _idNoConformidad;
			this.NoConformidad = _noConformidad;
			this.IdFamiliaNC = _idFamiliaNC;
			this.Observaciones = _observaciones;
			this.IdSubFamiliaNC = _idSubFamiliaNC;
			this.IdIndicadorNC = _idIndicadorNC;
			this.IdIndicadorNCProveedor = _idIndicadorNCProveedor;
			this.IdIndicadorNCInternas = _idIndicadorNCInternas;
		}
		#endregion

		#region CreateNoConformidad
		
		/// <summary>
		/// Builds a concrete NoConformidad and assigns each column through its setter; the result
		/// is in state Added with no snapshot, parent objects or child lists.
		/// </summary>
		public static NoConformidad CreateNoConformidad(int _idNoConformidad, string _noConformidad, string _idFamiliaNC, string _observaciones, string _idSubFamiliaNC, string _idIndicadorNC, string _idIndicadorNCProveedor, string _idIndicadorNCInternas)
		{
			NoConformidad _NoConformidad = new NoConformidad();
			_NoConformidad.IdNoConformidad = _idNoConformidad;
			_NoConformidad.NoConformidad = _noConformidad;
			_NoConformidad.IdFamiliaNC = _idFamiliaNC;
			_NoConformidad.Observaciones = _observaciones;
			_NoConformidad.IdSubFamiliaNC = _idSubFamiliaNC;
			_NoConformidad.IdIndicadorNC = _idIndicadorNC;
			_NoConformidad.IdIndicadorNCProveedor = _idIndicadorNCProveedor;
			_NoConformidad.IdIndicadorNCInternas = _idIndicadorNCInternas;
			return _NoConformidad;
		}

		#endregion //CreateNoConformidad

		#region Public Properties
		
		/// <summary>
		///  Property for the IdNoConformidad field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdNoConformidad
		{
			get {return entityData.IdNoConformidad; }
			set 
			{
				// An unchanged value returns before any event or state change, so assigning the
				// same id twice raises nothing and keeps the state.
				if (this.entityData.IdNoConformidad == value)
					return;
				// ColumnChanging receives the old value and ColumnChanged below the new one, so
				// handlers can see both sides of the change.
				OnColumnChanging(NoConformidadColumn.IdNoConformidad, this.entityData.IdNoConformidad);
				this.entityData.IdNoConformidad = value;
				// Keeps the key object in step with the column; reading EntityId here creates the
				// key on first use.
				this.EntityId.IdNoConformidad = value;
            	// Only Unchanged moves to Changed; Added and any other state are left as they are,
            	// so a new entity stays Added however often it is edited.
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdNoConformidad, this.entityData.IdNoConformidad);
				this.OnPropertyChanged("IdNoConformidad"); 
			}
		}
		
		/// <summary>
		/// Represents the original values for the NoConformidad.IdNoConformidad property
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdNoConformidad
		{
			// A plain pass-through with no events and no state change, unlike the column setters.
			get{ return this.entityData.OriginalIdNoConformidad; }
			 set{ this.entityData.OriginalIdNoConformidad = value; }
		}
		
		/// <summary>
		///  Property for the NoConformidad field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoConformidad
		{
			get {return entityData.NoConformidad; }
			set 
			{
				// String == compares contents ordinally, so "A" replaced by a different "A"
				// instance is treated as no change.
				if (this.entityData.NoConformidad == value)
					return;
				OnColumnChanging(NoConformidadColumn.NoConformidad, this.entityData.NoConformidad);
				this.entityData.NoConformidad = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.NoConformidad, this.entityData.NoConformidad);
				this.OnPropertyChanged("NoConformidad"); 
			}
		}
		
		/// <summary>
		///  Property for the IdFamiliaNC field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdFamiliaNC
		{
			get {return entityData.IdFamiliaNC; }
			set 
			{
				// Same pattern as the other setters: early return on equal value, old value to
				// ColumnChanging, Unchanged becomes Changed, new value to ColumnChanged, then
				// PropertyChanged.
				if (this.entityData.IdFamiliaNC == value)
					return;
				OnColumnChanging(NoConformidadColumn.IdFamiliaNC, this.entityData.IdFamiliaNC);
				this.entityData.IdFamiliaNC = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdFamiliaNC, this.entityData.IdFamiliaNC);
				this.OnPropertyChanged("IdFamiliaNC"); 
			}
		}
		
		/// <summary>
		///  Property for the Observaciones field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get {return entityData.Observaciones; }
			set 
			{
				// Null and empty string count as different here, so switching between them raises
				// the events and marks the entity Changed.
				if (this.entityData.Observaciones == value)
					return;
				OnColumnChanging(NoConformidadColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones"); 
			}
		}
		
		/// <summary>
		///  Property for the IdSubFamiliaNC field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSubFamiliaNC
		{
			get {return entityData.IdSubFamiliaNC; }
			set 
			{
				if (this.entityData.IdSubFamiliaNC == value)
					return;
				OnColumnChanging(NoConformidadColumn.IdSubFamiliaNC, this.entityData.IdSubFamiliaNC);
				this.entityData.IdSubFamiliaNC = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdSubFamiliaNC, this.entityData.IdSubFamiliaNC);
				this.OnPropertyChanged("IdSubFamiliaNC"); 
			}
		}
		
		/// <summary>
		///  Property for the IdIndicadorNC field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdIndicadorNC
		{
			get {return entityData.IdIndicadorNC; }
			set 
			{
				if (this.entityData.IdIndicadorNC == value)
					return;
				OnColumnChanging(NoConformidadColumn.IdIndicadorNC, this.entityData.IdIndicadorNC);
				this.entityData.IdIndicadorNC = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdIndicadorNC, this.entityData.IdIndicadorNC);
				this.OnPropertyChanged("IdIndicadorNC"); 
			}
		}
		
		/// <summary>
		///  Property for the IdIndicadorNCProveedor field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdIndicadorNCProveedor
		{
			get {return entityData.IdIndicadorNCProveedor; }
			set 
			{
				if (this.entityData.IdIndicadorNCProveedor == value)
					return;
				OnColumnChanging(NoConformidadColumn.IdIndicadorNCProveedor, this.entityData.IdIndicadorNCProveedor);
				this.entityData.IdIndicadorNCProveedor = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdIndicadorNCProveedor, this.entityData.IdIndicadorNCProveedor);
				this.OnPropertyChanged("IdIndicadorNCProveedor"); 
			}
		}
		
		/// <summary>
		///  Property for the IdIndicadorNCInternas field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdIndicadorNCInternas
		{
			get {return entityData.IdIndicadorNCInternas; }
			set 
			{
				if (this.entityData.IdIndicadorNCInternas == value)
					return;
				OnColumnChanging(NoConformidadColumn.IdIndicadorNCInternas, this.entityData.IdIndicadorNCInternas);
				this.entityData.IdIndicadorNCInternas = value;
            	if (this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(NoConformidadColumn.IdIndicadorNCInternas, this.entityData.IdIndicadorNCInternas);
				this.OnPropertyChanged("IdIndicadorNCInternas"); 
			}
		}
		
			
		/// <summary>
		/// Represents the parent FamiliaNC object by IdFamiliaNC.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual FamiliaNC IdFamiliaNCSource
		{
			// Assigning a parent object raises no events, leaves EntityState alone and does not
			// update IdFamiliaNC.
			get{ return this.entityData.IdFamiliaNCSource; }
			set{ this.entityData.IdFamiliaNCSource = value; }
		}
			
		/// <summary>
		/// Represents the parent IndicadoresNC object by IdIndicadorNC.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual IndicadoresNC IdIndicadorNCSource
		{
			get{ return this.entityData.IdIndicadorNCSource; }
			set{ this.entityData.IdIndicadorNCSource = value; }
		}
			
		/// <summary>
		/// Represents the parent IndicadoresNC object by IdIndicadorNCInternas.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual IndicadoresNC IdIndicadorNCInternasSource
		{
			get{ return this.entityData.IdIndicadorNCInternasSource; }
			set{ this.entityData.IdIndicadorNCInternasSource = value; }
		}
			
		/// <summary>
		/// Represents the parent IndicadoresNC object by IdIndicadorNCProveedor.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual IndicadoresNC IdIndicadorNCProveedorSource
		{
			get{ return this.entityData.IdIndicadorNCProveedorSource; }
			set{ this.entityData.IdIndicadorNCProveedorSource = value; }
		}
			
		/// <summary>
		/// Represents the parent SubfamiliasNC object by IdSubFamiliaNC.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),Bindable(BindableSupport.No)]
		public virtual SubfamiliasNC IdSubFamiliaNCSource
		{
			get{ return this.entityData.IdSubFamiliaNCSource; }
			set{ this.entityData.IdSubFamiliaNCSource = value; }
		}
		
		
		/// <summary>
		/// Represents a collection of ObjetoNoConformidad objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
		{
			// Delegates to the data holder, so the list belongs to the current entityData and is
			// swapped out when CancelEdit or CancelChanges replaces it.
			get { return this.entityData.ObjetoNoConformidadCollection; }
			set { this.entityData.ObjetoNoConformidadCollection = value; }
		}
		
		
		/// <summary>
		/// Represents a collection of LineaIncidencia objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollection
		{
			get { return this.entityData.LineaIncidenciaCollection; }
			set { this.entityData.LineaIncidenciaCollection = value; }
		}
		
		
		/// <summary>
		/// Represents a collection of LineaPlantillaIncidencia objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection
		{
			get { return this.entityData.LineaPlantillaIncidenciaCollection; }
			set { this.entityData.LineaPlantillaIncidenciaCollection = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only NoConformidad is required to be non-null; the other string columns have length
			// limits alone, so null passes for them. Limits: NoConformidad 150, IdFamiliaNC 15,
			// Observaciones 1500, the remaining Id columns 20.
			ValidationRules.AddRule(CslaValidationRules.CommonRules.NotNull, new CslaValidationRules.ValidationRuleArgs("NoConformidad", "No Conformidad"));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("NoConformidad", "No Conformidad", 150));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("IdFamiliaNC", "Id Familia NC", 15));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("IdSubFamiliaNC", "Id Sub Familia NC", 20));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("IdIndicadorNC", "Id Indicador NC", 20));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("IdIndicadorNCProveedor", "Id Indicador NC Proveedor", 20));
			ValidationRules.AddRule(CslaValidationRules.CommonRules.StringMaxLength, new CslaValidationRules.CommonRules.MaxLengthRuleArgs("IdIndicadorNCInternas", "Id Indicador NC Internas", 20));
			
			// The event is static, so one subscription is raised for every instance once its own
			// rules are registered.
			if (NoConformidadBase.AfterAddValidationRules != null)
				NoConformidadBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "NoConformidad"; }
		}

		/// <summary>
		/// Gets the names of the columns of the table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each read; its order matches the NoConformidadColumn enum.
				return new string[] { "IdNoConformidad", "NoConformidad", "IdFamiliaNC", "Observaciones", "IdSubFamiliaNC", "IdIndicadorNC", "IdIndicadorNCProveedor", "IdIndicadorNCInternas" };
			}
		}
		#endregion

		#region NoConformidadBase private methods
		/// <summary>
		/// Event raiser for CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Copying the delegate to a local keeps the null check and the call on the same list of
		/// handlers, even if a subscriber detaches in between.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region NoConformidadBase members
		#region IEditableObject members
		/// <summary>
		/// Only the first BeginEdit takes a backup; nested calls are ignored, so CancelEdit always
		/// returns to the values at the first BeginEdit. The backup comes from the data holder's
		/// Clone, so parent objects and read child lists are copied too.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as NoConformidadEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data holder, including EntityState and child lists, to the
				// backup taken by BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// An item that was added through binding and then cancelled is removed from the
				// collection holding it.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((NoConformidad)this);
				}
			}
		}

		/// <summary>
		/// Does nothing outside a transaction. Inside one it drops the backup and, if the entity is
		/// dirty, a binding-new item becomes Added while an Unchanged one becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the collection that holds this object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{ 
			get { return this.parentCollection; }
			set
			{
				// Any value that is not a TList<NoConformidad> becomes null here, which detaches
				// the entity without error.
				this.parentCollection = value as TList<NoConformidad>;
			}
		}
		#region OnPropertyChanged

		/// <summary>
		/// Called from OnColumnChanged; while an edit transaction is open or no collection is set,
		/// the collection is not told.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as NoConformidad);
				}
			}
		}

		#endregion

		#region Cloning

		/// <summary>
		/// Registers the new copy in existingCopies before copying parents and children, so a
		/// nested copy that looks this entity up finds the copy instead of starting another one.
		/// </summary>
		protected virtual NoConformidad Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			NoConformidad _tmp = new NoConformidad();
			
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
			
			// Events are suppressed while the copy is filled, so its setters raise nothing and
			// notify no collection; the flag is cleared again just before return.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdNoConformidad = this.IdNoConformidad;
			_tmp.OriginalIdNoConformidad = this.OriginalIdNoConformidad;
			_tmp.NoConformidad = this.NoConformidad;
			_tmp.IdFamiliaNC = this.IdFamiliaNC;
			_tmp.Observaciones = this.Observaciones;
			_tmp.IdSubFamiliaNC = this.IdSubFamiliaNC;
			_tmp.IdIndicadorNC = this.IdIndicadorNC;
			_tmp.IdIndicadorNCProveedor = this.IdIndicadorNCProveedor;
			_tmp.IdIndicadorNCInternas = this.IdIndicadorNCInternas;
			if(this.IdFamiliaNCSource != null && existingCopies.Contains(this.IdFamiliaNCSource))
				_tmp.IdFamiliaNCSource = existingCopies[this.IdFamiliaNCSource] as FamiliaNC;
			else
				_tmp.IdFamiliaNCSource = MakeCopyOf(this.IdFamiliaNCSource, existingCopies) as FamiliaNC;
			if(this.IdIndicadorNCSource != null && existingCopies.Contains(this.IdIndicadorNCSource))
				_tmp.IdIndicadorNCSource = existingCopies[this.IdIndicadorNCSource] as IndicadoresNC;
			else
				_tmp.IdIndicadorNCSource = MakeCopyOf(this.IdIndicadorNCSource, existingCopies) as IndicadoresNC;
			if(this.IdIndicadorNCInternasSource != null && existingCopies.Contains(this.IdIndicadorNCInternasSource))
				_tmp.IdIndicadorNCInternasSource = existingCopies[this.IdIndicadorNCInternasSource] as IndicadoresNC;
			else
				_tmp.IdIndicadorNCInternasSource = MakeCopyOf(this.IdIndicadorNCInternasSource, existingCopies) as IndicadoresNC;
			if(this.IdIndicadorNCProveedorSource != null && existingCopies.Contains(this.IdIndicadorNCProveedorSource))
				_tmp.IdIndicadorNCProveedorSource = existingCopies[this.IdIndicadorNCProveedorSource] as IndicadoresNC;
			else
				_tmp.IdIndicadorNCProveedorSource = MakeCopyOf(this.IdIndicadorNCProveedorSource, existingCopies) as IndicadoresNC;
			if(this.IdSubFamiliaNCSource != null && existingCopies.Contains(this.IdSubFamiliaNCSource))
				_tmp.IdSubFamiliaNCSource = existingCopies[this.IdSubFamiliaNCSource] as SubfamiliasNC;
			else
				_tmp.IdSubFamiliaNCSource = MakeCopyOf(this.IdSubFamiliaNCSource, existingCopies) as SubfamiliasNC;
			// Custom fields from the base class are copied by name through SetPropertyValue.
			foreach (DictionaryEntry field in this.CustomFields)
			{
				_tmp.SetPropertyValue(field.Key.ToString(), field.Value);
			}
			_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) MakeCopyOf(this.ObjetoNoConformidadCollection, existingCopies);
			_tmp.LineaIncidenciaCollection = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
			_tmp.LineaPlantillaIncidenciaCollection = (TList<LineaPlantillaIncidencia>) MakeCopyOf(this.LineaPlantillaIncidenciaCollection, existingCopies);
			// Assigned after the setters so that the Added state from construction is overwritten.
			// _originalData and the tracking key are not copied, so HasDataChanged on the copy
			// returns true until AcceptChanges.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			
			return _tmp;
		}
		/// <summary>
		/// Returns a copy of this instance and its child properties.
		/// </summary>
		public virtual NoConformidad Copy()
		{
			// Passing null starts a fresh dictionary for this copy pass.
			return this.Copy(null);	
		}
		/// <summary>
		/// Returns an entity copy from Copy, not the data holder's Clone.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		/// <summary>
		/// Null gives null; any non-null object without ICloneable throws NotSupportedException.
		/// The data holder's parameterless Clone uses this overload.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
					
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}

			throw(new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}
		/// <summary>
		/// ICloneableEx is preferred so the shared dictionary flows into nested copies; a plain
		/// ICloneable object is cloned without it, so sharing stops at that object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			if (x is ICloneableEx)
			{
                return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
                return (x as ICloneable).Clone();
			}

			throw(new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		public virtual NoConformidad DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<NoConformidad>(this as NoConformidad);
		}
		#endregion

		#region Data Properties And Methods

		#region NoConformidadEntityData
		/// <summary>
		/// Cancels any outstanding changes made to the <see cref="NoConformidad"/> object.
		/// </summary>
		/// <remarks>
		/// The <see cref="CancelChanges"/> method returns the object to the state that it was in when the changes were last accepted.
		/// </remarks>
		/// <seealso cref="EntityBase.AcceptChanges()"/>
		public override void CancelChanges()
		{
			// First ends any open edit (CancelEdit does nothing outside one), then returns to a
			// clone of the snapshot. Without a snapshot it falls back to an empty data holder in
			// state Added, dropping every value. Cloning keeps later edits from altering the
			// snapshot itself.
			IEditableObject tmp = this as IEditableObject;
			tmp.CancelEdit();
			this.entityData = null;
			// restore original values
			if ( _originalData != null )
			{
				this.entityData = (_originalData.Clone() as NoConformidadBase.NoConformidadEntityData );
			}
			else
			{
				this.entityData = new NoConformidadBase.NoConformidadEntityData();
			}
		}

		/// <summary>
		/// This override stores a copy of the current values as the original values upon AcceptChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, and EntityState lives in entityData, so
			// any state set there is captured in the snapshot too.
			base.AcceptChanges();
			this._originalData = null;
			// store original values
			this._originalData = (this.entityData.Clone() as NoConformidadBase.NoConformidadEntityData );
		}
		
		/// <summary>
		/// Called to determine if a property has changed.
		/// </summary>
		/// <returns>True if the property has changed.</returns>
		/// <seealso cref="HasDataChanged"/>
		public bool IsPropertyChanged(NoConformidadColumn column)
		{
			// Without a snapshot every column reports changed, so a new entity looks fully
			// modified.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case NoConformidadColumn.IdNoConformidad:
					return (this.entityData.IdNoConformidad != this._originalData.IdNoConformidad);
				case NoConformidadColumn.NoConformidad:
					return (this.entityData.NoConformidad != this._originalData.NoConformidad);
				case NoConformidadColumn.IdFamiliaNC:
					return (this.entityData.IdFamiliaNC != this._originalData.IdFamiliaNC);
				case NoConformidadColumn.Observaciones:
					return (this.entityData.Observaciones != this._originalData.Observaciones);
				case NoConformidadColumn.IdSubFamiliaNC:
					return (this.entityData.IdSubFamiliaNC != this._originalData.IdSubFamiliaNC);
				case NoConformidadColumn.IdIndicadorNC:
					return (this.entityData.IdIndicadorNC != this._originalData.IdIndicadorNC);
				case NoConformidadColumn.IdIndicadorNCProveedor:
					return (this.entityData.IdIndicadorNCProveedor != this._originalData.IdIndicadorNCProveedor);
				case NoConformidadColumn.IdIndicadorNCInternas:
					return (this.entityData.IdIndicadorNCInternas != this._originalData.IdIndicadorNCInternas);
				// Values outside the eight known columns report no change.
				default:
					return false;
			}
		}

		/// <summary>
		/// Called to determine if any property differs from its original value.
		/// </summary>
		/// <returns>True if the entity has changed.</returns>
		/// <seealso cref="IsPropertyChanged"/>
		public bool HasDataChanged()
		{
			// Compares only the eight columns against the snapshot; parent objects, child lists
			// and EntityState are ignored. Once one column differs the || short-circuits, e.g. a
			// changed IdNoConformidad skips the other seven comparisons.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged = hasDataChanged || (this.entityData.IdNoConformidad != this._originalData.IdNoConformidad);
			hasDataChanged = hasDataChanged || (this.entityData.NoConformidad != this._originalData.NoConformidad);
			hasDataChanged = hasDataChanged || (this.entityData.IdFamiliaNC != this._originalData.IdFamiliaNC);
			hasDataChanged = hasDataChanged || (this.entityData.Observaciones != this._originalData.Observaciones);
			hasDataChanged = hasDataChanged || (this.entityData.IdSubFamiliaNC != this._originalData.IdSubFamiliaNC);
			hasDataChanged = hasDataChanged || (this.entityData.IdIndicadorNC != this._originalData.IdIndicadorNC);
			hasDataChanged = hasDataChanged || (this.entityData.IdIndicadorNCProveedor != this._originalData.IdIndicadorNCProveedor);
			hasDataChanged = hasDataChanged || (this.entityData.IdIndicadorNCInternas != this._originalData.IdIndicadorNCInternas);
			return hasDataChanged;
		}

		/// <summary>
		/// Called to retrieve the original object with the original values.
		/// </summary>
		/// <returns>Original object.</returns>
		public NoConformidad GetOriginalEntity()
		{
			// With a snapshot, the result is rebuilt through CreateNoConformidad, so it is in
			// state Added and has no parents or child lists. Without one, it returns a full copy
			// of the current entity.
			if(this._originalData != null)
				return CreateNoConformidad(this._originalData.IdNoConformidad, this._originalData.NoConformidad, this._originalData.IdFamiliaNC, this._originalData.Observaciones, this._originalData.IdSubFamiliaNC, this._originalData.IdIndicadorNC, this._originalData.IdIndicadorNCProveedor, this._originalData.IdIndicadorNCInternas);
			else
				return this.Clone() as NoConformidad;
		}

		#endregion //NoConformidadEntityData

		#region class Helper Methods

		/// <summary>
		/// Compares this NoConformidad object to another object.
		/// </summary>
		/// <param name="Object1">NoConformidad Object</param>
		/// <returns>Returns a boolean if both the objects are equal</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are unequal; any NoConformidadBase is compared
			// column by column, so two distinct instances with the same values are equal.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is NoConformidadBase ) 
				return NoConformidadBase.ValueEquals(this, (Obvobex.Altrix.Model.NoConformidadBase)Object1);
			return false;
		}

		/// <summary>
		/// Calculates a hashcode for the current NoConformidad.
		/// </summary>
		/// <returns>
		/// The hashcode calculated
		/// </returns>
		/// <remarks>
		/// The hashcode is calculated using all the fields
		/// of the table.
		/// </remarks>
		public override int GetHashCode()
		{
			// XORs the hash of the id with the hashes of the seven string columns, a null string
			// hashing like an empty one. The hash is built from mutable columns, so it changes
			// whenever a column changes.
			return IdNoConformidad.GetHashCode() ^ ((NoConformidad == null ? string.Empty : NoConformidad.ToString())).GetHashCode() ^ ((IdFamiliaNC == null ? string.Empty : IdFamiliaNC.ToString())).GetHashCode() ^ ((Observaciones == null ? string.Empty : Observaciones.ToString())).GetHashCode() ^ ((IdSubFamiliaNC == null ? string.Empty : IdSubFamiliaNC.ToString())).GetHashCode() ^ ((IdIndicadorNC == null ? string.Empty : IdIndicadorNC.ToString())).GetHashCode() ^ ((IdIndicadorNCProveedor == null ? string.Empty : IdIndicadorNCProveedor.ToString())).GetHashCode() ^ ((IdIndicadorNCInternas == null ? string.Empty : IdIndicadorNCInternas.ToString())).GetHashCode() ;
		}

		/// <summary>
		/// Compares one NoConformidad object to another.
		/// </summary>
		/// <param name="toObject">NoConformidad Object</param>
		/// <returns>Returns a boolean if both the objects are equal</returns>
		public virtual bool Equals(NoConformidadBase toObject)
		{
			// Null is unequal; otherwise the same column-by-column comparison as the object
			// overload.
			if ( toObject == null ) return false;
			return Obvobex.Altrix.Model.NoConformidadBase.ValueEquals(this, (Obvobex.Altrix.Model.NoConformidadBase)toObject);
		}

		/// <summary>
		/// Compares two objects.
		/// </summary>
		/// <param name="Object1">NoConformidad Object</param>
		/// <param name="Object2">NoConformidad Object</param>
		/// <returns>
		/// Returns an bool indicating if the objects are equivalent.
		/// </returns>
		/// <remarks>
		/// This is a member wise comparison, that checks if all the properties
		/// of the two NoConformidad objects are equal.
		/// </remarks>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		public static bool ValueEquals(NoConformidadBase Object1, NoConformidadBase Object2)
		{
			// Two nulls are equal and one null is not, before any property is read.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
			
			// A flag is used instead of an early return, so all eight columns are compared every
			// time.
			bool equal = true;
			// IdNoConformidad
			if (! (Object1.IdNoConformidad == Object2.IdNoConformidad) )
				equal = false;
			
			// NoConformidad
			if (Object1.NoConformidad != Object2.NoConformidad)
				equal = false;
			
			// IdFamiliaNC
			if ((Object1.IdFamiliaNC != null) && (Object2.IdFamiliaNC != null))
			{
				if (Object1.IdFamiliaNC != Object2.IdFamiliaNC)
					equal = false;
			}
			else if ((Object1.IdFamiliaNC == null) ^ (Object2.IdFamiliaNC == null))
			{
				equal = false;
			}
			
			// Observaciones
			if ((Object1.Observaciones != null) && (Object2.Observaciones != null))
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				equal = false;
			}
			
			// IdSubFamiliaNC
			if ((Object1.IdSubFamiliaNC != null) && (Object2.IdSubFamiliaNC != null))
			{
				if (Object1.IdSubFamiliaNC != Object2.IdSubFamiliaNC)
					equal = false;
			}
			else if ((Object1.IdSubFamiliaNC == null) ^ (Object2.IdSubFamiliaNC == null))
			{
				equal = false;
			}
			
			// IdIndicadorNC
			if ((Object1.IdIndicadorNC != null) && (Object2.IdIndicadorNC != null))
			{
				if (Object1.IdIndicadorNC != Object2.IdIndicadorNC)
					equal = false;
			}
			else if ((Object1.IdIndicadorNC == null) ^ (Object2.IdIndicadorNC == null))
			{
				equal = false;
			}
			
			// IdIndicadorNCProveedor
			if ((Object1.IdIndicadorNCProveedor != null) && (Object2.IdIndicadorNCProveedor != null))
			{
				if (Object1.IdIndicadorNCProveedor != Object2.IdIndicadorNCProveedor)
					equal = false;
			}
			else if ((Object1.IdIndicadorNCProveedor == null) ^ (Object2.IdIndicadorNCProveedor == null))
			{
				equal = false;
			}
			
			// IdIndicadorNCInternas
			if ((Object1.IdIndicadorNCInternas != null) && (Object2.IdIndicadorNCInternas != null))
			{
				if (Object1.IdIndicadorNCInternas != Object2.IdIndicadorNCInternas)
					equal = false;
			}
			else if ((Object1.IdIndicadorNCInternas == null) ^ (Object2.IdIndicadorNCInternas == null))
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion //NoConformidadEntityData class helper methods
		#endregion //Data Properties and Methods
		#region IDisposable members
		/// <summary>
		/// Raised by Dispose(true) below.
		/// </summary>
		[field: NonSerialized] public event EventHandler Disposed;
		private ISite _site = null;
		#region Site
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion//Site
		/// <summary>
		/// Disposed Pattern
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is cleared first, so a disposed entity no longer notifies it of
			// changes; SuppressFinalize follows the standard dispose pattern.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing is done, so Disposed is raised only from the public
			// Dispose.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion//IDispose members

		#endregion //NoConformidadBase members
	
		#region IEntityId Members
		[XmlIgnore]
		public virtual NoConformidadKey EntityId
		{
			get
			{
				// Created on demand from this entity, so reading EntityId never returns null.
				if ( this._entityId == null )
				{
					this._entityId = new NoConformidadKey(this);
				}
				return this._entityId;
			}
			set 
			{
				// An assigned key is pointed back at this entity; assigning null makes the next
				// read build a fresh key.
				if ( value != null )
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in the data holder, so replacing entityData also replaces the state.
			get { return this.entityData.EntityState; } 
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Returns the key that corresponds to this patricular NoConformidad instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		get 
		{ 
			// Built once and cached, e.g. id 42 gives "NoConformidad|42"; later changes to
			// IdNoConformidad do not update it, and assigning null is ignored.
			if( entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("NoConformidad").Append("|").Append( this.IdNoConformidad.ToString() ).ToString();
			return entityTrackingKey;
		}
		set
		{ if( value != null )entityTrackingKey = value; }
	}
		#endregion	//IEntity Members

		#region  ToString Methods
			public override string ToString()
			{
				// Placeholder 9 is the runtime type and 8 a newline, so each column goes on its
				// own line after "- ", with null columns shown empty. Invariant culture fixes how
				// the id is formatted.
				return String.Format(CultureInfo.InvariantCulture, 
@"{9}{8}- IdNoConformidad: {0}{8}- NoConformidad: {1}{8}- IdFamiliaNC: {2}{8}- Observaciones: {3}{8}- IdSubFamiliaNC: {4}{8}- IdIndicadorNC: {5}{8}- IdIndicadorNCProveedor: {6}{8}- IdIndicadorNCInternas: {7}{8}", IdNoConformidad, this.NoConformidad, (IdFamiliaNC == null ? string.Empty : IdFamiliaNC.ToString()), (Observaciones == null ? string.Empty : Observaciones.ToString()), (IdSubFamiliaNC == null ? string.Empty : IdSubFamiliaNC.ToString()), (IdIndicadorNC == null ? string.Empty : IdIndicadorNC.ToString()), (IdIndicadorNCProveedor == null ? string.Empty : IdIndicadorNCProveedor.ToString()), (IdIndicadorNCInternas == null ? string.Empty : IdIndicadorNCInternas.ToString()), Environment.NewLine, this.GetType());
			}
		#endregion
		#region OnColumnChanging
		public virtual void OnColumnChanging(NoConformidadColumn column)
		{
			// These overloads pass null as the value to the handlers.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(NoConformidadColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(NoConformidadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local so the null check and the call see the same
				// list of subscribers.
				NoConformidadEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new NoConformidadEventArgs(column, value));
				}
			}
		}			
		
		public virtual void OnColumnChanged(NoConformidadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				NoConformidadEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new NoConformidadEventArgs(column, value));
				}
				// Inside the suppression check, so a suppressed change neither raises
				// ColumnChanged nor notifies the parent collection.
				OnEntityChanged();
			}
		}
		#endregion
	
		#region Properties
		[Browsable(false)]
		public NoConformidadBase.NoConformidadEntityData OriginalData
		{
			// Returns the snapshot itself, not a copy, so changing it changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
		#endregion

		#region IEntity Members

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion
	}
	#region NoConformidadColumn Enum
	
	/// <summary>
	/// Enumerate the NoConformidad columns.
	/// </summary>
	/// <remarks>
	/// This enumeration is used whenever there is a need to reference a column by name. 
	/// </remarks>
	public enum NoConformidadColumn
	{
		/// <summary>
		/// IdNoConformidad : 
		/// </summary>
		IdNoConformidad,
		/// <summary>
		/// NoConformidad : 
		/// </summary>
		NoConformidad,
		/// <summary>
		/// IdFamiliaNC : 
		/// </summary>
		IdFamiliaNC,
		/// <summary>
		/// Observaciones : 
		/// </summary>
		Observaciones,
		/// <summary>
		/// IdSubFamiliaNC : 
		/// </summary>
		IdSubFamiliaNC,
		/// <summary>
		/// IdIndicadorNC : 
		/// </summary>
		IdIndicadorNC,
		/// <summary>
		/// IdIndicadorNCProveedor : 
		/// </summary>
		IdIndicadorNCProveedor,
		/// <summary>
		/// IdIndicadorNCInternas : 
		/// </summary>
		IdIndicadorNCInternas
	}//End NoConformidadColumn Enum

	#endregion
}
