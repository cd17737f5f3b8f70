/*
 * Defines the abstract base for a production parameter entity. It keeps eight column values, two
 * related lookup entities and eleven child lists in a nested data object. Property setters write
 * into that object, mark an unchanged entity as changed, and raise ColumnChanging and
 * ColumnChanged; ColumnChanged also notifies the owning list. The IEditableObject methods back up
 * the data object on BeginEdit and restore it on CancelEdit. AcceptChanges stores a snapshot that
 * change checks, CancelChanges and GetOriginalEntity compare against or rebuild from. Copy and
 * Clone walk the related objects with a map of originals to copies, so shared references and
 * cycles resolve to one copy.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the ParametroProduccion class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ParametroProduccionBase : EntityBase, IParametroProduccion, IEntityId<ParametroProduccionKey>
	{
		#region Variable Declarations

		/// <summary>
		/// Current values, state and related objects. Every property reads and writes through this
		/// object. CancelEdit and CancelChanges replace it wholesale, so never hold on to the
		/// reference across those calls.
		/// </summary>
		private ParametroProduccionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and while
		/// it is null IsPropertyChanged and HasDataChanged report every column as changed.
		/// </summary>
		private ParametroProduccionEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit. CancelEdit swaps it back in, and both CancelEdit
		/// and EndEdit clear it.
		/// </summary>
		private ParametroProduccionEntityData backupData;
		/// <summary>
		/// Lazily built cache for EntityTrackingKey. Once it is built it does not follow later
		/// changes to IdParametroProduccion.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, used to report edits and to drop a cancelled new row. It is not serialized,
		/// so a deserialized entity has no owner until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<ParametroProduccion> parentCollection;
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. It stops a second BeginEdit from
		/// overwriting the backup, and it keeps column changes from being reported to the owning
		/// list mid-edit.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Stored only for IComponent.Site; nothing in this class reads it.
		/// </summary>
		private ISite _site = null;

		#endregion Variable Declarations

		#region Events

		/// <summary>
		/// Static, so a handler attached here runs for every instance of this type whenever its
		/// validation rules are built. Handlers stay referenced for the life of the process.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field is not serialized, so subscribers are dropped when the entity is serialized
		/// and must resubscribe on the deserialized copy.
		/// </summary>
		[field: NonSerialized]
		public event ParametroProduccionEventHandler ColumnChanging;

		[field: NonSerialized]
		public event ParametroProduccionEventHandler ColumnChanged;

		#endregion Events

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ParametroProduccionBase class.
		/// </summary>
		public ParametroProduccionBase()
		{
			// Starts from the data class defaults: Parametro is an empty string, the other strings
			// and IdTipoParametro are null, the numbers are 0, IdSysInternal is false, and the
			// state is Added.
			entityData = new ParametroProduccionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Goes through the public setters, so each value that differs from its default raises
		/// column events and updates EntityId. The state stays Added, because setters only promote
		/// Unchanged to Changed.
		/// </summary>
		public ParametroProduccionBase(int _idParametroProduccion, string _parametro, string _descripcionParametro, int _idSysAxType, System.Int32? _idTipoParametro, bool _idSysInternal, string _valorMaximo, string _valorMinimo)
		{
			entityData = new ParametroProduccionEntityData();
			backupData = null;

			this.IdParametroProduccion = _idParametroProduccion;
			this.Parametro = _parametro;
			this.DescripcionParametro = _descripcionParametro;
			this.IdSysAxType = _idSysAxType;
			this.IdTipoParametro = _idTipoParametro;
			this.IdSysInternal = _idSysInternal;
			this.ValorMaximo = _valorMaximo;
			this.ValorMinimo = _valorMinimo;
		}
		
		/// <summary>
		/// Builds the derived ParametroProduccion through its default constructor and the same
		/// setters as above. GetOriginalEntity uses it to rebuild an entity from the snapshot,
		/// which yields only scalar values with no related objects or lists.
		/// </summary>
		public static ParametroProduccion CreateParametroProduccion(int _idParametroProduccion, string _parametro, string _descripcionParametro, int _idSysAxType, System.Int32? _idTipoParametro, bool _idSysInternal, string _valorMaximo, string _valorMinimo)
		{
			ParametroProduccion newParametroProduccion = new ParametroProduccion();
			newParametroProduccion.IdParametroProduccion = _idParametroProduccion;
			newParametroProduccion.Parametro = _parametro;
			newParametroProduccion.DescripcionParametro = _descripcionParametro;
			newParametroProduccion.IdSysAxType = _idSysAxType;
			newParametroProduccion.IdTipoParametro = _idTipoParametro;
			newParametroProduccion.IdSysInternal = _idSysInternal;
			newParametroProduccion.ValorMaximo = _valorMaximo;
			newParametroProduccion.ValorMinimo = _valorMinimo;
			return newParametroProduccion;
		}

		#endregion Constructors

		#region Properties

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.Int32 IdParametroProduccion
		{
			// Reads the current value from the data object. EntityId mirrors this value and is
			// also set by the setter below.
			get { return entityData.IdParametroProduccion; }
			set
			{
				// An assignment equal to the current value returns here: no events fire and
				// EntityState is left alone.
				if (entityData.IdParametroProduccion == value)
				{
					return;
				}

				// ColumnChanging receives the old value and ColumnChanged the new one. A handler
				// that needs both must capture the first.
				OnColumnChanging(ParametroProduccionColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				// Keeps the key object in step with the id. Reading EntityId here creates the key
				// on first use.
				EntityId.IdParametroProduccion = value;
				// Only Unchanged is promoted. Added, Changed or Deleted entities keep their state,
				// so a new row edited before saving stays Added.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}
		
		/// <summary>
		/// A plain pass-through with no events and no state change. Copy carries it over separately
		/// from the current id.
		/// </summary>
		[Browsable (false)]
		public virtual System.Int32 OriginalIdParametroProduccion
		{
			// Returns the stored original id from the data object. It is only updated when
			// something assigns it explicitly.
			get { return entityData.OriginalIdParametroProduccion; }
			set { entityData.OriginalIdParametroProduccion = value; }
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.String Parametro
		{
			// Reads the current Parametro from the data object. A new entity starts with an empty
			// string here, not null.
			get { return entityData.Parametro; }
			set
			{
				// String == compares contents, so assigning an equal string from another source is
				// a no-op.
				if (entityData.Parametro == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.Parametro, entityData.Parametro);
				entityData.Parametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.Parametro, entityData.Parametro);
				OnPropertyChanged("Parametro");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.String DescripcionParametro
		{
			// Reads the current description, which may be null.
			get { return entityData.DescripcionParametro; }
			set
			{
				if (entityData.DescripcionParametro == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.DescripcionParametro, entityData.DescripcionParametro);
				entityData.DescripcionParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.DescripcionParametro, entityData.DescripcionParametro);
				OnPropertyChanged("DescripcionParametro");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.Int32 IdSysAxType
		{
			// Reads the current IdSysAxType. Unlike the id, changes here do not touch EntityId.
			get { return entityData.IdSysAxType; }
			set
			{
				if (entityData.IdSysAxType == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.Int32? IdTipoParametro
		{
			// Reads the current IdTipoParametro, which is nullable and null by default.
			get { return entityData.IdTipoParametro; }
			set
			{
				// Lifted nullable equality: null equals null and returns early, while null against
				// 5 counts as a change.
				if (entityData.IdTipoParametro == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.IdTipoParametro, entityData.IdTipoParametro);
				entityData.IdTipoParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.IdTipoParametro, entityData.IdTipoParametro);
				OnPropertyChanged("IdTipoParametro");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.Boolean IdSysInternal
		{
			// Reads the current flag. IsInternal reports the same value.
			get { return entityData.IdSysInternal; }
			set
			{
				if (entityData.IdSysInternal == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.String ValorMaximo
		{
			// Reads the current maximum value, stored as a string.
			get { return entityData.ValorMaximo; }
			set
			{
				if (entityData.ValorMaximo == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.ValorMaximo, entityData.ValorMaximo);
				entityData.ValorMaximo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.ValorMaximo, entityData.ValorMaximo);
				OnPropertyChanged("ValorMaximo");
			}
		}

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual System.String ValorMinimo
		{
			// Reads the current minimum value, stored as a string.
			get { return entityData.ValorMinimo; }
			set
			{
				if (entityData.ValorMinimo == value)
				{
					return;
				}

				OnColumnChanging(ParametroProduccionColumn.ValorMinimo, entityData.ValorMinimo);
				entityData.ValorMinimo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionColumn.ValorMinimo, entityData.ValorMinimo);
				OnPropertyChanged("ValorMinimo");
			}
		}
		/// <summary>
		/// A pass-through to the data object. Assigning it raises no events and leaves EntityState
		/// untouched; it is not kept in step with IdSysAxType.
		/// </summary>
		[XmlIgnore]
		[Browsable (false)]
		[System.ComponentModel.Bindable(false)]
		public virtual AxType IdSysAxTypeSource
		{
			get{ return entityData.IdSysAxTypeSource; }
			set{ entityData.IdSysAxTypeSource = value; }
		}
		
		/// <summary>
		/// Same as above for the TipoParametro lookup; it is not tied to IdTipoParametro.
		/// </summary>
		[XmlIgnore]
		[Browsable (false)]
		[System.ComponentModel.Bindable(false)]
		public virtual TipoParametro IdTipoParametroSource
		{
			get{ return entityData.IdTipoParametroSource; }
			set{ entityData.IdTipoParametroSource = value; }
		}
		
		/// <summary>
		/// Reads never return null, because the data object creates an empty list on first read.
		/// Assigning here raises no events and leaves EntityState untouched.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroOF> ParametroOFCollection
		{
			get{ return entityData.ParametroOFCollection; }
			set{ entityData.ParametroOFCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroLineaFormula> ParametroLineaFormulaCollection
		{
			get{ return entityData.ParametroLineaFormulaCollection; }
			set{ entityData.ParametroLineaFormulaCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroArticulo> ParametroArticuloCollection
		{
			get{ return entityData.ParametroArticuloCollection; }
			set{ entityData.ParametroArticuloCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroOperacion> ParametroOperacionCollection
		{
			get{ return entityData.ParametroOperacionCollection; }
			set{ entityData.ParametroOperacionCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroFormula> ParametroFormulaCollection
		{
			get{ return entityData.ParametroFormulaCollection; }
			set{ entityData.ParametroFormulaCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection
		{
			get{ return entityData.ParametroLineaOperacionFormulaCollection; }
			set{ entityData.ParametroLineaOperacionFormulaCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get{ return entityData.ParametroProduccionClienteCollection; }
			set{ entityData.ParametroProduccionClienteCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroNodo> ParametroNodoCollection
		{
			get{ return entityData.ParametroNodoCollection; }
			set{ entityData.ParametroNodoCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection
		{
			get{ return entityData.ParametroLineaOperacionOFCollection; }
			set{ entityData.ParametroLineaOperacionOFCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroParteOF> ParametroParteOFCollection
		{
			get{ return entityData.ParametroParteOFCollection; }
			set{ entityData.ParametroParteOFCollection = value; }
		}

		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroLineaOF> ParametroLineaOFCollection
		{
			get{ return entityData.ParametroLineaOFCollection; }
			set{ entityData.ParametroLineaOFCollection = value; }
		}
		
		#endregion Properties

		#region Methods

		/// <summary>
		/// Builds the rules: Parametro must not be null and holds at most 150 characters,
		/// DescripcionParametro at most 255, and each value string at most 4000. The numeric and
		/// boolean columns get no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs(ParametroProduccionColumn.Parametro.ToString()
				, ParametroProduccionColumn.Parametro.ToString()));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ParametroProduccionColumn.Parametro.ToString()
				, ParametroProduccionColumn.Parametro.ToString(), 150));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ParametroProduccionColumn.DescripcionParametro.ToString()
				, "Descripcion Parametro", 255));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ParametroProduccionColumn.ValorMaximo.ToString()
				, "Valor Maximo", 4000));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ParametroProduccionColumn.ValorMinimo.ToString()
				, "Valor Minimo", 4000));

			// Runs after the built-in rules so that static subscribers can add rules of their own.
			// Each handler receives this entity as both sender and event argument.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		/// <summary>
		/// Gets the name of the database table that this type of entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// A constant, so every instance reports the same table name.
			get { return "ParametroProduccion"; }
		}

		/// <summary>
		/// Gets the column names of the database table that this type of entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so callers may change it freely. The order
				// matches the constructor parameters.
				string[] columns = new string[8];
				columns[0] = "IdParametroProduccion";
				columns[1] = "Parametro";
				columns[2] = "DescripcionParametro";
				columns[3] = "IdSysAxType";
				columns[4] = "IdTipoParametro";
				columns[5] = "IdSysInternal";
				columns[6] = "ValorMaximo";
				columns[7] = "ValorMinimo";
				return columns;
			}
		}
		/// <summary>
		/// Delegate type for CancelAddNew, declared inside this class.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// The event is not serialized; it is raised only through OnCancelAddNew.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. The handler is copied to a
		/// local first, so an unsubscribe between the check and the call cannot null it.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members

		/// <summary>
		/// Called by data binding when a row edit starts. The backup is a full Clone of the data
		/// object, including cloned related objects and any lists created so far.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the values from the first
			// call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as ParametroProduccionEntityData;

				inTxn = true;
			}
		}

		/// <summary>
		/// Restores everything, including EntityState and related lists, to the BeginEdit backup.
		/// Outside an edit it does nothing.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// bindingIsNew is inherited from the base class. A row added through binding and
				// then cancelled is taken back out of its owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove((ParametroProduccion)this);
				}
			}
		}

		/// <summary>
		/// Commits a binding edit by discarding the backup. The values edited meanwhile stay in
		/// entityData.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;

				// if new and dirty then add to collection (if have one)
				if (this.IsDirty )
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					} 
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was dirty, so a later edit is treated as an edit of an
				// existing row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
				
		}
		#endregion
		
		/// <summary>
		/// Hidden from XML and designers; it links the entity to its typed list.
		/// </summary>
		[XmlIgnore ()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// The as-cast stores null for anything that is not a TList of ParametroProduccion,
			// which silently detaches the entity.
			set {parentCollection = value as TList<ParametroProduccion>;}
		}

		/// <summary>
		/// Reached only from OnColumnChanged. The owning list is told about the change unless
		/// events are suppressed or a binding edit is open.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroProduccion);
			}
		}

		/// <summary>
		/// Copie une entité donnée dans une nouvelle instance
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		protected virtual ParametroProduccion Copy(IDictionary existingCopies)
		{
			// The map pairs each original object with its copy. It is shared across the whole copy
			// so that shared references and cycles come out as one copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ParametroProduccion newParametroProduccion = new ParametroProduccion();
			// Registered before any related object is copied, so a cycle leading back here finds
			// this copy. The map uses the overridden Equals and GetHashCode, so a different entity
			// with identical values counts as already present.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newParametroProduccion);

			// Suppressing events keeps the setters below from raising column events or notifying
			// any list while the copy is filled in.
			newParametroProduccion.SuppressEntityEvents = true;
			newParametroProduccion.IdParametroProduccion = this.IdParametroProduccion;
			newParametroProduccion.OriginalIdParametroProduccion = this.OriginalIdParametroProduccion;
			newParametroProduccion.Parametro = this.Parametro;
			newParametroProduccion.DescripcionParametro = this.DescripcionParametro;
			newParametroProduccion.IdSysAxType = this.IdSysAxType;
			newParametroProduccion.IdTipoParametro = this.IdTipoParametro;
			newParametroProduccion.IdSysInternal = this.IdSysInternal;
			newParametroProduccion.ValorMaximo = this.ValorMaximo;
			newParametroProduccion.ValorMinimo = this.ValorMinimo;
			// An already copied lookup entity is reused. Otherwise MakeCopyOf copies it with the
			// same map, and a null source simply yields null.
			if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
				newParametroProduccion.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
			else
				newParametroProduccion.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies ) as AxType;
			if (this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource))
				newParametroProduccion.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
			else
				newParametroProduccion.IdTipoParametroSource = MakeCopyOf(this.IdTipoParametroSource, existingCopies ) as TipoParametro;

			// Extension values are applied by name through SetPropertyValue, after the typed
			// columns.
			foreach (DictionaryEntry field in this.CustomFields)
				newParametroProduccion.SetPropertyValue(field.Key.ToString(), field.Value);
			// The getters never return null, so every copy receives its own list, empty or cloned
			// through the shared map.
			newParametroProduccion.ParametroOFCollection = (TList<ParametroOF>) MakeCopyOf(this.ParametroOFCollection, existingCopies ); // of ParametroOF type for deep copies
			newParametroProduccion.ParametroLineaFormulaCollection = (TList<ParametroLineaFormula>) MakeCopyOf(this.ParametroLineaFormulaCollection, existingCopies ); // of ParametroLineaFormula type for deep copies
			newParametroProduccion.ParametroArticuloCollection = (TList<ParametroArticulo>) MakeCopyOf(this.ParametroArticuloCollection, existingCopies ); // of ParametroArticulo type for deep copies
			newParametroProduccion.ParametroOperacionCollection = (TList<ParametroOperacion>) MakeCopyOf(this.ParametroOperacionCollection, existingCopies ); // of ParametroOperacion type for deep copies
			newParametroProduccion.ParametroFormulaCollection = (TList<ParametroFormula>) MakeCopyOf(this.ParametroFormulaCollection, existingCopies ); // of ParametroFormula type for deep copies
			newParametroProduccion.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>) MakeCopyOf(this.ParametroLineaOperacionFormulaCollection, existingCopies ); // of ParametroLineaOperacionFormula type for deep copies
			newParametroProduccion.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>) MakeCopyOf(this.ParametroProduccionClienteCollection, existingCopies ); // of ParametroProduccionCliente type for deep copies
			newParametroProduccion.ParametroNodoCollection = (TList<ParametroNodo>) MakeCopyOf(this.ParametroNodoCollection, existingCopies ); // of ParametroNodo type for deep copies
			newParametroProduccion.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>) MakeCopyOf(this.ParametroLineaOperacionOFCollection, existingCopies ); // of ParametroLineaOperacionOF type for deep copies
			newParametroProduccion.ParametroParteOFCollection = (TList<ParametroParteOF>) MakeCopyOf(this.ParametroParteOFCollection, existingCopies ); // of ParametroParteOF type for deep copies
			newParametroProduccion.ParametroLineaOFCollection = (TList<ParametroLineaOF>) MakeCopyOf(this.ParametroLineaOFCollection, existingCopies ); // of ParametroLineaOF type for deep copies

			// The state is copied last, so the copy reports the source state regardless of what
			// the setters did.
			newParametroProduccion.EntityState = this.EntityState;
			newParametroProduccion.SuppressEntityEvents = false;

			return newParametroProduccion;
		}

		/// <summary>
		/// Copie l'entité en cours dans une nouvelle instance
		/// </summary>
		/// <returns></returns>
		public virtual ParametroProduccion Copy()
		{
			// A null map makes Copy start with a fresh Hashtable.
			return this.Copy((IDictionary) null);;
		}

		#region IClonable Members
		/// <summary>
		/// Methode permettant créer une copie de l'entité en cours dans une nouvelle instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// The same as Copy(), returned as object for ICloneable.
			return this.Copy((IDictionary) null);
		}

		/// <summary>
		/// Methode permettant créer une copie de l'entité en cours dans une nouvelle instance.
		/// </summary>
		/// <param name="existingCopies">Copies déjà effectuées et qui ne doivent pas l'être a nouveau</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through, so a copy started elsewhere keeps sharing its map.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Copie un élément quelconque, utilisé pour la copie entre de nouvelles new instances d'entités
		/// </summary>
		/// <param name="x">L'element a copier</param>
		/// <returns>L'element ainsi copié</returns>
		static public object MakeCopyOf(object x)
		{
			// Null yields null. An object that is not ICloneable throws NotSupportedException, so
			// every related type reached by the data object's Clone must be cloneable.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Copie un élément quelconque, utilisé pour la copie entre de nouvelles new instances d'entités
		/// </summary>
		/// <param name="x">L'element a copier</param>
		/// <param name="existingCopies"></param>
		/// <returns>L'element ainsi copié</returns>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so that the map reaches nested objects. Plain ICloneable
			// objects are cloned without the map, so any cycles inside them are not resolved.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Effectue une copie complete en profondeur de l'objet en cours
		/// Si un des sous-ojets n'implemente pas IClonableEx, cette fonction ne fonctionnera pas
		/// correctement..
		/// </summary>
		/// <returns></returns>
		public virtual ParametroProduccion DeepCopy()
		{
			// Delegates to EntityHelper.Clone for the copy.
			return EntityHelper.Clone<ParametroProduccion>(this as ParametroProduccion);
		}
	
		#region Changed Column Values
		/// <summary>
		/// Rolls back to the last AcceptChanges snapshot. Without a snapshot it resets to a fresh
		/// data object: default values, state Added and no related objects.
		/// </summary>
		public override void CancelChanges()
		{
			// The IEditableObject members are explicit, so CancelEdit is reachable only through
			// the interface. Any open binding edit is closed first so that it cannot later restore
			// an older backup.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			if(_originalData != null)
			{
				// Restores a clone rather than the snapshot itself, so later edits leave the
				// snapshot intact for a further CancelChanges.
				entityData = _originalData.Clone() as ParametroProduccionEntityData;
			}
			else
			{
				entityData = new ParametroProduccionEntityData();
			}
		}

		/// <summary>
		/// The base class runs first, then the current data is cloned as the new baseline for
		/// change checks and CancelChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ParametroProduccionEntityData;
		}

		///<summary>
		///Determine whether the specific entity property has been modified.
		///</summary>
		public bool IsPropertyChanged(ParametroProduccionColumn column)
		{
			// With no snapshot every column counts as changed. The default branch below is
			// therefore reached only once a snapshot exists.
			if (_originalData == null)
				return true;
			switch( column )
			{
				case ParametroProduccionColumn.IdParametroProduccion:
					return entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
				case ParametroProduccionColumn.Parametro:
					return entityData.Parametro != _originalData.Parametro;
				case ParametroProduccionColumn.DescripcionParametro:
					return entityData.DescripcionParametro != _originalData.DescripcionParametro;
				case ParametroProduccionColumn.IdSysAxType:
					return entityData.IdSysAxType != _originalData.IdSysAxType;
				case ParametroProduccionColumn.IdTipoParametro:
					// Lifted nullable inequality: null against null is unchanged, and null against
					// 3 is changed.
					return entityData.IdTipoParametro != _originalData.IdTipoParametro;
				case ParametroProduccionColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case ParametroProduccionColumn.ValorMaximo:
					return entityData.ValorMaximo != _originalData.ValorMaximo;
				case ParametroProduccionColumn.ValorMinimo:
					return entityData.ValorMinimo != _originalData.ValorMinimo;
				// A column value not listed above reports no change.
				default:
					return false;
			}
		}
		
		///<summary>
		///Determine whether any data has been modified.
		///</summary>
		public bool HasDataChanged()
		{
			// Ors every column comparison together. For example, if only ValorMinimo moved from
			// "1" to "2", a single true sets the result. No snapshot means true.
			bool changed = false;
			if (_originalData == null)
				return true;
			changed |= entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
			changed |= entityData.Parametro != _originalData.Parametro;
			changed |= entityData.DescripcionParametro != _originalData.DescripcionParametro;
			changed |= entityData.IdSysAxType != _originalData.IdSysAxType;
			changed |= entityData.IdTipoParametro != _originalData.IdTipoParametro;
			changed |= entityData.IdSysInternal != _originalData.IdSysInternal;
			changed |= entityData.ValorMaximo != _originalData.ValorMaximo;
			changed |= entityData.ValorMinimo != _originalData.ValorMinimo;
			return changed;
		}
		#endregion

		#region Original copy of Data

		///<summary>
		///Get the original copy of the data.
		///</summary>
		public ParametroProduccion GetOriginalEntity()
		{
		// Rebuilt from the snapshot through the factory, so the result has state Added and no
		// related objects or lists. Without a snapshot it is a full Clone of the current entity.
		if (_originalData != null)
			return CreateParametroProduccion(_originalData.IdParametroProduccion, _originalData.Parametro, _originalData.DescripcionParametro, _originalData.IdSysAxType, _originalData.IdTipoParametro, _originalData.IdSysInternal, _originalData.ValorMaximo, _originalData.ValorMinimo);
		 else
				return (ParametroProduccion)this.Clone();
		}
		#endregion

		/// <summary>
		/// Value equality over the eight columns, not identity. DBNull and objects of other types
		/// are unequal, and instances of any subclass of this base may compare equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroProduccionBase)
			{
				return ParametroProduccionBase.ValueEquals(this, (ParametroProduccionBase)Object1);
			}
			else
				return false;
		}
		
		/// <summary>
		/// Null strings and a null IdTipoParametro hash as an empty string. Values that ValueEquals
		/// treats as equal always hash alike, though null and an empty string then collide.
		/// </summary>
		public override int GetHashCode()
		{
			// Mixes all eight values, so the hash changes whenever any field is edited. An entity
			// used as a dictionary or hashtable key (as in the copy map) must not be edited while
			// stored there. A null Parametro hashes like an empty string.
			return this.IdParametroProduccion.GetHashCode()^ (this.Parametro == null ? string.Empty : this.Parametro.ToString()).GetHashCode()^ (this.DescripcionParametro == null ? string.Empty : this.DescripcionParametro.ToString()).GetHashCode()^ this.IdSysAxType.GetHashCode()^ (!this.IdTipoParametro.HasValue ? string.Empty : this.IdTipoParametro.ToString()).GetHashCode()^ this.IdSysInternal.GetHashCode()^ (this.ValorMaximo == null ? string.Empty : this.ValorMaximo.ToString()).GetHashCode()^ (this.ValorMinimo == null ? string.Empty : this.ValorMinimo.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Typed overload with the same value comparison. A null argument returns false.
		/// </summary>
		public virtual bool Equals(ParametroProduccionBase toObject)
		{
			if (toObject == null)
				return false;
			return ParametroProduccionBase.ValueEquals(this, toObject);
		}
		
		///<summary>
		/// Compares the values of the two entities.
		///</summary>
		///<param name="Object1">1st entity to compare.</param>
		///<param name="Object2">2nd entity to compare.</param>
		///<remarks>
		///Type-specific comparison method that checks all data values 
		///contained within the two entities for equality.
		///</remarks>
		public static bool ValueEquals(ParametroProduccionBase Object1, ParametroProduccionBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal; past this point both objects
			// are non-null.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null) ^ (Object2 == null))
				return false;

			// Every column is checked with no early exit, and any mismatch clears the flag.
			bool equal = true;
			if (!(Object1.IdParametroProduccion == Object2.IdParametroProduccion))
				 equal = false;
			// String inequality already treats null against null as equal and null against text as
			// unequal.
			if (Object1.Parametro != Object2.Parametro)
				 equal = false;
			// Same outcome as a direct string comparison, written out as both-set and
			// exactly-one-null cases.
			if (Object1.DescripcionParametro != null && Object2.DescripcionParametro != null)
			{
				if (Object1.DescripcionParametro != Object2.DescripcionParametro)
					equal = false;
			}
			else if ((Object1.DescripcionParametro == null) ^ (Object2.DescripcionParametro == null))
			{
				equal = false;
			}
			if (!(Object1.IdSysAxType == Object2.IdSysAxType))
				 equal = false;
			// Both set compares values, exactly one set is unequal, and both null is equal.
			if (Object1.IdTipoParametro.HasValue && Object2.IdTipoParametro.HasValue)
			{
				if (!(Object1.IdTipoParametro.Value == Object2.IdTipoParametro.Value))
					equal = false;
			}
			else if ((!Object1.IdTipoParametro.HasValue) ^ (!Object2.IdTipoParametro.HasValue))
			{
				equal = false;
			}
			if (!(Object1.IdSysInternal == Object2.IdSysInternal))
				 equal = false;
			// Same both-set and exactly-one-null pattern as DescripcionParametro.
			if (Object1.ValorMaximo != null && Object2.ValorMaximo != null)
			{
				if (Object1.ValorMaximo != Object2.ValorMaximo)
					equal = false;
			}
			else if ((Object1.ValorMaximo == null) ^ (Object2.ValorMaximo == null))
			{
				equal = false;
			}
			// Same pattern again for the minimum value string.
			if (Object1.ValorMinimo != null && Object2.ValorMinimo != null)
			{
				if (Object1.ValorMinimo != Object2.ValorMinimo)
					equal = false;
			}
			else if ((Object1.ValorMinimo == null) ^ (Object2.ValorMinimo == null))
			{
				equal = false;
			}

			return equal;
		}

		#region IComponent Members

		/// <summary>
		/// Part of IComponent. It is excluded from XML, SOAP and the designer, and simply stores
		/// the site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// The event is not serialized. It is raised by Dispose(true) only.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches the entity from its owning list before raising Disposed. No finalizer work
		/// remains, so finalization is suppressed.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the disposing path raises Disposed. The class holds no unmanaged resources here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Entity Tracking Key
		#region IMPLEMENTOR: Set type-specific fields here

		/// <summary>
		/// Lazily created key object. It is kept in step with IdParametroProduccion by that
		/// property's setter.
		/// </summary>
		private ParametroProduccionKey _entityId;
		
		/// <summary>
		/// Gets/Sets a EntityId that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual ParametroProduccionKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so the getter never returns
				// null.
				if(_entityId == null)
				{
					_entityId = new ParametroProduccionKey(this);
				}
				return _entityId;
			}

			set
			{
				// A key assigned from outside is rebound to this entity. Null clears the field,
				// and the next read builds a fresh key.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion
	
		/// <summary>
		/// Gets/Sets the state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in the data object, so it travels with it: CancelEdit restores the
			// state from BeginEdit, and CancelChanges restores the snapshot state or Added.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Key which uniquely identifies this entity instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and the id; id 42 gives "ParametroProduccion|42".
				// An id changed after the first read leaves the key stale until it is assigned
				// again.
				if (entityTrackingKey == null) entityTrackingKey =  new StringBuilder("ParametroProduccion").Append("|").Append( this.IdParametroProduccion.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value!=null) entityTrackingKey = value;
			}
		}
		#endregion

		#region String Methods
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Argument 9 is the runtime type and 8 is a newline, so the output is the type name
			// followed by one "- Name: value" line per column. Null values print as empty text.
			return string.Format(CultureInfo.InvariantCulture, 
				 "{9}{8}"
				+ "- IdParametroProduccion: {0}{8}"
				+ "- Parametro: {1}{8}"
				+ "- DescripcionParametro: {2}{8}"
				+ "- IdSysAxType: {3}{8}"
				+ "- IdTipoParametro: {4}{8}"
				+ "- IdSysInternal: {5}{8}"
				+ "- ValorMaximo: {6}{8}"
				+ "- ValorMinimo: {7}{8}"
				, this.IdParametroProduccion
				, this.Parametro
				, this.DescripcionParametro == null ? string.Empty : this.DescripcionParametro.ToString()
				, this.IdSysAxType
				, !this.IdTipoParametro.HasValue ? string.Empty : this.IdTipoParametro.ToString()
				, this.IdSysInternal
				, this.ValorMaximo == null ? string.Empty : this.ValorMaximo.ToString()
				, this.ValorMinimo == null ? string.Empty : this.ValorMinimo.ToString()
				, System.Environment.NewLine
				, base.GetType());
		}
		#endregion

		#region Events Propagated Methods
		/// <summary>
		/// Raises the event with a null value. The property setters use the two-argument overloads
		/// instead.
		/// </summary>
		public virtual void OnColumnChanging(ParametroProduccionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the event with a null value and, like the full overload, notifies the owning
		/// list.
		/// </summary>
		public virtual void OnColumnChanged(ParametroProduccionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(ParametroProduccionColumn column, object value)
		{
			// Suppressed events skip the handlers entirely. For ColumnChanged the owning list is
			// not notified either.
			if (SuppressEntityEvents) return;
			ParametroProduccionEventHandler handler = ColumnChanging;
			if (handler!=null)
			{
				handler(this, new ParametroProduccionEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe in between
		/// cannot cause a null call.
		/// </summary>
		public virtual void OnColumnChanged(ParametroProduccionColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			ParametroProduccionEventHandler handler = ColumnChanged;
			if (handler!=null)
			{
				handler(this, new ParametroProduccionEventArgs(column, value));
			}
			// The owning list hears about the change only after the ColumnChanged handlers have
			// run.
			OnEntityChanged();
		}
		#endregion

		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		public ParametroProduccionEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changing its public fields changes
			// what the change checks and CancelChanges compare against.
			get { return _originalData; }
		}

		/// <summary>
		/// Gets whether we're an internal system record.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Mirrors the IdSysInternal column.
			get { return this.IdSysInternal; }
		}
		#endregion Methods
		#region ParametroProduccionEntityData class

		/// <summary>
		/// Entity data for ParametroProduccion type entities.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroProduccionEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// The scalar values are public fields, so writing them directly bypasses events, state
			/// tracking and EntityId.
			/// </summary>
			public int IdParametroProduccion = 0;
			public int OriginalIdParametroProduccion = 0;
			/// <summary>
			/// The backing fields for the eleven lists stay null until first read or assignment.
			/// The shallow Clone below checks them to avoid creating empty lists.
			/// </summary>
			private TList<ParametroOF> _parametroOFIdParametroProduccion;
			private TList<ParametroLineaFormula> _parametroLineaFormulaIdParametroProduccion;
			private TList<ParametroArticulo> _parametroArticuloIdParametroProduccion;
			private TList<ParametroOperacion> _parametroOperacionIdParametroProduccion;
			private TList<ParametroFormula> _parametroFormulaIdParametroProduccion;
			private TList<ParametroLineaOperacionFormula> _parametroLineaOperacionFormulaIdParametroProduccion;
			private TList<ParametroProduccionCliente> _parametroProduccionClienteIdParametroProduccion;
			private TList<ParametroNodo> _parametroNodoIdParametroProduccion;
			private TList<ParametroLineaOperacionOF> _parametroLineaOperacionOFIdParametroProduccion;
			private TList<ParametroParteOF> _parametroParteOFIdParametroProduccion;
			private TList<ParametroLineaOF> _parametroLineaOFIdParametroProduccion;
			/// <summary>
			/// New data objects start as Added, so a fresh entity, or one reset by CancelChanges
			/// without a snapshot, counts as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Starts empty rather than null, so the NotNull rule on Parametro passes for a new
			/// entity.
			/// </summary>
			public string Parametro = String.Empty;
			public string DescripcionParametro = null;
			public int IdSysAxType = 0;
			public System.Int32? IdTipoParametro = null;
			public bool IdSysInternal = false;
			public string ValorMaximo = null;
			public string ValorMinimo = null;
			/// <summary>
			/// Related lookup objects, null until assigned.
			/// </summary>
			private AxType _idSysAxTypeSource = null;
			private TipoParametro _idTipoParametroSource = null;

			[Browsable (false)]
			[XmlIgnore]
			public virtual AxType IdSysAxTypeSource
			{
				// A plain pass-through with no lazy creation; it may return null.
				get{ return _idSysAxTypeSource;}
				set{ _idSysAxTypeSource = value;}
			}
			
			[Browsable (false)]
			[XmlIgnore]
			public virtual TipoParametro IdTipoParametroSource
			{
				// A plain pass-through with no lazy creation; it may return null.
				get{ return _idTipoParametroSource;}
				set{ _idTipoParametroSource = value;}
			}
			
			public TList<ParametroOF> ParametroOFCollection
			{
				get
				{
					// Created on first read, so callers never see null. Reading it does mark the
					// field as populated for Clone.
					if ( _parametroOFIdParametroProduccion == null )
					{
						_parametroOFIdParametroProduccion = new TList<ParametroOF>();
					}
					return _parametroOFIdParametroProduccion;
				}

				set { _parametroOFIdParametroProduccion = value; }
			}

			public TList<ParametroLineaFormula> ParametroLineaFormulaCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroLineaFormulaIdParametroProduccion == null )
					{
						_parametroLineaFormulaIdParametroProduccion = new TList<ParametroLineaFormula>();
					}
					return _parametroLineaFormulaIdParametroProduccion;
				}

				set { _parametroLineaFormulaIdParametroProduccion = value; }
			}

			public TList<ParametroArticulo> ParametroArticuloCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroArticuloIdParametroProduccion == null )
					{
						_parametroArticuloIdParametroProduccion = new TList<ParametroArticulo>();
					}
					return _parametroArticuloIdParametroProduccion;
				}

				set { _parametroArticuloIdParametroProduccion = value; }
			}

			public TList<ParametroOperacion> ParametroOperacionCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroOperacionIdParametroProduccion == null )
					{
						_parametroOperacionIdParametroProduccion = new TList<ParametroOperacion>();
					}
					return _parametroOperacionIdParametroProduccion;
				}

				set { _parametroOperacionIdParametroProduccion = value; }
			}

			public TList<ParametroFormula> ParametroFormulaCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroFormulaIdParametroProduccion == null )
					{
						_parametroFormulaIdParametroProduccion = new TList<ParametroFormula>();
					}
					return _parametroFormulaIdParametroProduccion;
				}

				set { _parametroFormulaIdParametroProduccion = value; }
			}

			public TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroLineaOperacionFormulaIdParametroProduccion == null )
					{
						_parametroLineaOperacionFormulaIdParametroProduccion = new TList<ParametroLineaOperacionFormula>();
					}
					return _parametroLineaOperacionFormulaIdParametroProduccion;
				}

				set { _parametroLineaOperacionFormulaIdParametroProduccion = value; }
			}

			public TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroProduccionClienteIdParametroProduccion == null )
					{
						_parametroProduccionClienteIdParametroProduccion = new TList<ParametroProduccionCliente>();
					}
					return _parametroProduccionClienteIdParametroProduccion;
				}

				set { _parametroProduccionClienteIdParametroProduccion = value; }
			}

			public TList<ParametroNodo> ParametroNodoCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroNodoIdParametroProduccion == null )
					{
						_parametroNodoIdParametroProduccion = new TList<ParametroNodo>();
					}
					return _parametroNodoIdParametroProduccion;
				}

				set { _parametroNodoIdParametroProduccion = value; }
			}

			public TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroLineaOperacionOFIdParametroProduccion == null )
					{
						_parametroLineaOperacionOFIdParametroProduccion = new TList<ParametroLineaOperacionOF>();
					}
					return _parametroLineaOperacionOFIdParametroProduccion;
				}

				set { _parametroLineaOperacionOFIdParametroProduccion = value; }
			}

			public TList<ParametroParteOF> ParametroParteOFCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroParteOFIdParametroProduccion == null )
					{
						_parametroParteOFIdParametroProduccion = new TList<ParametroParteOF>();
					}
					return _parametroParteOFIdParametroProduccion;
				}

				set { _parametroParteOFIdParametroProduccion = value; }
			}

			public TList<ParametroLineaOF> ParametroLineaOFCollection
			{
				get
				{
					// Created on first read, like the other lists.
					if ( _parametroLineaOFIdParametroProduccion == null )
					{
						_parametroLineaOFIdParametroProduccion = new TList<ParametroLineaOF>();
					}
					return _parametroLineaOFIdParametroProduccion;
				}

				set { _parametroLineaOFIdParametroProduccion = value; }
			}
			#region ICloneable Members
			/// <summary>
			/// Copies scalars directly and clones related objects through single-argument
			/// MakeCopyOf, which takes no cycle map. BeginEdit, AcceptChanges and CancelChanges all
			/// use this method.
			/// </summary>
			public object Clone()
			{
				ParametroProduccionEntityData _tmp = new ParametroProduccionEntityData();
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.OriginalIdParametroProduccion = this.OriginalIdParametroProduccion;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
				// A null lookup is left null instead of being cloned.
				if (this.IdSysAxTypeSource != null)
					_tmp.IdSysAxTypeSource =  ParametroProduccionBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
				if (this.IdTipoParametroSource != null)
					_tmp.IdTipoParametroSource =  ParametroProduccionBase.MakeCopyOf(this.IdTipoParametroSource) as TipoParametro;
				// Backing fields are tested rather than getters, so a list never read on the
				// source stays null on the clone instead of becoming empty.
				if (this._parametroOFIdParametroProduccion != null)
					_tmp.ParametroOFCollection = (TList<ParametroOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroOFCollection); 
				if (this._parametroLineaFormulaIdParametroProduccion != null)
					_tmp.ParametroLineaFormulaCollection = (TList<ParametroLineaFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaFormulaCollection); 
				if (this._parametroArticuloIdParametroProduccion != null)
					_tmp.ParametroArticuloCollection = (TList<ParametroArticulo>) ParametroProduccionBase.MakeCopyOf(this.ParametroArticuloCollection); 
				if (this._parametroOperacionIdParametroProduccion != null)
					_tmp.ParametroOperacionCollection = (TList<ParametroOperacion>) ParametroProduccionBase.MakeCopyOf(this.ParametroOperacionCollection); 
				if (this._parametroFormulaIdParametroProduccion != null)
					_tmp.ParametroFormulaCollection = (TList<ParametroFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroFormulaCollection); 
				if (this._parametroLineaOperacionFormulaIdParametroProduccion != null)
					_tmp.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOperacionFormulaCollection); 
				if (this._parametroProduccionClienteIdParametroProduccion != null)
					_tmp.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>) ParametroProduccionBase.MakeCopyOf(this.ParametroProduccionClienteCollection); 
				if (this._parametroNodoIdParametroProduccion != null)
					_tmp.ParametroNodoCollection = (TList<ParametroNodo>) ParametroProduccionBase.MakeCopyOf(this.ParametroNodoCollection); 
				if (this._parametroLineaOperacionOFIdParametroProduccion != null)
					_tmp.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOperacionOFCollection); 
				if (this._parametroParteOFIdParametroProduccion != null)
					_tmp.ParametroParteOFCollection = (TList<ParametroParteOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroParteOFCollection); 
				if (this._parametroLineaOFIdParametroProduccion != null)
					_tmp.ParametroLineaOFCollection = (TList<ParametroLineaOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOFCollection); 
				// The state is carried over, so a restored backup or snapshot brings back its
				// original state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// The map-aware variant used by ICloneableEx callers. A null map gets a fresh
			/// Hashtable; the data object itself is never added to the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				ParametroProduccionEntityData _tmp = new ParametroProduccionEntityData();
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.OriginalIdParametroProduccion = this.OriginalIdParametroProduccion;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
				// A lookup entity already in the map is reused. Otherwise it is copied with the
				// same map.
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					_tmp.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					_tmp.IdSysAxTypeSource =  ParametroProduccionBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				if (this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource))
					_tmp.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
				else
					_tmp.IdTipoParametroSource =  ParametroProduccionBase.MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;
				// The getters are used here, so the source gains empty lists for any not yet read,
				// and every clone receives a list.
				_tmp.ParametroOFCollection = (TList<ParametroOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroOFCollection, existingCopies); // of ParametroOF type for deep copies
				_tmp.ParametroLineaFormulaCollection = (TList<ParametroLineaFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaFormulaCollection, existingCopies); // of ParametroLineaFormula type for deep copies
				_tmp.ParametroArticuloCollection = (TList<ParametroArticulo>) ParametroProduccionBase.MakeCopyOf(this.ParametroArticuloCollection, existingCopies); // of ParametroArticulo type for deep copies
				_tmp.ParametroOperacionCollection = (TList<ParametroOperacion>) ParametroProduccionBase.MakeCopyOf(this.ParametroOperacionCollection, existingCopies); // of ParametroOperacion type for deep copies
				_tmp.ParametroFormulaCollection = (TList<ParametroFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroFormulaCollection, existingCopies); // of ParametroFormula type for deep copies
				_tmp.ParametroLineaOperacionFormulaCollection = (TList<ParametroLineaOperacionFormula>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOperacionFormulaCollection, existingCopies); // of ParametroLineaOperacionFormula type for deep copies
				_tmp.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>) ParametroProduccionBase.MakeCopyOf(this.ParametroProduccionClienteCollection, existingCopies); // of ParametroProduccionCliente type for deep copies
				_tmp.ParametroNodoCollection = (TList<ParametroNodo>) ParametroProduccionBase.MakeCopyOf(this.ParametroNodoCollection, existingCopies); // of ParametroNodo type for deep copies
				_tmp.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOperacionOFCollection, existingCopies); // of ParametroLineaOperacionOF type for deep copies
				_tmp.ParametroParteOFCollection = (TList<ParametroParteOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroParteOFCollection, existingCopies); // of ParametroParteOF type for deep copies
				_tmp.ParametroLineaOFCollection = (TList<ParametroLineaOF>) ParametroProduccionBase.MakeCopyOf(this.ParametroLineaOFCollection, existingCopies); // of ParametroLineaOF type for deep copies
				// The state is copied last, as in the shallow Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneable Members

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				// Backs the owning entity's EntityState property.
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		} // end of 'ParametroProduccionEntityData' class declaration
		#endregion ParametroProduccionEntityData class
	} // end of ParametroProduccionBase class
} // end of namespace
