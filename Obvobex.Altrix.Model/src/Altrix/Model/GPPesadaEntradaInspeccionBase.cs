using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'GPPesadaEntradaInspeccion' table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPPesadaEntradaInspeccionBase: EntityBase, IGPPesadaEntradaInspeccion, IEntityId<GPPesadaEntradaInspeccionKey>
	{		
		#region Variable Declarations

		private GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData entityData;
		private GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData _originalData;
		private GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent collection is not serialized, so after deserialization this is null until it
		/// is set again. The notifications that depend on it stop until then.
		/// </summary>
		[NonSerialized] private TList<GPPesadaEntradaInspeccion> parentCollection;
		
		private bool inTxn = false;
		
		#endregion
		
		#region Events code
		
		/// <summary>
		/// The AddValidationRules delegate lets you define
		/// custom validation rules to be added to the existing
		/// business rules.
		/// 
		/// <code>
		/// C#
		///  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		///  public static void AddGPPesadaEntradaInspeccionAfterAddValidationRulesHandler(IGPPesadaEntradaInspeccion entity, System.EventArgs e)
		///  {
		///    entity.ValidationRules.AddRule(CustomRule.DoCustomStuff, "IdSeccion");
		///  }
		/// 
		///  static GPPesadaEntradaInspeccionBase()
		///  {
		///    GPPesadaEntradaInspeccion.AfterAddValidationRules +=
		///      new EntityEventHandler(AddGPPesadaEntradaInspeccionAfterAddValidationRulesHandler);
		///  }
		/// </code>
		/// 
		/// - or - 
		/// 
		/// <code>
		/// [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		/// public static void AddMyColumnRule(IGPPesadaEntradaInspeccion entity, System.EventArgs e)
		/// {
		///		entity.ValidationRules.AddRule(MyCustomRule.DoSomething, "GPPesadaEntradaInspeccionColumn");
		/// }
		/// 
		/// GPPesadaEntradaInspeccion.AfterAddValidationRules += new EntityEventHandler(AddMyColumnRule);
		/// </code>
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a property value is changed.
		/// Provides detail for the column being changed and the value
		/// before it was changed.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaEntradaInspeccionEventHandler ColumnChanging;

		/// <summary>
		/// Fires immediately after a property value is changed.
		/// Provides detail to tell whether or not anything was actually
		/// changed.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaEntradaInspeccionEventHandler ColumnChanged;
		#endregion		
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="GPPesadaEntradaInspeccionBase"/> instance.
		/// </summary>
		public GPPesadaEntradaInspeccionBase()
		{ 
			// There is no backup until BeginEdit, and no baseline until AcceptChanges.
			entityData = new GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData();
			backupData = null;
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="IGPPesadaEntradaInspeccion"/> class.
		/// </summary>
		public GPPesadaEntradaInspeccionBase(System.Int64 _idSysPesada, System.Nullable<System.Boolean> _ausenciaInsectos, System.Nullable<System.Boolean> _ausenciaOlores, System.Nullable<System.Boolean> _ausenciaSemillas, System.Nullable<System.Boolean> _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Nullable<System.Boolean> _vehiculoLimpio, System.Nullable<System.Boolean> _toldoCajaHermetico, System.Nullable<System.Boolean> _ausenciaHumedades)
		{
			entityData = new GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData();
			backupData = null;

			// The values are assigned through the setters, so the key follows IdSysPesada. The
			// state stays Added, because the setters move only Unchanged to Changed.
			this.IdSysPesada = _idSysPesada;
			this.AusenciaInsectos = _ausenciaInsectos;
			this.AusenciaOlores = _ausenciaOlores;
			this.AusenciaSemillas = _ausenciaSemillas;
			this.OtrasAnomalias = _otrasAnomalias;
			this.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
			this.VehiculoLimpio = _vehiculoLimpio;
			this.ToldoCajaHermetico = _toldoCajaHermetico;
			this.AusenciaHumedades = _ausenciaHumedades;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IGPPesadaEntradaInspeccion"/> class.
		/// </summary>
		public static GPPesadaEntradaInspeccion CreateGPPesadaEntradaInspeccion(System.Int64 _idSysPesada, System.Nullable<System.Boolean> _ausenciaInsectos, System.Nullable<System.Boolean> _ausenciaOlores, System.Nullable<System.Boolean> _ausenciaSemillas, System.Nullable<System.Boolean> _otrasAnomalias, System.String _otrasAnomaliasDescripcion, System.Nullable<System.Boolean> _vehiculoLimpio, System.Nullable<System.Boolean> _toldoCajaHermetico, System.Nullable<System.Boolean> _ausenciaHumedades)
		{
			// The new entity goes through the public setters, so changing events fire for each
			// column that differs from its default. Its state stays Added.
			GPPesadaEntradaInspeccion newGPPesadaEntradaInspeccion = new GPPesadaEntradaInspeccion();
		
			newGPPesadaEntradaInspeccion.IdSysPesada = _idSysPesada;
			newGPPesadaEntradaInspeccion.AusenciaInsectos = _ausenciaInsectos;
			newGPPesadaEntradaInspeccion.AusenciaOlores = _ausenciaOlores;
			newGPPesadaEntradaInspeccion.AusenciaSemillas = _ausenciaSemillas;
			newGPPesadaEntradaInspeccion.OtrasAnomalias = _otrasAnomalias;
			newGPPesadaEntradaInspeccion.OtrasAnomaliasDescripcion = _otrasAnomaliasDescripcion;
			newGPPesadaEntradaInspeccion.VehiculoLimpio = _vehiculoLimpio;
			newGPPesadaEntradaInspeccion.ToldoCajaHermetico = _toldoCajaHermetico;
			newGPPesadaEntradaInspeccion.AusenciaHumedades = _ausenciaHumedades;
			
			return newGPPesadaEntradaInspeccion;
		}
		#endregion
		
		#region Properties	

		#region IdSysPesada

		[Description("")]		
		[Bindable(true)]
		public virtual System.Int64 IdSysPesada
		{
			get
			{
				return entityData.IdSysPesada; 
			}
			
			set
			{
				// When the value is equal, the setter returns before any event fires or the state
				// changes. For the nullable columns, null compared with null counts as equal here.
				if (entityData.IdSysPesada == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.IdSysPesada, entityData.IdSysPesada);
				entityData.IdSysPesada = value;
				// The key object is kept in step with the id, so EntityId always reflects the
				// current IdSysPesada rather than the value it held when the key was first
				// created.
				this.EntityId.IdSysPesada = value;
				
				// Only Unchanged is moved to Changed. An Added entity stays Added, so a row not
				// yet inserted is never recorded as an update, and Deleted is left as is.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.IdSysPesada, entityData.IdSysPesada);
				OnPropertyChanged("IdSysPesada");
			}
		}
		
        /// <summary>
        /// Gets the IdSysPesada original value.
		/// </summary>
		[Browsable(false)]		
		public virtual System.Int64 OriginalIdSysPesada
		{
			get { return entityData.OriginalIdSysPesada; }
			set { entityData.OriginalIdSysPesada = value; }
		}

		#endregion
		
		#region AusenciaInsectos

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> AusenciaInsectos
		{
			get
			{
				return entityData.AusenciaInsectos; 
			}
			
			set
			{
				if (entityData.AusenciaInsectos == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.AusenciaInsectos, entityData.AusenciaInsectos);
				entityData.AusenciaInsectos = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.AusenciaInsectos, entityData.AusenciaInsectos);
				OnPropertyChanged("AusenciaInsectos");
			}		
		}

		#endregion
		
		#region AusenciaOlores

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> AusenciaOlores
		{
			get
			{
				return entityData.AusenciaOlores; 
			}
			
			set
			{
				if (entityData.AusenciaOlores == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.AusenciaOlores, entityData.AusenciaOlores);
				entityData.AusenciaOlores = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.AusenciaOlores, entityData.AusenciaOlores);
				OnPropertyChanged("AusenciaOlores");
			}		
		}

		#endregion
		
		#region AusenciaSemillas

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> AusenciaSemillas
		{
			get
			{
				return entityData.AusenciaSemillas; 
			}
			
			set
			{
				if (entityData.AusenciaSemillas == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.AusenciaSemillas, entityData.AusenciaSemillas);
				entityData.AusenciaSemillas = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.AusenciaSemillas, entityData.AusenciaSemillas);
				OnPropertyChanged("AusenciaSemillas");
			}		
		}

		#endregion
		
		#region OtrasAnomalias

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> OtrasAnomalias
		{
			get
			{
				return entityData.OtrasAnomalias; 
			}
			
			set
			{
				if (entityData.OtrasAnomalias == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.OtrasAnomalias, entityData.OtrasAnomalias);
				entityData.OtrasAnomalias = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.OtrasAnomalias, entityData.OtrasAnomalias);
				OnPropertyChanged("OtrasAnomalias");
			}		
		}

		#endregion
		
		#region OtrasAnomaliasDescripcion

		[Description("")]		
		[Bindable(true)]
		public virtual System.String OtrasAnomaliasDescripcion
		{
			get
			{
				return entityData.OtrasAnomaliasDescripcion; 
			}
			
			set
			{
				if (entityData.OtrasAnomaliasDescripcion == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.OtrasAnomaliasDescripcion, entityData.OtrasAnomaliasDescripcion);
				entityData.OtrasAnomaliasDescripcion = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.OtrasAnomaliasDescripcion, entityData.OtrasAnomaliasDescripcion);
				OnPropertyChanged("OtrasAnomaliasDescripcion");
			}		
		}

		#endregion
		
		#region VehiculoLimpio

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> VehiculoLimpio
		{
			get
			{
				return entityData.VehiculoLimpio; 
			}
			
			set
			{
				if (entityData.VehiculoLimpio == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.VehiculoLimpio, entityData.VehiculoLimpio);
				entityData.VehiculoLimpio = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.VehiculoLimpio, entityData.VehiculoLimpio);
				OnPropertyChanged("VehiculoLimpio");
			}		
		}

		#endregion
		
		#region ToldoCajaHermetico

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> ToldoCajaHermetico
		{
			get
			{
				return entityData.ToldoCajaHermetico; 
			}
			
			set
			{
				if (entityData.ToldoCajaHermetico == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.ToldoCajaHermetico, entityData.ToldoCajaHermetico);
				entityData.ToldoCajaHermetico = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.ToldoCajaHermetico, entityData.ToldoCajaHermetico);
				OnPropertyChanged("ToldoCajaHermetico");
			}		
		}

		#endregion
		
		#region AusenciaHumedades

		[Description("")]		
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> AusenciaHumedades
		{
			get
			{
				return entityData.AusenciaHumedades; 
			}
			
			set
			{
				if (entityData.AusenciaHumedades == value)
					return;
					
				OnColumnChanging(GPPesadaEntradaInspeccionColumn.AusenciaHumedades, entityData.AusenciaHumedades);
				entityData.AusenciaHumedades = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(GPPesadaEntradaInspeccionColumn.AusenciaHumedades, entityData.AusenciaHumedades);
				OnPropertyChanged("AusenciaHumedades");
			}		
		}

		#endregion
		
		#endregion
		
		#region Source Based Code
		
		/// <summary>
		/// Add validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "GPPesadaEntradaInspeccion"; }
		}
		
		/// <summary>
		/// Gets an array of all the columns defined in the underlying table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdSysPesada", "AusenciaInsectos", "AusenciaOlores", "AusenciaSemillas", "OtrasAnomalias", "OtrasAnomaliasDescripcion", "VehiculoLimpio", "ToldoCajaHermetico", "AusenciaHumedades"};
			}
		}
		
		#endregion
		
		#region Cancel Related Code
		///  <summary>
		///  This event is fired when GPPesadaEntradaInspeccion.CancelChanges is called.
		///  </summary>
		[field: NonSerialized]
		public event GPPesadaEntradaInspeccionBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Executes the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, CancelAddNew subscribers are not called.
			if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// IEditableObject.BeginEdit implementation
		/// </summary>
		void IEditableObject.BeginEdit()
		{	
			// A nested BeginEdit is ignored, so the backup always holds the values from the first
			// BeginEdit of the current edit, not from an inner call.
			if (!inTxn)
			{	
				this.backupData = entityData.Clone() as GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// IEditableObject.CancelEdit implementation
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The data object itself is swapped for the backup, so EntityState is also rolled
				// back to what it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
			
				// A row that a binding list added and that is cancelled before its first EndEdit
				// is removed from its collection entirely, rather than kept with rolled-back
				// values.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as GPPesadaEntradaInspeccion);
				}
			}
		}
		
		/// <summary>
		/// IEditableObject.EndEdit implementation
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// A row added through binding and then edited becomes Added at its first
					// committed edit. An existing Unchanged row becomes Changed instead.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// bindingIsNew is cleared even when nothing was dirty, so a later CancelEdit no
				// longer removes the row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}

		}

		#endregion
		
		#region Parent Collection related code
		
		/// <summary>
		/// Gets the parent collection. Useful for scenarios
		/// where you need access to the entire collection from
		/// an individual entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			
			set
			{
				// A value that is not a TList of this entity type is stored as null rather than
				// rejected.
				this.parentCollection = value as TList<GPPesadaEntradaInspeccion>;
			}
		}
		
		/// <summary>
		/// Notifies the parent collection that the item has changed.
		/// </summary>
		private void OnEntityChanged()
		{	
			if (SuppressEntityEvents) return;
			// While an edit is open, the collection is not told about each column change. That
			// notice is held back until no edit is in progress.
			if (!this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPPesadaEntradaInspeccion);
			}
		}
		
		#endregion
		
		#region Copy methods
		
		/// <summary>
		/// Create a deep copy of this instance.
		/// </summary>
		protected virtual GPPesadaEntradaInspeccion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPPesadaEntradaInspeccion copy = new GPPesadaEntradaInspeccion();
			// The source is registered before any field is copied. A cycle that reaches this
			// entity again will then find the same copy instead of making another.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled in. This keeps the setters below from
			// raising ColumnChanging, ColumnChanged or collection notices on the copy.
			copy.SuppressEntityEvents = true;
			
			
			copy.IdSysPesada = this.IdSysPesada;			
			// This is set after IdSysPesada, so the copied original id is the source's own value
			// and is not touched by the IdSysPesada setter.
			copy.OriginalIdSysPesada = this.OriginalIdSysPesada;
			copy.AusenciaInsectos = this.AusenciaInsectos;
			copy.AusenciaOlores = this.AusenciaOlores;
			copy.AusenciaSemillas = this.AusenciaSemillas;
			copy.OtrasAnomalias = this.OtrasAnomalias;
			copy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
			copy.VehiculoLimpio = this.VehiculoLimpio;
			copy.ToldoCajaHermetico = this.ToldoCajaHermetico;
			copy.AusenciaHumedades = this.AusenciaHumedades;
			
			// Custom fields are copied by key name through SetPropertyValue, after the fixed
			// columns.
			foreach ( DictionaryEntry entry in this.CustomFields )
                copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// The state is copied last. It overrides whatever the setters left on the new copy,
			// which starts as Added, so the copy ends in the same state as the source.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete, so subscribers attached
			// later see normal behaviour.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a deep copy of this instance.
		/// </summary>
		public virtual GPPesadaEntradaInspeccion Copy()
		{
			// This is the same as Copy(null). A new copy dictionary is made for each call, so
			// separate calls never share copies.
			return this.Copy(null);
		}

		/// <summary>
		/// Create a deep copy of this instance.
		/// </summary>
		public object Clone()
		{			
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a deep copy of this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a deep copy of an object, provided it supports ICloneable
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null rather than throwing.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			// Anything that does not implement ICloneable throws here instead of being returned as
			// a shared reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of an object if it supports ICloneableEx. Otherwise,
		/// if it supports ICloneable, then use that instead. 
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is preferred because it passes on the dictionary of copies already
			// made, so shared or cyclic references stay shared in the result. Plain ICloneable
			// starts a fresh copy.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Create a deep copy of this instance.
		/// This method uses reflection to clone this instance.
		/// </summary>
		public virtual GPPesadaEntradaInspeccion DeepCopy()
		{			
			// Unlike Copy, this goes through EntityHelper.Clone rather than the field-by-field
			// copy above.
			return (GPPesadaEntradaInspeccion)EntityHelper.Clone(this as GPPesadaEntradaInspeccion);
		}
		
		#endregion
		
		#region Change Tracking 

		/// <summary>
		/// Cancel all changes to this instance since the last AcceptChanges call.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open IEditableObject edit is rolled back first, so the restore below is not
			// undone by a backup still pending.
			obj.CancelEdit();
			
			this.entityData = null;
			if( this._originalData != null )
			{
				// A clone is used, so edits after cancelling do not alter the snapshot. A later
				// cancel can therefore restore the same values again.
				this.entityData = this._originalData.Clone() as GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData;
			}
			else
			{
				// With no snapshot, which means AcceptChanges has not run, cancelling resets every
				// column to its default. IdSysPesada becomes 0, the flags and description become
				// null, and the state becomes Added.
				this.entityData = new GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData();
			}
		}
		
		/// <summary>
		/// Accept all current changes to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone of the current data becomes the new baseline for IsPropertyChanged,
			// HasDataChanged, GetOriginalEntity and CancelChanges. Later edits do not reach into
			// it.
			this._originalData = this.entityData.Clone() as GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData;
		}

        /// <summary>
        /// Determines whether the specific property has changed.
        /// </summary>
        /// <param name="column">column to check</param>
		public bool IsPropertyChanged(GPPesadaEntradaInspeccionColumn column)
		{
            if (_originalData == null)
                return true;
            switch (column)
            {
                case GPPesadaEntradaInspeccionColumn.IdSysPesada:
                    // IsPropertyChanged compares the current data against the baseline taken by
                    // the last AcceptChanges. Columns not listed report no change.
                    return !entityData.IdSysPesada.Equals(_originalData.IdSysPesada);	
                case GPPesadaEntradaInspeccionColumn.AusenciaInsectos:
                    return !(entityData.AusenciaInsectos == _originalData.AusenciaInsectos); 
                case GPPesadaEntradaInspeccionColumn.AusenciaOlores:
                    return !(entityData.AusenciaOlores == _originalData.AusenciaOlores); 
                case GPPesadaEntradaInspeccionColumn.AusenciaSemillas:
                    return !(entityData.AusenciaSemillas == _originalData.AusenciaSemillas); 
                case GPPesadaEntradaInspeccionColumn.OtrasAnomalias:
                    return !(entityData.OtrasAnomalias == _originalData.OtrasAnomalias); 
                case GPPesadaEntradaInspeccionColumn.OtrasAnomaliasDescripcion:
                    return !(entityData.OtrasAnomaliasDescripcion == _originalData.OtrasAnomaliasDescripcion); 
                case GPPesadaEntradaInspeccionColumn.VehiculoLimpio:
                    return !(entityData.VehiculoLimpio == _originalData.VehiculoLimpio); 
                case GPPesadaEntradaInspeccionColumn.ToldoCajaHermetico:
                    return !(entityData.ToldoCajaHermetico == _originalData.ToldoCajaHermetico); 
                case GPPesadaEntradaInspeccionColumn.AusenciaHumedades:
                    return !(entityData.AusenciaHumedades == _originalData.AusenciaHumedades); 
                default:
                    return false;
            }
		}
      
        /// <summary>
        /// Determines whether the data has changed.
        /// </summary>
        public bool HasDataChanged()
        {
            bool result = false;
			if (_originalData == null)
				return true;
            // HasDataChanged is true when any column differs from the last AcceptChanges baseline.
            // For the nullable flags, null against a value counts as a change.
            result = result || !entityData.IdSysPesada.Equals(_originalData.IdSysPesada); 
			result = result || !(entityData.AusenciaInsectos == _originalData.AusenciaInsectos); 
			result = result || !(entityData.AusenciaOlores == _originalData.AusenciaOlores); 
			result = result || !(entityData.AusenciaSemillas == _originalData.AusenciaSemillas); 
			result = result || !(entityData.OtrasAnomalias == _originalData.OtrasAnomalias); 
			result = result || !(entityData.OtrasAnomaliasDescripcion == _originalData.OtrasAnomaliasDescripcion); 
			result = result || !(entityData.VehiculoLimpio == _originalData.VehiculoLimpio); 
			result = result || !(entityData.ToldoCajaHermetico == _originalData.ToldoCajaHermetico); 
			result = result || !(entityData.AusenciaHumedades == _originalData.AusenciaHumedades);
            return result;
        }
		
		/// <summary>
		/// Created an object that is the copy of the current instance.
		/// </summary>
		public GPPesadaEntradaInspeccion GetOriginalEntity()
		{			
			// With a baseline, a new entity is built from the baseline values. Because it goes
			// through CreateGPPesadaEntradaInspeccion, its state is Added, not the state the
			// baseline held.
			if ( this._originalData != null )
				return GPPesadaEntradaInspeccionBase.CreateGPPesadaEntradaInspeccion(
			
				this._originalData.IdSysPesada,
				this._originalData.AusenciaInsectos,
				this._originalData.AusenciaOlores,
				this._originalData.AusenciaSemillas,
				this._originalData.OtrasAnomalias,
				this._originalData.OtrasAnomaliasDescripcion,
				this._originalData.VehiculoLimpio,
				this._originalData.ToldoCajaHermetico,
				this._originalData.AusenciaHumedades				);
			
				// With no baseline, the current values are returned as a copy, so the result is
				// never null.
				return (GPPesadaEntradaInspeccion)this.Clone();
		}
		
		#endregion
		
		#region equal overloads

		/// <summary>
		///  Determines whether the specified System.Object is equal to the current instance.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as unequal. Only
			// GPPesadaEntradaInspeccionBase instances are compared, by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPPesadaEntradaInspeccionBase)
				return GPPesadaEntradaInspeccionBase.ValueEquals(this, (GPPesadaEntradaInspeccionBase)Object1);			
			
			return false;
		}

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        public override int GetHashCode()
        {
			// The hash is an XOR of each column's hash, and a null column hashes as the empty
			// string. Equal columns therefore cancel out: AusenciaInsectos and AusenciaOlores both
			// True XOR to zero. As a result, many different rows share a hash.
			return this.IdSysPesada.GetHashCode() ^ 
					((!this.AusenciaInsectos.HasValue ? string.Empty : this.AusenciaInsectos.ToString()).GetHashCode()) ^ 
					((!this.AusenciaOlores.HasValue ? string.Empty : this.AusenciaOlores.ToString()).GetHashCode()) ^ 
					((!this.AusenciaSemillas.HasValue ? string.Empty : this.AusenciaSemillas.ToString()).GetHashCode()) ^ 
					((!this.OtrasAnomalias.HasValue ? string.Empty : this.OtrasAnomalias.ToString()).GetHashCode()) ^ 
					((this.OtrasAnomaliasDescripcion == null ? string.Empty : this.OtrasAnomaliasDescripcion.ToString()).GetHashCode()) ^ 
					((!this.VehiculoLimpio.HasValue ? string.Empty : this.VehiculoLimpio.ToString()).GetHashCode()) ^ 
					((!this.ToldoCajaHermetico.HasValue ? string.Empty : this.ToldoCajaHermetico.ToString()).GetHashCode()) ^ 
					((!this.AusenciaHumedades.HasValue ? string.Empty : this.AusenciaHumedades.ToString()).GetHashCode());
        }

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current instance.
		/// </summary>
		public virtual bool Equals(GPPesadaEntradaInspeccionBase toObject)
		{
			if (toObject == null) return false;
			return GPPesadaEntradaInspeccionBase.ValueEquals(this, toObject);

		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2">An object to compare with this instance.</param>
		public static bool ValueEquals(GPPesadaEntradaInspeccionBase Object1, GPPesadaEntradaInspeccionBase Object2)
		{
			// Two null references are equal, and one null reference against a non-null one is not.
			if (Object1 == null && Object2 == null) return true;		
			if ((Object1 == null && Object2 != null) || Object2 == null && Object1 != null) return false;
			
			// Every column is checked without stopping at the first difference. The result is the
			// same as stopping early, only slower.
			bool equal = true;
			
			if( !Object1.IdSysPesada.Equals(Object2.IdSysPesada) )
				equal = false;
				
			// For each nullable flag, both null is equal, exactly one null is unequal, and
			// otherwise the values are compared.
			if (Object1.AusenciaInsectos.HasValue && Object2.AusenciaInsectos.HasValue)
			{
				if (!(Object1.AusenciaInsectos == Object2.AusenciaInsectos))
					equal = false;
			}
			else if ((!Object1.AusenciaInsectos.HasValue && Object2.AusenciaInsectos.HasValue) || (Object1.AusenciaInsectos.HasValue && !Object2.AusenciaInsectos.HasValue))
			{
				equal = false;
			}
			
			if (Object1.AusenciaOlores.HasValue && Object2.AusenciaOlores.HasValue)
			{
				if (!(Object1.AusenciaOlores == Object2.AusenciaOlores))
					equal = false;
			}
			else if ((!Object1.AusenciaOlores.HasValue && Object2.AusenciaOlores.HasValue) || (Object1.AusenciaOlores.HasValue && !Object2.AusenciaOlores.HasValue))
			{
				equal = false;
			}
			
			if (Object1.AusenciaSemillas.HasValue && Object2.AusenciaSemillas.HasValue)
			{
				if (!(Object1.AusenciaSemillas == Object2.AusenciaSemillas))
					equal = false;
			}
			else if ((!Object1.AusenciaSemillas.HasValue && Object2.AusenciaSemillas.HasValue) || (Object1.AusenciaSemillas.HasValue && !Object2.AusenciaSemillas.HasValue))
			{
				equal = false;
			}
			
			if (Object1.OtrasAnomalias.HasValue && Object2.OtrasAnomalias.HasValue)
			{
				if (!(Object1.OtrasAnomalias == Object2.OtrasAnomalias))
					equal = false;
			}
			else if ((!Object1.OtrasAnomalias.HasValue && Object2.OtrasAnomalias.HasValue) || (Object1.OtrasAnomalias.HasValue && !Object2.OtrasAnomalias.HasValue))
			{
				equal = false;
			}
						
			// The description is compared with the string operator, so case and spaces matter.
			// Null and the empty string are not equal.
			if( Object1.OtrasAnomaliasDescripcion != null && Object2.OtrasAnomaliasDescripcion != null)
			{
				if (Object1.OtrasAnomaliasDescripcion != Object2.OtrasAnomaliasDescripcion)
					equal = false;
			}
			else if (Object1.OtrasAnomaliasDescripcion == null ^ Object2.OtrasAnomaliasDescripcion == null)
			{
				equal = false;
			}
						
			if (Object1.VehiculoLimpio.HasValue && Object2.VehiculoLimpio.HasValue)
			{
				if (!(Object1.VehiculoLimpio == Object2.VehiculoLimpio))
					equal = false;
			}
			else if ((!Object1.VehiculoLimpio.HasValue && Object2.VehiculoLimpio.HasValue) || (Object1.VehiculoLimpio.HasValue && !Object2.VehiculoLimpio.HasValue))
			{
				equal = false;
			}
			
			if (Object1.ToldoCajaHermetico.HasValue && Object2.ToldoCajaHermetico.HasValue)
			{
				if (!(Object1.ToldoCajaHermetico == Object2.ToldoCajaHermetico))
					equal = false;
			}
			else if ((!Object1.ToldoCajaHermetico.HasValue && Object2.ToldoCajaHermetico.HasValue) || (Object1.ToldoCajaHermetico.HasValue && !Object2.ToldoCajaHermetico.HasValue))
			{
				equal = false;
			}
			
			if (Object1.AusenciaHumedades.HasValue && Object2.AusenciaHumedades.HasValue)
			{
				if (!(Object1.AusenciaHumedades == Object2.AusenciaHumedades))
					equal = false;
			}
			else if ((!Object1.AusenciaHumedades.HasValue && Object2.AusenciaHumedades.HasValue) || (Object1.AusenciaHumedades.HasValue && !Object2.AusenciaHumedades.HasValue))
			{
				equal = false;
			}
            
			return equal;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Returns the <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.IComponent"/>.
		/// </summary>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		
		private System.ComponentModel.ISite _site = null;
		#endregion
	
		
		#region IDisposable Members
		
		/// <summary>
		/// Event to subscribe to so that you know when this object is being disposed of.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes of this instance and cleans up any resources it is using.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection is released before Disposed is raised, so handlers of that
			// event already see the entity detached.
			this.parentCollection = null;
			
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes of this instance and cleans up any resources it is using.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on the explicit dispose path.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Entity Members.
		
		/// <summary>
		/// Gets a value indicating whether this is a top-level entity or not.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		/// <summary>
		/// Gets a unique key that identifies this records data.
		/// </summary>
		[XmlIgnore]
		public virtual GPPesadaEntradaInspeccionKey EntityId
		{
			get				
			{
				// The key is created lazily on first read and bound to this entity. The
				// IdSysPesada setter reads it too, so it exists from the first id change.
				if (_entityId == null)
				{
					_entityId = new GPPesadaEntradaInspeccionKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity, so a key moved from another
					// entity no longer refers to that one.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}		
		private GPPesadaEntradaInspeccionKey _entityId;

		/// <summary>
		/// Gets or sets the entity data.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{ 
			// The state lives in the data object. Swapping entityData, as CancelEdit and
			// CancelChanges do, swaps the state with it.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the tracking key that identifies an entity
		/// in the tracking service.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once, on first read, from the IdSysPesada at that
				// moment. For example, id 42 gives "GPPesadaEntradaInspeccion|42". A later change
				// to IdSysPesada does not rebuild a key that was already read.
				if (this.entityTrackingKey == null) 
					this.entityTrackingKey = new StringBuilder("GPPesadaEntradaInspeccion")
						.Append("|").Append( IdSysPesada.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			
			set
			{
				// A null assignment is ignored, so the key can never be cleared back to null and
				// then rebuilt from the id.
				if (value != null) 
					this.entityTrackingKey = value;
			}
		}

		#endregion
		
		#region ToString Method
	
		/// <summary>
		/// See <see cref="M:Object.ToString()">Object.ToString</see>.
		/// </summary>
		public override string ToString()
		{
			// Placeholder {10} is the runtime type and goes first. {9} is the line break placed
			// after each column. Null columns print as empty text.
			return string.Format(CultureInfo.InvariantCulture, @"{10}{9}- IdSysPesada: {0}{9}- AusenciaInsectos: {1}{9}- AusenciaOlores: {2}{9}- AusenciaSemillas: {3}{9}- OtrasAnomalias: {4}{9}- OtrasAnomaliasDescripcion: {5}{9}- VehiculoLimpio: {6}{9}- ToldoCajaHermetico: {7}{9}- AusenciaHumedades: {8}{9}", this.IdSysPesada, !this.AusenciaInsectos.HasValue ? string.Empty : this.AusenciaInsectos.ToString(), !this.AusenciaOlores.HasValue ? string.Empty : this.AusenciaOlores.ToString(), !this.AusenciaSemillas.HasValue ? string.Empty : this.AusenciaSemillas.ToString(), !this.OtrasAnomalias.HasValue ? string.Empty : this.OtrasAnomalias.ToString(), this.OtrasAnomaliasDescripcion == null ? string.Empty : this.OtrasAnomaliasDescripcion.ToString(), !this.VehiculoLimpio.HasValue ? string.Empty : this.VehiculoLimpio.ToString(), !this.ToldoCajaHermetico.HasValue ? string.Empty : this.ToldoCajaHermetico.ToString(), !this.AusenciaHumedades.HasValue ? string.Empty : this.AusenciaHumedades.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion

		#region Events Methods
		
		/// <summary>
		/// Raised when the value of a column is changed.
		/// </summary>
		/// <param name="column">The GPPesadaEntradaInspeccionColumn whose value was changed.</param>
		public virtual void OnColumnChanging(GPPesadaEntradaInspeccionColumn column)
		{
			// No previous value is passed, so handlers receive null as the value for this
			// overload.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raised when the value of a column has changed.
		/// </summary>
		/// <param name="column">The GPPesadaEntradaInspeccionColumn whose value was changed.</param>
		public virtual void OnColumnChanged(GPPesadaEntradaInspeccionColumn column)
		{	
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when the value of a column is changed.
		/// </summary>
		/// <param name="column">The GPPesadaEntradaInspeccionColumn whose value was changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(GPPesadaEntradaInspeccionColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			// The delegate is read into a local first, so a subscriber removed on another thread
			// between the check and the call cannot cause a null call.
			GPPesadaEntradaInspeccionEventHandler handler = ColumnChanging;
			if (handler != null) 
			{
				handler(this, new GPPesadaEntradaInspeccionEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raised when the value of a column has changed.
		/// </summary>
		/// <param name="column">The GPPesadaEntradaInspeccionColumn whose value was changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(GPPesadaEntradaInspeccionColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			GPPesadaEntradaInspeccionEventHandler handler = ColumnChanged;
			
			if (handler != null) 
			{
				handler(this, new GPPesadaEntradaInspeccionEventArgs(column, value));
			}
			
			// The collection is notified only after the ColumnChanged handlers have run, and only
			// when events are not suppressed.
			OnEntityChanged();
		}
		
		#endregion
		#region EntityData Property
		
		/// <summary>
		/// The original entity data.
		/// </summary>
		[Browsable(false)]
		public GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData OriginalData
		{
			// This is null until AcceptChanges has run. Callers must allow for that.
			get{ return _originalData; }
		}
		
		#endregion
		
		/// <summary>
		/// Encapsulates the data for the IGPPesadaEntradaInspeccion object
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class GPPesadaEntradaInspeccionEntityData : ICloneable, ICloneableEx
		{		
			#region Private members

			/// <summary>
			/// New data starts as Added. This covers the fresh data made by the constructors and
			/// the blank data CancelChanges falls back to.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			#endregion			
			
			#region Protected members
			
			#region Authored
			public System.Int64 IdSysPesada;
			public System.Int64 OriginalIdSysPesada;
			public System.Nullable<System.Boolean> AusenciaInsectos = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaOlores = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaSemillas = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> OtrasAnomalias = default(System.Nullable<System.Boolean>);
			public System.String OtrasAnomaliasDescripcion = null;
			public System.Nullable<System.Boolean> VehiculoLimpio = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> ToldoCajaHermetico = default(System.Nullable<System.Boolean>);
			public System.Nullable<System.Boolean> AusenciaHumedades = default(System.Nullable<System.Boolean>);
			#endregion Authored
		
			#endregion			
		
			#region Public members
		
			/// <summary>
			/// Gets or sets the current EntityState.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{ return this.currentEntityState; }
				set{ this.currentEntityState = value; }
			}
						
			#region Clone Method
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{
				// All fields are value types or strings, so this field-by-field copy shares no
				// changeable state with the source.
				GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData copy = new GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData();
				
				copy.IdSysPesada = this.IdSysPesada;
				copy.OriginalIdSysPesada = this.OriginalIdSysPesada;
				copy.AusenciaInsectos = this.AusenciaInsectos;
				copy.AusenciaOlores = this.AusenciaOlores;
				copy.AusenciaSemillas = this.AusenciaSemillas;
				copy.OtrasAnomalias = this.OtrasAnomalias;
				copy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
				copy.VehiculoLimpio = this.VehiculoLimpio;
				copy.ToldoCajaHermetico = this.ToldoCajaHermetico;
				copy.AusenciaHumedades = this.AusenciaHumedades;
				copy.EntityState = this.EntityState;
	
				return copy;
			}
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData copy = new GPPesadaEntradaInspeccionBase.GPPesadaEntradaInspeccionEntityData();
				
				copy.IdSysPesada = this.IdSysPesada;
				copy.OriginalIdSysPesada = this.OriginalIdSysPesada;
				copy.AusenciaInsectos = this.AusenciaInsectos;
				copy.AusenciaOlores = this.AusenciaOlores;
				copy.AusenciaSemillas = this.AusenciaSemillas;
				copy.OtrasAnomalias = this.OtrasAnomalias;
				copy.OtrasAnomaliasDescripcion = this.OtrasAnomaliasDescripcion;
				copy.VehiculoLimpio = this.VehiculoLimpio;
				copy.ToldoCajaHermetico = this.ToldoCajaHermetico;
				copy.AusenciaHumedades = this.AusenciaHumedades;
				copy.EntityState = this.EntityState;
	
				return copy;
			}		
			#endregion

			#endregion
			
		} // End EntityData Class
		
		/// <summary>
		///  This event is fired when GPPesadaEntradaInspeccion.CancelChanges is called.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
    } // End Class (code-base class)
} // End Namespace
