/*
 * Defines the abstract base for one record keyed by Ejercicio, Mes, IdPais and IdArancelario,
 * which carries three weight, value and unit amounts each for imports and exports. It also defines
 * the record's event-args class and a comparer class. Every column lives in a nested
 * ImportacionAEATEntityData object, held in three slots: entityData holds the live values,
 * backupData holds a snapshot for an IEditableObject edit, and _originalData holds a snapshot
 * taken by AcceptChanges. A property setter raises ColumnChanging, writes the value, keeps
 * EntityId in step for key columns, moves Unchanged to Changed, and then raises ColumnChanged,
 * which tells the parent list about the change. Copy and Clone pass an existingCopies dictionary
 * through the object graph, so an object reached twice is copied once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Text;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'ImportacionAEAT' table
	///	</summary>
	/// <remarks>
	/// 
	///		/// The primary key(s) for this table/entity consist of the following fields:
	///		<para>
	///		Ejercicio, Mes, IdPais, IdArancelario		/// </para>
	///	</remarks>
	///	/// <seealso cref="Obvobex.Altrix.Model.ImportacionAEAT"/>
	///	/// <seealso cref="Obvobex.Altrix.Model.ImportacionAEATKey"/>
	[System.Serializable]
	[CLSCompliant(true)]
	public abstract class ImportacionAEATBase : EntityBase, Obvobex.Altrix.Model.IImportacionAEAT, IEntityId<Obvobex.Altrix.Model.ImportacionAEATKey>
	{
		/// <summary>
		/// Raised by OnCancelAddNew, always with EventArgs.Empty as its argument.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Variable Declarations
		/// <summary>
		/// The live values and the entity state; EntityState reads and writes through this object,
		/// so when CancelEdit or CancelChanges swap it, the state is swapped too.
		/// </summary>
		private ImportacionAEATBase.ImportacionAEATEntityData entityData;
		/// <summary>
		/// Stays null until the first AcceptChanges. While it is null, IsPropertyChanged and
		/// HasDataChanged return true, and GetOriginalEntity clones the current values.
		/// </summary>
		private ImportacionAEATBase.ImportacionAEATEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit, put back by CancelEdit and dropped by EndEdit; it is null
		/// outside an edit.
		/// </summary>
		private ImportacionAEATBase.ImportacionAEATEntityData backupData;
		/// <summary>
		/// Built from the key columns on the first read and then kept; later edits to key columns
		/// do not rebuild it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no list until ParentCollection is set
		/// again, and OnEntityChanged sends no notice until then.
		/// </summary>
		[NonSerialized]
		private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ImportacionAEAT> parentCollection;
		private Obvobex.Altrix.Model.ImportacionAEATKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged stays
		/// silent, and a second BeginEdit keeps the first snapshot.
		/// </summary>
		private bool inTxn = false;
		#endregion 
		#region Constructors
		
		/// <summary>
		/// A new data object starts in EntityState.Added, with numeric columns at zero and string
		/// columns null.
		/// </summary>
		public ImportacionAEATBase()
		{
			entityData = new ImportacionAEATBase.ImportacionAEATEntityData();
			backupData = null;
		}

		/// <summary>
		/// Values go through the setters, so each value that differs from its default raises column
		/// events and updates EntityId. The state stays Added, because setters only move Unchanged
		/// to Changed.
		/// </summary>
		public ImportacionAEATBase(System.Int32 _ejercicio, System.Int32 _mes, System.String _idPais, System.String _idArancelario, System.Int64 _pesoImportacion, System.Decimal _valorImportacion, System.Int64 _unidadesImportacion, System.Int64 _pesoExportacion, System.Decimal _valorExportacion, System.Int64 _unidadesExportacion)
		{
			entityData = new ImportacionAEATBase.ImportacionAEATEntityData();
			backupData = null;

			this.Ejercicio = _ejercicio;
			this.Mes = _mes;
			this.IdPais = _idPais;
			this.IdArancelario = _idArancelario;
			this.PesoImportacion = _pesoImportacion;
			this.ValorImportacion = _valorImportacion;
			this.UnidadesImportacion = _unidadesImportacion;
			this.PesoExportacion = _pesoExportacion;
			this.ValorExportacion = _valorExportacion;
			this.UnidadesExportacion = _unidadesExportacion;
		}
		
		/// <summary>
		/// Builds the concrete type with its parameterless constructor and the setters.
		/// GetOriginalEntity uses it to rebuild a record from the snapshot.
		/// </summary>
		public static Obvobex.Altrix.Model.ImportacionAEAT CreateImportacionAEAT(System.Int32 _ejercicio, System.Int32 _mes, System.String _idPais, System.String _idArancelario, System.Int64 _pesoImportacion, System.Decimal _valorImportacion, System.Int64 _unidadesImportacion, System.Int64 _pesoExportacion, System.Decimal _valorExportacion, System.Int64 _unidadesExportacion)
		{
			Obvobex.Altrix.Model.ImportacionAEAT newImportacionAEAT = new Obvobex.Altrix.Model.ImportacionAEAT();
			newImportacionAEAT.Ejercicio = _ejercicio;
			newImportacionAEAT.Mes = _mes;
			newImportacionAEAT.IdPais = _idPais;
			newImportacionAEAT.IdArancelario = _idArancelario;
			newImportacionAEAT.PesoImportacion = _pesoImportacion;
			newImportacionAEAT.ValorImportacion = _valorImportacion;
			newImportacionAEAT.UnidadesImportacion = _unidadesImportacion;
			newImportacionAEAT.PesoExportacion = _pesoExportacion;
			newImportacionAEAT.ValorExportacion = _valorExportacion;
			newImportacionAEAT.UnidadesExportacion = _unidadesExportacion;
			return newImportacionAEAT;
		}
		#endregion 
		#region Events

		#region ColumnChanging Event
		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of the serialized graph.
		/// </summary>
		[field: NonSerialized]
		public event ImportacionAEATEventHandler ColumnChanging;
		#endregion
		#region ColumnChanged Event
		[field: NonSerialized]
		public event ImportacionAEATEventHandler ColumnChanged;
		#endregion
		#endregion

		#region Public Properties
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Ejercicio
		{
			get
			{
				return entityData.Ejercicio;
			}

			set
			{
				// Writing the current value is a no-op: no events fire and the state does not
				// move. For example, setting 2021 when Ejercicio is already 2021 does nothing.
				if (entityData.Ejercicio == value)
					return;
				
				// ColumnChanging receives the old value, read before the write; ColumnChanged
				// below receives the new one.
				this.OnColumnChanging(ImportacionAEATColumn.Ejercicio, entityData.Ejercicio);
				entityData.Ejercicio = value;
                // Keeps the key object in step with this key column; reading EntityId here builds
                // the key object if none exists yet.
                this.EntityId.Ejercicio = value;
				// Only Unchanged becomes Changed, so a record that is still Added keeps Added
				// however often it is edited.
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.Ejercicio, entityData.Ejercicio);
				this.OnPropertyChanged("Ejercicio");
			}
		}
		
		/// <summary>
		///		This property provides access to the original data in the data source (before applying changes)
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalEjercicio
		{
			get
			{
				// Direct field access that raises no events and leaves the state alone; no setter
				// of Ejercicio ever writes it.
				return entityData.OriginalEjercicio;
			}
			set
			{
				entityData.OriginalEjercicio = value;
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Mes
		{
			get
			{
				return entityData.Mes;
			}

			set
			{
				// Same sequence as Ejercicio: early return on an equal value, then the events, the
				// key update and the state step.
				if (entityData.Mes == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.Mes, entityData.Mes);
				entityData.Mes = value;
                // Mes is a key column, so the key object follows it.
                this.EntityId.Mes = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.Mes, entityData.Mes);
				this.OnPropertyChanged("Mes");
			}
		}
		
		/// <summary>
		///		This property provides access to the original data in the data source (before applying changes)
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalMes
		{
			get
			{
				return entityData.OriginalMes;
			}
			set
			{
				entityData.OriginalMes = value;
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPais
		{
			get
			{
				return entityData.IdPais;
			}

			set
			{
				// String == compares by content, so assigning an equal string that is a different
				// instance fires nothing; null equals only null.
				if (entityData.IdPais == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
                // IdPais is a key column, so EntityId follows it, but IdPaisSource is not touched.
                this.EntityId.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.IdPais, entityData.IdPais);
				this.OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		///		This property provides access to the original data in the data source (before applying changes)
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdPais
		{
			get
			{
				return entityData.OriginalIdPais;
			}
			set
			{
				// Plain write to the original value, with no events.
				entityData.OriginalIdPais = value;
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArancelario
		{
			get
			{
				return entityData.IdArancelario;
			}

			set
			{
				// Compares by string content, like IdPais.
				if (entityData.IdArancelario == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.IdArancelario, entityData.IdArancelario);
				entityData.IdArancelario = value;
                // The last key column kept in step with EntityId.
                this.EntityId.IdArancelario = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.IdArancelario, entityData.IdArancelario);
				this.OnPropertyChanged("IdArancelario");
			}
		}
		
		/// <summary>
		///		This property provides access to the original data in the data source (before applying changes)
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdArancelario
		{
			get
			{
				return entityData.OriginalIdArancelario;
			}
			set
			{
				entityData.OriginalIdArancelario = value;
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 PesoImportacion
		{
			get
			{
				return entityData.PesoImportacion;
			}

			set
			{
				// Not a key column, so unlike the four key setters this one leaves EntityId alone.
				if (entityData.PesoImportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.PesoImportacion, entityData.PesoImportacion);
				entityData.PesoImportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.PesoImportacion, entityData.PesoImportacion);
				this.OnPropertyChanged("PesoImportacion");
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ValorImportacion
		{
			get
			{
				return entityData.ValorImportacion;
			}

			set
			{
				// Decimal equality compares numeric value, so setting 1.00m over 1.0m counts as
				// equal and fires nothing.
				if (entityData.ValorImportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.ValorImportacion, entityData.ValorImportacion);
				entityData.ValorImportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.ValorImportacion, entityData.ValorImportacion);
				this.OnPropertyChanged("ValorImportacion");
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 UnidadesImportacion
		{
			get
			{
				return entityData.UnidadesImportacion;
			}

			set
			{
				// Same flow as the other amount columns: no events when the value is equal.
				if (entityData.UnidadesImportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.UnidadesImportacion, entityData.UnidadesImportacion);
				entityData.UnidadesImportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.UnidadesImportacion, entityData.UnidadesImportacion);
				this.OnPropertyChanged("UnidadesImportacion");
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 PesoExportacion
		{
			get
			{
				return entityData.PesoExportacion;
			}

			set
			{
				// Equal value returns early with no events.
				if (entityData.PesoExportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.PesoExportacion, entityData.PesoExportacion);
				entityData.PesoExportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.PesoExportacion, entityData.PesoExportacion);
				this.OnPropertyChanged("PesoExportacion");
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ValorExportacion
		{
			get
			{
				return entityData.ValorExportacion;
			}

			set
			{
				// Decimal comparison, as in ValorImportacion.
				if (entityData.ValorExportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.ValorExportacion, entityData.ValorExportacion);
				entityData.ValorExportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.ValorExportacion, entityData.ValorExportacion);
				this.OnPropertyChanged("ValorExportacion");
			}
		}
		
		/// <summary>
		///		This property accesses a data column/property to track changes
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 UnidadesExportacion
		{
			get
			{
				return entityData.UnidadesExportacion;
			}

			set
			{
				// Last amount column; same flow as the others.
				if (entityData.UnidadesExportacion == value)
					return;
				
				this.OnColumnChanging(ImportacionAEATColumn.UnidadesExportacion, entityData.UnidadesExportacion);
				entityData.UnidadesExportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				this.OnColumnChanged(ImportacionAEATColumn.UnidadesExportacion, entityData.UnidadesExportacion);
				this.OnPropertyChanged("UnidadesExportacion");
			}
		}
		
		/// <summary>
		/// 	This property to provide access to the Parent entity; 
		/// 	Parent: fk_ImportacionAEAT_Paises
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisSource
		{
			get
			{
				// Stored in entityData, so edit snapshots and CancelChanges carry it too. Setting
				// it raises no events, changes no state and leaves IdPais as it is.
				return entityData.IdPaisSource; 
			}
			set
			{
				entityData.IdPaisSource = value;
			}
		}
		#endregion

		#region Validation Rules
        /// <summary>
        /// Static, so one handler added here runs for every instance; it receives the entity whose
        /// rules were just built.
        /// </summary>
        public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Both id strings must be non-null. IdPais may hold at most 3 characters and IdArancelario
		/// at most 20. For example, an IdPais of "ABCD" has 4 characters and fails the length rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Add ValidationRules to Column Properties
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdPais", "Id Pais"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdArancelario", "Id Arancelario"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArancelario", "Id Arancelario", 20));
            
			// Handlers run after the built-in rules, so they can add rules of their own.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion 
		#region Source Table Properties
		
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get	{ return "ImportacionAEAT"; }
		}
		
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, in the same column order as the constructor
				// parameters, so a caller may change it without affecting anyone else.
				return new String[] {
					"Ejercicio",
					"Mes",
					"IdPais",
					"IdArancelario",
					"PesoImportacion",
					"ValorImportacion",
					"UnidadesImportacion",
					"PesoExportacion",
					"ValorExportacion",
					"UnidadesExportacion"};
			}
		}
		
		#endregion 
		#region CancelAddNew
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Suppressed events mean no notification at all.
			if (SuppressEntityEvents) return;
			
			// Copies the delegate to a local first, so a handler removed between the null check
			// and the call cannot cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{

				handler(this, System.EventArgs.Empty);
			}
		}
		#endregion CancelAddNew
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the snapshot always holds the values from the
			// first call.
			if (!inTxn)
			{
				// The snapshot is a clone, so later setter writes to entityData leave it
				// untouched.
				backupData = entityData.Clone() as ImportacionAEATEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Puts back the whole data object, so values, IdPaisSource and EntityState all
				// return to their state at BeginEdit.
				this.entityData = backupData;
				backupData = null;
				this.inTxn = false;
				
                // A row added through binding and then cancelled is also taken out of its list.
                // Outside an edit, the method does nothing.
                if (this.bindingIsNew)
                {
                	if (parentCollection != null)
						parentCollection.Remove((ImportacionAEAT)this);
                }
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// With changes, a row new from binding becomes Added, and an Unchanged row becomes
				// Changed. Without changes, the state is left as it is.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when IsDirty was false, so after one completed edit the row no
				// longer counts as newly added by binding.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#region Parent/Child Related Handling
		
		[XmlIgnore()]
        [Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The "as" cast turns a value of any other type into null, which detaches the entity.
			set { this.parentCollection = value as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ImportacionAEAT>; }
		}
		
		/// <summary>
		/// Called only from OnColumnChanged. It stays silent while events are suppressed or an edit
		/// is open, so a list hears about the change once the edit ends, not about each keystroke.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents) return;
			if (inTxn) return;
				
			if (parentCollection != null)
			{
				
				parentCollection.EntityChanged(this as Obvobex.Altrix.Model.ImportacionAEAT);
			}
			
		}
		#endregion
		#region Copy Methods
		/// <summary>
		/// The dictionary maps each original object to its copy. This entity is added before
		/// IdPaisSource is copied, so a path from that object back to this entity finds the copy
		/// instead of recursing.
		/// </summary>
		protected virtual Obvobex.Altrix.Model.ImportacionAEAT Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

   			Obvobex.Altrix.Model.ImportacionAEAT copy = new Obvobex.Altrix.Model.ImportacionAEAT();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed on the copy so its setters raise nothing. Each setter can
			// still touch the copy's state, which is overwritten at the end.
			copy.SuppressEntityEvents = true;
			copy.Ejercicio = this.Ejercicio;
			// The original values are copied right after the current ones; no setter writes them,
			// so they need explicit copying.
			copy.OriginalEjercicio = this.OriginalEjercicio;
			copy.Mes = this.Mes;
			copy.OriginalMes = this.OriginalMes;
			copy.IdPais = this.IdPais;
			copy.OriginalIdPais = this.OriginalIdPais;
			copy.IdArancelario = this.IdArancelario;
			copy.OriginalIdArancelario = this.OriginalIdArancelario;
			copy.PesoImportacion = this.PesoImportacion;
			copy.ValorImportacion = this.ValorImportacion;
			copy.UnidadesImportacion = this.UnidadesImportacion;
			copy.PesoExportacion = this.PesoExportacion;
			copy.ValorExportacion = this.ValorExportacion;
			copy.UnidadesExportacion = this.UnidadesExportacion;
			// Reuses a copy already made in this pass. Otherwise MakeCopyOf clones the object with
			// the same dictionary, and null stays null.
			copy.IdPaisSource = (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) ? existingCopies[this.IdPaisSource] as Obvobex.Altrix.Model.Paises : MakeCopyOf(this.IdPaisSource, existingCopies) as Obvobex.Altrix.Model.Paises;
			// Custom fields are written by key name through SetPropertyValue, with their values
			// passed on as they are.
			foreach (System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set last, so the copy's state matches the source whatever the setters left behind.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual Obvobex.Altrix.Model.ImportacionAEAT Copy()
		{
			// A null dictionary makes Copy start a new Hashtable.
			return this.Copy(null);
		}
		
		#region ICloneable Members

		public object Clone()
		{
			// The same path as Copy(), returned as object for ICloneable.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's dictionary, so copies shared with a larger graph are reused.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null gives null, an ICloneable gives its Clone, and anything else throws
		/// NotSupportedException.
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
		/// ICloneableEx is tried first because it carries the dictionary; a plain ICloneable clone
		/// cannot reuse copies made elsewhere in the graph.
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


		#endregion
		
		public virtual Obvobex.Altrix.Model.ImportacionAEAT DeepCopy()
		{
			// Goes through EntityHelper.Clone rather than Copy, so its result depends on that
			// helper.
			return EntityHelper.Clone<ImportacionAEAT>(this as Obvobex.Altrix.Model.ImportacionAEAT);
		}
		
		#endregion
		#region Misc

		#region CancelChanges
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open edit is rolled back first, which can also remove a row added through
			// binding from its list.
			obj.CancelEdit();

			this.entityData = null;
			if(this._originalData != null)
			{
				// Puts back a clone of the AcceptChanges snapshot, so the snapshot itself stays
				// intact for the next cancel.
				this.entityData = _originalData.Clone() as ImportacionAEATBase.ImportacionAEATEntityData;
			}
			else
			{
				// With no snapshot, every column returns to its default and the state to Added. No
				// column events are raised either way.
				this.entityData = new ImportacionAEATBase.ImportacionAEATEntityData();
			}
		}
		#endregion CancelChanges
		#region AcceptChanges
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds the state as
			// base.AcceptChanges leaves it.
			base.AcceptChanges();
			this._originalData = null;
			// A clone, so later edits to entityData do not reach the snapshot.
			this._originalData = entityData.Clone() as ImportacionAEATBase.ImportacionAEATEntityData;
		}
		#endregion AcceptChanges
		#region IsPropertyChanged
		public bool IsPropertyChanged(ImportacionAEATColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ImportacionAEATColumn.Ejercicio:
					// _originalData is set only by AcceptChanges; before that the entity counts
					// as changed.
					return entityData.Ejercicio != _originalData.Ejercicio;
				case ImportacionAEATColumn.Mes:
					// Each case compares the live value with the snapshot.
					return entityData.Mes != _originalData.Mes;
				case ImportacionAEATColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case ImportacionAEATColumn.IdArancelario:
					return entityData.IdArancelario != _originalData.IdArancelario;
				case ImportacionAEATColumn.PesoImportacion:
					return entityData.PesoImportacion != _originalData.PesoImportacion;
				case ImportacionAEATColumn.ValorImportacion:
					return entityData.ValorImportacion != _originalData.ValorImportacion;
				case ImportacionAEATColumn.UnidadesImportacion:
					return entityData.UnidadesImportacion != _originalData.UnidadesImportacion;
				case ImportacionAEATColumn.PesoExportacion:
					return entityData.PesoExportacion != _originalData.PesoExportacion;
				case ImportacionAEATColumn.ValorExportacion:
					return entityData.ValorExportacion != _originalData.ValorExportacion;
				case ImportacionAEATColumn.UnidadesExportacion:
					return entityData.UnidadesExportacion != _originalData.UnidadesExportacion;
				// A column not listed here counts as unchanged.
				default:
					return false;
			}
		}		
		#endregion IsPropertyChanged
		#region HasDataChanged
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			// The same rule holds here: before the first AcceptChanges the entity counts as
			// changed.
			result = result || entityData.Ejercicio != _originalData.Ejercicio;
			// Once result is true, the || skips the remaining comparisons.
			result = result || entityData.Mes != _originalData.Mes;
			result = result || entityData.IdPais != _originalData.IdPais;
			result = result || entityData.IdArancelario != _originalData.IdArancelario;
			result = result || entityData.PesoImportacion != _originalData.PesoImportacion;
			result = result || entityData.ValorImportacion != _originalData.ValorImportacion;
			result = result || entityData.UnidadesImportacion != _originalData.UnidadesImportacion;
			result = result || entityData.PesoExportacion != _originalData.PesoExportacion;
			result = result || entityData.ValorExportacion != _originalData.ValorExportacion;
			result = result || entityData.UnidadesExportacion != _originalData.UnidadesExportacion;
			// False only when all ten columns match the snapshot.
			return result;
		}
		#endregion HasDataChanged
		#region GetOriginalEntity
		public Obvobex.Altrix.Model.ImportacionAEAT GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				// Builds a new entity from the snapshot columns through the setters, so it starts
				// in Added state with default original fields and no IdPaisSource.
				return Obvobex.Altrix.Model.ImportacionAEAT.CreateImportacionAEAT(this._originalData.Ejercicio, this._originalData.Mes, this._originalData.IdPais, this._originalData.IdArancelario, this._originalData.PesoImportacion, this._originalData.ValorImportacion, this._originalData.UnidadesImportacion, this._originalData.PesoExportacion, this._originalData.ValorExportacion, this._originalData.UnidadesExportacion);
			}
			else
				return (Obvobex.Altrix.Model.ImportacionAEAT)this.Clone();
		}
		#endregion GetOriginalEntity
		#region Equals Overloads
		
		public override bool Equals(object Object1)
		{
			// Compares all ten columns, not only the key. For example, two records with the same
			// Ejercicio, Mes, IdPais and IdArancelario but different PesoImportacion are not
			// equal.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ImportacionAEATBase)
				return ValueEquals(this, (ImportacionAEATBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Every column is part of the hash, matching ValueEquals; a record used as a hash key
			// must not be edited while stored, since any change moves its bucket. A null IdPais or
			// IdArancelario hashes like an empty string.
			return Ejercicio.GetHashCode() ^ Mes.GetHashCode() ^ ((IdPais == null) ? string.Empty : IdPais).GetHashCode() ^ ((IdArancelario == null) ? string.Empty : IdArancelario).GetHashCode() ^ PesoImportacion.GetHashCode() ^ ValorImportacion.GetHashCode() ^ UnidadesImportacion.GetHashCode() ^ PesoExportacion.GetHashCode() ^ ValorExportacion.GetHashCode() ^ UnidadesExportacion.GetHashCode();
		}
		
		public virtual bool Equals(ImportacionAEATBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			// The null check comes first so ValueEquals never receives a null here.
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(ImportacionAEATBase Object1, ImportacionAEATBase Object2)
		{
			// both are null
			if(Object1 == null && Object2 == null)
				return true;
			// one is null, but not both
			if(Object1 == null ^ Object2 == null)
				return false;
 
			// Every column is checked with no early exit; the result is the same as stopping at
			// the first difference.
			bool Equal = true;
			if(Object1.Ejercicio != Object2.Ejercicio)
				Equal = false;
			if(Object1.Mes != Object2.Mes)
				Equal = false;
			if(Object1.IdPais != Object2.IdPais)
				Equal = false;
			if(Object1.IdArancelario != Object2.IdArancelario)
				Equal = false;
			if(Object1.PesoImportacion != Object2.PesoImportacion)
				Equal = false;
			if(Object1.ValorImportacion != Object2.ValorImportacion)
				Equal = false;
			if(Object1.UnidadesImportacion != Object2.UnidadesImportacion)
				Equal = false;
			if(Object1.PesoExportacion != Object2.PesoExportacion)
				Equal = false;
			if(Object1.ValorExportacion != Object2.ValorExportacion)
				Equal = false;
			if(Object1.UnidadesExportacion != Object2.UnidadesExportacion)
				Equal = false;
			return Equal;
		}
		#endregion Equals Overloads
		#region CompareTo
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion CompareTo
		#region ISite Interface
		
		private System.ComponentModel.ISite _site = null;

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Stored and returned as given; nothing else in this class reads it.
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable 
		
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The list link is cleared before Disposed fires, so handlers already see
			// ParentCollection as null.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false, nothing happens.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId
		
		[XmlIgnore()]
		public virtual Obvobex.Altrix.Model.ImportacionAEATKey EntityId
		{
			get
			{ 
				// The key is built on first read, from this entity.
				if (_entityId == null)
				{
					_entityId = new Obvobex.Altrix.Model.ImportacionAEATKey( this );
				}
				return _entityId; 
			}
			
			set 
			{if (value != null) value.Entity = this;
				_entityId = value; }
		}
		#endregion
		#region EntityState
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{ 
			// Reads and writes go to entityData, so swapping that object carries the state with
			// it.
			get	{ return entityData.EntityState; } 
			set { entityData.EntityState = value; }
		}
		#endregion EntityState
		#region EntityTrackingKey
		
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get {
				
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ImportacionAEAT").Append("|").Append( this.Ejercicio.ToString()).Append("|").Append( this.Mes.ToString()).Append("|").Append( this.IdPais).Append("|").Append( this.IdArancelario).ToString();
				return entityTrackingKey;
			}
			
			set {
				
				// Assigning null is ignored, so the key can be replaced but never cleared.
				if (value != null)
					entityTrackingKey = value;
				}
		}
		#endregion
		#region ToString Methods
		public override string ToString()
		{
		    // Placeholder {11} is the runtime type, {10} is the line break, and {0} to {9} are the
		    // columns in table order. The invariant culture prints decimals with a period.
		    return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{11}{10}- Ejercicio: {0}{10}- Mes: {1}{10}- IdPais: {2}{10}- IdArancelario: {3}{10}- PesoImportacion: {4}{10}- ValorImportacion: {5}{10}- UnidadesImportacion: {6}{10}- PesoExportacion: {7}{10}- ValorExportacion: {8}{10}- UnidadesExportacion: {9}{10}", Ejercicio, Mes, IdPais, IdArancelario, PesoImportacion, ValorImportacion, UnidadesImportacion, PesoExportacion, ValorExportacion, UnidadesExportacion, Environment.NewLine, this.GetType());
		}
		#endregion
		#region Events Methods/Handlers
		public virtual void OnColumnChanging(ImportacionAEATColumn column)
		{
			// With no value supplied, handlers receive a null Value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(ImportacionAEATColumn column)
		{
			// Same as above, but for ColumnChanged.
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(ImportacionAEATColumn column, object value)
		{
			// Suppressed events mean no handler runs.
			if (SuppressEntityEvents) return;
			
			ImportacionAEATEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new ImportacionAEATEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(ImportacionAEATColumn column, object value)
		{
			// Suppression also skips the list notification below.
			if (SuppressEntityEvents) return;

			ImportacionAEATEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new ImportacionAEATEventArgs(column, value));
			}
			
			// The list is told about the change after the column handlers have run.
			this.OnEntityChanged();
		}
		#endregion
		
		#region OriginalData Property
		/// <summary>
		/// This property gives you direct access to the original entity data as it was
		/// retrieved from the data source (before applying changes)
		/// </summary>
		[Browsable(false)]
		public ImportacionAEATBase.ImportacionAEATEntityData OriginalData
		{
			// Returns the live snapshot object, not a copy, so changing its fields changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
        #endregion   
        
        #region IsInternal Property
        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        
        #endregion                
		
		#endregion
		
		#region ImportacionAEATEntityData class
		
		/// <summary>
		/// 	This class defines the underlying data columns for the ImportacionAEAT table.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ImportacionAEATEntityData : ICloneable, ICloneableEx
		{
		
			/// <summary>
			/// Public fields that the entity's properties read and write directly. Only the four
			/// key columns have Original twins.
			/// </summary>
			public System.Int32 Ejercicio;
			public System.Int32 OriginalEjercicio;
						
			public System.Int32 Mes;
			public System.Int32 OriginalMes;
						
			public System.String IdPais;
			public System.String OriginalIdPais;
						
			public System.String IdArancelario;
			public System.String OriginalIdArancelario;
			/// <summary>
			/// New data starts as Added until something moves it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
						[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
						
			/// <summary>
			/// Amount columns start at zero.
			/// </summary>
			public System.Int64 PesoImportacion = 0;
						
			public System.Decimal ValorImportacion = 0;
						
			public System.Int64 UnidadesImportacion = 0;
						
			public System.Int64 PesoExportacion = 0;
						
			public System.Decimal ValorExportacion = 0;
						
			public System.Int64 UnidadesExportacion = 0;
			/// <summary>
			/// Not serialized to XML and copied separately in both Clone overloads.
			/// </summary>
			private Obvobex.Altrix.Model.Paises _idPaisSource = null;
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Paises IdPaisSource
			{
				get{ return _idPaisSource; }
				set{ _idPaisSource = value; }
			}
			
			#region ICloneable Members

			public object Clone()
			{
				// Value fields are copied and strings are shared, which is safe because strings
				// are immutable.
				ImportacionAEATEntityData _tmp = new ImportacionAEATEntityData();
				_tmp.Ejercicio = this.Ejercicio;
				_tmp.OriginalEjercicio = this.OriginalEjercicio;
				_tmp.Mes = this.Mes;
				_tmp.OriginalMes = this.OriginalMes;
				_tmp.IdPais = this.IdPais;
				_tmp.OriginalIdPais = this.OriginalIdPais;
				_tmp.IdArancelario = this.IdArancelario;
				_tmp.OriginalIdArancelario = this.OriginalIdArancelario;
				_tmp.PesoImportacion = this.PesoImportacion;
				_tmp.ValorImportacion = this.ValorImportacion;
				_tmp.UnidadesImportacion = this.UnidadesImportacion;
				_tmp.PesoExportacion = this.PesoExportacion;
				_tmp.ValorExportacion = this.ValorExportacion;
				_tmp.UnidadesExportacion = this.UnidadesExportacion;
				// The related object is cloned through ICloneable rather than shared, so an edit
				// snapshot holds its own copy.
				_tmp.IdPaisSource = (this.IdPaisSource != null) ? ImportacionAEATBase.MakeCopyOf(IdPaisSource) as Obvobex.Altrix.Model.Paises : null;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a new one, so a single call still works on its own.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				ImportacionAEATEntityData _tmp = new ImportacionAEATEntityData();
				_tmp.Ejercicio = this.Ejercicio;
				_tmp.OriginalEjercicio = this.OriginalEjercicio;
				_tmp.Mes = this.Mes;
				_tmp.OriginalMes = this.OriginalMes;
				_tmp.IdPais = this.IdPais;
				_tmp.OriginalIdPais = this.OriginalIdPais;
				_tmp.IdArancelario = this.IdArancelario;
				_tmp.OriginalIdArancelario = this.OriginalIdArancelario;
				_tmp.PesoImportacion = this.PesoImportacion;
				_tmp.ValorImportacion = this.ValorImportacion;
				_tmp.UnidadesImportacion = this.UnidadesImportacion;
				_tmp.PesoExportacion = this.PesoExportacion;
				_tmp.ValorExportacion = this.ValorExportacion;
				_tmp.UnidadesExportacion = this.UnidadesExportacion;
				// Reuses a copy already made in this pass when there is one. The data object
				// itself is not added to the dictionary.
				_tmp.IdPaisSource = (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) ? existingCopies[this.IdPaisSource] as Obvobex.Altrix.Model.Paises : ImportacionAEATBase.MakeCopyOf(IdPaisSource, existingCopies) as Obvobex.Altrix.Model.Paises;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
		} //class ImportacionAEATEntityData
		
		#endregion

	}
	#region ImportacionAEATEventArgs class
	/// <summary>
	/// Provides data for the ImportacionAEAT events.
	/// </summary>
	public class ImportacionAEATEventArgs : System.EventArgs
	{
		#region Variable Declarations

		private ImportacionAEATColumn column;	
		private object value;
		#endregion
		#region Constructors
		
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public ImportacionAEATEventArgs(ImportacionAEATColumn column)
		{
			this.column = column; 
		}

		public ImportacionAEATEventArgs(ImportacionAEATColumn column, object value)
		{
			this.column = column; 
			this.value = value;
		}

		#endregion
		#region Public Properties
		
		public ImportacionAEATColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}
		#endregion

	}
	#endregion

	#region ImportacionAEATComparer
	
	// SortComparer defined for ImportacionAEAT
	public class ImportacionAEATComparer : System.Collections.Generic.IComparer<Obvobex.Altrix.Model.ImportacionAEAT>
	{
		private ImportacionAEATColumn whichComparison;

		#region Constructors
		
		/// <summary>
		/// The column field keeps the enum's first (lowest) defined member until WhichComparison
		/// is set.
		/// </summary>
		public ImportacionAEATComparer()
		{
			// Only the first member is taken, so the comparer is usable even before a column is
			// chosen.
			this.whichComparison = (ImportacionAEATColumn)Enum.GetValues(typeof(ImportacionAEATColumn)).GetValue(0);
		}

		public ImportacionAEATComparer(ImportacionAEATColumn column )
		{
			this.whichComparison = column;
		}
		#endregion

		#region IComparer<ImportacionAEAT> Members
		// Test for Equality
		public bool Equals(Obvobex.Altrix.Model.ImportacionAEAT a, Obvobex.Altrix.Model.ImportacionAEAT b)
		{
			// Equality here depends only on the chosen column, unlike the entity's Equals, which
			// checks all ten.
			return this.Compare(a, b) == 0;
		}


		public int GetHashCode(Obvobex.Altrix.Model.ImportacionAEAT entity)
		{
			// Uses the entity's own hash, which covers all ten columns rather than only the
			// compared one.
			return entity.GetHashCode();
		}

		// Perform Comparison
		public int Compare(Obvobex.Altrix.Model.ImportacionAEAT a, Obvobex.Altrix.Model.ImportacionAEAT b)
		{
			// A new comparer is built on each call from the enum member's name; for example,
			// ValorImportacion becomes the property name "ValorImportacion".
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);			
		}
		#endregion

		#region Convenience Properties

		public ImportacionAEATColumn WhichComparison
		{
			get { return whichComparison; }
			// Changing it affects only later comparisons.
			set { whichComparison = value; }
		}
		#endregion
	} //class ImportacionAEATComparer
	#endregion

}
